/*
 * Fills and checks the supplier fields of the ticket entry screen. When the supplier field
 * validates with a new, non-empty value, ValidarFornecedor gets the supplier's info from the
 * server, rejects a supplier that carries a ban message, fills in the supplier name and rebuilds
 * the combo of producer registrations. Picking a combo entry then copies its registration,
 * address, municipality, route and distance into their components. ValidarVeiculo makes the same
 * ban check for the plate. Both validators report through Thread.Exception, then clear the field
 * and cancel the Validating event on any failure.
 */
namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
 using System;
 using System.ComponentModel;
 using System.Windows.Forms;

 using Brabevex;
 using Brabevex.Client.Component.Atomics;
 using Brabevex.Client.Component.Compounds.Forms;
 using Brabevex.Client.Presentation.Forms;
 using Brabevex.Collections;
 using Brabevex.Context;
 using PelsaZa.OfficeManager.ControleCl;
 using PelsaZa.OfficeManager.ControleGn;
 using PelsaZa.SGE.Siderurgia.DefinicoesGn;
 using Brabevex.Client;

/// <summary>
/// Tela p/ inclusão dos dados de entrada de um ticket.
/// </summary>
 public partial class FrmTicketPortariaEntrada : FrmBrabevexDataEntry
 {
  /// <summary>
  /// Atualiza o combo sugestão com os endereços de origem preenchidos no cadastro 
  /// da inscrição do produtor rural.
  /// </summary>
  private void AtualizarComboSugestaoEnderecoOrigem()
  {
   // The list is rebuilt on every call, so suggestions for an earlier supplier never stay behind.
   // Outside edit or create mode the combo ends up empty and disabled.
   cpoInscricoesProdutorRural.Items.Clear();
   cpoInscricoesProdutorRural.Enabled = (Utilidades.ModoEdicao(FormCompon) || Utilidades.ModoCriacao(FormCompon));
   if (Utilidades.ModoEdicao(FormCompon) || Utilidades.ModoCriacao(FormCompon))
   {
    int codFornecedor = Utilidades.ObterValorCampoInteiro(componFornecedorCarvao);
    // A code of zero or less skips the server request and leaves the combo empty.
    if (codFornecedor > 0)
    {
     // The server answers with an XML dataset of the supplier's producer registrations, and each
     // row becomes one combo entry.
     string xmlDataSet = this.SugerirEnderecoOrigem(codFornecedor);
     InscricaoProdutorRuralDataSet dataSetSugestao = (InscricaoProdutorRuralDataSet) UtilidadesGn.XMLParaDataSet(typeof(InscricaoProdutorRuralDataSet), xmlDataSet, true);

     foreach(InscricaoProdutorRuralDataSet.InscricaoProdutorRuralRow row in dataSetSugestao.InscricaoProdutorRural)
     {
      cpoInscricoesProdutorRural.Items.Add(new PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ItemInscricaoPR(row));            
     }
     
     // Se o endereço não estiver na lista, inclui-se ele.
     if (componEnderecoOrigem.EKValue != string.Empty)
     {
      // Built from the values now on the record, so it can be compared with the suggestions just
      // loaded.
      PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ItemInscricaoPR item = new PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ItemInscricaoPR(
       componInscricaoProdutorRural.EKValue,
       componEnderecoOrigem.EKValue, 
       componEnderecoOrigem.PFValue, 
       Utilidades.ObterValorCampoInteiro(componDistanciaConsumidoraEstimada), 
       componRoteiroTransporte.EKValue, 
       componMunicipioDesmate.EKValue);
      // When the record's current registration and address match none of the suggestions, both
      // fields are cleared, so the record keeps only an origin offered for this supplier.
      if (!cpoInscricoesProdutorRural.Items.Contains(item))
      {
       componInscricaoProdutorRural.Validate(string.Empty);
       componEnderecoOrigem.Validate(string.Empty); 
      }
     }
     
     // Setting SelectedIndex raises SelectedIndexChanged, so a single suggestion is applied to the
     // fields at once, as if the user had picked it.
     if (cpoInscricoesProdutorRural.Items.Count == 1) cpoInscricoesProdutorRural.SelectedIndex = 0;
    }   
   }
  }

  /// <summary>
  /// Trigger SelectedIndexChanged do combo de inscricoes do produtor rural.
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void cpoInscricoesProdutorRural_SelectedIndexChanged(object sender, System.EventArgs e)
  {
   // Outside edit or create mode nothing is written, so clearing or refilling the combo while
   // browsing leaves the record as it is.
   if (Utilidades.ModoEdicao(FormCompon) || Utilidades.ModoCriacao(FormCompon))
   {   
    if (cpoInscricoesProdutorRural.SelectedIndex >= 0)
    {
     PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ItemInscricaoPR item = (PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ItemInscricaoPR)cpoInscricoesProdutorRural.SelectedItem;
     componInscricaoProdutorRural.Validate(item.inscricao);
     componEnderecoOrigem.Validate(item.ekEndereco);
     componMunicipioDesmate.Validate(item.ekMunicipio);
     componRoteiroTransporte.Validate(item.roteiro);
     componDistanciaConsumidoraEstimada.Validate(item.distancia);
    }
    else 
    {
     // A SelectedIndex of -1 means nothing is chosen, and it empties all five fields that a
     // selection would fill.
     componInscricaoProdutorRural.Validate(string.Empty);
     componEnderecoOrigem.Validate(string.Empty);
     componMunicipioDesmate.Validate(string.Empty);
     componRoteiroTransporte.Validate(string.Empty);
     componDistanciaConsumidoraEstimada.Validate(string.Empty);
    }   
   }
  }
  
  /// <summary>
  /// Valida o fornecedor do carvão.
  /// </summary>
  /// <param name="e"></param>
  private void ValidarFornecedor(CancelEventArgs e)
  {
   try
   {   
    try
    {
     // A failed lookup is tagged with the typed text before it is rethrown, so the outer catch
     // shows a message that names what was typed.
     componFornecedorCarvao.Validate(cpoFornecedorCarvao.Text);
    }
    catch
    {
     Thread.Exception.Raise("OfficeManager", 1, "Fornecedor: " + cpoFornecedorCarvao.Text);
     throw;
    }
    
    // Info is fetched only when the value actually changed, so tabbing through an unchanged
    // supplier makes no server call.
    if (componFornecedorCarvao.ValueChanged && !cpoFornecedorCarvao.Text.Equals(String.Empty))
    {
     string xmlDataSet = ObterInfoFornecedor(Utilidades.ObterValorCampoInteiro(componFornecedorCarvao));
     BrabevexHashTable infoFornecedor = new BrabevexHashTable();
     infoFornecedor.LoadString(xmlDataSet);
     // The supplier info comes back as a key/value table. A non-empty text under this key is a ban
     // reason and rejects the supplier.
     string msgErro = (string)infoFornecedor["PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"];
     if (msgErro != string.Empty)
     {
      Thread.Exception.Raise("f-Carvao", 
       9, 
       "Motivo de banimento: " + msgErro); 
      // Throwing after Raise leaves the error number set, so the outer catch shows this message
      // instead of the generic one.
      throw new Exception(Thread.Exception.FullDescription);
     }     
     
     string nomeFornecedor = (string)infoFornecedor["PelsaZa.SGE.Siderurgia.Carvao.HashFornecedor"];
     componNomeFornecedor.Validate(nomeFornecedor);
     this.AtualizarComboSugestaoEnderecoOrigem();
    }   
   }
   catch(System.Exception ex)
   {
    // Number 0 means no error was raised before the exception. The generic raise makes sure
    // ShowException has something to display.
    if (Thread.Exception.Number == 0)
    {
     // Garante que exceptions nao haustivamente tratadas serão exibidas.
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
    }
    Thread.Presentation.ShowException();
    // Clearing the component and cancelling the event keep focus on the emptied field until a
    // valid supplier is entered.
    Utilidades.LimparComponente(componFornecedorCarvao);
    e.Cancel = true; 
   }
  }

  /// <summary>
  /// Valida a placa do veículo.
  /// </summary>
  /// <param name="e"></param>
  private void ValidarVeiculo(CancelEventArgs e)
  {
   try
   {   
    try
    {
     componPlacaVeiculo.Validate(cpoPlacaVeiculo.Text);
    }
    catch
    {
     Thread.Exception.Raise("OfficeManager", 1, "Veículo: " + componPlacaVeiculo.EKControl.Text);
     throw;
    }
    
    if (componPlacaVeiculo.ValueChanged && !cpoPlacaVeiculo.Text.Equals(""))
    {
     int codVeiculo = Utilidades.ObterValorCampoInteiro(componPlacaVeiculo);
     // Here the server returns the ban message directly, and an empty string lets the plate
     // through.
     string msgErro = ObterInfoVeiculo(codVeiculo);
     if (msgErro != string.Empty)
     {
      Thread.Exception.Raise("TicketCl", 
       61, 
       "Motivo de banimento: " + msgErro); 
      throw new Exception(Thread.Exception.FullDescription);
     }     
    }
   }
   catch(System.Exception ex)
   {
    if (Thread.Exception.Number == 0)
    {
     // Garante que exceptions nao haustivamente tratadas serão exibidas.
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
    } 
    Thread.Presentation.ShowException();
    Utilidades.LimparComponente(componPlacaVeiculo);
    e.Cancel = true; 
   }
  }

  #region Infra-estrutura

  /// <summary>
  /// Faz limpeza de objetos alocados.
  /// </summary>
  protected override void Dispose( bool disposing )
  {
   // Child components are released only on an explicit Dispose (disposing true). base.Dispose runs
   // in both cases.
   if(disposing && (components != null))
   {
    components.Dispose();
   }
   base.Dispose( disposing );
  }

  #endregion
 }
}
