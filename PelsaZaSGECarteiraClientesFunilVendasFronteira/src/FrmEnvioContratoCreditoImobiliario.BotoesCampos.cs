/*
 * Connects the contract-sending form's buttons and input fields to the entry component
 * componBrabevexFrm and to one compon component per field, which do the actual work. Prepare and
 * RefreshObjects pass straight through to componBrabevexFrm. The button handlers that have bodies
 * call componBrabevexFrm inside one try, several of them as Pre, main and Pos steps. On failure
 * they record a generic error in the Thread context only if none is recorded yet, then show it.
 * Each field forwards GotFocus to its component, and each Validating handler hands its Text or
 * Checked value to that component's Validate, cancelling the focus change if Validate throws. Edit
 * also stamps the registration time and date components with the current clock.
 */
using System;
using System.ComponentModel; 
using System.Resources;
using System.Windows.Forms; 
using Brabevex.Client.Component.Atomics; 
using Brabevex.Client.Component.Compounds; 
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms; 
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
  public partial class FrmEnvioContratoCreditoImobiliario: FrmBrabevexDataEntry   
  {

		#region BRABEVEX CODE  
			#region CODIGO BRABEVEX PADRAO  
				#region TRATAMENTO DE VALORES DE RETORNO
          /// <summary>
          /// The phase information is set up before the component's own Prepare, as the comment
          /// below requires. Moving it after Prepare would run it after the screen is already
          /// built.
          /// </summary>
          public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)  
				  { 
              //SERÁ NECESSÁRIO RECUPERAR O VALOR ANTES DA EXIBIÇÃO DA TELA
              DisponibilizarInformacaoFaseParaPesquisa(activationInfo);
					  // The activation info, container and returned info reach the entry component
					  // unchanged, and the phase setup above has already used the same
					  // activationInfo.
					  componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);  
				  }
				#endregion  

				#region ATUALIZACAO DE INFORMAÇÕES
					/// <summary>
					/// Virtual, like Prepare, so a subclass can replace the refresh step, while
					/// this default keeps handing it to the entry component.
					/// </summary>
					public virtual void RefreshObjects()
					{
						// Refreshing is left entirely to the entry component.
						componBrabevexFrm.RefreshObjects();
					}
				#endregion

		#endregion CODIGO BRABEVEX PADRAO  

			#region PROPRIEDADES
				/// <summary>
				/// Read-only because there is no setter, so outside code can use the entry
				/// component but cannot swap it through this property.
				/// </summary>
				public BrabevexEntryForm FormCompon 
				{
					// This is the same entry component that every button and field handler
					// delegates to.
					get {return componBrabevexFrm;}
				}
				/// <summary>
				/// Because this member is declared new, code holding the form as a
				/// FrmBrabevexDataEntry reaches the base Thread member. Only references typed as
				/// this form get the cast version.
				/// </summary>
				public new BrabevexThreadContext Thread
				{
					// The as cast yields null when the base context is not a BrabevexThreadContext.
					// Every catch block in this form dereferences this property, so they rely on
					// the base always holding that type.
					get {return base.Thread as BrabevexThreadContext;}
				}
				/// <summary>
				/// ResourceManager is a reference type, so callers get the very instance held in
				/// the field, and a later reassignment of the field is seen on the next read.
				/// </summary>
				public ResourceManager Resources
				{
					// Returns the form's own resources field.
					get {return resources;}
				}
			#endregion  

			#region EVENTOS AUTOMATICOS DE ELEMENTOS

        #region EVENTOS PARA OS BOTÕES

          #region CARTÓRIO
          public void btnCartorio_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN PROPOSTA
          public void btnProposta_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN REPRESENTANTE ASSINATURA
          public void btnRepresentanteAssinatura_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region RESPONSAVEL ANALISE
          public void btnResponsavelAnalise_Click(object sender, System.EventArgs e)
          {
          }
          #endregion RESPONSAVEL ANALISE

          #region RESPONSAVEL ANALISE DEFINITIVA
          public void btnResponsavelAnaliseDefinitiva_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region RESPONSAVEL CONFERENCIA
          public void btnResponsavelConferencia_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region RESPONSAVEL CONSULTA FINANCEIRA 
          public void btnResponsavelConsultaFinanceira_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region RESPONSAVEL LIBERACAO ALCADA
          public void btnResponsavelLiberacaoAlcada_Click(object sender, System.EventArgs e)
          {
          }
          #endregion RESPONSAVEL LIBERACAO ALCADA

          #region RESPONSAVEL REGISTRO CONTRATO
          public void btnResponsavelRegistroContrato_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region RESPONSAVEL RENEGOCIACAO
          public void btnResponsavelRenegociacao_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region SITUACAO
          public void btnSituacao_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN BRABEVEX PESQUISA AD
          /// <summary>
          /// Chooses between preparing a filter and recovering objects, based on the mode in effect
          /// at the moment of the click. An exception from either call goes through the same report
          /// path as the other buttons.
          /// </summary>
          public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
          {
            try
            {
              // The branch depends on the event recorded when the button is clicked. In NEW mode
              // the search recovers objects directly, and in every other mode it only prepares the
              // filter.
              if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW)
              {
                // Reached for every event value other than NEW.
                componBrabevexFrm.AdPrepareFiltering();
              }
              else
              {
                // Reached only while the current event is NEW.
                componBrabevexFrm.AdRecoverObjects();
              }
            }
            catch (Exception e2)
            {
              // A nonzero number means an error is already recorded in the thread context. That
              // error is kept instead of being replaced by this wrapper, and the recorded error is
              // the one shown.
              if (Thread.Exception.Number == 0)
                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
              // ShowException runs for every caught exception, whether Raise ran just now or an
              // earlier error was already recorded.
              Thread.Presentation.ShowException();
            }
          }
          #endregion

          #region BTN BRABEVEX CLOSE
          /// <summary>
          /// Closing is driven by the entry component in three calls, so this handler sets neither
          /// DialogResult nor the cancel flag itself.
          /// </summary>
          public void btnBrabevexClose_Click(object sender, System.EventArgs e)
          {
            try
            {
              // Neither local needs an initial value, because ClosePre assigns both through out
              // before Close reads them.
              DialogResult dialogResultFormClose;
              bool cancelFormClose;
              // ClosePre sets both the dialog result and whether closing is cancelled, and Close
              // receives exactly those values. ClosePos runs only if Close returns without
              // throwing.
              componBrabevexFrm.ClosePre(out dialogResultFormClose, out cancelFormClose);
              // Even when ClosePre decides to cancel, this call still runs and receives true for
              // the cancel flag. What it does with that flag is left to the component.
              componBrabevexFrm.Close(dialogResultFormClose, cancelFormClose);
              // Skipped if Close throws, because control jumps straight to the catch.
              componBrabevexFrm.ClosePos();
            }
            catch (Exception e2)
            {
              // A generic Unexpected error is raised only when no number is recorded yet, so a
              // specific error set during closing is the one reported.
              if (Thread.Exception.Number == 0)
                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
              // The error is shown even though the close sequence ran only in part.
              Thread.Presentation.ShowException();
            }
          }
          #endregion

          #region BTN BRABEVEX DELETE
          /// <summary>
          /// Deletion is delegated entirely to the entry component. This handler adds only the call
          /// order and the error reporting.
          /// </summary>
          public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
          {
            try
            {
              // Pre, delete and post run in that order. An exception at any step skips the rest
              // and is reported through the thread context.
              componBrabevexFrm.DeleteObjectPre();
              // Runs only if DeleteObjectPre returned normally, so a Pre step that throws blocks
              // the delete itself.
              componBrabevexFrm.DeleteObject();
              // Reached only after DeleteObject succeeds.
              componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception e2)
            {
              // With a zero number, the exception's message and the exception itself are wrapped
              // under ErrorCode.Unexpected with the BrabevexCl source.
              if (Thread.Exception.Number == 0)
                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
              // Reporting ends the handler normally, so no exception from a delete step leaves
              // this method.
              Thread.Presentation.ShowException();
            }
          }
          #endregion

          #region BTN BRABEVEX EDIT
          /// <summary>
          /// Besides the usual Pre, main and Pos steps, this button fills the registration time and
          /// date with the current clock once editing has begun.
          /// </summary>
          public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
          {
            try
            {
              // The three edit steps run in order. If any of them throws, the later steps and the
              // date and time stamp below are skipped, and the error is shown instead.
              componBrabevexFrm.EditObjectPre();
              // Runs only if EditObjectPre did not throw.
              componBrabevexFrm.EditObject();
              // The stamps below run only after this step returns, so they are applied once all
              // three edit steps have completed.
              componBrabevexFrm.EditObjectPos();

              //preenche automaticamente os campos de Hora e Data do Registro no cartório
              componHoraRegistro.Validate(DateTime.Now.ToShortTimeString());
              // The stamp goes straight to the components, not through the fields' Validating
              // handlers. A rejected value therefore reaches the catch below and is shown, instead
              // of cancelling focus. Both strings use the current culture's short patterns, so the
              // time has hours and minutes but no seconds.
              componDataRegistro.Validate(DateTime.Now.ToShortDateString());
            }
            catch (Exception e2)
            {
              // If the time stamp throws, the date stamp is not attempted, while the three edit
              // steps have already completed and are not rolled back here.
              if (Thread.Exception.Number == 0)
                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
              // The shown error may come from an edit step or from one of the two stamps, since
              // both share this single catch.
              Thread.Presentation.ShowException();
            }
          }
          #endregion

          #region BTN BRABEVEX FIRST
          public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN BRABEVEX HELP
          public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN BRABEVEX LAST
          public void btnBrabevexLast_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN BRABEVEX NEW
          /// <summary>
          /// Creation follows the same three-step shape as delete and edit, with no field stamping
          /// afterwards.
          /// </summary>
          public void btnBrabevexNew_Click(object sender, System.EventArgs e)
          {
            try
            {
              // Pre, create and post run in that order. An exception at any step skips the rest
              // and is reported through the thread context.
              componBrabevexFrm.CreateNewObjectPre();
              // Skipped when CreateNewObjectPre throws.
              componBrabevexFrm.CreateNewObject();
              // Runs only after CreateNewObject has returned normally.
              componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception e2)
            {
              // The check against zero keeps an error that a create step recorded itself, instead
              // of overwriting it with the generic one.
              if (Thread.Exception.Number == 0)
                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
              // After reporting, the handler returns normally, so the click never passes an
              // exception on to Windows Forms.
              Thread.Presentation.ShowException();
            }
          }
          #endregion

          #region BTN BRABEVEX NEXT
          public void btnBrabevexNext_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN BRABEVEX PREVIOUS
          public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN BRABEVEX SAVE
          /// <summary>
          /// Saving uses an event value that SaveObjectPre produces and SaveObjectPos consumes,
          /// with the server call in between.
          /// </summary>
          public void btnBrabevexSave_Click(object sender, System.EventArgs e)
          {
            try
            {
              // Assigned by SaveObjectPre through out, so no initial value is needed.
              Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventSaveObject;
              // The event kind is read before the server save and passed unchanged to
              // SaveObjectPos. The post step therefore gets the kind as it stood before saving.
              componBrabevexFrm.SaveObjectPre(out eventSaveObject);
              // If the server save throws, SaveObjectPos never runs and the captured event value
              // is discarded.
              componBrabevexFrm.SaveObjectOnServer();
              // Runs only when both the Pre step and the server save returned normally.
              componBrabevexFrm.SaveObjectPos(eventSaveObject);
            }
            catch (Exception e2)
            {
              // A server-side failure that was already recorded with a number keeps that record,
              // and no generic wrapper replaces it.
              if (Thread.Exception.Number == 0)
                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
              // The user sees the error, and the form stays open in whatever state the failed save
              // left it.
              Thread.Presentation.ShowException();
            }
          }
          #endregion

          #region BTN BRABEVEX SEARCH
          /// <summary>
          /// Unlike the other actions, search is a single call with no Pre or Pos step.
          /// </summary>
          public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
          {
            try
            {
              // Search errors are recorded and shown the same way as for the other actions.
              componBrabevexFrm.SearchObject();
            }
            catch (Exception e2)
            {
              // Same recording rule as the other buttons: Raise runs only while the number is
              // zero.
              if (Thread.Exception.Number == 0)
                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
              // Shown from here, so a failed search never ends the handler with an exception.
              Thread.Presentation.ShowException();
            }
          }
          #endregion

          #region BTN BRABEVEX STATE
          public void btnBrabevexState_Click(object sender, System.EventArgs e)
          {
          }
          #endregion

          #region BTN BRABEVEX UNDO
          /// <summary>
          /// Undo threads one event value through all three calls: out from the Pre step, by ref
          /// through the undo itself, then by value into the Pos step.
          /// </summary>
          public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
          {
            try
            {
              // Assigned by UndoObjectEventPre through out before UndoObjectEvent reads it by ref.
              Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventUndoObjectEvent;
              // The event kind is passed to UndoObjectEvent by ref, so UndoObjectEventPos receives
              // whatever value that call leaves in it.
              componBrabevexFrm.UndoObjectEventPre(out eventUndoObjectEvent);
              // Skipped if the Pre step throws, and in that case the event value is never used.
              componBrabevexFrm.UndoObjectEvent(ref eventUndoObjectEvent);
              // An enum is passed by value here, so a change made inside UndoObjectEventPos does
              // not come back to this local.
              componBrabevexFrm.UndoObjectEventPos(eventUndoObjectEvent);
            }
            catch (Exception e2)
            {
              // An undo failure is recorded under the same source and code as every other button's
              // failure, unless an earlier error already holds the number.
              if (Thread.Exception.Number == 0)
                Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
              // Showing the error ends the handler, and the undo steps after the failing one do
              // not run.
              Thread.Presentation.ShowException();
            }
          }
          #endregion
           
        #endregion

        #region EVENTOS PARA OS CAMPOS

          #region NOME CARTORIO
          /// <summary>
          /// Focus handlers forward the original sender and arguments to the matching component.
          /// </summary>
          public void cpoCartorio_GotFocus(object sender, System.EventArgs e)
          {
            componCartorio.GotFocus(sender, e);
          }

          /// <summary>
          /// An exception from Validate is swallowed and turned into e.Cancel. Windows Forms then
          /// keeps focus on the field until the value passes, and nothing is shown from here.
          /// </summary>
          public void cpoCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            // Windows Forms raises Validating as focus leaves this field for a control that causes
            // validation, so the check runs on tab-out or click-away, not on each keystroke.
            try
            {
              componCartorio.Validate(cpoCartorio.Text);
            }
            catch
            {
              // Unlike the button handlers, nothing is raised into Thread.Exception here, so the
              // thread's error number stays as Validate left it.
              e.Cancel = true;
            }
          }
          #endregion

          #region CONTRATO ADITIVADO
          public void cpoContratoAditivado_GotFocus(object sender, System.EventArgs e)
          {
            // Check box fields forward focus exactly as text fields do, with no value attached.
            componContratoAditivado.GotFocus(sender, e);
          }

          public void cpoContratoAditivado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // Check box fields pass Checked instead of Text, so the component receives a bool.
              componContratoAditivado.Validate(cpoContratoAditivado.Checked);
            }
            catch
            {
              // Cancelling on a check box keeps focus on the box until the component accepts the
              // chosen state.
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA DO CONTRATO
          public void cpoContratoData_GotFocus(object sender, System.EventArgs e)
          {
            componContratoData.GotFocus(sender, e);
          }

          /// <summary>
          /// A bare catch takes every exception type, so a failure inside Validate for any reason,
          /// not only a malformed date, blocks leaving the field.
          /// </summary>
          public void cpoContratoData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The date text goes to the component exactly as typed, so any parsing and range
              // rules are applied inside Validate.
              componContratoData.Validate(cpoContratoData.Text);
            }
            catch
            {
              // Focus stays on the contract date, and the typed text is left in the box, because
              // nothing here clears or resets it.
              e.Cancel = true;
            }
          }
          #endregion

          #region CONTRATO NUMERO
          public void cpoContratoNumero_GotFocus(object sender, System.EventArgs e)
          {
            componContratoNumero.GotFocus(sender, e);
          }

          public void cpoContratoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The contract number is passed as text, so leading zeros and separators reach the
              // component exactly as typed.
              componContratoNumero.Validate(cpoContratoNumero.Text);
            }
            catch
            {
              // Leaving with a rejected number is blocked, and the number remains in the box as
              // typed.
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA ANALISE
          /// <summary>
          /// Only the focus event is forwarded here. The date value reaches the component later, in
          /// the Validating handler.
          /// </summary>
          public void cpoDataAnalise_GotFocus(object sender, System.EventArgs e)
          {
            componDataAnalise.GotFocus(sender, e);
          }

          /// <summary>
          /// Running in Validating lets a throwing Validate veto the focus change, which a
          /// Validated handler could not do.
          /// </summary>
          public void cpoDataAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              componDataAnalise.Validate(cpoDataAnalise.Text);
            }
            catch
            {
              // Because e.Cancel is set, Windows Forms does not raise Validated for this field on
              // that attempt.
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA ANALISE DEFINITIVA
          public void cpoDataAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e)
          {
            componDataAnaliseDefinitiva.GotFocus(sender, e);
          }

          /// <summary>
          /// This date has its own component, separate from the plain analysis date, and this
          /// handler does not compare the two.
          /// </summary>
          public void cpoDataAnaliseDefinitiva_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              componDataAnaliseDefinitiva.Validate(cpoDataAnaliseDefinitiva.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA DA ASSINATURA
          public void cpoDataAssinatura_GotFocus(object sender, System.EventArgs e)
          {
            componDataAssinatura.GotFocus(sender, e);
          }

          public void cpoDataAssinatura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The text read here is the box's content at the moment focus leaves, including
              // anything typed since GotFocus.
              componDataAssinatura.Validate(cpoDataAssinatura.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA ASSINATURA FORMULARIO
          public void cpoDataAssinaturaFormulario_GotFocus(object sender, System.EventArgs e)
          {
            componDataAssinaturaFormulario.GotFocus(sender, e);
          }

          /// <summary>
          /// This date is paired on screen with the form signature time, but each is validated on
          /// its own, and neither handler reads the other field.
          /// </summary>
          public void cpoDataAssinaturaFormulario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              componDataAssinaturaFormulario.Validate(cpoDataAssinaturaFormulario.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA AUTORIZACAO ENVIO
          public void cpoDataAutorizacaoEnvio_GotFocus(object sender, System.EventArgs e)
          {
            componDataAutorizacaoEnvio.GotFocus(sender, e);
          }

          public void cpoDataAutorizacaoEnvio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              componDataAutorizacaoEnvio.Validate(cpoDataAutorizacaoEnvio.Text);
            }
            catch
            {
              // Exceptions unrelated to the date format also land in this bare catch, and each of
              // them cancels the same way.
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA CONFERENCIA
          public void cpoDataConferencia_GotFocus(object sender, System.EventArgs e)
          {
            componDataConferencia.GotFocus(sender, e);
          }

          public void cpoDataConferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // Each date field calls only its own component, so a rule enforced for the
              // conference date does not act on any other date through this handler.
              componDataConferencia.Validate(cpoDataConferencia.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA CONSULTA FINANCEIRA
          public void cpoDataConsultaFinanceira_GotFocus(object sender, System.EventArgs e)
          {
            componDataConsultaFinanceira.GotFocus(sender, e);
          }

          public void cpoDataConsultaFinanceira_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The financial inquiry date follows the same text-based validation as every other
              // date field in the form.
              componDataConsultaFinanceira.Validate(cpoDataConsultaFinanceira.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA DEBITO DO FGTS
          public void cpoDataDebitoFGTS_GotFocus(object sender, System.EventArgs e)
          {
            componDataDebitoFGTS.GotFocus(sender, e);
          }

          public void cpoDataDebitoFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The raw text is passed, so any trimming or reformatting of the date is up to the
              // component.
              componDataDebitoFGTS.Validate(cpoDataDebitoFGTS.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA EMISSAO CONTRATO BANCO
          public void cpoDataEmissaoContratoBanco_GotFocus(object sender, System.EventArgs e)
          {
            componDataEmissaoContratoBanco.GotFocus(sender, e);
          }

          public void cpoDataEmissaoContratoBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The bank contract issue date is validated only when focus leaves, so a half-typed
              // value is not checked while the user is still typing.
              componDataEmissaoContratoBanco.Validate(cpoDataEmissaoContratoBanco.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA ENTRADA CARTORIO
          public void cpoDataEntradaCartorio_GotFocus(object sender, System.EventArgs e)
          {
            componDataEntradaCartorio.GotFocus(sender, e);
          }

          public void cpoDataEntradaCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // A rejected entry date keeps focus here, and the user cannot tab to the next field
              // until Validate stops throwing.
              componDataEntradaCartorio.Validate(cpoDataEntradaCartorio.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA ENVIO CEHOP
          public void cpoDataEnvioCEHOP_GotFocus(object sender, System.EventArgs e)
          {
            componDataEnvioCEHOP.GotFocus(sender, e);
          }

          public void cpoDataEnvioCEHOP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The same pattern applies to the CEHOP send date: the text goes in, and an
              // exception becomes e.Cancel.
              componDataEnvioCEHOP.Validate(cpoDataEnvioCEHOP.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA ENVIO CONTRATO BANCO
          public void cpoDataEnvioContratoBanco_GotFocus(object sender, System.EventArgs e)
          {
            componDataEnvioContratoBanco.GotFocus(sender, e);
          }

          public void cpoDataEnvioContratoBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The exception object is not captured by the bare catch, so its message is lost at
              // this point.
              componDataEnvioContratoBanco.Validate(cpoDataEnvioContratoBanco.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA ENVIO CONTRATO CLIENTE
          public void cpoDataEnvioContratoCliente_GotFocus(object sender, System.EventArgs e)
          {
            componDataEnvioContratoCliente.GotFocus(sender, e);
          }

          public void cpoDataEnvioContratoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The client send date is validated independently of the bank send date above, each
              // by its own component.
              componDataEnvioContratoCliente.Validate(cpoDataEnvioContratoCliente.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA LIBERACAO CEHOP
          public void cpoDataLiberacaoCEHOP_GotFocus(object sender, System.EventArgs e)
          {
            componDataLiberacaoCEHOP.GotFocus(sender, e);
          }

          public void cpoDataLiberacaoCEHOP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The CEHOP release date is not checked here against the CEHOP send date, because
              // this handler reads only its own field.
              componDataLiberacaoCEHOP.Validate(cpoDataLiberacaoCEHOP.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA PAGAMENTO GUIA ITBI
          public void cpoDataPagamentoGuiaITBI_GotFocus(object sender, System.EventArgs e)
          {
            componDataPagamentoGuiaITBI.GotFocus(sender, e);
          }

          public void cpoDataPagamentoGuiaITBI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The ITBI payment date and the ITBI request date go to separate components with no
              // ordering check in this form.
              componDataPagamentoGuiaITBI.Validate(cpoDataPagamentoGuiaITBI.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA PAGAMENTO TAXAS CARTORIO
          public void cpoDataPagamentoTaxasCartorio_GotFocus(object sender, System.EventArgs e)
          {
            componDataPagamentoTaxasCartorio.GotFocus(sender, e);
          }

          public void cpoDataPagamentoTaxasCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The notary fees payment date is validated from text on focus loss, like the other
              // dates.
              componDataPagamentoTaxasCartorio.Validate(cpoDataPagamentoTaxasCartorio.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA PREVISTA ENTREGA CARTORIO
          public void cpoDataPrevistaEntregaCartorio_GotFocus(object sender, System.EventArgs e)
          {
            componDataPrevistaEntregaCartorio.GotFocus(sender, e);
          }

          public void cpoDataPrevistaEntregaCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // An expected delivery date is checked only by its component, and no comparison with
              // the current date happens in this handler.
              componDataPrevistaEntregaCartorio.Validate(cpoDataPrevistaEntregaCartorio.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA REGISTRO
          public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e)
          {
            // Focus on this field is forwarded as for any other field, even though Edit also
            // writes to the same component.
            componDataRegistro.GotFocus(sender, e);
          }

          public void cpoDataRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // Edit stamps this field with the current date. A date typed later replaces that
              // stamp through this handler.
              componDataRegistro.Validate(cpoDataRegistro.Text);
            }
            catch
            {
              // A rejected typed date keeps focus here, and this handler does not restore the date
              // stamped by Edit.
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA REGISTRO CONTRATO CARTOR
          public void cpoDataRegistroContratoCartor_GotFocus(object sender, System.EventArgs e)
          {
            componDataRegistroContratoCartor.GotFocus(sender, e);
          }

          public void cpoDataRegistroContratoCartor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // This notary contract registration date is separate from the DataRegistro field
              // that Edit stamps, and it is never filled automatically here.
              componDataRegistroContratoCartor.Validate(cpoDataRegistroContratoCartor.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA REGISTRO PORTAL CEF
          public void cpoDataRegistroPortalCEF_GotFocus(object sender, System.EventArgs e)
          {
            componDataRegistroPortalCEF.GotFocus(sender, e);
          }

          public void cpoDataRegistroPortalCEF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The CEF portal registration date is validated from its typed text, with failures
              // reported only by the retained focus.
              componDataRegistroPortalCEF.Validate(cpoDataRegistroPortalCEF.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA RENEGOCIACAO
          public void cpoDataRenegociacao_GotFocus(object sender, System.EventArgs e)
          {
            componDataRenegociacao.GotFocus(sender, e);
          }

          public void cpoDataRenegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The renegotiation date has its own component, and nothing here ties it to the
              // renegotiation check box below.
              componDataRenegociacao.Validate(cpoDataRenegociacao.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA RESSARCIMENTOS FGTS
          public void cpoDataRessarcimentosFGTS_GotFocus(object sender, System.EventArgs e)
          {
            componDataRessarcimentosFGTS.GotFocus(sender, e);
          }

          public void cpoDataRessarcimentosFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // A rejected FGTS refund date cancels the focus change exactly like the FGTS debit
              // date above.
              componDataRessarcimentosFGTS.Validate(cpoDataRessarcimentosFGTS.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA RETORNO PREFEITURA
          public void cpoDataRetornoPrefeitura_GotFocus(object sender, System.EventArgs e)
          {
            componDataRetornoPrefeitura.GotFocus(sender, e);
          }

          public void cpoDataRetornoPrefeitura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The city hall return date goes through the same text validation as every other
              // date field.
              componDataRetornoPrefeitura.Validate(cpoDataRetornoPrefeitura.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DATA SOLICITACAO GUIA ITBI
          public void cpoDataSolicitacaoGuiaITBI_GotFocus(object sender, System.EventArgs e)
          {
            componDataSolicitacaoGuiaITBI.GotFocus(sender, e);
          }

          public void cpoDataSolicitacaoGuiaITBI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The ITBI request date is validated without reference to the payment date field.
              componDataSolicitacaoGuiaITBI.Validate(cpoDataSolicitacaoGuiaITBI.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DEMANDA MINIMA
          public void cpoDemandaMinima_GotFocus(object sender, System.EventArgs e)
          {
            componDemandaMinima.GotFocus(sender, e);
          }

          public void cpoDemandaMinima_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // A check box has only two states, so the component receives either true or false.
              componDemandaMinima.Validate(cpoDemandaMinima.Checked);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DISTRATAR
          public void cpoDistratar_GotFocus(object sender, System.EventArgs e)
          {
            componDistratar.GotFocus(sender, e);
          }

          public void cpoDistratar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // Checked is read when focus leaves, so toggling the box several times sends only
              // its final state.
              componDistratar.Validate(cpoDistratar.Checked);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region DOCUMENTACAO CONFERIDA
          public void cpoDocumentacaoConferida_GotFocus(object sender, System.EventArgs e)
          {
            componDocumentacaoConferida.GotFocus(sender, e);
          }

          public void cpoDocumentacaoConferida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // This field passes its Text, unlike the check box fields around it that pass
              // Checked.
              componDocumentacaoConferida.Validate(cpoDocumentacaoConferida.Text);
            }
            catch
            {
              // A rejected value keeps focus on this field, the same as on the check box fields.
              e.Cancel = true;
            }
          }
          #endregion

          #region DOCUMENTACAO DISPONIVEL FGTS
          public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, System.EventArgs e)
          {
            componDocumentacaoDisponivelFGTS.GotFocus(sender, e);
          }

          public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The box's state, not any label text, is what the component validates.
              componDocumentacaoDisponivelFGTS.Validate(cpoDocumentacaoDisponivelFGTS.Checked);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region ENCAMINHAR NOVA ANALISE
          public void cpoEncaminharNovaAnalise_GotFocus(object sender, System.EventArgs e)
          {
            componEncaminharNovaAnalise.GotFocus(sender, e);
          }

          public void cpoEncaminharNovaAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // Only the checked state reaches the component, and no analysis is triggered from
              // this handler itself.
              componEncaminharNovaAnalise.Validate(cpoEncaminharNovaAnalise.Checked);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region HORA ASSINATURA FORMULARIO
          public void cpoHoraAssinaturaFormulario_GotFocus(object sender, System.EventArgs e)
          {
            componHoraAssinaturaFormulario.GotFocus(sender, e);
          }

          public void cpoHoraAssinaturaFormulario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The time text goes to the component exactly as typed. Unlike the registration
              // time, this field is not stamped by Edit.
              componHoraAssinaturaFormulario.Validate(cpoHoraAssinaturaFormulario.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region HORA REGISTRO
          public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e)
          {
            // Shares componHoraRegistro with the Edit button's time stamp.
            componHoraRegistro.GotFocus(sender, e);
          }

          public void cpoHoraRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // Edit stamps this field with the current time. A time typed later replaces that
              // stamp through this handler.
              componHoraRegistro.Validate(cpoHoraRegistro.Text);
            }
            catch
            {
              // A rejected typed time keeps focus, and the earlier stamp is not put back by this
              // handler.
              e.Cancel = true;
            }
          }
          #endregion

          #region INSERCAO RELATO
          public void cpoInsercaoRelato_GotFocus(object sender, System.EventArgs e)
          {
            componInsercaoRelato.GotFocus(sender, e);
          }

          public void cpoInsercaoRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The whole content of the field goes to the component as one string.
              componInsercaoRelato.Validate(cpoInsercaoRelato.Text);
            }
            catch
            {
              // If the report text is refused, the user stays in this field until Validate accepts
              // it.
              e.Cancel = true;
            }
          }
          #endregion

          #region NOME CLIENTE
          public void cpoNome_GotFocus(object sender, System.EventArgs e)
          {
            // The client name component is told about focus but receives no value until
            // validation.
            componNome.GotFocus(sender, e);
          }

          public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The client name is validated from its text like the other text fields. A failure
              // keeps focus here.
              componNome.Validate(cpoNome.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region NUMERO AR CLIENTE
          public void cpoNumeroARCliente_GotFocus(object sender, System.EventArgs e)
          {
            componNumeroARCliente.GotFocus(sender, e);
          }

          public void cpoNumeroARCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // Passed as text, like the other reference numbers in this form.
              componNumeroARCliente.Validate(cpoNumeroARCliente.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region NUMERO CONTRATO BANCO
          public void cpoNumeroContratoBanco_GotFocus(object sender, System.EventArgs e)
          {
            componNumeroContratoBanco.GotFocus(sender, e);
          }

          public void cpoNumeroContratoBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The bank contract number is passed as text, so leading zeros and separators reach
              // the component exactly as typed.
              componNumeroContratoBanco.Validate(cpoNumeroContratoBanco.Text);
            }
            catch
            {
              // Rejecting the bank contract number blocks focus from moving on, without any
              // message from this handler.
              e.Cancel = true;
            }
          }
          #endregion

          #region NUMERO PROTOCOLO BANCO
          public void cpoNumeroProtocoloBanco_GotFocus(object sender, System.EventArgs e)
          {
            componNumeroProtocoloBanco.GotFocus(sender, e);
          }

          public void cpoNumeroProtocoloBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The bank protocol number is passed as text, so leading zeros and separators reach
              // the component exactly as typed.
              componNumeroProtocoloBanco.Validate(cpoNumeroProtocoloBanco.Text);
            }
            catch
            {
              // Any exception type cancels here, because the catch has no filter.
              e.Cancel = true;
            }
          }
          #endregion

          #region NUMERO PROTOCOLO CARTORIO
          public void cpoNumeroProtocoloCartorio_GotFocus(object sender, System.EventArgs e)
          {
            componNumeroProtocoloCartorio.GotFocus(sender, e);
          }

          public void cpoNumeroProtocoloCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The notary protocol number is passed as text, so leading zeros and separators
              // reach the component exactly as typed.
              componNumeroProtocoloCartorio.Validate(cpoNumeroProtocoloCartorio.Text);
            }
            catch
            {
              // Like every Validating handler in this form, this one sets only e.Cancel on failure
              // and never touches Thread.Exception.
              e.Cancel = true;
            }
          }
          #endregion

          #region PASSIVEL RENEGOCIACAO
          public void cpoPassivelRenegociacao_GotFocus(object sender, System.EventArgs e)
          {
            componPassivelRenegociacao.GotFocus(sender, e);
          }

          public void cpoPassivelRenegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // This field passes its Text, unlike the check box fields around it that pass
              // Checked.
              componPassivelRenegociacao.Validate(cpoPassivelRenegociacao.Text);
            }
            catch
            {
              // A refused value keeps focus here, the same as for the check box fields beside it.
              e.Cancel = true;
            }
          }
          #endregion

          #region PROCESSO DIFERENCIADO
          public void cpoProcessoDiferenciado_GotFocus(object sender, System.EventArgs e)
          {
            componProcessoDiferenciado.GotFocus(sender, e);
          }

          public void cpoProcessoDiferenciado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The component gets the box's true or false state when focus leaves.
              componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion

          #region PROPOSTA
          public void cpoProposta_GotFocus(object sender, System.EventArgs e)
          {
            componProposta.GotFocus(sender, e);
          }

          public void cpoProposta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
          {
            try
            {
              // The proposal reaches its component from the typed text, checked only as focus
              // leaves the field.
              componProposta.Validate(cpoProposta.Text);
            }
            catch
            {
              e.Cancel = true;
            }
          }
          #endregion    

          #region RELATO PENDENCIA CARTORIO
          /// <summary>
          /// This is the only field here with a focus handler but no Validating handler.
          /// </summary>
          public void cpoRelatoPendenciaCartorio_GotFocus(object sender, System.EventArgs e)
          {
            // This field only forwards focus here. Its value is not validated by this form.
            componRelatoPendenciaCartorio.GotFocus(sender, e);
          }
          #endregion
        #endregion 
      #endregion 

    #endregion BRABEVEX CODE  
  }
}
