/*
 * Routes the focus and validation events of the form's input fields to one matching compon object
 * per field. Each cpo field has a GotFocus handler that hands the event on unchanged and a
 * Validating handler that passes the field's current value to that object's Validate. Text-style
 * fields pass their Text string and check boxes pass their Checked flag. An exception from
 * Validate is caught and only becomes e.Cancel = true, which in Windows Forms keeps focus on the
 * field rather than letting the user move on; the exception is neither shown nor rethrown here.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmConsultaHistoricoInteressados : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Passes the original sender and arguments, so the paired component sees exactly which
        /// control gained focus.
        /// </summary>
        public void cpoDataPrevisaoEntregaEmpreendiment_GotFocus(object sender, EventArgs e)
        {
            componDataPrevisaoEntregaEmpreendiment.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the raw Text string; nothing is trimmed or parsed here, so empty text reaches
        /// Validate as it is.
        /// </summary>
        public void cpoDataPrevisaoEntregaEmpreendiment_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataPrevisaoEntregaEmpreendiment.Validate(cpoDataPrevisaoEntregaEmpreendiment.Text); }
            catch { e.Cancel = true; }
        }
        /// <summary>
        /// Does no work of its own beyond handing the focus event to
        /// componDataPrevistaEntregaCartorio.
        /// </summary>
        public void cpoDataPrevistaEntregaCartorio_GotFocus(object sender, EventArgs e)
        {
            componDataPrevistaEntregaCartorio.GotFocus(sender, e);
        }
        /// <summary>
        /// An exception of any type from Validate cancels the event and keeps focus on this field
        /// until Validate stops throwing.
        /// </summary>
        public void cpoDataPrevistaEntregaCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataPrevistaEntregaCartorio.Validate(cpoDataPrevistaEntregaCartorio.Text); }
            catch { e.Cancel = true; }
        }
        /// <summary>
        /// The handler keeps no state between calls, so each focus event is forwarded on its own.
        /// </summary>
        public void cpoDataRegistro_GotFocus(object sender, EventArgs e)
        {
            componDataRegistro.GotFocus(sender, e);
        }
        /// <summary>
        /// Validation reads the value at the moment focus tries to leave, so text edited after an
        /// earlier failed attempt is checked again.
        /// </summary>
        public void cpoDataRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataRegistro.Validate(cpoDataRegistro.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoDataRegistroContratoCartor_GotFocus(object sender, EventArgs e)
        {
            componDataRegistroContratoCartor.GotFocus(sender, e);
        }
        /// <summary>
        /// The catch has no exception variable, so the reason for a failure is dropped here and
        /// only the cancel flag reaches Windows Forms.
        /// </summary>
        public void cpoDataRegistroContratoCartor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataRegistroContratoCartor.Validate(cpoDataRegistroContratoCartor.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoDataRegistroPortalCEF_GotFocus(object sender, EventArgs e)
        {
            componDataRegistroPortalCEF.GotFocus(sender, e);
        }
        /// <summary>
        /// Validating fires only when focus moves to a control whose CausesValidation is true, so
        /// this check is skipped when the target control opts out.
        /// </summary>
        public void cpoDataRegistroPortalCEF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataRegistroPortalCEF.Validate(cpoDataRegistroPortalCEF.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoDataRenegociacao_GotFocus(object sender, EventArgs e)
        {
            componDataRenegociacao.GotFocus(sender, e);
        }
        /// <summary>
        /// e.Cancel stays false when Validate returns normally; only a thrown exception stops focus
        /// from leaving the field.
        /// </summary>
        public void cpoDataRenegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataRenegociacao.Validate(cpoDataRenegociacao.Text); }
            catch { e.Cancel = true; }
        }
        /// <summary>
        /// Focus arrival is only reported to the component here; no value is read until Validating.
        /// </summary>
        public void cpoDataRessarcimentosFGTS_GotFocus(object sender, EventArgs e)
        {
            componDataRessarcimentosFGTS.GotFocus(sender, e);
        }
        /// <summary>
        /// Reads Text from cpoDataRessarcimentosFGTS itself rather than from sender, so it checks
        /// this field whichever control raised the event.
        /// </summary>
        public void cpoDataRessarcimentosFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataRessarcimentosFGTS.Validate(cpoDataRessarcimentosFGTS.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoDataRetornoPrefeitura_GotFocus(object sender, EventArgs e)
        {
            componDataRetornoPrefeitura.GotFocus(sender, e);
        }
        /// <summary>
        /// The user cannot leave cpoDataRetornoPrefeitura while Validate throws, because the
        /// cancelled event holds focus.
        /// </summary>
        public void cpoDataRetornoPrefeitura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataRetornoPrefeitura.Validate(cpoDataRetornoPrefeitura.Text); }
            catch { e.Cancel = true; }
        }
        /// <summary>
        /// The sender is passed through untouched, so the component gets the control object itself,
        /// not a copy of its value.
        /// </summary>
        public void cpoDataSolicitacaoGuiaITBI_GotFocus(object sender, EventArgs e)
        {
            componDataSolicitacaoGuiaITBI.GotFocus(sender, e);
        }
        /// <summary>
        /// The full Text string goes to Validate; an empty field is passed as it is and is rejected
        /// only if Validate throws.
        /// </summary>
        public void cpoDataSolicitacaoGuiaITBI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataSolicitacaoGuiaITBI.Validate(cpoDataSolicitacaoGuiaITBI.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoDataTermoConfissaoDivida_GotFocus(object sender, EventArgs e)
        {
            componDataTermoConfissaoDivida.GotFocus(sender, e);
        }
        /// <summary>
        /// Catching every exception means that even a failure unrelated to the value, raised inside
        /// Validate, still blocks leaving the field.
        /// </summary>
        public void cpoDataTermoConfissaoDivida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataTermoConfissaoDivida.Validate(cpoDataTermoConfissaoDivida.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoDataTransferenciaIPTU_GotFocus(object sender, EventArgs e)
        {
            componDataTransferenciaIPTU.GotFocus(sender, e);
        }
        /// <summary>
        /// The check runs before the Validated event; cancelling here keeps Validated from firing
        /// for this field.
        /// </summary>
        public void cpoDataTransferenciaIPTU_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataTransferenciaIPTU.Validate(cpoDataTransferenciaIPTU.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoDataTransferenciaTaxaCondom_GotFocus(object sender, EventArgs e)
        {
            componDataTransferenciaTaxaCondom.GotFocus(sender, e);
        }
        /// <summary>
        /// Same Text-to-Validate path as the other text fields; the handler's outcome depends only
        /// on whether Validate throws.
        /// </summary>
        public void cpoDataTransferenciaTaxaCondom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDataTransferenciaTaxaCondom.Validate(cpoDataTransferenciaTaxaCondom.Text); }
            catch { e.Cancel = true; }
        }
        /// <summary>
        /// Forwards focus for the check box that is validated through its Checked flag below.
        /// </summary>
        public void cpoDemandaMinima_GotFocus(object sender, EventArgs e)
        {
            componDemandaMinima.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes Checked, a bool, instead of Text, so Validate here receives true or false rather
        /// than the caption string.
        /// </summary>
        public void cpoDemandaMinima_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDemandaMinima.Validate(cpoDemandaMinima.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoDemonstrouInteresse_GotFocus(object sender, EventArgs e)
        {
            componDemonstrouInteresse.GotFocus(sender, e);
        }
        /// <summary>
        /// For a check box both states are passed as they are; whether false is acceptable is
        /// decided only by whether Validate throws.
        /// </summary>
        public void cpoDemonstrouInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDemonstrouInteresse.Validate(cpoDemonstrouInteresse.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoDistratar_GotFocus(object sender, EventArgs e)
        {
            componDistratar.GotFocus(sender, e);
        }
        /// <summary>
        /// A throw from Validate keeps focus on the cpoDistratar check box, so the user cannot tab
        /// away until it is resolved.
        /// </summary>
        public void cpoDistratar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDistratar.Validate(cpoDistratar.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoDocumentacaoConferida_GotFocus(object sender, EventArgs e)
        {
            componDocumentacaoConferida.GotFocus(sender, e);
        }
        /// <summary>
        /// This field passes Text, not Checked, so componDocumentacaoConferida receives a string
        /// like the text fields do.
        /// </summary>
        public void cpoDocumentacaoConferida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDocumentacaoConferida.Validate(cpoDocumentacaoConferida.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, EventArgs e)
        {
            componDocumentacaoDisponivelFGTS.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Checked bool of cpoDocumentacaoDisponivelFGTS to its component.
        /// </summary>
        public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDocumentacaoDisponivelFGTS.Validate(cpoDocumentacaoDisponivelFGTS.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoDocumentosAnalisados_GotFocus(object sender, EventArgs e)
        {
            componDocumentosAnalisados.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes Text; the string is checked as typed, with no conversion in this handler.
        /// </summary>
        public void cpoDocumentosAnalisados_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componDocumentosAnalisados.Validate(cpoDocumentosAnalisados.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEmail_GotFocus(object sender, EventArgs e)
        {
            componEmail.GotFocus(sender, e);
        }
        /// <summary>
        /// The e-mail text is sent to Validate unchanged, so leading or trailing spaces reach it as
        /// typed.
        /// </summary>
        public void cpoEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEmail.Validate(cpoEmail.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEmailAlternativo_GotFocus(object sender, EventArgs e)
        {
            componEmailAlternativo.GotFocus(sender, e);
        }
        /// <summary>
        /// The alternative e-mail is validated separately from cpoEmail; neither handler looks at
        /// the other field.
        /// </summary>
        public void cpoEmailAlternativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEmailAlternativo.Validate(cpoEmailAlternativo.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEmpreendimento_GotFocus(object sender, EventArgs e)
        {
            componEmpreendimento.GotFocus(sender, e);
        }
        /// <summary>
        /// Validate receives the Text shown in the control, not any hidden value or selected item
        /// behind it.
        /// </summary>
        public void cpoEmpreendimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEmpreendimento.Validate(cpoEmpreendimento.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEncaminhamento_GotFocus(object sender, EventArgs e)
        {
            componEncaminhamento.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes Checked; a thrown exception cancels focus change for this check box like for text
        /// fields.
        /// </summary>
        public void cpoEncaminhamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEncaminhamento.Validate(cpoEncaminhamento.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoEncaminharNovaAnalise_GotFocus(object sender, EventArgs e)
        {
            componEncaminharNovaAnalise.GotFocus(sender, e);
        }
        /// <summary>
        /// Validates the Checked state of cpoEncaminharNovaAnalise each time focus tries to leave
        /// it.
        /// </summary>
        public void cpoEncaminharNovaAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEncaminharNovaAnalise.Validate(cpoEncaminharNovaAnalise.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoEnderecoBairro_GotFocus(object sender, EventArgs e)
        {
            componEnderecoBairro.GotFocus(sender, e);
        }
        /// <summary>
        /// Each address part is validated in its own handler, so the fields are checked one at a
        /// time as focus leaves each.
        /// </summary>
        public void cpoEnderecoBairro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEnderecoBairro.Validate(cpoEnderecoBairro.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEnderecoCEP_GotFocus(object sender, EventArgs e)
        {
            componEnderecoCEP.GotFocus(sender, e);
        }
        /// <summary>
        /// The CEP text is handed over exactly as typed, with any mask characters or spaces still
        /// in it.
        /// </summary>
        public void cpoEnderecoCEP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEnderecoCEP.Validate(cpoEnderecoCEP.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEnderecoComplemento_GotFocus(object sender, EventArgs e)
        {
            componEnderecoComplemento.GotFocus(sender, e);
        }
        /// <summary>
        /// An empty complement is passed as an empty string; rejecting it is up to Validate
        /// throwing.
        /// </summary>
        public void cpoEnderecoComplemento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEnderecoComplemento.Validate(cpoEnderecoComplemento.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEnderecoEstado_GotFocus(object sender, EventArgs e)
        {
            componEnderecoEstado.GotFocus(sender, e);
        }
        /// <summary>
        /// Validate gets the displayed Text of cpoEnderecoEstado, not a selected index or key.
        /// </summary>
        public void cpoEnderecoEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEnderecoEstado.Validate(cpoEnderecoEstado.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEnderecoLogradouro_GotFocus(object sender, EventArgs e)
        {
            componEnderecoLogradouro.GotFocus(sender, e);
        }
        /// <summary>
        /// Focus stays on cpoEnderecoLogradouro while Validate throws for its current text.
        /// </summary>
        public void cpoEnderecoLogradouro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEnderecoLogradouro.Validate(cpoEnderecoLogradouro.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEnderecoMunicipio_GotFocus(object sender, EventArgs e)
        {
            componEnderecoMunicipio.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the municipality text as typed; no lookup against other address fields happens
        /// here.
        /// </summary>
        public void cpoEnderecoMunicipio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEnderecoMunicipio.Validate(cpoEnderecoMunicipio.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEnderecoNumero_GotFocus(object sender, EventArgs e)
        {
            componEnderecoNumero.GotFocus(sender, e);
        }
        /// <summary>
        /// The number field passes Text, a string, so no numeric parsing occurs in this handler.
        /// </summary>
        public void cpoEnderecoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEnderecoNumero.Validate(cpoEnderecoNumero.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoEntregaAutorizada_GotFocus(object sender, EventArgs e)
        {
            componEntregaAutorizada.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Checked bool of cpoEntregaAutorizada.
        /// </summary>
        public void cpoEntregaAutorizada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEntregaAutorizada.Validate(cpoEntregaAutorizada.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoEstadoCivil_GotFocus(object sender, EventArgs e)
        {
            componEstadoCivil.GotFocus(sender, e);
        }
        /// <summary>
        /// Validates the displayed Text of cpoEstadoCivil.
        /// </summary>
        public void cpoEstadoCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componEstadoCivil.Validate(cpoEstadoCivil.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoFaseAtualFunil_GotFocus(object sender, EventArgs e)
        {
            componFaseAtualFunil.GotFocus(sender, e);
        }
        /// <summary>
        /// The current funnel stage text goes to Validate; a throw keeps the user on this field.
        /// </summary>
        public void cpoFaseAtualFunil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componFaseAtualFunil.Validate(cpoFaseAtualFunil.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoHoraAssinaturaFormulario_GotFocus(object sender, EventArgs e)
        {
            componHoraAssinaturaFormulario.GotFocus(sender, e);
        }
        /// <summary>
        /// The time is passed as a Text string; any parsing of hours and minutes happens inside
        /// Validate, not here.
        /// </summary>
        public void cpoHoraAssinaturaFormulario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componHoraAssinaturaFormulario.Validate(cpoHoraAssinaturaFormulario.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoHoraContatoAgendamento_GotFocus(object sender, EventArgs e)
        {
            componHoraContatoAgendamento.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes Text; an incomplete time string is rejected only if Validate throws for it.
        /// </summary>
        public void cpoHoraContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componHoraContatoAgendamento.Validate(cpoHoraContatoAgendamento.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoHoraRegistro_GotFocus(object sender, EventArgs e)
        {
            componHoraRegistro.GotFocus(sender, e);
        }
        /// <summary>
        /// Time text of cpoHoraRegistro goes to its component unchanged.
        /// </summary>
        public void cpoHoraRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componHoraRegistro.Validate(cpoHoraRegistro.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoLoja_GotFocus(object sender, EventArgs e)
        {
            componLoja.GotFocus(sender, e);
        }
        /// <summary>
        /// Validates the Text of cpoLoja; the result depends only on whether Validate throws.
        /// </summary>
        public void cpoLoja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componLoja.Validate(cpoLoja.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoMidia_GotFocus(object sender, EventArgs e)
        {
            componMidia.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoMidia.
        /// </summary>
        public void cpoMidia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componMidia.Validate(cpoMidia.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoMoradiaAtual_GotFocus(object sender, EventArgs e)
        {
            componMoradiaAtual.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoMoradiaAtual.
        /// </summary>
        public void cpoMoradiaAtual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componMoradiaAtual.Validate(cpoMoradiaAtual.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoMotivacaoAquisicao_GotFocus(object sender, EventArgs e)
        {
            componMotivacaoAquisicao.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoMotivacaoAquisicao; a throw cancels the focus change.
        /// </summary>
        public void cpoMotivacaoAquisicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componMotivacaoAquisicao.Validate(cpoMotivacaoAquisicao.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoMotivoDesistencia_GotFocus(object sender, EventArgs e)
        {
            componMotivoDesistencia.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoMotivoDesistencia.
        /// </summary>
        public void cpoMotivoDesistencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componMotivoDesistencia.Validate(cpoMotivoDesistencia.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoNaturalidade_GotFocus(object sender, EventArgs e)
        {
            componNaturalidade.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoNaturalidade.
        /// </summary>
        public void cpoNaturalidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componNaturalidade.Validate(cpoNaturalidade.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoNivelNegociacao_GotFocus(object sender, EventArgs e)
        {
            componNivelNegociacao.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoNivelNegociacao.
        /// </summary>
        public void cpoNivelNegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componNivelNegociacao.Validate(cpoNivelNegociacao.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoNome_GotFocus(object sender, EventArgs e)
        {
            componNome.GotFocus(sender, e);
        }
        /// <summary>
        /// The name is passed as typed, including any surrounding spaces.
        /// </summary>
        public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componNome.Validate(cpoNome.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoNumero_GotFocus(object sender, EventArgs e)
        {
            componNumero.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes Text as a string, with no conversion to a number here.
        /// </summary>
        public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componNumero.Validate(cpoNumero.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoNumeroARCliente_GotFocus(object sender, EventArgs e)
        {
            componNumeroARCliente.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoNumeroARCliente.
        /// </summary>
        public void cpoNumeroARCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componNumeroARCliente.Validate(cpoNumeroARCliente.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoNumeroContratoBanco_GotFocus(object sender, EventArgs e)
        {
            componNumeroContratoBanco.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoNumeroContratoBanco unchanged.
        /// </summary>
        public void cpoNumeroContratoBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componNumeroContratoBanco.Validate(cpoNumeroContratoBanco.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoNumeroProtocoloBanco_GotFocus(object sender, EventArgs e)
        {
            componNumeroProtocoloBanco.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoNumeroProtocoloBanco.
        /// </summary>
        public void cpoNumeroProtocoloBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componNumeroProtocoloBanco.Validate(cpoNumeroProtocoloBanco.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoNumeroProtocoloCartorio_GotFocus(object sender, EventArgs e)
        {
            componNumeroProtocoloCartorio.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoNumeroProtocoloCartorio.
        /// </summary>
        public void cpoNumeroProtocoloCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componNumeroProtocoloCartorio.Validate(cpoNumeroProtocoloCartorio.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoOrgaoEmissor_GotFocus(object sender, EventArgs e)
        {
            componOrgaoEmissor.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoOrgaoEmissor.
        /// </summary>
        public void cpoOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componOrgaoEmissor.Validate(cpoOrgaoEmissor.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoPaisOrigem_GotFocus(object sender, EventArgs e)
        {
            componPaisOrigem.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoPaisOrigem.
        /// </summary>
        public void cpoPaisOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componPaisOrigem.Validate(cpoPaisOrigem.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoPassivelRenegociacao_GotFocus(object sender, EventArgs e)
        {
            componPassivelRenegociacao.GotFocus(sender, e);
        }
        /// <summary>
        /// Uses Text rather than Checked, so this field is validated as a string.
        /// </summary>
        public void cpoPassivelRenegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componPassivelRenegociacao.Validate(cpoPassivelRenegociacao.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoPossuiContaBancaria_GotFocus(object sender, EventArgs e)
        {
            componPossuiContaBancaria.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Checked bool of cpoPossuiContaBancaria.
        /// </summary>
        public void cpoPossuiContaBancaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componPossuiContaBancaria.Validate(cpoPossuiContaBancaria.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoPossuiOutroImovel_GotFocus(object sender, EventArgs e)
        {
            componPossuiOutroImovel.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Checked bool of cpoPossuiOutroImovel.
        /// </summary>
        public void cpoPossuiOutroImovel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componPossuiOutroImovel.Validate(cpoPossuiOutroImovel.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, EventArgs e)
        {
            componPossuiOutrosFinanciamentos.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Checked bool of cpoPossuiOutrosFinanciamentos.
        /// </summary>
        public void cpoPossuiOutrosFinanciamentos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componPossuiOutrosFinanciamentos.Validate(cpoPossuiOutrosFinanciamentos.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoPrazoSimuladoMeses_GotFocus(object sender, EventArgs e)
        {
            componPrazoSimuladoMeses.GotFocus(sender, e);
        }
        /// <summary>
        /// The month count goes as Text, so text such as "abc" reaches Validate and fails only if
        /// it throws.
        /// </summary>
        public void cpoPrazoSimuladoMeses_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componPrazoSimuladoMeses.Validate(cpoPrazoSimuladoMeses.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoProcessoDiferenciado_GotFocus(object sender, EventArgs e)
        {
            componProcessoDiferenciado.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Checked bool of cpoProcessoDiferenciado.
        /// </summary>
        public void cpoProcessoDiferenciado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componProcessoDiferenciado.Validate(cpoProcessoDiferenciado.Checked); }
            catch { e.Cancel = true; }
        }
        public void cpoProfissao_GotFocus(object sender, EventArgs e)
        {
            componProfissao.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoProfissao.
        /// </summary>
        public void cpoProfissao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componProfissao.Validate(cpoProfissao.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoProposta_GotFocus(object sender, EventArgs e)
        {
            componProposta.GotFocus(sender, e);
        }
        /// <summary>
        /// Passes the Text of cpoProposta.
        /// </summary>
        public void cpoProposta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componProposta.Validate(cpoProposta.Text); }
            catch { e.Cancel = true; }
        }
        public void cpoQuantidadeProponentes_GotFocus(object sender, EventArgs e)
        {
            componQuantidadeProponentes.GotFocus(sender, e);
        }
        /// <summary>
        /// The number of proponents is passed as Text; no numeric range is enforced in this
        /// handler.
        /// </summary>
        public void cpoQuantidadeProponentes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { componQuantidadeProponentes.Validate(cpoQuantidadeProponentes.Text); }
            catch { e.Cancel = true; }
        }
    }
}
