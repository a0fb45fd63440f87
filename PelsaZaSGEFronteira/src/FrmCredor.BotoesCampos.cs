/*
 * Event handlers for a creditor data-entry form, split between the record toolbar and the
 * per-field focus and validation events. Each active toolbar handler runs one step or a
 * Pre/main/Pos sequence on componBrabevexFrm inside a try/catch. When a step throws, the handler
 * raises a generic error only if none is pending on this.Thread, then shows it. Each field
 * forwards GotFocus to its matching compon component and passes the control's Text or Checked
 * value to that component's Validate, cancelling the Validating event on failure so focus stays
 * put. A few fields add checks of their own: account type, nature, person, due day and a company
 * prefix on the print model.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Fronteira {
    public partial class FrmCredor : global::Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, global::Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry {
        public void btnBanco_Click(object sender, System.EventArgs e) {
        }

        public void btnBanirCredor_Click(object sender, System.EventArgs e) {
        }

        public void btnCategoriaCredor_Click(object sender, System.EventArgs e) {
        }

        public void btnCentroPadraoAR_Click(object sender, System.EventArgs e) {
        }

        public void btnClasseCarvao_Click(object sender, System.EventArgs e) {
        }

        public void btnCondicaoPagamento_Click(object sender, System.EventArgs e) {
        }

        public void btnContaPadraoAR_Click(object sender, System.EventArgs e) {
        }

        public void btnCotistaCarvao_Click(object sender, System.EventArgs e) {
        }

        public void btnLancamentoContaCredor_Click(object sender, System.EventArgs e) {
        }

        public void btnModeloImpressaoNFEntrada_Click(object sender, System.EventArgs e) {
        }

        public void btnNaturezaPadrao_Click(object sender, System.EventArgs e) {
        }

        public void btnPessoaCredor_Click(object sender, System.EventArgs e) {
        }

        public void btnResponsavel_Click(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Chooses between two steps by the current event. In ADD mode it calls AdRecoverObjects;
        /// in any other mode it calls AdPrepareFiltering.
        /// </summary>
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) {
            try {
                // The cast to BrabevexForm is needed to reach Objects.CurrentEvent, which this
                // handler reads from componBrabevexFrm.
                if (((global::Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).Objects.CurrentEvent != global::Brabevex.Event.TELOSOBJECT_EVENT_TYPE.ADD) {
                    this.componBrabevexFrm.AdPrepareFiltering();
                }
                else {
                    this.componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (System.Exception Exc) {
                // Raise a generic error only when no error is already pending on the thread. An
                // error raised inside the Brabevex calls keeps its own number and text.
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                // Shows whichever error is now pending, either the one raised inside Brabevex or
                // the generic one raised just above.
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Closing runs in three steps. ClosePre decides the dialog result and whether to close,
        /// Close acts on both values, and ClosePos runs last.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
            // Both locals are out arguments of ClosePre, which sets them before Close reads them.
            System.Windows.Forms.DialogResult DlgResult=System.Windows.Forms.DialogResult.OK;
            bool Close=true;
            try {
                ((global::Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).ClosePre(out DlgResult, out Close);
                ((global::Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).Close(DlgResult, Close);
                ((global::Brabevex.Client.Component.Compounds.Forms.BrabevexForm)(this.componBrabevexFrm)).ClosePos();
            }
            catch (System.Exception Exc) {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexDelete_Click(object sender, System.EventArgs e) {
            try {
                // The Pre, main and Pos steps must run in this order. If one throws, the later
                // steps are skipped and control goes to the catch block.
                this.componBrabevexFrm.DeleteObjectPre();
                this.componBrabevexFrm.DeleteObject();
                this.componBrabevexFrm.DeleteObjectPos();
            }
            catch (System.Exception Exc) {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexEdit_Click(object sender, System.EventArgs e) {
            try {
                // Same three-step order as delete. A throw in EditObjectPre stops the edit before
                // EditObject runs.
                this.componBrabevexFrm.EditObjectPre();
                this.componBrabevexFrm.EditObject();
                this.componBrabevexFrm.EditObjectPos();
            }
            catch (System.Exception Exc) {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexFirst_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexLast_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexNew_Click(object sender, System.EventArgs e) {
            try {
                // The code field is reset only after all three creation steps succeed. If any step
                // fails, cpoCodigo keeps its previous text and tab stop.
                this.componBrabevexFrm.CreateNewObjectPre();
                this.componBrabevexFrm.CreateNewObject();
                this.componBrabevexFrm.CreateNewObjectPos();
                // Takes the code field out of the tab order and writes the "(Auto)" placeholder,
                // which cpoCodigo_Validating recognises and sends to its component as empty text.
                this.cpoCodigo.TabStop = false;
                this.cpoCodigo.Text = "(Auto)";
            }
            catch (System.Exception Exc) {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexNext_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexSave_Click(object sender, System.EventArgs e) {
            global::Brabevex.Event.TELOSOBJECT_EVENT_TYPE OldEvent;
            try {
                // SaveObjectPre returns the event that was current before the save. SaveObjectPos
                // gets that same value after the server save, so it can act on the earlier state.
                this.componBrabevexFrm.SaveObjectPre(out OldEvent);
                this.componBrabevexFrm.SaveObjectOnServer();
                this.componBrabevexFrm.SaveObjectPos(OldEvent);
            }
            catch (System.Exception Exc) {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                this.Thread.Presentation.ShowException();
            }
        }
        public void btnBrabevexSearch_Click(object sender, System.EventArgs e) {
            try {
                // Search is a single call with no Pre or Pos step, wrapped in the same error
                // handling as the other toolbar actions.
                this.componBrabevexFrm.SearchObject();
            }
            catch (System.Exception Exc) {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexState_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexUndo_Click(object sender, System.EventArgs e) {
            global::Brabevex.Event.TELOSOBJECT_EVENT_TYPE OldEvent;
            try {
                ((global::Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)(this.componBrabevexFrm)).UndoObjectEventPre(out OldEvent);
                ((global::Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)(this.componBrabevexFrm)).UndoObjectEvent(ref OldEvent);
                ((global::Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)(this.componBrabevexFrm)).UndoObjectEventPos(OldEvent);
            }
            catch (System.Exception Exc) {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message, Exc);
                this.Thread.Presentation.ShowException();
            }
        }

        public void cpoAgencia_GotFocus(object sender, System.EventArgs e) {
            // Each field's GotFocus handler hands the event on unchanged to its compon component.
            this.componAgencia.GotFocus(sender, e);
        }

        public void cpoAgencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Validate receives the raw control text. Any exception it throws counts as a
                // failed validation for this field.
                this.componAgencia.Validate(this.cpoAgencia.Text);
            }
            catch {
                // Setting Cancel keeps focus in the control until the value validates. No message
                // is shown from this handler.
                e.Cancel = true;
            }
        }

        public void cpoAmostraMaterialServico_GotFocus(object sender, System.EventArgs e) {
            this.componAmostraMaterialServico.GotFocus(sender, e);
        }

        public void cpoAmostraMaterialServico_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componAmostraMaterialServico.Validate(this.cpoAmostraMaterialServico.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoAntecipaProrroga_GotFocus(object sender, System.EventArgs e) {
            this.componAntecipaProrroga.GotFocus(sender, e);
        }

        public void cpoAntecipaProrroga_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componAntecipaProrroga.Validate(this.cpoAntecipaProrroga.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoAptoParaFornecer_GotFocus(object sender, System.EventArgs e) {
            this.componAptoParaFornecer.GotFocus(sender, e);
        }

        public void cpoAptoParaFornecer_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Checkbox fields pass the Checked boolean to Validate instead of the Text string.
                this.componAptoParaFornecer.Validate(this.cpoAptoParaFornecer.Checked);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoBanco_GotFocus(object sender, System.EventArgs e) {
            this.componBanco.GotFocus(sender, e);
        }

        public void cpoBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componBanco.Validate(this.cpoBanco.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Always returns a boxed false.
        /// </summary>
        private object cpoBanido_GetDValue() {
    	    return false;
        }

        public void cpoBanido_GotFocus(object sender, System.EventArgs e) {
            this.componBanido.GotFocus(sender, e);
        }

        public void cpoBanido_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componBanido.Validate(this.cpoBanido.Checked);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoCategoriaCredor_GotFocus(object sender, System.EventArgs e) {
            this.componCategoriaCredor.GotFocus(sender, e);
        }

        /// <summary>
        /// Unlike most fields, a failure here also raises message 44 of "f-OfficeManager" and shows
        /// it, besides cancelling.
        /// </summary>
        public void cpoCategoriaCredor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componCategoriaCredor.Validate(this.cpoCategoriaCredor.Text);
            }
            catch {
                e.Cancel = true;
                this.Thread.Exception.Raise("f-OfficeManager", 44);
                this.Thread.Presentation.ShowException();
            }
        }

        public void cpoCentroPadraoAR_GotFocus(object sender, System.EventArgs e) {
            this.componCentroPadraoAR.GotFocus(sender, e);
        }

        public void cpoCentroPadraoAR_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componCentroPadraoAR.Validate(this.cpoCentroPadraoAR.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoClasseCarvao_GotFocus(object sender, System.EventArgs e) {
            this.componClasseCarvao.GotFocus(sender, e);
        }

        public void cpoClasseCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componClasseCarvao.Validate(this.cpoClasseCarvao.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoCNPContaCaixa_GotFocus(object sender, System.EventArgs e) {
            this.componCNPContaCaixa.GotFocus(sender, e);
        }

        public void cpoCNPContaCaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componCNPContaCaixa.Validate(this.cpoCNPContaCaixa.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoCodigo_GotFocus(object sender, System.EventArgs e) {
            this.componCodigo.GotFocus(sender, e);
        }
        
        public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // When the field shows the "(Auto)" placeholder, clear the text before validating,
                // so the code goes to the component as empty. Any other code is validated as typed.
                bool CodigoAuto = this.cpoCodigo.Text.Equals("(Auto)");
                if (CodigoAuto)
                    this.cpoCodigo.Text = "";
                this.componCodigo.Validate(this.cpoCodigo.Text);
                // Put the "(Auto)" placeholder back after validation, so the field shows the same
                // text that btnBrabevexNew_Click writes for a new record.
                if (CodigoAuto)
                    this.cpoCodigo.Text = "(Auto)";
            }
            catch {
                // If Validate throws after the placeholder was cleared, the line that writes
                // "(Auto)" back is skipped. The field stays empty and focus is held in it.
                e.Cancel = true;
            }
        }

        public void cpoCondicaoPagamento_GotFocus(object sender, System.EventArgs e) {
            this.componCondicaoPagamento.GotFocus(sender, e);
        }
        /// <summary>
        /// Same as the category field, but a failure raises message 45 of "f-OfficeManager".
        /// </summary>
        public void cpoCondicaoPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componCondicaoPagamento.Validate(this.cpoCondicaoPagamento.Text);
            }
            catch {
                e.Cancel = true;
                this.Thread.Exception.Raise("f-OfficeManager", 45);
                this.Thread.Presentation.ShowException();
            }
        }

        public void cpoConta_GotFocus(object sender, System.EventArgs e) {
            this.componConta.GotFocus(sender, e);
        }

        public void cpoConta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componConta.Validate(this.cpoConta.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoContaPadraoAR_GotFocus(object sender, System.EventArgs e) {
            this.componContaPadraoAR.GotFocus(sender, e);
        }

        /// <summary>
        /// Validates the account, then rejects a newly chosen account when
        /// VerificaContaTotalizadora returns true for its integer value.
        /// </summary>
        public void cpoContaPadraoAR_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componContaPadraoAR.Validate(this.cpoContaPadraoAR.Text);
                // The type check runs only when the field is non-empty and the component reports
                // ValueChanged. An unchanged account is not re-checked, and clearing the field
                // skips the check.
                if (!this.cpoContaPadraoAR.Text.Equals("") &&
                    this.componContaPadraoAR.ValueChanged &&
                    VerificaContaTotalizadora(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componContaPadraoAR))) {
                    this.Thread.Exception.Raise("F-SGE", 1, "A conta tem que ser do tipo detalhe.");
                    // Throwing the raised message's full description sends the rejection into the
                    // same catch block that handles a failing Validate.
                    throw new Exception(this.Thread.Exception.FullDescription);
                }
            }
            catch {
                // On any failure, both the control and its component are cleared and the error is
                // shown. Cancel is not set, so focus can leave with the field empty.
                this.cpoContaPadraoAR.Clear();
                this.componContaPadraoAR.Clear();
                this.Thread.Presentation.ShowException();
            }
        }

        public void cpoContato1_GotFocus(object sender, System.EventArgs e) {
            this.componContato1.GotFocus(sender, e);
        }

        public void cpoContato1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componContato1.Validate(this.cpoContato1.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoContato2_GotFocus(object sender, System.EventArgs e) {
            this.componContato2.GotFocus(sender, e);
        }

        public void cpoContato2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componContato2.Validate(this.cpoContato2.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoContato3_GotFocus(object sender, System.EventArgs e) {
            this.componContato3.GotFocus(sender, e);
        }

        public void cpoContato3_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componContato3.Validate(this.cpoContato3.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoCotistaCarvao_GotFocus(object sender, System.EventArgs e) {
            this.componCotistaCarvao.GotFocus(sender, e);
        }

        public void cpoCotistaCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componCotistaCarvao.Validate(this.cpoCotistaCarvao.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoDatadeCadastramento_GotFocus(object sender, System.EventArgs e) {
            this.componDatadeCadastramento.GotFocus(sender, e);
        }

        public void cpoDatadeCadastramento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componDatadeCadastramento.Validate(this.cpoDatadeCadastramento.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoDataPrevVenc1_GotFocus(object sender, System.EventArgs e) {
            this.componDataPrevVenc1.GotFocus(sender, e);
        }

        /// <summary>
        /// Validates the value, then checks it as a day against the selection in
        /// cpoQualificadorDia2. If either check fails, the component gets its earlier value back.
        /// </summary>
        public void cpoDataPrevVenc1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // The component's value is captured before Validate runs, so the outer catch has the
            // earlier value to restore.
            object EKValueProperty = this.componDataPrevVenc1.EKValue;
            try {
                try {
                    this.componDataPrevVenc1.Validate(this.cpoDataPrevVenc1.Text);
                }
                catch {
                    // A Validate failure is shown and cancels the event, but the day check below
                    // still runs on the same text.
                    this.Thread.Presentation.ShowException();
                    e.Cancel = true;
                }
                if (!this.cpoDataPrevVenc1.Text.Equals("")) {
                    // int.Parse throws on non-numeric text. For example, "1a" raises
                    // FormatException, which the outer catch turns into a restore of the saved
                    // value and a cancel.
                    ValidarDiaPrevisao(this.cpoQualificadorDia2.SelectedIndex, int.Parse(this.cpoDataPrevVenc1.Text));
                }
                
            }
            catch {
                // Reestabelece o valor antigo, caso aconteça uma decisão por aceitar
                this.componDataPrevVenc1.Validate(EKValueProperty);
                e.Cancel = true;
            }
        }

        public void cpoDataQualificacao_GotFocus(object sender, System.EventArgs e) {
            this.componDataQualificacao.GotFocus(sender, e);
        }

        public void cpoDataQualificacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componDataQualificacao.Validate(this.cpoDataQualificacao.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoDescontoAdiantamentoEmpreiteir_GotFocus(object sender, System.EventArgs e) {
            this.componDescontoAdiantamentoEmpreiteir.GotFocus(sender, e);
        }

        public void cpoDescontoAdiantamentoEmpreiteir_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componDescontoAdiantamentoEmpreiteir.Validate(this.cpoDescontoAdiantamentoEmpreiteir.Checked);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoDiaVencPrev_GotFocus(object sender, System.EventArgs e) {
            this.componDiaVencPrev.GotFocus(sender, e);
        }
        public void cpoDiaVencPrev_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Same pattern as cpoDataPrevVenc1_Validating, with the saved value captured here for
            // the restore in the outer catch.
            object EKValueProperty = this.componDiaVencPrev.EKValue;
            try {
                try {
                    this.componDiaVencPrev.Validate(this.cpoDiaVencPrev.Text);
                }
                catch {
                    this.Thread.Presentation.ShowException();
                    e.Cancel = true;
                }
                if (!this.cpoDiaVencPrev.Text.Equals("")) {
                    // This field's day is checked against cpoQualificadorDia1's selected index.
                    // Non-numeric text fails int.Parse and leads to the restore below.
                    ValidarDiaPrevisao(this.cpoQualificadorDia1.SelectedIndex, int.Parse(this.cpoDiaVencPrev.Text));
                }
                
            }
            catch {
                // Reestabelece o valor antigo, caso aconteça uma decisão por aceitar
                this.componDiaVencPrev.Validate(EKValueProperty);
                e.Cancel = true;
            }
        }

        public void cpoEntrevista_GotFocus(object sender, System.EventArgs e) {
            this.componEntrevista.GotFocus(sender, e);
        }

        public void cpoEntrevista_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componEntrevista.Validate(this.cpoEntrevista.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoFornosEmpresa_GotFocus(object sender, System.EventArgs e) {
            this.componFornosEmpresa.GotFocus(sender, e);
        }
        
        public void cpoFornosEmpresa_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Passes the checkbox state, not text, to the component.
                this.componFornosEmpresa.Validate(this.cpoFornosEmpresa.Checked);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoLimiteCredito_GotFocus(object sender, System.EventArgs e) {
            this.componLimiteCredito.GotFocus(sender, e);
        }

        public void cpoLimiteCredito_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componLimiteCredito.Validate(this.cpoLimiteCredito.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoLimiteDescAdiant_GotFocus(object sender, System.EventArgs e) {
            this.componLimiteDescAdiant.GotFocus(sender, e);
        }

        public void cpoLimiteDescAdiant_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componLimiteDescAdiant.Validate(this.cpoLimiteDescAdiant.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoLimiteDescAdiantPercent_GotFocus(object sender, System.EventArgs e) {
            this.componLimiteDescAdiantPercent.GotFocus(sender, e);
        }

        public void cpoLimiteDescAdiantPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componLimiteDescAdiantPercent.Validate(this.cpoLimiteDescAdiantPercent.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        public void cpoMaterialServicoFornecido_GotFocus(object sender, System.EventArgs e) {
            this.componMaterialServicoFornecido.GotFocus(sender, e);
        }
        
        public void cpoMaterialServicoFornecido_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componMaterialServicoFornecido.Validate(this.cpoMaterialServicoFornecido.Text);
            }
            catch {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// On entry, the session's current-company key prefix is removed from the text, so the user
        /// sees and edits the bare model name.
        /// </summary>
        public void cpoModeloImpressaoNFEntrada_GotFocus(object sender, System.EventArgs e) {
            this.componModeloImpressaoNFEntrada.GotFocus(sender, e);         
            // Reads "EmpresaCorrente" from the session's CustomValue, cast to a Hashtable. The
            // same key supplies the prefix that Validating adds back.
            this.cpoModeloImpressaoNFEntrada.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverPrefixoChave(((System.Collections.Hashtable)(this.Thread.Session).CustomValue)["EmpresaCorrente"].ToString(), this.cpoModeloImpressaoNFEntrada.Text);
        }
        
        /// <summary>
        /// Adds the company prefix back before validating, undoing what GotFocus removed.
        /// </summary>
        public void cpoModeloImpressaoNFEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The prefix is added only to non-empty text for which CaractereReservado returns
                // false. Empty text goes to Validate as it stands.
                if (!this.cpoModeloImpressaoNFEntrada.Text.Equals("") && !PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(this.cpoModeloImpressaoNFEntrada.Text))
                {
                    // For example, with company "7" and the text "NFE1", the component receives
                    // "7.NFE1".
                    this.cpoModeloImpressaoNFEntrada.Text = ((System.Collections.Hashtable)(this.Thread.Session).CustomValue)["EmpresaCorrente"].ToString() + "." + this.cpoModeloImpressaoNFEntrada.Text;
                }
                this.componModeloImpressaoNFEntrada.Validate(this.cpoModeloImpressaoNFEntrada.Text);
            }
            catch {
                // A failure raises message 4 of PACOTE_MENSAGENS_ERRO. The field may already hold
                // the prefixed text when this happens, and GotFocus strips the prefix again on the
                // next entry.
                this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4);
                this.Thread.Presentation.ShowException();
                e.Cancel = true;
            }
        }

        public void cpoMotivoBanimento_GotFocus(object sender, System.EventArgs e) {
            this.componMotivoBanimento.GotFocus(sender, e);
        }

        public void cpoMotivoBanimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componMotivoBanimento.Validate(this.cpoMotivoBanimento.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoNaturezaPadrao_GotFocus(object sender, System.EventArgs e) {
            this.componNaturezaPadrao.GotFocus(sender, e);
        }

        /// <summary>
        /// After the component accepts the text, the selected nature's value is passed to
        /// ValidarNatureza. A throw from either step is shown and cancels the event.
        /// </summary>
        public void cpoNaturezaPadrao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componNaturezaPadrao.Validate(this.cpoNaturezaPadrao.Text);
                if (!this.cpoNaturezaPadrao.Text.Equals("")) {
                  // Uses the component's EKValue converted to int. Convert.ToInt32 of a null
                  // object gives 0.
                  ValidarNatureza(Convert.ToInt32(this.componNaturezaPadrao.EKValue));
                }
            }
            catch {
                e.Cancel = true;
                this.Thread.Presentation.ShowException();
            }
        }

        public void cpoNomeAgencia_GotFocus(object sender, System.EventArgs e) {
            this.componNomeAgencia.GotFocus(sender, e);
        }

        public void cpoNomeAgencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componNomeAgencia.Validate(this.cpoNomeAgencia.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoObservacoes_GotFocus(object sender, System.EventArgs e) {
            this.componObservacoes.GotFocus(sender, e);
        }

        public void cpoObservacoes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componObservacoes.Validate(this.cpoObservacoes.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoOutrasVerificacoes_GotFocus(object sender, System.EventArgs e) {
            this.componOutrasVerificacoes.GotFocus(sender, e);
        }

        public void cpoOutrasVerificacoes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componOutrasVerificacoes.Validate(this.cpoOutrasVerificacoes.Text);
            }
            catch {
                e.Cancel = true;
            }
        }

        public void cpoPercentualComissao_GotFocus(object sender, System.EventArgs e) {
            this.componPercentualComissao.GotFocus(sender, e);
        }

        public void cpoPercentualComissao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // All checking for this field happens in the shared ValidacaoClassica helper. It
            // receives the event args, the component, the control, message 2 of
            // PACOTE_MENSAGENS_ERRO, false and this.Thread.
            PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, this.componPercentualComissao, this.cpoPercentualComissao, PACOTE_MENSAGENS_ERRO, 2, false, this.Thread);
        }

        public void cpoPessoaCredor_GotFocus(object sender, System.EventArgs e) {
            this.componPessoaCredor.GotFocus(sender, e);
        }

        /// <summary>
        /// Accepts the person only when PessoaPermitida returns true for the component's PKValue as
        /// an int. An empty field skips that check.
        /// </summary>
        public void cpoPessoaCredor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                this.componPessoaCredor.Validate(this.cpoPessoaCredor.Text);
                if (!this.cpoPessoaCredor.Text.Equals(string.Empty) && !PessoaPermitida(Convert.ToInt32(this.componPessoaCredor.PKValue))) {
                    // Raises message 5 with its text, then throws its full description so the
                    // catch below shows it and cancels.
                    this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 5, "Forneça o CNPJ da pessoa ou selecione nova Pessoa");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }
            }
            catch {
                this.Thread.Presentation.ShowException();
                e.Cancel = true;
            }
        }      

        /// <summary>
        /// Always returns a boxed false, stored in a local before returning.
        /// </summary>
        private object cpoPossuiIso_GetDValue() {
            object RetVal = false;
            return RetVal;
        }
    }
}
