#region Using Directives

using System;
using System.Resources;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Context;
using Brabevex.Event;


using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;


using Brabevex.Client.Context;


#endregion Using Directives

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    /// <summary>
    /// Description for BrabevexFormDataEntry: BrabevexFormDataEntry.
    /// </summary>
    public partial class FrmAssinaturaBanco : FrmBrabevexDataEntry
    {
        #region Interface Methodos

        /// <summary>
        /// Prepara brabevex components to execute.
        /// </summary>
        /// <param name="activationInfo">Activation informations from the caller form example: component descriptor to execute.</param>
        /// <param name="container">Container IBrabevexFormComponent where the form is instaciated.</param>
        /// <param name="returnedInfo">Return data from the child form to its caller form.</param>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // This runs before the component is prepared and gets the same activation info, so
            // whatever it makes available is already in place when Prepare runs. Keep the call
            // ahead of Prepare.
            DisponibilizarInformacaoFaseParaPesquisa(activationInfo);
            // All three arguments are passed on unchanged, and the form keeps none of them.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo); 
        }
        
        /// <summary>
        /// Refresh brabevex components and its related componentes data.
        /// </summary>
        public virtual void RefreshObjects()
        {
            // Refreshing is delegated entirely to the component.
            componBrabevexFrm.RefreshObjects();
        }

        #endregion Interface Methodos

        #region Easy access to Components

        /// <summary>
        /// This gives callers the entry-form component directly, so they can drive it without going
        /// through the button handlers.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get
            {
                return componBrabevexFrm;
            }
        }

        /// <summary>
        /// This hides the base Thread property behind the client-side context type. The `as` cast
        /// yields null when base.Thread is of another type. Every catch block in this form reads
        /// Thread.Exception and Thread.Presentation through this property, so they all depend on
        /// the context being a BrabevexThreadContext.
        /// </summary>
        public new Brabevex.Client.Context.BrabevexThreadContext Thread
        {
            get
            {
                return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
            }
        }

        /// <summary>
        /// This exposes the form's resource manager to code outside the form.
        /// </summary>
        public ResourceManager Resources
        {
            get
            {
                return resources;
            }
        }

        #endregion Easy access to Components

        #region Events Methods

        public void btnProposta_Click(object sender, System.EventArgs e)
        {
        }

        public void btnProspeccaoFunil_Click(object sender, System.EventArgs e)
        {
        }

        public void btnRepresentanteAssinatura_Click(object sender, System.EventArgs e)
        {
        }

        public void btnResponsavelAnalise_Click(object sender, System.EventArgs e)
        {
        }

        public void btnResponsavelAnaliseDefinitiva_Click(object sender, System.EventArgs e)
        {
        }

        public void btnResponsavelConferencia_Click(object sender, System.EventArgs e)
        {
        }

        public void btnResponsavelConsultaFinanceira_Click(object sender, System.EventArgs e)
        {
        }

        public void btnResponsavelLiberacaoAlcada_Click(object sender, System.EventArgs e)
        {
        }

        public void btnResponsavelRenegociacao_Click(object sender, System.EventArgs e)
        {
        }

        public void btnSituacao_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Executes manual search for objects
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // One button works in two steps. If the current event is anything other than a
                // search, the click only puts the form into filtering so criteria can be typed. If
                // a search is already in progress, the click fetches the objects that match those
                // criteria. Going from browsing to results therefore takes two clicks.
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_OBJECT_SEARCH)
                {
                    componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    componBrabevexFrm.AdRecoverObjects();   
                }
            }
            catch (Exception error)
            {
            	// Thread.Exception.Number is checked first so that an error already raised inside
            	// the component, with its own code and message, is not overwritten. Only when no
            	// error is pending is the caught exception raised here under the general client
            	// code, with the original exception kept as the inner error. Every button handler
            	// with a body in this form handles errors the same way.
            	if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                // This runs in both cases, so the user sees either the component's own pending
                // error or the one raised just above.
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Executes the implementation criteria for each situation of form closing.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            // Any exception from the three close steps is reported by the handler below, and the
            // form stays as it was when the failure happened.
            try
            {
                // ClosePre sets both values through out parameters, so they need no initial value
                // here.
                DialogResult dr;
                bool cancel;

                // ClosePre decides the dialog result and whether closing is cancelled. Close
                // consumes both values, so ClosePre must come first. ClosePos runs only after
                // Close returns, and an exception at any step stops the steps that follow.
                componBrabevexFrm.ClosePre(out  dr, out  cancel);
                componBrabevexFrm.Close(dr, cancel);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception error)
            {
            	if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Execute Delete Object current in the form
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
        {
            // Deletion is reported through the shared error handling if any step fails.
            try
            {
                // The pre, main and post steps run in this order. An exception in one skips the
                // rest, so a failed pre-step never reaches the delete and a failed delete never
                // runs the post-step.
                componBrabevexFrm.DeleteObjectPre();
                componBrabevexFrm.DeleteObject();
                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception error)
            {
            	if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Executes, if pertinent, the editing of the current objects.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Edit mode is entered in three steps. An exception in any of them skips the
                // remaining steps and the time stamps below.
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
                // Entering edit mode stamps the registration time and date from the local clock.
                // The values go through the field components' Validate, the same path typed input
                // takes, so the same rules apply to them. For example, at 2:05 PM under a culture
                // whose short time pattern is "HH:mm", the time field receives "14:05". These
                // lines run only after EditObjectPos returns, so if any edit step throws, both
                // fields stay as they were.
                componHoraRegistro.Validate(System.DateTime.Now.ToShortTimeString());
                // The short date text follows the current culture's pattern. The component
                // therefore receives whatever format the thread's culture produces, not a fixed
                // one.
                componDataRegistro.Validate(System.DateTime.Now.ToShortDateString());
            }
            catch (Exception error)
            {
            	if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Executes navigation to the first object on the list of objects.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Executes display descriptive information of the form in active use.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Executes navigation to the last object on the list of objects.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexLast_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Executes settings of the form to create a new object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexNew_Click(object sender, System.EventArgs e)
        {
            // These calls cast componBrabevexFrm to BrabevexDataForm. If the component is of another
            // type, the cast throws InvalidCastException, and the handler below reports it like
            // any other error.
            try
            {
                ((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPre();
                ((BrabevexDataForm)componBrabevexFrm).CreateNewObject();
                ((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPos();
            }
            catch (Exception error)
            {
            	if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Executes navigation to the next object on the list of objects.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexNext_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Executes navigation to the previous object on the list of objects.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Executes, if there is pertinence, if it is creating new or if editing the object to save information in the basis of data.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexSave_Click(object sender, System.EventArgs e)
        {
            // Saving runs in three steps, and only the middle one talks to the server.
            try
            {
                // SaveObjectPre sets this value through its out parameter.
                TELOSOBJECT_EVENT_TYPE previousEvent;
                // The event in progress is captured before the server save and handed to
                // SaveObjectPos. The post-step therefore works from the state that held before
                // saving, not whatever the form reports afterwards. If SaveObjectOnServer throws,
                // SaveObjectPos is skipped.
                componBrabevexFrm.SaveObjectPre(out previousEvent);
                componBrabevexFrm.SaveObjectOnServer();
                componBrabevexFrm.SaveObjectPos(previousEvent);
            }
            catch (Exception error)
            {
            	if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Executes, if there is pertinence, the search of objects in the data saved in the basis.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A plain search runs in a single call, unlike the two-click advanced search.
                componBrabevexFrm.SearchObject();
            }
            catch (Exception error)
            {
            	if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Executes informations about the form situation.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexState_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Executes the switching of the current object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
        {
            // Undo runs in three steps on the component cast to BrabevexDataForm. A failed cast or
            // step is reported by the handler below.
            try
            {
                // The pre-step fills this value. It is then passed by reference to
                // UndoObjectEvent, which may replace it. The post-step receives whatever value is
                // left after that call.
                TELOSOBJECT_EVENT_TYPE previousEvent;
                ((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPre(out previousEvent);
                ((BrabevexDataForm)componBrabevexFrm).UndoObjectEvent(ref previousEvent);
                ((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPos(previousEvent);
            }
            catch (Exception error)
            {
            	if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Controls respective cpoContratoAditivado object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoContratoAditivado_GotFocus(object sender, System.EventArgs e)
        {
            // Focus handling is left to the field component. Each GotFocus handler below forwards
            // the event the same way, with the original sender and arguments.
            componContratoAditivado.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoContratoAditivado object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoContratoAditivado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A check box passes its Checked state, and the text fields further down pass
                // their Text. The only response to an exception from Validate is setting e.Cancel;
                // this handler shows no message of its own.
                componContratoAditivado.Validate(cpoContratoAditivado.Checked);
            }
            catch
            {
                // In Windows Forms, setting Cancel keeps focus on the control and suppresses its
                // Validated event. The user cannot leave the field until Validate stops throwing.
                // Every Validating handler below follows this rule.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoContratoData object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoContratoData_GotFocus(object sender, System.EventArgs e)
        {
            componContratoData.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoContratoData object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoContratoData_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The form does no parsing of its own and sends the raw text to the component. Any
                // rejection leaves focus in this field.
                componContratoData.Validate(cpoContratoData.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoContratoNumero object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoContratoNumero_GotFocus(object sender, System.EventArgs e)
        {
            componContratoNumero.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoContratoNumero object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoContratoNumero_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The number is passed as typed, with no trimming or formatting by the form.
                componContratoNumero.Validate(cpoContratoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataAnalise object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataAnalise_GotFocus(object sender, System.EventArgs e)
        {
            componDataAnalise.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataAnalise object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataAnalise_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataAnalise.Validate(cpoDataAnalise.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataAnaliseDefinitiva object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e)
        {
            componDataAnaliseDefinitiva.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataAnaliseDefinitiva object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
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

        /// <summary>
        /// Controls respective cpoDataAssinatura object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataAssinatura_GotFocus(object sender, System.EventArgs e)
        {
            componDataAssinatura.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataAssinatura object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataAssinatura_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataAssinatura.Validate(cpoDataAssinatura.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataAssinaturaFormulario object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataAssinaturaFormulario_GotFocus(object sender, System.EventArgs e)
        {
            componDataAssinaturaFormulario.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataAssinaturaFormulario object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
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

        /// <summary>
        /// Controls respective cpoDataCertidaoMatricula object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataCertidaoMatricula_GotFocus(object sender, System.EventArgs e)
        {
            componDataCertidaoMatricula.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataCertidaoMatricula object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataCertidaoMatricula_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataCertidaoMatricula.Validate(cpoDataCertidaoMatricula.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataConferencia object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataConferencia_GotFocus(object sender, System.EventArgs e)
        {
            componDataConferencia.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataConferencia object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataConferencia_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataConferencia.Validate(cpoDataConferencia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataConsultaFinanceira object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataConsultaFinanceira_GotFocus(object sender, System.EventArgs e)
        {
            componDataConsultaFinanceira.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataConsultaFinanceira object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataConsultaFinanceira_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataConsultaFinanceira.Validate(cpoDataConsultaFinanceira.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataDebitoFGTS object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataDebitoFGTS_GotFocus(object sender, System.EventArgs e)
        {
            componDataDebitoFGTS.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataDebitoFGTS object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataDebitoFGTS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataDebitoFGTS.Validate(cpoDataDebitoFGTS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataEmissaoContratoBanco object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataEmissaoContratoBanco_GotFocus(object sender, System.EventArgs e)
        {
            componDataEmissaoContratoBanco.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataEmissaoContratoBanco object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataEmissaoContratoBanco_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataEmissaoContratoBanco.Validate(cpoDataEmissaoContratoBanco.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataEnvioCEHOP object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataEnvioCEHOP_GotFocus(object sender, System.EventArgs e)
        {
            componDataEnvioCEHOP.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataEnvioCEHOP object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataEnvioCEHOP_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataEnvioCEHOP.Validate(cpoDataEnvioCEHOP.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataLiberacaoCEHOP object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataLiberacaoCEHOP_GotFocus(object sender, System.EventArgs e)
        {
            componDataLiberacaoCEHOP.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataLiberacaoCEHOP object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataLiberacaoCEHOP_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataLiberacaoCEHOP.Validate(cpoDataLiberacaoCEHOP.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataRegistro object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e)
        {
            componDataRegistro.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataRegistro object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Edit also writes this field through the same component. A value typed here and
                // the value stamped on Edit pass through the same Validate.
                componDataRegistro.Validate(cpoDataRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataRegistroPortalCEF object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataRegistroPortalCEF_GotFocus(object sender, System.EventArgs e)
        {
            componDataRegistroPortalCEF.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataRegistroPortalCEF object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataRegistroPortalCEF_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataRegistroPortalCEF.Validate(cpoDataRegistroPortalCEF.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataRenegociacao object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataRenegociacao_GotFocus(object sender, System.EventArgs e)
        {
            componDataRenegociacao.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataRenegociacao object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataRenegociacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataRenegociacao.Validate(cpoDataRenegociacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDataRessarcimentosFGTS object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataRessarcimentosFGTS_GotFocus(object sender, System.EventArgs e)
        {
            componDataRessarcimentosFGTS.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDataRessarcimentosFGTS object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDataRessarcimentosFGTS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataRessarcimentosFGTS.Validate(cpoDataRessarcimentosFGTS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDemandaMinima object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDemandaMinima_GotFocus(object sender, System.EventArgs e)
        {
            componDemandaMinima.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDemandaMinima object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDemandaMinima_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // This is a yes/no field, so its Checked state is validated rather than any text.
                componDemandaMinima.Validate(cpoDemandaMinima.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDistratar object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDistratar_GotFocus(object sender, System.EventArgs e)
        {
            componDistratar.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDistratar object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDistratar_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // This is a yes/no field, so its Checked state is passed.
                componDistratar.Validate(cpoDistratar.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDocumentacaoConferida object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDocumentacaoConferida_GotFocus(object sender, System.EventArgs e)
        {
            componDocumentacaoConferida.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDocumentacaoConferida object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDocumentacaoConferida_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDocumentacaoConferida.Validate(cpoDocumentacaoConferida.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoDocumentacaoDisponivelFGTS object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, System.EventArgs e)
        {
            componDocumentacaoDisponivelFGTS.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoDocumentacaoDisponivelFGTS object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // This is a yes/no field, so its Checked state is passed.
                componDocumentacaoDisponivelFGTS.Validate(cpoDocumentacaoDisponivelFGTS.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoEncaminharNovaAnalise object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoEncaminharNovaAnalise_GotFocus(object sender, System.EventArgs e)
        {
            componEncaminharNovaAnalise.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoEncaminharNovaAnalise object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoEncaminharNovaAnalise_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // This is a yes/no field, so its Checked state is passed.
                componEncaminharNovaAnalise.Validate(cpoEncaminharNovaAnalise.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoHoraAssinaturaFormulario object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoHoraAssinaturaFormulario_GotFocus(object sender, System.EventArgs e)
        {
            componHoraAssinaturaFormulario.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoHoraAssinaturaFormulario object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoHoraAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componHoraAssinaturaFormulario.Validate(cpoHoraAssinaturaFormulario.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoHoraRegistro object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e)
        {
            componHoraRegistro.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoHoraRegistro object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Edit also stamps this field through the same component, so a typed time and the
                // stamped time pass the same Validate.
                componHoraRegistro.Validate(cpoHoraRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoInsercaoRelato object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoInsercaoRelato_GotFocus(object sender, System.EventArgs e)
        {
            componInsercaoRelato.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoInsercaoRelato object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoInsercaoRelato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componInsercaoRelato.Validate(cpoInsercaoRelato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoNome object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoNome_GotFocus(object sender, System.EventArgs e)
        {
            componNome.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoNome object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoNome_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text is passed unchanged. A rejection keeps focus in the field.
                componNome.Validate(cpoNome.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoNumeroAPF object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoNumeroAPF_GotFocus(object sender, System.EventArgs e)
        {
            componNumeroAPF.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoNumeroAPF object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoNumeroAPF_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The number is passed as typed, and the component alone decides whether it is
                // accepted.
                componNumeroAPF.Validate(cpoNumeroAPF.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoNumeroContratoBanco object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoNumeroContratoBanco_GotFocus(object sender, System.EventArgs e)
        {
            componNumeroContratoBanco.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoNumeroContratoBanco object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoNumeroContratoBanco_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The number is passed as typed. A rejection keeps focus here until the text is
                // accepted or corrected.
                componNumeroContratoBanco.Validate(cpoNumeroContratoBanco.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoPassivelRenegociacao object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoPassivelRenegociacao_GotFocus(object sender, System.EventArgs e)
        {
            componPassivelRenegociacao.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoPassivelRenegociacao object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoPassivelRenegociacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componPassivelRenegociacao.Validate(cpoPassivelRenegociacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoProcessoDiferenciado object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoProcessoDiferenciado_GotFocus(object sender, System.EventArgs e)
        {
            componProcessoDiferenciado.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoProcessoDiferenciado object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoProcessoDiferenciado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // This is a yes/no field, so its Checked state is passed.
                componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoProposta object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoProposta_GotFocus(object sender, System.EventArgs e)
        {
            componProposta.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoProposta object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoProposta_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componProposta.Validate(cpoProposta.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoProspeccaoFunil object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoProspeccaoFunil_GotFocus(object sender, System.EventArgs e)
        {
            componProspeccaoFunil.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoProspeccaoFunil object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoProspeccaoFunil_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componProspeccaoFunil.Validate(cpoProspeccaoFunil.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoRendaClienteApurada object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoRendaClienteApurada_GotFocus(object sender, System.EventArgs e)
        {
            componRendaClienteApurada.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoRendaClienteApurada object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoRendaClienteApurada_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The amount goes to the component as raw text, so any number formatting is
                // handled there, not in the form.
                componRendaClienteApurada.Validate(cpoRendaClienteApurada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoRendaComprovadaCEFCliente object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, System.EventArgs e)
        {
            componRendaComprovadaCEFCliente.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoRendaComprovadaCEFCliente object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoRendaComprovadaCEFCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The amount goes to the component as raw text, so any number formatting is
                // handled there.
                componRendaComprovadaCEFCliente.Validate(cpoRendaComprovadaCEFCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoRepresentanteAssinatura object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoRepresentanteAssinatura_GotFocus(object sender, System.EventArgs e)
        {
            componRepresentanteAssinatura.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoRepresentanteAssinatura object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoRepresentanteAssinatura_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componRepresentanteAssinatura.Validate(cpoRepresentanteAssinatura.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResponsavelAnalise object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelAnalise_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelAnalise.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResponsavelAnalise object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelAnalise_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResponsavelAnalise.Validate(cpoResponsavelAnalise.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResponsavelAnaliseDefinitiva object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelAnaliseDefinitiva.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResponsavelAnaliseDefinitiva object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResponsavelAnaliseDefinitiva.Validate(cpoResponsavelAnaliseDefinitiva.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResponsavelConferencia object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelConferencia_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelConferencia.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResponsavelConferencia object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelConferencia_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResponsavelConferencia.Validate(cpoResponsavelConferencia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResponsavelConsultaFinanceira object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelConsultaFinanceira_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelConsultaFinanceira.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResponsavelConsultaFinanceira object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelConsultaFinanceira_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResponsavelConsultaFinanceira.Validate(cpoResponsavelConsultaFinanceira.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResponsavelLiberacaoAlcada object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelLiberacaoAlcada_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelLiberacaoAlcada.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResponsavelLiberacaoAlcada object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelLiberacaoAlcada_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResponsavelLiberacaoAlcada.Validate(cpoResponsavelLiberacaoAlcada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResponsavelRenegociacao object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelRenegociacao_GotFocus(object sender, System.EventArgs e)
        {
            componResponsavelRenegociacao.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResponsavelRenegociacao object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResponsavelRenegociacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResponsavelRenegociacao.Validate(cpoResponsavelRenegociacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResultadoAnalise object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResultadoAnalise_GotFocus(object sender, System.EventArgs e)
        {
            componResultadoAnalise.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResultadoAnalise object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResultadoAnalise_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResultadoAnalise.Validate(cpoResultadoAnalise.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResultadoAnaliseDefinitiva object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResultadoAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e)
        {
            componResultadoAnaliseDefinitiva.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResultadoAnaliseDefinitiva object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResultadoAnaliseDefinitiva_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResultadoAnaliseDefinitiva.Validate(cpoResultadoAnaliseDefinitiva.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Controls respective cpoResultadoConsultaFinanceira object focus.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResultadoConsultaFinanceira_GotFocus(object sender, System.EventArgs e)
        {
            componResultadoConsultaFinanceira.GotFocus(sender, e);
        }

        /// <summary>
        /// Executes verification on the fields of respective cpoResultadoConsultaFinanceira object.
        /// </summary>
        /// <param name="sender">Object that generates the event.</param>
        /// <param name="e">Argument of the event.</param>
        public void cpoResultadoConsultaFinanceira_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componResultadoConsultaFinanceira.Validate(cpoResultadoConsultaFinanceira.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        
        #endregion Events Methods
    }
}
