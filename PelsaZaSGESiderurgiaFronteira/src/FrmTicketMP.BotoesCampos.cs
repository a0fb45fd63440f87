/*
 * Wires the form's toolbar buttons, input fields and alarm grid to framework components, and adds
 * no data logic of its own beyond two guards and one field-locking step. Each record action (new,
 * edit, save, delete, undo, close, search, advanced search) calls componBrabevexFrm in a Pre,
 * action, Pos order, and some actions pass an out value from the Pre step on to the later steps.
 * Each field forwards its GotFocus and Validating events to its own comp component, and Validating
 * is cancelled when that component throws. The grid callbacks follow the same Pre, action, Pos
 * pattern through componDgGridAlarmes. Edit and Save are refused while the integer value of
 * componRPA is above zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using PelsaZa.SGE.Siderurgia.Fronteira;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Fronteira {
	
	public partial class FrmTicketMP : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet {
		
		/// <summary>
		/// All framework behaviour is delegated to componBrabevexFrm, and this form only forwards
		/// calls.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		
		public virtual void RefreshObjects() {
			// No work is done here beyond the call, so any refresh of the fields on this form
			// happens inside componBrabevexFrm.
			componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Returns the same componBrabevexFrm instance that every handler here drives, so outside
		/// callers act on the same object state as the buttons.
		/// </summary>
		public BrabevexEntryForm FormCompon {
			get {
				return componBrabevexFrm;
			}
		}
		
		/// <summary>
		/// This is null when the base thread is not a BrabevexThreadContext, and every catch block in
		/// this form dereferences it.
		/// </summary>
		public BrabevexThreadContext Thread {
			get {
				// The as cast gives null instead of throwing when base.Thread has another type.
				return base.Thread as BrabevexThreadContext;
			}
		}
		
		/// <summary>
		/// Exposes the form's resources field unchanged, with no copy or lookup.
		/// </summary>
		public System.Resources.ResourceManager Resources {
			get {
				return this.resources;
			}
		}
		
		
		public void btnActEmitirTicket_Click(object sender, System.EventArgs e) {
		}
		
		public void btnActVisualizarFoto_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBalanceiroEntrada_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBalanceiroSaida_Click(object sender, System.EventArgs e) {
		}
		
		public void btnCodigoFrete_Click(object sender, System.EventArgs e) {
		}
		
		public void btnFornecedor_Click(object sender, System.EventArgs e) {
		}
		
		public void btnItemOC_Click(object sender, System.EventArgs e) {
		}
		
		public void btnLoteDestino_Click(object sender, System.EventArgs e) {
		}
		
		public void btnLoteOrigem_Click(object sender, System.EventArgs e) {
		}
		
		public void btnMotorista_Click(object sender, System.EventArgs e) {
		}
		
		public void btnProduto_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) {
			try {
				// A click while the object set's current event is retrieve recovers objects. A
				// click under any other event starts filter preparation instead.
				if ((componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_RETRIEVE)) {
					componBrabevexFrm.AdPrepareFiltering();
				}
				else {
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (System.Exception exception) {
				// Every handler uses this guard. It raises the generic BrabevexCl 36 only when
				// nothing has been raised yet, so an error already set deeper in the call (Number
				// nonzero) keeps its own text when shown.
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// ShowException runs whether or not this handler raised the error, so an error
				// raised deeper in the call is shown too. The exception is not rethrown, so the
				// event dispatch that called this handler never sees it.
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			try {
				System.Windows.Forms.DialogResult result;
				bool mustClose;
				// ClosePre decides both the dialog result and whether the form must close. Close
				// consumes those two values, so the three steps cannot be reordered.
				componBrabevexFrm.ClosePre(out result, out mustClose);
				componBrabevexFrm.Close(result, mustClose);
				componBrabevexFrm.ClosePos();
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e) {
			try {
				// The steps run in sequence inside one try, so an exception in DeleteObject skips
				// DeleteObjectPos and goes straight to the error display.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e) {
			try {
				// This guard runs before EditObjectPre, so a blocked edit leaves the object
				// untouched. For example, a componRPA value of 0 lets the edit go ahead, while 5
				// raises message 30 from PACOTE_MENSAGENS_ERRO. The throw carries that message's
				// FullDescription into the catch below. There the error is already raised, so the
				// catch shows it instead of the generic one.
				if ((Utilidades.ObterValorCampoInteiro(componRPA) > 0)) {
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 30);
					throw new System.Exception(this.Thread.Exception.FullDescription);
				}
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// This runs only after the edit steps succeed. When both the gross and net weight
				// boxes have text, only carrier and supplier stay editable. Weights, product,
				// lots, entry and exit dates and times, and both automatic-weight components and
				// boxes are disabled. If either weight box is empty, this code changes no Enabled
				// state, and whatever EditObjectPos set stands.
				if ((!cpoPesoBruto.Text.Equals("") && !cpoPesoLiquido.Text.Equals(""))) {
					cpoTransportador.Enabled = true;
					cpoFornecedor.Enabled = true;
					cpoPesoBruto.Enabled = false;
					cpoProduto.Enabled = false;
					cpoTara.Enabled = false;
					cpoLoteDestino.Enabled = false;
					cpoLoteOrigem.Enabled = false;
					cpoPesoLiquido.Enabled = false;
					cpoDataEntrada.Enabled = false;
					cpoDataSaida.Enabled = false;
					cpoHoraEntrada.Enabled = false;
					cpoHoraSaida.Enabled = false;
					componPesoEntradaAutomatico.Enabled = false;
					cpoPesoEntradaAutomatico.Enabled = false;
					componPesoSaidaAutomatico.Enabled = false;
					cpoPesoSaidaAutomatico.Enabled = false;
				} 
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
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
				// An exception in any of the three creation steps skips the ones after it, and the
				// catch shows the error.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexNext_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBrabevexSave_Click(object sender, System.EventArgs e) {
			try {
				// This is the same componRPA check as in Edit, placed before SaveObjectPre, so a
				// blocked save never reaches SaveObjectOnServer.
				if ((Utilidades.ObterValorCampoInteiro(componRPA) > 0)) {
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 30);
					throw new System.Exception(this.Thread.Exception.FullDescription);
				}
				TELOSOBJECT_EVENT_TYPE eventType;
				// SaveObjectPre captures the event type before the server call, and SaveObjectPos
				// receives that captured value, not one read after the save.
				componBrabevexFrm.SaveObjectPre(out eventType);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(eventType);
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e) {
			try {
				// Search is a single call, so no Pre or Pos step wraps it here.
				componBrabevexFrm.SearchObject();
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexState_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e) {
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				// eventType comes from the Pre step and is passed by ref to UndoObjectEvent, which
				// may change it. UndoObjectEventPos then receives the value as it stands after the
				// undo.
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnTicketDevolucao_Click(object sender, System.EventArgs e) {
		}
		
		public void btnTransportador_Click(object sender, System.EventArgs e) {
		}
		
		public void btnUsuarioCancelamento_Click(object sender, System.EventArgs e) {
		}
		
		public void btnVeiculo_Click(object sender, System.EventArgs e) {
		}
		
		public void cpoAlarmado_GotFocus(object sender, System.EventArgs e) {
			// Each GotFocus handler passes the original sender and event args straight to the
			// field's component.
			componAlarmado.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Check-box fields hand their Checked state to Validate, and text fields hand their Text.
		/// Any exception from Validate is swallowed and only sets Cancel, so its details are not
		/// shown by this handler.
		/// </summary>
		public void cpoAlarmado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componAlarmado.Validate(cpoAlarmado.Checked);
			}
			catch  {
				// Setting Cancel in a Validating handler keeps focus in the field, so the user
				// cannot leave it until the component accepts the value.
				e.Cancel = true;
			}
		}
		
		public void cpoBalanceiroEntrada_GotFocus(object sender, System.EventArgs e) {
			componBalanceiroEntrada.GotFocus(sender, e);
		}
		
		public void cpoBalanceiroEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componBalanceiroEntrada.Validate(cpoBalanceiroEntrada.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoBalanceiroSaida_GotFocus(object sender, System.EventArgs e) {
			componBalanceiroSaida.GotFocus(sender, e);
		}
		
		public void cpoBalanceiroSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componBalanceiroSaida.Validate(cpoBalanceiroSaida.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoCancelado_GotFocus(object sender, System.EventArgs e) {
			componCancelado.GotFocus(sender, e);
		}
		
		public void cpoCancelado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componCancelado.Validate(cpoCancelado.Checked);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoCodigoFrete_GotFocus(object sender, System.EventArgs e) {
			componCodigoFrete.GotFocus(sender, e);
		}
		
		public void cpoCodigoFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componCodigoFrete.Validate(cpoCodigoFrete.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoConhecimento_GotFocus(object sender, System.EventArgs e) {
			componConhecimento.GotFocus(sender, e);
		}
		
		public void cpoConhecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componConhecimento.Validate(cpoConhecimento.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoConstituiDevolucao_GotFocus(object sender, System.EventArgs e) {
			componConstituiDevolucao.GotFocus(sender, e);
		}
		
		public void cpoConstituiDevolucao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componConstituiDevolucao.Validate(cpoConstituiDevolucao.Checked);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoDataEntrada_GotFocus(object sender, System.EventArgs e) {
			componDataEntrada.GotFocus(sender, e);
		}
		
		public void cpoDataEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDataEntrada.Validate(cpoDataEntrada.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoDataSaida_GotFocus(object sender, System.EventArgs e) {
			componDataSaida.GotFocus(sender, e);
		}
		
		public void cpoDataSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDataSaida.Validate(cpoDataSaida.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoEntraMovimento_GotFocus(object sender, System.EventArgs e) {
			componEntraMovimento.GotFocus(sender, e);
		}
		
		public void cpoEntraMovimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componEntraMovimento.Validate(cpoEntraMovimento.Checked);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoFornecedor_GotFocus(object sender, System.EventArgs e) {
			componFornecedor.GotFocus(sender, e);
		}
		
		public void cpoFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// The supplier field has no try here. ValidarFornecedor receives the event args and
			// decides on its own whether to set Cancel.
			ValidarFornecedor(e);
		}
		
		public void cpoHoraEntrada_GotFocus(object sender, System.EventArgs e) {
			componHoraEntrada.GotFocus(sender, e);
		}
		
		public void cpoHoraEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componHoraEntrada.Validate(cpoHoraEntrada.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoHoraSaida_GotFocus(object sender, System.EventArgs e) {
			componHoraSaida.GotFocus(sender, e);
		}
		
		public void cpoHoraSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componHoraSaida.Validate(cpoHoraSaida.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoItemOC_GotFocus(object sender, System.EventArgs e) {
			componItemOC.GotFocus(sender, e);
			// This runs after the component's GotFocus, so the field shows its key without the
			// current company's prefix while it is edited. The session's CustomValue must be a
			// Hashtable holding a non-null EmpresaCorrente entry. Otherwise the cast or ToString
			// throws, and this handler has no catch.
			cpoItemOC.Text = Utilidades.RemoverPrefixoChave(((System.Collections.Hashtable)(Thread.Session.CustomValue))["EmpresaCorrente"].ToString(), cpoItemOC.Text);
		}
		
		public void cpoItemOC_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// The purchase-order item field's validation is done entirely by ValidarItemOC, which
			// gets the event args so it can cancel.
			ValidarItemOC(e);
		}
		
		public void cpoLoteDestino_GotFocus(object sender, System.EventArgs e) {
			componLoteDestino.GotFocus(sender, e);
		}
		
		public void cpoLoteDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componLoteDestino.Validate(cpoLoteDestino.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoLoteOrigem_GotFocus(object sender, System.EventArgs e) {
			componLoteOrigem.GotFocus(sender, e);
		}
		
		public void cpoLoteOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componLoteOrigem.Validate(cpoLoteOrigem.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoMotivoCancelamento_GotFocus(object sender, System.EventArgs e) {
			componMotivoCancelamento.GotFocus(sender, e);
		}
		
		public void cpoMotivoCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componMotivoCancelamento.Validate(cpoMotivoCancelamento.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoMotorista_GotFocus(object sender, System.EventArgs e) {
			componMotorista.GotFocus(sender, e);
		}
		
		public void cpoMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// The driver field's validation, including any Cancel, is left to ValidarMotorista.
			ValidarMotorista(e);
		}
		
		public void cpoNFEntrada_GotFocus(object sender, System.EventArgs e) {
			componNFEntrada.GotFocus(sender, e);
		}
		
		public void cpoNFEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componNFEntrada.Validate(cpoNFEntrada.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoNotaFiscalFornecedor_GotFocus(object sender, System.EventArgs e) {
			componNotaFiscalFornecedor.GotFocus(sender, e);
		}
		
		public void cpoNotaFiscalFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componNotaFiscalFornecedor.Validate(cpoNotaFiscalFornecedor.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoNumero_GotFocus(object sender, System.EventArgs e) {
			componNumero.GotFocus(sender, e);
		}
		
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componNumero.Validate(cpoNumero.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoObservacaoAlarme_GotFocus(object sender, System.EventArgs e) {
			componObservacaoAlarme.GotFocus(sender, e);
		}
		
		public void cpoObservacaoAlarme_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componObservacaoAlarme.Validate(cpoObservacaoAlarme.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoObservacaoEntrada_GotFocus(object sender, System.EventArgs e) {
			componObservacaoEntrada.GotFocus(sender, e);
		}
		
		public void cpoObservacaoEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componObservacaoEntrada.Validate(cpoObservacaoEntrada.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoObservacaoSaida_GotFocus(object sender, System.EventArgs e) {
			componObservacaoSaida.GotFocus(sender, e);
		}
		
		public void cpoObservacaoSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componObservacaoSaida.Validate(cpoObservacaoSaida.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// The gross, tare and net weight boxes all validate their Text through their own
		/// components, and each one cancels on any exception.
		/// </summary>
		public void cpoPesoBruto_GotFocus(object sender, System.EventArgs e) {
			componPesoBruto.GotFocus(sender, e);
		}
		
		public void cpoPesoBruto_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPesoBruto.Validate(cpoPesoBruto.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoPesoBruto1_GotFocus(object sender, System.EventArgs e) {
			componPesoBruto1.GotFocus(sender, e);
		}
		
		public void cpoPesoBruto1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPesoBruto1.Validate(cpoPesoBruto1.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoPesoBruto2_GotFocus(object sender, System.EventArgs e) {
			componPesoBruto2.GotFocus(sender, e);
		}
		
		public void cpoPesoBruto2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPesoBruto2.Validate(cpoPesoBruto2.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoPesoEntradaAutomatico_GotFocus(object sender, System.EventArgs e) {
			componPesoEntradaAutomatico.GotFocus(sender, e);
		}
		
		public void cpoPesoEntradaAutomatico_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The automatic-entry-weight box is a check box, so its component validates the
				// Checked value, not text.
				componPesoEntradaAutomatico.Validate(cpoPesoEntradaAutomatico.Checked);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoPesoLiquido_GotFocus(object sender, System.EventArgs e) {
			componPesoLiquido.GotFocus(sender, e);
		}
		
		public void cpoPesoLiquido_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPesoLiquido.Validate(cpoPesoLiquido.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoPesoLiquidoFornecedor_GotFocus(object sender, System.EventArgs e) {
			componPesoLiquidoFornecedor.GotFocus(sender, e);
		}
		
		public void cpoPesoLiquidoFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPesoLiquidoFornecedor.Validate(cpoPesoLiquidoFornecedor.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoPesoSaidaAutomatico_GotFocus(object sender, System.EventArgs e) {
			componPesoSaidaAutomatico.GotFocus(sender, e);
		}
		
		public void cpoPesoSaidaAutomatico_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPesoSaidaAutomatico.Validate(cpoPesoSaidaAutomatico.Checked);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// The product field is validated through its component only. Its lookup button handler
		/// adds no validation of its own.
		/// </summary>
		public void cpoProduto_GotFocus(object sender, System.EventArgs e) {
			componProduto.GotFocus(sender, e);
		}
		
		public void cpoProduto_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componProduto.Validate(cpoProduto.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoTara_GotFocus(object sender, System.EventArgs e) {
			componTara.GotFocus(sender, e);
		}
		
		public void cpoTara_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTara.Validate(cpoTara.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoTara1_GotFocus(object sender, System.EventArgs e) {
			componTara1.GotFocus(sender, e);
		}
		
		public void cpoTara1_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTara1.Validate(cpoTara1.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoTara2_GotFocus(object sender, System.EventArgs e) {
			componTara2.GotFocus(sender, e);
		}
		
		public void cpoTara2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTara2.Validate(cpoTara2.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoTicketDevolucao_GotFocus(object sender, System.EventArgs e) {
			componTicketDevolucao.GotFocus(sender, e);
		}
		
		public void cpoTicketDevolucao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTicketDevolucao.Validate(cpoTicketDevolucao.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoTransportador_GotFocus(object sender, System.EventArgs e) {
			componTransportador.GotFocus(sender, e);
		}
		
		public void cpoTransportador_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// The carrier field's validation, including any Cancel, is left to
			// ValidarTransportador.
			ValidarTransportador(e);
		}
		
		public void cpoUsuarioCancelamento_GotFocus(object sender, System.EventArgs e) {
			componUsuarioCancelamento.GotFocus(sender, e);
		}
		
		public void cpoUsuarioCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componUsuarioCancelamento.Validate(cpoUsuarioCancelamento.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// The vehicle field follows the same forward-and-cancel pattern as the other plain text
		/// fields.
		/// </summary>
		public void cpoVeiculo_GotFocus(object sender, System.EventArgs e) {
			componVeiculo.GotFocus(sender, e);
		}
		
		public void cpoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componVeiculo.Validate(cpoVeiculo.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void cpoVolumeFinal_GotFocus(object sender, System.EventArgs e) {
			componVolumeFinal.GotFocus(sender, e);
		}
		
		public void cpoVolumeFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componVolumeFinal.Validate(cpoVolumeFinal.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// The initial and final volume boxes each validate their Text independently, so this code
		/// does not compare the two values.
		/// </summary>
		public void cpoVolumeInicial_GotFocus(object sender, System.EventArgs e) {
			componVolumeInicial.GotFocus(sender, e);
		}
		
		public void cpoVolumeInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componVolumeInicial.Validate(cpoVolumeInicial.Text);
			}
			catch  {
				e.Cancel = true;
			}
		}
		
		public void dgGridAlarmes_Fill(bool refreshing, ref bool hasModifiedRows) {
			try {
				System.Drawing.Color logicalBackColor;
				// FillPre supplies the logical back colour that Fill then uses. hasModifiedRows is
				// passed by ref through Fill, so the caller sees whatever value Fill leaves in it.
				componDgGridAlarmes.FillPre(refreshing, out logicalBackColor);
				componDgGridAlarmes.Fill(refreshing, logicalBackColor, ref hasModifiedRows);
				componDgGridAlarmes.FillPos(refreshing);
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void dgGridAlarmes_MountColumns(ref bool hasAppCols) {
			try {
				componDgGridAlarmes.MountColumnsPre();
				// MountColumns may set hasAppCols through the ref, and that value goes back to the
				// caller unchanged by this handler.
				componDgGridAlarmes.MountColumns(ref hasAppCols);
				componDgGridAlarmes.MountColumnsPos();
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		public System.Windows.Forms.ListViewItem dgGridAlarmes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
			// row starts as null, so if any step throws, the method still returns, and it returns
			// null after the error is shown.
			System.Windows.Forms.ListViewItem row = null;
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable objHash;
				// MountRowPre derives the event type and hash table that MountRow needs for this
				// data row, and it may update modified through the ref. MountRowPos then receives
				// the built item.
				componDgGridAlarmes.MountRowPre(objRow, out eventType, out objHash, ref modified);
				row = componDgGridAlarmes.MountRow(objRow, eventType, objHash, rowIndex);
				componDgGridAlarmes.MountRowPos(row);
			}
			catch (System.Exception exception) {
				if ((this.Thread.Exception.Number == 0)) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
			// When all steps succeed, this is the item built by MountRow. After an exception it is
			// null, or the item MountRow returned if MountRowPos threw.
			return row;
		}
	}
}
