/*
 * Handles focus and validation events for one block of fields on the outbound invoice entry form.
 * Each field pairs a control named cpoX with a component named componX, and most GotFocus handlers
 * simply hand the event to that component. Most Validating handlers pass the control's text to the
 * component's Validate and set e.Cancel when it throws, which keeps focus in the rejected field. A
 * few handlers do more: the contractor field resets related requirements and fills a missing
 * contractor date, the parent-invoice field copies data from that invoice, and the observation
 * pickers append standard text to the notes boxes. The two weight fields write their new values
 * into the class fields pesoBrutoNovo and pesoLiquidoNovo. The private GetDValue methods return
 * starting values: the session's current company, the standard notes text, or the text "0".
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira {
    using PelsaZa.OfficeManager.ControleCl;
    using PelsaZa.OfficeManager.ControleGn;
    using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Context;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Brabevex.Client;
    
    
    public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry {
        
        /// <summary>
        /// Reads the "EmpresaCorrente" entry from the session's CustomValue, which must be a
        /// Hashtable or the cast throws InvalidCastException. If the key is missing, the Hashtable
        /// indexer returns null rather than throwing, so the company field starts empty.
        /// </summary>
        private object cpoEmpresaNota_GetDValue() {
            object retValue = ((Hashtable)(Thread.Session.CustomValue))["EmpresaCorrente"];
            return retValue;
        }
        
        /// <summary>
        /// Validate throws when the component rejects the text. The empty catch swallows the
        /// exception and only sets e.Cancel, so no message is shown here and focus stays in the
        /// field. Most Validating handlers below follow this same pattern.
        /// </summary>
        public void cpoEmbarqueUF_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componEmbarqueUF.Validate(cpoEmbarqueUF.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Focus is forwarded to the component. These GotFocus handlers add no logic of their own,
        /// so any focus behaviour lives in the component.
        /// </summary>
        public void cpoEmpreiteiro_GotFocus(object sender, System.EventArgs e) {
            componEmpreiteiro.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Unlike the plain handlers, a failure here is reported to the user and the contractor
        /// component is cleared, instead of only cancelling.
        /// </summary>
        public void cpoEmpreiteiro_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // The session error is cleared first, so the Number check in the outer catch can tell
            // whether a specific error was already raised during this run.
            Thread.Exception.Clear();
            try {
                try {
                    componEmpreiteiro.Validate(cpoEmpreiteiro.Text);
                }
                catch {
                    // Records an OfficeManager error with code 1 and the typed value, then
                    // rethrows. The outer catch sees a non-zero Number, skips the generic error,
                    // and shows this one.
                    Thread.Exception.Raise("OfficeManager", 1, ("Valor: " + cpoEmpreiteiro.Text));
                    throw;
                }
                
                // The follow-up steps run only when the contractor really changed, so tabbing
                // through an unchanged field does not recompute requirements or touch the date.
                if (componEmpreiteiro.ValueChanged) {
                    this.ControlarObrigatoriedadeHabilitacaoEmpreiteiro();
                    DateTime dataEmpreiteiro = Utilidades.ObterValorCampoData(componEmpreiteiroData);
                    DateTime dataEmissao = Utilidades.ObterValorCampoData(this.componDataEmissao);
                    // MinValue stands for an empty date. Example: contractor date empty and issue
                    // date filled, so the contractor date takes the issue date. If the contractor
                    // date is already set, or the issue date is also empty, nothing changes.
                    if (dataEmpreiteiro <= System.DateTime.MinValue && dataEmissao > System.DateTime.MinValue) {
                        this.componEmpreiteiroData.Validate(dataEmissao);
                    }
                }
            }
            catch (System.Exception ex) {
                // A Number of 0 means no specific error was raised, for example when
                // ControlarObrigatoriedadeHabilitacaoEmpreiteiro or reading a date threw. A
                // generic Unexpected error carrying the exception message is raised, so
                // ShowException always has something to display.
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                Thread.Presentation.ShowException();
                // The rejected contractor is cleared from the component before focus is held, so
                // an invalid code is not left behind in the form's data.
                Utilidades.LimparComponente(componEmpreiteiro);
                e.Cancel = true;
            }           
        }

        /// <summary>
        /// The contractor's cost-center, account, date, CTRC value and total fields below follow
        /// the plain pattern. Only the contractor code field itself shows errors and clears on
        /// failure.
        /// </summary>
        public void cpoEmpreiteiroCentroResultado_GotFocus(object sender, System.EventArgs e) {
            this.componEmpreiteiroCentroResultado.GotFocus(sender, e);
        }
        
        public void cpoEmpreiteiroCentroResultado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componEmpreiteiroCentroResultado.Validate(this.cpoEmpreiteiroCentroResultado.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoEmpreiteiroContaApuracao_GotFocus(object sender, System.EventArgs e) {
            this.componEmpreiteiroContaApuracao.GotFocus(sender, e);
        }
        
        public void cpoEmpreiteiroContaApuracao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componEmpreiteiroContaApuracao.Validate(this.cpoEmpreiteiroContaApuracao.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoEmpreiteiroData_GotFocus(object sender, System.EventArgs e) {
            componEmpreiteiroData.GotFocus(sender, e);
        }
        
        public void cpoEmpreiteiroData_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componEmpreiteiroData.Validate(cpoEmpreiteiroData.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoEmpreiteiroPesoDescarregado_GotFocus(object sender, System.EventArgs e) {
            this.componEmpreiteiroPesoDescarregado.GotFocus(sender, e);
        }
        
        public void cpoEmpreiteiroPesoDescarregado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Four contractor quantity and unit-price fields share ValidarValorEmpreiteiro instead
            // of calling Validate directly. Changing that method changes the validation of all
            // four, and it receives e so it can cancel itself.
            this.ValidarValorEmpreiteiro(this.componEmpreiteiroPesoDescarregado, e);
        }

        public void cpoEmpreiteiroValorCTRC_GotFocus(object sender, System.EventArgs e) {
            this.componEmpreiteiroValorCTRC.GotFocus(sender, e);
        }
        
        
        public void cpoEmpreiteiroValorCTRC_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componEmpreiteiroValorCTRC.Validate(this.cpoEmpreiteiroValorCTRC.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoEmpreiteiroValorTotal_GotFocus(object sender, System.EventArgs e) {
            componEmpreiteiroValorTotal.GotFocus(sender, e);
        }                
        
        public void cpoEmpreiteiroValorTotal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componEmpreiteiroValorTotal.Validate(cpoEmpreiteiroValorTotal.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoEmpreiteiroValorUnitarioPeso_GotFocus(object sender, System.EventArgs e) {
            this.componEmpreiteiroValorUnitarioPeso.GotFocus(sender, e);
        }
        
        public void cpoEmpreiteiroValorUnitarioPeso_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.ValidarValorEmpreiteiro(this.componEmpreiteiroValorUnitarioPeso, e);
        }
        
        public void cpoEmpreiteiroValorUnitarioVolume_GotFocus(object sender, System.EventArgs e) {
            this.componEmpreiteiroValorUnitarioVolume.GotFocus(sender, e);
        }
        
        public void cpoEmpreiteiroValorUnitarioVolume_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.ValidarValorEmpreiteiro(this.componEmpreiteiroValorUnitarioVolume, e);
        }
        
        public void cpoEmpreiteiroVolumeDescarregado_GotFocus(object sender, System.EventArgs e) {
            this.componEmpreiteiroVolumeDescarregado.GotFocus(sender, e);
        }
        
        public void cpoEmpreiteiroVolumeDescarregado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.ValidarValorEmpreiteiro(this.componEmpreiteiroVolumeDescarregado, e);
        }
        
        /// <summary>
        /// The delivery address is also set from the parent-invoice handler, which calls
        /// componEnderecoEntrega.Validate directly without going through this event.
        /// </summary>
        public void cpoEnderecoEntrega_GotFocus(object sender, System.EventArgs e) {
            componEnderecoEntrega.GotFocus(sender, e);
        }
        
        public void cpoEnderecoEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componEnderecoEntrega.Validate(cpoEnderecoEntrega.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoEntrega_GotFocus(object sender, System.EventArgs e) {
            this.componEntrega.GotFocus(sender, e);
        }
        
        public void cpoEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componEntrega.Validate(this.cpoEntrega.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoEspecie_GotFocus(object sender, System.EventArgs e) {
            componEspecie.GotFocus(sender, e);
        }
        
        public void cpoEspecie_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componEspecie.Validate(cpoEspecie.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoExpedidorCarga_GotFocus(object sender, System.EventArgs e) {
            componExpedidorCarga.GotFocus(sender, e);
        }
        
        public void cpoExpedidorCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componExpedidorCarga.Validate(cpoExpedidorCarga.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoFinalidadeEmissao_GotFocus(object sender, System.EventArgs e) {
            this.componFinalidadeEmissao.GotFocus(sender, e);
        }
        
        public void cpoFinalidadeEmissao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componFinalidadeEmissao.Validate(this.cpoFinalidadeEmissao.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoFormaPagamento_GotFocus(object sender, System.EventArgs e) {
            componFormaPagamento.GotFocus(sender, e);
        }
        
        public void cpoFormaPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componFormaPagamento.Validate(cpoFormaPagamento.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        
        /// <summary>
        /// The four freight ICMS ST fields are checked only by their own components. Nothing here
        /// cross-checks base, rate and value against one another.
        /// </summary>
        public void cpoFreteAliquotaICMSST_GotFocus(object sender, System.EventArgs e) {
            this.componFreteAliquotaICMSST.GotFocus(sender, e);
        }
        
        public void cpoFreteAliquotaICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componFreteAliquotaICMSST.Validate(this.cpoFreteAliquotaICMSST.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoFreteBaseCalculoICMSST_GotFocus(object sender, System.EventArgs e) {
            this.componFreteBaseCalculoICMSST.GotFocus(sender, e);
        }
        
        public void cpoFreteBaseCalculoICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componFreteBaseCalculoICMSST.Validate(this.cpoFreteBaseCalculoICMSST.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoFreteValorICMSST_GotFocus(object sender, System.EventArgs e) {
            this.componFreteValorICMSST.GotFocus(sender, e);
        }
        
        public void cpoFreteValorICMSST_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componFreteValorICMSST.Validate(this.cpoFreteValorICMSST.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoFreteValorST_GotFocus(object sender, System.EventArgs e) {
            this.componFreteValorST.GotFocus(sender, e);
        }
        
        public void cpoFreteValorST_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componFreteValorST.Validate(this.cpoFreteValorST.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The hour fields pass raw text, so the time format rules are those of each component.
        /// </summary>
        public void cpoHoraFinalProgramadaEntrega_GotFocus(object sender, System.EventArgs e) {
            componHoraFinalProgramadaEntrega.GotFocus(sender, e);
        }
        
        public void cpoHoraFinalProgramadaEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componHoraFinalProgramadaEntrega.Validate(cpoHoraFinalProgramadaEntrega.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoHoraProgramadaEntrega_GotFocus(object sender, System.EventArgs e) {
            componHoraProgramadaEntrega.GotFocus(sender, e);
        }
        
        public void cpoHoraProgramadaEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componHoraProgramadaEntrega.Validate(cpoHoraProgramadaEntrega.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoHoraSaida_GotFocus(object sender, System.EventArgs e) {
            this.componHoraSaida.GotFocus(sender, e);
        }
        
        public void cpoHoraSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componHoraSaida.Validate(this.cpoHoraSaida.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoLocalEntrega_GotFocus(object sender, System.EventArgs e) {
            componLocalEntrega.GotFocus(sender, e);
        }
        
        public void cpoLocalEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componLocalEntrega.Validate(cpoLocalEntrega.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoLotacao_GotFocus(object sender, System.EventArgs e) {
            componLotacao.GotFocus(sender, e);
        }
        
        /// <summary>
        /// This is the only handler in this block that validates a Checked flag instead of text,
        /// because the control is a check box.
        /// </summary>
        public void cpoLotacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componLotacao.Validate(cpoLotacao.Checked);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoLoteExportacaoNota_GotFocus(object sender, System.EventArgs e) {
            componLoteExportacaoNota.GotFocus(sender, e);
        }
        
        /// <summary>
        /// The export lot is also filled from the parent invoice.
        /// </summary>
        public void cpoLoteExportacaoNota_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componLoteExportacaoNota.Validate(cpoLoteExportacaoNota.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoMarca_GotFocus(object sender, System.EventArgs e) {
            componMarca.GotFocus(sender, e);
        }
        
        public void cpoMarca_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componMarca.Validate(cpoMarca.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoMeioPagamentoNota_GotFocus(object sender, System.EventArgs e) {
            componMeioPagamentoNota.GotFocus(sender, e);
        }
        
        public void cpoMeioPagamentoNota_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componMeioPagamentoNota.Validate(cpoMeioPagamentoNota.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// The document model is validated on its own. No other field in this block reacts to it.
        /// </summary>
        public void cpoModeloDocumento_GotFocus(object sender, System.EventArgs e) {
            componModeloDocumento.GotFocus(sender, e);
        }
        
        public void cpoModeloDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componModeloDocumento.Validate(cpoModeloDocumento.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoMotoristaTransporte_GotFocus(object sender, System.EventArgs e) {
            componMotoristaTransporte.GotFocus(sender, e);
        }
        
        public void cpoMotoristaTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componMotoristaTransporte.Validate(cpoMotoristaTransporte.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// The origin and destination municipalities for freight calculation are validated
        /// separately. No check here compares them.
        /// </summary>
        public void cpoMunicipioDestinoCalculoFrete_GotFocus(object sender, System.EventArgs e) {
            this.componMunicipioDestinoCalculoFrete.GotFocus(sender, e);
        }
        
        public void cpoMunicipioDestinoCalculoFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componMunicipioDestinoCalculoFrete.Validate(this.cpoMunicipioDestinoCalculoFrete.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoMunicipioOrigemCalculoFrete_GotFocus(object sender, System.EventArgs e) {
            this.componMunicipioOrigemCalculoFrete.GotFocus(sender, e);
        }
        
        public void cpoMunicipioOrigemCalculoFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componMunicipioOrigemCalculoFrete.Validate(this.cpoMunicipioOrigemCalculoFrete.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoMunicipioPlaca_GotFocus(object sender, System.EventArgs e) {
            this.componMunicipioPlaca.GotFocus(sender, e);
        }
        
        public void cpoMunicipioPlaca_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componMunicipioPlaca.Validate(this.cpoMunicipioPlaca.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoMunicipioPrestacaoServico_GotFocus(object sender, System.EventArgs e) {
            this.componMunicipioPrestacaoServico.GotFocus(sender, e);
        }
        
        public void cpoMunicipioPrestacaoServico_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componMunicipioPrestacaoServico.Validate(this.cpoMunicipioPrestacaoServico.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Natureza, NaturezaCarga and NaturezaExportacao are separate fields, each with its own
        /// component and the plain pattern.
        /// </summary>
        public void cpoNatureza_GotFocus(object sender, System.EventArgs e) {
            componNatureza.GotFocus(sender, e);
        }
        
        public void cpoNatureza_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componNatureza.Validate(cpoNatureza.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoNaturezaCarga_GotFocus(object sender, System.EventArgs e) {
            this.componNaturezaCarga.GotFocus(sender, e);
        }
        
        public void cpoNaturezaCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componNaturezaCarga.Validate(this.cpoNaturezaCarga.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoNaturezaExportacao_GotFocus(object sender, System.EventArgs e) {
            this.componNaturezaExportacao.GotFocus(sender, e);
        }
        
        public void cpoNaturezaExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componNaturezaExportacao.Validate(this.cpoNaturezaExportacao.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoNotaMae_GotFocus(object sender, System.EventArgs e) {
            componNotaMae.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Choosing a parent invoice copies several header values from it into this form.
        /// </summary>
        public void cpoNotaMae_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componNotaMae.Validate(cpoNotaMae.Text);
                // The load runs only for a real, non-empty change, so clearing the field or
                // re-confirming the same parent does not overwrite what the user has edited.
                if (componNotaMae.ValueChanged && (cpoNotaMae.Text != string.Empty)) {
                    // The parent's PKValue is converted to int, sent to
                    // ObterParametrosNotaFiscalSaida, and the XML result is turned into the typed
                    // dataset. Only row 0 is used. If the dataset has no rows, the [0] index
                    // throws and the catch below cancels the validation.
                    NotaFiscalSaidaDataset dset = ((NotaFiscalSaidaDataset)(UtilidadesGn.XMLParaDataSet(typeof(NotaFiscalSaidaDataset), ObterParametrosNotaFiscalSaida(Convert.ToInt32(componNotaMae.PKValue))))); 
                    // The customer is set through the text box and then its component's
                    // ValidatingHandler is called directly with null sender and args. That runs
                    // the customer's own validation as if the user had left the field.
                    cpoClienteNota.Text = dset.NotaFiscalSaida[0].ClienteEKey;
                    componClienteNota.ValidatingHandler(null, null);
                    // The remaining values go straight into each component's Validate, bypassing
                    // their text boxes and Validating handlers. A rejection of any one throws into
                    // the catch, leaving the fields already set in place.
                    componEnderecoEntrega.Validate(dset.NotaFiscalSaida[0].EnderecoEntregaEKey);
                    componEmbarqueLocal.Validate(dset.NotaFiscalSaida[0].EmbarqueLocal);
                    componEmbarqueUF.Validate(dset.NotaFiscalSaida[0].EmbarqueUFEKey);
                    componLoteExportacaoNota.Validate(dset.NotaFiscalSaida[0].LoteExportacaoEKey);
                    // Existing notes are kept, and the parent's child-invoice observation is added
                    // after a line break. Example: notes "A" and parent text "B" give "A", a new
                    // line, then "B". Empty notes give just "B". Unlike the observation pickers,
                    // there is no check for text that is already present.
                    string observacoes = string.Empty;
                    if (cpoObservacoes.Text != string.Empty) {
                        observacoes = cpoObservacoes.Text + Environment.NewLine;
                    }
                    componObservacoes.Validate(observacoes + dset.NotaFiscalSaida[0].ObservacaoNotasFilhas);
                }
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// The invoice number goes through the plain pattern, so any uniqueness or sequence rule
        /// lives in componNumero.
        /// </summary>
        public void cpoNumero_GotFocus(object sender, System.EventArgs e) {
            componNumero.GotFocus(sender, e);
        }
        
        public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componNumero.Validate(cpoNumero.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Returns the text "0" rather than a number. The gross and net weight defaults below do
        /// the same.
        /// </summary>
        private object cpoNumeroVolumes_GetDValue() {
            return "0";
        }
        
        public void cpoNumeroVolumes_GotFocus(object sender, System.EventArgs e) {
            this.componNumeroVolumes.GotFocus(sender, e);
        }
        
        public void cpoNumeroVolumes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componNumeroVolumes.Validate(this.cpoNumeroVolumes.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoObservacao_GotFocus(object sender, System.EventArgs e) {
            componObservacao.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Picking a standard observation adds its text to the main notes box (cpoObservacoes), not
        /// to this picker field.
        /// </summary>
        public void cpoObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componObservacao.Validate(cpoObservacao.Text);
                // Nothing is appended when the picker is empty or unchanged, so passing through
                // the field leaves the notes as they are.
                if ((!cpoObservacao.Text.Equals(""))
                            && (componObservacao.ValueChanged)) {
                    string observacoes = string.Empty;
                    // The check uses Trim, so notes containing only spaces count as empty and get
                    // no line break. When the notes do have content, the untrimmed text is kept as
                    // is.
                    if (cpoObservacoes.Text.Trim() != string.Empty) {
                        observacoes = cpoObservacoes.Text + Environment.NewLine;
                    }
                    // The chosen observation's key is converted to int, and its full standard text
                    // is fetched.
                    string observacaoGeral = this.RecuperarObservacaoGeral(Convert.ToInt32(componObservacao.PKValue));
                    // The text is appended only if it is not already in the notes, so choosing the
                    // same observation twice adds it once. Example: notes "X", a new line, then
                    // "Y", and the chosen text is "Y": it is found and nothing changes. An empty
                    // standard text is always found at position 0, so nothing is added.
                    if (observacoes.IndexOf(observacaoGeral) == -1) {
                        componObservacoes.Validate(observacoes + observacaoGeral);
                    }
                }
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoObservacao2_GotFocus(object sender, System.EventArgs e) {
            componObservacao2.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Same flow as cpoObservacao_Validating, but the text goes into the child-invoice notes
        /// box. Its emptiness check has no Trim.
        /// </summary>
        public void cpoObservacao2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componObservacao2.Validate(cpoObservacao2.Text);
                if (componObservacao2.ValueChanged && (cpoObservacao2.Text != string.Empty)) {
                    string observacoes = string.Empty;
                    if (cpoObservacaoNotasFilhas.Text != string.Empty) {
                        observacoes = cpoObservacaoNotasFilhas.Text + Environment.NewLine;
                    }
                    string observacaoGeral = this.RecuperarObservacaoGeral(Convert.ToInt32(componObservacao2.PKValue));
                    // The duplicate check is done against the child-invoice notes, so the same
                    // text may still appear in the main notes box.
                    if (observacoes.IndexOf(observacaoGeral) == -1) {
                        componObservacaoNotasFilhas.Validate(observacoes + observacaoGeral);
                    }
                }
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoObservacaoCTe_GotFocus(object sender, System.EventArgs e) {
            this.componObservacaoCTe.GotFocus(sender, e);
        }
        
        public void cpoObservacaoCTe_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componObservacaoCTe.Validate(this.cpoObservacaoCTe.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoObservacaoNotasFilhas_GotFocus(object sender, System.EventArgs e) {
            this.componObservacaoNotasFilhas.GotFocus(sender, e);
        }
        
        public void cpoObservacaoNotasFilhas_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componObservacaoNotasFilhas.Validate(this.cpoObservacaoNotasFilhas.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// The notes box starts with the text from ObterObservacaoPadrao. The pickers and the
        /// parent-invoice handler then append after it.
        /// </summary>
        private object cpoObservacoes_GetDValue() {
            object retValue = ObterObservacaoPadrao();
            return retValue;
        }
        
        public void cpoObservacoes_GotFocus(object sender, System.EventArgs e) {
            componObservacoes.GotFocus(sender, e);
        }
        
        public void cpoObservacoes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componObservacoes.Validate(cpoObservacoes.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// The customer purchase order is stored as text through its component, with no link to the
        /// parent invoice.
        /// </summary>
        public void cpoOrdemCompraCliente_GotFocus(object sender, System.EventArgs e) {
            componOrdemCompraCliente.GotFocus(sender, e);
        }
        
        public void cpoOrdemCompraCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componOrdemCompraCliente.Validate(cpoOrdemCompraCliente.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoOutrasCaracteristicasCarga_GotFocus(object sender, System.EventArgs e) {
            this.componOutrasCaracteristicasCarga.GotFocus(sender, e);
        }
        
        public void cpoOutrasCaracteristicasCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componOutrasCaracteristicasCarga.Validate(this.cpoOutrasCaracteristicasCarga.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        private object cpoPesoBruto_GetDValue() {
            return "0";
        }
        
        public void cpoPesoBruto_GotFocus(object sender, System.EventArgs e) {
            componPesoBruto.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Besides validating, this handler records the new gross weight in pesoBrutoNovo for other
        /// members of the class.
        /// </summary>
        public void cpoPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                componPesoBruto.Validate(cpoPesoBruto.Text);
                // The field is updated only on a real change. If the value is rejected, Validate
                // throws first and pesoBrutoNovo keeps its previous value.
                if (componPesoBruto.ValueChanged) {
                    pesoBrutoNovo = Utilidades.ObterValorCampoDecimal(componPesoBruto);
                }
            }
            catch {
                e.Cancel = true;
            }
        }
        
        private object cpoPesoLiquido_GetDValue() {
            return "0";
        }
        
        public void cpoPesoLiquido_GotFocus(object sender, System.EventArgs e) {
            this.componPesoLiquido.GotFocus(sender, e);
        }
        
        /// <summary>
        /// Mirrors the gross weight handler: a changed, accepted net weight is read as a decimal
        /// into pesoLiquidoNovo, and a rejection leaves it unchanged.
        /// </summary>
        public void cpoPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componPesoLiquido.Validate(this.cpoPesoLiquido.Text);
                if (componPesoLiquido.ValueChanged) {
                    pesoLiquidoNovo = Utilidades.ObterValorCampoDecimal(this.componPesoLiquido);
                }
            }
            catch {
                e.Cancel = true;
            }
        }
    }
}
