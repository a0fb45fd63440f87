/*
 * Routes events from the grids and the form itself to framework components, and wraps server
 * operations and small field-filling helpers for a credit-analysis return form. Most handlers call
 * a component's Pre, main and Pos methods in that order inside one try block. Any exception is
 * turned into an error on the thread context and shown through Thread.Presentation, so the event
 * never propagates. Server helpers build a parameter DataSet from a hash table, run a named
 * operation through componBrabevexFrm.ProcessOperation, and convert the returned value. Suggestion
 * helpers take a text field's content, look up a key through ControleFormulariosFunil, and
 * validate it into the related component.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Client.Presentation;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
  public partial class FrmRetornoAnalise : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, 
      Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, 
      Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
  {
    /// <summary>
    /// Shows the wait cursor while the appointments grid expands the selected object; the finally
    /// block restores the default cursor even when a step throws.
    /// </summary>
    public void dgAgendamentosVisitas_Expand_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        componDgAgendamentosVisitas.ExpandObjectPre();
        componDgAgendamentosVisitas.ExpandObject();
        componDgAgendamentosVisitas.ExpandObjectPos();
      }
      catch(Exception ex)
      {
        // A new Unexpected error is raised only when the thread context has no error number yet.
        // An error the component already raised, with its own code and message, is kept and shown
        // rather than replaced by the generic exception text.
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Undoes the pending change on the appointments grid. The service result from UndoObjectEvent
    /// is handed to UndoObjectEventPos so the post step can react to the outcome. Unlike Expand, no
    /// wait cursor is shown.
    /// </summary>
    public void dgAgendamentosVisitas_Undo_Click(object sender, EventArgs e)
    {
      try
      {
        componDgAgendamentosVisitas.UndoObjectEventPre();
        int undoResultService = componDgAgendamentosVisitas.UndoObjectEvent();
        componDgAgendamentosVisitas.UndoObjectEventPos(undoResultService);
      }
      catch (Exception ex)
      {
        if (((BrabevexThreadContext)Thread).Exception.Number == 0)
          ((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Sets the DesabilitarNovoAgendamento flag to true in the CustomValue table of the activation
    /// info passed in. Only that object is changed.
    /// </summary>
    private void DesabilitarNovoDentroFormularioAgendamento(BrabevexActivationInfo activationInfo)
    {
      activationInfo.CustomValue["DesabilitarNovoAgendamento"] = true;
    }

    /// <summary>
    /// FillPre supplies the row background colour through an out parameter, and Fill uses it.
    /// hasModifiedRows is passed by reference through Fill, so the caller sees whether modified
    /// rows were found.
    /// </summary>
    public void dgGridProponentes_Fill(bool refreshing, ref bool hasModifiedRows)
    {
      try
      {
        Color backColor;
        componDgGridProponentes.FillPre(refreshing, out backColor);
        componDgGridProponentes.Fill(refreshing, backColor, ref hasModifiedRows);
        componDgGridProponentes.FillPos(refreshing);
      }
      catch(Exception ex)
      {
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// hasAppCols is passed by reference through MountColumns, so the caller learns whether
    /// application columns were added.
    /// </summary>
    public void dgGridProponentes_MountColumns(ref bool hasAppCols)
    {
      try
      {
        componDgGridProponentes.MountColumnsPre();
        componDgGridProponentes.MountColumns(ref hasAppCols);
        componDgGridProponentes.MountColumnsPos();
      }
      catch(Exception ex)
      {
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Starts from null so that, if any step throws, the error is shown and the caller receives
    /// null instead of a half-built item. MountRowPre yields the row's line type and transitions,
    /// which MountRow needs to build the ListViewItem.
    /// </summary>
    public ListViewItem dgGridProponentes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
    {
      ListViewItem objListViewItem = null;
      try
      {
        Brabevex.Event.TELOSOBJECT_EVENT_TYPE lineType;
        BrabevexHashTable transitions;
        componDgGridProponentes.MountRowPre(objRow, out lineType, out transitions, ref modified);
        objListViewItem = componDgGridProponentes.MountRow(objRow, lineType, transitions, rowIndex);
        componDgGridProponentes.MountRowPos(objListViewItem);
      }
      catch(Exception ex)
      {
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      return objListViewItem;
    }

    /// <summary>
    /// Deletes the selected proponent row. The integer result of DeleteObject is passed to
    /// DeleteObjectPos.
    /// </summary>
    public void dgGridProponentes_Delete_Click(object sender, EventArgs e)
    {
      try
      {
        componDgGridProponentes.DeleteObjectPre();
        int deleteResultService = componDgGridProponentes.DeleteObject();
        componDgGridProponentes.DeleteObjectPos(deleteResultService);
      }
      catch (Exception ex)
      {
        if (((BrabevexThreadContext)Thread).Exception.Number == 0)
          ((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    public void dgGridProponentes_Edit_Click(object sender, EventArgs e)
    {
      try
      {
        componDgGridProponentes.EditObjectPre();
        componDgGridProponentes.EditObject();
        componDgGridProponentes.EditObjectPos();
      }
      catch(Exception ex)
      {
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Fills the address fields from the postal code. An empty string from the lookup leaves every
    /// field untouched. Otherwise the returned JSON is loaded into a hash table, and its
    /// Logradouro, Bairro and Municipio entries are validated into their components.
    /// SugerirEstadoEndereco runs after the municipality is set because it reads the municipality
    /// field's text. Focus then moves to the street number.
    /// </summary>
    private void PreencherCamposEndereco()
    {
      BrabevexHashTable enderecoDados = new BrabevexHashTable();

      string jsonEnderecoCompleto = ObterEnderecoCep(cpoEnderecoCEP.Text);
      if (!jsonEnderecoCompleto.Equals(""))
      {
        enderecoDados.LoadString(jsonEnderecoCompleto);

        componEnderecoLogradouro.Validate(enderecoDados["Logradouro"]);
        componEnderecoBairro.Validate(enderecoDados["Bairro"]);
        componEnderecoMunicipio.Validate(enderecoDados["Municipio"]);
        SugerirEstadoEndereco();

        componEnderecoNumero.Focus();
      }
    }

    public void dgGridProponentes_Expand_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        componDgGridProponentes.ExpandObjectPre();
        componDgGridProponentes.ExpandObject();
        componDgGridProponentes.ExpandObjectPos();
      }
      catch(Exception ex)
      {
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    public void dgGridProponentes_New_Click(object sender, EventArgs e)
    {
      try
      {
        componDgGridProponentes.CreateNewObjectPre();
        componDgGridProponentes.CreateNewObject();
        componDgGridProponentes.CreateNewObjectPos();
      }
      catch(Exception ex)
      {
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    public void dgGridProponentes_Undo_Click(object sender, EventArgs e)
    {
      try
      {
        componDgGridProponentes.UndoObjectEventPre();
        int undoResultService = componDgGridProponentes.UndoObjectEvent();
        componDgGridProponentes.UndoObjectEventPos(undoResultService);
      }
      catch (Exception ex)
      {
        if (((BrabevexThreadContext)Thread).Exception.Number == 0)
          ((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Reads the form's description line from the component and writes it back, so the displayed
    /// text matches the current object.
    /// </summary>
    public void brabevexDescLine_Refresh()
    {
      try
      {
        string descLine = componBrabevexFrm.GetDescLine();
        componBrabevexFrm.SetDescLine(descLine);
      }
      catch(Exception ex)
      {
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Loads the main form object through the Pre, main and Pos fill steps. The refreshing flag is
    /// passed to all three steps.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch(Exception ex)
      {
        if(((BrabevexThreadContext) this.Thread).Exception.Number == 0)
          ((BrabevexThreadContext) this.Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Intentionally empty handler. Nothing happens when the form leaves an expansion.
    /// </summary>
    public void brabevexObject_LeaveExpansion()
    {
    }

    public void brabevexObject_UpdateTree()
    {
    }

    /// <summary>
    /// Sends the analysis result text as parameter resultadoAnalise to the server operation. The
    /// returned value is converted to bool, and true means a withdrawal reason is required. The
    /// parameter hash table and DataSet are disposed only after the value has been read.
    /// </summary>
    private bool MotivoDesistenciaObrigatorio(string resultadoAnalise)
    {
      BrabevexHashTable parametersHashTable = new BrabevexHashTable(1);

      parametersHashTable["resultadoAnalise"] = resultadoAnalise;

      DataSet objParameterSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametersHashTable);

      DataSet resultServices = componBrabevexFrm.ProcessOperation("MotivoDesistenciaObrigatorio3261", objParameterSet);
      bool execResult = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultServices));

      parametersHashTable.Dispose(); parametersHashTable = null;
      objParameterSet.Dispose(); objParameterSet = null;

      return execResult;
    }

    /// <summary>
    /// Sends the postal code as parameter cep and returns the server's value as a string.
    /// PreencherCamposEndereco treats this string as JSON, or as an empty string when there is no
    /// result.
    /// </summary>
    private string ObterEnderecoCep(string cep)
    {
      BrabevexHashTable parametersHashTable = new BrabevexHashTable(1);

      parametersHashTable["cep"] = cep;

      DataSet objParameterSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametersHashTable);

      DataSet resultServices = componBrabevexFrm.ProcessOperation("ObterEnderecoCep3306", objParameterSet);
      string execResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultServices));

      parametersHashTable.Dispose(); parametersHashTable = null;
      objParameterSet.Dispose(); objParameterSet = null;

      return execResult;
    }

    /// <summary>
    /// Passes no parameters, but an empty hash table is still needed to build the parameter DataSet
    /// that ProcessOperation expects. The returned value is converted to a string.
    /// </summary>
    private string ObterResponsavel()
    {
      BrabevexHashTable parametersHashTable = new BrabevexHashTable(1);

      DataSet objParameterSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametersHashTable);

      DataSet resultServices = componBrabevexFrm.ProcessOperation("ObterResponsavel3262", objParameterSet);
      string execResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultServices));

      parametersHashTable.Dispose(); parametersHashTable = null;
      objParameterSet.Dispose(); objParameterSet = null;

      return execResult;
    }

    /// <summary>
    /// Sends idFunil to the validation operation and converts the reply to bool. A failed
    /// validation can also surface as an exception thrown by ProcessOperation.
    /// </summary>
    private bool ValidarResultadoAnaliseCredito(int idFunil)
    {
      BrabevexHashTable parametersHashTable = new BrabevexHashTable(1);

      parametersHashTable["idFunil"] = idFunil;

      DataSet objParameterSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametersHashTable);

      DataSet resultServices = componBrabevexFrm.ProcessOperation("ValidarResultadoAnaliseCredito3384", objParameterSet);
      bool execResult = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultServices));

      parametersHashTable.Dispose(); parametersHashTable = null;
      objParameterSet.Dispose(); objParameterSet = null;

      return execResult;
    }

    /// <summary>
    /// Fails only when all three phone fields are empty. For example, a filled commercial phone
    /// alone passes. On failure it raises OfficeManager error 1 on the thread context, then throws
    /// an Exception carrying that error's full description so the calling flow stops.
    /// </summary>
    private void VerificarPreenchimentoContatoTelefone()
    {
      bool telefoneNaoPreenchido =  cpoTelefoneCelular.Text == String.Empty && 
                                    cpoTelefoneComercial.Text == String.Empty && 
                                    cpoTelefoneResidencial.Text == String.Empty;

      if (telefoneNaoPreenchido)
      {
        ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 1, "Informe ao menos um telefone.");

        throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
      }
    }

    /// <summary>
    /// Suggests the country of origin from the birthplace text. When the text is empty the step is
    /// skipped, so the current country is kept.
    /// </summary>
    private void SugerirPaisOrigem()
    {
      string naturalidade = cpoNaturalidade.Text;
      if (naturalidade != String.Empty)
      {
        string paisSugerido = ControleFormulariosFunil.ObterChavePais(naturalidade);

        componPaisOrigem.Validate(paisSugerido);
      }
    }

    /// <summary>
    /// The lookup returns a state key even though the variable is named municipioSugerido. When the
    /// municipality is empty, the state is not touched.
    /// </summary>
    private void SugerirEstadoEndereco()
    {
      string municipio = cpoEnderecoMunicipio.Text;

      if (municipio != String.Empty)
      {
        string municipioSugerido = ControleFormulariosFunil.ObterChaveEstado(municipio);

        componEnderecoEstado.Validate(municipioSugerido);
      }
    }

    /// <summary>
    /// Suggests the development from the unit field. When the unit is empty, the current
    /// development is kept.
    /// </summary>
    private void SugerirEmpreendimento()
    {
      string unidade = cpoUnidade.Text;

      if (unidade != String.Empty)
      {
        string empreendimento = ControleFormulariosFunil.ObterChaveEmpreendimento(unidade);

        componEmpreendimento.Validate(empreendimento);
      }
    }

    /// <summary>
    /// Sets SomenteDisponiveis to true in the activation info's custom values before a unit search.
    /// </summary>
    private void PesquisaSomenteUnidadeDisponiveis(BrabevexActivationInfo activationInfo)
    {
      activationInfo.CustomValue["SomenteDisponiveis"] = true;
    }

    /// <summary>
    /// Uses an exact, case-sensitive match, so "condicionado" or text with trailing spaces returns
    /// false.
    /// </summary>
    private bool ResultadoAnaliseCondicionado()
    {
      return cpoResultadoAnalise.Text == "Condicionado";
    }

    /// <summary>
    /// Reads the funnel id from componAutoId and calls the server overload. The boolean result is
    /// discarded, so only an exception from the operation affects the caller.
    /// </summary>
    private void ValidarResultadoAnaliseCredito()
    {
      int idFunil = Utilidades.ObterValorCampoInteiro(componAutoId);

      ValidarResultadoAnaliseCredito(idFunil);
    }

    /// <summary>
    /// Stamps today's date only when a withdrawal reason is filled and the date is still unset (at
    /// or below DateTime.MinValue). For example, a reason with an empty date gets today, while a
    /// reason with an existing date keeps that date.
    /// </summary>
    private void RegistrarPossivelDesistencia()
    {
      if (cpoMotivoDesistencia.Text.Length > 0 && Utilidades.ObterValorCampoData(componDataDesistencia) <= DateTime.MinValue)
        componDataDesistencia.Validate(DateTime.Today);
    }

    /// <summary>
    /// Disposes the designer component container only on explicit disposal, then lets the base form
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
