/*
 * Copies a material record between this data-entry form and ADO.NET data. PreencherTabelaMateriais
 * builds the columns of a DataTable passed in by the caller and appends one row holding the
 * current field values, read mostly through Utilidades helpers over FormCompon or the compon*
 * components. PreencherCamposFormulario reads the first row of the "Material" table of a DataSet
 * and pushes each value into its compon* component through Validate. Both methods use the same
 * column-name strings, so a table filled by the first and placed in a DataSet under the name
 * "Material" can be read by the second.
 */
namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
  #region NameSpaces
  using System;
  using System.Data;
  using System.Windows.Forms;
  using PelsaZa.OfficeManager.ControleCl;
  using Brabevex.Client.Component.Atomics;
  using Brabevex.Client.Presentation.Forms;
  #endregion
  /// <summary>
  /// Classe de implementação do formulário do encapsulador ControleMateriais.
  /// </summary>
  /// <remarks>
  /// Os eventos pertencentes a esta classe sempre possuem o seguinte padrão de redirecionamento para a classe do gateway: 
  /// public void No_Do_Evento(object sender, Brabevex.Client.Component.Atomics.EventArgs.BrabevexEventArgs e) { 
  ///		new PelsaZa.SGE.Suprimentos.ControleMateriais.Gateway.GtwMaterial(this.FormCompon).NomeClasseMetodo(sender, e);
  /// }
  /// </remarks>
  public partial class FrmMaterial : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
  {
    /// <summary>
    /// Expects a table that lacks these column names: DataColumnCollection.Add throws
    /// DuplicateNameException on a repeated name, so a second call on the same table fails before
    /// any row is added. Columns added by name alone are of type string, so every value below is
    /// stored in string form; for example, a boolean becomes "True" or "False".
    /// </summary>
    private void PreencherTabelaMateriais(DataTable dtMaterial)
    {
      DataRow linha = null;
      //Adicionar colunas no Data Table
      dtMaterial.Columns.Add("AutoId");
      dtMaterial.Columns.Add("Descricao");
      dtMaterial.Columns.Add("Abreviatura");
      dtMaterial.Columns.Add("Modelo");
      dtMaterial.Columns.Add("ForaUso");
      dtMaterial.Columns.Add("Descontinuado");
      dtMaterial.Columns.Add("FabricanteMaterial");
      dtMaterial.Columns.Add("TipoFabricacaoMaterial");
      dtMaterial.Columns.Add("UnidadeCompra");
      dtMaterial.Columns.Add("UnidadeEstoque");
      dtMaterial.Columns.Add("FatorConversao");
      dtMaterial.Columns.Add("ClassificacaoFiscalMaterial");
      dtMaterial.Columns.Add("Grupo");
      dtMaterial.Columns.Add("TempoProcessamento");
      dtMaterial.Columns.Add("TempoTransporte");
      dtMaterial.Columns.Add("CodigoBarra");
      dtMaterial.Columns.Add("MoedaPrecoMedio");
      dtMaterial.Columns.Add("Tipo");
      dtMaterial.Columns.Add("Codigo");
      dtMaterial.Columns.Add("TipoItem");
      dtMaterial.Columns.Add("AliquotaICMS");
      // NewRow returns a row with the schema just built, but the row is not part of the table
      // until Rows.Add at the end of the method.
      linha = dtMaterial.NewRow();
      linha["AutoId"] = Utilidades.ObterValorCampoInteiro(componAutoId);
      linha["Descricao"] = Utilidades.ObterValorCampoFormulario(FormCompon, componDescricao.Name);
      linha["Abreviatura"] = Utilidades.ObterValorCampoFormulario(FormCompon, componAbreviatura.Name);
      linha["Modelo"] = Utilidades.ObterValorCampoFormulario(FormCompon, componModelo.Name);
      linha["ForaUso"] = Utilidades.ObterValorCampoBoolean(componForaUso);
      linha["Descontinuado"] = Utilidades.ObterValorCampoBoolean(componDescontinuado);
      linha["FabricanteMaterial"] = Utilidades.ObterChaveAcessoCampoFormulario(FormCompon, componFabricanteMaterial.Name);
      // This value, Tipo and TipoItem come from the Text of the cpo* controls rather than through
      // Utilidades, so the row holds whatever text those controls display.
      linha["TipoFabricacaoMaterial"] = cpoTipoFabricacaoMaterial.Text;
      linha["UnidadeCompra"] = Utilidades.ObterChaveAcessoCampoFormulario(FormCompon, componUnidadeCompra.Name);
      linha["UnidadeEstoque"] = Utilidades.ObterChaveAcessoCampoFormulario(FormCompon, componUnidadeEstoque.Name);
      linha["FatorConversao"] = Utilidades.ObterValorCampoDecimal(componFatorConversao);
      //fatores de Processamento e Transporte
      linha["ClassificacaoFiscalMaterial"] = Utilidades.ObterChaveAcessoCampoFormulario(FormCompon, componClassificacaoFiscalMaterial.Name);
      linha["Grupo"] = Utilidades.ObterChaveAcessoCampoFormulario(FormCompon, componGrupo.Name);
      linha["TempoProcessamento"] = Utilidades.ObterValorCampoInteiro(componTempoProcessamento);
      // Transport time is always written as the constant 0, whatever the form shows, so the column
      // holds "0".
      linha["TempoTransporte"] = 0; ;
      linha["CodigoBarra"] = Utilidades.ObterValorCampoFormulario(FormCompon, componCodigoBarra.Name);
      linha["MoedaPrecoMedio"] = Utilidades.ObterChaveAcessoCampoFormulario(FormCompon, componMoedaPrecoMedio.Name);
      linha["Tipo"] = cpoTipo.Text;
      linha["Codigo"] = Utilidades.ObterValorCampoInteiro(componCodigo);
      linha["TipoItem"] = cpoTipoItem.Text;
      linha["AliquotaICMS"] = Utilidades.ObterValorCampoDecimal(componAliquotaICMS);
      // Each call appends exactly one row.
      dtMaterial.Rows.Add(linha);
    }

    /// <summary>
    /// Needs a table named "Material" with at least one row. If the table is missing,
    /// Tables["Material"] returns null; if it is empty, Rows[0] throws. Only the first row is read
    /// and any later rows are ignored. AutoId and Codigo are not read here, so the form keeps its
    /// own values for them.
    /// </summary>
    private void PreencherCamposFormulario(DataSet dsMateriais)
    {
      //Obter Valores do DataSet
      string descricao = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["Descricao"]);
      // Convert parses string cells such as those written by PreencherTabelaMateriais: "True"
      // becomes true and "15" becomes 15. A DBNull in a boolean, integer or decimal column makes
      // the conversion throw, while Convert.ToString turns DBNull into an empty string.
      string abreviatura = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["Abreviatura"]);
      string modelo = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["Modelo"]);
      bool foraUso = Convert.ToBoolean(dsMateriais.Tables["Material"].Rows[0]["ForaUso"]);
      bool descontinuado = Convert.ToBoolean(dsMateriais.Tables["Material"].Rows[0]["Descontinuado"]);
      string fabricanteMaterial = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["FabricanteMaterial"]);
      string tipoFabricacaoMaterial = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["TipoFabricacaoMaterial"]);
      string unidadeCompra = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["UnidadeCompra"]);
      string unidadeEstoque = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["UnidadeEstoque"]);
      // FatorConversao stays a string and reaches its component as text, whereas AliquotaICMS is
      // converted to decimal before being passed on.
      string fatorConversao = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["FatorConversao"]);
      string classificacaoFiscalMaterial = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["ClassificacaoFiscalMaterial"]);
      string grupo = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["Grupo"]);
      int tempoProcessamento = Convert.ToInt32(dsMateriais.Tables["Material"].Rows[0]["TempoProcessamento"]);
      int tempoTransporte = Convert.ToInt32(dsMateriais.Tables["Material"].Rows[0]["TempoTransporte"]);
      string codigoBarra = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["CodigoBarra"]);
      string moedaPrecoMedio = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["MoedaPrecoMedio"]);
      string tipo = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["Tipo"]);
      string tipoItem = Convert.ToString(dsMateriais.Tables["Material"].Rows[0]["TipoItem"]);
      decimal aliquotaICMS = Convert.ToDecimal(dsMateriais.Tables["Material"].Rows[0]["AliquotaICMS"]);
      //Preencher Campos no Formulario
      componDescricao.Validate(descricao);
      componAbreviatura.Validate(abreviatura);
      componModelo.Validate(modelo);
      componForaUso.Validate(foraUso);
      componDescontinuado.Validate(descontinuado);
      componFabricanteMaterial.Validate(fabricanteMaterial);
      componTipoFabricacaoMaterial.Validate(tipoFabricacaoMaterial);
      componUnidadeCompra.Validate(unidadeCompra);
      componUnidadeEstoque.Validate(unidadeEstoque);
      componFatorConversao.Validate(fatorConversao);
      componClassificacaoFiscalMaterial.Validate(classificacaoFiscalMaterial);
      componGrupo.Validate(grupo);
      componTempoProcessamento.Validate(tempoProcessamento);
      componCodigoBarra.Validate(codigoBarra);
      componMoedaPrecoMedio.Validate(moedaPrecoMedio);
      componTipo.Validate(tipo);
      // Runs after Tipo has been set and before TipoItem and AliquotaICMS, so those two values are
      // applied after whatever this call changes on the form. Keep this order when moving or
      // adding fields.
      TratarPreenchimentoTipoMaterial();
      componTipoItem.Validate(tipoItem);
      componAliquotaICMS.Validate(aliquotaICMS);
    }
  }
}
