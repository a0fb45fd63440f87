/*
 * Part of a data-entry form that refreshes the description line, fills the bound object, and
 * validates lookup fields when their text boxes are validated. Each validator saves the lookup's
 * current EKValue and then validates the typed text. If that fails, it raises a numbered message
 * from PACOTE_MENSAGENS_ERRO, shows it, puts the saved value back and sets Cancel. The item
 * validator also builds a key from the session's current company and asks a server operation
 * whether the order is authorized.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;

namespace PelsaZa.SGE.Siderurgia.Fronteira {
	public partial class FrmTicketMP : FrmBrabevexDataEntry {

		public void brabevexDescLine_Refresh() {
			try {
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			} catch (Exception e) {
				// Raising only when no error number is pending keeps an error already raised
				// deeper, and ShowException then displays whichever error is pending.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				this.Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing) {
			try {
				// The pre, main and post fill stages run in this order, and a throw in any stage
				// skips the later ones.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception e) {
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				this.Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_LeaveExpansion() { }

		public void brabevexObject_UpdateTree() { }

		/// <summary>
		/// Sends idItemOrdemCompra as a one-entry parameter set and converts the operation's
		/// returned value with Convert.ToBoolean. A throw here reaches the outer catch in
		/// ValidarItemOC.
		/// </summary>
		private bool VerificarSeOrdemCompraAutorizada(int idItemOrdemCompra) {
			BrabevexHashTable pars = new BrabevexHashTable(1);
			pars["idItemOrdemCompra"] = idItemOrdemCompra;
			DataSet parameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(pars);
			DataSet retorno = componBrabevexFrm.ProcessOperation("VerificarSeOrdemCompraAutorizada1082", parameters);
			bool autorizada = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retorno));
			pars.Dispose();
			pars = null;
			parameters.Dispose();
			parameters = null;
			return autorizada;
		}

		private void ValidarItemOC(CancelEventArgs e) {
			this.Thread.Exception.Clear();
			// Kept so the lookup can be returned to its previous key if validation fails.
			object eKValue = componItemOC.EKValue;
			try {
				try {
					// Only text without a reserved character is passed through MontarChave with
					// EmpresaCorrente. Text that has one is validated as typed.
					if (!OfficeManager.ControleCl.Utilidades.CaractereReservado(cpoItemOC.Text))
						cpoItemOC.Text = OfficeManager.ControleCl.Utilidades.MontarChave(this.Thread.Session.CustomValue["EmpresaCorrente"].ToString(), cpoItemOC.Text);
					componItemOC.Validate(cpoItemOC.Text);
				} catch {
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 27);
					throw new Exception(this.Thread.Exception.FullDescription);
				}

				// The server check runs only for a changed, non-empty value, so leaving an
				// unchanged field makes no call.
				if ((componItemOC.ValueChanged) && (!cpoItemOC.Text.Equals(""))) {
					if (!VerificarSeOrdemCompraAutorizada(OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componItemOC))) {
						this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 28);
						throw new Exception(this.Thread.Exception.FullDescription);
					}
				}
			} catch {
				this.Thread.Presentation.ShowException();
				componItemOC.Validate(eKValue);
				// Setting Cancel in a Validating handler keeps focus on the control.
				e.Cancel = true;
			}
		}

		private void ValidarFornecedor(CancelEventArgs e) {
			object currentValue = null;

			currentValue = componFornecedor.EKValue;
			try {
				componFornecedor.Validate(cpoFornecedor.Text);
			} catch {
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4, "Fornecedor: " + cpoFornecedor.Text);
				componFornecedor.Validate(currentValue);
				this.Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		private void ValidarMotorista(CancelEventArgs e) {
			object currentValue = componMotorista.EKValue;
			try {
				componMotorista.Validate(cpoMotorista.Text);
			} catch {
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 3, "Motorista: " + cpoMotorista.Text);
				this.Thread.Presentation.ShowException();
				componMotorista.Validate(currentValue);
				e.Cancel = true;
			}
		}

		private void ValidarTransportador(CancelEventArgs e) {
			object currentValue = componTransportador.EKValue;
			try {
				componTransportador.Validate(cpoTransportador.Text);
			} catch {
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 5, "Transportador: " + cpoTransportador.Text);
				componTransportador.Validate(currentValue);
				this.Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Shared by the warehouse fields, so the caller supplies the matching lookup component and
		/// text box.
		/// </summary>
		private void ValidarAlmoxarifado(CancelEventArgs e, BrabevexField compon, TextBox cpo) {
			object currentValue = compon.EKValue;
			try {
				compon.Validate(cpo.Text);
			} catch {
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 10, "Almoxarifado inválido: " + cpo.Text);
				this.Thread.Presentation.ShowException();
				compon.Validate(currentValue);
				e.Cancel = true;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
