/*
 * Connects the controls and toolbar of a WinForms data-entry form to the component objects that
 * hold its logic, so nearly every handler here forwards to the compon field whose suffix matches
 * the control's name. Prepare writes Fase = "AM" into the activation Hashtable and then passes
 * that same object to componBrabevexFrm, which every form-level action afterwards goes through.
 * Field focus events pass through unchanged. Field Validating events hand the control's Text, or
 * Checked for check boxes, to the component's Validate and cancel the event when that throws.
 * Toolbar actions run the form component's Pre, main and Pos steps in that order; an exception
 * stops the chain, is recorded in the thread context, and is shown to the user. Edit and Save add
 * local checks around those steps.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAgendamentoMinuta : FrmBrabevexDataEntry
    {
        #region Implementação de Eventos

        #region BrabevexPrepared

        /// <summary>
        /// CustomValue must already be a Hashtable: any other type makes the cast throw
        /// InvalidCastException, and null makes the indexer assignment throw
        /// NullReferenceException, in both cases before anything is prepared. The indexer set adds
        /// the "Fase" key or overwrites an existing value, so calling Prepare twice leaves a single
        /// "AM" entry.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            ((Hashtable)activationInfo.CustomValue)["Fase"] = "AM";

            // Runs with the already-tagged activationInfo and before componBrabevexFrm.Prepare. Keep
            // it ahead of the form's Prepare so the form starts from whatever state it leaves.
            DesabilitarNovoDentroFormularioAgendamento(activationInfo);
            
            // Receives the same activationInfo instance that was just modified, so the form
            // component can read "Fase" = "AM" from its CustomValue. The container and
            // returnedInfo arguments are passed on untouched.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        /// <summary>
        /// Only delegates to the form component. Nothing in this partial class caches object state,
        /// so nothing here needs refreshing alongside it.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }

        #endregion

        #region GotFocus

        /// <summary>
        /// Every GotFocus handler in this region has the same shape: it passes the original sender
        /// and EventArgs straight to the component of the same field, with no try/catch. An
        /// exception thrown by a component's GotFocus therefore escapes the event, unlike the
        /// toolbar handlers further down.
        /// </summary>
        public void cpoNome_GotFocus(object sender, EventArgs e)
        {
            componNome.GotFocus(sender, e);
        }

        public void cpoSituacao_GotFocus(object sender, EventArgs e)
        {
            componSituacao.GotFocus(sender, e);
        }

        public void cpoHoraRegistro_GotFocus(object sender, EventArgs e)
        {
            componHoraRegistro.GotFocus(sender, e);
        }

        public void cpoDataRegistro_GotFocus(object sender, EventArgs e)
        {
            componDataRegistro.GotFocus(sender, e);
        }

        public void cpoValorAvaliacao_GotFocus(object sender, EventArgs e)
        {
            componValorAvaliacao.GotFocus(sender, e);
        }

        public void cpoProspeccaoFunil_GotFocus(object sender, EventArgs e)
        {
            componProspeccaoFunil.GotFocus(sender, e);
        }

        public void cpoProposta_GotFocus(object sender, EventArgs e)
        {
            componProposta.GotFocus(sender, e);
        }

        public void cpoResponsavelAnalise_GotFocus(object sender, EventArgs e)
        {
            componResponsavelAnalise.GotFocus(sender, e);
        }

        public void cpoHoraAssinaturaFormulario_GotFocus(object sender, EventArgs e)
        {
            componHoraAssinaturaFormulario.GotFocus(sender, e);
        }

        public void cpoDataAssinaturaFormulario_GotFocus(object sender, EventArgs e)
        {
            componDataAssinaturaFormulario.GotFocus(sender, e);
        }

        public void cpoDataEnvioCEHOP_GotFocus(object sender, EventArgs e)
        {
            componDataEnvioCEHOP.GotFocus(sender, e);
        }

        public void cpoDataLiberacaoCEHOP_GotFocus(object sender, EventArgs e)
        {
            componDataLiberacaoCEHOP.GotFocus(sender, e);
        }

        public void cpoDataAnalise_GotFocus(object sender, EventArgs e)
        {
            componDataAnalise.GotFocus(sender, e);
        }

        public void cpoResponsavelAnaliseDefinitiva_GotFocus(object sender, EventArgs e)
        {
            componResponsavelAnaliseDefinitiva.GotFocus(sender, e);
        }

        public void cpoDataConsultaFinanceira_GotFocus(object sender, EventArgs e)
        {
            componDataConsultaFinanceira.GotFocus(sender, e);
        }

        public void cpoDataAnaliseDefinitiva_GotFocus(object sender, EventArgs e)
        {
            componDataAnaliseDefinitiva.GotFocus(sender, e);
        }

        public void cpoResponsavelConsultaFinanceira_GotFocus(object sender, EventArgs e)
        {
            componResponsavelConsultaFinanceira.GotFocus(sender, e);
        }

        public void cpoResultadoAnaliseDefinitiva_GotFocus(object sender, EventArgs e)
        {
            componResultadoAnaliseDefinitiva.GotFocus(sender, e);
        }

        public void cpoResultadoAnalise_GotFocus(object sender, EventArgs e)
        {
            componResultadoAnalise.GotFocus(sender, e);
        }

        public void cpoDataConferencia_GotFocus(object sender, EventArgs e)
        {
            componDataConferencia.GotFocus(sender, e);
        }

        public void cpoDataCertidaoMatricula_GotFocus(object sender, EventArgs e)
        {
            componDataCertidaoMatricula.GotFocus(sender, e);
        }

        public void cpoDataRegistroPortalCEF_GotFocus(object sender, EventArgs e)
        {
            componDataRegistroPortalCEF.GotFocus(sender, e);
        }

        public void cpoDataRessarcimentosFGTS_GotFocus(object sender, EventArgs e)
        {
            componDataRessarcimentosFGTS.GotFocus(sender, e);
        }

        public void cpoDataDebitoFGTS_GotFocus(object sender, EventArgs e)
        {
            componDataDebitoFGTS.GotFocus(sender, e);
        }

        /// <summary>
        /// Same forwarding shape as the other focus handlers. The component name matches the
        /// control suffix, so renaming a control means renaming both the handler and the component
        /// field.
        /// </summary>
        public void cpoResponsavelConferencia_GotFocus(object sender, EventArgs e)
        {
            componResponsavelConferencia.GotFocus(sender, e);
        }

        public void cpoPassivelRenegociacao_GotFocus(object sender, EventArgs e)
        {
            componPassivelRenegociacao.GotFocus(sender, e);
        }

        public void cpoResponsavelRenegociacao_GotFocus(object sender, EventArgs e)
        {
            componResponsavelRenegociacao.GotFocus(sender, e);
        }

        public void cpoDataRenegociacao_GotFocus(object sender, EventArgs e)
        {
            componDataRenegociacao.GotFocus(sender, e);
        }

        /// <summary>
        /// cpoDistratar is a check box, as its Validating handler reads Checked, but its focus
        /// handler forwards exactly like the text fields.
        /// </summary>
        public void cpoDistratar_GotFocus(object sender, EventArgs e)
        {
            componDistratar.GotFocus(sender, e);
        }

        public void cpoResponsavelLiberacaoAlcada_GotFocus(object sender, EventArgs e)
        {
            componResponsavelLiberacaoAlcada.GotFocus(sender, e);
        }

        public void cpoContratoNumero_GotFocus(object sender, EventArgs e)
        {
            componContratoNumero.GotFocus(sender, e);
        }

        public void cpoContratoAditivado_GotFocus(object sender, EventArgs e)
        {
            componContratoAditivado.GotFocus(sender, e);
        }
        /// <summary>
        /// Same pass-through pattern as the rest of this region.
        /// </summary>
        public void cpoInsercaoRelato_GotFocus(object sender, EventArgs e)
        {
            componInsercaoRelato.GotFocus(sender, e);
        }

        public void cpoSumarioRelato_GotFocus(object sender, EventArgs e)
        {
            componSumarioRelato.GotFocus(sender, e);
        }

        public void cpoContratoData_GotFocus(object sender, EventArgs e)
        {
            componContratoData.GotFocus(sender, e);
        }

        public void cpoDocumentacaoConferida_GotFocus(object sender, EventArgs e)
        {
            componDocumentacaoConferida.GotFocus(sender, e);
        }

        public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, EventArgs e)
        {
            componDocumentacaoDisponivelFGTS.GotFocus(sender, e);
        }

        public void cpoEncaminharNovaAnalise_GotFocus(object sender, EventArgs e)
        {
            componEncaminharNovaAnalise.GotFocus(sender, e);
        }

        public void cpoNumeroAPF_GotFocus(object sender, EventArgs e)
        {
            componNumeroAPF.GotFocus(sender, e);
        }

        public void cpoProcessoDiferenciado_GotFocus(object sender, EventArgs e)
        {
            componProcessoDiferenciado.GotFocus(sender, e);
        }

        public void cpoRendaClienteApurada_GotFocus(object sender, EventArgs e)
        {
            componRendaClienteApurada.GotFocus(sender, e);
        }

        public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, EventArgs e)
        {
            componRendaComprovadaCEFCliente.GotFocus(sender, e);
        }

        public void cpoResultadoConsultaFinanceira_GotFocus(object sender, EventArgs e)
        {
            componResultadoConsultaFinanceira.GotFocus(sender, e);
        }

        public void cpoSaldoFGTS_GotFocus(object sender, EventArgs e)
        {
            componSaldoFGTS.GotFocus(sender, e);
        }

        /// <summary>
        /// cpoUtilizaFGTS is another Checked-based field. Focus handling does not depend on the
        /// kind of control.
        /// </summary>
        public void cpoUtilizaFGTS_GotFocus(object sender, EventArgs e)
        {
            componUtilizaFGTS.GotFocus(sender, e);
        }

        #endregion

        /// <summary>
        /// Gives outside code access to the same componBrabevexFrm instance that Prepare and the
        /// toolbar handlers drive, so any state it changes is shared with this form.
        /// </summary>
        public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
        {
            get { return componBrabevexFrm; }
        }

        /// <summary>
        /// The `as` cast yields null when the base thread context is not a BrabevexThreadContext.
        /// Every catch block here dereferences Thread.Exception and Thread.Presentation.
        /// </summary>
        public BrabevexThreadContext Thread
        {
            get { return base.Thread as BrabevexThreadContext; }
        }

        /// <summary>
        /// Returns the form's resources field as it is, without loading or copying it.
        /// </summary>
        public ResourceManager Resources
        {
            get { return resources; }
        }

        public void btnResponsavelConsultaFinanceira_Click(object sender, System.EventArgs e)
        {
         
        }

        public void btnResponsavelConferencia_Click(object sender, System.EventArgs e)
        {
         
        }

        public void btnSituacao_Click(object sender, EventArgs e)
        {
        }

        public void btnResponsavelAnalise_Click(object sender, EventArgs e)
        {
        }

        public void btnProposta_Click(object sender, EventArgs e)
        {
        }

        public void btnProspeccaoFunil_Click(object sender, EventArgs e)
        {
        }

        public void btnResponsavelAnaliseDefinitiva_Click(object sender, EventArgs e)
        {
        }

        public void btnResponsavelLiberacaoAlcada_Click(object sender, EventArgs e)
        {
        }
        public void btnResponsavelRenegociacao_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validating handlers follow this pattern: the component validates the raw control value,
        /// and any exception sets e.Cancel. In WinForms, a cancelled Validating event keeps focus
        /// in the control and suppresses its Validated event. The bare catch swallows the exception
        /// itself, so no message is shown from here, and the user cannot tab away until the value
        /// passes.
        /// </summary>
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
        /// Passes the bool Checked value instead of Text. The fields handled this way are
        /// cpoDistratar, cpoContratoAditivado, cpoDocumentacaoDisponivelFGTS, cpoUtilizaFGTS,
        /// cpoEncaminharNovaAnalise and cpoProcessoDiferenciado, so each of those components'
        /// Validate takes a bool.
        /// </summary>
        public void cpoDistratar_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDistratar.Validate(cpoDistratar.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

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

        public void cpoNome_Validating(object sender, CancelEventArgs e)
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

        public void cpoSituacao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componSituacao.Validate(cpoSituacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Date and time fields send their text unparsed. Turning the text into a date is left to
        /// componDataRegistro.Validate, and a failure there is what cancels the event.
        /// </summary>
        public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataRegistro.Validate(cpoDataRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componHoraRegistro.Validate(cpoHoraRegistro.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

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
        /// Numeric fields also pass Text as typed, so any conversion and range check belongs to
        /// componRendaClienteApurada. An unparsable value keeps focus here.
        /// </summary>
        public void cpoRendaClienteApurada_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componRendaClienteApurada.Validate(cpoRendaClienteApurada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRendaComprovadaCEFCliente_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componRendaComprovadaCEFCliente.Validate(cpoRendaComprovadaCEFCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoSaldoFGTS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componSaldoFGTS.Validate(cpoSaldoFGTS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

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
        /// Even though its name resembles the check-box fields, cpoDocumentacaoConferida is
        /// validated through its Text.
        /// </summary>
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

        public void cpoContratoData_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componContratoData.Validate(cpoContratoData.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Like cpoDistratar, cpoContratoAditivado sends Checked rather than Text to its component.
        /// </summary>
        public void cpoContratoAditivado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componContratoAditivado.Validate(cpoContratoAditivado.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoContratoNumero_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componContratoNumero.Validate(cpoContratoNumero.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDocumentacaoDisponivelFGTS.Validate(cpoDocumentacaoDisponivelFGTS.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoUtilizaFGTS_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componUtilizaFGTS.Validate(cpoUtilizaFGTS.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoEncaminharNovaAnalise_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componEncaminharNovaAnalise.Validate(cpoEncaminharNovaAnalise.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoProcessoDiferenciado_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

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

        public void cpoSumarioRelato_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componSumarioRelato.Validate(cpoSumarioRelato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Last per-field validator. Like the others, it throws nothing outward, and e.Cancel is
        /// its only signal.
        /// </summary>
        public void cpoNumeroAPF_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componNumeroAPF.Validate(cpoNumeroAPF.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #region Implementação do Brabevex

        #region BrabevexClick

        /// <summary>
        /// ClosePre produces two values that Close uses: the DialogResult to hand back to the
        /// caller and whether the include command was clicked. ClosePos runs only if Close returns
        /// normally, because an exception jumps straight to the catch.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult returnToCaller;
                bool cmdIncludeClicked;

                // Both out variables are assigned only by this call. If it throws, neither Close
                // nor ClosePos runs.
                componBrabevexFrm.ClosePre(out returnToCaller, out cmdIncludeClicked);
                componBrabevexFrm.Close(returnToCaller, cmdIncludeClicked);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception except)
            {
                // Every action handler follows this pattern. An error already raised keeps its own
                // number and text. Anything else is recorded as BrabevexCl 36 with the exception
                // message and inner exception. The handler then shows the error and does not
                // rethrow, so the event never propagates out of the form.
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, except.Message, except);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Runs the three delete steps in order. If DeleteObjectPre throws, no delete is attempted
        /// and the error is shown.
        /// </summary>
        public void btnBrabevexDelete_Click(object sender, EventArgs e)
        {
            try
            {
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

        /// <summary>
        /// Local validation runs before any edit step, so if
        /// ValidarPreenchimentoDataCertidaoMatricula throws, the object never enters edit and the
        /// stamps below are not written.
        /// </summary>
        public void btnBrabevexEdit_Click(object sender, EventArgs e)
        {
            try
            {
                ValidarPreenchimentoDataCertidaoMatricula();
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
                // Once edit mode is set up, the record's time and date are stamped by passing the
                // current moment, as text, through each component's Validate. The text format
                // follows the current culture's short time and short date patterns. Each line
                // reads DateTime.Now separately. If the time stamp throws, the date stamp is
                // skipped and the catch shows the error.
                componHoraRegistro.Validate(DateTime.Now.ToShortTimeString());
                componDataRegistro.Validate(DateTime.Now.ToShortDateString());
            }
            catch (Exception exception)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Chooses between two advanced-search actions based on the form's current object event.
        /// READ_UPDATE leads to AdRecoverObjects, and any other event value leads to
        /// AdPrepareFiltering.
        /// </summary>
        public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the single value READ_UPDATE reaches the else branch. Adding new event
                // types sends them to AdPrepareFiltering unless this test changes.
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.READ_UPDATE)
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

        public void btnBrabevexFirst_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexLast_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexNext_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexPrevious_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexState_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The undo steps share one event value. Pre sets it, UndoObjectEvent may change it because
        /// it is passed by ref, and Pos receives whatever value it ends up with.
        /// </summary>
        public void btnBrabevexUndo_Click(object sender, EventArgs e)
        {
            try
            {
                TELOSOBJECT_EVENT_TYPE currentEvent;
                componBrabevexFrm.UndoObjectEventPre(out currentEvent);
                componBrabevexFrm.UndoObjectEvent(ref currentEvent);
                componBrabevexFrm.UndoObjectEventPos(currentEvent);
            }
            catch (Exception exception)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Runs the three create steps in order. A failure in any step skips the remaining ones and
        /// shows the error through the thread context.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, EventArgs e)
        {
            try
            {
                componBrabevexFrm.CreateNewObjectPre();
                componBrabevexFrm.CreateNewObject();
                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception exception)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Before any save step runs, the form requires at least one counted row in
        /// componDgAgendamentoMinuta.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, EventArgs e)
        {
            try
            {
                TELOSOBJECT_EVENT_TYPE currentEvent;

                // The count comes from ContarItensGridNaoCancelados over the grid component. For
                // example, a result of 0 makes the check below fail, and a result of 1 or more
                // lets the save proceed.
                int itensGridNaoCancelados = OfficeManager.ControleCl.Utilidades.ContarItensGridNaoCancelados(componDgAgendamentoMinuta);

                if (itensGridNaoCancelados < 1)
                {
                    // The specific error is raised before throwing. The catch below therefore sees
                    // a non-zero Thread.Exception.Number and shows this message instead of
                    // wrapping it as BrabevexCl 36.
                    Thread.Exception.Raise("OfficeManager", 06, "Informe ao menos um agendameto de minuta.");
                    // The thrown exception carries the already-raised FullDescription. Its only
                    // job is to jump into the catch, which finds the error number set and shows
                    // this message.
                    throw new Exception(Thread.Exception.FullDescription);
                }

                // SaveObjectPre gives the current event, and SaveObjectPos gets it back after the
                // server save. If SaveObjectOnServer throws, Pos is skipped and the error is
                // shown.
                componBrabevexFrm.SaveObjectPre(out currentEvent);
                componBrabevexFrm.SaveObjectOnServer();
                componBrabevexFrm.SaveObjectPos(currentEvent);
            }
            catch (Exception exception)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// A single-step action with no Pre or Pos hooks. It still uses the shared error handling,
        /// so a search failure is shown rather than thrown.
        /// </summary>
        public void btnBrabevexSearch_Click(object sender, EventArgs e)
        {
            try
            {
                componBrabevexFrm.SearchObject();
            }
            catch (Exception exception)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                Thread.Presentation.ShowException();
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
