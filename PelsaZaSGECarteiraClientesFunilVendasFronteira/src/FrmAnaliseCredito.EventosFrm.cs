/*
 * Code-behind for a credit-analysis data-entry form. Toolbar buttons forward to the shared entry
 * component componBrabevexFrm through Pre, action and Pos calls, and each field's focus and
 * validation events forward to that field's own component. Failures in button handlers go to the
 * thread's exception context and are shown through its presentation layer. Prepare must run before
 * the form is used, because it hooks the special-process checkbox and sets the initial state of
 * the invert-proponents and finish-new-analysis buttons. The postal code, municipality and
 * birthplace fields do more than plain validation: they fill or suggest related fields, and on
 * failure they show the error and clear the field.
 */
using System;
using System.ComponentModel;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Context;
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmAnaliseCredito : FrmBrabevexDataEntry
	{
		#region [Conversor de Depenência VB.NET (mantenha apenas o construtor dessa classe e as atribuições dos demais campos dos proprietários fora dele]

		/// <summary>
		/// Prepares the entry component with the activation, container and returned-info objects
		/// first. Only then does it attach the special-process checkbox handler and work out
		/// whether the invert-proponents and finish-new-analysis buttons are enabled or visible.
		/// The checkbox handler is attached here in code rather than in the designer wiring, so it
		/// is not active until Prepare has run.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            cpoProcessoDiferenciado.CheckedChanged += new EventHandler(cpoProcessoDiferenciado_CheckedChanged);
            TratarHabilitacaoBotaoInversaoProponentes();
            TratarHabilitacaoVisibilidadeBotaoFinalizarNovaAnalise();
		}
		/// <summary>
		/// Passes straight through to the entry component, which reloads the objects it is bound
		/// to; the form keeps no extra state of its own to refresh.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

        #endregion

        /// <summary>
        /// Exposes the entry component so code outside the form can drive the same Pre/action/Pos
        /// calls the toolbar buttons use.
        /// </summary>
        public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon { get { return componBrabevexFrm; } }
        /// <summary>
        /// Hides the base Thread with the Brabevex client context type. The 'as' cast gives null if
        /// the base thread is another type, and every catch block below dereferences this property,
        /// so it must be a BrabevexThreadContext.
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread { get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; } }
        /// <summary>
        /// Exposes the form's resource manager, for example so helpers can read localized strings
        /// without a reference to the private field.
        /// </summary>
        public System.Resources.ResourceManager Resources { get { return resources; } }

        #region Eventos do Formulario
        #region [Botões Iniciais e DropDownButtons]

        public void btnBrabevexFirst_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Closing is a three-step protocol. ClosePre produces the dialog result and a cancel flag,
        /// Close uses them and may stop the close if cancel is set, and ClosePos runs last. Close
        /// must receive exactly the values ClosePre produced, so the calls cannot be reordered.
        /// </summary>
        public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult result;
                bool cancel;
                componBrabevexFrm.ClosePre(out result, out cancel);
                componBrabevexFrm.Close(result, cancel);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception ex)
            {
                // A generic "BrabevexCl" 36 error wrapping the exception is raised only when no error
                // number is already set, so a more specific error raised deeper in the call keeps
                // its number. The same pattern repeats in every button handler below.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Creates a new record in three phases. If any phase throws, the later phases are skipped
        /// and the error is shown; nothing is rolled back here.
        /// </summary>
        public void btnBrabevexNew_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                componBrabevexFrm.CreateNewObjectPre();
                componBrabevexFrm.CreateNewObject();
                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// UndoObjectEventPre outputs the event type being undone. UndoObjectEvent takes it by ref,
        /// so it may replace the value, and UndoObjectEventPos receives whatever value is left
        /// after that call rather than the original one.
        /// </summary>
        public void btnBrabevexUndo_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                TELOSOBJECT_EVENT_TYPE tipoEvento;
                componBrabevexFrm.UndoObjectEventPre(out tipoEvento);
                componBrabevexFrm.UndoObjectEvent(ref tipoEvento);
                componBrabevexFrm.UndoObjectEventPos(tipoEvento);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Puts the record into edit mode and then stamps it. The registration time, registration
        /// date and analysis date get the current local time in the culture's short formats, and
        /// the analysis owner comes from ObterResponsavel. Each value goes through the field
        /// component's Validate, just like typed input, so it is checked and stored the same way.
        /// The owner and correspondent fields are disabled only after the values are written. If
        /// any step throws, the record stays in edit mode with whatever was filled so far, and the
        /// error is shown.
        /// </summary>
        public void btnBrabevexEdit_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
                //Preenche automaticamente os campos com dados do sistema
                componHoraRegistro.Validate(DateTime.Now.ToShortTimeString());
                componDataRegistro.Validate(DateTime.Now.ToShortDateString());
                componDataAnalise.Validate(DateTime.Now.ToShortDateString());
                componResponsavelAnalise.Validate(ObterResponsavel());
                // The owner is disabled after its Validate call, so the value set from
                // ObterResponsavel is already stored when the field becomes read-only.
                DesabilitarResponsavelAnalise();
                DesabilitarCamposCorrespondente();
                // Re-evaluated here because entering edit mode can change whether swapping
                // proponents is allowed; Prepare makes the same check at start-up.
                TratarHabilitacaoBotaoInversaoProponentes();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexDelete_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                componBrabevexFrm.DeleteObjectPre();
                componBrabevexFrm.DeleteObject();
                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexState_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The result of VerificarPreenchimentoContatoTelefone is not used, so it can only block
        /// saving by throwing, which lands in the catch below. VerificarSituacaoNovaAnalise
        /// returning false skips the save silently, with no message raised here. When saving goes
        /// ahead, SaveObjectPre produces the event type, the object is saved on the server, and
        /// SaveObjectPos receives that same event type.
        /// </summary>
        public void btnBrabevexSave_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                VerificarPreenchimentoContatoTelefone();
                if (VerificarSituacaoNovaAnalise())
                {
                    TELOSOBJECT_EVENT_TYPE tipoEvento;
                    componBrabevexFrm.SaveObjectPre(out tipoEvento);
                    componBrabevexFrm.SaveObjectOnServer();
                    componBrabevexFrm.SaveObjectPos(tipoEvento);
                }
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Runs a plain search through the entry component; any failure is reported with the same
        /// generic-error pattern as the other buttons.
        /// </summary>
        public void btnBrabevexSearch_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                componBrabevexFrm.SearchObject();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexLast_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexNext_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexPrevious_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The advanced search button does one of two things, depending on the component's current
        /// event. In any event other than EVENTTYPE_ENTRY_OBJECT it prepares the filter. While that
        /// event is current, it recovers the objects that match the filter.
        /// </summary>
        public void btnBrabevexAdSearch_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.EVENTTYPE_ENTRY_OBJECT)
                    componBrabevexFrm.AdPrepareFiltering();
                else
                    componBrabevexFrm.AdRecoverObjects();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnCorrespondente_Click(object sender, EventArgs e)
        {
        }

        public void btnAtendente_Click(object sender, EventArgs e)
        {
        }

        public void btnCorretor_Click(object sender, EventArgs e)
        {
        }

        public void btnEmpreendimento_Click(object sender, EventArgs e)
        {
        }

        public void btnPaisOrigem_Click(object sender, EventArgs e)
        {
        }

        public void btnEnderecoEstado_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delegates the whole finish-new-analysis flow. Unlike the toolbar handlers, there is no
        /// try/catch here, so any error handling must happen inside FinalizarNovaAnalise.
        /// </summary>
        public void btnFinalizarNovaAnalise_Click(object sender, EventArgs e)
        {
            FinalizarNovaAnalise();
        }

        /// <summary>
        /// Starts swapping the proponents. As with the finish button, no exception handling is
        /// wrapped around the call.
        /// </summary>
        public void btnInverterProponente_Click(object sender, EventArgs e)
        {
            IniciarProcessoInversaoProponente();
        }

        public void btnResponsavelAnalise_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region [Campos]
        #region [Drop Down Button]
        public void btnUnidade_Click(object sender, EventArgs e)
        {
        }

        public void btnProfissao_Click(object sender, EventArgs e)
        {
        }

        public void btnNaturalidade_Click(object sender, EventArgs e)
        {
        }

        public void btnUFOrgaoEmissor_Click(object sender, EventArgs e)
        {
        }

        public void btnEnderecoMunicipio_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region [Validações Campos]
        // Gera as validações dos campos
        public void cpoHoraRegistro_GotFocus(System.Object sender, System.EventArgs e)
        {
            // Every GotFocus handler below forwards the control's focus event unchanged to its
            // field component, which manages its own focus behaviour.
            componHoraRegistro.GotFocus(sender, e);
        }

        /// <summary>
        /// Every simple Validating handler follows this pattern: the control's text is passed to
        /// the field component's Validate, and any exception only sets e.Cancel. In WinForms that
        /// keeps focus in the control. The exception is swallowed here, so whatever message the
        /// user sees has to come from inside Validate.
        /// </summary>
        public void cpoHoraRegistro_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This field is also filled by the Edit button with
                // DateTime.Now.ToShortTimeString(), so Validate has to accept the current
                // culture's short time format as well as typed input.
                componHoraRegistro.Validate(cpoHoraRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataRegistro_GotFocus(System.Object sender, System.EventArgs e)
        {
            componDataRegistro.GotFocus(sender, e);
        }

        public void cpoDataRegistro_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Edit fills this field with ToShortDateString(), so values in the culture's short
                // date format must pass this validation.
                componDataRegistro.Validate(cpoDataRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataAnalise_GotFocus(System.Object sender, System.EventArgs e)
        {
            componDataAnalise.GotFocus(sender, e);
        }

        public void cpoDataAnalise_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Like the registration date, this field is auto-filled on Edit with the current
                // short date before the user can type in it.
                componDataAnalise.Validate(cpoDataAnalise.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoLoja_GotFocus(System.Object sender, System.EventArgs e)
        {
            componLoja.GotFocus(sender, e);
        }

        public void cpoLoja_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componLoja.Validate(cpoLoja.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoAtendente_GotFocus(System.Object sender, System.EventArgs e)
        {
            componAtendente.GotFocus(sender, e);
        }

        public void cpoAtendente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componAtendente.Validate(cpoAtendente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEncaminharNovaAnalise_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEncaminharNovaAnalise.GotFocus(sender, e);
        }

        public void cpoEncaminharNovaAnalise_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Checkbox fields pass the control's Checked state rather than its text; the same
                // catch-and-cancel rule applies.
                componEncaminharNovaAnalise.Validate(cpoEncaminharNovaAnalise.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoInsercaoRelato_GotFocus(System.Object sender, System.EventArgs e)
        {
            componInsercaoRelato.GotFocus(sender, e);
        }

        public void cpoInsercaoRelato_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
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

        public void cpoNome_GotFocus(System.Object sender, System.EventArgs e)
        {
            componNome.GotFocus(sender, e);
        }

        public void cpoNome_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNome.Validate(cpoNome.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNumero_GotFocus(System.Object sender, System.EventArgs e)
        {
            componNumero.GotFocus(sender, e);
        }

        public void cpoNumero_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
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

        public void cpoEmail_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEmail.GotFocus(sender, e);
        }

        public void cpoEmail_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componEmail.Validate(cpoEmail.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEmailAlternativo_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEmailAlternativo.GotFocus(sender, e);
        }

        public void cpoEmailAlternativo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componEmailAlternativo.Validate(cpoEmailAlternativo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoLogradouro_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEnderecoLogradouro.GotFocus(sender, e);
        }

        public void cpoEnderecoLogradouro_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componEnderecoLogradouro.Validate(cpoEnderecoLogradouro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoBairro_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEnderecoBairro.GotFocus(sender, e);
        }

        public void cpoEnderecoBairro_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componEnderecoBairro.Validate(cpoEnderecoBairro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoCEP_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEnderecoCEP.GotFocus(sender, e);
        }

        /// <summary>
        /// Clearing the thread's exception state first makes the Number == 0 check below reflect
        /// only this validation, not an earlier error still held in the context.
        /// </summary>
        public void cpoEnderecoCEP_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                try
                {
                    // If the component rejects the value, the inner catch raises OfficeManager
                    // error 1 with the typed text and rethrows. Because the error number is then
                    // non-zero, the outer catch shows that specific error instead of replacing it
                    // with the generic one.
                    componEnderecoCEP.Validate(cpoEnderecoCEP.Text);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", 1, cpoEnderecoCEP.Text);
                    throw;
                }

                // The address fields are filled only when the value actually changed. Leaving the
                // field with the same postal code does not overwrite address data the user has
                // edited.
                if (componEnderecoCEP.ValueChanged)
                {
                    PreencherCamposEndereco();
                }
            }
            catch (Exception ex)
            {
                // The shown flag is reset before ShowException, so the error raised in this
                // handler is presented even if an earlier one was marked as shown. Unlike the
                // button handlers, the generic error here is raised without the inner exception.
                // Errors thrown by PreencherCamposEndereco also land here, so a failure while
                // filling the address also clears the postal code and keeps focus in it.
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                Thread.Presentation.ShowException();
                // The field component is cleared before the event is cancelled, so the user
                // returns to an empty field rather than to the rejected value.
                Utilidades.LimparComponente(componEnderecoCEP);
                e.Cancel = true;
            }
        }

        public void cpoEnderecoNumero_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEnderecoNumero.GotFocus(sender, e);
        }

        public void cpoEnderecoNumero_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componEnderecoNumero.Validate(cpoEnderecoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoComplemento_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEnderecoComplemento.GotFocus(sender, e);
        }

        public void cpoEnderecoComplemento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componEnderecoComplemento.Validate(cpoEnderecoComplemento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEnderecoMunicipio_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEnderecoMunicipio.GotFocus(sender, e);
        }

        /// <summary>
        /// Same flow as the postal code field: clear the exception context, raise OfficeManager
        /// error 1 on a rejected value, and on success act only if the value changed.
        /// </summary>
        public void cpoEnderecoMunicipio_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                try
                {
                    componEnderecoMunicipio.Validate(cpoEnderecoMunicipio.Text);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", 1, cpoEnderecoMunicipio.Text);
                    throw;
                }

                if (componEnderecoMunicipio.ValueChanged)
                {
                    // A changed municipality leads to a suggested state. An exception from this
                    // suggestion is handled like a validation failure: the municipality is cleared
                    // and focus stays in it.
                    SugerirEstadoEndereco();
                }
            }
            catch (Exception ex)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                Thread.Presentation.ShowException();
                // Only the municipality component is cleared; a state suggested in an earlier,
                // successful validation is left as it is.
                Utilidades.LimparComponente(componEnderecoMunicipio);
                e.Cancel = true;
            }
        }

        public void cpoEnderecoEstado_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEnderecoEstado.GotFocus(sender, e);
        }

        public void cpoEnderecoEstado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The state field uses the simple pattern, so a state typed by hand is not checked
                // against the municipality here.
                componEnderecoEstado.Validate(cpoEnderecoEstado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataNascimento_GotFocus(System.Object sender, System.EventArgs e)
        {
            componDataNascimento.GotFocus(sender, e);
        }

        public void cpoDataNascimento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataNascimento.Validate(cpoDataNascimento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCNP_GotFocus(System.Object sender, System.EventArgs e)
        {
            componCNP.GotFocus(sender, e);
        }

        public void cpoCNP_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A rejected value only cancels the event; no error is raised into the thread
                // context by this handler.
                componCNP.Validate(cpoCNP.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCarteiraIdentidade_GotFocus(System.Object sender, System.EventArgs e)
        {
            componCarteiraIdentidade.GotFocus(sender, e);
        }

        public void cpoCarteiraIdentidade_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componCarteiraIdentidade.Validate(cpoCarteiraIdentidade.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoOrgaoEmissor_GotFocus(System.Object sender, System.EventArgs e)
        {
            componOrgaoEmissor.GotFocus(sender, e);
        }

        public void cpoOrgaoEmissor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componOrgaoEmissor.Validate(cpoOrgaoEmissor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataEmissaoDocumento_GotFocus(System.Object sender, System.EventArgs e)
        {
            componDataEmissaoDocumento.GotFocus(sender, e);
        }

        public void cpoDataEmissaoDocumento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataEmissaoDocumento.Validate(cpoDataEmissaoDocumento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDocumentosAnalisados_GotFocus(System.Object sender, System.EventArgs e)
        {
            componDocumentosAnalisados.GotFocus(sender, e);
        }

        public void cpoDocumentosAnalisados_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDocumentosAnalisados.Validate(cpoDocumentosAnalisados.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoConcorrenteVisitado_GotFocus(System.Object sender, System.EventArgs e)
        {
            componConcorrenteVisitado.GotFocus(sender, e);
        }

        public void cpoConcorrenteVisitado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componConcorrenteVisitado.Validate(cpoConcorrenteVisitado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCorretor_GotFocus(System.Object sender, System.EventArgs e)
        {
            componCorretor.GotFocus(sender, e);
        }

        public void cpoCorretor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componCorretor.Validate(cpoCorretor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCorrespondente_GotFocus(System.Object sender, System.EventArgs e)
        {
            componCorrespondente.GotFocus(sender, e);
        }

        public void cpoCorrespondente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componCorrespondente.Validate(cpoCorrespondente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEmpreendimento_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEmpreendimento.GotFocus(sender, e);
        }

        public void cpoEmpreendimento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componEmpreendimento.Validate(cpoEmpreendimento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCanal_GotFocus(System.Object sender, System.EventArgs e)
        {
            componCanal.GotFocus(sender, e);
        }

        public void cpoCanal_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componCanal.Validate(cpoCanal.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMidia_GotFocus(System.Object sender, System.EventArgs e)
        {
            componMidia.GotFocus(sender, e);
        }

        public void cpoMidia_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componMidia.Validate(cpoMidia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNivelNegociacao_GotFocus(System.Object sender, System.EventArgs e)
        {
            componNivelNegociacao.GotFocus(sender, e);
        }

        public void cpoNivelNegociacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNivelNegociacao.Validate(cpoNivelNegociacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoMoradiaAtual_GotFocus(System.Object sender, System.EventArgs e)
        {
            componMoradiaAtual.GotFocus(sender, e);
        }

        public void cpoMoradiaAtual_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componMoradiaAtual.Validate(cpoMoradiaAtual.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEstadoCivil_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEstadoCivil.GotFocus(sender, e);
        }

        public void cpoEstadoCivil_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componEstadoCivil.Validate(cpoEstadoCivil.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoNaturalidade_GotFocus(System.Object sender, System.EventArgs e)
        {
            componNaturalidade.GotFocus(sender, e);
        }

        /// <summary>
        /// Same validate-then-suggest flow as the municipality field, with the exception context
        /// cleared first so the generic-error check sees only this validation.
        /// </summary>
        public void cpoNaturalidade_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Thread.Exception.Clear();
            try
            {
                try
                {
                    componNaturalidade.Validate(cpoNaturalidade.Text);
                }
                catch
                {
                    Thread.Exception.Raise("OfficeManager", 1, cpoNaturalidade.Text);
                    throw;
                }

                if (componNaturalidade.ValueChanged)
                {
                    // A changed birthplace leads to a suggested country of origin. A failure in
                    // the suggestion clears the birthplace and keeps focus in it.
                    SugerirPaisOrigem();
                }
            }
            catch (Exception ex)
            {
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                Thread.Presentation.ShowException();
                Utilidades.LimparComponente(componNaturalidade);
                e.Cancel = true;
            }
        }

        public void cpoMotivacaoAquisicao_GotFocus(System.Object sender, System.EventArgs e)
        {
            componMotivacaoAquisicao.GotFocus(sender, e);
        }

        public void cpoMotivacaoAquisicao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componMotivacaoAquisicao.Validate(cpoMotivacaoAquisicao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDemonstrouInteresse_GotFocus(System.Object sender, System.EventArgs e)
        {
            componDemonstrouInteresse.GotFocus(sender, e);
        }

        public void cpoDemonstrouInteresse_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Another checkbox field: the boolean Checked value is validated, not text.
                componDemonstrouInteresse.Validate(cpoDemonstrouInteresse.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDataContatoAgendamento_GotFocus(System.Object sender, System.EventArgs e)
        {
            componDataContatoAgendamento.GotFocus(sender, e);
        }

        public void cpoDataContatoAgendamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataContatoAgendamento.Validate(cpoDataContatoAgendamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoHoraContatoAgendamento_GotFocus(System.Object sender, System.EventArgs e)
        {
            componHoraContatoAgendamento.GotFocus(sender, e);
        }

        public void cpoHoraContatoAgendamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componHoraContatoAgendamento.Validate(cpoHoraContatoAgendamento.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEncaminhamento_GotFocus(System.Object sender, System.EventArgs e)
        {
            componEncaminhamento.GotFocus(sender, e);
        }

        public void cpoEncaminhamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Checkbox field validated by its Checked state; a rejection cancels the event the
                // same way as the text fields.
                componEncaminhamento.Validate(cpoEncaminhamento.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoAcompanhanteInteressado_GotFocus(System.Object sender, System.EventArgs e)
        {
            componAcompanhanteInteressado.GotFocus(sender, e);
        }

        public void cpoAcompanhanteInteressado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The last field uses the simple pattern: a rejected value cancels the event and
                // keeps focus, and no error is raised or shown by this handler.
                componAcompanhanteInteressado.Validate(cpoAcompanhanteInteressado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
