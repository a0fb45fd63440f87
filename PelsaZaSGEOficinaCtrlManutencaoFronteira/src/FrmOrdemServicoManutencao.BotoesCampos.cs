/*
 * Handles the toolbar buttons and field events of a data-entry form for maintenance work orders.
 * Each toolbar action runs the matching Pre, main and Pos steps of componBrabevexFrm in that
 * order, and field handlers pass focus and validation on to the compon component of each cpo
 * control. The button that marks every item as executed depends on the form's mode: New and Edit
 * enable it, and Save and Undo disable it, each only after its three steps finish without an
 * exception. Errors go to Thread.Exception, which is raised only when no error number is set yet,
 * and then shown through Thread.Presentation.ShowException. The Validating handlers set e.Cancel
 * on failure.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Client;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
  public partial class FrmOrdemServicoManutencao : FrmBrabevexDataEntry
  {
    #region ##### |> ControllerPadrao()
    #region Campos reservados para código de uso comum na camada de Controller

    public void btnAplicacao_Click(object sender, EventArgs e)
    {
    }

    public void btnApontamentoControleOS_Click(object sender, EventArgs e)
    {
    }

    public void btnCausaAvariaOS_Click(object sender, EventArgs e)
    {
    }

    public void btnCredorOS_Click(object sender, EventArgs e)
    {
    }

    public void btnMotivoAtrasoOS_Click(object sender, EventArgs e)
    {
    }

    public void btnMotivoCancelamentoOS_Click(object sender, EventArgs e)
    {
    }

    public void btnMotorista_Click(object sender, EventArgs e)
    {
    }

    public void btnNaturezaAvariaOS_Click(object sender, EventArgs e)
    {
    }

    public void btnNotaFiscalOsTerceiros_Click(object sender, EventArgs e)
    {
    }

    public void btnPlano_Click(object sender, EventArgs e)
    {
    }

    public void btnPontoControleLidoParada_Click(object sender, EventArgs e)
    {
    }

    public void btnPrioridade_Click(object sender, EventArgs e)
    {
    }

    public void btnProgramacao_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Walks every row of the item grid through the grid's expanded entry form and sets its
    /// executed field to "Sim", then closes that form and refills the grid. It does nothing unless
    /// the header form is in create or edit mode and the grid has at least one row.
    /// </summary>
    public void btnMarcarTodosComoExecutado_Click(object sender, EventArgs e)
    {
      // Clears any earlier error so the Number == 0 check in the catch only sees errors raised
      // during this click.
      Thread.Exception.Clear();

      try
      {
        // Se o objeto estiver no estado de criação ou edição...
        if (Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon))
        {
          // Verifica se a grid de itens possui itens inseridos
          if (dgItens.Items.Count > 0)
          {
            // One entry form is reused for every row: its record cursor, not the loop index,
            // decides which item is edited, so the cursor and i must move together.
            BrabevexEntryForm formItemSolicitacao = componDgItens.GetExpandEntryForm().FormCompon;
            // Puts the cursor on the first item so that Count calls to MoveNextHandler visit each
            // row once. For example, with 3 rows the loop edits rows 1, 2 and 3, then moves past
            // the last row.
            formItemSolicitacao.MoveFirstHandler(sender, e);
            // Percorre a grid de itens.
            for (int i = 0; i < dgItens.Items.Count; i++)
            {
              // Se estiver no estado de deleção do item, não prossegue
              if (!Utilidades.ModoDelecao(formItemSolicitacao))
              {
                // Se estiver no estado de exibição do objeto, coloca em modo de edição.
                if (Utilidades.ModoExpansao(formItemSolicitacao))
                {
                  // A row that is only being shown has to switch to edit mode first, or filling
                  // the field would not be accepted as a change.
                  formItemSolicitacao.EditHandler(sender, e);
                }
                // The target field is found by the component name of componDgItensItemExecutado.
                // Rows in delete mode skip this step but still advance the cursor.
                Utilidades.PreencherCampoFormulario(formItemSolicitacao, componDgItensItemExecutado.Name, "Sim");
              }
              formItemSolicitacao.MoveNextHandler(sender, e);
            }
            // Closes the expanded form before the grid is refilled, so the grid reflects the edits
            // made through it.
            formItemSolicitacao.CloseHandler(sender, e);
            // FillHandler takes the mode by ref, so it needs a local variable rather than a
            // literal true.
            bool entryMode = true;
            componDgItens.FillHandler(false, ref entryMode);
          }
        }
      }
      catch (Exception exception)
      {
        // Raises a generic error (code 3) only if the inner code has not already raised a more
        // specific one, so that the first, more precise message is the one shown.
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("OfficeManager", 3, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnSetorExecutante_Click(object sender, EventArgs e)
    {
    }

    public void btnSetorSolicitante_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
    {
      try
      {
        // Outside an insert, the advanced search prepares a filter. During an insert, it recovers
        // objects instead.
        if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.INSERT)
        {
          componBrabevexFrm.AdPrepareFiltering();
        }
        else
        {
          componBrabevexFrm.AdRecoverObjects();
        }
      }
      catch (Exception exception)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexClose_Click(object sender, EventArgs e)
    {
      // Both locals are placeholders: ClosePre assigns them through out parameters, and Close then
      // uses the values it produced.
      DialogResult result = new DialogResult();
      bool cancelActionByUser = false;
      try
      {
        // The three calls must stay in this order. If ClosePre throws, Close and ClosePos are
        // skipped and the exception is shown.
        componBrabevexFrm.ClosePre(out result, out cancelActionByUser);
        componBrabevexFrm.Close(result, cancelActionByUser);
        componBrabevexFrm.ClosePos();
      }
      catch (Exception exception)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexDelete_Click(object sender, EventArgs e)
    {
      try
      {
        // Deletion follows the same Pre, action, Pos order. An exception at any step stops the
        // remaining steps.
        componBrabevexFrm.DeleteObjectPre();
        componBrabevexFrm.DeleteObject();
        componBrabevexFrm.DeleteObjectPos();
      }
      catch (Exception exception)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexEdit_Click(object sender, EventArgs e)
    {
      try
      {
        componBrabevexFrm.EditObjectPre();
        componBrabevexFrm.EditObject();
        componBrabevexFrm.EditObjectPos();

        // The mark-all button is enabled only after the edit steps succeed, so a failed edit
        // leaves it as it was.
        btnMarcarTodosComoExecutado.Enabled = true;

        // Runs after the object is in edit mode. cpoAplicacao_Validating triggers the same call
        // when the application field is filled in.
        AdicionarCentroResultadoThread();
      }
      catch (Exception exception)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexFirst_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexHelp_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexLast_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexNew_Click(object sender, EventArgs e)
    {
      try
      {
        componBrabevexFrm.CreateNewObjectPre();
        componBrabevexFrm.CreateNewObject();
        componBrabevexFrm.CreateNewObjectPos();

        // A new object also enables the mark-all button, but unlike Edit it does not call
        // AdicionarCentroResultadoThread here.
        btnMarcarTodosComoExecutado.Enabled = true;
      }
      catch (Exception exception)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexNext_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexPrevious_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexSave_Click(object sender, EventArgs e)
    {
      // The initial value is only a placeholder. SaveObjectPre assigns eventType through its out
      // parameter, and SaveObjectPos receives it so the post step knows what kind of save took
      // place.
      TELOSOBJECT_EVENT_TYPE eventType = new TELOSOBJECT_EVENT_TYPE();
      try
      {
        componBrabevexFrm.SaveObjectPre(out eventType);
        componBrabevexFrm.SaveObjectOnServer();
        componBrabevexFrm.SaveObjectPos(eventType);

        // The button is disabled only after the save reaches the server and the post step
        // succeeds. A failed save keeps it enabled.
        btnMarcarTodosComoExecutado.Enabled = false;
      }
      catch (Exception exception)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexSearch_Click(object sender, EventArgs e)
    {
      try
      {
        // Search has a single step, with no Pre or Pos calls around it.
        componBrabevexFrm.SearchObject();
      }
      catch (Exception exception)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexState_Click(object sender, EventArgs e)
    {
    }

    public void btnBrabevexUndo_Click(object sender, EventArgs e)
    {
      // UndoObjectEvent takes eventType by ref, so the value from UndoObjectEventPre may be
      // changed before UndoObjectEventPos sees it.
      TELOSOBJECT_EVENT_TYPE eventType = new TELOSOBJECT_EVENT_TYPE();
      try
      {
        componBrabevexFrm.UndoObjectEventPre(out eventType);
        componBrabevexFrm.UndoObjectEvent(ref eventType);
        componBrabevexFrm.UndoObjectEventPos(eventType);

        btnMarcarTodosComoExecutado.Enabled = false;
      }
      catch (Exception exception)
      {
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
        Thread.Presentation.ShowException();
      }
    }

    public void btnTipoManutencaoOS_Click(object sender, EventArgs e)
    {
    }

    public void cpoAplicacao_GotFocus(object sender, EventArgs e)
    {
      // Each GotFocus handler only passes the event on to its field component. Any behaviour on
      // entering the field lives in that component.
      componAplicacao.GotFocus(sender, e);
    }

    /// <summary>
    /// Validates the application field and, when its value changes, derives the priority from it.
    /// Any failure clears the field and keeps focus on it.
    /// </summary>
    public void cpoAplicacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Clearing first lets the outer catch tell a specific error raised by the inner catch apart
      // from an unexpected one.
      Thread.Exception.Clear();
      try
      {
        try
        {
          componAplicacao.Validate(cpoAplicacao.Text);
          // Only non-empty text triggers AdicionarCentroResultadoThread. An empty string skips it,
          // but whitespace counts as non-empty.
          if (!cpoAplicacao.Text.Equals(string.Empty))
          {
            AdicionarCentroResultadoThread();
          } 
        }
        catch
        {
          // Records a specific error (code 1) whose message includes the typed text, then
          // rethrows. Because Number is now set, the outer catch shows this error instead of
          // replacing it.
          Thread.Exception.Raise("OfficeManager", 1, "Aplicação patrimonial: " + cpoAplicacao.Text);
          throw;
        }

        // The priority is recomputed only when the application value actually changed, so leaving
        // the field unchanged does not overwrite a priority the user set.
        if (componAplicacao.ValueChanged)
        {
          // For example, if the field's integer value is 42, ObterPrioridade(42) returns a string
          // that componPrioridade validates as if it had been typed. A value of 0 or below skips
          // this.
          int idControl = Utilidades.ObterValorCampoInteiro(componAplicacao);
          if (idControl > 0)
          {
            string prioridade = ObterPrioridade(idControl);
            componPrioridade.Validate(prioridade);
          }
        }
      }
      catch (Exception exception)
      {
        // Unlike the toolbar handlers, this raise passes no inner exception, only the message.
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
        Thread.Presentation.ShowException();
        // On any failure, including a failed priority lookup, the application component is cleared
        // and e.Cancel keeps the user in the field.
        Utilidades.LimparComponente(componAplicacao);
        e.Cancel = true;
      }
    }

    public void cpoAplicacaoFuncionouData_GotFocus(object sender, EventArgs e)
    {
      componAplicacaoFuncionouData.GotFocus(sender, e);
    }

    public void cpoAplicacaoFuncionouData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // Standard pattern for a field: any exception from Validate is swallowed and e.Cancel
        // keeps focus on the control. No error is shown from here, so any message must come from
        // the component itself.
        componAplicacaoFuncionouData.Validate(cpoAplicacaoFuncionouData.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoAplicacaoFuncionouHora_GotFocus(object sender, EventArgs e)
    {
      componAplicacaoFuncionouHora.GotFocus(sender, e);
    }

    public void cpoAplicacaoFuncionouHora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componAplicacaoFuncionouHora.Validate(cpoAplicacaoFuncionouHora.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoAplicacaoParouData_GotFocus(object sender, EventArgs e)
    {
      componAplicacaoParouData.GotFocus(sender, e);
    }

    public void cpoAplicacaoParouData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componAplicacaoParouData.Validate(cpoAplicacaoParouData.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoAplicacaoParouHora_GotFocus(object sender, EventArgs e)
    {
      componAplicacaoParouHora.GotFocus(sender, e);
    }

    public void cpoAplicacaoParouHora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componAplicacaoParouHora.Validate(cpoAplicacaoParouHora.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoApontamentoControleOS_GotFocus(object sender, EventArgs e)
    {
      componApontamentoControleOS.GotFocus(sender, e);
    }

    public void cpoApontamentoControleOS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componApontamentoControleOS.Validate(cpoApontamentoControleOS.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoCausaAvariaOS_GotFocus(object sender, EventArgs e)
    {
      componCausaAvariaOS.GotFocus(sender, e);
    }

    public void cpoCausaAvariaOS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componCausaAvariaOS.Validate(cpoCausaAvariaOS.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoCredorOS_GotFocus(object sender, EventArgs e)
    {
      componCredorOS.GotFocus(sender, e);
    }

    public void cpoCredorOS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componCredorOS.Validate(cpoCredorOS.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoDataEncerramento_GotFocus(object sender, EventArgs e)
    {
      componDataEncerramento.GotFocus(sender, e);
    }

    public void cpoDataEncerramento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // Same swallow-and-cancel pattern, so an invalid closing date blocks leaving the field
        // without a message from this handler.
        componDataEncerramento.Validate(cpoDataEncerramento.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoDataPrevista_GotFocus(object sender, EventArgs e)
    {
      componDataPrevista.GotFocus(sender, e);
    }

    public void cpoDataPrevista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componDataPrevista.Validate(cpoDataPrevista.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoDataProgramada_GotFocus(object sender, EventArgs e)
    {
      componDataProgramada.GotFocus(sender, e);
    }

    public void cpoDataProgramada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componDataProgramada.Validate(cpoDataProgramada.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Default value for the company filter, read from the session's custom Hashtable under
    /// "EmpresaCorrente". A missing key yields null, and a CustomValue that is not a Hashtable
    /// throws InvalidCastException.
    /// </summary>
    private object cpoFiltroEmpresa_GetDValue()
    {
      return (string) ((Hashtable) Thread.Session.CustomValue)["EmpresaCorrente"];
    }

    public void cpoFuncionarAplicacaoData_GotFocus(object sender, EventArgs e)
    {
      componFuncionarAplicacaoData.GotFocus(sender, e);
    }

    public void cpoFuncionarAplicacaoData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componFuncionarAplicacaoData.Validate(cpoFuncionarAplicacaoData.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoFuncionarAplicacaoHora_GotFocus(object sender, EventArgs e)
    {
      componFuncionarAplicacaoHora.GotFocus(sender, e);
    }

    public void cpoFuncionarAplicacaoHora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componFuncionarAplicacaoHora.Validate(cpoFuncionarAplicacaoHora.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoLeituraPontoControleParada_GotFocus(object sender, EventArgs e)
    {
      componLeituraPontoControleParada.GotFocus(sender, e);
    }

    public void cpoLeituraPontoControleParada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componLeituraPontoControleParada.Validate(cpoLeituraPontoControleParada.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoMotivoAtrasoOS_GotFocus(object sender, EventArgs e)
    {
      componMotivoAtrasoOS.GotFocus(sender, e);
    }

    public void cpoMotivoAtrasoOS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componMotivoAtrasoOS.Validate(cpoMotivoAtrasoOS.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoMotivoCancelamentoOS_GotFocus(object sender, EventArgs e)
    {
      componMotivoCancelamentoOS.GotFocus(sender, e);
    }

    public void cpoMotivoCancelamentoOS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componMotivoCancelamentoOS.Validate(cpoMotivoCancelamentoOS.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoMotorista_GotFocus(object sender, EventArgs e)
    {
      componMotorista.GotFocus(sender, e);
    }

    public void cpoMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componMotorista.Validate(cpoMotorista.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNaturezaAvariaOS_GotFocus(object sender, EventArgs e)
    {
      componNaturezaAvariaOS.GotFocus(sender, e);
    }

    public void cpoNaturezaAvariaOS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componNaturezaAvariaOS.Validate(cpoNaturezaAvariaOS.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNotaFiscalOsTerceiros_GotFocus(object sender, EventArgs e)
    {
      componNotaFiscalOsTerceiros.GotFocus(sender, e);
    }

    public void cpoNotaFiscalOsTerceiros_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componNotaFiscalOsTerceiros.Validate(cpoNotaFiscalOsTerceiros.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoNumero_GotFocus(object sender, EventArgs e)
    {
      componNumero.GotFocus(sender, e);
    }

    public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componNumero.Validate(cpoNumero.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoObservacao_GotFocus(object sender, EventArgs e)
    {
      componObservacao.GotFocus(sender, e);
    }

    public void cpoObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componObservacao.Validate(cpoObservacao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoObsServicoTerceiro_GotFocus(object sender, EventArgs e)
    {
      componObsServicoTerceiro.GotFocus(sender, e);
    }

    public void cpoObsServicoTerceiro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componObsServicoTerceiro.Validate(cpoObsServicoTerceiro.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoPararAplicacaoData_GotFocus(object sender, EventArgs e)
    {
      componPararAplicacaoData.GotFocus(sender, e);
    }

    public void cpoPararAplicacaoData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componPararAplicacaoData.Validate(cpoPararAplicacaoData.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoPararAplicacaoHora_GotFocus(object sender, EventArgs e)
    {
      componPararAplicacaoHora.GotFocus(sender, e);
    }

    public void cpoPararAplicacaoHora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componPararAplicacaoHora.Validate(cpoPararAplicacaoHora.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoPlano_GotFocus(object sender, EventArgs e)
    {
      componPlano.GotFocus(sender, e);
    }

    public void cpoPlano_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componPlano.Validate(cpoPlano.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoPontoControleLidoParada_GotFocus(object sender, EventArgs e)
    {
      componPontoControleLidoParada.GotFocus(sender, e);
    }
    
    public void cpoPontoControleLidoParada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componPontoControleLidoParada.Validate(cpoPontoControleLidoParada.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoPrazoEntregaData_GotFocus(object sender, EventArgs e)
    {
      componPrazoEntregaData.GotFocus(sender, e);
    }

    public void cpoPrazoEntregaData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componPrazoEntregaData.Validate(cpoPrazoEntregaData.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoPrazoEntregaHora_GotFocus(object sender, EventArgs e)
    {
      componPrazoEntregaHora.GotFocus(sender, e);
    }

    public void cpoPrazoEntregaHora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componPrazoEntregaHora.Validate(cpoPrazoEntregaHora.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoPrioridade_GotFocus(object sender, EventArgs e)
    {
      componPrioridade.GotFocus(sender, e);
    }

    public void cpoPrioridade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // componPrioridade is also validated from cpoAplicacao_Validating, so its value can change
        // without this handler running.
        componPrioridade.Validate(cpoPrioridade.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    
    public void cpoProgramacao_GotFocus(object sender, EventArgs e)
    {
      componProgramacao.GotFocus(sender, e);
    }

    public void cpoProgramacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // Same swallow-and-cancel pattern as the other fields.
        componProgramacao.Validate(cpoProgramacao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoSetorExecutante_GotFocus(object sender, EventArgs e)
    {
      componSetorExecutante.GotFocus(sender, e);
    }

    public void cpoSetorExecutante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componSetorExecutante.Validate(cpoSetorExecutante.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoSetorSolicitante_GotFocus(object sender, EventArgs e)
    {
      componSetorSolicitante.GotFocus(sender, e);
    }

    public void cpoSetorSolicitante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componSetorSolicitante.Validate(cpoSetorSolicitante.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoSituacaoOS_GotFocus(object sender, EventArgs e)
    {
      componSituacaoOS.GotFocus(sender, e);
    }

    public void cpoSituacaoOS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // Same swallow-and-cancel pattern as the other fields.
        componSituacaoOS.Validate(cpoSituacaoOS.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoSolicitacao_GotFocus(object sender, EventArgs e)
    {
      componSolicitacao.GotFocus(sender, e);
    }

    public void cpoSolicitacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componSolicitacao.Validate(cpoSolicitacao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoTempoParadaEfetivo_GotFocus(object sender, EventArgs e)
    {
      componTempoParadaEfetivo.GotFocus(sender, e);
    }

    public void cpoTempoParadaEfetivo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componTempoParadaEfetivo.Validate(cpoTempoParadaEfetivo.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoTempoParadaPrevisto_GotFocus(object sender, EventArgs e)
    {
      componTempoParadaPrevisto.GotFocus(sender, e);
    }

    public void cpoTempoParadaPrevisto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componTempoParadaPrevisto.Validate(cpoTempoParadaPrevisto.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Obtém o valor padrão para o tipo de manutenção.
    /// </summary>
    /// <returns></returns>
    private object cpoTipoManutencaoOS_GetDValue()
    {
      try
      {
        // If ObterTipoManutencaoPadrao throws, the error is shown and an empty string becomes the
        // default instead of letting the exception escape.
        return this.ObterTipoManutencaoPadrao();
      }
      catch
      {
        Thread.Presentation.ShowException();
        // Returns an empty string rather than null on failure.
        return string.Empty;
      }
    }
    public void cpoTipoManutencaoOS_GotFocus(object sender, EventArgs e)
    {
      // Only GotFocus is handled for the maintenance-type field in this file.
      componTipoManutencaoOS.GotFocus(sender, e);
    }
    #endregion
    #endregion
  }
}
