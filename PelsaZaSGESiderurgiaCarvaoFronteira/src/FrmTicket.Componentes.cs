/*
 * Runs the ticket entry screen. The constructor creates the Brabevex entry form component and lays
 * out the WinForms controls. ConfigureComponentHandler then binds each control to a Brabevex field
 * component, with its validating and focus handlers, its providers and its search and expand
 * forms. Toolbar clicks run the form component's Pre, action and Pos calls in order. Field
 * Validating events first run the component's Validate and then, for price, weight, volume and
 * party fields, the recomputation or check tied to them. The state they share is
 * componBrabevexFrm, the component fields, ctrlTicket and ctrlCusto, and every error is reported
 * through Thread.Exception and Thread.Presentation.ShowException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Event;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// FrmTicket's piece that no part holds: constructor, plain layout, ConfigureComponentHandler (fields bound as the other ticket screens bind
	/// the same ticket columns), the toolbar handlers and the field handlers of the first half of the form (the other pieces hold the rest).
	/// </summary>
	public partial class FrmTicket
	{
		/// <summary>
		/// Passed to componBrabevexFrm.SetComplInfo at the end of ConfigureComponentHandler,
		/// together with the form number "1748", the label "Ticket" and the entity type name. This
		/// is the only place this file reads it. It is a plain instance field, not a constant, so
		/// each form instance holds its own reference to the string.
		/// </summary>
		private string FORM_VERSION = "7bd488e9-5b08-448e-a98b-60e53cd27094";

		/// <summary>Billing-mode list laid over cpoModoFaturamento (MontarComboModoFaturamento).</summary>
		private ComboBox comboModoFaturamento = new ComboBox();

		/// <summary>
		/// The ResourceManager is built from typeof(FrmTicket), so resources are looked up under
		/// that type's full name in its assembly. It is created by the field initialiser, before
		/// the constructor body runs, and is exposed read-only through Resources; nothing in this
		/// file replaces it later.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTicket));

		/// <summary>
		/// Returns the entry form component that the constructor creates.
		/// btnFecharComNotaFornecedor passes it to ModoEdicao and ModoCriacao to learn which mode
		/// the form is in. After Dispose has run this returns null, because Dispose clears the
		/// field.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Gives callers the same ResourceManager instance on every read; no setter exists, so
		/// outside code cannot swap it.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		/// <summary>
		/// Hides the base Thread with the concrete BrabevexThreadContext type, so the handlers
		/// reach Exception, Presentation and Session without casting. The as cast yields null if
		/// the base context is of another type, and the members here use the result without a null
		/// check. The constructor only accepts a BrabevexThreadContext and hands it to the base.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// The order of the steps matters. base(thread) stores the context; the form component is
		/// built from that context; InitializeComponent creates every control; the size and skin
		/// are applied; and ConfigureComponentHandler finally binds the components to the controls
		/// that now exist.
		/// </summary>
		public FrmTicket(BrabevexThreadContext thread) : base(thread)
		{
			// Built before ConfigureComponentHandler runs. That method sets every component's
			// Container to this object and, at its end, wires the toolbar handlers, the search
			// provider and the primary key into it.
			componBrabevexFrm = new BrabevexEntryForm(this.Thread);
			// InitializeComponent reads this.Thread.Presentation.ImageList for each lookup button,
			// so it can only run once the base constructor has stored the context.
			InitializeComponent();
			// The root panel and the tab control are anchored on all four sides. Setting the
			// form's size here, from the presentation's FormWidth and FormHeight, therefore
			// stretches both of them with the form.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Runs after InitializeComponent, so every control the skin may style is already in
			// place.
			thread.Presentation.SetSkin(this);
			// Must come after InitializeComponent. It assigns the cpo, lbl, btn and dg controls to
			// the components' EKControl, LabelControl, SearchControl, PFControl and GridControl
			// properties, and before that call those fields would still be null.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Disposes the Brabevex form component once, then the WinForms resources. The null check
		/// together with clearing the field means a second call skips the component and only
		/// repeats the base call.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				// Cleared so that FormCompon returns null afterwards and a repeated Dispose does
				// not dispose the component twice.
				componBrabevexFrm = null;
			}
			// Calls the base Dispose(bool) with true, the managed-disposal path of the .NET
			// dispose pattern, so the controls created in InitializeComponent are released with
			// the form.
			base.Dispose(true);
		}

		/// <summary>
		/// The form component receives the activation info, the container and the returned info
		/// first. Only then are the billing-mode list and the origin-address suggestion list built,
		/// so both are filled after the form component is prepared. The method is virtual, so a
		/// derived form may add steps around these calls.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Builds comboModoFaturamento. SincronizarModoFaturamento and the two volume/weight
			// synchronisers compare its SelectedItem against fixed strings, so they depend on the
			// items added here.
			MontarComboModoFaturamento();
			MontarComboSugestaoEnderecoOrigem();
		}

		/// <summary>
		/// Hands the refresh of the loaded objects to the form component; no ticket-specific work
		/// happens here.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>Validates the typed value into the field; a refused value keeps the focus (the field shows its message).</summary>
		private void Validar(CancelEventArgs e, BrabevexField compon, object valor)
		{
			// Any exception thrown by compon.Validate, of any type, is swallowed and turned into a
			// cancel, so callers learn only that the value was refused. valor is the raw control
			// content (Text, or Checked for check boxes), and converting it is left to the
			// component. Every caller in this file tests e.Cancel afterwards before it runs
			// follow-up work.
			try {
				compon.Validate(valor);
			} catch {
				// Only Cancel is set, so the refused value stays in the control and no message is
				// raised from here.
				e.Cancel = true;
			}
		}

		/// <summary>A supplier or carrier: refused when banned (f-Carvao 9).</summary>
		private void ValidarCredor(BrabevexUserObject compon, CancelEventArgs e)
		{
			// Used for the supplier field through cpoFornecedorCarvao_Validating and for the
			// carrier through ValidarTransportador; both components are Credor entities. The
			// component is validated with its own control's text, so the method needs nothing but
			// the component and the event arguments.
			Validar(e, compon, compon.EKControl.Text);
			// The ban check needs a server query, so it is skipped when Validate refused the value
			// and while the component's ValueChanged is false.
			if (e.Cancel || !compon.ValueChanged)
				return;
			// Reads the field value as an integer id. The id > 0 test below keeps
			// VerificarCredorBanido from being asked about ids of zero or less.
			int id = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(compon);
			// VerificarCredorBanido is only asked about positive ids. A true answer turns an
			// accepted value into a refusal.
			if (id > 0 && VerificarCredorBanido(id)) {
				// Raises error 9 of the "f-Carvao" package with the typed code as its argument and
				// shows it at once. Cancelling afterwards keeps the focus in the field with the
				// banned credor still typed.
				Thread.Exception.Raise("f-Carvao", 9, compon.EKControl.Text);
				Thread.Presentation.ShowException();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The carrier counterpart of the supplier check: the same ban rule is applied to
		/// componTransportadorCarvao, a Credor configured exactly like the supplier.
		/// </summary>
		private void ValidarTransportador(CancelEventArgs e)
		{
			ValidarCredor(componTransportadorCarvao, e);
		}

		/// <summary>
		/// Plain validation only. The driver's ServerProvider is the Motorista entity, not Credor,
		/// so no ban check applies here.
		/// </summary>
		private void ValidarMotorista(CancelEventArgs e)
		{
			Validar(e, componMotoristaVeiculo, cpoMotoristaVeiculo.Text);
		}

		/// <summary>A price reference typed: its price (adjusted to the ticket's measures) becomes the unit price.</summary>
		private void ValidarReferenciaPreco(CancelEventArgs e)
		{
			// Both ids are read before the test, whatever the validation result. With reference 12
			// typed on saved ticket 345, the test passes and ObterPrecoReferencia(345, 12) goes to
			// AlterarPrecoUnitario inside Recalcular. A refused or unchanged reference, or a
			// ticket whose AutoId is still 0, gets no new price.
			Validar(e, componReferenciaPreco, cpoReferenciaPreco.Text);
			int id = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componReferenciaPreco);
			int idTicket = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId);
			// idTicket > 0 limits the price lookup to tickets that already have an AutoId, since
			// ObterPrecoReferencia is called with that id.
			if (!e.Cancel && componReferenciaPreco.ValueChanged && id > 0 && idTicket > 0)
				Recalcular(() => AlterarPrecoUnitario(ObterPrecoReferencia(idTicket, id)));
		}

		/// <summary>Recomputes the totals that follow a value typed; a failure is shown and the value stays.</summary>
		private void Recalcular(Action calculo)
		{
			// The work is passed as a delegate, so every value-typed recomputation shares one
			// error path. A failure is shown but e.Cancel is never touched here, so the focus
			// still leaves the field after a failed recomputation.
			try {
				calculo();
			} catch (Exception ex) {
				// Number == 0 means nothing raised an error in Thread.Exception before the throw.
				// In that case the exception is wrapped as BrabevexCl Unexpected with its message;
				// an error already raised keeps its own number and text.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Reads a control's text as a decimal with decimal.TryParse under the thread's current
		/// culture. Empty, blank or unparseable text gives 0m instead of an exception, so "" and
		/// "abc" both become 0. It is only called after the field's own Validate has accepted the
		/// text.
		/// </summary>
		private decimal Decimal(Control cpo)
		{
			decimal valor;
			return decimal.TryParse(cpo.Text, out valor) ? valor : 0m;
		}

		/// <summary>
		/// Payment weight typed. After an accepted, changed value, the parsed weight goes to
		/// AlterarPesoPagamento through Recalcular. The four Validar methods below repeat this
		/// guard shape; only the field and the Alterar target differ.
		/// </summary>
		private void ValidarPesoPagamento(CancelEventArgs e)
		{
			Validar(e, componPesoPagamento, cpoPesoPagamento.Text);
			if (!e.Cancel && componPesoPagamento.ValueChanged)
				Recalcular(() => AlterarPesoPagamento(Decimal(cpoPesoPagamento)));
		}

		/// <summary>
		/// Unit price per cubic metre typed. An accepted, changed value goes to
		/// AlterarPrecoUnitario, the same method that a chosen price reference feeds.
		/// </summary>
		private void ValidarPrecoUnitario(CancelEventArgs e)
		{
			Validar(e, componPrecoUnitarioNota, cpoPrecoUnitarioNota.Text);
			if (!e.Cancel && componPrecoUnitarioNota.ValueChanged)
				Recalcular(() => AlterarPrecoUnitario(Decimal(cpoPrecoUnitarioNota)));
		}

		/// <summary>
		/// Unit price per tonne typed. An accepted, changed value goes to AlterarPrecoUnitarioPeso.
		/// </summary>
		private void ValidarPrecoUnitarioPeso(CancelEventArgs e)
		{
			Validar(e, componPrecoUnitarioPeso, cpoPrecoUnitarioPeso.Text);
			if (!e.Cancel && componPrecoUnitarioPeso.ValueChanged)
				Recalcular(() => AlterarPrecoUnitarioPeso(Decimal(cpoPrecoUnitarioPeso)));
		}

		/// <summary>
		/// Invoice volume typed. An accepted, changed value goes to AlterarVolume.
		/// </summary>
		private void ValidarVolume(CancelEventArgs e)
		{
			Validar(e, componVolumeNota, cpoVolumeNota.Text);
			if (!e.Cancel && componVolumeNota.ValueChanged)
				Recalcular(() => AlterarVolume(Decimal(cpoVolumeNota)));
		}

		/// <summary>
		/// Invoice total typed. No value is parsed here: AtualizarCustoCarvao is passed as the
		/// Action itself and reads the fields it needs.
		/// </summary>
		private void ValidarValorTotalNota(CancelEventArgs e)
		{
			Validar(e, componValorTotalNota, cpoValorTotalNota.Text);
			if (!e.Cancel && componValorTotalNota.ValueChanged)
				Recalcular(AtualizarCustoCarvao);
		}

		/// <summary>
		/// Toolbar New, also wired as componBrabevexFrm.NewHandler at the end of
		/// ConfigureComponentHandler. The three calls run in order, and a throw in one skips the
		/// rest. The same Pre, action and Pos layout and the same catch block repeat in the toolbar
		/// handlers below.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			} catch (Exception exception) {
				// Number == 0 means no error was raised before the throw, so the exception is
				// wrapped as BrabevexCl Unexpected, with its message and itself as the inner
				// cause. An error the framework already raised keeps its own number and text.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				// Shows whatever error Thread.Exception now holds. The handler then returns
				// normally, so the exception never reaches the WinForms message loop.
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Toolbar Edit, wired as EditHandler: EditObjectPre, EditObject and EditObjectPos in
		/// sequence, stopping at the first throw.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Toolbar Delete, wired as DeleteHandler; it uses the same three-step sequence and the
		/// same error path.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Toolbar Save, wired as SaveHandler. btnFecharComNotaFornecedor also calls it directly
		/// after filling the closing fields.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				// SaveObjectPre reports through eventType which event is being saved. The value is
				// held across the server call and handed to SaveObjectPos.
				componBrabevexFrm.SaveObjectPre(out eventType);
				// If the server save throws, SaveObjectPos is skipped and the error is shown.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(eventType);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Toolbar Undo, wired as UndoHandler.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				// eventType is passed by ref, so UndoObjectEvent may change it; UndoObjectEventPos
				// receives the value as it stands after that call.
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Toolbar Search, wired as SearchHandler: a single call with the shared error path.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.SearchObject();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Advanced search, wired as AdSearchHandler. Which call runs depends on the form's current
		/// event.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try {
				// With any event other than New the form prepares filtering; while a New object is
				// being entered, AdRecoverObjects runs instead.
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.New)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Close, wired as CloseHandler.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult dialogResult;
				bool confirmClose;
				// ClosePre decides the dialog result and whether closing needs confirmation, and
				// both go unchanged to Close.
				componBrabevexFrm.ClosePre(out dialogResult, out confirmClose);
				componBrabevexFrm.Close(dialogResult, confirmClose);
				componBrabevexFrm.ClosePos();
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// "Fechar Com Nota Fornecedor", in edit or insert mode: the price by density (DeterminarPrecoOuNao), the billing clerk, closing date
		/// and mode (PreencherCamposDefault), the ticket ready to bill (F) and the save. A refusal is shown and the ticket stays as it was.
		/// </summary>
		public void btnFecharComNotaFornecedor_Click(object sender, EventArgs e)
		{
			// All closing steps run inside one try, so a throw in any of them shows the error and
			// returns before the save. The save is called after the try, so its own handler
			// reports its errors and the mode check's early return skips it as well.
			try {
				// Closing is only allowed while FormCompon is in edit or creation mode.
				if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(FormCompon) && !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(FormCompon)) {
					// Raises message 99 of PACOTE_MENSAGENS_ERRO with a fixed Portuguese text and
					// shows it; the return below skips every later step, including the save.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 99, "O ticket só pode ser fechado em edição ou inclusão.");
					Thread.Presentation.ShowException();
					return;
				}
				// Runs first, so the price is settled before the default fields are filled.
				DeterminarPrecoOuNao();
				// Fills the closing defaults after the price step; a throw here leaves Situacao
				// unchanged.
				PreencherCamposDefault();
				// Situacao is set last by calling Validate directly. The component is created with
				// Enabled = false in ConfigureComponentHandler, so this code path, not the user,
				// moves it to the ready-to-bill key.
				componSituacao.Validate(CHAVE_DROPDOWNLIST_SITUACAO_PRONTOPRAFATURAR);
			} catch (Exception exception) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
				// This return keeps a partly closed ticket from reaching the save.
				return;
			}
			// Reuses the toolbar save with the same sender and arguments, so Pre, the server save
			// and Pos all run, with Save's own error handling.
			btnBrabevexSave_Click(sender, e);
		}

		/// <summary>"Importar NFe" / "Importar NFe 2", as FrmTicketAntecipacao's: the NF-e XML chosen fills the NFF / NFF2 fields.</summary>
		public void btnImportarNFe_Click(object sender, EventArgs e)
		{
			// false selects the first supplier invoice group, the one btnImportarNFe sits in.
			ImportarNFe(false);
		}
		public void btnImportarNFe2_Click(object sender, EventArgs e)
		{
			// true selects the second group, the NFF2 fields in the box beside btnImportarNFe2.
			ImportarNFe(true);
		}
		/// <summary>
		/// Shared body of both import buttons. Clear runs before the import, so the Number == 0
		/// test below does not see error state left by an earlier action.
		/// </summary>
		private void ImportarNFe(bool segunda)
		{
			Thread.Exception.Clear();
			try {
				ImportarNFeFornecedor(segunda);
			} catch (Exception exception) {
				// WasShowed is reset to false before the error is raised and shown; the toolbar
				// handlers do not touch this flag.
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, null, null, null);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>Cancelling the dialog leaves the ticket untouched.</summary>
		private void ImportarNFeFornecedor(bool segunda)
		{
			// The dialog lists only *.xml files and returns a single file.
			OpenFileDialog dlgArquivo = new OpenFileDialog();
			dlgArquivo.Filter = "XML|*.xml";
			dlgArquivo.Multiselect = false;
			// Shown modally with this form as owner. Only DialogResult.OK leads to
			// ctrlTicket.ImportarNFeFornecedor with the chosen path and the group flag; any other
			// result returns without an error.
			if (dlgArquivo.ShowDialog(this) == DialogResult.OK)
				ctrlTicket.ImportarNFeFornecedor(dlgArquivo.FileName, segunda);
		}

		/// <summary>
		/// The GotFocus handlers in this file all pass sender and arguments unchanged to their
		/// component's GotFocus. ConfigureComponentHandler wires them through GotFocusHandler;
		/// InitializeComponent attaches none of them.
		/// </summary>
		public void cpoAlarmado_GotFocus(object sender, EventArgs e)
		{
			componAlarmado.GotFocus(sender, e);
		}

		public void cpoAlarmado_Validating(object sender, CancelEventArgs e)
		{
			// The check box's Checked value is validated as a bool.
			Validar(e, componAlarmado, cpoAlarmado.Checked);
			// Runs whether or not the flag was accepted, so the alarm-observation rule is applied
			// again each time the check box is left.
			ObrigarObservacaoAlarme();
		}

		public void cpoAlturaMaisMenos_GotFocus(object sender, EventArgs e)
		{
			componAlturaMaisMenos.GotFocus(sender, e);
		}

		public void cpoAlturaMaisMenos_Validating(object sender, CancelEventArgs e)
		{
			// Passes the Text of a DropDownList combo box, which is the displayed item text. The
			// component is an app object whose values come from the MaisMenos entity.
			Validar(e, componAlturaMaisMenos, cpoAlturaMaisMenos.Text);
		}

		public void cpoAlturaMedida_GotFocus(object sender, EventArgs e)
		{
			componAlturaMedida.GotFocus(sender, e);
		}

		public void cpoAlturaMedida_Validating(object sender, CancelEventArgs e)
		{
			// Measured height, a numeric component; plain validation with no recomputation in this
			// handler.
			Validar(e, componAlturaMedida, cpoAlturaMedida.Text);
		}

		public void cpoBaixaGranulometria_GotFocus(object sender, EventArgs e)
		{
			componBaixaGranulometria.GotFocus(sender, e);
		}

		public void cpoBaixaGranulometria_Validating(object sender, CancelEventArgs e)
		{
			// Low-granularity check box: Checked is passed as a bool to a BrabevexBoolean
			// component that has no label control, so its caption is the check box text.
			Validar(e, componBaixaGranulometria, cpoBaixaGranulometria.Checked);
		}

		public void cpoBalanceiroEntrada_GotFocus(object sender, EventArgs e)
		{
			componBalanceiroEntrada.GotFocus(sender, e);
		}

		public void cpoBalanceiroEntrada_Validating(object sender, CancelEventArgs e)
		{
			// Entry weigher. It is checked by ctrlTicket.ValidarResponsavel instead of Validar,
			// and it is one of the required fields (Required = true).
			ctrlTicket.ValidarResponsavel(e, componBalanceiroEntrada);
		}

		public void cpoBalanceiroSaida_GotFocus(object sender, EventArgs e)
		{
			componBalanceiroSaida.GotFocus(sender, e);
		}

		public void cpoBalanceiroSaida_Validating(object sender, CancelEventArgs e)
		{
			// Exit weigher: the same responsible-person check as the entry weigher, but this field
			// is optional.
			ctrlTicket.ValidarResponsavel(e, componBalanceiroSaida);
		}

		public void cpoBoletimFornecedor_GotFocus(object sender, EventArgs e)
		{
			componBoletimFornecedor.GotFocus(sender, e);
		}

		public void cpoBoletimFornecedor_Validating(object sender, CancelEventArgs e)
		{
			// Supplier payment bulletin, a BoletimPagamento object shown on the Cancelamento tab;
			// plain validation.
			Validar(e, componBoletimFornecedor, cpoBoletimFornecedor.Text);
		}

		public void cpoBoletimTransportador_GotFocus(object sender, EventArgs e)
		{
			componBoletimTransportador.GotFocus(sender, e);
		}

		public void cpoBoletimTransportador_Validating(object sender, CancelEventArgs e)
		{
			// Carrier payment bulletin. It uses the same entity and search form as the supplier
			// bulletin and differs only in caption.
			Validar(e, componBoletimTransportador, cpoBoletimTransportador.Text);
		}

		public void cpoCaixoteiro_GotFocus(object sender, EventArgs e)
		{
			componCaixoteiro.GotFocus(sender, e);
		}

		public void cpoCaixoteiro_Validating(object sender, CancelEventArgs e)
		{
			// Box checker, a responsible person checked by ctrlTicket.ValidarResponsavel like the
			// weighers.
			ctrlTicket.ValidarResponsavel(e, componCaixoteiro);
		}

		public void cpoCarbonoFixo_GotFocus(object sender, EventArgs e)
		{
			componCarbonoFixo.GotFocus(sender, e);
		}

		public void cpoCarbonoFixo_Validating(object sender, CancelEventArgs e)
		{
			// Fixed-carbon percentage, a BrabevexPercent component; plain validation.
			Validar(e, componCarbonoFixo, cpoCarbonoFixo.Text);
		}

		public void cpoCarvaoComprido_GotFocus(object sender, EventArgs e)
		{
			componCarvaoComprido.GotFocus(sender, e);
		}

		public void cpoCarvaoComprido_Validating(object sender, CancelEventArgs e)
		{
			// Long-charcoal check box, validated with its Checked value.
			Validar(e, componCarvaoComprido, cpoCarvaoComprido.Checked);
		}

		public void cpoCinza_GotFocus(object sender, EventArgs e)
		{
			componCinza.GotFocus(sender, e);
		}

		public void cpoCinza_Validating(object sender, CancelEventArgs e)
		{
			// Ash percentage, one of the four laboratory percentages on the Metragem page.
			Validar(e, componCinza, cpoCinza.Text);
		}

		public void cpoClasseCarvaoRecebido_GotFocus(object sender, EventArgs e)
		{
			componClasseCarvaoRecebido.GotFocus(sender, e);
		}

		public void cpoClasseCarvaoRecebido_Validating(object sender, CancelEventArgs e)
		{
			// Received charcoal class, a ClasseCarvao object chosen through the SelClasseCarvao
			// search.
			Validar(e, componClasseCarvaoRecebido, cpoClasseCarvaoRecebido.Text);
		}

		public void cpoComissaoMotorista_GotFocus(object sender, EventArgs e)
		{
			componComissaoMotorista.GotFocus(sender, e);
		}

		public void cpoComissaoMotorista_Validating(object sender, CancelEventArgs e)
		{
			// Driver commission, a numeric field with the BrabevexCurrency provider, on the
			// Credores tab.
			Validar(e, componComissaoMotorista, cpoComissaoMotorista.Text);
		}

		public void cpoComprimentoMedido_GotFocus(object sender, EventArgs e)
		{
			componComprimentoMedido.GotFocus(sender, e);
		}

		public void cpoComprimentoMedido_Validating(object sender, CancelEventArgs e)
		{
			// Measured length, one of the three measured dimensions beside height and width.
			Validar(e, componComprimentoMedido, cpoComprimentoMedido.Text);
		}

		public void cpoContrato2_GotFocus(object sender, EventArgs e)
		{
			componContrato2.GotFocus(sender, e);
		}

		public void cpoContrato2_Validating(object sender, CancelEventArgs e)
		{
			// Second contract. Plain validation only: unlike cpoContrato, it does not rebuild the
			// origin-address suggestions.
			Validar(e, componContrato2, cpoContrato2.Text);
		}

		public void cpoContrato_GotFocus(object sender, EventArgs e)
		{
			componContrato.GotFocus(sender, e);
		}

		public void cpoContrato_Validating(object sender, CancelEventArgs e)
		{
			Validar(e, componContrato, cpoContrato.Text);
			// Only an accepted, changed contract rebuilds the origin-address suggestion list;
			// leaving the field with the same contract keeps the list as it is.
			if (!e.Cancel && componContrato.ValueChanged)
				AtualizarComboSugestaoEnderecoOrigem();
		}

		public void cpoCotista_GotFocus(object sender, EventArgs e)
		{
			componCotista.GotFocus(sender, e);
		}

		public void cpoCotista_Validating(object sender, CancelEventArgs e)
		{
			// Quota holder, a Credor entity like the supplier and carrier, but validated without
			// the ban check.
			Validar(e, componCotista, cpoCotista.Text);
		}

		public void cpoDataEntradaDescarga_GotFocus(object sender, EventArgs e)
		{
			componDataEntradaDescarga.GotFocus(sender, e);
		}

		public void cpoDataEntradaDescarga_Validating(object sender, CancelEventArgs e)
		{
			Validar(e, componDataEntradaDescarga, cpoDataEntradaDescarga.Text);
			// The date is first validated on its own. Only an accepted date is then checked by
			// ctrlTicket against the exit date and both unloading hours, with the four components
			// passed in entry/exit, date/hour order.
			if (!e.Cancel)
				ctrlTicket.ValidarDataEntradaDescarga(e, componDataEntradaDescarga, componDataSaidaDescarga, componHoraEntradaDescarga, componHoraSaidaDescarga);
		}

		public void cpoDataEntrada_GotFocus(object sender, EventArgs e)
		{
			componDataEntrada.GotFocus(sender, e);
		}

		public void cpoDataEntrada_Validating(object sender, CancelEventArgs e)
		{
			// Entry date: required, and a new ticket gets today's date from
			// cpoDataEntrada_GetDValue.
			Validar(e, componDataEntrada, cpoDataEntrada.Text);
		}

		public void cpoDataFechamento_GotFocus(object sender, EventArgs e)
		{
			componDataFechamento.GotFocus(sender, e);
		}

		public void cpoDataFechamento_Validating(object sender, CancelEventArgs e)
		{
			// Closing date. Its component is created with Enabled = false, so the value normally
			// comes from the closing button's default-filling step.
			Validar(e, componDataFechamento, cpoDataFechamento.Text);
		}

		public void cpoDataSaidaDescarga_GotFocus(object sender, EventArgs e)
		{
			componDataSaidaDescarga.GotFocus(sender, e);
		}

		public void cpoDataSaidaDescarga_Validating(object sender, CancelEventArgs e)
		{
			Validar(e, componDataSaidaDescarga, cpoDataSaidaDescarga.Text);
			// Mirror of the entry-date handler: ValidarDataSaidaDescarga gets the same four
			// components in the same order.
			if (!e.Cancel)
				ctrlTicket.ValidarDataSaidaDescarga(e, componDataEntradaDescarga, componDataSaidaDescarga, componHoraEntradaDescarga, componHoraSaidaDescarga);
		}

		public void cpoDataSaida_GotFocus(object sender, EventArgs e)
		{
			componDataSaida.GotFocus(sender, e);
		}

		public void cpoDataSaida_Validating(object sender, CancelEventArgs e)
		{
			// Scale exit date: optional, and this handler does no cross-check.
			Validar(e, componDataSaida, cpoDataSaida.Text);
		}

		public void cpoDataVencimentoAPEF_GotFocus(object sender, EventArgs e)
		{
			componDataVencimentoAPEF.GotFocus(sender, e);
		}

		public void cpoDataVencimentoAPEF_Validating(object sender, CancelEventArgs e)
		{
			// APEF expiry date, plain date validation.
			Validar(e, componDataVencimentoAPEF, cpoDataVencimentoAPEF.Text);
		}

		public void cpoDensidadeSeca_GotFocus(object sender, EventArgs e)
		{
			componDensidadeSeca.GotFocus(sender, e);
		}

		public void cpoDensidadeSeca_Validating(object sender, CancelEventArgs e)
		{
			// Dry density. Its component is disabled, and RecalcularDensidadeSeca writes the value
			// through Validate.
			Validar(e, componDensidadeSeca, cpoDensidadeSeca.Text);
		}

		public void cpoDensidadeSemUmidade_GotFocus(object sender, EventArgs e)
		{
			componDensidadeSemUmidade.GotFocus(sender, e);
		}

		public void cpoDensidadeSemUmidade_Validating(object sender, CancelEventArgs e)
		{
			// Density without moisture. Unlike the wet and dry densities, its component is not
			// disabled.
			Validar(e, componDensidadeSemUmidade, cpoDensidadeSemUmidade.Text);
		}

		public void cpoDensidadeUmida_GotFocus(object sender, EventArgs e)
		{
			componDensidadeUmida.GotFocus(sender, e);
		}

		public void cpoDensidadeUmida_Validating(object sender, CancelEventArgs e)
		{
			// Wet density, disabled like the dry density.
			Validar(e, componDensidadeUmida, cpoDensidadeUmida.Text);
		}

		public void cpoDescontoTerraPercentual_GotFocus(object sender, EventArgs e)
		{
			componDescontoTerraPercentual.GotFocus(sender, e);
		}

		public void cpoDescontoTerraPercentual_Validating(object sender, CancelEventArgs e)
		{
			// Earth discount as a percentage, a BrabevexPercent component.
			Validar(e, componDescontoTerraPercentual, cpoDescontoTerraPercentual.Text);
		}

		public void cpoDescontoTerraPeso_GotFocus(object sender, EventArgs e)
		{
			componDescontoTerraPeso.GotFocus(sender, e);
		}

		public void cpoDescontoTerraPeso_Validating(object sender, CancelEventArgs e)
		{
			// Earth discount by weight, a numeric component.
			Validar(e, componDescontoTerraPeso, cpoDescontoTerraPeso.Text);
		}

		public void cpoDescontoTerra_GotFocus(object sender, EventArgs e)
		{
			componDescontoTerra.GotFocus(sender, e);
		}

		public void cpoDescontoTerra_Validating(object sender, CancelEventArgs e)
		{
			// Earth discount value, next to its percentage and weight fields.
			Validar(e, componDescontoTerra, cpoDescontoTerra.Text);
		}

		public void cpoDescontoTicoPercentual_GotFocus(object sender, EventArgs e)
		{
			componDescontoTicoPercentual.GotFocus(sender, e);
		}

		public void cpoDescontoTicoPercentual_Validating(object sender, CancelEventArgs e)
		{
			// Tico discount percentage, a BrabevexPercent component.
			Validar(e, componDescontoTicoPercentual, cpoDescontoTicoPercentual.Text);
		}

		public void cpoDescontoTico_GotFocus(object sender, EventArgs e)
		{
			componDescontoTico.GotFocus(sender, e);
		}

		public void cpoDescontoTico_Validating(object sender, CancelEventArgs e)
		{
			// Tico discount value, a numeric component.
			Validar(e, componDescontoTico, cpoDescontoTico.Text);
		}

		public void cpoDiferencaAltura_GotFocus(object sender, EventArgs e)
		{
			componDiferencaAltura.GotFocus(sender, e);
		}

		public void cpoDiferencaAltura_Validating(object sender, CancelEventArgs e)
		{
			// Height difference, numeric, from the same group as the measured dimensions.
			Validar(e, componDiferencaAltura, cpoDiferencaAltura.Text);
		}

		public void cpoDistanciaConsumidoraAuferida_GotFocus(object sender, EventArgs e)
		{
			componDistanciaConsumidoraAuferida.GotFocus(sender, e);
		}

		public void cpoDistanciaConsumidoraAuferida_Validating(object sender, CancelEventArgs e)
		{
			// Measured distance to the consumer, with the BrabevexNaturalZero provider.
			Validar(e, componDistanciaConsumidoraAuferida, cpoDistanciaConsumidoraAuferida.Text);
		}

		public void cpoDistanciaConsumidoraEstimada_GotFocus(object sender, EventArgs e)
		{
			componDistanciaConsumidoraEstimada.GotFocus(sender, e);
		}

		public void cpoDistanciaConsumidoraEstimada_Validating(object sender, CancelEventArgs e)
		{
			// Estimated distance to the consumer, configured like the measured one.
			Validar(e, componDistanciaConsumidoraEstimada, cpoDistanciaConsumidoraEstimada.Text);
		}

		public void cpoDocumentoOutrosReembolsos_GotFocus(object sender, EventArgs e)
		{
			componDocumentoOutrosReembolsos.GotFocus(sender, e);
		}

		public void cpoDocumentoOutrosReembolsos_Validating(object sender, CancelEventArgs e)
		{
			// Other-refunds document, a Documento object with eight client providers and the
			// SelDocumento search.
			Validar(e, componDocumentoOutrosReembolsos, cpoDocumentoOutrosReembolsos.Text);
		}

		public void cpoDocumentoReembolsoICMS_GotFocus(object sender, EventArgs e)
		{
			componDocumentoReembolsoICMS.GotFocus(sender, e);
		}

		public void cpoDocumentoReembolsoICMS_Validating(object sender, CancelEventArgs e)
		{
			// ICMS refund document. It uses the same entity, search form and provider layout as
			// the other-refunds document.
			Validar(e, componDocumentoReembolsoICMS, cpoDocumentoReembolsoICMS.Text);
		}

		public void cpoEnderecoOrigem_GotFocus(object sender, EventArgs e)
		{
			componEnderecoOrigem.GotFocus(sender, e);
		}

		public void cpoEnderecoOrigem_Validating(object sender, CancelEventArgs e)
		{
			// Origin address, an Endereco object; plain validation. Its suggestion list is rebuilt
			// from the supplier and contract handlers.
			Validar(e, componEnderecoOrigem, cpoEnderecoOrigem.Text);
		}

		public void cpoFaturista_GotFocus(object sender, EventArgs e)
		{
			componFaturista.GotFocus(sender, e);
		}

		public void cpoFaturista_Validating(object sender, CancelEventArgs e)
		{
			// Billing clerk, a responsible person checked by ctrlTicket.ValidarResponsavel.
			ctrlTicket.ValidarResponsavel(e, componFaturista);
		}

		public void cpoFazendaOrigem_GotFocus(object sender, EventArgs e)
		{
			componFazendaOrigem.GotFocus(sender, e);
		}

		public void cpoFazendaOrigem_Validating(object sender, CancelEventArgs e)
		{
			// Origin farm, a Fazenda object chosen through SelFazenda.
			Validar(e, componFazendaOrigem, cpoFazendaOrigem.Text);
		}

		public void cpoFornecedorCarvao_GotFocus(object sender, EventArgs e)
		{
			componFornecedorCarvao.GotFocus(sender, e);
		}

		public void cpoFornecedorCarvao_Validating(object sender, CancelEventArgs e)
		{
			// The supplier goes through the ban check first; a refused or banned supplier stops
			// here with e.Cancel set.
			ValidarCredor(componFornecedorCarvao, e);
			if (!e.Cancel && componFornecedorCarvao.ValueChanged) {
				// Only an accepted, changed supplier reaches these calls: AtualizarFornecedorNFF
				// receives the supplier's EKValue, and then the origin-address suggestions are
				// rebuilt.
				AtualizarFornecedorNFF(componFornecedorCarvao.EKValue);
				AtualizarComboSugestaoEnderecoOrigem();
			}
		}

		public void cpoGuia_GotFocus(object sender, EventArgs e)
		{
			componGuia.GotFocus(sender, e);
		}

		public void cpoGuia_Validating(object sender, CancelEventArgs e)
		{
			// Environmental guide, a GuiaAmbiental object with six client providers; plain
			// validation.
			Validar(e, componGuia, cpoGuia.Text);
		}

		public void cpoHistoricoTabDensidadeUmidade_GotFocus(object sender, EventArgs e)
		{
			componHistoricoTabDensidadeUmidade.GotFocus(sender, e);
		}

		public void cpoHistoricoTabDensidadeUmidade_Validating(object sender, CancelEventArgs e)
		{
			// Density/moisture table history, a text component; plain validation.
			Validar(e, componHistoricoTabDensidadeUmidade, cpoHistoricoTabDensidadeUmidade.Text);
		}

		public void cpoHoraEntradaDescarga_GotFocus(object sender, EventArgs e)
		{
			componHoraEntradaDescarga.GotFocus(sender, e);
		}

		public void cpoHoraEntradaDescarga_Validating(object sender, CancelEventArgs e)
		{
			Validar(e, componHoraEntradaDescarga, cpoHoraEntradaDescarga.Text);
			// Same two-stage pattern as the unloading dates, but ValidarHoraEntradaDescarga takes
			// the hour components first and the date components after.
			if (!e.Cancel)
				ctrlTicket.ValidarHoraEntradaDescarga(e, componHoraEntradaDescarga, componHoraSaidaDescarga, componDataEntradaDescarga, componDataSaidaDescarga);
		}

		public void cpoHoraEntrada_GotFocus(object sender, EventArgs e)
		{
			componHoraEntrada.GotFocus(sender, e);
		}

		public void cpoHoraEntrada_Validating(object sender, CancelEventArgs e)
		{
			// Entry hour: required, a numeric component with the BrabevexTime provider.
			Validar(e, componHoraEntrada, cpoHoraEntrada.Text);
		}

		public void cpoHoraSaidaDescarga_GotFocus(object sender, EventArgs e)
		{
			// Unloading exit hour: forwards focus like the other fields.
			componHoraSaidaDescarga.GotFocus(sender, e);
		}

		public void cpoHoraSaida_GotFocus(object sender, EventArgs e)
		{
			componHoraSaida.GotFocus(sender, e);
		}

		public void cpoHoraSaida_Validating(object sender, CancelEventArgs e)
		{
			// Scale exit hour, plain time validation.
			Validar(e, componHoraSaida, cpoHoraSaida.Text);
		}

		/// <summary>The charcoal settings of the current company (server operation ObterDadosConfiguracaoCarvao), read once.</summary>
		private PelsaZa.SGE.DefinicoesGn.ConfiguracaoCarvaoDataSet.ConfiguracaoCarvaoRow DadosConfig
		{
			// Every read returns the first row of the ConfiguracaoCarvao table; if that table has
			// no rows, the Rows[0] indexer throws. The cached data set lives as long as the form
			// instance, so a settings change on the server is not seen until a new form is built.
			get {
				if (_dadosConfig == null)
					_dadosConfig = (PelsaZa.SGE.DefinicoesGn.ConfiguracaoCarvaoDataSet)PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(
						typeof(PelsaZa.SGE.DefinicoesGn.ConfiguracaoCarvaoDataSet), ObterDadosConfiguracaoCarvao(), true);
				return (PelsaZa.SGE.DefinicoesGn.ConfiguracaoCarvaoDataSet.ConfiguracaoCarvaoRow)_dadosConfig.ConfiguracaoCarvao.Rows[0];
			}
		}

		/// <summary>
		/// A field with no value counts as 0 instead of reaching ObterValorCampoDecimal, so the
		/// sums and divisions that follow always get a number. An empty payment weight, for
		/// example, makes SincronizarPrecosEmFuncaoVolume skip its division.
		/// </summary>
		private decimal ValorCampo(BrabevexField compon)
		{
			return PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(compon) ? 0m : PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(compon);
		}

		/// <summary>Hands the ticket's volume, payment weight and invoice value to the cost calculator.</summary>
		private void ParametrizarCustosAdicionais()
		{
			// Blank fields reach the calculator as 0 through ValorCampo, so the calculator is
			// never handed a null.
			ctrlCusto.Volume = ValorCampo(componVolumeNota);
			ctrlCusto.Peso = ValorCampo(componPesoPagamento);
			ctrlCusto.ValorNota = ValorCampo(componValorTotalNota);
		}

		/// <summary>
		/// Sum of the cost rows of the grid paid to credor ("F" supplier, "T" carrier, "" any) that make up the bulletin, the entry
		/// invoice, the charcoal cost or are itemised on the invoice (the flags asked for); a discounted cost (D) subtracts.
		/// </summary>
		private decimal TotalizarCustosAdicionais(string credor, bool boletim, bool notaEntrada, bool custoCarvao, bool discrimina, bool baseImpostos)
		{
			// Example: rows (F, bulletin, pay, 100), (F, bulletin, discount, 30) and (T, bulletin,
			// pay, 50). They give 70 for credor "F" with boletim true, 120 for credor "" with
			// boletim true, and 0 when every flag is false, because a row must match at least one
			// requested flag.
			decimal total = 0;
			// With no current object the method returns 0 without touching the data set.
			if (componBrabevexFrm.Objects.CurrentObject == null)
				return 0;
			System.Data.DataRow ticket = componBrabevexFrm.Objects.CurrentObject.BrabevexRow;
			// A ticket undone (Desfazer) is no longer in the form's data set.
			if (ticket == null || ticket.RowState == System.Data.DataRowState.Detached || ticket.Table.DataSet == null)
				return 0;
			// The child relation is found by name: the ticket table's name, then
			// BRABEVEX_MEMBER_DELIMITER, then the cost grid's SourceName ("CustosFaturamento").
			// Renaming that SourceName changes the key. The Relations indexer returns null for an
			// unknown name, and the next test then returns 0.
			System.Data.DataRelation relacao = ticket.Table.DataSet.Relations[ticket.Table.TableName + Brabevex.BrabevexObject.BRABEVEX_MEMBER_DELIMITER + componDgCustosAdicionais.SourceName];
			if (relacao == null)
				return 0;
			// Column checks are made on the child table, so a missing flag or total column counts
			// as unmarked or zero instead of throwing.
			System.Data.DataTable tabela = relacao.ChildTable;
			// Only this ticket's rows in that relation are summed.
			foreach (System.Data.DataRow row in ticket.GetChildRows(relacao)) {
				// A flag counts only if its column exists, is not DBNull and converts to true; a
				// missing column is treated as unmarked.
				Func<string, bool> marcado = c => tabela.Columns.Contains(c) && row[c] != DBNull.Value && Convert.ToBoolean(row[c]);
				// Without a credor column every row's credor is "", which passes only the
				// unfiltered call.
				string credorLinha = tabela.Columns.Contains(CAMPO_CREDOR) ? Convert.ToString(row[CAMPO_CREDOR]) : "";
				// An empty credor argument disables the filter; otherwise the row's credor must
				// match exactly.
				if (credor.Length > 0 && credorLinha != credor)
					continue;
				// The flags are OR-ed: a row passes if any requested flag is marked on it. All
				// flags false therefore skips every row.
				if (!(boletim && marcado(CAMPO_COMPOEBOLETIM) || notaEntrada && marcado(CAMPO_COMPOENFE) || custoCarvao && marcado(CAMPO_COMPOECUSTO)
					|| discrimina && marcado(CAMPO_DISCRIMINANFE) || baseImpostos && marcado(CAMPO_PARTICIPABASECALCULO)))
					continue;
				// A missing or DBNull total adds 0.
				decimal valor = tabela.Columns.Contains(CAMPO_TOTAL) && row[CAMPO_TOTAL] != DBNull.Value ? Convert.ToDecimal(row[CAMPO_TOTAL]) : 0;
				// Convert.ToString turns DBNull into "", which differs from the discount key, so
				// such rows are added, not subtracted.
				total += Convert.ToString(row[CAMPO_PAGARDESCONTAR]) == CHAVE_DROPDOWNLIST_DESCONTAR ? -valor : valor;
			}
			// The sum may be negative when discounts outweigh payments.
			return total;
		}

		/// <summary>Billing by the tonne (or forced): the volume follows the payment weight at the dry density.</summary>
		private void SincronizarVolumeNotaComPesoPagamento(bool force)
		{
			// "Tonelada".Equals(object) is false when nothing is selected or the item is not a
			// string, so only the exact item text triggers this; force bypasses the mode test.
			// Example: with mode Tonelada and payment weight 30, the volume is set to
			// PesoParaVolume(30) through Validate.
			if (force || "Tonelada".Equals(comboModoFaturamento.SelectedItem))
				componVolumeNota.Validate(PesoParaVolume(ValorCampo(componPesoPagamento)));
		}

		/// <summary>Billing by the cubic metre: the payment weight follows the volume at the dry density.</summary>
		private void SincronizarPesoPagamentoComVolumeNota()
		{
			// Only the exact item "Metro Cúbico", accent included, triggers this; there is no
			// force flag. The weight is set to VolumeParaPeso of the invoice volume, with 0 for a
			// blank volume.
			if ("Metro Cúbico".Equals(comboModoFaturamento.SelectedItem))
				componPesoPagamento.Validate(VolumeParaPeso(ValorCampo(componVolumeNota)));
		}

		/// <summary>The price per tonne that gives the same total as the price per cubic metre.</summary>
		private void SincronizarPrecosEmFuncaoVolume()
		{
			// Example: 50 per m³, volume 20 and weight 25 give 50 × 20 / 25 = 40.00 per tonne. A
			// weight of 0 or less leaves the price untouched instead of dividing.
			decimal peso = ValorCampo(componPesoPagamento);
			// Math.Round on a decimal with two places uses banker's rounding by default, so 12.345
			// becomes 12.34 and 12.355 becomes 12.36.
			if (peso > 0)
				componPrecoUnitarioPeso.Validate(Math.Round(ValorCampo(componPrecoUnitarioNota) * ValorCampo(componVolumeNota) / peso, 2));
		}

		/// <summary>The price per cubic metre that gives the same total as the price per tonne.</summary>
		private void SincronizarPrecosEmFuncaoPeso()
		{
			// The inverse: 40 per tonne × weight 25 / volume 20 = 50.00 per m³, rounded the same
			// way. A volume of 0 or less skips the write.
			decimal volume = ValorCampo(componVolumeNota);
			if (volume > 0)
				componPrecoUnitarioNota.Validate(Math.Round(ValorCampo(componPrecoUnitarioPeso) * ValorCampo(componPesoPagamento) / volume, 2));
		}

		/// <summary>Shows the ticket's billing mode in the list laid over its field.</summary>
		private void SincronizarModoFaturamento()
		{
			// The list item is chosen from the billing-mode component's EKValue; a null or empty
			// mode shows as "Metro Cúbico".
			string modo = componModoFaturamento.EKValue;
			comboModoFaturamento.SelectedItem = string.IsNullOrEmpty(modo) ? "Metro Cúbico" : modo;
		}

		/// <summary>
		/// Passes the same sender and arguments to the cost grid's delete handler, the same handler
		/// that ConfigureComponentHandler registers as the grid's DeleteHandler.
		/// </summary>
		private void RemoverItemListaCustos(object sender, EventArgs e)
		{
			dgCustosAdicionais_Delete_Click(sender, e);
		}

		/// <summary>The dry density of the saved ticket at the payment's moisture tolerance (server), shown in its field.</summary>
		private void RecalcularDensidadeSeca()
		{
			// AutoId > 0 marks a ticket that already has an id; a new ticket is left as it is.
			int idTicket = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId);
			// The recomputed value is written through Validate of the disabled dry-density
			// component. The payment moisture tolerance is passed as the argument, with 0 when
			// that field is blank.
			if (idTicket > 0)
				componDensidadeSeca.Validate(RecalcularDensidadeSeca(idTicket, ValorCampo(componToleranciaUmidadePgto)));
		}

		/// <summary>A new ticket is the current company's, open (B), entered today.</summary>
		private object cpoEmpresaTicket_GetDValue()
		{
			// Session.CustomValue is cast to Hashtable and its "EmpresaCorrente" entry to string.
			// A missing key yields null from the Hashtable indexer, and a CustomValue of another
			// type throws InvalidCastException.
			return (string)(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
		}

		private object cpoSituacao_GetDValue()
		{
			// Registered as componSituacao's DValueHandler, so a new ticket starts with the open
			// key.
			return CHAVE_DROPDOWNLIST_SITUACAO_ABERTO;
		}

		private object cpoDataEntrada_GetDValue()
		{
			// DateTime.Today is the local date at midnight; registered as componDataEntrada's
			// DValueHandler.
			return DateTime.Today;
		}


		/// <summary>
		/// Each block sets Name and SourceName, the Container (componBrabevexFrm), the label and
		/// edit controls, the validating and focus handlers, Required and the providers, then the
		/// grids follow. Among the single fields, Required is true only for Situacao, PlacaVeiculo,
		/// DataEntrada, HoraEntrada, PesoBruto, BalanceiroEntrada, EmpresaTicket and AutoId. The
		/// closing lines register the toolbar handlers and create ctrlTicket and ctrlCusto.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Ticket number: disabled, so users never type it. It is the form's description-line
			// component (DescLineCompons[0] at the end).
			componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = this.componBrabevexFrm;
			componNumero.LabelControl = this.lblNumero;
			componNumero.EKControl = this.cpoNumero;
			componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			componNumero.Required = false;
			componNumero.Enabled = false;
			componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");

			// Ticket status: required yet disabled. A new ticket gets the open key from
			// cpoSituacao_GetDValue, and btnFecharComNotaFornecedor sets the ready-to-bill key
			// through Validate. Its values come from the SituacaoTicket entity.
			componSituacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			componSituacao.Container = componBrabevexFrm;
			componSituacao.LabelControl = lblSituacao;
			componSituacao.EKControl = cpoSituacao;
			componSituacao.ValidatingHandler = new CancelEventHandler(cpoSituacao_Validating);
			componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
			componSituacao.Required = true;
			componSituacao.Enabled = false;
			componSituacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoSituacao_GetDValue);
			componSituacao.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","f,1","");
			componSituacao.ServerProvider = new BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","SituacaoTicket","","");

			// Vehicle plate: required, looked up in the Veiculo entity through the SelVeiculo
			// search that btnPlacaVeiculo opens, with lblPlacaVeiculoPF as its PFControl.
			componPlacaVeiculo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componPlacaVeiculo.Name = "PlacaVeiculo";
			componPlacaVeiculo.SourceName = "PlacaVeiculo";
			componPlacaVeiculo.Container = this.componBrabevexFrm;
			componPlacaVeiculo.LabelControl = this.lblPlacaVeiculo;
			componPlacaVeiculo.EKControl = this.cpoPlacaVeiculo;
			componPlacaVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPlacaVeiculo_Validating);
			componPlacaVeiculo.GotFocusHandler = new System.EventHandler(this.cpoPlacaVeiculo_GotFocus);
			componPlacaVeiculo.SearchControl = this.btnPlacaVeiculo;
			componPlacaVeiculo.PFControl = this.lblPlacaVeiculoPF;
			componPlacaVeiculo.Required = true;
			componPlacaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componPlacaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			componPlacaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Placa do Veículo");
			componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Placa do Veículo");
			componPlacaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmVeiculoCarvao", "", "frm:2110", "Placa do Veículo");

			// Driver: optional, a Motorista object whose client provider is BrabevexAutoNum. Its
			// validation goes through ValidarMotorista's plain path, with no ban check.
			componMotoristaVeiculo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMotoristaVeiculo.Name = "MotoristaVeiculo";
			componMotoristaVeiculo.SourceName = "MotoristaVeiculo";
			componMotoristaVeiculo.Container = this.componBrabevexFrm;
			componMotoristaVeiculo.LabelControl = this.lblMotoristaVeiculo;
			componMotoristaVeiculo.EKControl = this.cpoMotoristaVeiculo;
			componMotoristaVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotoristaVeiculo_Validating);
			componMotoristaVeiculo.GotFocusHandler = new System.EventHandler(this.cpoMotoristaVeiculo_GotFocus);
			componMotoristaVeiculo.SearchControl = this.btnMotoristaVeiculo;
			componMotoristaVeiculo.PFControl = this.lblMotoristaVeiculoPF;
			componMotoristaVeiculo.Required = false;
			componMotoristaVeiculo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componMotoristaVeiculo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			componMotoristaVeiculo.SearchProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			componMotoristaVeiculo.ExpandProvider = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");

			// Supplier: a Credor with two client providers and the SelCredor search. Its
			// Validating handler applies the ban check and, on change, feeds the supplier-invoice
			// supplier and the address suggestions.
			componFornecedorCarvao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componFornecedorCarvao.Name = "FornecedorCarvao";
			componFornecedorCarvao.SourceName = "FornecedorCarvao";
			componFornecedorCarvao.Container = this.componBrabevexFrm;
			componFornecedorCarvao.LabelControl = this.lblFornecedorCarvao;
			componFornecedorCarvao.EKControl = this.cpoFornecedorCarvao;
			componFornecedorCarvao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFornecedorCarvao_Validating);
			componFornecedorCarvao.GotFocusHandler = new System.EventHandler(this.cpoFornecedorCarvao_GotFocus);
			componFornecedorCarvao.SearchControl = this.btnFornecedorCarvao;
			componFornecedorCarvao.PFControl = this.lblFornecedorCarvaoPF;
			componFornecedorCarvao.Required = false;
			componFornecedorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componFornecedorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componFornecedorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componFornecedorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			componFornecedorCarvao.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor");

			// Carrier: the same entity, client providers, search form and expand form as the
			// supplier; only the caption "Transportador" differs.
			componTransportadorCarvao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componTransportadorCarvao.Name = "TransportadorCarvao";
			componTransportadorCarvao.SourceName = "TransportadorCarvao";
			componTransportadorCarvao.Container = this.componBrabevexFrm;
			componTransportadorCarvao.LabelControl = this.lblTransportadorCarvao;
			componTransportadorCarvao.EKControl = this.cpoTransportadorCarvao;
			componTransportadorCarvao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTransportadorCarvao_Validating);
			componTransportadorCarvao.GotFocusHandler = new System.EventHandler(this.cpoTransportadorCarvao_GotFocus);
			componTransportadorCarvao.SearchControl = this.btnTransportadorCarvao;
			componTransportadorCarvao.PFControl = this.lblTransportadorCarvaoPF;
			componTransportadorCarvao.Required = false;
			componTransportadorCarvao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTransportadorCarvao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componTransportadorCarvao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componTransportadorCarvao.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			componTransportadorCarvao.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");

			// Entry date: required, and the default comes from cpoDataEntrada_GetDValue.
			componDataEntrada = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataEntrada.Name = "DataEntrada";
			componDataEntrada.SourceName = "DataEntrada";
			componDataEntrada.Container = componBrabevexFrm;
			componDataEntrada.LabelControl = lblDataEntrada;
			componDataEntrada.EKControl = cpoDataEntrada;
			componDataEntrada.ValidatingHandler = new CancelEventHandler(cpoDataEntrada_Validating);
			componDataEntrada.GotFocusHandler = new EventHandler(cpoDataEntrada_GotFocus);
			componDataEntrada.Required = true;
			componDataEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataEntrada_GetDValue);
			componDataEntrada.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// Entry hour: a BrabevexNum with the BrabevexTime client provider; required.
			componHoraEntrada = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componHoraEntrada.Name = "HoraEntrada";
			componHoraEntrada.SourceName = "HoraEntrada";
			componHoraEntrada.Container = componBrabevexFrm;
			componHoraEntrada.LabelControl = lblHoraEntrada;
			componHoraEntrada.EKControl = cpoHoraEntrada;
			componHoraEntrada.ValidatingHandler = new CancelEventHandler(cpoHoraEntrada_Validating);
			componHoraEntrada.GotFocusHandler = new EventHandler(cpoHoraEntrada_GotFocus);
			componHoraEntrada.Required = true;
			componHoraEntrada.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

			// First gross weighing: optional, with the BrabevexNatural provider.
			componPesoBruto1 = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPesoBruto1.Name = "PesoBruto1";
			componPesoBruto1.SourceName = "PesoBruto1";
			componPesoBruto1.Container = componBrabevexFrm;
			componPesoBruto1.LabelControl = lblPesoBruto1;
			componPesoBruto1.EKControl = cpoPesoBruto1;
			componPesoBruto1.ValidatingHandler = new CancelEventHandler(cpoPesoBruto1_Validating);
			componPesoBruto1.GotFocusHandler = new EventHandler(cpoPesoBruto1_GotFocus);
			componPesoBruto1.Required = false;
			componPesoBruto1.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,7","");

			// The second gross weighing uses BrabevexNaturalZero where the first uses
			// BrabevexNatural.
			componPesoBruto2 = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPesoBruto2.Name = "PesoBruto2";
			componPesoBruto2.SourceName = "PesoBruto2";
			componPesoBruto2.Container = componBrabevexFrm;
			componPesoBruto2.LabelControl = lblPesoBruto2;
			componPesoBruto2.EKControl = cpoPesoBruto2;
			componPesoBruto2.ValidatingHandler = new CancelEventHandler(cpoPesoBruto2_Validating);
			componPesoBruto2.GotFocusHandler = new EventHandler(cpoPesoBruto2_GotFocus);
			componPesoBruto2.Required = false;
			componPesoBruto2.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");

			// The gross weight itself is required, unlike the two weighings beside it.
			componPesoBruto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPesoBruto.Name = "PesoBruto";
			componPesoBruto.SourceName = "PesoBruto";
			componPesoBruto.Container = componBrabevexFrm;
			componPesoBruto.LabelControl = lblPesoBruto;
			componPesoBruto.EKControl = cpoPesoBruto;
			componPesoBruto.ValidatingHandler = new CancelEventHandler(cpoPesoBruto_Validating);
			componPesoBruto.GotFocusHandler = new EventHandler(cpoPesoBruto_GotFocus);
			componPesoBruto.Required = true;
			componPesoBruto.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,7","");

			// Entry weigher: a required Responsavel with the SelResponsavel search; its Validating
			// handler calls ctrlTicket.ValidarResponsavel.
			componBalanceiroEntrada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componBalanceiroEntrada.Name = "BalanceiroEntrada";
			componBalanceiroEntrada.SourceName = "BalanceiroEntrada";
			componBalanceiroEntrada.Container = componBrabevexFrm;
			componBalanceiroEntrada.LabelControl = lblBalanceiroEntrada;
			componBalanceiroEntrada.EKControl = cpoBalanceiroEntrada;
			componBalanceiroEntrada.ValidatingHandler = new CancelEventHandler(cpoBalanceiroEntrada_Validating);
			componBalanceiroEntrada.GotFocusHandler = new EventHandler(cpoBalanceiroEntrada_GotFocus);
			componBalanceiroEntrada.SearchControl = btnBalanceiroEntrada;
			componBalanceiroEntrada.PFControl = lblBalanceiroEntradaPF;
			componBalanceiroEntrada.Required = true;
			componBalanceiroEntrada.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			componBalanceiroEntrada.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			componBalanceiroEntrada.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Balanceiro");
			componBalanceiroEntrada.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Balanceiro");

			// Entry observation, free text with the BrabevexText provider.
			componObservacaoEntrada = new Brabevex.Client.Component.Atomics.BrabevexText();
			componObservacaoEntrada.Name = "ObservacaoEntrada";
			componObservacaoEntrada.SourceName = "ObservacaoEntrada";
			componObservacaoEntrada.Container = componBrabevexFrm;
			componObservacaoEntrada.LabelControl = lblObservacaoEntrada;
			componObservacaoEntrada.EKControl = cpoObservacaoEntrada;
			componObservacaoEntrada.ValidatingHandler = new CancelEventHandler(cpoObservacaoEntrada_Validating);
			componObservacaoEntrada.GotFocusHandler = new EventHandler(cpoObservacaoEntrada_GotFocus);
			componObservacaoEntrada.Required = false;
			componObservacaoEntrada.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

			// Automatic entry-weight flag: a Boolean component with no LabelControl; the check box
			// text set in InitializeComponent serves as its caption.
			componPesoEntradaAutomatico = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componPesoEntradaAutomatico.Name = "PesoEntradaAutomatico";
			componPesoEntradaAutomatico.SourceName = "PesoEntradaAutomatico";
			componPesoEntradaAutomatico.Container = componBrabevexFrm;
			componPesoEntradaAutomatico.EKControl = cpoPesoEntradaAutomatico;
			componPesoEntradaAutomatico.ValidatingHandler = new CancelEventHandler(cpoPesoEntradaAutomatico_Validating);
			componPesoEntradaAutomatico.GotFocusHandler = new EventHandler(cpoPesoEntradaAutomatico_GotFocus);
			componPesoEntradaAutomatico.Required = false;

			// Unloading entry date. Its Validating handler cross-checks it with the exit date and
			// both unloading hours.
			componDataEntradaDescarga = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataEntradaDescarga.Name = "DataEntradaDescarga";
			componDataEntradaDescarga.SourceName = "DataEntradaDescarga";
			componDataEntradaDescarga.Container = this.componBrabevexFrm;
			componDataEntradaDescarga.LabelControl = this.lblDataEntradaDescarga;
			componDataEntradaDescarga.EKControl = this.cpoDataEntradaDescarga;
			componDataEntradaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEntradaDescarga_Validating);
			componDataEntradaDescarga.GotFocusHandler = new System.EventHandler(this.cpoDataEntradaDescarga_GotFocus);
			componDataEntradaDescarga.Required = false;
			componDataEntradaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Unloading entry hour: time provider, optional.
			componHoraEntradaDescarga = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componHoraEntradaDescarga.Name = "HoraEntradaDescarga";
			componHoraEntradaDescarga.SourceName = "HoraEntradaDescarga";
			componHoraEntradaDescarga.Container = this.componBrabevexFrm;
			componHoraEntradaDescarga.LabelControl = this.lblHoraEntradaDescarga;
			componHoraEntradaDescarga.EKControl = this.cpoHoraEntradaDescarga;
			componHoraEntradaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraEntradaDescarga_Validating);
			componHoraEntradaDescarga.GotFocusHandler = new System.EventHandler(this.cpoHoraEntradaDescarga_GotFocus);
			componHoraEntradaDescarga.Required = false;
			componHoraEntradaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// Measured height. This block and the next three (width, length, height difference)
			// use the same BrabevexNumber provider arguments.
			componAlturaMedida = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componAlturaMedida.Name = "AlturaMedida";
			componAlturaMedida.SourceName = "AlturaMedida";
			componAlturaMedida.Container = this.componBrabevexFrm;
			componAlturaMedida.LabelControl = this.lblAlturaMedida;
			componAlturaMedida.EKControl = this.cpoAlturaMedida;
			componAlturaMedida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlturaMedida_Validating);
			componAlturaMedida.GotFocusHandler = new System.EventHandler(this.cpoAlturaMedida_GotFocus);
			componAlturaMedida.Required = false;
			componAlturaMedida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

			// Measured width.
			componLarguraMedida = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componLarguraMedida.Name = "LarguraMedida";
			componLarguraMedida.SourceName = "LarguraMedida";
			componLarguraMedida.Container = this.componBrabevexFrm;
			componLarguraMedida.LabelControl = this.lblLarguraMedida;
			componLarguraMedida.EKControl = this.cpoLarguraMedida;
			componLarguraMedida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLarguraMedida_Validating);
			componLarguraMedida.GotFocusHandler = new System.EventHandler(this.cpoLarguraMedida_GotFocus);
			componLarguraMedida.Required = false;
			componLarguraMedida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

			// Measured length.
			componComprimentoMedido = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componComprimentoMedido.Name = "ComprimentoMedido";
			componComprimentoMedido.SourceName = "ComprimentoMedido";
			componComprimentoMedido.Container = this.componBrabevexFrm;
			componComprimentoMedido.LabelControl = this.lblComprimentoMedido;
			componComprimentoMedido.EKControl = this.cpoComprimentoMedido;
			componComprimentoMedido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComprimentoMedido_Validating);
			componComprimentoMedido.GotFocusHandler = new System.EventHandler(this.cpoComprimentoMedido_GotFocus);
			componComprimentoMedido.Required = false;
			componComprimentoMedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

			// Height difference.
			componDiferencaAltura = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDiferencaAltura.Name = "DiferencaAltura";
			componDiferencaAltura.SourceName = "DiferencaAltura";
			componDiferencaAltura.Container = this.componBrabevexFrm;
			componDiferencaAltura.LabelControl = this.lblDiferencaAltura;
			componDiferencaAltura.EKControl = this.cpoDiferencaAltura;
			componDiferencaAltura.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDiferencaAltura_Validating);
			componDiferencaAltura.GotFocusHandler = new System.EventHandler(this.cpoDiferencaAltura_GotFocus);
			componDiferencaAltura.Required = false;
			componDiferencaAltura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

			// Height plus/minus: an app object shown in a DropDownList combo box, with values from
			// the MaisMenos entity.
			componAlturaMaisMenos = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componAlturaMaisMenos.Name = "AlturaMaisMenos";
			componAlturaMaisMenos.SourceName = "AlturaMaisMenos";
			componAlturaMaisMenos.Container = this.componBrabevexFrm;
			componAlturaMaisMenos.LabelControl = this.lblAlturaMaisMenos;
			componAlturaMaisMenos.EKControl = this.cpoAlturaMaisMenos;
			componAlturaMaisMenos.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlturaMaisMenos_Validating);
			componAlturaMaisMenos.GotFocusHandler = new System.EventHandler(this.cpoAlturaMaisMenos_GotFocus);
			componAlturaMaisMenos.Required = false;
			componAlturaMaisMenos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componAlturaMaisMenos.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "MaisMenos", "", "");

			// Tico discount value, numeric.
			componDescontoTico = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDescontoTico.Name = "DescontoTico";
			componDescontoTico.SourceName = "DescontoTico";
			componDescontoTico.Container = this.componBrabevexFrm;
			componDescontoTico.LabelControl = this.lblDescontoTico;
			componDescontoTico.EKControl = this.cpoDescontoTico;
			componDescontoTico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoTico_Validating);
			componDescontoTico.GotFocusHandler = new System.EventHandler(this.cpoDescontoTico_GotFocus);
			componDescontoTico.Required = false;
			componDescontoTico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,6,3", "");

			// Tico discount percentage, a BrabevexPercent with the BrabevexPercent provider.
			componDescontoTicoPercentual = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componDescontoTicoPercentual.Name = "DescontoTicoPercentual";
			componDescontoTicoPercentual.SourceName = "DescontoTicoPercentual";
			componDescontoTicoPercentual.Container = componBrabevexFrm;
			componDescontoTicoPercentual.LabelControl = lblDescontoTicoPercentual;
			componDescontoTicoPercentual.EKControl = cpoDescontoTicoPercentual;
			componDescontoTicoPercentual.ValidatingHandler = new CancelEventHandler(cpoDescontoTicoPercentual_Validating);
			componDescontoTicoPercentual.GotFocusHandler = new EventHandler(cpoDescontoTicoPercentual_GotFocus);
			componDescontoTicoPercentual.Required = false;
			componDescontoTicoPercentual.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// Earth discount value, numeric.
			componDescontoTerra = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDescontoTerra.Name = "DescontoTerra";
			componDescontoTerra.SourceName = "DescontoTerra";
			componDescontoTerra.Container = this.componBrabevexFrm;
			componDescontoTerra.LabelControl = this.lblDescontoTerra;
			componDescontoTerra.EKControl = this.cpoDescontoTerra;
			componDescontoTerra.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoTerra_Validating);
			componDescontoTerra.GotFocusHandler = new System.EventHandler(this.cpoDescontoTerra_GotFocus);
			componDescontoTerra.Required = false;
			componDescontoTerra.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,6,3", "");

			// Earth discount percentage.
			componDescontoTerraPercentual = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componDescontoTerraPercentual.Name = "DescontoTerraPercentual";
			componDescontoTerraPercentual.SourceName = "DescontoTerraPercentual";
			componDescontoTerraPercentual.Container = componBrabevexFrm;
			componDescontoTerraPercentual.LabelControl = lblDescontoTerraPercentual;
			componDescontoTerraPercentual.EKControl = cpoDescontoTerraPercentual;
			componDescontoTerraPercentual.ValidatingHandler = new CancelEventHandler(cpoDescontoTerraPercentual_Validating);
			componDescontoTerraPercentual.GotFocusHandler = new EventHandler(cpoDescontoTerraPercentual_GotFocus);
			componDescontoTerraPercentual.Required = false;
			componDescontoTerraPercentual.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// Earth discount by weight.
			componDescontoTerraPeso = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDescontoTerraPeso.Name = "DescontoTerraPeso";
			componDescontoTerraPeso.SourceName = "DescontoTerraPeso";
			componDescontoTerraPeso.Container = this.componBrabevexFrm;
			componDescontoTerraPeso.LabelControl = this.lblDescontoTerraPeso;
			componDescontoTerraPeso.EKControl = this.cpoDescontoTerraPeso;
			componDescontoTerraPeso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoTerraPeso_Validating);
			componDescontoTerraPeso.GotFocusHandler = new System.EventHandler(this.cpoDescontoTerraPeso_GotFocus);
			componDescontoTerraPeso.Required = false;
			componDescontoTerraPeso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

			// Metragem, numeric and optional.
			componMetragem = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componMetragem.Name = "Metragem";
			componMetragem.SourceName = "Metragem";
			componMetragem.Container = this.componBrabevexFrm;
			componMetragem.LabelControl = this.lblMetragem;
			componMetragem.EKControl = this.cpoMetragem;
			componMetragem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMetragem_Validating);
			componMetragem.GotFocusHandler = new System.EventHandler(this.cpoMetragem_GotFocus);
			componMetragem.Required = false;
			componMetragem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,3", "");

			// Moisture. This block and the next three laboratory values (ash, volatiles, fixed
			// carbon) share the BrabevexPercent type and provider.
			componUmidade = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componUmidade.Name = "Umidade";
			componUmidade.SourceName = "Umidade";
			componUmidade.Container = this.componBrabevexFrm;
			componUmidade.LabelControl = this.lblUmidade;
			componUmidade.EKControl = this.cpoUmidade;
			componUmidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUmidade_Validating);
			componUmidade.GotFocusHandler = new System.EventHandler(this.cpoUmidade_GotFocus);
			componUmidade.Required = false;
			componUmidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			componCinza = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componCinza.Name = "Cinza";
			componCinza.SourceName = "Cinza";
			componCinza.Container = this.componBrabevexFrm;
			componCinza.LabelControl = this.lblCinza;
			componCinza.EKControl = this.cpoCinza;
			componCinza.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCinza_Validating);
			componCinza.GotFocusHandler = new System.EventHandler(this.cpoCinza_GotFocus);
			componCinza.Required = false;
			componCinza.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			componVolateis = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componVolateis.Name = "Volateis";
			componVolateis.SourceName = "Volateis";
			componVolateis.Container = this.componBrabevexFrm;
			componVolateis.LabelControl = this.lblVolateis;
			componVolateis.EKControl = this.cpoVolateis;
			componVolateis.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVolateis_Validating);
			componVolateis.GotFocusHandler = new System.EventHandler(this.cpoVolateis_GotFocus);
			componVolateis.Required = false;
			componVolateis.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			componCarbonoFixo = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componCarbonoFixo.Name = "CarbonoFixo";
			componCarbonoFixo.SourceName = "CarbonoFixo";
			componCarbonoFixo.Container = this.componBrabevexFrm;
			componCarbonoFixo.LabelControl = this.lblCarbonoFixo;
			componCarbonoFixo.EKControl = this.cpoCarbonoFixo;
			componCarbonoFixo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCarbonoFixo_Validating);
			componCarbonoFixo.GotFocusHandler = new System.EventHandler(this.cpoCarbonoFixo_GotFocus);
			componCarbonoFixo.Required = false;
			componCarbonoFixo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// Unloading exit date, cross-checked against its entry counterpart by its handler.
			componDataSaidaDescarga = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataSaidaDescarga.Name = "DataSaidaDescarga";
			componDataSaidaDescarga.SourceName = "DataSaidaDescarga";
			componDataSaidaDescarga.Container = this.componBrabevexFrm;
			componDataSaidaDescarga.LabelControl = this.lblDataSaidaDescarga;
			componDataSaidaDescarga.EKControl = this.cpoDataSaidaDescarga;
			componDataSaidaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSaidaDescarga_Validating);
			componDataSaidaDescarga.GotFocusHandler = new System.EventHandler(this.cpoDataSaidaDescarga_GotFocus);
			componDataSaidaDescarga.Required = false;
			componDataSaidaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Unloading exit hour, time provider.
			componHoraSaidaDescarga = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componHoraSaidaDescarga.Name = "HoraSaidaDescarga";
			componHoraSaidaDescarga.SourceName = "HoraSaidaDescarga";
			componHoraSaidaDescarga.Container = this.componBrabevexFrm;
			componHoraSaidaDescarga.LabelControl = this.lblHoraSaidaDescarga;
			componHoraSaidaDescarga.EKControl = this.cpoHoraSaidaDescarga;
			componHoraSaidaDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraSaidaDescarga_Validating);
			componHoraSaidaDescarga.GotFocusHandler = new System.EventHandler(this.cpoHoraSaidaDescarga_GotFocus);
			componHoraSaidaDescarga.Required = false;
			componHoraSaidaDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// Measurer: a Responsavel with the same search and expand forms as the weighers and
			// the box checker.
			componMetreiro = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMetreiro.Name = "Metreiro";
			componMetreiro.SourceName = "Metreiro";
			componMetreiro.Container = this.componBrabevexFrm;
			componMetreiro.LabelControl = this.lblMetreiro;
			componMetreiro.EKControl = this.cpoMetreiro;
			componMetreiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMetreiro_Validating);
			componMetreiro.GotFocusHandler = new System.EventHandler(this.cpoMetreiro_GotFocus);
			componMetreiro.SearchControl = this.btnMetreiro;
			componMetreiro.PFControl = this.lblMetreiroPF;
			componMetreiro.Required = false;
			componMetreiro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componMetreiro.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componMetreiro.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Metreiro");
			componMetreiro.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Metreiro");

			// Box checker: a Responsavel checked by ctrlTicket.ValidarResponsavel.
			componCaixoteiro = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCaixoteiro.Name = "Caixoteiro";
			componCaixoteiro.SourceName = "Caixoteiro";
			componCaixoteiro.Container = this.componBrabevexFrm;
			componCaixoteiro.LabelControl = this.lblCaixoteiro;
			componCaixoteiro.EKControl = this.cpoCaixoteiro;
			componCaixoteiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCaixoteiro_Validating);
			componCaixoteiro.GotFocusHandler = new System.EventHandler(this.cpoCaixoteiro_GotFocus);
			componCaixoteiro.SearchControl = this.btnCaixoteiro;
			componCaixoteiro.PFControl = this.lblCaixoteiroPF;
			componCaixoteiro.Required = false;
			componCaixoteiro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componCaixoteiro.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componCaixoteiro.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Caixoteiro");
			componCaixoteiro.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Caixoteiro");

			// Origin production lot: a LoteProducao chosen through SelLoteProducao from the
			// production module.
			componLoteOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componLoteOrigem.Name = "LoteOrigem";
			componLoteOrigem.SourceName = "LoteOrigem";
			componLoteOrigem.Container = componBrabevexFrm;
			componLoteOrigem.LabelControl = lblLoteOrigem;
			componLoteOrigem.EKControl = cpoLoteOrigem;
			componLoteOrigem.ValidatingHandler = new CancelEventHandler(cpoLoteOrigem_Validating);
			componLoteOrigem.GotFocusHandler = new EventHandler(cpoLoteOrigem_GotFocus);
			componLoteOrigem.SearchControl = btnLoteOrigem;
			componLoteOrigem.PFControl = lblLoteOrigemPF;
			componLoteOrigem.Required = false;
			componLoteOrigem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componLoteOrigem.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componLoteOrigem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			componLoteOrigem.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote de Origem");
			componLoteOrigem.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote de Origem");

			// Destination lot: the same entity, providers and forms as the origin lot.
			componLoteDestino = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componLoteDestino.Name = "LoteDestino";
			componLoteDestino.SourceName = "LoteDestino";
			componLoteDestino.Container = this.componBrabevexFrm;
			componLoteDestino.LabelControl = this.lblLoteDestino;
			componLoteDestino.EKControl = this.cpoLoteDestino;
			componLoteDestino.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLoteDestino_Validating);
			componLoteDestino.GotFocusHandler = new System.EventHandler(this.cpoLoteDestino_GotFocus);
			componLoteDestino.SearchControl = this.btnLoteDestino;
			componLoteDestino.PFControl = this.lblLoteDestinoPF;
			componLoteDestino.Required = false;
			componLoteDestino.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componLoteDestino.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componLoteDestino.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteProducao", "", "");
			componLoteDestino.SearchProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelLoteProducao", "", "frm:2094", "Lote de Destino");
			componLoteDestino.ExpandProvider = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "Lote de Destino");

			// Unloading observation, free text.
			componObervacaoDescarga = new Brabevex.Client.Component.Atomics.BrabevexText();
			componObervacaoDescarga.Name = "ObervacaoDescarga";
			componObervacaoDescarga.SourceName = "ObervacaoDescarga";
			componObervacaoDescarga.Container = this.componBrabevexFrm;
			componObervacaoDescarga.LabelControl = this.lblObervacaoDescarga;
			componObervacaoDescarga.EKControl = this.cpoObervacaoDescarga;
			componObervacaoDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObervacaoDescarga_Validating);
			componObervacaoDescarga.GotFocusHandler = new System.EventHandler(this.cpoObervacaoDescarga_GotFocus);
			componObervacaoDescarga.Required = false;
			componObervacaoDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// Instantaneous weight on the Pesagem page: optional and not disabled.
			componPesoInstantaneo = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPesoInstantaneo.Name = "PesoInstantaneo";
			componPesoInstantaneo.SourceName = "";
			componPesoInstantaneo.Container = componBrabevexFrm;
			componPesoInstantaneo.LabelControl = lblPesoInstantaneo;
			componPesoInstantaneo.EKControl = cpoPesoInstantaneo;
			componPesoInstantaneo.ValidatingHandler = new CancelEventHandler(cpoPesoInstantaneo_Validating);
			componPesoInstantaneo.GotFocusHandler = new EventHandler(cpoPesoInstantaneo_GotFocus);
			componPesoInstantaneo.Required = false;
			componPesoInstantaneo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			// Total weighed: disabled, so it is only displayed.
			componTotalPesagem = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componTotalPesagem.Name = "TotalPesagem";
			componTotalPesagem.SourceName = "";
			componTotalPesagem.Container = componBrabevexFrm;
			componTotalPesagem.LabelControl = lblTotalPesagem;
			componTotalPesagem.EKControl = cpoTotalPesagem;
			componTotalPesagem.ValidatingHandler = new CancelEventHandler(cpoTotalPesagem_Validating);
			componTotalPesagem.GotFocusHandler = new EventHandler(cpoTotalPesagem_GotFocus);
			componTotalPesagem.Required = false;
			componTotalPesagem.Enabled = false;
			componTotalPesagem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,14", "");

			// Average unloading weighing: disabled.
			componMediaPesagemDescarga = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componMediaPesagemDescarga.Name = "MediaPesagemDescarga";
			componMediaPesagemDescarga.SourceName = "";
			componMediaPesagemDescarga.Container = componBrabevexFrm;
			componMediaPesagemDescarga.LabelControl = lblMediaPesagemDescarga;
			componMediaPesagemDescarga.EKControl = cpoMediaPesagemDescarga;
			componMediaPesagemDescarga.ValidatingHandler = new CancelEventHandler(cpoMediaPesagemDescarga_Validating);
			componMediaPesagemDescarga.GotFocusHandler = new EventHandler(cpoMediaPesagemDescarga_GotFocus);
			componMediaPesagemDescarga.Required = false;
			componMediaPesagemDescarga.Enabled = false;
			componMediaPesagemDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,17,2", "");

			// Number of unloading weighings: disabled.
			componNumeroPesagensDescarga = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNumeroPesagensDescarga.Name = "NumeroPesagensDescarga";
			componNumeroPesagensDescarga.SourceName = "";
			componNumeroPesagensDescarga.Container = componBrabevexFrm;
			componNumeroPesagensDescarga.LabelControl = lblNumeroPesagensDescarga;
			componNumeroPesagensDescarga.EKControl = cpoNumeroPesagensDescarga;
			componNumeroPesagensDescarga.ValidatingHandler = new CancelEventHandler(cpoNumeroPesagensDescarga_Validating);
			componNumeroPesagensDescarga.GotFocusHandler = new EventHandler(cpoNumeroPesagensDescarga_GotFocus);
			componNumeroPesagensDescarga.Required = false;
			componNumeroPesagensDescarga.Enabled = false;
			componNumeroPesagensDescarga.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,4", "");

			// Automatic unloading-weighing flag: disabled, with no LabelControl.
			componPesagemDescargaAutomatica = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componPesagemDescargaAutomatica.Name = "PesagemDescargaAutomatica";
			componPesagemDescargaAutomatica.SourceName = "PesagemDescargaAutomatica";
			componPesagemDescargaAutomatica.Container = componBrabevexFrm;
			componPesagemDescargaAutomatica.EKControl = cpoPesagemDescargaAutomatica;
			componPesagemDescargaAutomatica.ValidatingHandler = new CancelEventHandler(cpoPesagemDescargaAutomatica_Validating);
			componPesagemDescargaAutomatica.GotFocusHandler = new EventHandler(cpoPesagemDescargaAutomatica_GotFocus);
			componPesagemDescargaAutomatica.Required = false;
			componPesagemDescargaAutomatica.Enabled = false;

			// Scale exit date, optional.
			componDataSaida = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataSaida.Name = "DataSaida";
			componDataSaida.SourceName = "DataSaida";
			componDataSaida.Container = this.componBrabevexFrm;
			componDataSaida.LabelControl = this.lblDataSaida;
			componDataSaida.EKControl = this.cpoDataSaida;
			componDataSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSaida_Validating);
			componDataSaida.GotFocusHandler = new System.EventHandler(this.cpoDataSaida_GotFocus);
			componDataSaida.Required = false;
			componDataSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Scale exit hour, time provider.
			componHoraSaida = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componHoraSaida.Name = "HoraSaida";
			componHoraSaida.SourceName = "HoraSaida";
			componHoraSaida.Container = this.componBrabevexFrm;
			componHoraSaida.LabelControl = this.lblHoraSaida;
			componHoraSaida.EKControl = this.cpoHoraSaida;
			componHoraSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraSaida_Validating);
			componHoraSaida.GotFocusHandler = new System.EventHandler(this.cpoHoraSaida_GotFocus);
			componHoraSaida.Required = false;
			componHoraSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// First tare with BrabevexNatural; the second tare uses BrabevexNaturalZero, mirroring
			// the gross weighings.
			componTara1 = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componTara1.Name = "Tara1";
			componTara1.SourceName = "Tara1";
			componTara1.Container = this.componBrabevexFrm;
			componTara1.LabelControl = this.lblTara1;
			componTara1.EKControl = this.cpoTara1;
			componTara1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara1_Validating);
			componTara1.GotFocusHandler = new System.EventHandler(this.cpoTara1_GotFocus);
			componTara1.Required = false;
			componTara1.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			componTara2 = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componTara2.Name = "Tara2";
			componTara2.SourceName = "Tara2";
			componTara2.Container = this.componBrabevexFrm;
			componTara2.LabelControl = this.lblTara2;
			componTara2.EKControl = this.cpoTara2;
			componTara2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara2_Validating);
			componTara2.GotFocusHandler = new System.EventHandler(this.cpoTara2_GotFocus);
			componTara2.Required = false;
			componTara2.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,7", "");

			// Tare: optional, unlike the gross weight.
			componTara = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componTara.Name = "Tara";
			componTara.SourceName = "Tara";
			componTara.Container = this.componBrabevexFrm;
			componTara.LabelControl = this.lblTara;
			componTara.EKControl = this.cpoTara;
			componTara.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTara_Validating);
			componTara.GotFocusHandler = new System.EventHandler(this.cpoTara_GotFocus);
			componTara.Required = false;
			componTara.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			// Net weight: disabled.
			componPesoLiquido = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPesoLiquido.Name = "PesoLiquido";
			componPesoLiquido.SourceName = "PesoLiquido";
			componPesoLiquido.Container = this.componBrabevexFrm;
			componPesoLiquido.LabelControl = this.lblPesoLiquido;
			componPesoLiquido.EKControl = this.cpoPesoLiquido;
			componPesoLiquido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoLiquido_Validating);
			componPesoLiquido.GotFocusHandler = new System.EventHandler(this.cpoPesoLiquido_GotFocus);
			componPesoLiquido.Required = false;
			componPesoLiquido.Enabled = false;
			componPesoLiquido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,7", "");

			// Wet density: disabled.
			componDensidadeUmida = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDensidadeUmida.Name = "DensidadeUmida";
			componDensidadeUmida.SourceName = "DensidadeUmida";
			componDensidadeUmida.Container = this.componBrabevexFrm;
			componDensidadeUmida.LabelControl = this.lblDensidadeUmida;
			componDensidadeUmida.EKControl = this.cpoDensidadeUmida;
			componDensidadeUmida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDensidadeUmida_Validating);
			componDensidadeUmida.GotFocusHandler = new System.EventHandler(this.cpoDensidadeUmida_GotFocus);
			componDensidadeUmida.Required = false;
			componDensidadeUmida.Enabled = false;
			componDensidadeUmida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

			// Dry density: disabled; RecalcularDensidadeSeca writes it.
			componDensidadeSeca = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDensidadeSeca.Name = "DensidadeSeca";
			componDensidadeSeca.SourceName = "DensidadeSeca";
			componDensidadeSeca.Container = this.componBrabevexFrm;
			componDensidadeSeca.LabelControl = this.lblDensidadeSeca;
			componDensidadeSeca.EKControl = this.cpoDensidadeSeca;
			componDensidadeSeca.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDensidadeSeca_Validating);
			componDensidadeSeca.GotFocusHandler = new System.EventHandler(this.cpoDensidadeSeca_GotFocus);
			componDensidadeSeca.Required = false;
			componDensidadeSeca.Enabled = false;
			componDensidadeSeca.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");

			// Density without moisture: Enabled is not set to false here, unlike the two densities
			// above.
			componDensidadeSemUmidade = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDensidadeSemUmidade.Name = "DensidadeSemUmidade";
			componDensidadeSemUmidade.SourceName = "DensidadeSemUmidade";
			componDensidadeSemUmidade.Container = componBrabevexFrm;
			componDensidadeSemUmidade.LabelControl = lblDensidadeSemUmidade;
			componDensidadeSemUmidade.EKControl = cpoDensidadeSemUmidade;
			componDensidadeSemUmidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDensidadeSemUmidade_Validating);
			componDensidadeSemUmidade.GotFocusHandler = new System.EventHandler(cpoDensidadeSemUmidade_GotFocus);
			componDensidadeSemUmidade.Required = false;
			componDensidadeSemUmidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Exit weigher: an optional Responsavel checked by ctrlTicket.ValidarResponsavel.
			componBalanceiroSaida = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componBalanceiroSaida.Name = "BalanceiroSaida";
			componBalanceiroSaida.SourceName = "BalanceiroSaida";
			componBalanceiroSaida.Container = this.componBrabevexFrm;
			componBalanceiroSaida.LabelControl = this.lblBalanceiroSaida;
			componBalanceiroSaida.EKControl = this.cpoBalanceiroSaida;
			componBalanceiroSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBalanceiroSaida_Validating);
			componBalanceiroSaida.GotFocusHandler = new System.EventHandler(this.cpoBalanceiroSaida_GotFocus);
			componBalanceiroSaida.SearchControl = this.btnBalanceiroSaida;
			componBalanceiroSaida.PFControl = this.lblBalanceiroSaidaPF;
			componBalanceiroSaida.Required = false;
			componBalanceiroSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componBalanceiroSaida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			componBalanceiroSaida.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Balanceiro de Saída");
			componBalanceiroSaida.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Balanceiro de Saída");

			// Exit observation, free text.
			componObservacaoSaida = new Brabevex.Client.Component.Atomics.BrabevexText();
			componObservacaoSaida.Name = "ObservacaoSaida";
			componObservacaoSaida.SourceName = "ObservacaoSaida";
			componObservacaoSaida.Container = this.componBrabevexFrm;
			componObservacaoSaida.LabelControl = this.lblObservacaoSaida;
			componObservacaoSaida.EKControl = this.cpoObservacaoSaida;
			componObservacaoSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoSaida_Validating);
			componObservacaoSaida.GotFocusHandler = new System.EventHandler(this.cpoObservacaoSaida_GotFocus);
			componObservacaoSaida.Required = false;
			componObservacaoSaida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// Automatic exit-weight flag; its caption is the check box text.
			componPesoSaidaAutomatico = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componPesoSaidaAutomatico.Name = "PesoSaidaAutomatico";
			componPesoSaidaAutomatico.SourceName = "PesoSaidaAutomatico";
			componPesoSaidaAutomatico.Container = this.componBrabevexFrm;
			componPesoSaidaAutomatico.EKControl = this.cpoPesoSaidaAutomatico;
			componPesoSaidaAutomatico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoSaidaAutomatico_Validating);
			componPesoSaidaAutomatico.GotFocusHandler = new System.EventHandler(this.cpoPesoSaidaAutomatico_GotFocus);
			componPesoSaidaAutomatico.Required = false;

			// Closing date: disabled, so users do not type it.
			componDataFechamento = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataFechamento.Name = "DataFechamento";
			componDataFechamento.SourceName = "DataFechamento";
			componDataFechamento.Container = this.componBrabevexFrm;
			componDataFechamento.LabelControl = this.lblDataFechamento;
			componDataFechamento.EKControl = this.cpoDataFechamento;
			componDataFechamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFechamento_Validating);
			componDataFechamento.GotFocusHandler = new System.EventHandler(this.cpoDataFechamento_GotFocus);
			componDataFechamento.Required = false;
			componDataFechamento.Enabled = false;
			componDataFechamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// Quality index, numeric.
			componIndiceQualidade = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componIndiceQualidade.Name = "IndiceQualidade";
			componIndiceQualidade.SourceName = "IndiceQualidade";
			componIndiceQualidade.Container = componBrabevexFrm;
			componIndiceQualidade.LabelControl = lblIndiceQualidade;
			componIndiceQualidade.EKControl = cpoIndiceQualidade;
			componIndiceQualidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoIndiceQualidade_Validating);
			componIndiceQualidade.GotFocusHandler = new System.EventHandler(cpoIndiceQualidade_GotFocus);
			componIndiceQualidade.Required = false;
			componIndiceQualidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Received charcoal class, a ClasseCarvao object.
			componClasseCarvaoRecebido = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componClasseCarvaoRecebido.Name = "ClasseCarvaoRecebido";
			componClasseCarvaoRecebido.SourceName = "ClasseCarvaoRecebido";
			componClasseCarvaoRecebido.Container = this.componBrabevexFrm;
			componClasseCarvaoRecebido.LabelControl = this.lblClasseCarvaoRecebido;
			componClasseCarvaoRecebido.EKControl = this.cpoClasseCarvaoRecebido;
			componClasseCarvaoRecebido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClasseCarvaoRecebido_Validating);
			componClasseCarvaoRecebido.GotFocusHandler = new System.EventHandler(this.cpoClasseCarvaoRecebido_GotFocus);
			componClasseCarvaoRecebido.SearchControl = this.btnClasseCarvaoRecebido;
			componClasseCarvaoRecebido.PFControl = this.lblClasseCarvaoRecebidoPF;
			componClasseCarvaoRecebido.Required = false;
			componClasseCarvaoRecebido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			componClasseCarvaoRecebido.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ClasseCarvao","","");
			componClasseCarvaoRecebido.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmClasseCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelClasseCarvao","","frm:1736", "Classe de Carvão");
			componClasseCarvaoRecebido.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmClasseCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmClasseCarvao","","frm:1736", "Classe de Carvão");

			// Own or third-party production: an app object from the TipoProducaoCarvao
			// enumeration, shown in a DropDownList combo box.
			componProprioTerceiros = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componProprioTerceiros.Name = "ProprioTerceiros";
			componProprioTerceiros.SourceName = "ProprioTerceiros";
			componProprioTerceiros.Container = this.componBrabevexFrm;
			componProprioTerceiros.LabelControl = this.lblProprioTerceiros;
			componProprioTerceiros.EKControl = this.cpoProprioTerceiros;
			componProprioTerceiros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProprioTerceiros_Validating);
			componProprioTerceiros.GotFocusHandler = new System.EventHandler(this.cpoProprioTerceiros_GotFocus);
			componProprioTerceiros.Required = false;
			componProprioTerceiros.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,1","");
			componProprioTerceiros.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoProducaoCarvao","","");

			// Plantation type: an app object from TipoPlantioEucalipto, shown in a DropDownList
			// combo box.
			componTipoPlantio = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componTipoPlantio.Name = "TipoPlantio";
			componTipoPlantio.SourceName = "TipoPlantio";
			componTipoPlantio.Container = this.componBrabevexFrm;
			componTipoPlantio.LabelControl = this.lblTipoPlantio;
			componTipoPlantio.EKControl = this.cpoTipoPlantio;
			componTipoPlantio.ValidatingHandler = new CancelEventHandler(this.cpoTipoPlantio_Validating);
			componTipoPlantio.GotFocusHandler = new EventHandler(this.cpoTipoPlantio_GotFocus);
			componTipoPlantio.Required = false;
			componTipoPlantio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componTipoPlantio.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TipoPlantioEucalipto", "", "");

			// Rural producer inscription: a text component with a BrabevexString client provider.
			componInscricaoProdutorRural = new Brabevex.Client.Component.Atomics.BrabevexText();
			componInscricaoProdutorRural.Name = "InscricaoProdutorRural";
			componInscricaoProdutorRural.SourceName = "InscricaoProdutorRural";
			componInscricaoProdutorRural.Container = this.componBrabevexFrm;
			componInscricaoProdutorRural.LabelControl = this.lblInscricaoProdutorRural;
			componInscricaoProdutorRural.EKControl = this.cpoInscricaoProdutorRural;
			componInscricaoProdutorRural.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoInscricaoProdutorRural_Validating);
			componInscricaoProdutorRural.GotFocusHandler = new System.EventHandler(this.cpoInscricaoProdutorRural_GotFocus);
			componInscricaoProdutorRural.Required = false;
			componInscricaoProdutorRural.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");

			// Origin address: an Endereco object from the OfficeManager entities, with a
			// BrabevexAutoNum client provider.
			componEnderecoOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componEnderecoOrigem.Name = "EnderecoOrigem";
			componEnderecoOrigem.SourceName = "EnderecoOrigem";
			componEnderecoOrigem.Container = this.componBrabevexFrm;
			componEnderecoOrigem.LabelControl = this.lblEnderecoOrigem;
			componEnderecoOrigem.EKControl = this.cpoEnderecoOrigem;
			componEnderecoOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoOrigem_Validating);
			componEnderecoOrigem.GotFocusHandler = new System.EventHandler(this.cpoEnderecoOrigem_GotFocus);
			componEnderecoOrigem.SearchControl = this.btnEnderecoOrigem;
			componEnderecoOrigem.PFControl = this.lblEnderecoOrigemPF;
			componEnderecoOrigem.Required = false;
			componEnderecoOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			componEnderecoOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Endereco","","");
			componEnderecoOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEndereco","PelsaZa.OfficeManager.Fronteira","SelEndereco","","frm:1127", "Endereço de Origem do Carvão");
			componEnderecoOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEndereco","PelsaZa.OfficeManager.Fronteira","FrmEndereco","","frm:1127", "Endereço de Origem do Carvão");

			// Contract: a ContratoCarvao with two client providers and the SelContratoCarvao
			// search.
			componContrato = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componContrato.Name = "Contrato";
			componContrato.SourceName = "Contrato";
			componContrato.Container = this.componBrabevexFrm;
			componContrato.LabelControl = this.lblContrato;
			componContrato.EKControl = this.cpoContrato;
			componContrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContrato_Validating);
			componContrato.GotFocusHandler = new System.EventHandler(this.cpoContrato_GotFocus);
			componContrato.SearchControl = this.btnContrato;
			componContrato.PFControl = this.lblContratoPF;
			componContrato.Required = false;
			componContrato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componContrato.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,20","");
			componContrato.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","ContratoCarvao","","");
			componContrato.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelContratoCarvao","","frm:1768", "Contrato");
			componContrato.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmContratoCarvao","","frm:1768", "Contrato");

			// Second contract: the same set-up as the first, with the caption "Outro Contrato".
			componContrato2 = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componContrato2.Name = "Contrato2";
			componContrato2.SourceName = "Contrato2";
			componContrato2.Container = this.componBrabevexFrm;
			componContrato2.LabelControl = this.lblContrato2;
			componContrato2.EKControl = this.cpoContrato2;
			componContrato2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContrato2_Validating);
			componContrato2.GotFocusHandler = new System.EventHandler(this.cpoContrato2_GotFocus);
			componContrato2.SearchControl = this.btnContrato2;
			componContrato2.PFControl = this.lblContrato2PF;
			componContrato2.Required = false;
			componContrato2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componContrato2.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,20","");
			componContrato2.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","ContratoCarvao","","");
			componContrato2.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelContratoCarvao","","frm:1768", "Outro Contrato");
			componContrato2.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmContratoCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmContratoCarvao","","frm:1768", "Outro Contrato");

			// Guide: a GuiaAmbiental with six client providers.
			componGuia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componGuia.Name = "Guia";
			componGuia.SourceName = "Guia";
			componGuia.Container = this.componBrabevexFrm;
			componGuia.LabelControl = this.lblGuia;
			componGuia.EKControl = this.cpoGuia;
			componGuia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGuia_Validating);
			componGuia.GotFocusHandler = new System.EventHandler(this.cpoGuia_GotFocus);
			componGuia.SearchControl = this.btnGuia;
			componGuia.PFControl = this.lblGuiaPF;
			componGuia.Required = false;
			componGuia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componGuia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componGuia.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componGuia.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,16","");
			componGuia.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componGuia.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componGuia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","GuiaAmbiental","","");
			componGuia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmGuiaAmbiental","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelGuiaAmbiental","","frm:1744", "Guia Ambiental");
			componGuia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmGuiaAmbiental","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmGuiaAmbiental","","frm:1744", "Guia Ambiental");

			// Second guide: the same entity, providers and forms as Guia; only the captions
			// differ.
			componSegundaGuia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componSegundaGuia.Name = "SegundaGuia";
			componSegundaGuia.SourceName = "SegundaGuia";
			componSegundaGuia.Container = this.componBrabevexFrm;
			componSegundaGuia.LabelControl = this.lblSegundaGuia;
			componSegundaGuia.EKControl = this.cpoSegundaGuia;
			componSegundaGuia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSegundaGuia_Validating);
			componSegundaGuia.GotFocusHandler = new System.EventHandler(this.cpoSegundaGuia_GotFocus);
			componSegundaGuia.SearchControl = this.btnSegundaGuia;
			componSegundaGuia.PFControl = this.lblSegundaGuiaPF;
			componSegundaGuia.Required = false;
			componSegundaGuia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componSegundaGuia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componSegundaGuia.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componSegundaGuia.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,16","");
			componSegundaGuia.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componSegundaGuia.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componSegundaGuia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "GuiaAmbiental", "", "");
			componSegundaGuia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelGuiaAmbiental", "", "frm:1744", "Segunda Guia Ambiental");
			componSegundaGuia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmGuiaAmbiental", "", "frm:1744", "Segunda Guia Ambiental");

			// IEF seal, text.
			componSeloIEF = new Brabevex.Client.Component.Atomics.BrabevexText();
			componSeloIEF.Name = "SeloIEF";
			componSeloIEF.SourceName = "SeloIEF";
			componSeloIEF.Container = this.componBrabevexFrm;
			componSeloIEF.LabelControl = this.lblSeloIEF;
			componSeloIEF.EKControl = this.cpoSeloIEF;
			componSeloIEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSeloIEF_Validating);
			componSeloIEF.GotFocusHandler = new System.EventHandler(this.cpoSeloIEF_GotFocus);
			componSeloIEF.Required = false;
			componSeloIEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");

			// Deforestation process, text.
			componProcessoDesmate = new Brabevex.Client.Component.Atomics.BrabevexText();
			componProcessoDesmate.Name = "ProcessoDesmate";
			componProcessoDesmate.SourceName = "ProcessoDesmate";
			componProcessoDesmate.Container = this.componBrabevexFrm;
			componProcessoDesmate.LabelControl = this.lblProcessoDesmate;
			componProcessoDesmate.EKControl = this.cpoProcessoDesmate;
			componProcessoDesmate.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProcessoDesmate_Validating);
			componProcessoDesmate.GotFocusHandler = new System.EventHandler(this.cpoProcessoDesmate_GotFocus);
			componProcessoDesmate.Required = false;
			componProcessoDesmate.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");

			// APEF number, text.
			componNumeroAPEF = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNumeroAPEF.Name = "NumeroAPEF";
			componNumeroAPEF.SourceName = "NumeroAPEF";
			componNumeroAPEF.Container = this.componBrabevexFrm;
			componNumeroAPEF.LabelControl = this.lblNumeroAPEF;
			componNumeroAPEF.EKControl = this.cpoNumeroAPEF;
			componNumeroAPEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroAPEF_Validating);
			componNumeroAPEF.GotFocusHandler = new System.EventHandler(this.cpoNumeroAPEF_GotFocus);
			componNumeroAPEF.Required = false;
			componNumeroAPEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");

			// APEF expiry date.
			componDataVencimentoAPEF = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataVencimentoAPEF.Name = "DataVencimentoAPEF";
			componDataVencimentoAPEF.SourceName = "DataVencimentoAPEF";
			componDataVencimentoAPEF.Container = this.componBrabevexFrm;
			componDataVencimentoAPEF.LabelControl = this.lblDataVencimentoAPEF;
			componDataVencimentoAPEF.EKControl = this.cpoDataVencimentoAPEF;
			componDataVencimentoAPEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataVencimentoAPEF_Validating);
			componDataVencimentoAPEF.GotFocusHandler = new System.EventHandler(this.cpoDataVencimentoAPEF_GotFocus);
			componDataVencimentoAPEF.Required = false;
			componDataVencimentoAPEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// Farm packing list: a RomaneioSilvicultura object from the BaseFlorestal module.
			componRomaneioFazenda = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componRomaneioFazenda.Name = "RomaneioFazenda";
			componRomaneioFazenda.SourceName = "RomaneioFazenda";
			componRomaneioFazenda.Container = componBrabevexFrm;
			componRomaneioFazenda.LabelControl = lblRomaneioFazenda;
			componRomaneioFazenda.EKControl = cpoRomaneioFazenda;
			componRomaneioFazenda.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoRomaneioFazenda_Validating);
			componRomaneioFazenda.GotFocusHandler = new System.EventHandler(cpoRomaneioFazenda_GotFocus);
			componRomaneioFazenda.SearchControl = btnRomaneioFazenda;
			componRomaneioFazenda.PFControl = lblRomaneioFazendaPF;
			componRomaneioFazenda.Required = false;
			componRomaneioFazenda.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componRomaneioFazenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade","RomaneioSilvicultura","","");
			componRomaneioFazenda.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmRomaneioSilvicultura","PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira","SelRomaneioSilvicultura","","frm:4612","Romaneio Fazenda");
			componRomaneioFazenda.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmRomaneioSilvicultura","PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira","FrmRomaneioSilvicultura","","frm:4612","Romaneio Fazenda");

			// Deforestation municipality: a Municipio from OfficeManager with three client
			// providers.
			componMunicipioDesmate = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMunicipioDesmate.Name = "MunicipioDesmate";
			componMunicipioDesmate.SourceName = "MunicipioDesmate";
			componMunicipioDesmate.Container = componBrabevexFrm;
			componMunicipioDesmate.LabelControl = lblMunicipioDesmate;
			componMunicipioDesmate.EKControl = cpoMunicipioDesmate;
			componMunicipioDesmate.ValidatingHandler = new CancelEventHandler(cpoMunicipioDesmate_Validating);
			componMunicipioDesmate.GotFocusHandler = new EventHandler(cpoMunicipioDesmate_GotFocus);
			componMunicipioDesmate.SearchControl = btnMunicipioDesmate;
			componMunicipioDesmate.PFControl = lblMunicipioDesmatePF;
			componMunicipioDesmate.Required = false;
			componMunicipioDesmate.ClientProviders[0]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componMunicipioDesmate.ClientProviders[1]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			componMunicipioDesmate.ClientProviders[2]= new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componMunicipioDesmate.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			componMunicipioDesmate.SearchProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Município de Desmate");
			componMunicipioDesmate.ExpandProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Município de Desmate");
			componMunicipioDesmate.Required = false;

			// Origin farm: a Fazenda object with a BrabevexAutoNum client provider.
			componFazendaOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componFazendaOrigem.Name = "FazendaOrigem";
			componFazendaOrigem.SourceName = "FazendaOrigem";
			componFazendaOrigem.Container = this.componBrabevexFrm;
			componFazendaOrigem.LabelControl = this.lblFazendaOrigem;
			componFazendaOrigem.EKControl = this.cpoFazendaOrigem;
			componFazendaOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFazendaOrigem_Validating);
			componFazendaOrigem.GotFocusHandler = new System.EventHandler(this.cpoFazendaOrigem_GotFocus);
			componFazendaOrigem.SearchControl = this.btnFazendaOrigem;
			componFazendaOrigem.PFControl = this.lblFazendaOrigemPF;
			componFazendaOrigem.Required = false;
			componFazendaOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			componFazendaOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","Fazenda","","");
			componFazendaOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmFazenda","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelFazenda","","frm:1787", "Fazenda de Origem");
			componFazendaOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmFazenda","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmFazenda","","frm:1787", "Fazenda de Origem");

			// Low-granularity flag; its caption is the check box text.
			componBaixaGranulometria = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componBaixaGranulometria.Name = "BaixaGranulometria";
			componBaixaGranulometria.SourceName = "BaixaGranulometria";
			componBaixaGranulometria.Container = componBrabevexFrm;
			componBaixaGranulometria.EKControl = cpoBaixaGranulometria;
			componBaixaGranulometria.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoBaixaGranulometria_Validating);
			componBaixaGranulometria.GotFocusHandler = new System.EventHandler(cpoBaixaGranulometria_GotFocus);
			componBaixaGranulometria.Required = false;

			// Long-charcoal flag.
			componCarvaoComprido = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componCarvaoComprido.Name = "CarvaoComprido";
			componCarvaoComprido.SourceName = "CarvaoComprido";
			componCarvaoComprido.Container = componBrabevexFrm;
			componCarvaoComprido.EKControl = cpoCarvaoComprido;
			componCarvaoComprido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCarvaoComprido_Validating);
			componCarvaoComprido.GotFocusHandler = new System.EventHandler(cpoCarvaoComprido_GotFocus);
			componCarvaoComprido.Required = false;

			// The first supplier invoice's fields start here. The NFF2 blocks further down repeat
			// them field by field with the same types and providers for the second invoice.
			componNFFNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFNumero.Name = "NFFNumero";
			componNFFNumero.SourceName = "NFFNumero";
			componNFFNumero.Container = this.componBrabevexFrm;
			componNFFNumero.LabelControl = this.lblNFFNumero;
			componNFFNumero.EKControl = this.cpoNFFNumero;
			componNFFNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFNumero_Validating);
			componNFFNumero.GotFocusHandler = new System.EventHandler(this.cpoNFFNumero_GotFocus);
			componNFFNumero.Required = false;
			componNFFNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,10","");

			componNFFSerie = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNFFSerie.Name = "NFFSerie";
			componNFFSerie.SourceName = "NFFSerie";
			componNFFSerie.Container = this.componBrabevexFrm;
			componNFFSerie.LabelControl = this.lblNFFSerie;
			componNFFSerie.EKControl = this.cpoNFFSerie;
			componNFFSerie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFSerie_Validating);
			componNFFSerie.GotFocusHandler = new System.EventHandler(this.cpoNFFSerie_GotFocus);
			componNFFSerie.Required = false;
			componNFFSerie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");

			componNFFDataEmissao = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componNFFDataEmissao.Name = "NFFDataEmissao";
			componNFFDataEmissao.SourceName = "NFFDataEmissao";
			componNFFDataEmissao.Container = this.componBrabevexFrm;
			componNFFDataEmissao.LabelControl = this.lblNFFDataEmissao;
			componNFFDataEmissao.EKControl = this.cpoNFFDataEmissao;
			componNFFDataEmissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFDataEmissao_Validating);
			componNFFDataEmissao.GotFocusHandler = new System.EventHandler(this.cpoNFFDataEmissao_GotFocus);
			componNFFDataEmissao.Required = false;
			componNFFDataEmissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// Invoice supplier: a Credor with the SelCredor search, configured like the ticket's
			// supplier; cpoFornecedorCarvao_Validating calls AtualizarFornecedorNFF with the
			// supplier's EKValue.
			componNFFFornecedor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFFFornecedor.Name = "NFFFornecedor";
			componNFFFornecedor.SourceName = "NFFFornecedor";
			componNFFFornecedor.Container = this.componBrabevexFrm;
			componNFFFornecedor.LabelControl = this.lblNFFFornecedor;
			componNFFFornecedor.EKControl = this.cpoNFFFornecedor;
			componNFFFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFFornecedor_Validating);
			componNFFFornecedor.GotFocusHandler = new System.EventHandler(this.cpoNFFFornecedor_GotFocus);
			componNFFFornecedor.SearchControl = this.btnNFFFornecedor;
			componNFFFornecedor.PFControl = this.lblNFFFornecedorPF;
			componNFFFornecedor.Required = false;
			componNFFFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFFFornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componNFFFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componNFFFornecedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275", "Fornecedor");
			componNFFFornecedor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275", "Fornecedor");

			componNFFVolume = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFVolume.Name = "NFFVolume";
			componNFFVolume.SourceName = "NFFVolume";
			componNFFVolume.Container = this.componBrabevexFrm;
			componNFFVolume.LabelControl = this.lblNFFVolume;
			componNFFVolume.EKControl = this.cpoNFFVolume;
			componNFFVolume.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFVolume_Validating);
			componNFFVolume.GotFocusHandler = new System.EventHandler(this.cpoNFFVolume_GotFocus);
			componNFFVolume.Required = false;
			componNFFVolume.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,6,3","");

			// Invoice unit price with the BrabevexCurrency provider, as are freight, ICMS base,
			// ICMS value and total.
			componNFFPrecoUnitario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFPrecoUnitario.Name = "NFFPrecoUnitario";
			componNFFPrecoUnitario.SourceName = "NFFPrecoUnitario";
			componNFFPrecoUnitario.Container = this.componBrabevexFrm;
			componNFFPrecoUnitario.LabelControl = this.lblNFFPrecoUnitario;
			componNFFPrecoUnitario.EKControl = this.cpoNFFPrecoUnitario;
			componNFFPrecoUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFPrecoUnitario_Validating);
			componNFFPrecoUnitario.GotFocusHandler = new System.EventHandler(this.cpoNFFPrecoUnitario_GotFocus);
			componNFFPrecoUnitario.Required = false;
			componNFFPrecoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFFFrete = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFFrete.Name = "NFFFrete";
			componNFFFrete.SourceName = "NFFFrete";
			componNFFFrete.Container = this.componBrabevexFrm;
			componNFFFrete.LabelControl = this.lblNFFFrete;
			componNFFFrete.EKControl = this.cpoNFFFrete;
			componNFFFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFFrete_Validating);
			componNFFFrete.GotFocusHandler = new System.EventHandler(this.cpoNFFFrete_GotFocus);
			componNFFFrete.Required = false;
			componNFFFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFFBaseCalculoICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFBaseCalculoICMS.Name = "NFFBaseCalculoICMS";
			componNFFBaseCalculoICMS.SourceName = "NFFBaseCalculoICMS";
			componNFFBaseCalculoICMS.Container = this.componBrabevexFrm;
			componNFFBaseCalculoICMS.LabelControl = this.lblNFFBaseCalculoICMS;
			componNFFBaseCalculoICMS.EKControl = this.cpoNFFBaseCalculoICMS;
			componNFFBaseCalculoICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFBaseCalculoICMS_Validating);
			componNFFBaseCalculoICMS.GotFocusHandler = new System.EventHandler(this.cpoNFFBaseCalculoICMS_GotFocus);
			componNFFBaseCalculoICMS.Required = false;
			componNFFBaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			// ICMS rate, a percent component.
			componNFFAliquotaICMS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componNFFAliquotaICMS.Name = "NFFAliquotaICMS";
			componNFFAliquotaICMS.SourceName = "NFFAliquotaICMS";
			componNFFAliquotaICMS.Container = this.componBrabevexFrm;
			componNFFAliquotaICMS.LabelControl = this.lblNFFAliquotaICMS;
			componNFFAliquotaICMS.EKControl = this.cpoNFFAliquotaICMS;
			componNFFAliquotaICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFAliquotaICMS_Validating);
			componNFFAliquotaICMS.GotFocusHandler = new System.EventHandler(this.cpoNFFAliquotaICMS_GotFocus);
			componNFFAliquotaICMS.Required = false;
			componNFFAliquotaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexPercent","","");

			componNFFValorICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFValorICMS.Name = "NFFValorICMS";
			componNFFValorICMS.SourceName = "NFFValorICMS";
			componNFFValorICMS.Container = this.componBrabevexFrm;
			componNFFValorICMS.LabelControl = this.lblNFFValorICMS;
			componNFFValorICMS.EKControl = this.cpoNFFValorICMS;
			componNFFValorICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFValorICMS_Validating);
			componNFFValorICMS.GotFocusHandler = new System.EventHandler(this.cpoNFFValorICMS_GotFocus);
			componNFFValorICMS.Required = false;
			componNFFValorICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFFValorTotal = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFValorTotal.Name = "NFFValorTotal";
			componNFFValorTotal.SourceName = "NFFValorTotal";
			componNFFValorTotal.Container = this.componBrabevexFrm;
			componNFFValorTotal.LabelControl = this.lblNFFValorTotal;
			componNFFValorTotal.EKControl = this.cpoNFFValorTotal;
			componNFFValorTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFValorTotal_Validating);
			componNFFValorTotal.GotFocusHandler = new System.EventHandler(this.cpoNFFValorTotal_GotFocus);
			componNFFValorTotal.Required = false;
			componNFFValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFFPesoBruto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFPesoBruto.Name = "NFFPesoBruto";
			componNFFPesoBruto.SourceName = "NFFPesoBruto";
			componNFFPesoBruto.Container = this.componBrabevexFrm;
			componNFFPesoBruto.LabelControl = this.lblNFFPesoBruto;
			componNFFPesoBruto.EKControl = this.cpoNFFPesoBruto;
			componNFFPesoBruto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFPesoBruto_Validating);
			componNFFPesoBruto.GotFocusHandler = new System.EventHandler(this.cpoNFFPesoBruto_GotFocus);
			componNFFPesoBruto.Required = false;
			componNFFPesoBruto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");

			componNFFTara = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFTara.Name = "NFFTara";
			componNFFTara.SourceName = "NFFTara";
			componNFFTara.Container = this.componBrabevexFrm;
			componNFFTara.LabelControl = this.lblNFFTara;
			componNFFTara.EKControl = this.cpoNFFTara;
			componNFFTara.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFTara_Validating);
			componNFFTara.GotFocusHandler = new System.EventHandler(this.cpoNFFTara_GotFocus);
			componNFFTara.Required = false;
			componNFFTara.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");

			// Invoice net weight: disabled, unlike its gross weight and tare.
			componNFFPesoLiquido = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFFPesoLiquido.Name = "NFFPesoLiquido";
			componNFFPesoLiquido.SourceName = "NFFPesoLiquido";
			componNFFPesoLiquido.Container = this.componBrabevexFrm;
			componNFFPesoLiquido.LabelControl = this.lblNFFPesoLiquido;
			componNFFPesoLiquido.EKControl = this.cpoNFFPesoLiquido;
			componNFFPesoLiquido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFPesoLiquido_Validating);
			componNFFPesoLiquido.GotFocusHandler = new System.EventHandler(this.cpoNFFPesoLiquido_GotFocus);
			componNFFPesoLiquido.Required = false;
			componNFFPesoLiquido.Enabled = false;
			componNFFPesoLiquido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");

			// NF-e access key, with the BrabevexDigitStr provider.
			componNFFChaveAcessoNFe = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNFFChaveAcessoNFe.Name = "NFFChaveAcessoNFe";
			componNFFChaveAcessoNFe.SourceName = "NFFChaveAcessoNFe";
			componNFFChaveAcessoNFe.Container = this.componBrabevexFrm;
			componNFFChaveAcessoNFe.LabelControl = this.lblNFFChaveAcessoNFe;
			componNFFChaveAcessoNFe.EKControl = this.cpoNFFChaveAcessoNFe;
			componNFFChaveAcessoNFe.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFFChaveAcessoNFe_Validating);
			componNFFChaveAcessoNFe.GotFocusHandler = new System.EventHandler(this.cpoNFFChaveAcessoNFe_GotFocus);
			componNFFChaveAcessoNFe.Required = false;
			componNFFChaveAcessoNFe.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDigitStr","f,44","");

			// The second supplier invoice block, fed by btnImportarNFe2 through ImportarNFe(true).
			componNFF2Numero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2Numero.Name = "NFF2Numero";
			componNFF2Numero.SourceName = "NFF2Numero";
			componNFF2Numero.Container = this.componBrabevexFrm;
			componNFF2Numero.LabelControl = this.lblNFF2Numero;
			componNFF2Numero.EKControl = this.cpoNFF2Numero;
			componNFF2Numero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2Numero_Validating);
			componNFF2Numero.GotFocusHandler = new System.EventHandler(this.cpoNFF2Numero_GotFocus);
			componNFF2Numero.Required = false;
			componNFF2Numero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,10","");

			componNFF2Serie = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNFF2Serie.Name = "NFF2Serie";
			componNFF2Serie.SourceName = "NFF2Serie";
			componNFF2Serie.Container = this.componBrabevexFrm;
			componNFF2Serie.LabelControl = this.lblNFF2Serie;
			componNFF2Serie.EKControl = this.cpoNFF2Serie;
			componNFF2Serie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2Serie_Validating);
			componNFF2Serie.GotFocusHandler = new System.EventHandler(this.cpoNFF2Serie_GotFocus);
			componNFF2Serie.Required = false;
			componNFF2Serie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");

			componNFF2DataEmissao = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componNFF2DataEmissao.Name = "NFF2DataEmissao";
			componNFF2DataEmissao.SourceName = "NFF2DataEmissao";
			componNFF2DataEmissao.Container = this.componBrabevexFrm;
			componNFF2DataEmissao.LabelControl = this.lblNFF2DataEmissao;
			componNFF2DataEmissao.EKControl = this.cpoNFF2DataEmissao;
			componNFF2DataEmissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2DataEmissao_Validating);
			componNFF2DataEmissao.GotFocusHandler = new System.EventHandler(this.cpoNFF2DataEmissao_GotFocus);
			componNFF2DataEmissao.Required = false;
			componNFF2DataEmissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			componNFF2Fornecedor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFF2Fornecedor.Name = "NFF2Fornecedor";
			componNFF2Fornecedor.SourceName = "NFF2Fornecedor";
			componNFF2Fornecedor.Container = this.componBrabevexFrm;
			componNFF2Fornecedor.LabelControl = this.lblNFF2Fornecedor;
			componNFF2Fornecedor.EKControl = this.cpoNFF2Fornecedor;
			componNFF2Fornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2Fornecedor_Validating);
			componNFF2Fornecedor.GotFocusHandler = new System.EventHandler(this.cpoNFF2Fornecedor_GotFocus);
			componNFF2Fornecedor.SearchControl = this.btnNFF2Fornecedor;
			componNFF2Fornecedor.PFControl = this.lblNFF2FornecedorPF;
			componNFF2Fornecedor.Required = false;
			componNFF2Fornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFF2Fornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componNFF2Fornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componNFF2Fornecedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275", "Fornecedor");
			componNFF2Fornecedor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275", "Fornecedor");

			componNFF2Volume = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2Volume.Name = "NFF2Volume";
			componNFF2Volume.SourceName = "NFF2Volume";
			componNFF2Volume.Container = this.componBrabevexFrm;
			componNFF2Volume.LabelControl = this.lblNFF2Volume;
			componNFF2Volume.EKControl = this.cpoNFF2Volume;
			componNFF2Volume.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2Volume_Validating);
			componNFF2Volume.GotFocusHandler = new System.EventHandler(this.cpoNFF2Volume_GotFocus);
			componNFF2Volume.Required = false;
			componNFF2Volume.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,6,3","");

			componNFF2PrecoUnitario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2PrecoUnitario.Name = "NFF2PrecoUnitario";
			componNFF2PrecoUnitario.SourceName = "NFF2PrecoUnitario";
			componNFF2PrecoUnitario.Container = this.componBrabevexFrm;
			componNFF2PrecoUnitario.LabelControl = this.lblNFF2PrecoUnitario;
			componNFF2PrecoUnitario.EKControl = this.cpoNFF2PrecoUnitario;
			componNFF2PrecoUnitario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2PrecoUnitario_Validating);
			componNFF2PrecoUnitario.GotFocusHandler = new System.EventHandler(this.cpoNFF2PrecoUnitario_GotFocus);
			componNFF2PrecoUnitario.Required = false;
			componNFF2PrecoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFF2Frete = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2Frete.Name = "NFF2Frete";
			componNFF2Frete.SourceName = "NFF2Frete";
			componNFF2Frete.Container = this.componBrabevexFrm;
			componNFF2Frete.LabelControl = this.lblNFF2Frete;
			componNFF2Frete.EKControl = this.cpoNFF2Frete;
			componNFF2Frete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2Frete_Validating);
			componNFF2Frete.GotFocusHandler = new System.EventHandler(this.cpoNFF2Frete_GotFocus);
			componNFF2Frete.Required = false;
			componNFF2Frete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFF2BaseCalculoICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2BaseCalculoICMS.Name = "NFF2BaseCalculoICMS";
			componNFF2BaseCalculoICMS.SourceName = "NFF2BaseCalculoICMS";
			componNFF2BaseCalculoICMS.Container = this.componBrabevexFrm;
			componNFF2BaseCalculoICMS.LabelControl = this.lblNFF2BaseCalculoICMS;
			componNFF2BaseCalculoICMS.EKControl = this.cpoNFF2BaseCalculoICMS;
			componNFF2BaseCalculoICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2BaseCalculoICMS_Validating);
			componNFF2BaseCalculoICMS.GotFocusHandler = new System.EventHandler(this.cpoNFF2BaseCalculoICMS_GotFocus);
			componNFF2BaseCalculoICMS.Required = false;
			componNFF2BaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFF2AliquotaICMS = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componNFF2AliquotaICMS.Name = "NFF2AliquotaICMS";
			componNFF2AliquotaICMS.SourceName = "NFF2AliquotaICMS";
			componNFF2AliquotaICMS.Container = this.componBrabevexFrm;
			componNFF2AliquotaICMS.LabelControl = this.lblNFF2AliquotaICMS;
			componNFF2AliquotaICMS.EKControl = this.cpoNFF2AliquotaICMS;
			componNFF2AliquotaICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2AliquotaICMS_Validating);
			componNFF2AliquotaICMS.GotFocusHandler = new System.EventHandler(this.cpoNFF2AliquotaICMS_GotFocus);
			componNFF2AliquotaICMS.Required = false;
			componNFF2AliquotaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexPercent","","");

			componNFF2ValorICMS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2ValorICMS.Name = "NFF2ValorICMS";
			componNFF2ValorICMS.SourceName = "NFF2ValorICMS";
			componNFF2ValorICMS.Container = this.componBrabevexFrm;
			componNFF2ValorICMS.LabelControl = this.lblNFF2ValorICMS;
			componNFF2ValorICMS.EKControl = this.cpoNFF2ValorICMS;
			componNFF2ValorICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2ValorICMS_Validating);
			componNFF2ValorICMS.GotFocusHandler = new System.EventHandler(this.cpoNFF2ValorICMS_GotFocus);
			componNFF2ValorICMS.Required = false;
			componNFF2ValorICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFF2ValorTotal = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2ValorTotal.Name = "NFF2ValorTotal";
			componNFF2ValorTotal.SourceName = "NFF2ValorTotal";
			componNFF2ValorTotal.Container = this.componBrabevexFrm;
			componNFF2ValorTotal.LabelControl = this.lblNFF2ValorTotal;
			componNFF2ValorTotal.EKControl = this.cpoNFF2ValorTotal;
			componNFF2ValorTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2ValorTotal_Validating);
			componNFF2ValorTotal.GotFocusHandler = new System.EventHandler(this.cpoNFF2ValorTotal_GotFocus);
			componNFF2ValorTotal.Required = false;
			componNFF2ValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			componNFF2PesoBruto = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2PesoBruto.Name = "NFF2PesoBruto";
			componNFF2PesoBruto.SourceName = "NFF2PesoBruto";
			componNFF2PesoBruto.Container = this.componBrabevexFrm;
			componNFF2PesoBruto.LabelControl = this.lblNFF2PesoBruto;
			componNFF2PesoBruto.EKControl = this.cpoNFF2PesoBruto;
			componNFF2PesoBruto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2PesoBruto_Validating);
			componNFF2PesoBruto.GotFocusHandler = new System.EventHandler(this.cpoNFF2PesoBruto_GotFocus);
			componNFF2PesoBruto.Required = false;
			componNFF2PesoBruto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");

			componNFF2Tara = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2Tara.Name = "NFF2Tara";
			componNFF2Tara.SourceName = "NFF2Tara";
			componNFF2Tara.Container = this.componBrabevexFrm;
			componNFF2Tara.LabelControl = this.lblNFF2Tara;
			componNFF2Tara.EKControl = this.cpoNFF2Tara;
			componNFF2Tara.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2Tara_Validating);
			componNFF2Tara.GotFocusHandler = new System.EventHandler(this.cpoNFF2Tara_GotFocus);
			componNFF2Tara.Required = false;
			componNFF2Tara.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");

			componNFF2PesoLiquido = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componNFF2PesoLiquido.Name = "NFF2PesoLiquido";
			componNFF2PesoLiquido.SourceName = "NFF2PesoLiquido";
			componNFF2PesoLiquido.Container = this.componBrabevexFrm;
			componNFF2PesoLiquido.LabelControl = this.lblNFF2PesoLiquido;
			componNFF2PesoLiquido.EKControl = this.cpoNFF2PesoLiquido;
			componNFF2PesoLiquido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2PesoLiquido_Validating);
			componNFF2PesoLiquido.GotFocusHandler = new System.EventHandler(this.cpoNFF2PesoLiquido_GotFocus);
			componNFF2PesoLiquido.Required = false;
			componNFF2PesoLiquido.Enabled = false;
			componNFF2PesoLiquido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,7","");

			componNFF2ChaveAcessoNFe = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNFF2ChaveAcessoNFe.Name = "NFF2ChaveAcessoNFe";
			componNFF2ChaveAcessoNFe.SourceName = "NFF2ChaveAcessoNFe";
			componNFF2ChaveAcessoNFe.Container = this.componBrabevexFrm;
			componNFF2ChaveAcessoNFe.LabelControl = this.lblNFF2ChaveAcessoNFe;
			componNFF2ChaveAcessoNFe.EKControl = this.cpoNFF2ChaveAcessoNFe;
			componNFF2ChaveAcessoNFe.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFF2ChaveAcessoNFe_Validating);
			componNFF2ChaveAcessoNFe.GotFocusHandler = new System.EventHandler(this.cpoNFF2ChaveAcessoNFe_GotFocus);
			componNFF2ChaveAcessoNFe.Required = false;
			componNFF2ChaveAcessoNFe.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDigitStr","f,44","");

			// Generated entry invoice: a NotaFiscalEntrada with seven client providers; disabled.
			componNFEGerada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFEGerada.Name = "NFEGerada";
			componNFEGerada.SourceName = "NFEGerada";
			componNFEGerada.Container = this.componBrabevexFrm;
			componNFEGerada.LabelControl = this.lblNFEGerada;
			componNFEGerada.EKControl = this.cpoNFEGerada;
			componNFEGerada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFEGerada_Validating);
			componNFEGerada.GotFocusHandler = new System.EventHandler(this.cpoNFEGerada_GotFocus);
			componNFEGerada.SearchControl = this.btnNFEGerada;
			componNFEGerada.PFControl = this.lblNFEGeradaPF;
			componNFEGerada.Required = false;
			componNFEGerada.Enabled = false;
			componNFEGerada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFEGerada.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFEGerada.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componNFEGerada.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componNFEGerada.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");
			componNFEGerada.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			componNFEGerada.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			componNFEGerada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","NotaFiscalEntrada","","");
			componNFEGerada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","SelNotaFiscalEntrada","","frm:1601", "Nota Fiscal de Entrada");
			componNFEGerada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","FrmNotaFiscalEntrada","","frm:1601", "Nota Fiscal de Entrada");

			// Second generated entry invoice: one client provider, and Enabled is not set to
			// false, unlike NFEGerada.
			componNFEGerada2 = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFEGerada2.Name = "NFEGerada2";
			componNFEGerada2.SourceName = "NFEGerada2";
			componNFEGerada2.Container = componBrabevexFrm;
			componNFEGerada2.LabelControl = lblNFEGerada2;
			componNFEGerada2.EKControl = cpoNFEGerada2;
			componNFEGerada2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNFEGerada2_Validating);
			componNFEGerada2.GotFocusHandler = new System.EventHandler(cpoNFEGerada2_GotFocus);
			componNFEGerada2.SearchControl = btnNFEGerada2;
			componNFEGerada2.PFControl = lblNFEGerada2PF;
			componNFEGerada2.Required = false;
			componNFEGerada2.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","SelNotaFiscalEntrada","","frm:1601","Nota Fiscal de Entrada");
			componNFEGerada2.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","FrmNotaFiscalEntrada","","frm:1601","Nota Fiscal de Entrada");
			componNFEGerada2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componNFEGerada2.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","NotaFiscalEntrada","","");

			// Complementary price invoice: disabled, with the same providers as NFEGerada.
			componNFEComplementarPreco = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFEComplementarPreco.Name = "NFEComplementarPreco";
			componNFEComplementarPreco.SourceName = "NFEComplementarPreco";
			componNFEComplementarPreco.Container = this.componBrabevexFrm;
			componNFEComplementarPreco.LabelControl = this.lblNFEComplementarPreco;
			componNFEComplementarPreco.EKControl = this.cpoNFEComplementarPreco;
			componNFEComplementarPreco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNFEComplementarPreco_Validating);
			componNFEComplementarPreco.GotFocusHandler = new System.EventHandler(this.cpoNFEComplementarPreco_GotFocus);
			componNFEComplementarPreco.SearchControl = this.btnNFEComplementarPreco;
			componNFEComplementarPreco.PFControl = this.lblNFEComplementarPrecoPF;
			componNFEComplementarPreco.Required = false;
			componNFEComplementarPreco.Enabled = false;
			componNFEComplementarPreco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFEComplementarPreco.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componNFEComplementarPreco.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componNFEComplementarPreco.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componNFEComplementarPreco.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,3","");
			componNFEComplementarPreco.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			componNFEComplementarPreco.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			componNFEComplementarPreco.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","NotaFiscalEntrada","","");
			componNFEComplementarPreco.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","SelNotaFiscalEntrada","","frm:1601", "Nota Fiscal Complementar de Preço");
			componNFEComplementarPreco.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmNotaFiscalEntrada","PelsaZa.SGE.NotasFiscais.Fronteira","FrmNotaFiscalEntrada","","frm:1601", "Nota Fiscal Complementar de Preço");

			// Complementary volume invoice: the same providers, not disabled.
			componNFEComplementarVolume = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFEComplementarVolume.Name = "NFEComplementarVolume";
			componNFEComplementarVolume.SourceName = "NFEComplementarVolume";
			componNFEComplementarVolume.Container = this.componBrabevexFrm;
			componNFEComplementarVolume.LabelControl = this.lblNFEComplementarVolume;
			componNFEComplementarVolume.EKControl = this.cpoNFEComplementarVolume;
			componNFEComplementarVolume.ValidatingHandler = new CancelEventHandler(this.cpoNFEComplementarVolume_Validating);
			componNFEComplementarVolume.GotFocusHandler = new EventHandler(this.cpoNFEComplementarVolume_GotFocus);
			componNFEComplementarVolume.SearchControl = this.btnNFEComplementarVolume;
			componNFEComplementarVolume.PFControl = this.lblNFEComplementarVolumePF;
			componNFEComplementarVolume.Required = false;
			componNFEComplementarVolume.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarVolume.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarVolume.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componNFEComplementarVolume.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFEComplementarVolume.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFEComplementarVolume.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFEComplementarVolume.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFEComplementarVolume.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			componNFEComplementarVolume.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar de Volume");
			componNFEComplementarVolume.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar de Volume");

			// Price return invoice: a NotaFiscalSaida with six client providers.
			componNFSDevolucaoPreco = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFSDevolucaoPreco.Name = "NFSDevolucaoPreco";
			componNFSDevolucaoPreco.SourceName = "NFSDevolucaoPreco";
			componNFSDevolucaoPreco.Container = this.componBrabevexFrm;
			componNFSDevolucaoPreco.LabelControl = this.lblNFSDevolucaoPreco;
			componNFSDevolucaoPreco.EKControl = this.cpoNFSDevolucaoPreco;
			componNFSDevolucaoPreco.ValidatingHandler = new CancelEventHandler(this.cpoNFSDevolucaoPreco_Validating);
			componNFSDevolucaoPreco.GotFocusHandler = new EventHandler(this.cpoNFSDevolucaoPreco_GotFocus);
			componNFSDevolucaoPreco.SearchControl = this.btnNFSDevolucaoPreco;
			componNFSDevolucaoPreco.PFControl = this.lblNFSDevolucaoPrecoPF;
			componNFSDevolucaoPreco.Required = false;
			componNFSDevolucaoPreco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFSDevolucaoPreco.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFSDevolucaoPreco.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFSDevolucaoPreco.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFSDevolucaoPreco.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFSDevolucaoPreco.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFSDevolucaoPreco.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			componNFSDevolucaoPreco.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Preço");
			componNFSDevolucaoPreco.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Preço");

			// Volume return invoice: the same set-up as the price return.
			componNFSDevolucaoVolume = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFSDevolucaoVolume.Name = "NFSDevolucaoVolume";
			componNFSDevolucaoVolume.SourceName = "NFSDevolucaoVolume";
			componNFSDevolucaoVolume.Container = this.componBrabevexFrm;
			componNFSDevolucaoVolume.LabelControl = this.lblNFSDevolucaoVolume;
			componNFSDevolucaoVolume.EKControl = this.cpoNFSDevolucaoVolume;
			componNFSDevolucaoVolume.ValidatingHandler = new CancelEventHandler(this.cpoNFSDevolucaoVolume_Validating);
			componNFSDevolucaoVolume.GotFocusHandler = new EventHandler(this.cpoNFSDevolucaoVolume_GotFocus);
			componNFSDevolucaoVolume.SearchControl = this.btnNFSDevolucaoVolume;
			componNFSDevolucaoVolume.PFControl = this.lblNFSDevolucaoVolumePF;
			componNFSDevolucaoVolume.Required = false;
			componNFSDevolucaoVolume.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFSDevolucaoVolume.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFSDevolucaoVolume.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFSDevolucaoVolume.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFSDevolucaoVolume.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFSDevolucaoVolume.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFSDevolucaoVolume.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			componNFSDevolucaoVolume.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Volume");
			componNFSDevolucaoVolume.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Volume");

			// Standalone complementary entry invoice.
			componNFEComplementarAvulsa = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNFEComplementarAvulsa.Name = "NFEComplementarAvulsa";
			componNFEComplementarAvulsa.SourceName = "NFEComplementarAvulsa";
			componNFEComplementarAvulsa.Container = this.componBrabevexFrm;
			componNFEComplementarAvulsa.LabelControl = this.lblNFEComplementarAvulsa;
			componNFEComplementarAvulsa.EKControl = this.cpoNFEComplementarAvulsa;
			componNFEComplementarAvulsa.ValidatingHandler = new CancelEventHandler(this.cpoNFEComplementarAvulsa_Validating);
			componNFEComplementarAvulsa.GotFocusHandler = new EventHandler(this.cpoNFEComplementarAvulsa_GotFocus);
			componNFEComplementarAvulsa.SearchControl = this.btnNFEComplementarAvulsa;
			componNFEComplementarAvulsa.PFControl = this.lblNFEComplementarAvulsaPF;
			componNFEComplementarAvulsa.Required = false;
			componNFEComplementarAvulsa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarAvulsa.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNFEComplementarAvulsa.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componNFEComplementarAvulsa.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componNFEComplementarAvulsa.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componNFEComplementarAvulsa.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componNFEComplementarAvulsa.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componNFEComplementarAvulsa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			componNFEComplementarAvulsa.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar Avulsa");
			componNFEComplementarAvulsa.ExpandProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal Complementar Avulsa");

			// Price reference: a ReferenciaPreco object. Its AutoId is what ValidarReferenciaPreco
			// passes to ObterPrecoReferencia.
			componReferenciaPreco = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componReferenciaPreco.Name = "ReferenciaPreco";
			componReferenciaPreco.SourceName = "ReferenciaPreco";
			componReferenciaPreco.Container = componBrabevexFrm;
			componReferenciaPreco.LabelControl = lblReferenciaPreco;
			componReferenciaPreco.EKControl = cpoReferenciaPreco;
			componReferenciaPreco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoReferenciaPreco_Validating);
			componReferenciaPreco.GotFocusHandler = new System.EventHandler(cpoReferenciaPreco_GotFocus);
			componReferenciaPreco.SearchControl = btnReferenciaPreco;
			componReferenciaPreco.PFControl = lblReferenciaPrecoPF;
			componReferenciaPreco.Required = false;
			componReferenciaPreco.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmReferenciaPreco","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelReferenciaPreco","","frm:2165","Referência de Preço");
			componReferenciaPreco.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmReferenciaPreco","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmReferenciaPreco","","frm:2165","Referência de Preço");
			componReferenciaPreco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componReferenciaPreco.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componReferenciaPreco.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Siderurgia.Entidade","ReferenciaPreco","","");

			// Invoice volume. ValorCampo reads it for the cost calculator and both price
			// synchronisers.
			componVolumeNota = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componVolumeNota.Name = "VolumeNota";
			componVolumeNota.SourceName = "VolumeNota";
			componVolumeNota.Container = componBrabevexFrm;
			componVolumeNota.LabelControl = lblVolumeNota;
			componVolumeNota.EKControl = cpoVolumeNota;
			componVolumeNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoVolumeNota_Validating);
			componVolumeNota.GotFocusHandler = new System.EventHandler(cpoVolumeNota_GotFocus);
			componVolumeNota.Required = false;
			componVolumeNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Unit price per cubic metre. SincronizarPrecosEmFuncaoVolume reads it and
			// SincronizarPrecosEmFuncaoPeso writes it.
			componPrecoUnitarioNota = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPrecoUnitarioNota.Name = "PrecoUnitarioNota";
			componPrecoUnitarioNota.SourceName = "PrecoUnitarioNota";
			componPrecoUnitarioNota.Container = componBrabevexFrm;
			componPrecoUnitarioNota.LabelControl = lblPrecoUnitarioNota;
			componPrecoUnitarioNota.EKControl = cpoPrecoUnitarioNota;
			componPrecoUnitarioNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPrecoUnitarioNota_Validating);
			componPrecoUnitarioNota.GotFocusHandler = new System.EventHandler(cpoPrecoUnitarioNota_GotFocus);
			componPrecoUnitarioNota.Required = false;
			componPrecoUnitarioNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Invoice total, which ParametrizarCustosAdicionais passes on as ctrlCusto.ValorNota.
			componValorTotalNota = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorTotalNota.Name = "ValorTotalNota";
			componValorTotalNota.SourceName = "ValorTotalNota";
			componValorTotalNota.Container = componBrabevexFrm;
			componValorTotalNota.LabelControl = lblValorTotalNota;
			componValorTotalNota.EKControl = cpoValorTotalNota;
			componValorTotalNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorTotalNota_Validating);
			componValorTotalNota.GotFocusHandler = new System.EventHandler(cpoValorTotalNota_GotFocus);
			componValorTotalNota.Required = false;
			componValorTotalNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Charcoal cost: no controls and Visible = false, so it is kept in the CustoCarvao
			// column with no field on screen.
			componCustoCarvao = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componCustoCarvao.Name = "CustoCarvao";
			componCustoCarvao.SourceName = "CustoCarvao";
			componCustoCarvao.Container = componBrabevexFrm;
			componCustoCarvao.Required = false;
			componCustoCarvao.Visible = false;
			componCustoCarvao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Payment moisture tolerance, which RecalcularDensidadeSeca passes to the server.
			componToleranciaUmidadePgto = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componToleranciaUmidadePgto.Name = "ToleranciaUmidadePgto";
			componToleranciaUmidadePgto.SourceName = "ToleranciaUmidadePgto";
			componToleranciaUmidadePgto.Container = componBrabevexFrm;
			componToleranciaUmidadePgto.LabelControl = lblToleranciaUmidadePgto;
			componToleranciaUmidadePgto.EKControl = cpoToleranciaUmidadePgto;
			componToleranciaUmidadePgto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoToleranciaUmidadePgto_Validating);
			componToleranciaUmidadePgto.GotFocusHandler = new System.EventHandler(cpoToleranciaUmidadePgto_GotFocus);
			componToleranciaUmidadePgto.Required = false;
			componToleranciaUmidadePgto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,5,2","");

			// Billing clerk: a Responsavel with a BrabevexWord client provider.
			componFaturista = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componFaturista.Name = "Faturista";
			componFaturista.SourceName = "Faturista";
			componFaturista.Container = componBrabevexFrm;
			componFaturista.LabelControl = lblFaturista;
			componFaturista.EKControl = cpoFaturista;
			componFaturista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFaturista_Validating);
			componFaturista.GotFocusHandler = new System.EventHandler(cpoFaturista_GotFocus);
			componFaturista.SearchControl = btnFaturista;
			componFaturista.PFControl = lblFaturistaPF;
			componFaturista.Required = false;
			componFaturista.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Faturista");
			componFaturista.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Faturista");
			componFaturista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componFaturista.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");

			// Payment weight: the source of SincronizarVolumeNotaComPesoPagamento and the divisor
			// in SincronizarPrecosEmFuncaoVolume.
			componPesoPagamento = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPesoPagamento.Name = "PesoPagamento";
			componPesoPagamento.SourceName = "PesoPagamento";
			componPesoPagamento.Container = componBrabevexFrm;
			componPesoPagamento.LabelControl = lblPesoPagamento;
			componPesoPagamento.EKControl = cpoPesoPagamento;
			componPesoPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPesoPagamento_Validating);
			componPesoPagamento.GotFocusHandler = new System.EventHandler(cpoPesoPagamento_GotFocus);
			componPesoPagamento.Required = false;
			componPesoPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Unit price per tonne: written by SincronizarPrecosEmFuncaoVolume and read by
			// SincronizarPrecosEmFuncaoPeso.
			componPrecoUnitarioPeso = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPrecoUnitarioPeso.Name = "PrecoUnitarioPeso";
			componPrecoUnitarioPeso.SourceName = "PrecoUnitarioPeso";
			componPrecoUnitarioPeso.Container = componBrabevexFrm;
			componPrecoUnitarioPeso.LabelControl = lblPrecoUnitarioPeso;
			componPrecoUnitarioPeso.EKControl = cpoPrecoUnitarioPeso;
			componPrecoUnitarioPeso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPrecoUnitarioPeso_Validating);
			componPrecoUnitarioPeso.GotFocusHandler = new System.EventHandler(cpoPrecoUnitarioPeso_GotFocus);
			componPrecoUnitarioPeso.Required = false;
			componPrecoUnitarioPeso.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Billing mode: a text component bound to cpoModoFaturamento.
			// SincronizarModoFaturamento reads its EKValue to pick the list item.
			componModoFaturamento = new Brabevex.Client.Component.Atomics.BrabevexText();
			componModoFaturamento.Name = "ModoFaturamento";
			componModoFaturamento.SourceName = "ModoFaturamento";
			componModoFaturamento.Container = componBrabevexFrm;
			componModoFaturamento.LabelControl = lblModoFaturamento;
			componModoFaturamento.EKControl = cpoModoFaturamento;
			componModoFaturamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoModoFaturamento_Validating);
			componModoFaturamento.GotFocusHandler = new System.EventHandler(cpoModoFaturamento_GotFocus);
			componModoFaturamento.Required = false;
			componModoFaturamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,60","");

			// Billing observation, free text.
			componObservacaoFaturamento = new Brabevex.Client.Component.Atomics.BrabevexText();
			componObservacaoFaturamento.Name = "ObservacaoFaturamento";
			componObservacaoFaturamento.SourceName = "ObservacaoFaturamento";
			componObservacaoFaturamento.Container = this.componBrabevexFrm;
			componObservacaoFaturamento.LabelControl = this.lblObservacaoFaturamento;
			componObservacaoFaturamento.EKControl = this.cpoObservacaoFaturamento;
			componObservacaoFaturamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacaoFaturamento_Validating);
			componObservacaoFaturamento.GotFocusHandler = new System.EventHandler(cpoObservacaoFaturamento_GotFocus);
			componObservacaoFaturamento.Required = false;
			componObservacaoFaturamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// Carrier total, numeric.
			componTotalTransportador = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componTotalTransportador.Name = "TotalTransportador";
			componTotalTransportador.SourceName = "TotalTransportador";
			componTotalTransportador.Container = componBrabevexFrm;
			componTotalTransportador.LabelControl = lblTotalTransportador;
			componTotalTransportador.EKControl = cpoTotalTransportador;
			componTotalTransportador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTotalTransportador_Validating);
			componTotalTransportador.GotFocusHandler = new System.EventHandler(cpoTotalTransportador_GotFocus);
			componTotalTransportador.Required = false;
			componTotalTransportador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Supplier total, numeric.
			componTotalFornecedor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componTotalFornecedor.Name = "TotalFornecedor";
			componTotalFornecedor.SourceName = "TotalFornecedor";
			componTotalFornecedor.Container = componBrabevexFrm;
			componTotalFornecedor.LabelControl = lblTotalFornecedor;
			componTotalFornecedor.EKControl = cpoTotalFornecedor;
			componTotalFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTotalFornecedor_Validating);
			componTotalFornecedor.GotFocusHandler = new System.EventHandler(cpoTotalFornecedor_GotFocus);
			componTotalFornecedor.Required = false;
			componTotalFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Net invoice total, numeric.
			componTotalLiquidoNF = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componTotalLiquidoNF.Name = "TotalLiquidoNF";
			componTotalLiquidoNF.SourceName = "TotalLiquidoNF";
			componTotalLiquidoNF.Container = componBrabevexFrm;
			componTotalLiquidoNF.LabelControl = lblTotalLiquidoNF;
			componTotalLiquidoNF.EKControl = cpoTotalLiquidoNF;
			componTotalLiquidoNF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTotalLiquidoNF_Validating);
			componTotalLiquidoNF.GotFocusHandler = new System.EventHandler(cpoTotalLiquidoNF_GotFocus);
			componTotalLiquidoNF.Required = false;
			componTotalLiquidoNF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,12,3","");

			// Driver commission, with the BrabevexCurrency provider.
			componComissaoMotorista = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componComissaoMotorista.Name = "ComissaoMotorista";
			componComissaoMotorista.SourceName = "ComissaoMotorista";
			componComissaoMotorista.Container = this.componBrabevexFrm;
			componComissaoMotorista.LabelControl = this.lblComissaoMotorista;
			componComissaoMotorista.EKControl = this.cpoComissaoMotorista;
			componComissaoMotorista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoComissaoMotorista_Validating);
			componComissaoMotorista.GotFocusHandler = new System.EventHandler(this.cpoComissaoMotorista_GotFocus);
			componComissaoMotorista.Required = false;
			componComissaoMotorista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			// Quota holder: a Credor with the SelCredor search.
			componCotista = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCotista.Name = "Cotista";
			componCotista.SourceName = "Cotista";
			componCotista.Container = this.componBrabevexFrm;
			componCotista.LabelControl = this.lblCotista;
			componCotista.EKControl = this.cpoCotista;
			componCotista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCotista_Validating);
			componCotista.GotFocusHandler = new System.EventHandler(this.cpoCotista_GotFocus);
			componCotista.SearchControl = this.btnCotista;
			componCotista.PFControl = this.lblCotistaPF;
			componCotista.Required = false;
			componCotista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componCotista.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componCotista.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componCotista.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275", "Cotista");
			componCotista.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275", "Cotista");

			// ICMS refund document: a Documento from the payables module with eight client
			// providers.
			componDocumentoReembolsoICMS = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDocumentoReembolsoICMS.Name = "DocumentoReembolsoICMS";
			componDocumentoReembolsoICMS.SourceName = "DocumentoReembolsoICMS";
			componDocumentoReembolsoICMS.Container = this.componBrabevexFrm;
			componDocumentoReembolsoICMS.LabelControl = this.lblDocumentoReembolsoICMS;
			componDocumentoReembolsoICMS.EKControl = this.cpoDocumentoReembolsoICMS;
			componDocumentoReembolsoICMS.ValidatingHandler = new CancelEventHandler(this.cpoDocumentoReembolsoICMS_Validating);
			componDocumentoReembolsoICMS.GotFocusHandler = new EventHandler(this.cpoDocumentoReembolsoICMS_GotFocus);
			componDocumentoReembolsoICMS.SearchControl = this.btnDocumentoReembolsoICMS;
			componDocumentoReembolsoICMS.PFControl = this.lblDocumentoReembolsoICMSPF;
			componDocumentoReembolsoICMS.Required = false;
			componDocumentoReembolsoICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componDocumentoReembolsoICMS.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDocumentoReembolsoICMS.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDocumentoReembolsoICMS.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDocumentoReembolsoICMS.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			componDocumentoReembolsoICMS.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			componDocumentoReembolsoICMS.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componDocumentoReembolsoICMS.ClientProviders[7] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDocumentoReembolsoICMS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");
			componDocumentoReembolsoICMS.SearchProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:293", "Documento de Reembolso de ICMS");
			componDocumentoReembolsoICMS.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", "", "frm:293", "Documento de Reembolso de ICMS");

			// Other-refunds document: the same layout as the ICMS refund document.
			componDocumentoOutrosReembolsos = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDocumentoOutrosReembolsos.Name = "DocumentoOutrosReembolsos";
			componDocumentoOutrosReembolsos.SourceName = "DocumentoOutrosReembolsos";
			componDocumentoOutrosReembolsos.Container = this.componBrabevexFrm;
			componDocumentoOutrosReembolsos.LabelControl = this.lblDocumentoOutrosReembolsos;
			componDocumentoOutrosReembolsos.EKControl = this.cpoDocumentoOutrosReembolsos;
			componDocumentoOutrosReembolsos.ValidatingHandler = new CancelEventHandler(this.cpoDocumentoOutrosReembolsos_Validating);
			componDocumentoOutrosReembolsos.GotFocusHandler = new EventHandler(this.cpoDocumentoOutrosReembolsos_GotFocus);
			componDocumentoOutrosReembolsos.SearchControl = this.btnDocumentoOutrosReembolsos;
			componDocumentoOutrosReembolsos.PFControl = this.lblDocumentoOutrosReembolsosPF;
			componDocumentoOutrosReembolsos.Required = false;
			componDocumentoOutrosReembolsos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componDocumentoOutrosReembolsos.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDocumentoOutrosReembolsos.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDocumentoOutrosReembolsos.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDocumentoOutrosReembolsos.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			componDocumentoOutrosReembolsos.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,3", "");
			componDocumentoOutrosReembolsos.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componDocumentoOutrosReembolsos.ClientProviders[7] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDocumentoOutrosReembolsos.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Documento", "", "");
			componDocumentoOutrosReembolsos.SearchProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelDocumento", "", "frm:293", "Documento de Outros Reembolsos");
			componDocumentoOutrosReembolsos.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", "", "frm:293", "Documento de Outros Reembolsos");

			// Alarm flag. Its Validating handler re-applies ObrigarObservacaoAlarme.
			componAlarmado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componAlarmado.Name = "Alarmado";
			componAlarmado.SourceName = "Alarmado";
			componAlarmado.Container = componBrabevexFrm;
			componAlarmado.EKControl = cpoAlarmado;
			componAlarmado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAlarmado_Validating);
			componAlarmado.GotFocusHandler = new System.EventHandler(cpoAlarmado_GotFocus);
			componAlarmado.Required = false;

			// Alarm releaser, a Responsavel.
			componLiberadorAlarme = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componLiberadorAlarme.Name = "LiberadorAlarme";
			componLiberadorAlarme.SourceName = "LiberadorAlarme";
			componLiberadorAlarme.Container = componBrabevexFrm;
			componLiberadorAlarme.LabelControl = lblLiberadorAlarme;
			componLiberadorAlarme.EKControl = cpoLiberadorAlarme;
			componLiberadorAlarme.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoLiberadorAlarme_Validating);
			componLiberadorAlarme.GotFocusHandler = new System.EventHandler(cpoLiberadorAlarme_GotFocus);
			componLiberadorAlarme.SearchControl = btnLiberadorAlarme;
			componLiberadorAlarme.PFControl = lblLiberadorAlarmePF;
			componLiberadorAlarme.Required = false;
			componLiberadorAlarme.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","LiberadorAlarme");
			componLiberadorAlarme.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","LiberadorAlarme");
			componLiberadorAlarme.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componLiberadorAlarme.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");

			// Alarm observation, string provider.
			componObservacaoAlarme = new Brabevex.Client.Component.Atomics.BrabevexText();
			componObservacaoAlarme.Name = "ObservacaoAlarme";
			componObservacaoAlarme.SourceName = "ObservacaoAlarme";
			componObservacaoAlarme.Container = componBrabevexFrm;
			componObservacaoAlarme.LabelControl = lblObservacaoAlarme;
			componObservacaoAlarme.EKControl = cpoObservacaoAlarme;
			componObservacaoAlarme.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacaoAlarme_Validating);
			componObservacaoAlarme.GotFocusHandler = new System.EventHandler(cpoObservacaoAlarme_GotFocus);
			componObservacaoAlarme.Required = false;
			componObservacaoAlarme.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,60","");

			// Density/moisture table history, string provider.
			componHistoricoTabDensidadeUmidade = new Brabevex.Client.Component.Atomics.BrabevexText();
			componHistoricoTabDensidadeUmidade.Name = "HistoricoTabDensidadeUmidade";
			componHistoricoTabDensidadeUmidade.SourceName = "HistoricoTabDensidadeUmidade";
			componHistoricoTabDensidadeUmidade.Container = componBrabevexFrm;
			componHistoricoTabDensidadeUmidade.LabelControl = lblHistoricoTabDensidadeUmidade;
			componHistoricoTabDensidadeUmidade.EKControl = cpoHistoricoTabDensidadeUmidade;
			componHistoricoTabDensidadeUmidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoHistoricoTabDensidadeUmidade_Validating);
			componHistoricoTabDensidadeUmidade.GotFocusHandler = new System.EventHandler(cpoHistoricoTabDensidadeUmidade_GotFocus);
			componHistoricoTabDensidadeUmidade.Required = false;
			componHistoricoTabDensidadeUmidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,60","");

			// Transport route, free text.
			componRoteiroTransporte = new Brabevex.Client.Component.Atomics.BrabevexText();
			componRoteiroTransporte.Name = "RoteiroTransporte";
			componRoteiroTransporte.SourceName = "RoteiroTransporte";
			componRoteiroTransporte.Container = this.componBrabevexFrm;
			componRoteiroTransporte.LabelControl = this.lblRoteiroTransporte;
			componRoteiroTransporte.EKControl = this.cpoRoteiroTransporte;
			componRoteiroTransporte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRoteiroTransporte_Validating);
			componRoteiroTransporte.GotFocusHandler = new System.EventHandler(this.cpoRoteiroTransporte_GotFocus);
			componRoteiroTransporte.Required = false;
			componRoteiroTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

			// Estimated distance to the consumer.
			componDistanciaConsumidoraEstimada = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDistanciaConsumidoraEstimada.Name = "DistanciaConsumidoraEstimada";
			componDistanciaConsumidoraEstimada.SourceName = "DistanciaConsumidoraEstimada";
			componDistanciaConsumidoraEstimada.Container = this.componBrabevexFrm;
			componDistanciaConsumidoraEstimada.LabelControl = this.lblDistanciaConsumidoraEstimada;
			componDistanciaConsumidoraEstimada.EKControl = this.cpoDistanciaConsumidoraEstimada;
			componDistanciaConsumidoraEstimada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDistanciaConsumidoraEstimada_Validating);
			componDistanciaConsumidoraEstimada.GotFocusHandler = new System.EventHandler(this.cpoDistanciaConsumidoraEstimada_GotFocus);
			componDistanciaConsumidoraEstimada.Required = false;
			componDistanciaConsumidoraEstimada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,6","");

			// Measured distance to the consumer.
			componDistanciaConsumidoraAuferida = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDistanciaConsumidoraAuferida.Name = "DistanciaConsumidoraAuferida";
			componDistanciaConsumidoraAuferida.SourceName = "DistanciaConsumidoraAuferida";
			componDistanciaConsumidoraAuferida.Container = this.componBrabevexFrm;
			componDistanciaConsumidoraAuferida.LabelControl = this.lblDistanciaConsumidoraAuferida;
			componDistanciaConsumidoraAuferida.EKControl = this.cpoDistanciaConsumidoraAuferida;
			componDistanciaConsumidoraAuferida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDistanciaConsumidoraAuferida_Validating);
			componDistanciaConsumidoraAuferida.GotFocusHandler = new System.EventHandler(this.cpoDistanciaConsumidoraAuferida_GotFocus);
			componDistanciaConsumidoraAuferida.Required = false;
			componDistanciaConsumidoraAuferida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNaturalZero","v,6","");

			// Route observation, free text.
			componObservacaoRota = new Brabevex.Client.Component.Atomics.BrabevexText();
			componObservacaoRota.Name = "ObservacaoRota";
			componObservacaoRota.SourceName = "ObservacaoRota";
			componObservacaoRota.Container = this.componBrabevexFrm;
			componObservacaoRota.LabelControl = this.lblObservacaoRota;
			componObservacaoRota.EKControl = this.cpoObservacaoRota;
			componObservacaoRota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoRota_Validating);
			componObservacaoRota.GotFocusHandler = new System.EventHandler(this.cpoObservacaoRota_GotFocus);
			componObservacaoRota.Required = false;
			componObservacaoRota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

			// Cancelling user, a Responsavel.
			componUsuarioCancelamento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componUsuarioCancelamento.Name = "UsuarioCancelamento";
			componUsuarioCancelamento.SourceName = "UsuarioCancelamento";
			componUsuarioCancelamento.Container = componBrabevexFrm;
			componUsuarioCancelamento.LabelControl = lblUsuarioCancelamento;
			componUsuarioCancelamento.EKControl = cpoUsuarioCancelamento;
			componUsuarioCancelamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUsuarioCancelamento_Validating);
			componUsuarioCancelamento.GotFocusHandler = new System.EventHandler(cpoUsuarioCancelamento_GotFocus);
			componUsuarioCancelamento.SearchControl = btnUsuarioCancelamento;
			componUsuarioCancelamento.PFControl = lblUsuarioCancelamentoPF;
			componUsuarioCancelamento.Required = false;
			componUsuarioCancelamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","UsuarioCancelamento");
			componUsuarioCancelamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","UsuarioCancelamento");
			componUsuarioCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componUsuarioCancelamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");

			// Cancellation reason, string provider.
			componMotivoCancelamento = new Brabevex.Client.Component.Atomics.BrabevexText();
			componMotivoCancelamento.Name = "MotivoCancelamento";
			componMotivoCancelamento.SourceName = "MotivoCancelamento";
			componMotivoCancelamento.Container = componBrabevexFrm;
			componMotivoCancelamento.LabelControl = lblMotivoCancelamento;
			componMotivoCancelamento.EKControl = cpoMotivoCancelamento;
			componMotivoCancelamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMotivoCancelamento_Validating);
			componMotivoCancelamento.GotFocusHandler = new System.EventHandler(cpoMotivoCancelamento_GotFocus);
			componMotivoCancelamento.Required = false;
			componMotivoCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,60","");

			// Ticket company: required and invisible, with no controls. The default comes from the
			// session's "EmpresaCorrente" through cpoEmpresaTicket_GetDValue.
			componEmpresaTicket = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componEmpresaTicket.Name = "EmpresaTicket";
			componEmpresaTicket.SourceName = "EmpresaTicket";
			componEmpresaTicket.Container = this.componBrabevexFrm;
			componEmpresaTicket.Required = true;
			componEmpresaTicket.Visible = false;
			componEmpresaTicket.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaTicket_GetDValue);
			componEmpresaTicket.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");

			// AutoId: required, invisible, and the form's primary-key component (PKCompons[0]). A
			// value above 0 is how ValidarReferenciaPreco and RecalcularDensidadeSeca recognise a
			// saved ticket.
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = this.componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;

			// Supplier payment bulletin, a BoletimPagamento object.
			componBoletimFornecedor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componBoletimFornecedor.Name = "BoletimFornecedor";
			componBoletimFornecedor.SourceName = "BoletimFornecedor";
			componBoletimFornecedor.Container = componBrabevexFrm;
			componBoletimFornecedor.LabelControl = lblBoletimFornecedor;
			componBoletimFornecedor.EKControl = cpoBoletimFornecedor;
			componBoletimFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoBoletimFornecedor_Validating);
			componBoletimFornecedor.GotFocusHandler = new System.EventHandler(cpoBoletimFornecedor_GotFocus);
			componBoletimFornecedor.SearchControl = btnBoletimFornecedor;
			componBoletimFornecedor.PFControl = lblBoletimFornecedorPF;
			componBoletimFornecedor.Required = false;
			componBoletimFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componBoletimFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Siderurgia.Entidade","BoletimPagamento","","");
			componBoletimFornecedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmBoletimPagamento","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelBoletimPagamento","","frm:1890","Boletim Fornecedor");
			componBoletimFornecedor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmBoletimPagamento","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmBoletimPagamento","","frm:1890","Boletim Fornecedor");

			// Carrier payment bulletin: the same entity and forms.
			componBoletimTransportador = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componBoletimTransportador.Name = "BoletimTransportador";
			componBoletimTransportador.SourceName = "BoletimTransportador";
			componBoletimTransportador.Container = componBrabevexFrm;
			componBoletimTransportador.LabelControl = lblBoletimTransportador;
			componBoletimTransportador.EKControl = cpoBoletimTransportador;
			componBoletimTransportador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoBoletimTransportador_Validating);
			componBoletimTransportador.GotFocusHandler = new System.EventHandler(cpoBoletimTransportador_GotFocus);
			componBoletimTransportador.SearchControl = btnBoletimTransportador;
			componBoletimTransportador.PFControl = lblBoletimTransportadorPF;
			componBoletimTransportador.Required = false;
			componBoletimTransportador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			componBoletimTransportador.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Siderurgia.Entidade","BoletimPagamento","","");
			componBoletimTransportador.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmBoletimPagamento","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelBoletimPagamento","","frm:1890","Boletim Transportador");
			componBoletimTransportador.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmBoletimPagamento","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmBoletimPagamento","","frm:1890","Boletim Transportador");

			// Unloading weighings grid: a detail grid over PesagensRealizadasDescarga with hidden
			// AutoId and ValePesagem columns and a visible Peso. New, edit and expand are
			// disabled, but DisableDelete is not set.
			componDgPesagens = new BrabevexGrid();
			componDgPesagensAutoId = new BrabevexAutoNumColumn();
			componDgPesagensValePesagem = new BrabevexUserObjectColumn();
			componDgPesagensPeso = new BrabevexNumColumn();
			componDgPesagensAutoId.Name = "AutoId";
			componDgPesagensAutoId.SourceName = "AutoId";
			componDgPesagensAutoId.Container = componDgPesagens;
			componDgPesagensAutoId.Label = "AutoId";
			componDgPesagensAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgPesagensAutoId.DataLength = 9;
			componDgPesagensAutoId.PfLength = 0;
			componDgPesagensAutoId.PfType = PF_TYPE.ALPHANUMERIC;
			componDgPesagensAutoId.Required = true;
			componDgPesagensAutoId.Visible = false;
			componDgPesagensValePesagem.Name = "ValePesagem";
			componDgPesagensValePesagem.SourceName = "ValePesagem";
			componDgPesagensValePesagem.Container = componDgPesagens;
			componDgPesagensValePesagem.Label = "Vale";
			componDgPesagensValePesagem.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgPesagensValePesagem.DataLength = 9;
			componDgPesagensValePesagem.PfLength = 25;
			componDgPesagensValePesagem.PfType = PF_TYPE.ALPHANUMERIC;
			componDgPesagensValePesagem.Required = true;
			componDgPesagensValePesagem.Visible = false;
			componDgPesagensValePesagem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgPesagensValePesagem.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgPesagensValePesagem.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			componDgPesagensPeso.Name = "Peso";
			componDgPesagensPeso.SourceName = "Peso";
			componDgPesagensPeso.Container = componDgPesagens;
			componDgPesagensPeso.Label = "Peso";
			componDgPesagensPeso.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgPesagensPeso.DataLength = 9;
			componDgPesagensPeso.PfLength = 10;
			componDgPesagensPeso.PfType = PF_TYPE.ALPHANUMERIC;
			componDgPesagensPeso.Required = true;
			componDgPesagensPeso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,9,2", "");
			componDgPesagens.Name = "PesagensDescarga";
			componDgPesagens.ObjectName = "PesagensDescarga";
			componDgPesagens.SourceName = "PesagensRealizadasDescarga";
			componDgPesagens.Container = componBrabevexFrm;
			componDgPesagens.LabelControl = lblPesagens;
			componDgPesagens.GridControl = dgPesagens;
			componDgPesagens.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
			componDgPesagens.ExpandProvider = new BrabevexProviderInfo("", "FrmPesagem", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmPesagem", "", "frm:1760", "Pesagens Realizadas na Descarga");
			// The expansion filter compares ValePesagem with "=" using a FIXED value type given as
			// null.
			componDgPesagens.ExpandFiltersDef[0] = new BrabevexFilterDef("ValePesagem", "", "=", BrabevexFilterDef.VALUE_TYPE.FIXED, null);
			componDgPesagens.DisableNew = true;
			componDgPesagens.DisableEdit = true;
			componDgPesagens.DisableExpand = true;
			// Column, fill and row mounting are handed to dgPesagens_MountColumns, dgPesagens_Fill
			// and dgPesagens_MountRow.
			componDgPesagens.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgPesagens_MountColumns);
			componDgPesagens.FillHandler = new BrabevexGridFillHandler(dgPesagens_Fill);
			componDgPesagens.MountRowHandler = new BrabevexGridMountRowHandler(dgPesagens_MountRow);

			// Additional-costs grid over CustosFaturamento. Its columns include the flags
			// TotalizarCustosAdicionais reads (CompoeNFEntrada, CompoeBoletim, CompoeCustoCarvao,
			// DiscriminaNFE), the Total it sums, and the PagarDescontar and CredorPagamento keys
			// it uses.
			componDgCustosAdicionais = new BrabevexGrid();
			componDgCustosAdicionaisAutoId = new BrabevexAutoNumColumn();
			componDgCustosAdicionaisAutoId.Name = "AutoId";
			componDgCustosAdicionaisAutoId.SourceName = "AutoId";
			componDgCustosAdicionaisAutoId.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisAutoId.Label = "AutoId";
			componDgCustosAdicionaisAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisAutoId.DataLength = 9;
			componDgCustosAdicionaisAutoId.PfLength = 0;
			componDgCustosAdicionaisAutoId.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisAutoId.Required = false;
			componDgCustosAdicionaisAutoId.Visible = false;
			componDgCustosAdicionaisTicketCusto = new BrabevexUserObjectColumn();
			componDgCustosAdicionaisTicketCusto.Name = "TicketCusto";
			componDgCustosAdicionaisTicketCusto.SourceName = "TicketCusto";
			componDgCustosAdicionaisTicketCusto.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisTicketCusto.Label = "Ticket";
			componDgCustosAdicionaisTicketCusto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisTicketCusto.DataLength = 9;
			componDgCustosAdicionaisTicketCusto.PfLength = 0;
			componDgCustosAdicionaisTicketCusto.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisTicketCusto.Required = false;
			componDgCustosAdicionaisTicketCusto.Visible = false;
			componDgCustosAdicionaisTicketCusto.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			componDgCustosAdicionaisCusto = new BrabevexUserObjectColumn();
			componDgCustosAdicionaisCusto.Name = "Custo";
			componDgCustosAdicionaisCusto.SourceName = "Custo";
			componDgCustosAdicionaisCusto.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisCusto.Label = "Custo";
			componDgCustosAdicionaisCusto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisCusto.DataLength = 9;
			componDgCustosAdicionaisCusto.PfLength = 25;
			componDgCustosAdicionaisCusto.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisCusto.Required = false;
			componDgCustosAdicionaisCusto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componDgCustosAdicionaisCusto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CustoAdicionalCarvao", "", "");
			componDgCustosAdicionaisIncidencia = new BrabevexAppObjectColumn();
			componDgCustosAdicionaisIncidencia.Name = "Incidencia";
			componDgCustosAdicionaisIncidencia.SourceName = "Incidencia";
			componDgCustosAdicionaisIncidencia.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisIncidencia.Label = "Incidência";
			componDgCustosAdicionaisIncidencia.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisIncidencia.DataLength = 2;
			componDgCustosAdicionaisIncidencia.PfLength = 14;
			componDgCustosAdicionaisIncidencia.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisIncidencia.Required = false;
			componDgCustosAdicionaisIncidencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			componDgCustosAdicionaisIncidencia.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "IncidenciaValor", "", "");
			componDgCustosAdicionaisQuantidade = new BrabevexNumColumn();
			componDgCustosAdicionaisQuantidade.Name = "Quantidade";
			componDgCustosAdicionaisQuantidade.SourceName = "Quantidade";
			componDgCustosAdicionaisQuantidade.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisQuantidade.Label = "Quantidade";
			componDgCustosAdicionaisQuantidade.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgCustosAdicionaisQuantidade.DataLength = 12;
			componDgCustosAdicionaisQuantidade.PfLength = 10;
			componDgCustosAdicionaisQuantidade.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisQuantidade.Required = false;
			componDgCustosAdicionaisQuantidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,3", "");
			componDgCustosAdicionaisValor = new BrabevexNumColumn();
			componDgCustosAdicionaisValor.Name = "Valor";
			componDgCustosAdicionaisValor.SourceName = "Valor";
			componDgCustosAdicionaisValor.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisValor.Label = "Valor";
			componDgCustosAdicionaisValor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgCustosAdicionaisValor.DataLength = 12;
			componDgCustosAdicionaisValor.PfLength = 10;
			componDgCustosAdicionaisValor.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisValor.Required = false;
			componDgCustosAdicionaisValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,4", "");
			componDgCustosAdicionaisTotal = new BrabevexNumColumn();
			componDgCustosAdicionaisTotal.Name = "Total";
			componDgCustosAdicionaisTotal.SourceName = "Total";
			componDgCustosAdicionaisTotal.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisTotal.Label = "Total";
			componDgCustosAdicionaisTotal.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgCustosAdicionaisTotal.DataLength = 12;
			componDgCustosAdicionaisTotal.PfLength = 10;
			componDgCustosAdicionaisTotal.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisTotal.Required = false;
			componDgCustosAdicionaisTotal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,2", "");
			// Pay-or-discount key, an app object from PagamentoDesconto; rows whose key is the
			// discount key subtract from the totals.
			componDgCustosAdicionaisPagarDescontar = new BrabevexAppObjectColumn();
			componDgCustosAdicionaisPagarDescontar.Name = "PagarDescontar";
			componDgCustosAdicionaisPagarDescontar.SourceName = "PagarDescontar";
			componDgCustosAdicionaisPagarDescontar.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisPagarDescontar.Label = "Pagar/Descontar";
			componDgCustosAdicionaisPagarDescontar.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisPagarDescontar.DataLength = 1;
			componDgCustosAdicionaisPagarDescontar.PfLength = 10;
			componDgCustosAdicionaisPagarDescontar.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisPagarDescontar.Required = false;
			componDgCustosAdicionaisPagarDescontar.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componDgCustosAdicionaisPagarDescontar.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PagamentoDesconto", "", "");
			// Credor of each cost row, an app object from CredorCustoCarvao;
			// TotalizarCustosAdicionais filters by this value.
			componDgCustosAdicionaisCredorPagamento = new BrabevexAppObjectColumn();
			componDgCustosAdicionaisCredorPagamento.Name = "CredorPagamento";
			componDgCustosAdicionaisCredorPagamento.SourceName = "CredorPagamento";
			componDgCustosAdicionaisCredorPagamento.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisCredorPagamento.Label = "Credor";
			componDgCustosAdicionaisCredorPagamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisCredorPagamento.DataLength = 1;
			componDgCustosAdicionaisCredorPagamento.PfLength = 12;
			componDgCustosAdicionaisCredorPagamento.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisCredorPagamento.Required = false;
			componDgCustosAdicionaisCredorPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componDgCustosAdicionaisCredorPagamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CredorCustoCarvao", "", "");
			componDgCustosAdicionaisCompoeNFEntrada = new BrabevexBooleanColumn();
			componDgCustosAdicionaisCompoeNFEntrada.Name = "CompoeNFEntrada";
			componDgCustosAdicionaisCompoeNFEntrada.SourceName = "CompoeNFEntrada";
			componDgCustosAdicionaisCompoeNFEntrada.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisCompoeNFEntrada.Label = "NF Entrada";
			componDgCustosAdicionaisCompoeNFEntrada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisCompoeNFEntrada.DataLength = 1;
			componDgCustosAdicionaisCompoeNFEntrada.PfLength = 6;
			componDgCustosAdicionaisCompoeNFEntrada.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisCompoeNFEntrada.Required = false;
			componDgCustosAdicionaisCompoeBoletim = new BrabevexBooleanColumn();
			componDgCustosAdicionaisCompoeBoletim.Name = "CompoeBoletim";
			componDgCustosAdicionaisCompoeBoletim.SourceName = "CompoeBoletim";
			componDgCustosAdicionaisCompoeBoletim.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisCompoeBoletim.Label = "Boletim";
			componDgCustosAdicionaisCompoeBoletim.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisCompoeBoletim.DataLength = 1;
			componDgCustosAdicionaisCompoeBoletim.PfLength = 6;
			componDgCustosAdicionaisCompoeBoletim.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisCompoeBoletim.Required = false;
			componDgCustosAdicionaisCompoeCustoCarvao = new BrabevexBooleanColumn();
			componDgCustosAdicionaisCompoeCustoCarvao.Name = "CompoeCustoCarvao";
			componDgCustosAdicionaisCompoeCustoCarvao.SourceName = "CompoeCustoCarvao";
			componDgCustosAdicionaisCompoeCustoCarvao.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisCompoeCustoCarvao.Label = "Custo Carvão";
			componDgCustosAdicionaisCompoeCustoCarvao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisCompoeCustoCarvao.DataLength = 1;
			componDgCustosAdicionaisCompoeCustoCarvao.PfLength = 6;
			componDgCustosAdicionaisCompoeCustoCarvao.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisCompoeCustoCarvao.Required = false;
			componDgCustosAdicionaisDiscriminaNFE = new BrabevexBooleanColumn();
			componDgCustosAdicionaisDiscriminaNFE.Name = "DiscriminaNFE";
			componDgCustosAdicionaisDiscriminaNFE.SourceName = "DiscriminaNFE";
			componDgCustosAdicionaisDiscriminaNFE.Container = componDgCustosAdicionais;
			componDgCustosAdicionaisDiscriminaNFE.Label = "Discrimina NFE";
			componDgCustosAdicionaisDiscriminaNFE.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCustosAdicionaisDiscriminaNFE.DataLength = 1;
			componDgCustosAdicionaisDiscriminaNFE.PfLength = 6;
			componDgCustosAdicionaisDiscriminaNFE.PfType = PF_TYPE.ALPHANUMERIC;
			componDgCustosAdicionaisDiscriminaNFE.Required = false;
			// The SourceName "CustosFaturamento" is also part of the relation name
			// TotalizarCustosAdicionais builds, so the two must change together.
			componDgCustosAdicionais.Name = "CustosFaturamento";
			componDgCustosAdicionais.ObjectName = "CustosFaturamento";
			componDgCustosAdicionais.SourceName = "CustosFaturamento";
			componDgCustosAdicionais.Container = componBrabevexFrm;
			componDgCustosAdicionais.LabelControl = lblCustosAdicionais;
			componDgCustosAdicionais.GridControl = dgCustosAdicionais;
			componDgCustosAdicionais.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
			componDgCustosAdicionais.ExpandProvider = new BrabevexProviderInfo("", "FrmComposicaoCustoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmComposicaoCustoCarvao", "", "frm:1881", "Custos Adicionais");
			componDgCustosAdicionais.ExpandFiltersDef[0] = new BrabevexFilterDef("TicketCusto", "", "=", BrabevexFilterDef.VALUE_TYPE.FIXED, null);
			// Unlike the other two grids, this one gets New, Edit, Delete, Expand and Undo
			// handlers; RemoverItemListaCustos also routes into the Delete handler.
			componDgCustosAdicionais.NewHandler = new EventHandler(dgCustosAdicionais_New_Click);
			componDgCustosAdicionais.EditHandler = new EventHandler(dgCustosAdicionais_Edit_Click);
			componDgCustosAdicionais.DeleteHandler = new EventHandler(dgCustosAdicionais_Delete_Click);
			componDgCustosAdicionais.ExpandHandler = new EventHandler(dgCustosAdicionais_Expand_Click);
			componDgCustosAdicionais.UndoHandler = new EventHandler(dgCustosAdicionais_Undo_Click);
			componDgCustosAdicionais.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgCustosAdicionais_MountColumns);
			componDgCustosAdicionais.FillHandler = new BrabevexGridFillHandler(dgCustosAdicionais_Fill);
			componDgCustosAdicionais.MountRowHandler = new BrabevexGridMountRowHandler(dgCustosAdicionais_MountRow);

			// Alarms grid: read-only, with all four Disable flags set and its columns filled by
			// its Fill and MountRow handlers.
			componDgAlarmes = new BrabevexGrid();
			componDgAlarmesAutoId = new BrabevexAutoNumColumn();
			componDgAlarmesAutoId.Name = "AutoId";
			componDgAlarmesAutoId.SourceName = "AutoId";
			componDgAlarmesAutoId.Container = componDgAlarmes;
			componDgAlarmesAutoId.Label = "AutoId";
			componDgAlarmesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAlarmesAutoId.DataLength = 9;
			componDgAlarmesAutoId.PfLength = 0;
			componDgAlarmesAutoId.PfType = PF_TYPE.ALPHANUMERIC;
			componDgAlarmesAutoId.Required = false;
			componDgAlarmesAutoId.Visible = false;
			componDgAlarmesValeAlarmado = new BrabevexUserObjectColumn();
			componDgAlarmesValeAlarmado.Name = "ValeAlarmado";
			componDgAlarmesValeAlarmado.SourceName = "ValeAlarmado";
			componDgAlarmesValeAlarmado.Container = componDgAlarmes;
			componDgAlarmesValeAlarmado.Label = "Vale";
			componDgAlarmesValeAlarmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAlarmesValeAlarmado.DataLength = 9;
			componDgAlarmesValeAlarmado.PfLength = 0;
			componDgAlarmesValeAlarmado.PfType = PF_TYPE.ALPHANUMERIC;
			componDgAlarmesValeAlarmado.Required = false;
			componDgAlarmesValeAlarmado.Visible = false;
			componDgAlarmesValeAlarmado.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			componDgAlarmesDataHora = new BrabevexDateTimeColumn();
			componDgAlarmesDataHora.Name = "DataHora";
			componDgAlarmesDataHora.SourceName = "DataHora";
			componDgAlarmesDataHora.Container = componDgAlarmes;
			componDgAlarmesDataHora.Label = "Data/Hora";
			componDgAlarmesDataHora.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAlarmesDataHora.DataLength = 19;
			componDgAlarmesDataHora.PfLength = 16;
			componDgAlarmesDataHora.PfType = PF_TYPE.ALPHANUMERIC;
			componDgAlarmesDataHora.Required = false;
			componDgAlarmesDataHora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDateTime", "", "");
			componDgAlarmesMotivo = new BrabevexAppObjectColumn();
			componDgAlarmesMotivo.Name = "Motivo";
			componDgAlarmesMotivo.SourceName = "Motivo";
			componDgAlarmesMotivo.Container = componDgAlarmes;
			componDgAlarmesMotivo.Label = "Motivo";
			componDgAlarmesMotivo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgAlarmesMotivo.DataLength = 2;
			componDgAlarmesMotivo.PfLength = 25;
			componDgAlarmesMotivo.PfType = PF_TYPE.ALPHANUMERIC;
			componDgAlarmesMotivo.Required = false;
			componDgAlarmesMotivo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			componDgAlarmesMotivo.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "MotivoAlarme", "", "");
			componDgAlarmesValorMedido = new BrabevexNumColumn();
			componDgAlarmesValorMedido.Name = "ValorMedido";
			componDgAlarmesValorMedido.SourceName = "ValorMedido";
			componDgAlarmesValorMedido.Container = componDgAlarmes;
			componDgAlarmesValorMedido.Label = "Medido";
			componDgAlarmesValorMedido.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAlarmesValorMedido.DataLength = 12;
			componDgAlarmesValorMedido.PfLength = 10;
			componDgAlarmesValorMedido.PfType = PF_TYPE.ALPHANUMERIC;
			componDgAlarmesValorMedido.Required = false;
			componDgAlarmesValorMedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,3", "");
			componDgAlarmesValorEsperado = new BrabevexNumColumn();
			componDgAlarmesValorEsperado.Name = "ValorEsperado";
			componDgAlarmesValorEsperado.SourceName = "ValorEsperado";
			componDgAlarmesValorEsperado.Container = componDgAlarmes;
			componDgAlarmesValorEsperado.Label = "Esperado";
			componDgAlarmesValorEsperado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAlarmesValorEsperado.DataLength = 12;
			componDgAlarmesValorEsperado.PfLength = 10;
			componDgAlarmesValorEsperado.PfType = PF_TYPE.ALPHANUMERIC;
			componDgAlarmesValorEsperado.Required = false;
			componDgAlarmesValorEsperado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,3", "");
			componDgAlarmesVariacao = new BrabevexPercentColumn();
			componDgAlarmesVariacao.Name = "Variacao";
			componDgAlarmesVariacao.SourceName = "Variacao";
			componDgAlarmesVariacao.Container = componDgAlarmes;
			componDgAlarmesVariacao.Label = "Variação";
			componDgAlarmesVariacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAlarmesVariacao.DataLength = 6;
			componDgAlarmesVariacao.PfLength = 8;
			componDgAlarmesVariacao.PfType = PF_TYPE.ALPHANUMERIC;
			componDgAlarmesVariacao.Required = false;
			componDgAlarmesVariacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,6,2", "");
			componDgAlarmesTolerancia = new BrabevexPercentColumn();
			componDgAlarmesTolerancia.Name = "Tolerancia";
			componDgAlarmesTolerancia.SourceName = "Tolerancia";
			componDgAlarmesTolerancia.Container = componDgAlarmes;
			componDgAlarmesTolerancia.Label = "Tolerância";
			componDgAlarmesTolerancia.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAlarmesTolerancia.DataLength = 6;
			componDgAlarmesTolerancia.PfLength = 8;
			componDgAlarmesTolerancia.PfType = PF_TYPE.ALPHANUMERIC;
			componDgAlarmesTolerancia.Required = false;
			componDgAlarmesTolerancia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,6,2", "");
			componDgAlarmes.Name = "AlarmeVale";
			componDgAlarmes.ObjectName = "AlarmeVale";
			componDgAlarmes.SourceName = "AlarmeVale";
			componDgAlarmes.Container = componBrabevexFrm;
			componDgAlarmes.LabelControl = lblAlarmes;
			componDgAlarmes.GridControl = dgAlarmes;
			componDgAlarmes.GridType = BrabevexGrid.GRID_TYPE.DETAIL;
			componDgAlarmes.ExpandFiltersDef[0] = new BrabevexFilterDef("ValeAlarmado", "", "=", BrabevexFilterDef.VALUE_TYPE.FIXED, null);
			componDgAlarmes.DisableNew = true;
			componDgAlarmes.DisableEdit = true;
			componDgAlarmes.DisableDelete = true;
			componDgAlarmes.DisableExpand = true;
			componDgAlarmes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAlarmes_MountColumns);
			componDgAlarmes.FillHandler = new BrabevexGridFillHandler(dgAlarmes_Fill);
			componDgAlarmes.MountRowHandler = new BrabevexGridMountRowHandler(dgAlarmes_MountRow);
			// Final wiring of the entry form component: owner form, description line, primary key,
			// ticket search, form info and toolbar handlers.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componNumero;
			// AutoId is the single primary-key component.
			componBrabevexFrm.PKCompons[0] = componAutoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "frm:1748", "");
			// Form number, FORM_VERSION, label and entity type are registered together; the false
			// flag is passed as it stands.
			componBrabevexFrm.SetComplInfo("1748", FORM_VERSION, "Ticket", "PelsaZa.SGE.Siderurgia.Entidade.Ticket", false);
			// These registrations are how the btnBrabevex handlers above get invoked from the
			// toolbar.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			// Tree update, leave-expansion, description-line refresh and fill handlers.
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			// ctrlTicket receives the form component, this form and five callbacks (contract,
			// supplier and guide info, address suggestion, guide guess). The handlers above use it
			// for responsible-person checks, unloading date and time checks and the NF-e import.
			ctrlTicket = new ControleTicket(componBrabevexFrm, this, ObterInfoContrato, ObterInfoFornecedor, ObterInfoGuia, SugerirEnderecoOrigem, TentarAdivinharGuia);
			// The cost calculator that ParametrizarCustosAdicionais fills with volume, weight and
			// invoice value.
			ctrlCusto = new ControleCustoAdicional();
			parametrizadorCustos = new EventHandler(ParametrizarCustosAdicionais);
		}

		/// <summary>
		/// Creates every control, then sets texts, bounds and tab order page by page between
		/// SuspendLayout and ResumeLayout(false). The Descarga page nests its own tab control with
		/// the Metragem and Pesagem pages. Lookup buttons get the presentation's image list and no
		/// tab stop. Only the two NF-e import buttons and the closing button get Click handlers
		/// here; the other buttons act once ConfigureComponentHandler makes them SearchControls.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.ComboBox();
			this.lblPlacaVeiculo = new System.Windows.Forms.Label();
			this.cpoPlacaVeiculo = new System.Windows.Forms.TextBox();
			this.btnPlacaVeiculo = new System.Windows.Forms.Button();
			this.lblPlacaVeiculoPF = new System.Windows.Forms.Label();
			this.lblMotoristaVeiculo = new System.Windows.Forms.Label();
			this.cpoMotoristaVeiculo = new System.Windows.Forms.TextBox();
			this.btnMotoristaVeiculo = new System.Windows.Forms.Button();
			this.lblMotoristaVeiculoPF = new System.Windows.Forms.Label();
			this.lblFornecedorCarvao = new System.Windows.Forms.Label();
			this.cpoFornecedorCarvao = new System.Windows.Forms.TextBox();
			this.btnFornecedorCarvao = new System.Windows.Forms.Button();
			this.lblFornecedorCarvaoPF = new System.Windows.Forms.Label();
			this.lblTransportadorCarvao = new System.Windows.Forms.Label();
			this.cpoTransportadorCarvao = new System.Windows.Forms.TextBox();
			this.btnTransportadorCarvao = new System.Windows.Forms.Button();
			this.lblTransportadorCarvaoPF = new System.Windows.Forms.Label();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabBalancaEntrada = new System.Windows.Forms.TabPage();
			this.lblDataEntrada = new System.Windows.Forms.Label();
			this.cpoDataEntrada = new System.Windows.Forms.TextBox();
			this.lblHoraEntrada = new System.Windows.Forms.Label();
			this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
			this.lblPesoBruto1 = new System.Windows.Forms.Label();
			this.cpoPesoBruto1 = new System.Windows.Forms.TextBox();
			this.lblPesoBruto2 = new System.Windows.Forms.Label();
			this.cpoPesoBruto2 = new System.Windows.Forms.TextBox();
			this.lblPesoBruto = new System.Windows.Forms.Label();
			this.cpoPesoBruto = new System.Windows.Forms.TextBox();
			this.lblBalanceiroEntrada = new System.Windows.Forms.Label();
			this.cpoBalanceiroEntrada = new System.Windows.Forms.TextBox();
			this.btnBalanceiroEntrada = new System.Windows.Forms.Button();
			this.lblBalanceiroEntradaPF = new System.Windows.Forms.Label();
			this.lblObservacaoEntrada = new System.Windows.Forms.Label();
			this.cpoObservacaoEntrada = new System.Windows.Forms.TextBox();
			this.cpoPesoEntradaAutomatico = new System.Windows.Forms.CheckBox();
			this.cpoTabDescarga = new System.Windows.Forms.TabPage();
			this.cpoTabsDescarga = new System.Windows.Forms.TabControl();
			this.cpoTabMetragem = new System.Windows.Forms.TabPage();
			this.cpoGrupo1 = new System.Windows.Forms.GroupBox();
			this.lblDataEntradaDescarga = new System.Windows.Forms.Label();
			this.cpoDataEntradaDescarga = new System.Windows.Forms.TextBox();
			this.lblHoraEntradaDescarga = new System.Windows.Forms.Label();
			this.cpoHoraEntradaDescarga = new System.Windows.Forms.TextBox();
			this.lblAlturaMedida = new System.Windows.Forms.Label();
			this.cpoAlturaMedida = new System.Windows.Forms.TextBox();
			this.lblLarguraMedida = new System.Windows.Forms.Label();
			this.cpoLarguraMedida = new System.Windows.Forms.TextBox();
			this.lblComprimentoMedido = new System.Windows.Forms.Label();
			this.cpoComprimentoMedido = new System.Windows.Forms.TextBox();
			this.lblDiferencaAltura = new System.Windows.Forms.Label();
			this.cpoDiferencaAltura = new System.Windows.Forms.TextBox();
			this.lblAlturaMaisMenos = new System.Windows.Forms.Label();
			this.cpoAlturaMaisMenos = new System.Windows.Forms.ComboBox();
			this.lblDescontoTico = new System.Windows.Forms.Label();
			this.cpoDescontoTico = new System.Windows.Forms.TextBox();
			this.lblDescontoTicoPercentual = new System.Windows.Forms.Label();
			this.cpoDescontoTicoPercentual = new System.Windows.Forms.TextBox();
			this.lblDescontoTerra = new System.Windows.Forms.Label();
			this.cpoDescontoTerra = new System.Windows.Forms.TextBox();
			this.lblDescontoTerraPercentual = new System.Windows.Forms.Label();
			this.cpoDescontoTerraPercentual = new System.Windows.Forms.TextBox();
			this.lblDescontoTerraPeso = new System.Windows.Forms.Label();
			this.cpoDescontoTerraPeso = new System.Windows.Forms.TextBox();
			this.lblMetragem = new System.Windows.Forms.Label();
			this.cpoMetragem = new System.Windows.Forms.TextBox();
			this.lblUmidade = new System.Windows.Forms.Label();
			this.cpoUmidade = new System.Windows.Forms.TextBox();
			this.lblCinza = new System.Windows.Forms.Label();
			this.cpoCinza = new System.Windows.Forms.TextBox();
			this.lblVolateis = new System.Windows.Forms.Label();
			this.cpoVolateis = new System.Windows.Forms.TextBox();
			this.lblCarbonoFixo = new System.Windows.Forms.Label();
			this.cpoCarbonoFixo = new System.Windows.Forms.TextBox();
			this.cpoGrupo2 = new System.Windows.Forms.GroupBox();
			this.lblDataSaidaDescarga = new System.Windows.Forms.Label();
			this.cpoDataSaidaDescarga = new System.Windows.Forms.TextBox();
			this.lblHoraSaidaDescarga = new System.Windows.Forms.Label();
			this.cpoHoraSaidaDescarga = new System.Windows.Forms.TextBox();
			this.lblMetreiro = new System.Windows.Forms.Label();
			this.cpoMetreiro = new System.Windows.Forms.TextBox();
			this.btnMetreiro = new System.Windows.Forms.Button();
			this.lblMetreiroPF = new System.Windows.Forms.Label();
			this.lblCaixoteiro = new System.Windows.Forms.Label();
			this.cpoCaixoteiro = new System.Windows.Forms.TextBox();
			this.btnCaixoteiro = new System.Windows.Forms.Button();
			this.lblCaixoteiroPF = new System.Windows.Forms.Label();
			this.lblLoteOrigem = new System.Windows.Forms.Label();
			this.cpoLoteOrigem = new System.Windows.Forms.TextBox();
			this.btnLoteOrigem = new System.Windows.Forms.Button();
			this.lblLoteOrigemPF = new System.Windows.Forms.Label();
			this.lblLoteDestino = new System.Windows.Forms.Label();
			this.cpoLoteDestino = new System.Windows.Forms.TextBox();
			this.btnLoteDestino = new System.Windows.Forms.Button();
			this.lblLoteDestinoPF = new System.Windows.Forms.Label();
			this.lblObervacaoDescarga = new System.Windows.Forms.Label();
			this.cpoObervacaoDescarga = new System.Windows.Forms.TextBox();
			this.cpoTabPesagem = new System.Windows.Forms.TabPage();
			this.lblPesoInstantaneo = new System.Windows.Forms.Label();
			this.cpoPesoInstantaneo = new System.Windows.Forms.TextBox();
			this.lblPesagens = new System.Windows.Forms.LinkLabel();
			this.dgPesagens = new System.Windows.Forms.ListView();
			this.lblTotalPesagem = new System.Windows.Forms.Label();
			this.cpoTotalPesagem = new System.Windows.Forms.TextBox();
			this.lblMediaPesagemDescarga = new System.Windows.Forms.Label();
			this.cpoMediaPesagemDescarga = new System.Windows.Forms.TextBox();
			this.lblNumeroPesagensDescarga = new System.Windows.Forms.Label();
			this.cpoNumeroPesagensDescarga = new System.Windows.Forms.TextBox();
			this.cpoPesagemDescargaAutomatica = new System.Windows.Forms.CheckBox();
			this.cpoTabBalancaSaida = new System.Windows.Forms.TabPage();
			this.lblDataSaida = new System.Windows.Forms.Label();
			this.cpoDataSaida = new System.Windows.Forms.TextBox();
			this.lblHoraSaida = new System.Windows.Forms.Label();
			this.cpoHoraSaida = new System.Windows.Forms.TextBox();
			this.lblTara1 = new System.Windows.Forms.Label();
			this.cpoTara1 = new System.Windows.Forms.TextBox();
			this.lblTara2 = new System.Windows.Forms.Label();
			this.cpoTara2 = new System.Windows.Forms.TextBox();
			this.lblTara = new System.Windows.Forms.Label();
			this.cpoTara = new System.Windows.Forms.TextBox();
			this.lblPesoLiquido = new System.Windows.Forms.Label();
			this.cpoPesoLiquido = new System.Windows.Forms.TextBox();
			this.lblDensidadeUmida = new System.Windows.Forms.Label();
			this.cpoDensidadeUmida = new System.Windows.Forms.TextBox();
			this.lblDensidadeSeca = new System.Windows.Forms.Label();
			this.cpoDensidadeSeca = new System.Windows.Forms.TextBox();
			this.lblDensidadeSemUmidade = new System.Windows.Forms.Label();
			this.cpoDensidadeSemUmidade = new System.Windows.Forms.TextBox();
			this.lblBalanceiroSaida = new System.Windows.Forms.Label();
			this.cpoBalanceiroSaida = new System.Windows.Forms.TextBox();
			this.btnBalanceiroSaida = new System.Windows.Forms.Button();
			this.lblBalanceiroSaidaPF = new System.Windows.Forms.Label();
			this.lblObservacaoSaida = new System.Windows.Forms.Label();
			this.cpoObservacaoSaida = new System.Windows.Forms.TextBox();
			this.cpoPesoSaidaAutomatico = new System.Windows.Forms.CheckBox();
			this.btnSobreDensidadeSemUmidade = new System.Windows.Forms.Label();
			this.cpoTabCarvao = new System.Windows.Forms.TabPage();
			this.lblDataFechamento = new System.Windows.Forms.Label();
			this.cpoDataFechamento = new System.Windows.Forms.TextBox();
			this.lblIndiceQualidade = new System.Windows.Forms.Label();
			this.cpoIndiceQualidade = new System.Windows.Forms.TextBox();
			this.lblClasseCarvaoRecebido = new System.Windows.Forms.Label();
			this.cpoClasseCarvaoRecebido = new System.Windows.Forms.TextBox();
			this.btnClasseCarvaoRecebido = new System.Windows.Forms.Button();
			this.lblClasseCarvaoRecebidoPF = new System.Windows.Forms.Label();
			this.lblProprioTerceiros = new System.Windows.Forms.Label();
			this.cpoProprioTerceiros = new System.Windows.Forms.ComboBox();
			this.lblTipoPlantio = new System.Windows.Forms.Label();
			this.cpoTipoPlantio = new System.Windows.Forms.ComboBox();
			this.lblInscricoesProdutorRural = new System.Windows.Forms.Label();
			this.cpoInscricoesProdutorRural = new System.Windows.Forms.ComboBox();
			this.lblInscricaoProdutorRural = new System.Windows.Forms.Label();
			this.cpoInscricaoProdutorRural = new System.Windows.Forms.TextBox();
			this.lblEnderecoOrigem = new System.Windows.Forms.Label();
			this.cpoEnderecoOrigem = new System.Windows.Forms.TextBox();
			this.btnEnderecoOrigem = new System.Windows.Forms.Button();
			this.lblEnderecoOrigemPF = new System.Windows.Forms.Label();
			this.lblContrato = new System.Windows.Forms.Label();
			this.cpoContrato = new System.Windows.Forms.TextBox();
			this.btnContrato = new System.Windows.Forms.Button();
			this.lblContratoPF = new System.Windows.Forms.Label();
			this.lblContrato2 = new System.Windows.Forms.Label();
			this.cpoContrato2 = new System.Windows.Forms.TextBox();
			this.btnContrato2 = new System.Windows.Forms.Button();
			this.lblContrato2PF = new System.Windows.Forms.Label();
			this.lblGuia = new System.Windows.Forms.Label();
			this.cpoGuia = new System.Windows.Forms.TextBox();
			this.btnGuia = new System.Windows.Forms.Button();
			this.lblGuiaPF = new System.Windows.Forms.Label();
			this.lblSegundaGuia = new System.Windows.Forms.Label();
			this.cpoSegundaGuia = new System.Windows.Forms.TextBox();
			this.btnSegundaGuia = new System.Windows.Forms.Button();
			this.lblSegundaGuiaPF = new System.Windows.Forms.Label();
			this.lblSeloIEF = new System.Windows.Forms.Label();
			this.cpoSeloIEF = new System.Windows.Forms.TextBox();
			this.lblProcessoDesmate = new System.Windows.Forms.Label();
			this.cpoProcessoDesmate = new System.Windows.Forms.TextBox();
			this.lblNumeroAPEF = new System.Windows.Forms.Label();
			this.cpoNumeroAPEF = new System.Windows.Forms.TextBox();
			this.lblDataVencimentoAPEF = new System.Windows.Forms.Label();
			this.cpoDataVencimentoAPEF = new System.Windows.Forms.TextBox();
			this.lblRomaneioFazenda = new System.Windows.Forms.Label();
			this.cpoRomaneioFazenda = new System.Windows.Forms.TextBox();
			this.btnRomaneioFazenda = new System.Windows.Forms.Button();
			this.lblRomaneioFazendaPF = new System.Windows.Forms.Label();
			this.lblMunicipioDesmate = new System.Windows.Forms.Label();
			this.cpoMunicipioDesmate = new System.Windows.Forms.TextBox();
			this.btnMunicipioDesmate = new System.Windows.Forms.Button();
			this.lblMunicipioDesmatePF = new System.Windows.Forms.Label();
			this.lblFazendaOrigem = new System.Windows.Forms.Label();
			this.cpoFazendaOrigem = new System.Windows.Forms.TextBox();
			this.btnFazendaOrigem = new System.Windows.Forms.Button();
			this.lblFazendaOrigemPF = new System.Windows.Forms.Label();
			this.cpoBaixaGranulometria = new System.Windows.Forms.CheckBox();
			this.cpoCarvaoComprido = new System.Windows.Forms.CheckBox();
			this.cpoTabNotasFiscais = new System.Windows.Forms.TabPage();
			this.cpoGrupoNotaFiscalFornecedor = new System.Windows.Forms.GroupBox();
			this.btnImportarNFe = new System.Windows.Forms.Button();
			this.lblNFFNumero = new System.Windows.Forms.Label();
			this.cpoNFFNumero = new System.Windows.Forms.TextBox();
			this.lblNFFSerie = new System.Windows.Forms.Label();
			this.cpoNFFSerie = new System.Windows.Forms.TextBox();
			this.lblNFFDataEmissao = new System.Windows.Forms.Label();
			this.cpoNFFDataEmissao = new System.Windows.Forms.TextBox();
			this.lblNFFFornecedor = new System.Windows.Forms.Label();
			this.cpoNFFFornecedor = new System.Windows.Forms.TextBox();
			this.btnNFFFornecedor = new System.Windows.Forms.Button();
			this.lblNFFFornecedorPF = new System.Windows.Forms.Label();
			this.lblNFFVolume = new System.Windows.Forms.Label();
			this.cpoNFFVolume = new System.Windows.Forms.TextBox();
			this.lblNFFPrecoUnitario = new System.Windows.Forms.Label();
			this.cpoNFFPrecoUnitario = new System.Windows.Forms.TextBox();
			this.lblNFFFrete = new System.Windows.Forms.Label();
			this.cpoNFFFrete = new System.Windows.Forms.TextBox();
			this.lblNFFBaseCalculoICMS = new System.Windows.Forms.Label();
			this.cpoNFFBaseCalculoICMS = new System.Windows.Forms.TextBox();
			this.lblNFFAliquotaICMS = new System.Windows.Forms.Label();
			this.cpoNFFAliquotaICMS = new System.Windows.Forms.TextBox();
			this.lblNFFValorICMS = new System.Windows.Forms.Label();
			this.cpoNFFValorICMS = new System.Windows.Forms.TextBox();
			this.lblNFFValorTotal = new System.Windows.Forms.Label();
			this.cpoNFFValorTotal = new System.Windows.Forms.TextBox();
			this.lblNFFPesoBruto = new System.Windows.Forms.Label();
			this.cpoNFFPesoBruto = new System.Windows.Forms.TextBox();
			this.lblNFFTara = new System.Windows.Forms.Label();
			this.cpoNFFTara = new System.Windows.Forms.TextBox();
			this.lblNFFPesoLiquido = new System.Windows.Forms.Label();
			this.cpoNFFPesoLiquido = new System.Windows.Forms.TextBox();
			this.lblNFFChaveAcessoNFe = new System.Windows.Forms.Label();
			this.cpoNFFChaveAcessoNFe = new System.Windows.Forms.TextBox();
			this.cpoGrupoNotaFiscalFornecedor2 = new System.Windows.Forms.GroupBox();
			this.btnImportarNFe2 = new System.Windows.Forms.Button();
			this.lblNFF2Numero = new System.Windows.Forms.Label();
			this.cpoNFF2Numero = new System.Windows.Forms.TextBox();
			this.lblNFF2Serie = new System.Windows.Forms.Label();
			this.cpoNFF2Serie = new System.Windows.Forms.TextBox();
			this.lblNFF2DataEmissao = new System.Windows.Forms.Label();
			this.cpoNFF2DataEmissao = new System.Windows.Forms.TextBox();
			this.lblNFF2Fornecedor = new System.Windows.Forms.Label();
			this.cpoNFF2Fornecedor = new System.Windows.Forms.TextBox();
			this.btnNFF2Fornecedor = new System.Windows.Forms.Button();
			this.lblNFF2FornecedorPF = new System.Windows.Forms.Label();
			this.lblNFF2Volume = new System.Windows.Forms.Label();
			this.cpoNFF2Volume = new System.Windows.Forms.TextBox();
			this.lblNFF2PrecoUnitario = new System.Windows.Forms.Label();
			this.cpoNFF2PrecoUnitario = new System.Windows.Forms.TextBox();
			this.lblNFF2Frete = new System.Windows.Forms.Label();
			this.cpoNFF2Frete = new System.Windows.Forms.TextBox();
			this.lblNFF2BaseCalculoICMS = new System.Windows.Forms.Label();
			this.cpoNFF2BaseCalculoICMS = new System.Windows.Forms.TextBox();
			this.lblNFF2AliquotaICMS = new System.Windows.Forms.Label();
			this.cpoNFF2AliquotaICMS = new System.Windows.Forms.TextBox();
			this.lblNFF2ValorICMS = new System.Windows.Forms.Label();
			this.cpoNFF2ValorICMS = new System.Windows.Forms.TextBox();
			this.lblNFF2ValorTotal = new System.Windows.Forms.Label();
			this.cpoNFF2ValorTotal = new System.Windows.Forms.TextBox();
			this.lblNFF2PesoBruto = new System.Windows.Forms.Label();
			this.cpoNFF2PesoBruto = new System.Windows.Forms.TextBox();
			this.lblNFF2Tara = new System.Windows.Forms.Label();
			this.cpoNFF2Tara = new System.Windows.Forms.TextBox();
			this.lblNFF2PesoLiquido = new System.Windows.Forms.Label();
			this.cpoNFF2PesoLiquido = new System.Windows.Forms.TextBox();
			this.lblNFF2ChaveAcessoNFe = new System.Windows.Forms.Label();
			this.cpoNFF2ChaveAcessoNFe = new System.Windows.Forms.TextBox();
			this.cpoTabNotasFiscais2 = new System.Windows.Forms.TabPage();
			this.cpoGrupoNotasFiscaisEmitidas = new System.Windows.Forms.GroupBox();
			this.lblNFEGerada = new System.Windows.Forms.Label();
			this.cpoNFEGerada = new System.Windows.Forms.TextBox();
			this.btnNFEGerada = new System.Windows.Forms.Button();
			this.lblNFEGeradaPF = new System.Windows.Forms.Label();
			this.lblNFEGerada2 = new System.Windows.Forms.Label();
			this.cpoNFEGerada2 = new System.Windows.Forms.TextBox();
			this.btnNFEGerada2 = new System.Windows.Forms.Button();
			this.lblNFEGerada2PF = new System.Windows.Forms.Label();
			this.lblNFEComplementarPreco = new System.Windows.Forms.Label();
			this.cpoNFEComplementarPreco = new System.Windows.Forms.TextBox();
			this.btnNFEComplementarPreco = new System.Windows.Forms.Button();
			this.lblNFEComplementarPrecoPF = new System.Windows.Forms.Label();
			this.lblNFEComplementarVolume = new System.Windows.Forms.Label();
			this.cpoNFEComplementarVolume = new System.Windows.Forms.TextBox();
			this.btnNFEComplementarVolume = new System.Windows.Forms.Button();
			this.lblNFEComplementarVolumePF = new System.Windows.Forms.Label();
			this.lblNFSDevolucaoPreco = new System.Windows.Forms.Label();
			this.cpoNFSDevolucaoPreco = new System.Windows.Forms.TextBox();
			this.btnNFSDevolucaoPreco = new System.Windows.Forms.Button();
			this.lblNFSDevolucaoPrecoPF = new System.Windows.Forms.Label();
			this.lblNFSDevolucaoVolume = new System.Windows.Forms.Label();
			this.cpoNFSDevolucaoVolume = new System.Windows.Forms.TextBox();
			this.btnNFSDevolucaoVolume = new System.Windows.Forms.Button();
			this.lblNFSDevolucaoVolumePF = new System.Windows.Forms.Label();
			this.lblNFEComplementarAvulsa = new System.Windows.Forms.Label();
			this.cpoNFEComplementarAvulsa = new System.Windows.Forms.TextBox();
			this.btnNFEComplementarAvulsa = new System.Windows.Forms.Button();
			this.lblNFEComplementarAvulsaPF = new System.Windows.Forms.Label();
			this.cpoTabPagamento = new System.Windows.Forms.TabPage();
			this.lblReferenciaPreco = new System.Windows.Forms.Label();
			this.cpoReferenciaPreco = new System.Windows.Forms.TextBox();
			this.btnReferenciaPreco = new System.Windows.Forms.Button();
			this.lblReferenciaPrecoPF = new System.Windows.Forms.Label();
			this.lblVolumeNota = new System.Windows.Forms.Label();
			this.cpoVolumeNota = new System.Windows.Forms.TextBox();
			this.lblPrecoUnitarioNota = new System.Windows.Forms.Label();
			this.cpoPrecoUnitarioNota = new System.Windows.Forms.TextBox();
			this.lblValorTotalNota = new System.Windows.Forms.Label();
			this.cpoValorTotalNota = new System.Windows.Forms.TextBox();
			this.lblToleranciaUmidadePgto = new System.Windows.Forms.Label();
			this.cpoToleranciaUmidadePgto = new System.Windows.Forms.TextBox();
			this.lblFaturista = new System.Windows.Forms.Label();
			this.cpoFaturista = new System.Windows.Forms.TextBox();
			this.btnFaturista = new System.Windows.Forms.Button();
			this.lblFaturistaPF = new System.Windows.Forms.Label();
			this.lblPesoPagamento = new System.Windows.Forms.Label();
			this.cpoPesoPagamento = new System.Windows.Forms.TextBox();
			this.lblPrecoUnitarioPeso = new System.Windows.Forms.Label();
			this.cpoPrecoUnitarioPeso = new System.Windows.Forms.TextBox();
			this.btnPrecoPorPeso = new System.Windows.Forms.Button();
			this.lblModoFaturamento = new System.Windows.Forms.Label();
			this.cpoModoFaturamento = new System.Windows.Forms.TextBox();
			this.lblCustosAdicionais = new System.Windows.Forms.LinkLabel();
			this.dgCustosAdicionais = new System.Windows.Forms.ListView();
			this.lblObservacaoFaturamento = new System.Windows.Forms.Label();
			this.cpoObservacaoFaturamento = new System.Windows.Forms.TextBox();
			this.lblTotalTransportador = new System.Windows.Forms.Label();
			this.cpoTotalTransportador = new System.Windows.Forms.TextBox();
			this.lblTotalFornecedor = new System.Windows.Forms.Label();
			this.cpoTotalFornecedor = new System.Windows.Forms.TextBox();
			this.lblTotalLiquidoNF = new System.Windows.Forms.Label();
			this.cpoTotalLiquidoNF = new System.Windows.Forms.TextBox();
			this.btnFecharComNotaFornecedor = new System.Windows.Forms.Button();
			this.cpoTabCredores = new System.Windows.Forms.TabPage();
			this.lblComissaoMotorista = new System.Windows.Forms.Label();
			this.cpoComissaoMotorista = new System.Windows.Forms.TextBox();
			this.lblCotista = new System.Windows.Forms.Label();
			this.cpoCotista = new System.Windows.Forms.TextBox();
			this.btnCotista = new System.Windows.Forms.Button();
			this.lblCotistaPF = new System.Windows.Forms.Label();
			this.lblDocumentoReembolsoICMS = new System.Windows.Forms.Label();
			this.cpoDocumentoReembolsoICMS = new System.Windows.Forms.TextBox();
			this.btnDocumentoReembolsoICMS = new System.Windows.Forms.Button();
			this.lblDocumentoReembolsoICMSPF = new System.Windows.Forms.Label();
			this.lblDocumentoOutrosReembolsos = new System.Windows.Forms.Label();
			this.cpoDocumentoOutrosReembolsos = new System.Windows.Forms.TextBox();
			this.btnDocumentoOutrosReembolsos = new System.Windows.Forms.Button();
			this.lblDocumentoOutrosReembolsosPF = new System.Windows.Forms.Label();
			this.cpoTabAlarmes = new System.Windows.Forms.TabPage();
			this.cpoAlarmado = new System.Windows.Forms.CheckBox();
			this.lblLiberadorAlarme = new System.Windows.Forms.Label();
			this.cpoLiberadorAlarme = new System.Windows.Forms.TextBox();
			this.btnLiberadorAlarme = new System.Windows.Forms.Button();
			this.lblLiberadorAlarmePF = new System.Windows.Forms.Label();
			this.lblObservacaoAlarme = new System.Windows.Forms.Label();
			this.cpoObservacaoAlarme = new System.Windows.Forms.TextBox();
			this.lblHistoricoTabDensidadeUmidade = new System.Windows.Forms.Label();
			this.cpoHistoricoTabDensidadeUmidade = new System.Windows.Forms.TextBox();
			this.lblAlarmes = new System.Windows.Forms.LinkLabel();
			this.dgAlarmes = new System.Windows.Forms.ListView();
			this.cpoTabRota = new System.Windows.Forms.TabPage();
			this.lblRoteiroTransporte = new System.Windows.Forms.Label();
			this.cpoRoteiroTransporte = new System.Windows.Forms.TextBox();
			this.lblDistanciaConsumidoraEstimada = new System.Windows.Forms.Label();
			this.cpoDistanciaConsumidoraEstimada = new System.Windows.Forms.TextBox();
			this.lblDistanciaConsumidoraAuferida = new System.Windows.Forms.Label();
			this.cpoDistanciaConsumidoraAuferida = new System.Windows.Forms.TextBox();
			this.lblObservacaoRota = new System.Windows.Forms.Label();
			this.cpoObservacaoRota = new System.Windows.Forms.TextBox();
			this.cpoTabCancelamento = new System.Windows.Forms.TabPage();
			this.lblUsuarioCancelamento = new System.Windows.Forms.Label();
			this.cpoUsuarioCancelamento = new System.Windows.Forms.TextBox();
			this.btnUsuarioCancelamento = new System.Windows.Forms.Button();
			this.lblUsuarioCancelamentoPF = new System.Windows.Forms.Label();
			this.lblMotivoCancelamento = new System.Windows.Forms.Label();
			this.cpoMotivoCancelamento = new System.Windows.Forms.TextBox();
			this.lblBoletimFornecedor = new System.Windows.Forms.Label();
			this.cpoBoletimFornecedor = new System.Windows.Forms.TextBox();
			this.btnBoletimFornecedor = new System.Windows.Forms.Button();
			this.lblBoletimFornecedorPF = new System.Windows.Forms.Label();
			this.lblBoletimTransportador = new System.Windows.Forms.Label();
			this.cpoBoletimTransportador = new System.Windows.Forms.TextBox();
			this.btnBoletimTransportador = new System.Windows.Forms.Button();
			this.lblBoletimTransportadorPF = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.lblNumero.Text = "Numero";
			this.lblNumero.SetBounds(8, 11, 129, 18);
			this.cpoNumero.SetBounds(137, 8, 259, 20);
			this.cpoNumero.TabIndex = 3;
			this.lblSituacao.Text = "Situacao";
			this.lblSituacao.SetBounds(8, 35, 129, 18);
			this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoSituacao.SetBounds(137, 32, 259, 20);
			this.cpoSituacao.TabIndex = 4;
			this.lblPlacaVeiculo.Text = "Placa Veiculo";
			this.lblPlacaVeiculo.SetBounds(8, 59, 129, 18);
			this.cpoPlacaVeiculo.SetBounds(137, 56, 117, 20);
			this.cpoPlacaVeiculo.TabIndex = 5;
			this.btnPlacaVeiculo.ImageList = this.Thread.Presentation.ImageList;
			this.btnPlacaVeiculo.ImageIndex = 12;
			this.btnPlacaVeiculo.TabStop = false;
			this.btnPlacaVeiculo.SetBounds(254, 56, 21, 20);
			this.lblPlacaVeiculoPF.SetBounds(277, 59, 119, 18);
			this.lblMotoristaVeiculo.Text = "Motorista Veiculo";
			this.lblMotoristaVeiculo.SetBounds(404, 11, 129, 18);
			this.cpoMotoristaVeiculo.SetBounds(533, 8, 117, 20);
			this.cpoMotoristaVeiculo.TabIndex = 6;
			this.btnMotoristaVeiculo.ImageList = this.Thread.Presentation.ImageList;
			this.btnMotoristaVeiculo.ImageIndex = 12;
			this.btnMotoristaVeiculo.TabStop = false;
			this.btnMotoristaVeiculo.SetBounds(650, 8, 21, 20);
			this.lblMotoristaVeiculoPF.SetBounds(673, 11, 119, 18);
			this.lblFornecedorCarvao.Text = "Fornecedor Carvao";
			this.lblFornecedorCarvao.SetBounds(404, 35, 129, 18);
			this.cpoFornecedorCarvao.SetBounds(533, 32, 117, 20);
			this.cpoFornecedorCarvao.TabIndex = 7;
			this.btnFornecedorCarvao.ImageList = this.Thread.Presentation.ImageList;
			this.btnFornecedorCarvao.ImageIndex = 12;
			this.btnFornecedorCarvao.TabStop = false;
			this.btnFornecedorCarvao.SetBounds(650, 32, 21, 20);
			this.lblFornecedorCarvaoPF.SetBounds(673, 35, 119, 18);
			this.lblTransportadorCarvao.Text = "Transportador Carvao";
			this.lblTransportadorCarvao.SetBounds(404, 59, 129, 18);
			this.cpoTransportadorCarvao.SetBounds(533, 56, 117, 20);
			this.cpoTransportadorCarvao.TabIndex = 8;
			this.btnTransportadorCarvao.ImageList = this.Thread.Presentation.ImageList;
			this.btnTransportadorCarvao.ImageIndex = 12;
			this.btnTransportadorCarvao.TabStop = false;
			this.btnTransportadorCarvao.SetBounds(650, 56, 21, 20);
			this.lblTransportadorCarvaoPF.SetBounds(673, 59, 119, 18);
			this.cpoTabBalancaEntrada.Text = "Balança Entrada";
			this.cpoTabBalancaEntrada.AutoScroll = true;
			this.lblDataEntrada.Text = "Data Entrada";
			this.lblDataEntrada.SetBounds(8, 11, 124, 18);
			this.cpoDataEntrada.SetBounds(132, 8, 100, 20);
			this.cpoDataEntrada.TabIndex = 9;
			this.lblHoraEntrada.Text = "Hora Entrada";
			this.lblHoraEntrada.SetBounds(8, 35, 124, 18);
			this.cpoHoraEntrada.SetBounds(132, 32, 100, 20);
			this.cpoHoraEntrada.TabIndex = 10;
			this.lblPesoBruto1.Text = "Peso Bruto 1";
			this.lblPesoBruto1.SetBounds(8, 59, 124, 18);
			this.cpoPesoBruto1.SetBounds(132, 56, 248, 20);
			this.cpoPesoBruto1.TabIndex = 11;
			this.lblPesoBruto2.Text = "Peso Bruto 2";
			this.lblPesoBruto2.SetBounds(8, 83, 124, 18);
			this.cpoPesoBruto2.SetBounds(132, 80, 248, 20);
			this.cpoPesoBruto2.TabIndex = 12;
			this.lblPesoBruto.Text = "Peso Bruto";
			this.lblPesoBruto.SetBounds(388, 11, 124, 18);
			this.cpoPesoBruto.SetBounds(512, 8, 248, 20);
			this.cpoPesoBruto.TabIndex = 13;
			this.lblBalanceiroEntrada.Text = "Balanceiro Entrada";
			this.lblBalanceiroEntrada.SetBounds(388, 35, 124, 18);
			this.cpoBalanceiroEntrada.SetBounds(512, 32, 112, 20);
			this.cpoBalanceiroEntrada.TabIndex = 14;
			this.btnBalanceiroEntrada.ImageList = this.Thread.Presentation.ImageList;
			this.btnBalanceiroEntrada.ImageIndex = 12;
			this.btnBalanceiroEntrada.TabStop = false;
			this.btnBalanceiroEntrada.SetBounds(624, 32, 21, 20);
			this.lblBalanceiroEntradaPF.SetBounds(647, 35, 113, 18);
			this.lblObservacaoEntrada.Text = "Observacao Entrada";
			this.lblObservacaoEntrada.SetBounds(388, 59, 124, 18);
			this.cpoObservacaoEntrada.SetBounds(512, 56, 248, 20);
			this.cpoObservacaoEntrada.TabIndex = 15;
			this.cpoPesoEntradaAutomatico.Text = "Peso Entrada Automatico";
			this.cpoPesoEntradaAutomatico.SetBounds(388, 80, 372, 20);
			this.cpoPesoEntradaAutomatico.TabIndex = 16;
			this.cpoTabBalancaEntrada.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataEntrada, this.cpoDataEntrada, this.lblHoraEntrada, this.cpoHoraEntrada, this.lblPesoBruto1, this.cpoPesoBruto1, this.lblPesoBruto2, this.cpoPesoBruto2, this.lblPesoBruto, this.cpoPesoBruto, this.lblBalanceiroEntrada, this.cpoBalanceiroEntrada, this.btnBalanceiroEntrada, this.lblBalanceiroEntradaPF, this.lblObservacaoEntrada, this.cpoObservacaoEntrada, this.cpoPesoEntradaAutomatico });
			this.cpoTabDescarga.Text = "Descarga";
			this.cpoTabDescarga.AutoScroll = true;
			this.cpoTabsDescarga.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoTabMetragem, this.cpoTabPesagem });
			this.cpoTabsDescarga.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cpoTabDescarga.Controls.Add(this.cpoTabsDescarga);
			this.cpoTabMetragem.Text = "Metragem";
			this.cpoTabMetragem.AutoScroll = true;
			this.cpoGrupo1.Text = "Grupo 1";
			this.lblDataEntradaDescarga.Text = "Data Entrada Descarga";
			this.lblDataEntradaDescarga.SetBounds(8, 23, 121, 18);
			this.cpoDataEntradaDescarga.SetBounds(129, 20, 100, 20);
			this.cpoDataEntradaDescarga.TabIndex = 17;
			this.lblHoraEntradaDescarga.Text = "Hora Entrada Descarga";
			this.lblHoraEntradaDescarga.SetBounds(8, 47, 121, 18);
			this.cpoHoraEntradaDescarga.SetBounds(129, 44, 100, 20);
			this.cpoHoraEntradaDescarga.TabIndex = 18;
			this.lblAlturaMedida.Text = "Altura Medida";
			this.lblAlturaMedida.SetBounds(8, 71, 121, 18);
			this.cpoAlturaMedida.SetBounds(129, 68, 243, 20);
			this.cpoAlturaMedida.TabIndex = 19;
			this.lblLarguraMedida.Text = "Largura Medida";
			this.lblLarguraMedida.SetBounds(8, 95, 121, 18);
			this.cpoLarguraMedida.SetBounds(129, 92, 243, 20);
			this.cpoLarguraMedida.TabIndex = 20;
			this.lblComprimentoMedido.Text = "Comprimento Medido";
			this.lblComprimentoMedido.SetBounds(8, 119, 121, 18);
			this.cpoComprimentoMedido.SetBounds(129, 116, 243, 20);
			this.cpoComprimentoMedido.TabIndex = 21;
			this.lblDiferencaAltura.Text = "Diferenca Altura";
			this.lblDiferencaAltura.SetBounds(8, 143, 121, 18);
			this.cpoDiferencaAltura.SetBounds(129, 140, 243, 20);
			this.cpoDiferencaAltura.TabIndex = 22;
			this.lblAlturaMaisMenos.Text = "Altura Mais Menos";
			this.lblAlturaMaisMenos.SetBounds(8, 167, 121, 18);
			this.cpoAlturaMaisMenos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoAlturaMaisMenos.SetBounds(129, 164, 243, 20);
			this.cpoAlturaMaisMenos.TabIndex = 23;
			this.lblDescontoTico.Text = "Desconto Tico";
			this.lblDescontoTico.SetBounds(8, 191, 121, 18);
			this.cpoDescontoTico.SetBounds(129, 188, 243, 20);
			this.cpoDescontoTico.TabIndex = 24;
			this.lblDescontoTicoPercentual.Text = "Desconto Tico Percentual";
			this.lblDescontoTicoPercentual.SetBounds(8, 215, 121, 18);
			this.cpoDescontoTicoPercentual.SetBounds(129, 212, 243, 20);
			this.cpoDescontoTicoPercentual.TabIndex = 25;
			this.lblDescontoTerra.Text = "Desconto Terra";
			this.lblDescontoTerra.SetBounds(380, 23, 121, 18);
			this.cpoDescontoTerra.SetBounds(501, 20, 243, 20);
			this.cpoDescontoTerra.TabIndex = 26;
			this.lblDescontoTerraPercentual.Text = "Desconto Terra Percentual";
			this.lblDescontoTerraPercentual.SetBounds(380, 47, 121, 18);
			this.cpoDescontoTerraPercentual.SetBounds(501, 44, 243, 20);
			this.cpoDescontoTerraPercentual.TabIndex = 27;
			this.lblDescontoTerraPeso.Text = "Desconto Terra Peso";
			this.lblDescontoTerraPeso.SetBounds(380, 71, 121, 18);
			this.cpoDescontoTerraPeso.SetBounds(501, 68, 243, 20);
			this.cpoDescontoTerraPeso.TabIndex = 28;
			this.lblMetragem.Text = "Metragem";
			this.lblMetragem.SetBounds(380, 95, 121, 18);
			this.cpoMetragem.SetBounds(501, 92, 243, 20);
			this.cpoMetragem.TabIndex = 29;
			this.lblUmidade.Text = "Umidade";
			this.lblUmidade.SetBounds(380, 119, 121, 18);
			this.cpoUmidade.SetBounds(501, 116, 243, 20);
			this.cpoUmidade.TabIndex = 30;
			this.lblCinza.Text = "Cinza";
			this.lblCinza.SetBounds(380, 143, 121, 18);
			this.cpoCinza.SetBounds(501, 140, 243, 20);
			this.cpoCinza.TabIndex = 31;
			this.lblVolateis.Text = "Volateis";
			this.lblVolateis.SetBounds(380, 167, 121, 18);
			this.cpoVolateis.SetBounds(501, 164, 243, 20);
			this.cpoVolateis.TabIndex = 32;
			this.lblCarbonoFixo.Text = "Carbono Fixo";
			this.lblCarbonoFixo.SetBounds(380, 191, 121, 18);
			this.cpoCarbonoFixo.SetBounds(501, 188, 243, 20);
			this.cpoCarbonoFixo.TabIndex = 33;
			this.cpoGrupo1.SetBounds(8, 8, 744, 248);
			this.cpoGrupo2.Text = "Grupo 2";
			this.lblDataSaidaDescarga.Text = "Data Saida Descarga";
			this.lblDataSaidaDescarga.SetBounds(8, 23, 121, 18);
			this.cpoDataSaidaDescarga.SetBounds(129, 20, 100, 20);
			this.cpoDataSaidaDescarga.TabIndex = 34;
			this.lblHoraSaidaDescarga.Text = "Hora Saida Descarga";
			this.lblHoraSaidaDescarga.SetBounds(8, 47, 121, 18);
			this.cpoHoraSaidaDescarga.SetBounds(129, 44, 100, 20);
			this.cpoHoraSaidaDescarga.TabIndex = 35;
			this.lblMetreiro.Text = "Metreiro";
			this.lblMetreiro.SetBounds(8, 71, 121, 18);
			this.cpoMetreiro.SetBounds(129, 68, 109, 20);
			this.cpoMetreiro.TabIndex = 36;
			this.btnMetreiro.ImageList = this.Thread.Presentation.ImageList;
			this.btnMetreiro.ImageIndex = 12;
			this.btnMetreiro.TabStop = false;
			this.btnMetreiro.SetBounds(238, 68, 21, 20);
			this.lblMetreiroPF.SetBounds(261, 71, 111, 18);
			this.lblCaixoteiro.Text = "Caixoteiro";
			this.lblCaixoteiro.SetBounds(8, 95, 121, 18);
			this.cpoCaixoteiro.SetBounds(129, 92, 109, 20);
			this.cpoCaixoteiro.TabIndex = 37;
			this.btnCaixoteiro.ImageList = this.Thread.Presentation.ImageList;
			this.btnCaixoteiro.ImageIndex = 12;
			this.btnCaixoteiro.TabStop = false;
			this.btnCaixoteiro.SetBounds(238, 92, 21, 20);
			this.lblCaixoteiroPF.SetBounds(261, 95, 111, 18);
			this.lblLoteOrigem.Text = "Lote Origem";
			this.lblLoteOrigem.SetBounds(380, 23, 121, 18);
			this.cpoLoteOrigem.SetBounds(501, 20, 109, 20);
			this.cpoLoteOrigem.TabIndex = 38;
			this.btnLoteOrigem.ImageList = this.Thread.Presentation.ImageList;
			this.btnLoteOrigem.ImageIndex = 12;
			this.btnLoteOrigem.TabStop = false;
			this.btnLoteOrigem.SetBounds(610, 20, 21, 20);
			this.lblLoteOrigemPF.SetBounds(633, 23, 111, 18);
			this.lblLoteDestino.Text = "Lote Destino";
			this.lblLoteDestino.SetBounds(380, 47, 121, 18);
			this.cpoLoteDestino.SetBounds(501, 44, 109, 20);
			this.cpoLoteDestino.TabIndex = 39;
			this.btnLoteDestino.ImageList = this.Thread.Presentation.ImageList;
			this.btnLoteDestino.ImageIndex = 12;
			this.btnLoteDestino.TabStop = false;
			this.btnLoteDestino.SetBounds(610, 44, 21, 20);
			this.lblLoteDestinoPF.SetBounds(633, 47, 111, 18);
			this.lblObervacaoDescarga.Text = "Obervacao Descarga";
			this.lblObervacaoDescarga.SetBounds(380, 71, 121, 18);
			this.cpoObervacaoDescarga.SetBounds(501, 68, 243, 20);
			this.cpoObervacaoDescarga.TabIndex = 40;
			this.cpoGrupo2.SetBounds(8, 262, 744, 128);
			this.cpoTabMetragem.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoGrupo1, this.cpoGrupo2 });
			this.cpoGrupo1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataEntradaDescarga, this.cpoDataEntradaDescarga, this.lblHoraEntradaDescarga, this.cpoHoraEntradaDescarga, this.lblAlturaMedida, this.cpoAlturaMedida, this.lblLarguraMedida, this.cpoLarguraMedida, this.lblComprimentoMedido, this.cpoComprimentoMedido, this.lblDiferencaAltura, this.cpoDiferencaAltura, this.lblAlturaMaisMenos, this.cpoAlturaMaisMenos, this.lblDescontoTico, this.cpoDescontoTico, this.lblDescontoTicoPercentual, this.cpoDescontoTicoPercentual, this.lblDescontoTerra, this.cpoDescontoTerra, this.lblDescontoTerraPercentual, this.cpoDescontoTerraPercentual, this.lblDescontoTerraPeso, this.cpoDescontoTerraPeso, this.lblMetragem, this.cpoMetragem, this.lblUmidade, this.cpoUmidade, this.lblCinza, this.cpoCinza, this.lblVolateis, this.cpoVolateis, this.lblCarbonoFixo, this.cpoCarbonoFixo });
			this.cpoGrupo2.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataSaidaDescarga, this.cpoDataSaidaDescarga, this.lblHoraSaidaDescarga, this.cpoHoraSaidaDescarga, this.lblMetreiro, this.cpoMetreiro, this.btnMetreiro, this.lblMetreiroPF, this.lblCaixoteiro, this.cpoCaixoteiro, this.btnCaixoteiro, this.lblCaixoteiroPF, this.lblLoteOrigem, this.cpoLoteOrigem, this.btnLoteOrigem, this.lblLoteOrigemPF, this.lblLoteDestino, this.cpoLoteDestino, this.btnLoteDestino, this.lblLoteDestinoPF, this.lblObervacaoDescarga, this.cpoObervacaoDescarga });
			this.cpoTabPesagem.Text = "Pesagem";
			this.cpoTabPesagem.AutoScroll = true;
			this.lblPesoInstantaneo.Text = "Peso Instantaneo";
			this.lblPesoInstantaneo.SetBounds(8, 11, 124, 18);
			this.cpoPesoInstantaneo.SetBounds(132, 8, 248, 20);
			this.cpoPesoInstantaneo.TabIndex = 41;
			this.lblPesagens.Text = "Pesagens";
			this.lblPesagens.SetBounds(8, 32, 372, 20);
			this.dgPesagens.View = System.Windows.Forms.View.Details;
			this.dgPesagens.FullRowSelect = true;
			this.dgPesagens.SetBounds(8, 56, 744, 150);
			this.lblTotalPesagem.Text = "Total Pesagem";
			this.lblTotalPesagem.SetBounds(8, 213, 124, 18);
			this.cpoTotalPesagem.SetBounds(132, 210, 248, 20);
			this.cpoTotalPesagem.TabIndex = 42;
			this.lblMediaPesagemDescarga.Text = "Media Pesagem Descarga";
			this.lblMediaPesagemDescarga.SetBounds(388, 11, 124, 18);
			this.cpoMediaPesagemDescarga.SetBounds(512, 8, 248, 20);
			this.cpoMediaPesagemDescarga.TabIndex = 43;
			this.lblNumeroPesagensDescarga.Text = "Numero Pesagens Descarga";
			this.lblNumeroPesagensDescarga.SetBounds(388, 35, 124, 18);
			this.cpoNumeroPesagensDescarga.SetBounds(512, 32, 248, 20);
			this.cpoNumeroPesagensDescarga.TabIndex = 44;
			this.cpoPesagemDescargaAutomatica.Text = "Pesagem Descarga Automatica";
			this.cpoPesagemDescargaAutomatica.SetBounds(388, 56, 372, 20);
			this.cpoPesagemDescargaAutomatica.TabIndex = 45;
			this.cpoTabPesagem.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPesoInstantaneo, this.cpoPesoInstantaneo, this.lblPesagens, this.dgPesagens, this.lblTotalPesagem, this.cpoTotalPesagem, this.lblMediaPesagemDescarga, this.cpoMediaPesagemDescarga, this.lblNumeroPesagensDescarga, this.cpoNumeroPesagensDescarga, this.cpoPesagemDescargaAutomatica });
			this.cpoTabBalancaSaida.Text = "Balança Saída";
			this.cpoTabBalancaSaida.AutoScroll = true;
			this.lblDataSaida.Text = "Data Saida";
			this.lblDataSaida.SetBounds(8, 11, 124, 18);
			this.cpoDataSaida.SetBounds(132, 8, 100, 20);
			this.cpoDataSaida.TabIndex = 46;
			this.lblHoraSaida.Text = "Hora Saida";
			this.lblHoraSaida.SetBounds(8, 35, 124, 18);
			this.cpoHoraSaida.SetBounds(132, 32, 100, 20);
			this.cpoHoraSaida.TabIndex = 47;
			this.lblTara1.Text = "Tara 1";
			this.lblTara1.SetBounds(8, 59, 124, 18);
			this.cpoTara1.SetBounds(132, 56, 248, 20);
			this.cpoTara1.TabIndex = 48;
			this.lblTara2.Text = "Tara 2";
			this.lblTara2.SetBounds(8, 83, 124, 18);
			this.cpoTara2.SetBounds(132, 80, 248, 20);
			this.cpoTara2.TabIndex = 49;
			this.lblTara.Text = "Tara";
			this.lblTara.SetBounds(8, 107, 124, 18);
			this.cpoTara.SetBounds(132, 104, 248, 20);
			this.cpoTara.TabIndex = 50;
			this.lblPesoLiquido.Text = "Peso Liquido";
			this.lblPesoLiquido.SetBounds(8, 131, 124, 18);
			this.cpoPesoLiquido.SetBounds(132, 128, 248, 20);
			this.cpoPesoLiquido.TabIndex = 51;
			this.lblDensidadeUmida.Text = "Densidade Umida";
			this.lblDensidadeUmida.SetBounds(8, 155, 124, 18);
			this.cpoDensidadeUmida.SetBounds(132, 152, 248, 20);
			this.cpoDensidadeUmida.TabIndex = 52;
			this.lblDensidadeSeca.Text = "Densidade Seca";
			this.lblDensidadeSeca.SetBounds(388, 11, 124, 18);
			this.cpoDensidadeSeca.SetBounds(512, 8, 248, 20);
			this.cpoDensidadeSeca.TabIndex = 53;
			this.lblDensidadeSemUmidade.Text = "Densidade Sem Umidade";
			this.lblDensidadeSemUmidade.SetBounds(388, 35, 124, 18);
			this.cpoDensidadeSemUmidade.SetBounds(512, 32, 248, 20);
			this.cpoDensidadeSemUmidade.TabIndex = 54;
			this.lblBalanceiroSaida.Text = "Balanceiro Saida";
			this.lblBalanceiroSaida.SetBounds(388, 59, 124, 18);
			this.cpoBalanceiroSaida.SetBounds(512, 56, 112, 20);
			this.cpoBalanceiroSaida.TabIndex = 55;
			this.btnBalanceiroSaida.ImageList = this.Thread.Presentation.ImageList;
			this.btnBalanceiroSaida.ImageIndex = 12;
			this.btnBalanceiroSaida.TabStop = false;
			this.btnBalanceiroSaida.SetBounds(624, 56, 21, 20);
			this.lblBalanceiroSaidaPF.SetBounds(647, 59, 113, 18);
			this.lblObservacaoSaida.Text = "Observacao Saida";
			this.lblObservacaoSaida.SetBounds(388, 83, 124, 18);
			this.cpoObservacaoSaida.SetBounds(512, 80, 248, 20);
			this.cpoObservacaoSaida.TabIndex = 56;
			this.cpoPesoSaidaAutomatico.Text = "Peso Saida Automatico";
			this.cpoPesoSaidaAutomatico.SetBounds(388, 104, 372, 20);
			this.cpoPesoSaidaAutomatico.TabIndex = 57;
			this.btnSobreDensidadeSemUmidade.Text = "Sobre Densidade Sem Umidade";
			this.btnSobreDensidadeSemUmidade.SetBounds(388, 128, 372, 20);
			this.cpoTabBalancaSaida.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataSaida, this.cpoDataSaida, this.lblHoraSaida, this.cpoHoraSaida, this.lblTara1, this.cpoTara1, this.lblTara2, this.cpoTara2, this.lblTara, this.cpoTara, this.lblPesoLiquido, this.cpoPesoLiquido, this.lblDensidadeUmida, this.cpoDensidadeUmida, this.lblDensidadeSeca, this.cpoDensidadeSeca, this.lblDensidadeSemUmidade, this.cpoDensidadeSemUmidade, this.lblBalanceiroSaida, this.cpoBalanceiroSaida, this.btnBalanceiroSaida, this.lblBalanceiroSaidaPF, this.lblObservacaoSaida, this.cpoObservacaoSaida, this.cpoPesoSaidaAutomatico, this.btnSobreDensidadeSemUmidade });
			this.cpoTabCarvao.Text = "Carvão";
			this.cpoTabCarvao.AutoScroll = true;
			this.lblDataFechamento.Text = "Data Fechamento";
			this.lblDataFechamento.SetBounds(8, 11, 124, 18);
			this.cpoDataFechamento.SetBounds(132, 8, 100, 20);
			this.cpoDataFechamento.TabIndex = 58;
			this.lblIndiceQualidade.Text = "Indice Qualidade";
			this.lblIndiceQualidade.SetBounds(8, 35, 124, 18);
			this.cpoIndiceQualidade.SetBounds(132, 32, 248, 20);
			this.cpoIndiceQualidade.TabIndex = 59;
			this.lblClasseCarvaoRecebido.Text = "Classe Carvao Recebido";
			this.lblClasseCarvaoRecebido.SetBounds(8, 59, 124, 18);
			this.cpoClasseCarvaoRecebido.SetBounds(132, 56, 112, 20);
			this.cpoClasseCarvaoRecebido.TabIndex = 60;
			this.btnClasseCarvaoRecebido.ImageList = this.Thread.Presentation.ImageList;
			this.btnClasseCarvaoRecebido.ImageIndex = 12;
			this.btnClasseCarvaoRecebido.TabStop = false;
			this.btnClasseCarvaoRecebido.SetBounds(244, 56, 21, 20);
			this.lblClasseCarvaoRecebidoPF.SetBounds(267, 59, 113, 18);
			this.lblProprioTerceiros.Text = "Proprio Terceiros";
			this.lblProprioTerceiros.SetBounds(8, 83, 124, 18);
			this.cpoProprioTerceiros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoProprioTerceiros.SetBounds(132, 80, 248, 20);
			this.cpoProprioTerceiros.TabIndex = 61;
			this.lblTipoPlantio.Text = "Tipo Plantio";
			this.lblTipoPlantio.SetBounds(8, 107, 124, 18);
			this.cpoTipoPlantio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoPlantio.SetBounds(132, 104, 248, 20);
			this.cpoTipoPlantio.TabIndex = 62;
			this.lblInscricoesProdutorRural.Text = "Inscricoes Produtor Rural";
			this.lblInscricoesProdutorRural.SetBounds(8, 131, 124, 18);
			this.cpoInscricoesProdutorRural.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoInscricoesProdutorRural.SetBounds(132, 128, 248, 20);
			this.cpoInscricoesProdutorRural.TabIndex = 63;
			this.lblInscricaoProdutorRural.Text = "Inscricao Produtor Rural";
			this.lblInscricaoProdutorRural.SetBounds(8, 155, 124, 18);
			this.cpoInscricaoProdutorRural.SetBounds(132, 152, 248, 20);
			this.cpoInscricaoProdutorRural.TabIndex = 64;
			this.lblEnderecoOrigem.Text = "Endereco Origem";
			this.lblEnderecoOrigem.SetBounds(8, 179, 124, 18);
			this.cpoEnderecoOrigem.SetBounds(132, 176, 112, 20);
			this.cpoEnderecoOrigem.TabIndex = 65;
			this.btnEnderecoOrigem.ImageList = this.Thread.Presentation.ImageList;
			this.btnEnderecoOrigem.ImageIndex = 12;
			this.btnEnderecoOrigem.TabStop = false;
			this.btnEnderecoOrigem.SetBounds(244, 176, 21, 20);
			this.lblEnderecoOrigemPF.SetBounds(267, 179, 113, 18);
			this.lblContrato.Text = "Contrato";
			this.lblContrato.SetBounds(8, 203, 124, 18);
			this.cpoContrato.SetBounds(132, 200, 112, 20);
			this.cpoContrato.TabIndex = 66;
			this.btnContrato.ImageList = this.Thread.Presentation.ImageList;
			this.btnContrato.ImageIndex = 12;
			this.btnContrato.TabStop = false;
			this.btnContrato.SetBounds(244, 200, 21, 20);
			this.lblContratoPF.SetBounds(267, 203, 113, 18);
			this.lblContrato2.Text = "Contrato 2";
			this.lblContrato2.SetBounds(8, 227, 124, 18);
			this.cpoContrato2.SetBounds(132, 224, 112, 20);
			this.cpoContrato2.TabIndex = 67;
			this.btnContrato2.ImageList = this.Thread.Presentation.ImageList;
			this.btnContrato2.ImageIndex = 12;
			this.btnContrato2.TabStop = false;
			this.btnContrato2.SetBounds(244, 224, 21, 20);
			this.lblContrato2PF.SetBounds(267, 227, 113, 18);
			this.lblGuia.Text = "Guia";
			this.lblGuia.SetBounds(8, 251, 124, 18);
			this.cpoGuia.SetBounds(132, 248, 112, 20);
			this.cpoGuia.TabIndex = 68;
			this.btnGuia.ImageList = this.Thread.Presentation.ImageList;
			this.btnGuia.ImageIndex = 12;
			this.btnGuia.TabStop = false;
			this.btnGuia.SetBounds(244, 248, 21, 20);
			this.lblGuiaPF.SetBounds(267, 251, 113, 18);
			this.lblSegundaGuia.Text = "Segunda Guia";
			this.lblSegundaGuia.SetBounds(388, 11, 124, 18);
			this.cpoSegundaGuia.SetBounds(512, 8, 112, 20);
			this.cpoSegundaGuia.TabIndex = 69;
			this.btnSegundaGuia.ImageList = this.Thread.Presentation.ImageList;
			this.btnSegundaGuia.ImageIndex = 12;
			this.btnSegundaGuia.TabStop = false;
			this.btnSegundaGuia.SetBounds(624, 8, 21, 20);
			this.lblSegundaGuiaPF.SetBounds(647, 11, 113, 18);
			this.lblSeloIEF.Text = "Selo IEF";
			this.lblSeloIEF.SetBounds(388, 35, 124, 18);
			this.cpoSeloIEF.SetBounds(512, 32, 248, 20);
			this.cpoSeloIEF.TabIndex = 70;
			this.lblProcessoDesmate.Text = "Processo Desmate";
			this.lblProcessoDesmate.SetBounds(388, 59, 124, 18);
			this.cpoProcessoDesmate.SetBounds(512, 56, 248, 20);
			this.cpoProcessoDesmate.TabIndex = 71;
			this.lblNumeroAPEF.Text = "Numero APEF";
			this.lblNumeroAPEF.SetBounds(388, 83, 124, 18);
			this.cpoNumeroAPEF.SetBounds(512, 80, 248, 20);
			this.cpoNumeroAPEF.TabIndex = 72;
			this.lblDataVencimentoAPEF.Text = "Data Vencimento APEF";
			this.lblDataVencimentoAPEF.SetBounds(388, 107, 124, 18);
			this.cpoDataVencimentoAPEF.SetBounds(512, 104, 100, 20);
			this.cpoDataVencimentoAPEF.TabIndex = 73;
			this.lblRomaneioFazenda.Text = "Romaneio Fazenda";
			this.lblRomaneioFazenda.SetBounds(388, 131, 124, 18);
			this.cpoRomaneioFazenda.SetBounds(512, 128, 112, 20);
			this.cpoRomaneioFazenda.TabIndex = 74;
			this.btnRomaneioFazenda.ImageList = this.Thread.Presentation.ImageList;
			this.btnRomaneioFazenda.ImageIndex = 12;
			this.btnRomaneioFazenda.TabStop = false;
			this.btnRomaneioFazenda.SetBounds(624, 128, 21, 20);
			this.lblRomaneioFazendaPF.SetBounds(647, 131, 113, 18);
			this.lblMunicipioDesmate.Text = "Municipio Desmate";
			this.lblMunicipioDesmate.SetBounds(388, 155, 124, 18);
			this.cpoMunicipioDesmate.SetBounds(512, 152, 112, 20);
			this.cpoMunicipioDesmate.TabIndex = 75;
			this.btnMunicipioDesmate.ImageList = this.Thread.Presentation.ImageList;
			this.btnMunicipioDesmate.ImageIndex = 12;
			this.btnMunicipioDesmate.TabStop = false;
			this.btnMunicipioDesmate.SetBounds(624, 152, 21, 20);
			this.lblMunicipioDesmatePF.SetBounds(647, 155, 113, 18);
			this.lblFazendaOrigem.Text = "Fazenda Origem";
			this.lblFazendaOrigem.SetBounds(388, 179, 124, 18);
			this.cpoFazendaOrigem.SetBounds(512, 176, 112, 20);
			this.cpoFazendaOrigem.TabIndex = 76;
			this.btnFazendaOrigem.ImageList = this.Thread.Presentation.ImageList;
			this.btnFazendaOrigem.ImageIndex = 12;
			this.btnFazendaOrigem.TabStop = false;
			this.btnFazendaOrigem.SetBounds(624, 176, 21, 20);
			this.lblFazendaOrigemPF.SetBounds(647, 179, 113, 18);
			this.cpoBaixaGranulometria.Text = "Baixa Granulometria";
			this.cpoBaixaGranulometria.SetBounds(388, 200, 372, 20);
			this.cpoBaixaGranulometria.TabIndex = 77;
			this.cpoCarvaoComprido.Text = "Carvao Comprido";
			this.cpoCarvaoComprido.SetBounds(388, 224, 372, 20);
			this.cpoCarvaoComprido.TabIndex = 78;
			this.cpoTabCarvao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataFechamento, this.cpoDataFechamento, this.lblIndiceQualidade, this.cpoIndiceQualidade, this.lblClasseCarvaoRecebido, this.cpoClasseCarvaoRecebido, this.btnClasseCarvaoRecebido, this.lblClasseCarvaoRecebidoPF, this.lblProprioTerceiros, this.cpoProprioTerceiros, this.lblTipoPlantio, this.cpoTipoPlantio, this.lblInscricoesProdutorRural, this.cpoInscricoesProdutorRural, this.lblInscricaoProdutorRural, this.cpoInscricaoProdutorRural, this.lblEnderecoOrigem, this.cpoEnderecoOrigem, this.btnEnderecoOrigem, this.lblEnderecoOrigemPF, this.lblContrato, this.cpoContrato, this.btnContrato, this.lblContratoPF, this.lblContrato2, this.cpoContrato2, this.btnContrato2, this.lblContrato2PF, this.lblGuia, this.cpoGuia, this.btnGuia, this.lblGuiaPF, this.lblSegundaGuia, this.cpoSegundaGuia, this.btnSegundaGuia, this.lblSegundaGuiaPF, this.lblSeloIEF, this.cpoSeloIEF, this.lblProcessoDesmate, this.cpoProcessoDesmate, this.lblNumeroAPEF, this.cpoNumeroAPEF, this.lblDataVencimentoAPEF, this.cpoDataVencimentoAPEF, this.lblRomaneioFazenda, this.cpoRomaneioFazenda, this.btnRomaneioFazenda, this.lblRomaneioFazendaPF, this.lblMunicipioDesmate, this.cpoMunicipioDesmate, this.btnMunicipioDesmate, this.lblMunicipioDesmatePF, this.lblFazendaOrigem, this.cpoFazendaOrigem, this.btnFazendaOrigem, this.lblFazendaOrigemPF, this.cpoBaixaGranulometria, this.cpoCarvaoComprido });
			this.cpoTabNotasFiscais.Text = "Notas Fiscais Fornecedor";
			this.cpoTabNotasFiscais.AutoScroll = true;
			this.cpoGrupoNotaFiscalFornecedor.Text = "Grupo Nota Fiscal Fornecedor";
			this.btnImportarNFe.Text = "Importar NFe";
			this.btnImportarNFe.SetBounds(8, 20, 150, 24);
			this.btnImportarNFe.Click += new System.EventHandler(this.btnImportarNFe_Click);
			this.lblNFFNumero.Text = "NFFNumero";
			this.lblNFFNumero.SetBounds(8, 47, 121, 18);
			this.cpoNFFNumero.SetBounds(129, 44, 243, 20);
			this.cpoNFFNumero.TabIndex = 79;
			this.lblNFFSerie.Text = "NFFSerie";
			this.lblNFFSerie.SetBounds(8, 71, 121, 18);
			this.cpoNFFSerie.SetBounds(129, 68, 243, 20);
			this.cpoNFFSerie.TabIndex = 80;
			this.lblNFFDataEmissao.Text = "NFFData Emissao";
			this.lblNFFDataEmissao.SetBounds(8, 95, 121, 18);
			this.cpoNFFDataEmissao.SetBounds(129, 92, 100, 20);
			this.cpoNFFDataEmissao.TabIndex = 81;
			this.lblNFFFornecedor.Text = "NFFFornecedor";
			this.lblNFFFornecedor.SetBounds(8, 119, 121, 18);
			this.cpoNFFFornecedor.SetBounds(129, 116, 109, 20);
			this.cpoNFFFornecedor.TabIndex = 82;
			this.btnNFFFornecedor.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFFFornecedor.ImageIndex = 12;
			this.btnNFFFornecedor.TabStop = false;
			this.btnNFFFornecedor.SetBounds(238, 116, 21, 20);
			this.lblNFFFornecedorPF.SetBounds(261, 119, 111, 18);
			this.lblNFFVolume.Text = "NFFVolume";
			this.lblNFFVolume.SetBounds(8, 143, 121, 18);
			this.cpoNFFVolume.SetBounds(129, 140, 243, 20);
			this.cpoNFFVolume.TabIndex = 83;
			this.lblNFFPrecoUnitario.Text = "NFFPreco Unitario";
			this.lblNFFPrecoUnitario.SetBounds(8, 167, 121, 18);
			this.cpoNFFPrecoUnitario.SetBounds(129, 164, 243, 20);
			this.cpoNFFPrecoUnitario.TabIndex = 84;
			this.lblNFFFrete.Text = "NFFFrete";
			this.lblNFFFrete.SetBounds(8, 191, 121, 18);
			this.cpoNFFFrete.SetBounds(129, 188, 243, 20);
			this.cpoNFFFrete.TabIndex = 85;
			this.lblNFFBaseCalculoICMS.Text = "NFFBase Calculo ICMS";
			this.lblNFFBaseCalculoICMS.SetBounds(380, 23, 121, 18);
			this.cpoNFFBaseCalculoICMS.SetBounds(501, 20, 243, 20);
			this.cpoNFFBaseCalculoICMS.TabIndex = 86;
			this.lblNFFAliquotaICMS.Text = "NFFAliquota ICMS";
			this.lblNFFAliquotaICMS.SetBounds(380, 47, 121, 18);
			this.cpoNFFAliquotaICMS.SetBounds(501, 44, 243, 20);
			this.cpoNFFAliquotaICMS.TabIndex = 87;
			this.lblNFFValorICMS.Text = "NFFValor ICMS";
			this.lblNFFValorICMS.SetBounds(380, 71, 121, 18);
			this.cpoNFFValorICMS.SetBounds(501, 68, 243, 20);
			this.cpoNFFValorICMS.TabIndex = 88;
			this.lblNFFValorTotal.Text = "NFFValor Total";
			this.lblNFFValorTotal.SetBounds(380, 95, 121, 18);
			this.cpoNFFValorTotal.SetBounds(501, 92, 243, 20);
			this.cpoNFFValorTotal.TabIndex = 89;
			this.lblNFFPesoBruto.Text = "NFFPeso Bruto";
			this.lblNFFPesoBruto.SetBounds(380, 119, 121, 18);
			this.cpoNFFPesoBruto.SetBounds(501, 116, 243, 20);
			this.cpoNFFPesoBruto.TabIndex = 90;
			this.lblNFFTara.Text = "NFFTara";
			this.lblNFFTara.SetBounds(380, 143, 121, 18);
			this.cpoNFFTara.SetBounds(501, 140, 243, 20);
			this.cpoNFFTara.TabIndex = 91;
			this.lblNFFPesoLiquido.Text = "NFFPeso Liquido";
			this.lblNFFPesoLiquido.SetBounds(380, 167, 121, 18);
			this.cpoNFFPesoLiquido.SetBounds(501, 164, 243, 20);
			this.cpoNFFPesoLiquido.TabIndex = 92;
			this.lblNFFChaveAcessoNFe.Text = "NFFChave Acesso NFe";
			this.lblNFFChaveAcessoNFe.SetBounds(380, 191, 121, 18);
			this.cpoNFFChaveAcessoNFe.SetBounds(501, 188, 243, 20);
			this.cpoNFFChaveAcessoNFe.TabIndex = 93;
			this.cpoGrupoNotaFiscalFornecedor.SetBounds(8, 8, 744, 224);
			this.cpoGrupoNotaFiscalFornecedor2.Text = "Grupo Nota Fiscal Fornecedor 2";
			this.btnImportarNFe2.Text = "Importar NFe 2";
			this.btnImportarNFe2.SetBounds(8, 20, 150, 24);
			this.btnImportarNFe2.Click += new System.EventHandler(this.btnImportarNFe2_Click);
			this.lblNFF2Numero.Text = "NFF2Numero";
			this.lblNFF2Numero.SetBounds(8, 47, 121, 18);
			this.cpoNFF2Numero.SetBounds(129, 44, 243, 20);
			this.cpoNFF2Numero.TabIndex = 94;
			this.lblNFF2Serie.Text = "NFF2Serie";
			this.lblNFF2Serie.SetBounds(8, 71, 121, 18);
			this.cpoNFF2Serie.SetBounds(129, 68, 243, 20);
			this.cpoNFF2Serie.TabIndex = 95;
			this.lblNFF2DataEmissao.Text = "NFF2Data Emissao";
			this.lblNFF2DataEmissao.SetBounds(8, 95, 121, 18);
			this.cpoNFF2DataEmissao.SetBounds(129, 92, 100, 20);
			this.cpoNFF2DataEmissao.TabIndex = 96;
			this.lblNFF2Fornecedor.Text = "NFF2Fornecedor";
			this.lblNFF2Fornecedor.SetBounds(8, 119, 121, 18);
			this.cpoNFF2Fornecedor.SetBounds(129, 116, 109, 20);
			this.cpoNFF2Fornecedor.TabIndex = 97;
			this.btnNFF2Fornecedor.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFF2Fornecedor.ImageIndex = 12;
			this.btnNFF2Fornecedor.TabStop = false;
			this.btnNFF2Fornecedor.SetBounds(238, 116, 21, 20);
			this.lblNFF2FornecedorPF.SetBounds(261, 119, 111, 18);
			this.lblNFF2Volume.Text = "NFF2Volume";
			this.lblNFF2Volume.SetBounds(8, 143, 121, 18);
			this.cpoNFF2Volume.SetBounds(129, 140, 243, 20);
			this.cpoNFF2Volume.TabIndex = 98;
			this.lblNFF2PrecoUnitario.Text = "NFF2Preco Unitario";
			this.lblNFF2PrecoUnitario.SetBounds(8, 167, 121, 18);
			this.cpoNFF2PrecoUnitario.SetBounds(129, 164, 243, 20);
			this.cpoNFF2PrecoUnitario.TabIndex = 99;
			this.lblNFF2Frete.Text = "NFF2Frete";
			this.lblNFF2Frete.SetBounds(8, 191, 121, 18);
			this.cpoNFF2Frete.SetBounds(129, 188, 243, 20);
			this.cpoNFF2Frete.TabIndex = 100;
			this.lblNFF2BaseCalculoICMS.Text = "NFF2Base Calculo ICMS";
			this.lblNFF2BaseCalculoICMS.SetBounds(380, 23, 121, 18);
			this.cpoNFF2BaseCalculoICMS.SetBounds(501, 20, 243, 20);
			this.cpoNFF2BaseCalculoICMS.TabIndex = 101;
			this.lblNFF2AliquotaICMS.Text = "NFF2Aliquota ICMS";
			this.lblNFF2AliquotaICMS.SetBounds(380, 47, 121, 18);
			this.cpoNFF2AliquotaICMS.SetBounds(501, 44, 243, 20);
			this.cpoNFF2AliquotaICMS.TabIndex = 102;
			this.lblNFF2ValorICMS.Text = "NFF2Valor ICMS";
			this.lblNFF2ValorICMS.SetBounds(380, 71, 121, 18);
			this.cpoNFF2ValorICMS.SetBounds(501, 68, 243, 20);
			this.cpoNFF2ValorICMS.TabIndex = 103;
			this.lblNFF2ValorTotal.Text = "NFF2Valor Total";
			this.lblNFF2ValorTotal.SetBounds(380, 95, 121, 18);
			this.cpoNFF2ValorTotal.SetBounds(501, 92, 243, 20);
			this.cpoNFF2ValorTotal.TabIndex = 104;
			this.lblNFF2PesoBruto.Text = "NFF2Peso Bruto";
			this.lblNFF2PesoBruto.SetBounds(380, 119, 121, 18);
			this.cpoNFF2PesoBruto.SetBounds(501, 116, 243, 20);
			this.cpoNFF2PesoBruto.TabIndex = 105;
			this.lblNFF2Tara.Text = "NFF2Tara";
			this.lblNFF2Tara.SetBounds(380, 143, 121, 18);
			this.cpoNFF2Tara.SetBounds(501, 140, 243, 20);
			this.cpoNFF2Tara.TabIndex = 106;
			this.lblNFF2PesoLiquido.Text = "NFF2Peso Liquido";
			this.lblNFF2PesoLiquido.SetBounds(380, 167, 121, 18);
			this.cpoNFF2PesoLiquido.SetBounds(501, 164, 243, 20);
			this.cpoNFF2PesoLiquido.TabIndex = 107;
			this.lblNFF2ChaveAcessoNFe.Text = "NFF2Chave Acesso NFe";
			this.lblNFF2ChaveAcessoNFe.SetBounds(380, 191, 121, 18);
			this.cpoNFF2ChaveAcessoNFe.SetBounds(501, 188, 243, 20);
			this.cpoNFF2ChaveAcessoNFe.TabIndex = 108;
			this.cpoGrupoNotaFiscalFornecedor2.SetBounds(8, 238, 744, 224);
			this.cpoTabNotasFiscais.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoGrupoNotaFiscalFornecedor, this.cpoGrupoNotaFiscalFornecedor2 });
			this.cpoGrupoNotaFiscalFornecedor.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnImportarNFe, this.lblNFFNumero, this.cpoNFFNumero, this.lblNFFSerie, this.cpoNFFSerie, this.lblNFFDataEmissao, this.cpoNFFDataEmissao, this.lblNFFFornecedor, this.cpoNFFFornecedor, this.btnNFFFornecedor, this.lblNFFFornecedorPF, this.lblNFFVolume, this.cpoNFFVolume, this.lblNFFPrecoUnitario, this.cpoNFFPrecoUnitario, this.lblNFFFrete, this.cpoNFFFrete, this.lblNFFBaseCalculoICMS, this.cpoNFFBaseCalculoICMS, this.lblNFFAliquotaICMS, this.cpoNFFAliquotaICMS, this.lblNFFValorICMS, this.cpoNFFValorICMS, this.lblNFFValorTotal, this.cpoNFFValorTotal, this.lblNFFPesoBruto, this.cpoNFFPesoBruto, this.lblNFFTara, this.cpoNFFTara, this.lblNFFPesoLiquido, this.cpoNFFPesoLiquido, this.lblNFFChaveAcessoNFe, this.cpoNFFChaveAcessoNFe });
			this.cpoGrupoNotaFiscalFornecedor2.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnImportarNFe2, this.lblNFF2Numero, this.cpoNFF2Numero, this.lblNFF2Serie, this.cpoNFF2Serie, this.lblNFF2DataEmissao, this.cpoNFF2DataEmissao, this.lblNFF2Fornecedor, this.cpoNFF2Fornecedor, this.btnNFF2Fornecedor, this.lblNFF2FornecedorPF, this.lblNFF2Volume, this.cpoNFF2Volume, this.lblNFF2PrecoUnitario, this.cpoNFF2PrecoUnitario, this.lblNFF2Frete, this.cpoNFF2Frete, this.lblNFF2BaseCalculoICMS, this.cpoNFF2BaseCalculoICMS, this.lblNFF2AliquotaICMS, this.cpoNFF2AliquotaICMS, this.lblNFF2ValorICMS, this.cpoNFF2ValorICMS, this.lblNFF2ValorTotal, this.cpoNFF2ValorTotal, this.lblNFF2PesoBruto, this.cpoNFF2PesoBruto, this.lblNFF2Tara, this.cpoNFF2Tara, this.lblNFF2PesoLiquido, this.cpoNFF2PesoLiquido, this.lblNFF2ChaveAcessoNFe, this.cpoNFF2ChaveAcessoNFe });
			this.cpoTabNotasFiscais2.Text = "Notas Fiscais Emitidas";
			this.cpoTabNotasFiscais2.AutoScroll = true;
			this.cpoGrupoNotasFiscaisEmitidas.Text = "Grupo Notas Fiscais Emitidas";
			this.lblNFEGerada.Text = "NFEGerada";
			this.lblNFEGerada.SetBounds(8, 23, 121, 18);
			this.cpoNFEGerada.SetBounds(129, 20, 109, 20);
			this.cpoNFEGerada.TabIndex = 109;
			this.btnNFEGerada.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFEGerada.ImageIndex = 12;
			this.btnNFEGerada.TabStop = false;
			this.btnNFEGerada.SetBounds(238, 20, 21, 20);
			this.lblNFEGeradaPF.SetBounds(261, 23, 111, 18);
			this.lblNFEGerada2.Text = "NFEGerada 2";
			this.lblNFEGerada2.SetBounds(8, 47, 121, 18);
			this.cpoNFEGerada2.SetBounds(129, 44, 109, 20);
			this.cpoNFEGerada2.TabIndex = 110;
			this.btnNFEGerada2.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFEGerada2.ImageIndex = 12;
			this.btnNFEGerada2.TabStop = false;
			this.btnNFEGerada2.SetBounds(238, 44, 21, 20);
			this.lblNFEGerada2PF.SetBounds(261, 47, 111, 18);
			this.lblNFEComplementarPreco.Text = "NFEComplementar Preco";
			this.lblNFEComplementarPreco.SetBounds(8, 71, 121, 18);
			this.cpoNFEComplementarPreco.SetBounds(129, 68, 109, 20);
			this.cpoNFEComplementarPreco.TabIndex = 111;
			this.btnNFEComplementarPreco.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFEComplementarPreco.ImageIndex = 12;
			this.btnNFEComplementarPreco.TabStop = false;
			this.btnNFEComplementarPreco.SetBounds(238, 68, 21, 20);
			this.lblNFEComplementarPrecoPF.SetBounds(261, 71, 111, 18);
			this.lblNFEComplementarVolume.Text = "NFEComplementar Volume";
			this.lblNFEComplementarVolume.SetBounds(8, 95, 121, 18);
			this.cpoNFEComplementarVolume.SetBounds(129, 92, 109, 20);
			this.cpoNFEComplementarVolume.TabIndex = 112;
			this.btnNFEComplementarVolume.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFEComplementarVolume.ImageIndex = 12;
			this.btnNFEComplementarVolume.TabStop = false;
			this.btnNFEComplementarVolume.SetBounds(238, 92, 21, 20);
			this.lblNFEComplementarVolumePF.SetBounds(261, 95, 111, 18);
			this.lblNFSDevolucaoPreco.Text = "NFSDevolucao Preco";
			this.lblNFSDevolucaoPreco.SetBounds(380, 23, 121, 18);
			this.cpoNFSDevolucaoPreco.SetBounds(501, 20, 109, 20);
			this.cpoNFSDevolucaoPreco.TabIndex = 113;
			this.btnNFSDevolucaoPreco.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFSDevolucaoPreco.ImageIndex = 12;
			this.btnNFSDevolucaoPreco.TabStop = false;
			this.btnNFSDevolucaoPreco.SetBounds(610, 20, 21, 20);
			this.lblNFSDevolucaoPrecoPF.SetBounds(633, 23, 111, 18);
			this.lblNFSDevolucaoVolume.Text = "NFSDevolucao Volume";
			this.lblNFSDevolucaoVolume.SetBounds(380, 47, 121, 18);
			this.cpoNFSDevolucaoVolume.SetBounds(501, 44, 109, 20);
			this.cpoNFSDevolucaoVolume.TabIndex = 114;
			this.btnNFSDevolucaoVolume.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFSDevolucaoVolume.ImageIndex = 12;
			this.btnNFSDevolucaoVolume.TabStop = false;
			this.btnNFSDevolucaoVolume.SetBounds(610, 44, 21, 20);
			this.lblNFSDevolucaoVolumePF.SetBounds(633, 47, 111, 18);
			this.lblNFEComplementarAvulsa.Text = "NFEComplementar Avulsa";
			this.lblNFEComplementarAvulsa.SetBounds(380, 71, 121, 18);
			this.cpoNFEComplementarAvulsa.SetBounds(501, 68, 109, 20);
			this.cpoNFEComplementarAvulsa.TabIndex = 115;
			this.btnNFEComplementarAvulsa.ImageList = this.Thread.Presentation.ImageList;
			this.btnNFEComplementarAvulsa.ImageIndex = 12;
			this.btnNFEComplementarAvulsa.TabStop = false;
			this.btnNFEComplementarAvulsa.SetBounds(610, 68, 21, 20);
			this.lblNFEComplementarAvulsaPF.SetBounds(633, 71, 111, 18);
			this.cpoGrupoNotasFiscaisEmitidas.SetBounds(8, 8, 744, 128);
			this.cpoTabNotasFiscais2.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoGrupoNotasFiscaisEmitidas });
			this.cpoGrupoNotasFiscaisEmitidas.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNFEGerada, this.cpoNFEGerada, this.btnNFEGerada, this.lblNFEGeradaPF, this.lblNFEGerada2, this.cpoNFEGerada2, this.btnNFEGerada2, this.lblNFEGerada2PF, this.lblNFEComplementarPreco, this.cpoNFEComplementarPreco, this.btnNFEComplementarPreco, this.lblNFEComplementarPrecoPF, this.lblNFEComplementarVolume, this.cpoNFEComplementarVolume, this.btnNFEComplementarVolume, this.lblNFEComplementarVolumePF, this.lblNFSDevolucaoPreco, this.cpoNFSDevolucaoPreco, this.btnNFSDevolucaoPreco, this.lblNFSDevolucaoPrecoPF, this.lblNFSDevolucaoVolume, this.cpoNFSDevolucaoVolume, this.btnNFSDevolucaoVolume, this.lblNFSDevolucaoVolumePF, this.lblNFEComplementarAvulsa, this.cpoNFEComplementarAvulsa, this.btnNFEComplementarAvulsa, this.lblNFEComplementarAvulsaPF });
			this.cpoTabPagamento.Text = "Pagamento";
			this.cpoTabPagamento.AutoScroll = true;
			this.lblReferenciaPreco.Text = "Referencia Preco";
			this.lblReferenciaPreco.SetBounds(8, 11, 124, 18);
			this.cpoReferenciaPreco.SetBounds(132, 8, 112, 20);
			this.cpoReferenciaPreco.TabIndex = 116;
			this.btnReferenciaPreco.ImageList = this.Thread.Presentation.ImageList;
			this.btnReferenciaPreco.ImageIndex = 12;
			this.btnReferenciaPreco.TabStop = false;
			this.btnReferenciaPreco.SetBounds(244, 8, 21, 20);
			this.lblReferenciaPrecoPF.SetBounds(267, 11, 113, 18);
			this.lblVolumeNota.Text = "Volume Nota";
			this.lblVolumeNota.SetBounds(8, 35, 124, 18);
			this.cpoVolumeNota.SetBounds(132, 32, 248, 20);
			this.cpoVolumeNota.TabIndex = 117;
			this.lblPrecoUnitarioNota.Text = "Preco Unitario Nota";
			this.lblPrecoUnitarioNota.SetBounds(8, 59, 124, 18);
			this.cpoPrecoUnitarioNota.SetBounds(132, 56, 248, 20);
			this.cpoPrecoUnitarioNota.TabIndex = 118;
			this.lblValorTotalNota.Text = "Valor Total Nota";
			this.lblValorTotalNota.SetBounds(8, 83, 124, 18);
			this.cpoValorTotalNota.SetBounds(132, 80, 248, 20);
			this.cpoValorTotalNota.TabIndex = 119;
			this.lblToleranciaUmidadePgto.Text = "Tolerancia Umidade Pgto";
			this.lblToleranciaUmidadePgto.SetBounds(8, 107, 124, 18);
			this.cpoToleranciaUmidadePgto.SetBounds(132, 104, 248, 20);
			this.cpoToleranciaUmidadePgto.TabIndex = 120;
			this.lblFaturista.Text = "Faturista";
			this.lblFaturista.SetBounds(8, 131, 124, 18);
			this.cpoFaturista.SetBounds(132, 128, 112, 20);
			this.cpoFaturista.TabIndex = 121;
			this.btnFaturista.ImageList = this.Thread.Presentation.ImageList;
			this.btnFaturista.ImageIndex = 12;
			this.btnFaturista.TabStop = false;
			this.btnFaturista.SetBounds(244, 128, 21, 20);
			this.lblFaturistaPF.SetBounds(267, 131, 113, 18);
			this.lblPesoPagamento.Text = "Peso Pagamento";
			this.lblPesoPagamento.SetBounds(8, 155, 124, 18);
			this.cpoPesoPagamento.SetBounds(132, 152, 248, 20);
			this.cpoPesoPagamento.TabIndex = 122;
			this.lblPrecoUnitarioPeso.Text = "Preco Unitario Peso";
			this.lblPrecoUnitarioPeso.SetBounds(8, 179, 124, 18);
			this.cpoPrecoUnitarioPeso.SetBounds(132, 176, 248, 20);
			this.cpoPrecoUnitarioPeso.TabIndex = 123;
			this.btnPrecoPorPeso.Text = "Preco Por Peso";
			this.btnPrecoPorPeso.SetBounds(8, 200, 150, 24);
			this.lblModoFaturamento.Text = "Modo Faturamento";
			this.lblModoFaturamento.SetBounds(388, 11, 124, 18);
			this.cpoModoFaturamento.SetBounds(512, 8, 248, 20);
			this.cpoModoFaturamento.TabIndex = 124;
			this.lblCustosAdicionais.Text = "Custos Adicionais";
			this.lblCustosAdicionais.SetBounds(388, 32, 372, 20);
			this.dgCustosAdicionais.View = System.Windows.Forms.View.Details;
			this.dgCustosAdicionais.FullRowSelect = true;
			this.dgCustosAdicionais.SetBounds(8, 224, 744, 150);
			this.lblObservacaoFaturamento.Text = "Observacao Faturamento";
			this.lblObservacaoFaturamento.SetBounds(8, 381, 124, 18);
			this.cpoObservacaoFaturamento.SetBounds(132, 378, 248, 20);
			this.cpoObservacaoFaturamento.TabIndex = 125;
			this.lblTotalTransportador.Text = "Total Transportador";
			this.lblTotalTransportador.SetBounds(8, 405, 124, 18);
			this.cpoTotalTransportador.SetBounds(132, 402, 248, 20);
			this.cpoTotalTransportador.TabIndex = 126;
			this.lblTotalFornecedor.Text = "Total Fornecedor";
			this.lblTotalFornecedor.SetBounds(8, 429, 124, 18);
			this.cpoTotalFornecedor.SetBounds(132, 426, 248, 20);
			this.cpoTotalFornecedor.TabIndex = 127;
			this.lblTotalLiquidoNF.Text = "Total Liquido NF";
			this.lblTotalLiquidoNF.SetBounds(8, 453, 124, 18);
			this.cpoTotalLiquidoNF.SetBounds(132, 450, 248, 20);
			this.cpoTotalLiquidoNF.TabIndex = 128;
			this.btnFecharComNotaFornecedor.Text = "Fechar Com Nota Fornecedor";
			this.btnFecharComNotaFornecedor.SetBounds(8, 474, 150, 24);
			this.btnFecharComNotaFornecedor.Click += new System.EventHandler(this.btnFecharComNotaFornecedor_Click);
			this.cpoTabPagamento.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblReferenciaPreco, this.cpoReferenciaPreco, this.btnReferenciaPreco, this.lblReferenciaPrecoPF, this.lblVolumeNota, this.cpoVolumeNota, this.lblPrecoUnitarioNota, this.cpoPrecoUnitarioNota, this.lblValorTotalNota, this.cpoValorTotalNota, this.lblToleranciaUmidadePgto, this.cpoToleranciaUmidadePgto, this.lblFaturista, this.cpoFaturista, this.btnFaturista, this.lblFaturistaPF, this.lblPesoPagamento, this.cpoPesoPagamento, this.lblPrecoUnitarioPeso, this.cpoPrecoUnitarioPeso, this.btnPrecoPorPeso, this.lblModoFaturamento, this.cpoModoFaturamento, this.lblCustosAdicionais, this.dgCustosAdicionais, this.lblObservacaoFaturamento, this.cpoObservacaoFaturamento, this.lblTotalTransportador, this.cpoTotalTransportador, this.lblTotalFornecedor, this.cpoTotalFornecedor, this.lblTotalLiquidoNF, this.cpoTotalLiquidoNF, this.btnFecharComNotaFornecedor });
			this.cpoTabCredores.Text = "Credores";
			this.cpoTabCredores.AutoScroll = true;
			this.lblComissaoMotorista.Text = "Comissao Motorista";
			this.lblComissaoMotorista.SetBounds(8, 11, 124, 18);
			this.cpoComissaoMotorista.SetBounds(132, 8, 248, 20);
			this.cpoComissaoMotorista.TabIndex = 129;
			this.lblCotista.Text = "Cotista";
			this.lblCotista.SetBounds(8, 35, 124, 18);
			this.cpoCotista.SetBounds(132, 32, 112, 20);
			this.cpoCotista.TabIndex = 130;
			this.btnCotista.ImageList = this.Thread.Presentation.ImageList;
			this.btnCotista.ImageIndex = 12;
			this.btnCotista.TabStop = false;
			this.btnCotista.SetBounds(244, 32, 21, 20);
			this.lblCotistaPF.SetBounds(267, 35, 113, 18);
			this.lblDocumentoReembolsoICMS.Text = "Documento Reembolso ICMS";
			this.lblDocumentoReembolsoICMS.SetBounds(388, 11, 124, 18);
			this.cpoDocumentoReembolsoICMS.SetBounds(512, 8, 112, 20);
			this.cpoDocumentoReembolsoICMS.TabIndex = 131;
			this.btnDocumentoReembolsoICMS.ImageList = this.Thread.Presentation.ImageList;
			this.btnDocumentoReembolsoICMS.ImageIndex = 12;
			this.btnDocumentoReembolsoICMS.TabStop = false;
			this.btnDocumentoReembolsoICMS.SetBounds(624, 8, 21, 20);
			this.lblDocumentoReembolsoICMSPF.SetBounds(647, 11, 113, 18);
			this.lblDocumentoOutrosReembolsos.Text = "Documento Outros Reembolsos";
			this.lblDocumentoOutrosReembolsos.SetBounds(388, 35, 124, 18);
			this.cpoDocumentoOutrosReembolsos.SetBounds(512, 32, 112, 20);
			this.cpoDocumentoOutrosReembolsos.TabIndex = 132;
			this.btnDocumentoOutrosReembolsos.ImageList = this.Thread.Presentation.ImageList;
			this.btnDocumentoOutrosReembolsos.ImageIndex = 12;
			this.btnDocumentoOutrosReembolsos.TabStop = false;
			this.btnDocumentoOutrosReembolsos.SetBounds(624, 32, 21, 20);
			this.lblDocumentoOutrosReembolsosPF.SetBounds(647, 35, 113, 18);
			this.cpoTabCredores.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblComissaoMotorista, this.cpoComissaoMotorista, this.lblCotista, this.cpoCotista, this.btnCotista, this.lblCotistaPF, this.lblDocumentoReembolsoICMS, this.cpoDocumentoReembolsoICMS, this.btnDocumentoReembolsoICMS, this.lblDocumentoReembolsoICMSPF, this.lblDocumentoOutrosReembolsos, this.cpoDocumentoOutrosReembolsos, this.btnDocumentoOutrosReembolsos, this.lblDocumentoOutrosReembolsosPF });
			this.cpoTabAlarmes.Text = "Alarmes";
			this.cpoTabAlarmes.AutoScroll = true;
			this.cpoAlarmado.Text = "Alarmado";
			this.cpoAlarmado.SetBounds(8, 8, 372, 20);
			this.cpoAlarmado.TabIndex = 133;
			this.lblLiberadorAlarme.Text = "Liberador Alarme";
			this.lblLiberadorAlarme.SetBounds(8, 35, 124, 18);
			this.cpoLiberadorAlarme.SetBounds(132, 32, 112, 20);
			this.cpoLiberadorAlarme.TabIndex = 134;
			this.btnLiberadorAlarme.ImageList = this.Thread.Presentation.ImageList;
			this.btnLiberadorAlarme.ImageIndex = 12;
			this.btnLiberadorAlarme.TabStop = false;
			this.btnLiberadorAlarme.SetBounds(244, 32, 21, 20);
			this.lblLiberadorAlarmePF.SetBounds(267, 35, 113, 18);
			this.lblObservacaoAlarme.Text = "Observacao Alarme";
			this.lblObservacaoAlarme.SetBounds(8, 59, 124, 18);
			this.cpoObservacaoAlarme.SetBounds(132, 56, 248, 20);
			this.cpoObservacaoAlarme.TabIndex = 135;
			this.lblHistoricoTabDensidadeUmidade.Text = "Historico Tab Densidade Umidade";
			this.lblHistoricoTabDensidadeUmidade.SetBounds(388, 11, 124, 18);
			this.cpoHistoricoTabDensidadeUmidade.SetBounds(512, 8, 248, 20);
			this.cpoHistoricoTabDensidadeUmidade.TabIndex = 136;
			this.lblAlarmes.Text = "Alarmes";
			this.lblAlarmes.SetBounds(388, 32, 372, 20);
			this.dgAlarmes.View = System.Windows.Forms.View.Details;
			this.dgAlarmes.FullRowSelect = true;
			this.dgAlarmes.SetBounds(8, 80, 744, 150);
			this.cpoTabAlarmes.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoAlarmado, this.lblLiberadorAlarme, this.cpoLiberadorAlarme, this.btnLiberadorAlarme, this.lblLiberadorAlarmePF, this.lblObservacaoAlarme, this.cpoObservacaoAlarme, this.lblHistoricoTabDensidadeUmidade, this.cpoHistoricoTabDensidadeUmidade, this.lblAlarmes, this.dgAlarmes });
			this.cpoTabRota.Text = "Rota";
			this.cpoTabRota.AutoScroll = true;
			this.lblRoteiroTransporte.Text = "Roteiro Transporte";
			this.lblRoteiroTransporte.SetBounds(8, 11, 124, 18);
			this.cpoRoteiroTransporte.SetBounds(132, 8, 248, 20);
			this.cpoRoteiroTransporte.TabIndex = 137;
			this.lblDistanciaConsumidoraEstimada.Text = "Distancia Consumidora Estimada";
			this.lblDistanciaConsumidoraEstimada.SetBounds(8, 35, 124, 18);
			this.cpoDistanciaConsumidoraEstimada.SetBounds(132, 32, 248, 20);
			this.cpoDistanciaConsumidoraEstimada.TabIndex = 138;
			this.lblDistanciaConsumidoraAuferida.Text = "Distancia Consumidora Auferida";
			this.lblDistanciaConsumidoraAuferida.SetBounds(388, 11, 124, 18);
			this.cpoDistanciaConsumidoraAuferida.SetBounds(512, 8, 248, 20);
			this.cpoDistanciaConsumidoraAuferida.TabIndex = 139;
			this.lblObservacaoRota.Text = "Observacao Rota";
			this.lblObservacaoRota.SetBounds(388, 35, 124, 18);
			this.cpoObservacaoRota.SetBounds(512, 32, 248, 20);
			this.cpoObservacaoRota.TabIndex = 140;
			this.cpoTabRota.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblRoteiroTransporte, this.cpoRoteiroTransporte, this.lblDistanciaConsumidoraEstimada, this.cpoDistanciaConsumidoraEstimada, this.lblDistanciaConsumidoraAuferida, this.cpoDistanciaConsumidoraAuferida, this.lblObservacaoRota, this.cpoObservacaoRota });
			this.cpoTabCancelamento.Text = "Cancelamento";
			this.cpoTabCancelamento.AutoScroll = true;
			this.lblUsuarioCancelamento.Text = "Usuario Cancelamento";
			this.lblUsuarioCancelamento.SetBounds(8, 11, 124, 18);
			this.cpoUsuarioCancelamento.SetBounds(132, 8, 112, 20);
			this.cpoUsuarioCancelamento.TabIndex = 141;
			this.btnUsuarioCancelamento.ImageList = this.Thread.Presentation.ImageList;
			this.btnUsuarioCancelamento.ImageIndex = 12;
			this.btnUsuarioCancelamento.TabStop = false;
			this.btnUsuarioCancelamento.SetBounds(244, 8, 21, 20);
			this.lblUsuarioCancelamentoPF.SetBounds(267, 11, 113, 18);
			this.lblMotivoCancelamento.Text = "Motivo Cancelamento";
			this.lblMotivoCancelamento.SetBounds(8, 35, 124, 18);
			this.cpoMotivoCancelamento.SetBounds(132, 32, 248, 20);
			this.cpoMotivoCancelamento.TabIndex = 142;
			this.lblBoletimFornecedor.Text = "Boletim Fornecedor";
			this.lblBoletimFornecedor.SetBounds(388, 11, 124, 18);
			this.cpoBoletimFornecedor.SetBounds(512, 8, 112, 20);
			this.cpoBoletimFornecedor.TabIndex = 143;
			this.btnBoletimFornecedor.ImageList = this.Thread.Presentation.ImageList;
			this.btnBoletimFornecedor.ImageIndex = 12;
			this.btnBoletimFornecedor.TabStop = false;
			this.btnBoletimFornecedor.SetBounds(624, 8, 21, 20);
			this.lblBoletimFornecedorPF.SetBounds(647, 11, 113, 18);
			this.lblBoletimTransportador.Text = "Boletim Transportador";
			this.lblBoletimTransportador.SetBounds(388, 35, 124, 18);
			this.cpoBoletimTransportador.SetBounds(512, 32, 112, 20);
			this.cpoBoletimTransportador.TabIndex = 144;
			this.btnBoletimTransportador.ImageList = this.Thread.Presentation.ImageList;
			this.btnBoletimTransportador.ImageIndex = 12;
			this.btnBoletimTransportador.TabStop = false;
			this.btnBoletimTransportador.SetBounds(624, 32, 21, 20);
			this.lblBoletimTransportadorPF.SetBounds(647, 35, 113, 18);
			this.cpoTabCancelamento.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUsuarioCancelamento, this.cpoUsuarioCancelamento, this.btnUsuarioCancelamento, this.lblUsuarioCancelamentoPF, this.lblMotivoCancelamento, this.cpoMotivoCancelamento, this.lblBoletimFornecedor, this.cpoBoletimFornecedor, this.btnBoletimFornecedor, this.lblBoletimFornecedorPF, this.lblBoletimTransportador, this.cpoBoletimTransportador, this.btnBoletimTransportador, this.lblBoletimTransportadorPF });
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoTabBalancaEntrada, this.cpoTabDescarga, this.cpoTabBalancaSaida, this.cpoTabCarvao, this.cpoTabNotasFiscais, this.cpoTabNotasFiscais2, this.cpoTabPagamento, this.cpoTabCredores, this.cpoTabAlarmes, this.cpoTabRota, this.cpoTabCancelamento });
			this.cpoTabs.SetBounds(8, 84, 777, 416);
			this.cpoTabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cpoBrabevexRoot.Controls.Add(this.cpoTabs);
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumero, this.cpoNumero, this.lblSituacao, this.cpoSituacao, this.lblPlacaVeiculo, this.cpoPlacaVeiculo, this.btnPlacaVeiculo, this.lblPlacaVeiculoPF, this.lblMotoristaVeiculo, this.cpoMotoristaVeiculo, this.btnMotoristaVeiculo, this.lblMotoristaVeiculoPF, this.lblFornecedorCarvao, this.cpoFornecedorCarvao, this.btnFornecedorCarvao, this.lblFornecedorCarvaoPF, this.lblTransportadorCarvao, this.cpoTransportadorCarvao, this.btnTransportadorCarvao, this.lblTransportadorCarvaoPF });
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.SetBounds(10, 122, 793, 512);
			this.cpoBrabevexRoot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Controls.Add(this.cpoBrabevexRoot);
			this.components = new System.ComponentModel.Container();
			this.Name = "FrmTicket";
			this.Text = "Ticket";
			this.lblBrabevexFormLabel.Text = "Ticket";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
