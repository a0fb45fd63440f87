/*
 * Routes this ticket data-entry form's toolbar buttons and field events to a shared form component
 * (componBrabevexFrm) and a ticket controller (ctrlTicket), and Prepare must run before either is
 * used. Toolbar actions run Pre, action and Pos steps on the component, and any failure is
 * reported through the thread's exception state. Field handlers forward focus to each field's
 * component. Validation either hands the text to that component and quietly cancels on error, or
 * asks the controller, which on error shows the message, restores the earlier value and cancels.
 * Contract and supplier changes also refresh the origin-address suggestion combo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Siderurgia.Carvao.ControleCl;
using Brabevex.Client;



namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
 public partial class FrmTicketAntecipacao: FrmBrabevexDataEntry
 {
  /// <summary>
  /// Sets up the form for use. ctrlTicket is assigned here, so every handler below that calls the
  /// controller depends on this method having run first.
  /// </summary>
  public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
  {
   componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
   // The controller gets delegates back into this form so it can pull contract, supplier and
   // permit info and push the origin-address suggestion and permit guess. It is built only after
   // componBrabevexFrm.Prepare, so the FormCompon it receives has already been prepared.
   ctrlTicket = new ControleTicket(FormCompon, this, 
    new ControleTicket.dlgObterInfoContrato(this.ObterInfoContrato), 
    new ControleTicket.dlgObterInfoFornecedor(this.ObterInfoFornecedor), 
    new ControleTicket.dlgObterInfoGuia(this.ObterInfoGuia), 
    new ControleTicket.dlgSugerirEnderecoOrigem(this.SugerirEnderecoOrigem),
    new ControleTicket.dlgTentarAdivinharGuia(this.TentarAdivinharGuia));
   // Runs after the controller is built, so the suggestion combo is filled once both the prepared
   // component and ctrlTicket are in place.
   MontarComboSugestaoEnderecoOrigem();
  }
  /// <summary>
  /// Hands refreshing straight to the form component, with no extra work at this level.
  /// </summary>
  public virtual void RefreshObjects()
  {
   componBrabevexFrm.RefreshObjects();
  }
  /// <summary>
  /// Exposes the same component instance that Prepare passes to the ControleTicket constructor, so
  /// the form and the controller share one entry-form state.
  /// </summary>
  public BrabevexEntryForm FormCompon {
   get { return componBrabevexFrm; }
  }
  #region btn
  #region btnClasseCarvaoRecebido_Click
  public void btnClasseCarvaoRecebido_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnContrato_Click
  public void btnContrato_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnContrato2_Click
  public void btnContrato2_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnCotista_Click
  public void btnCotista_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnEnderecoOrigem_Click
  public void btnEnderecoOrigem_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnFazendaOrigem_Click
  public void btnFazendaOrigem_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnFornecedorCarvao_Click
  public void btnFornecedorCarvao_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnGuia_Click
  public void btnGuia_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnImportarNFe_Click
  public void btnImportarNFe_Click(object sender, EventArgs e)
  {
   // Clears any earlier error state first, so the Number check in the catch reflects only what
   // happened during this import.
   Thread.Exception.Clear();
   try
   {
    ImportarNFeFornecedor(false);
   }
   catch (Exception exception)
   {
    // Marks the recorded error as not yet shown before ShowException is called for it.
    Thread.Exception.WasShowed = false;
    // A zero Number means nothing specific was raised during the import, so a generic Unexpected
    // error is built from the message. Unlike the other handlers here, the caught exception itself
    // is not attached, only its text.
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, null, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnMotoristaVeiculo_Click
  public void btnMotoristaVeiculo_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnMunicipioDesmate_Click
  public void btnMunicipioDesmate_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnNFEComplementarPreco_Click
  public void btnNFEComplementarPreco_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnNFEGerada_Click
  public void btnNFEGerada_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnNFFFornecedor_Click
  public void btnNFFFornecedor_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnPlacaVeiculo_Click
  public void btnPlacaVeiculo_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnSegundaGuia_Click
  public void btnSegundaGuia_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnBrabevexAdSearch_Click
  /// <summary>
  /// Picks the action from the current object event. For any event other than INSERTED it calls
  /// AdPrepareFiltering, and for INSERTED it calls AdRecoverObjects.
  /// </summary>
  public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
  {
   try
   {
    if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.INSERTED)
     componBrabevexFrm.AdPrepareFiltering();
    else
     componBrabevexFrm.AdRecoverObjects();
   }
   catch (Exception exception)
   {
    // This catch is shared by the toolbar and field handlers. If Number is 0, no specific error is
    // recorded, so an Unexpected error is raised with the message and the exception attached. Any
    // other number is shown as it stands. This handler does not clear the state first, so an
    // already set Number decides which error appears.
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnBrabevexClose_Click
  public void btnBrabevexClose_Click(object sender, EventArgs e)
  {
   try
   {
    // ClosePre supplies the dialog result and flag that Close consumes, and ClosePos runs last. If
    // ClosePre throws, the form is not closed.
    componBrabevexFrm.ClosePre(out DialogResult result, out bool sender_bool);
    componBrabevexFrm.Close(result, sender_bool);
    componBrabevexFrm.ClosePos();
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnBrabevexDelete_Click
  public void btnBrabevexDelete_Click(object sender, EventArgs e)
  {
   try
   {
    // The three delete steps run in order. An exception in any step skips the steps after it and
    // goes to the shared error display.
    componBrabevexFrm.DeleteObjectPre();
    componBrabevexFrm.DeleteObject();
    componBrabevexFrm.DeleteObjectPos();
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnBrabevexEdit_Click
  public void btnBrabevexEdit_Click(object sender, EventArgs e)
  {
   try
   {
    // The controller decides whether the current ticket is open. The early return comes before
    // EditObjectPre, so a closed ticket never enters the edit steps.
    if (!ctrlTicket.VerificarTicketAberto())
    {
     MessageBox.Show(this, "Apenas tickets abertos podem ser editados nessa tela.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
     return;
    }
    componBrabevexFrm.EditObjectPre();
    componBrabevexFrm.EditObject();
    componBrabevexFrm.EditObjectPos();
    // Reached only when all three edit steps complete without throwing. The suggestion combo is
    // then rebuilt for the ticket just put into edit.
    AtualizarComboSugestaoEnderecoOrigem();
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnBrabevexFirst_Click
  public void btnBrabevexFirst_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnBrabevexHelp_Click
  public void btnBrabevexHelp_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnBrabevexLast_Click
  public void btnBrabevexLast_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnBrabevexNew_Click
  public void btnBrabevexNew_Click(object sender, EventArgs e)
  {
   try
   {
    // Same Pre, action and Pos order as the other toolbar actions. A failure in CreateNewObjectPre
    // stops the new object from being created.
    componBrabevexFrm.CreateNewObjectPre();
    componBrabevexFrm.CreateNewObject();
    componBrabevexFrm.CreateNewObjectPos();
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnBrabevexNext_Click
  public void btnBrabevexNext_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnBrabevexPrevious_Click
  public void btnBrabevexPrevious_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnBrabevexSave_Click
  public void btnBrabevexSave_Click(object sender, EventArgs e)
  {
   try
   {
    // The event type returned by SaveObjectPre is held across the server save and given to
    // SaveObjectPos. If SaveObjectOnServer throws, SaveObjectPos does not run.
    componBrabevexFrm.SaveObjectPre(out Brabevex.Event.TELOSOBJECT_EVENT_TYPE event_type);
    componBrabevexFrm.SaveObjectOnServer();
    componBrabevexFrm.SaveObjectPos(event_type);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnBrabevexSearch_Click
  public void btnBrabevexSearch_Click(object sender, EventArgs e)
  {
   try
   {
    // Search is a single call with no Pre or Pos steps, wrapped in the same error handling.
    componBrabevexFrm.SearchObject();
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnBrabevexState_Click
  public void btnBrabevexState_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #region btnBrabevexUndo_Click
  public void btnBrabevexUndo_Click(object sender, EventArgs e)
  {
   try
   {
    componBrabevexFrm.UndoObjectEventPre(out Brabevex.Event.TELOSOBJECT_EVENT_TYPE event_type);
    // event_type is passed by ref, so UndoObjectEvent may change it, and SaveObjectPos-style post
    // handling in UndoObjectEventPos receives whatever value it leaves.
    componBrabevexFrm.UndoObjectEvent(ref event_type);
    componBrabevexFrm.UndoObjectEventPos(event_type);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
   }
  }
  #endregion
  #region btnTransportadorCarvao_Click
  public void btnTransportadorCarvao_Click(object sender, EventArgs e)
  {
  }
  #endregion
  #endregion
  #region cpo
  #region cpoClasseCarvaoRecebido
  public void cpoClasseCarvaoRecebido_GotFocus(object sender, EventArgs e)
  {
   // Each field's focus event is forwarded to that field's component along with the original
   // sender and args.
   componClasseCarvaoRecebido.GotFocus(sender, e);
  }
  public void cpoClasseCarvaoRecebido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   // Validation of this field is left to ValidarClasseCarvao, which gets the same CancelEventArgs
   // and so decides whether focus may leave.
   ValidarClasseCarvao(e);
  }
  #endregion
  #region cpoComissaoMotorista
  public void cpoComissaoMotorista_GotFocus(object sender, EventArgs e)
  {
   componComissaoMotorista.GotFocus(sender, e);
  }
  public void cpoComissaoMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    // The component validates the raw text of the control.
    componComissaoMotorista.Validate(cpoComissaoMotorista.Text);
   }
   catch
   {
    // Any exception from the component only cancels the event. Nothing is displayed here, and
    // focus stays in the field until the text passes.
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoContrato
  public void cpoContrato_GotFocus(object sender, EventArgs e)
  {
   componContrato.GotFocus(sender, e);
  }
  public void cpoContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   // The value is captured before the controller runs, so a rejected entry can be rolled back in
   // the catch.
   object oldvalue = componContrato.EKValue;
   try
   {
    ctrlTicket.ValidarContrato();
    // The combo is rebuilt only when the contract actually changed. Tabbing through the field
    // without editing it therefore leaves the suggestions as they were.
    if (componContrato.ValueChanged)
    {
     AtualizarComboSugestaoEnderecoOrigem();
    }
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    // Puts back the value captured before validation, so the field does not keep the rejected
    // contract. Setting Cancel then holds focus in the field.
    componContrato.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoContrato2
  public void cpoContrato2_GotFocus(object sender, EventArgs e)
  {
   componContrato2.GotFocus(sender, e);
  }
  public void cpoContrato2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componContrato2.EKValue;
   try
   {
    // Follows the same capture, validate and restore pattern as the main contract field, but
    // without refreshing the suggestion combo.
    ctrlTicket.ValidarContrato2();
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componContrato2.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoCotista
  public void cpoCotista_GotFocus(object sender, EventArgs e)
  {
   componCotista.GotFocus(sender, e);
  }
  public void cpoCotista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componCotista.Validate(cpoCotista.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoDataFechamento
  public void cpoDataFechamento_GotFocus(object sender, EventArgs e)
  {
   componDataFechamento.GotFocus(sender, e);
  }
  public void cpoDataFechamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componDataFechamento.Validate(cpoDataFechamento.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoDataVencimentoAPEF
  public void cpoDataVencimentoAPEF_GotFocus(object sender, EventArgs e)
  {
   componDataVencimentoAPEF.GotFocus(sender, e);
  }
  public void cpoDataVencimentoAPEF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componDataVencimentoAPEF.Validate(cpoDataVencimentoAPEF.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoDistanciaConsumidoraAuferida
  public void cpoDistanciaConsumidoraAuferida_GotFocus(object sender, EventArgs e)
  {
   componDistanciaConsumidoraAuferida.GotFocus(sender, e);
  }
  public void cpoDistanciaConsumidoraAuferida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componDistanciaConsumidoraAuferida.Validate(cpoDistanciaConsumidoraAuferida.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoDistanciaConsumidoraEstimada
  public void cpoDistanciaConsumidoraEstimada_GotFocus(object sender, EventArgs e)
  {
   componDistanciaConsumidoraEstimada.GotFocus(sender, e);
  }
  public void cpoDistanciaConsumidoraEstimada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componDistanciaConsumidoraEstimada.Validate(cpoDistanciaConsumidoraEstimada.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  /// <summary>
  /// Reads the "EmpresaCorrente" entry from the session's custom values. Hashtable returns null for
  /// a missing key, and the cast throws if CustomValue is not a Hashtable.
  /// </summary>
  private object cpoEmpresaTicket_GetDValue()
  {
   object empresa_corrente = ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"];
   return empresa_corrente;
  }
  #region cpoEnderecoOrigem
  public void cpoEnderecoOrigem_GotFocus(object sender, EventArgs e)
  {
   componEnderecoOrigem.GotFocus(sender, e);
  }
  public void cpoEnderecoOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componEnderecoOrigem.Validate(cpoEnderecoOrigem.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoFazendaOrigem
  public void cpoFazendaOrigem_GotFocus(object sender, EventArgs e)
  {
   componFazendaOrigem.GotFocus(sender, e);
  }
  public void cpoFazendaOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componFazendaOrigem.Validate(cpoFazendaOrigem.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoFornecedorCarvao
  public void cpoFornecedorCarvao_GotFocus(object sender, EventArgs e)
  {
   componFornecedorCarvao.GotFocus(sender, e);
  }
  public void cpoFornecedorCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   // Captured before validation, so the previous supplier can be restored if the controller
   // rejects the new one.
   object oldvalue = componFornecedorCarvao.EKValue;
   try
   {
    ctrlTicket.ValidarFornecedor();
    if (componFornecedorCarvao.ValueChanged)
    {
     // Runs only on a real change. The new supplier value is pushed to the NFF supplier before the
     // suggestion combo is rebuilt.
     AtualizarFornecedorNFF(componFornecedorCarvao.EKValue);
     AtualizarComboSugestaoEnderecoOrigem();
    }
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    // Restores the previous supplier and keeps focus. The NFF supplier and combo updates above are
    // skipped, because the exception came before them.
    componFornecedorCarvao.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoGuia
  public void cpoGuia_GotFocus(object sender, EventArgs e)
  {
   componGuia.GotFocus(sender, e);
  }
  public void cpoGuia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componGuia.EKValue;
   try
   {
    // The permit field uses the controller with the same rollback on failure, and triggers no
    // follow-up updates.
    ctrlTicket.ValidarGuia();
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componGuia.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoInscricaoProdutorRural
  public void cpoInscricaoProdutorRural_GotFocus(object sender, EventArgs e)
  {
   componInscricaoProdutorRural.GotFocus(sender, e);
  }
  public void cpoInscricaoProdutorRural_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componInscricaoProdutorRural.Validate(cpoInscricaoProdutorRural.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoMotoristaVeiculo
  public void cpoMotoristaVeiculo_GotFocus(object sender, EventArgs e)
  {
   componMotoristaVeiculo.GotFocus(sender, e);
  }
  public void cpoMotoristaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componMotoristaVeiculo.Validate(cpoMotoristaVeiculo.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoMunicipioDesmate
  public void cpoMunicipioDesmate_GotFocus(object sender, EventArgs e)
  {
   componMunicipioDesmate.GotFocus(sender, e);
  }
  public void cpoMunicipioDesmate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componMunicipioDesmate.Validate(cpoMunicipioDesmate.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFEComplementarPreco
  public void cpoNFEComplementarPreco_GotFocus(object sender, EventArgs e)
  {
   componNFEComplementarPreco.GotFocus(sender, e);
  }
  public void cpoNFEComplementarPreco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componNFEComplementarPreco.Validate(cpoNFEComplementarPreco.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFEGerada
  public void cpoNFEGerada_GotFocus(object sender, EventArgs e)
  {
   componNFEGerada.GotFocus(sender, e);
  }
  public void cpoNFEGerada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componNFEGerada.Validate(cpoNFEGerada.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFAliquotaICMS
  public void cpoNFFAliquotaICMS_GotFocus(object sender, EventArgs e)
  {
   componNFFAliquotaICMS.GotFocus(sender, e);
  }
  public void cpoNFFAliquotaICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componNFFAliquotaICMS.EKValue;
   try
   {
    // The NFF numeric and date fields go through the controller with the flag false, and on error
    // fall back to the value held before editing.
    ctrlTicket.ValidarNFFAliquotaICMS(false);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componNFFAliquotaICMS.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFBaseCalculoICMS
  public void cpoNFFBaseCalculoICMS_GotFocus(object sender, EventArgs e)
  {
   componNFFBaseCalculoICMS.GotFocus(sender, e);
  }
  public void cpoNFFBaseCalculoICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componNFFBaseCalculoICMS.Validate(cpoNFFBaseCalculoICMS.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFChaveAcessoNFe
  public void cpoNFFChaveAcessoNFe_GotFocus(object sender, EventArgs e)
  {
   componNFFChaveAcessoNFe.GotFocus(sender, e);
  }
  public void cpoNFFChaveAcessoNFe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componNFFChaveAcessoNFe.Validate(cpoNFFChaveAcessoNFe.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFDataEmissao
  public void cpoNFFDataEmissao_GotFocus(object sender, EventArgs e)
  {
   componNFFDataEmissao.GotFocus(sender, e);
  }
  public void cpoNFFDataEmissao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componNFFDataEmissao.EKValue;
   try
   {
    ctrlTicket.ValidarNFFDataEmissao(false);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componNFFDataEmissao.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFFornecedor
  public void cpoNFFFornecedor_GotFocus(object sender, EventArgs e)
  {
   componNFFFornecedor.GotFocus(sender, e);
  }
  public void cpoNFFFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componNFFFornecedor.Validate(cpoNFFFornecedor.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFFrete
  public void cpoNFFFrete_GotFocus(object sender, EventArgs e)
  {
   componNFFFrete.GotFocus(sender, e);
  }
  public void cpoNFFFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componNFFFrete.EKValue;
   try
   {
    ctrlTicket.ValidarNFFFrete(false);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componNFFFrete.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFNumero
  public void cpoNFFNumero_GotFocus(object sender, EventArgs e)
  {
   componNFFNumero.GotFocus(sender, e);
  }
  public void cpoNFFNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componNFFNumero.EKValue;
   try
   {
    // This validator takes two flags, and both are passed as false here.
    ctrlTicket.ValidarNFFNumero(false, false);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componNFFNumero.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFPesoBruto
  public void cpoNFFPesoBruto_GotFocus(object sender, EventArgs e)
  {
   componNFFPesoBruto.GotFocus(sender, e);
  }
  public void cpoNFFPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componNFFPesoBruto.EKValue;
   try
   {
    ctrlTicket.ValidarNFFPesoBruto(false);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componNFFPesoBruto.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFPesoLiquido
  public void cpoNFFPesoLiquido_GotFocus(object sender, EventArgs e)
  {
   componNFFPesoLiquido.GotFocus(sender, e);
  }
  public void cpoNFFPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    // Net weight is checked only by its component from the text, not by the controller as gross
    // weight and tare are.
    componNFFPesoLiquido.Validate(cpoNFFPesoLiquido.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFPrecoUnitario
  public void cpoNFFPrecoUnitario_GotFocus(object sender, EventArgs e)
  {
   componNFFPrecoUnitario.GotFocus(sender, e);
  }
  public void cpoNFFPrecoUnitario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componNFFPrecoUnitario.EKValue;
   try
   {
    ctrlTicket.ValidarNFFPrecoUnitario(false);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componNFFPrecoUnitario.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFSerie
  public void cpoNFFSerie_GotFocus(object sender, EventArgs e)
  {
   componNFFSerie.GotFocus(sender, e);
  }
  public void cpoNFFSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   try
   {
    componNFFSerie.Validate(cpoNFFSerie.Text);
   }
   catch
   {
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFTara
  public void cpoNFFTara_GotFocus(object sender, EventArgs e)
  {
   componNFFTara.GotFocus(sender, e);
  }
  public void cpoNFFTara_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componNFFTara.EKValue;
   try
   {
    // Tare follows the controller path with rollback, like gross weight above.
    ctrlTicket.ValidarNFFTara(false);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componNFFTara.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFValorICMS
  public void cpoNFFValorICMS_GotFocus(object sender, EventArgs e)
  {
   componNFFValorICMS.GotFocus(sender, e);
  }
  public void cpoNFFValorICMS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
   object oldvalue = componNFFValorICMS.EKValue;
   try
   {
    ctrlTicket.ValidarNFFValorICMS(false);
   }
   catch (Exception exception)
   {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception, null, null);
    Thread.Presentation.ShowException();
    componNFFValorICMS.Validate(oldvalue);
    e.Cancel = true;
   }
  }
  #endregion
  #region cpoNFFValorTotal
  public void cpoNFFValorTotal_GotFocus(object sender, EventArgs e)
  {
   // The total value only has its focus event forwarded. No Validating handler for it is defined
   // in this class.
   componNFFValorTotal.GotFocus(sender, e);
  }
  #endregion
  #endregion
 }
}
