/*
 * Connects the data-entry form's toolbar buttons and field events to the shared entry-form
 * component componBrabevexFrm and to one compon* object per field. Each working lifecycle button
 * runs its Pre, main and Pos steps in order, and some then reapply the magnifier-field handling,
 * stamp the record time and date, or send mail. Any exception is turned into a thread error and
 * shown. Field Validating handlers hand the control's text or checked state to the field component
 * and cancel the event if it throws. The CEP, municipality and birthplace fields also raise a
 * specific error, fill related fields when the value changes, and clear themselves on failure, all
 * through the shared Thread.Exception slot.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex.Event;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.CarteiraClientes.FunilVendas;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmSolicitacaoAnalise : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Sets "Fase" to "SA" in the activation data before anything else reads it. The unit
        /// search and componBrabevexFrm.Prepare both receive the same activationInfo, so they see this
        /// value. CustomValue must be a Hashtable: anything else throws InvalidCastException, and a
        /// null value throws NullReferenceException before the form is prepared.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            ((Hashtable)activationInfo.CustomValue)["Fase"] = "SA";

            // Runs before componBrabevexFrm.Prepare, with the "Fase" value already set, so its effect
            // is in place when the form component prepares.
            this.PesquisaSomenteUnidadeDisponiveis(activationInfo);

            // The container and returnedInfo arguments go to the form component unchanged; only
            // activationInfo has been altered, by the "Fase" entry set above.
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            // Runs after componBrabevexFrm.Prepare so the magnifier-field handling sees the prepared
            // form state.
            this.TratamentoCampoLupaDesabilitado();
        }

        /// <summary>
        /// Refreshing is left wholly to the form component; no field component or control in this
        /// class is touched directly.
        /// </summary>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Gives outside code the same componBrabevexFrm instance that every button handler in this
        /// class drives, so calls made through it act on this form's current object state.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }

        /// <summary>
        /// Hides the base Thread with a typed view. The as-cast yields null when the base thread is
        /// not a BrabevexThreadContext. Every catch block here dereferences Thread, so it would then
        /// throw NullReferenceException from inside the handler.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get
            {
                return base.Thread as BrabevexThreadContext;
            }
        }

        /// <summary>
        /// Returns the resources field itself, so callers share the form's ResourceManager instance
        /// rather than receiving a new one.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get
            {
                return this.resources;
            }
        }
        public void btnAtendente_Click(object sender, EventArgs e)
        {
        }

        public void btnCorrespondente_Click(object sender, EventArgs e)
        {
        }

        public void btnCorretor_Click(object sender, EventArgs e)
        {
        }

        public void btnEmpreendimento_Click(object sender, EventArgs e)
        {
        }

        public void btnEnderecoEstado_Click(object sender, EventArgs e)
        {
        }

        public void btnEnderecoMunicipio_Click(object sender, EventArgs e)
        {
        }

        public void btnNaturalidade_Click(object sender, EventArgs e)
        {
        }

        public void btnPaisOrigem_Click(object sender, EventArgs e)
        {
        }

        public void btnProfissao_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Branches on the form component's current event. While a new object is being created
        /// (CREATE_OBJECT) it calls AdRecoverObjects, and in every other state it calls
        /// AdPrepareFiltering. The catch holds the raise-then-show pattern that every working
        /// button handler below repeats.
        /// </summary>
        public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.CREATE_OBJECT)
                {
                    this.componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    // In the create state the advanced search recovers objects instead of
                    // preparing a filter, so the same button behaves differently during a create.
                    this.componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (Exception ex)
            {
                // Number is 0 only when nothing has raised a thread error yet. In that case the
                // raw exception is wrapped in the generic "BrabevexCl" error 36. Otherwise the more
                // specific error already raised is kept. ShowException runs in both cases.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                bool selectedRecord;
                // ClosePre decides the DialogResult and whether a record was selected, Close
                // receives both values unchanged, and ClosePos runs last. If ClosePre or Close
                // throws, the steps after it are skipped and the error goes to the catch below.
                this.componBrabevexFrm.ClosePre(out result, out selectedRecord);
                this.componBrabevexFrm.Close(result, selectedRecord);
                this.componBrabevexFrm.ClosePos();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Pre, delete and Pos run in this order. An exception in DeleteObjectPre means
                // DeleteObject is never called, and one in DeleteObject skips DeleteObjectPos.
                this.componBrabevexFrm.DeleteObjectPre();
                this.componBrabevexFrm.DeleteObject();
                this.componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }

        }

        /// <summary>
        /// After the component's three edit steps, the record time and date fields are set from the
        /// clock and the magnifier-field handling is reapplied, so both follow the form's new edit
        /// state. A throw in any edit step skips all three follow-up calls.
        /// </summary>
        public void btnBrabevexEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Pré-Edição
                this.componBrabevexFrm.EditObjectPre();

                // Edição
                this.componBrabevexFrm.EditObject();

                // Pós-Edição
                this.componBrabevexFrm.EditObjectPos();

                // The values go straight to the field components' Validate, not into the text
                // boxes, so cpoHoraRegistro_Validating and cpoDataRegistro_Validating are not
                // involved. ToShortTimeString and ToShortDateString format the current time and
                // date with the current culture's short patterns.
                componHoraRegistro.Validate(DateTime.Now.ToShortTimeString());
                componDataRegistro.Validate(DateTime.Now.ToShortDateString());
                // Called again here, as in Prepare and after New, so the magnifier fields match
                // the state the form is in after the edit steps.
                this.TratamentoCampoLupaDesabilitado();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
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

        /// <summary>
        /// Follows the same three-step order as edit. A throw at any step skips the remaining steps
        /// and the magnifier-field handling after them.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Pré-Criação
                this.componBrabevexFrm.CreateNewObjectPre();

                // Criação
                this.componBrabevexFrm.CreateNewObject();

                // Pós-Criação
                this.componBrabevexFrm.CreateNewObjectPos();
                // Reapplied only once the create steps have all returned, so the magnifier fields
                // reflect the newly created object's state.
                this.TratamentoCampoLupaDesabilitado();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexNext_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexPrevious_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Three form-level checks run before any component save step. An exception from any of
        /// them ends the save before SaveObjectPre, so nothing is sent to the server.
        /// RegistrarPossivelDesistencia runs only after both the phone contact check and the CPF
        /// check have returned without throwing.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, EventArgs e)
        {
            try
            {
                VerificarPreenchimentoContatoTelefone();
                VerificarPreenchimentoCPF();
                RegistrarPossivelDesistencia();

                // Pré-Salvamento
                TELOSOBJECT_EVENT_TYPE evento;
                // SaveObjectPre reports the event type of this save through evento, and the same
                // value is handed to SaveObjectPos after the server step.
                this.componBrabevexFrm.SaveObjectPre(out evento);

                // Salvamento no Servidor
                this.componBrabevexFrm.SaveObjectOnServer();

                // Pós-Salvamento
                this.componBrabevexFrm.SaveObjectPos(evento);
                // EnviarEmail runs only after SaveObjectPos returns. If it throws,
                // SaveObjectOnServer has already completed, and the catch still raises and shows
                // the error.
                this.EnviarEmail();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Searching is delegated entirely to the form component, and any failure goes
                // through the same raise-and-show pattern as the other buttons.
                this.componBrabevexFrm.SearchObject();
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexState_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexUndo_Click(object sender, EventArgs e)
        {
            try
            {
                // Pré-Ponto de Desfazer
                TELOSOBJECT_EVENT_TYPE evento;
                // UndoObjectEventPre supplies evento. UndoObjectEvent takes it by ref and may
                // replace it, and UndoObjectEventPos receives whatever value is left after that
                // call.
                this.componBrabevexFrm.UndoObjectEventPre(out evento);

                // Ponto de Desfazer
                this.componBrabevexFrm.UndoObjectEvent(ref evento);

                // Pós-Ponto de Desfazer
                this.componBrabevexFrm.UndoObjectEventPos(evento);
            }
            catch (Exception ex)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnUFOrgaoEmissor_Click(object sender, EventArgs e)
        {
        }

        public void btnUnidade_Click(object sender, EventArgs e)
        {
        }

        public void cpoAcompanhanteInteressado_GotFocus(object sender, EventArgs e)
        {
            // Each GotFocus handler passes the original sender and event args to its field
            // component and does nothing else.
            this.componAcompanhanteInteressado.GotFocus(sender, e);
        }

        /// <summary>
        /// The control's Text goes to the field component's Validate, and any exception is
        /// swallowed and turned into e.Cancel = true. In Windows Forms a cancelled Validating keeps
        /// focus on the control and suppresses Validated. Nothing is raised on Thread.Exception or
        /// shown from here, so the user gets no message from this handler itself.
        /// </summary>
        public void cpoAcompanhanteInteressado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text is passed as typed; any trimming, parsing or lookup is up to
                // componAcompanhanteInteressado.
                this.componAcompanhanteInteressado.Validate(this.cpoAcompanhanteInteressado.Text);
            }
            catch
            {
                // The catch has no type or variable, so every exception is caught and its message
                // is dropped.
                e.Cancel = true;
            }
        }

        public void cpoAtendente_GotFocus(object sender, EventArgs e)
        {
            this.componAtendente.GotFocus(sender, e);
        }

        public void cpoAtendente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componAtendente.Validate(this.cpoAtendente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCanal_GotFocus(object sender, EventArgs e)
        {
            this.componCanal.GotFocus(sender, e);
        }

        public void cpoCanal_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componCanal.Validate(this.cpoCanal.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCarteiraIdentidade_GotFocus(object sender, EventArgs e)
        {
            this.componCarteiraIdentidade.GotFocus(sender, e);
        }

        public void cpoCarteiraIdentidade_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componCarteiraIdentidade.Validate(this.cpoCarteiraIdentidade.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCNP_GotFocus(object sender, EventArgs e)
        {
            this.componCNP.GotFocus(sender, e);
        }

        public void cpoCNP_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componCNP.Validate(this.cpoCNP.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoConcorrenteVisitado_GotFocus(object sender, EventArgs e)
        {
            this.componConcorrenteVisitado.GotFocus(sender, e);
        }

        public void cpoConcorrenteVisitado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componConcorrenteVisitado.Validate(this.cpoConcorrenteVisitado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCorrespondente_GotFocus(object sender, EventArgs e)
        {
            this.componCorrespondente.GotFocus(sender, e);
        }

        public void cpoCorrespondente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componCorrespondente.Validate(this.cpoCorrespondente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCorretor_GotFocus(object sender, EventArgs e)
        {
            this.componCorretor.GotFocus(sender, e);
        }

        public void cpoCorretor_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componCorretor.Validate(this.cpoCorretor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataContatoAgendamento_GotFocus(object sender, EventArgs e)
        {
            this.componDataContatoAgendamento.GotFocus(sender, e);
        }

        public void cpoDataContatoAgendamento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataContatoAgendamento.Validate(this.cpoDataContatoAgendamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataEmissaoDocumento_GotFocus(object sender, EventArgs e)
        {
            this.componDataEmissaoDocumento.GotFocus(sender, e);
        }

        public void cpoDataEmissaoDocumento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataEmissaoDocumento.Validate(this.cpoDataEmissaoDocumento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataNascimento_GotFocus(object sender, EventArgs e)
        {
            this.componDataNascimento.GotFocus(sender, e);
        }

        public void cpoDataNascimento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDataNascimento.Validate(this.cpoDataNascimento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataRegistro_GotFocus(object sender, EventArgs e)
        {
            this.componDataRegistro.GotFocus(sender, e);
        }

        public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Edit also writes this component directly from the clock through
                // componDataRegistro.Validate, without passing through this handler.
                this.componDataRegistro.Validate(this.cpoDataRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDemonstrouInteresse_GotFocus(object sender, EventArgs e)
        {
            this.componDemonstrouInteresse.GotFocus(sender, e);
        }

        public void cpoDemonstrouInteresse_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Checkbox fields pass the bool Checked value rather than text to their
                // component's Validate.
                this.componDemonstrouInteresse.Validate(this.cpoDemonstrouInteresse.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDocumentosAnalisados_GotFocus(object sender, EventArgs e)
        {
            this.componDocumentosAnalisados.GotFocus(sender, e);
        }

        public void cpoDocumentosAnalisados_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componDocumentosAnalisados.Validate(this.cpoDocumentosAnalisados.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEmail_GotFocus(object sender, EventArgs e)
        {
            this.componEmail.GotFocus(sender, e);
        }

        public void cpoEmail_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEmail.Validate(this.cpoEmail.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEmailAlternativo_GotFocus(object sender, EventArgs e)
        {
            this.componEmailAlternativo.GotFocus(sender, e);
        }

        public void cpoEmailAlternativo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEmailAlternativo.Validate(this.cpoEmailAlternativo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEmpreendimento_GotFocus(object sender, EventArgs e)
        {
            this.componEmpreendimento.GotFocus(sender, e);
        }

        public void cpoEmpreendimento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEmpreendimento.Validate(this.cpoEmpreendimento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEncaminhamento_GotFocus(object sender, EventArgs e)
        {
            this.componEncaminhamento.GotFocus(sender, e);
        }

        public void cpoEncaminhamento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Like DemonstrouInteresse, this field passes its checkbox state rather than text.
                this.componEncaminhamento.Validate(this.cpoEncaminhamento.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoBairro_GotFocus(object sender, EventArgs e)
        {
            this.componEnderecoBairro.GotFocus(sender, e);
        }

        public void cpoEnderecoBairro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEnderecoBairro.Validate(this.cpoEnderecoBairro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoCEP_GotFocus(object sender, EventArgs e)
        {
            this.componEnderecoCEP.GotFocus(sender, e);
        }

        /// <summary>
        /// Unlike the plain handlers, this one reports failures to the user. A rejected CEP raises
        /// a specific error carrying the typed text, a changed CEP fills the address fields, and
        /// any failure clears the component and keeps focus. Example: typing a CEP that
        /// componEnderecoCEP rejects leads to Raise("OfficeManager", 1, text), a rethrow,
        /// ShowException with that error, LimparComponente, and then Cancel.
        /// </summary>
        public void cpoEnderecoCEP_Validating(object sender, CancelEventArgs e)
        {
            // Clearing first leaves Number at 0 unless this validation raises something, so the
            // check in the outer catch is not misled by an error left over from an earlier action.
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componEnderecoCEP.Validate(this.cpoEnderecoCEP.Text);
                }
                catch
                {
                    // Raises the specific error with the entered text and rethrows, so the outer
                    // catch finds an error already raised and keeps it instead of wrapping it in
                    // the generic one.
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoEnderecoCEP.Text);
                    throw;
                }

                // PreencherCamposEndereco runs only when the component reports a changed value, so
                // leaving the field with the same CEP does not refill the other address fields. If
                // the fill throws, the outer catch still clears the CEP component even though the
                // CEP itself passed validation.
                if (this.componEnderecoCEP.ValueChanged)
                {
                    this.PreencherCamposEndereco();
                }
            }
            catch(Exception ex)
            {
                // WasShowed is set to false before ShowException here, which the button handlers
                // do not do.
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    // Unlike the button handlers, this generic error is raised with the
                    // exception's message only, without the exception object itself.
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();
                // LimparComponente acts on the component rather than the text box and runs after
                // the error has been shown. e.Cancel then keeps focus on this field.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componEnderecoCEP);
                e.Cancel = true;
            }
        }

        public void cpoEnderecoComplemento_GotFocus(object sender, EventArgs e)
        {
            this.componEnderecoComplemento.GotFocus(sender, e);
        }

        public void cpoEnderecoComplemento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEnderecoComplemento.Validate(this.cpoEnderecoComplemento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoEstado_GotFocus(object sender, EventArgs e)
        {
            this.componEnderecoEstado.GotFocus(sender, e);
        }

        public void cpoEnderecoEstado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEnderecoEstado.Validate(this.cpoEnderecoEstado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoLogradouro_GotFocus(object sender, EventArgs e)
        {
            this.componEnderecoLogradouro.GotFocus(sender, e);
        }

        public void cpoEnderecoLogradouro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEnderecoLogradouro.Validate(this.cpoEnderecoLogradouro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoMunicipio_GotFocus(object sender, EventArgs e)
        {
            this.componEnderecoMunicipio.GotFocus(sender, e);
        }

        /// <summary>
        /// Follows the same flow as the CEP handler, with SugerirEstadoEndereco as the step taken
        /// when the value changes.
        /// </summary>
        public void cpoEnderecoMunicipio_Validating(object sender, CancelEventArgs e)
        {
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componEnderecoMunicipio.Validate(this.cpoEnderecoMunicipio.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoEnderecoMunicipio.Text);
                    throw;
                }

                if (this.componEnderecoMunicipio.ValueChanged)
                {
                    // Only a changed municipality triggers the state suggestion; validating the
                    // same value again leaves the state field untouched by this handler.
                    this.SugerirEstadoEndereco();
                }
            }
            catch(Exception ex)
            {
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();
                // As with the CEP, a failure inside SugerirEstadoEndereco also ends here and
                // clears the municipality component, not only a rejected municipality.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componEnderecoMunicipio);
                e.Cancel = true;
            }
        }

        public void cpoEnderecoNumero_GotFocus(object sender, EventArgs e)
        {
            this.componEnderecoNumero.GotFocus(sender, e);
        }

        public void cpoEnderecoNumero_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEnderecoNumero.Validate(this.cpoEnderecoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEstadoCivil_GotFocus(object sender, EventArgs e)
        {
            this.componEstadoCivil.GotFocus(sender, e);
        }

        public void cpoEstadoCivil_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componEstadoCivil.Validate(this.cpoEstadoCivil.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoHoraContatoAgendamento_GotFocus(object sender, EventArgs e)
        {
            this.componHoraContatoAgendamento.GotFocus(sender, e);
        }

        public void cpoHoraContatoAgendamento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componHoraContatoAgendamento.Validate(this.cpoHoraContatoAgendamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoHoraRegistro_GotFocus(object sender, EventArgs e)
        {
            this.componHoraRegistro.GotFocus(sender, e);
        }

        public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Edit also sets this component directly through componHoraRegistro.Validate with
                // the current short time, without this handler.
                this.componHoraRegistro.Validate(this.cpoHoraRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoInsercaoRelato_GotFocus(object sender, EventArgs e)
        {
            this.componInsercaoRelato.GotFocus(sender, e);
        }

        public void cpoInsercaoRelato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componInsercaoRelato.Validate(this.cpoInsercaoRelato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoLoja_GotFocus(object sender, EventArgs e)
        {
            this.componLoja.GotFocus(sender, e);
        }

        public void cpoLoja_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componLoja.Validate(this.cpoLoja.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMidia_GotFocus(object sender, EventArgs e)
        {
            this.componMidia.GotFocus(sender, e);
        }

        public void cpoMidia_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componMidia.Validate(this.cpoMidia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMoradiaAtual_GotFocus(object sender, EventArgs e)
        {
            this.componMoradiaAtual.GotFocus(sender, e);
        }

        public void cpoMoradiaAtual_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componMoradiaAtual.Validate(this.cpoMoradiaAtual.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMotivacaoAquisicao_GotFocus(object sender, EventArgs e)
        {
            this.componMotivacaoAquisicao.GotFocus(sender, e);
        }

        public void cpoMotivacaoAquisicao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componMotivacaoAquisicao.Validate(this.cpoMotivacaoAquisicao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMotivoDesistencia_GotFocus(object sender, EventArgs e)
        {
            this.componMotivoDesistencia.GotFocus(sender, e);
        }

        public void cpoMotivoDesistencia_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componMotivoDesistencia.Validate(this.cpoMotivoDesistencia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNaturalidade_GotFocus(object sender, EventArgs e)
        {
            this.componNaturalidade.GotFocus(sender, e);
        }

        /// <summary>
        /// Follows the same flow as the CEP and municipality handlers. A changed birthplace calls
        /// SugerirPaisOrigem, and a failure there clears this field just as a rejected value would.
        /// </summary>
        public void cpoNaturalidade_Validating(object sender, CancelEventArgs e)
        {
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    this.componNaturalidade.Validate(this.cpoNaturalidade.Text);
                }
                catch
                {
                    // The text sent with the error is cpoNaturalidade's raw text as typed, read
                    // after Validate has failed.
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoNaturalidade.Text);
                    throw;
                }

                if (this.componNaturalidade.ValueChanged)
                {
                    this.SugerirPaisOrigem();
                }
            }
            catch (Exception ex)
            {
                this.Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                this.Thread.Presentation.ShowException();
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componNaturalidade);
                e.Cancel = true;
            }
        }

        public void cpoNivelNegociacao_GotFocus(object sender, EventArgs e)
        {
            this.componNivelNegociacao.GotFocus(sender, e);
        }

        public void cpoNivelNegociacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componNivelNegociacao.Validate(this.cpoNivelNegociacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNome_GotFocus(object sender, EventArgs e)
        {
            this.componNome.GotFocus(sender, e);
        }

        public void cpoNome_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componNome.Validate(this.cpoNome.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNumero_GotFocus(object sender, EventArgs e)
        {
            this.componNumero.GotFocus(sender, e);
        }

        public void cpoNumero_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componNumero.Validate(this.cpoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoOrgaoEmissor_GotFocus(object sender, EventArgs e)
        {
            this.componOrgaoEmissor.GotFocus(sender, e);
        }

        public void cpoOrgaoEmissor_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componOrgaoEmissor.Validate(this.cpoOrgaoEmissor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoPaisOrigem_GotFocus(object sender, EventArgs e)
        {
            this.componPaisOrigem.GotFocus(sender, e);
        }

        public void cpoPaisOrigem_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componPaisOrigem.Validate(this.cpoPaisOrigem.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoPossuiContaBancaria_GotFocus(object sender, EventArgs e)
        {
            this.componPossuiContaBancaria.GotFocus(sender, e);
        }

        public void cpoPossuiContaBancaria_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Passes the checkbox state like the other two checkbox fields; a throw only
                // cancels validation and shows no message.
                this.componPossuiContaBancaria.Validate(this.cpoPossuiContaBancaria.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
    }
}
