/*
 * Event handlers for the visit-scheduling stage of the sales-funnel form. Prepare tags the
 * activation values with the stage code and applies stage settings before handing everything to
 * componBrabevexFrm. The toolbar handlers call the entry form's Pre, main and Pos steps in order.
 * They share one error path that reads and writes the thread's exception state, raising a generic
 * error only when none is recorded yet. Saving is allowed only when there is a visit, a withdrawal
 * reason or a companion link, and editing re-stamps the registration time, date and responsible.
 * Field handlers forward focus and validation to their components, and the postal code, city and
 * birthplace fields also fill or suggest related fields when their value changes.
 */
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using System;
using System.Collections;
using System.ComponentModel;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAgendamentoVisita : FrmBrabevexDataEntry
    {
        /// <summary>
        /// activationInfo.CustomValue must be a non-null Hashtable, because the cast and indexer
        /// below fail otherwise. Its Fase entry is overwritten with "AV" before any other step
        /// reads it.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            ((Hashtable)activationInfo.CustomValue)["Fase"] = "AV";
            // These steps get activationInfo before componBrabevexFrm.Prepare does, so whatever they
            // set is in place when the entry form prepares.
            DesabilitarNovoDentroFormularioAgendamento(activationInfo);
            // The funnel prospecting field stays hidden on this stage.
            componProspeccaoFunil.Visible = (false);
            PesquisaSomenteUnidadeDisponiveis(activationInfo);
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        /// <summary>
        /// Forwards to the entry form, which reloads its own objects. This class keeps no copy of
        /// them.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }

        #region Property snippets
        /// <summary>
        /// Exposes componBrabevexFrm, the entry form that the toolbar handlers below drive.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get
            {
                return componBrabevexFrm;
            }
        }

        public new BrabevexThreadContext Thread
        {
            get
            {
                // Hides the base Thread property. The as-cast yields null when the base context is
                // not a BrabevexThreadContext, and every catch block here would then throw
                // NullReferenceException.
                return (base.Thread as BrabevexThreadContext);
            }
        }

        /// <summary>
        /// Returns the form's resources field for callers outside the class.
        /// </summary>
        public ResourceManager Resources
        {
            get
            {
                return resources;
            }
        }
        #endregion

        #region Event Snippets

        /// <summary>
        /// The button handlers from here to btnProspeccaoFunil_Click have empty bodies, so clicks
        /// on those buttons run no code of their own here.
        /// </summary>
        public void btnAtendente_Click(object sender, EventArgs e)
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
        public void btnProspeccaoFunil_Click(object sender, EventArgs e)
        {
        }
        public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The action depends on the current event. Anything other than DONE starts
                // filtering, while DONE recovers objects.
                if (this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DONE)
                {
                    // Each call path ends in the shared catch below if the entry form throws, so a
                    // failed filter or recovery shows an error and leaves the event unchanged by
                    // this method.
                    this.componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    this.componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (Exception exception)
            {
                // The exception is wrapped as the generic BrabevexCl 36 only when no error was
                // recorded yet. A more specific error raised earlier on the thread is kept and
                // shown as is. Every button handler here follows this pattern.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                bool cancel;
                // ClosePre produces the dialog result and the cancel flag. Close receives both,
                // and ClosePos runs after it.
                this.componBrabevexFrm.ClosePre(out result, out cancel);
                this.componBrabevexFrm.Close(result, cancel);
                this.componBrabevexFrm.ClosePos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        public void btnBrabevexDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The Pre, main and Pos steps run in order. An exception in one skips the later
                // ones and goes to the shared error display.
                this.componBrabevexFrm.DeleteObjectPre();
                this.componBrabevexFrm.DeleteObject();
                this.componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        public void btnBrabevexEdit_Click(object sender, EventArgs e)
        {
            try
            {
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
                
                // Once edit mode starts, registration time, date and responsible are overwritten
                // with current values through Validate, so each edit re-stamps the record. The
                // strings use the current culture's short formats. If any edit step throws, no
                // stamp is applied.
                componHoraRegistro.Validate(DateTime.Now.ToShortTimeString());
                componDataRegistro.Validate(DateTime.Now.ToShortDateString());
                // ObterResponsavel supplies the responsible value. Like the two stamps before it,
                // a value the component rejects throws into the catch, leaving any earlier stamps
                // in place.
                componResponsavelRegistro.Validate(ObterResponsavel());
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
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
        /// Creation runs in three steps like deletion. Unlike editing, no registration stamps are
        /// applied after it.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.componBrabevexFrm.CreateNewObjectPre();
                this.componBrabevexFrm.CreateNewObject();
                this.componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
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
        /// Saving needs at least one of three things: a non-cancelled row in the visits grid, a
        /// withdrawal reason above 0, or a companion link above 0. For example, a grid with three
        /// rows, two of them cancelled, counts 1 and passes even with no reason or link.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The count covers only visits-grid rows that are not cancelled. It is the first
                // of the three conditions combined below.
                int qtdAgendameto = Utilidades.ContarItensGridNaoCancelados(componDgAgendamentosVisitas);
                bool temAgendamento = qtdAgendameto > 0;
                // The reason and the link count only when the integer read from the field is above
                // zero. A zero or negative value gives false.
                bool temMotivo = Utilidades.ObterValorCampoInteiro(componMotivoDesistencia) > 0;
                bool temVinculo = Utilidades.ObterValorCampoInteiro(componVinculoAcompanhante) > 0;
                if (!temAgendamento && !temMotivo && !temVinculo)
                {
                    // The OfficeManager 6 error is raised before throwing, so the catch below
                    // finds Number non-zero and shows this message rather than the generic one.
                    Thread.Exception.Raise("OfficeManager", 6, "Informe ao menos um agendameto de visita.");
                    // The thrown message is the description just recorded. The catch then finds
                    // Number already set and shows that recorded error, not a new generic one.
                    throw new Exception (Thread.Exception.FullDescription);
                }

                // These run before SaveObjectPre. If either throws, the save sequence never starts
                // and nothing is sent to the server.
                VerificarPreenchimentoContatoTelefone();
                // Runs only when the contact phone check above passed, and before any save step,
                // so a throw here also leaves the record unsaved.
                RegistrarPossivelDesistencia();
                TELOSOBJECT_EVENT_TYPE resultSavePre;
                // The event type from SaveObjectPre must be handed to SaveObjectPos. The three
                // calls run in this order, and a throw in any one skips the rest.
                this.componBrabevexFrm.SaveObjectPre(out resultSavePre);
                this.componBrabevexFrm.SaveObjectOnServer();
                this.componBrabevexFrm.SaveObjectPos(resultSavePre);
            }
            catch (Exception exception)
            {                
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        public void btnBrabevexSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Search is a single call, and its errors take the same shared path as the other
                // buttons.
                this.componBrabevexFrm.SearchObject();
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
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
                TELOSOBJECT_EVENT_TYPE resultEvent;
                // Undo may change the event type passed by ref. UndoObjectEventPos therefore gets
                // the value as UndoObjectEvent left it, not the one from the Pre step.
                this.componBrabevexFrm.UndoObjectEventPre(out resultEvent);
                this.componBrabevexFrm.UndoObjectEvent(ref resultEvent);
                this.componBrabevexFrm.UndoObjectEventPos(resultEvent);
            }
            catch (Exception exception)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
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
            // Each GotFocus handler passes the event straight to its component.
            this.componAcompanhanteInteressado.GotFocus(sender, e);
        }
        /// <summary>
        /// Any exception from component validation cancels the Validating event, which keeps focus
        /// in the control. No error is shown from here. The plain field handlers below follow the
        /// same pattern.
        /// </summary>
        public void cpoAcompanhanteInteressado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componAcompanhanteInteressado.Validate(this.cpoAcompanhanteInteressado.Text);
            }
            catch
            {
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
                // Plain field: only componAtendente decides what is valid, and a rejection leaves
                // the typed text in the box with focus.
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
                // The typed text is passed as is, and any format check is left to componCNP.
                this.componCNP.Validate(this.cpoCNP.Text);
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
                // Contact date and time are validated separately, each by its own component.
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
                // Editing later overwrites this value with the current date through the same
                // Validate call, replacing whatever was typed here.
                this.componDataRegistro.Validate(this.cpoDataRegistro.Text);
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
                // The enterprise text goes to its component unchanged, and a rejection keeps focus
                // in the field.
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
                // Checkbox fields pass Checked rather than Text to their component.
                this.componEncaminhamento.Validate(this.cpoEncaminhamento.Checked);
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
        /// Clears the thread's error first so the Number check in the catch sees only errors from
        /// this validation. A leftover error from an earlier field would otherwise be shown instead
        /// of the generic one.
        /// </summary>
        public void cpoEnderecoCEP_Validating(object sender, CancelEventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                // The inner try exists only to record the typed text as the error before the outer
                // catch handles display and cleanup.
                try
                {
                    this.componEnderecoCEP.Validate(this.cpoEnderecoCEP.Text);
                }
                catch
                {
                    // Records an error that carries the typed text, then rethrows so the outer
                    // catch shows it. Because Number is then non-zero, the generic BrabevexCl 36
                    // error is not raised over it.
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoEnderecoCEP.Text);
                    throw;
                }

                // The address is filled only when the postal code actually changed. Leaving the
                // field with the same value does not overwrite address fields edited by hand.
                if (componEnderecoCEP.ValueChanged)
                {
                    PreencherCamposEndereco();
                }

            }
            catch (Exception exception)
            {
                // Resets WasShowed before showing, so a flag left by an earlier display does not
                // carry over to this error.
                Thread.Exception.WasShowed = false;
                // The generic error is raised here without the inner exception, unlike in the
                // toolbar handlers, which pass it along.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
                }
                this.Thread.Presentation.ShowException();
                // The postal code is cleared and the event cancelled, so focus stays in the field.
                // This happens when validation fails and also when PreencherCamposEndereco throws.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componEnderecoCEP);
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
        /// Same flow as the postal code field. It raises OfficeManager 1 on a bad value and
        /// suggests the state only when the value changed. On any failure it shows the error,
        /// clears the field and keeps focus.
        /// </summary>
        public void cpoEnderecoMunicipio_Validating(object sender, CancelEventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                try
                {
                    // A city the component rejects is recorded with the typed text, just as for
                    // the postal code.
                    this.componEnderecoMunicipio.Validate(this.cpoEnderecoMunicipio.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoEnderecoMunicipio.Text);
                    throw;
                }

                // SugerirEstadoEndereco runs only after the city validated. A throw from it also
                // lands in the outer catch, so a city that passed validation is still cleared.
                if (componEnderecoMunicipio.ValueChanged)
                    SugerirEstadoEndereco();
            }
            catch (Exception exception)
            {
                Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
                }
                this.Thread.Presentation.ShowException();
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
                // Editing later overwrites this value with the current time in the culture's short
                // format, replacing whatever was typed here.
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
                // The report text goes to its component as typed, with no extra processing here.
                this.componInsercaoRelato.Validate(this.cpoInsercaoRelato.Text);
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
                // This field feeds the save check: a value above zero lets the record be saved
                // without any visit in the grid.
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
        /// Same flow as the postal code field. A changed birthplace triggers SugerirPaisOrigem, and
        /// a failed one is cleared with focus kept in the field.
        /// </summary>
        public void cpoNaturalidade_Validating(object sender, CancelEventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                try
                {
                    // A birthplace the component rejects is recorded with the typed text and
                    // rethrown to the outer catch.
                    this.componNaturalidade.Validate(this.cpoNaturalidade.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, this.cpoNaturalidade.Text);
                    throw;
                }

                // SugerirPaisOrigem runs only for a changed, valid birthplace. A throw from it
                // still clears the birthplace and keeps focus there.
                if (componNaturalidade.ValueChanged)
                    SugerirPaisOrigem();
            }
            catch (Exception exception)
            {
                Thread.Exception.WasShowed = false;
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
                }
                this.Thread.Presentation.ShowException();
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componNaturalidade);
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
                // Check box field: the component receives Checked, a bool, as do the other two
                // Possui fields below.
                this.componPossuiContaBancaria.Validate(this.cpoPossuiContaBancaria.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoPossuiOutroImovel_GotFocus(object sender, EventArgs e)
        {
            this.componPossuiOutroImovel.GotFocus(sender, e);
        }
        public void cpoPossuiOutroImovel_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componPossuiOutroImovel.Validate(this.cpoPossuiOutroImovel.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, EventArgs e)
        {
            this.componPossuiOutrosFinanciamentos.GotFocus(sender, e);
        }
        public void cpoPossuiOutrosFinanciamentos_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componPossuiOutrosFinanciamentos.Validate(this.cpoPossuiOutrosFinanciamentos.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoProfissao_GotFocus(object sender, EventArgs e)
        {
            this.componProfissao.GotFocus(sender, e);
        }
        public void cpoProfissao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.componProfissao.Validate(this.cpoProfissao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoProspeccaoFunil_GotFocus(object sender, EventArgs e)
        {
            // Prepare hides the prospecting field, but its focus handler still forwards the event
            // like the others.
            this.componProspeccaoFunil.GotFocus(sender, e);
        }
        #endregion
    }
}
