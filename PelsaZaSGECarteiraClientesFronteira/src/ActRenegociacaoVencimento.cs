/*
 * Implements a Windows Forms screen that sets a new expected settlement date for one receivable
 * document and previews the interest, penalty and total for that date. When the document key is
 * validated, a server status string fills the amount and the current dates. Entering the new date
 * runs CalcularValores, which uses the rates and day thresholds that Prepare loads once. Two
 * checkboxes open an authentication dialog and zero the charges if a supervisor approves. The
 * finish handler may detach the document from its batch, runs the framework execution, reloads and
 * clears the screen, and can open a batch form that receives the document through the session.
 * Every server read goes through componBrabevexFrm.ProcessOperation, so the constructor must build
 * that form first, then the controls, then the component bindings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>
	/// Holds the WinForms controls and one framework component per field, and joins them through
	/// componBrabevexFrm. The calculation state lives in the five numeric fields that Prepare sets.
	/// </summary>
	public class ActRenegociacaoVencimento : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Container released by Dispose(bool) when disposing is true.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Panel that holds every input control. The two link buttons sit beside it on the form
		/// itself.
		/// </summary>
		private Panel cpoBrabevexRoot;

		private System.Windows.Forms.Label lblDocumento;

		/// <summary>
		/// Text box for the document key. componDocumento resolves it, and its PKValue is converted
		/// to int wherever the server needs the document id.
		/// </summary>
		private TextBox cpoDocumento;

		private Button btnDocumento;

		private System.Windows.Forms.Label lblDocumentoPF;

		private System.Windows.Forms.Label lblDataVencimento;

		private TextBox cpoDataVencimento;

		private System.Windows.Forms.Label lblDataPrevista;

		private TextBox cpoDataPrevista;

		private System.Windows.Forms.Label lblNovaPrevisao;

		private TextBox cpoNovaPrevisao;

		/// <summary>
		/// Group box for the two approval checkboxes and the four amount fields.
		/// </summary>
		private GroupBox cpoValores;

		/// <summary>
		/// Checkbox for the "do not generate" waiver. Checking it opens ChamarTelaAutenticacao.
		/// </summary>
		private CheckBox cpoNGerarMultaJuros;

		/// <summary>
		/// Checkbox for the "zero penalty and interest" waiver. Checking it opens
		/// ChamarTelaAutenticacaoZerarMulta.
		/// </summary>
		private CheckBox cpoParzerarmultajuro;

		private System.Windows.Forms.Label lblValoraReceber;

		private TextBox cpoValoraReceber;

		private System.Windows.Forms.Label lblJuros;

		private TextBox cpoJuros;

		private System.Windows.Forms.Label lblMulta;

		private TextBox cpoMulta;

		private System.Windows.Forms.Label lblTotal;

		private TextBox cpoTotal;

		/// <summary>
		/// Hidden key component with no label or edit control. It is registered with the form like
		/// the other fields.
		/// </summary>
		private BrabevexNum componBrabevexPKey;

		/// <summary>
		/// Resolves the four-part document key typed in cpoDocumento through its client, server and
		/// search providers.
		/// </summary>
		private BrabevexUserObject componDocumento;

		private BrabevexDate componDataVencimento;

		private BrabevexDate componDataPrevista;

		private BrabevexDate componNovaPrevisao;

		private BrabevexBoolean componNGerarMultaJuros;

		private BrabevexBoolean componParzerarmultajuro;

		private BrabevexNum componValoraReceber;

		private BrabevexNum componJuros;

		private BrabevexNum componMulta;

		private BrabevexNum componTotal;

		/// <summary>
		/// Created in the constructor and set to null in Dispose. Every server helper and every
		/// handler below goes through it, so none of them can run after Dispose.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;

		private LinkLabel btnBrabevexClearCtrls;

		private LinkLabel btnBrabevexFinish;

		/// <summary>
		/// Daily interest rate used as a fraction by CalcularValores. It stays zero until Prepare
		/// assigns it.
		/// </summary>
		private decimal percjuros;

		/// <summary>
		/// Penalty rate used as a fraction and applied once. It stays zero until Prepare assigns
		/// it.
		/// </summary>
		private decimal percmulta;

		/// <summary>
		/// Grace days. A day count at or below this value makes CalcularValores write zero charges.
		/// </summary>
		private short nrodiasr;

		/// <summary>
		/// Days late that must be exceeded before interest is charged.
		/// </summary>
		private short nrodiasj;

		/// <summary>
		/// Days late that must be exceeded before the penalty is charged.
		/// </summary>
		private short nrodiasm;

		/// <summary>
		/// Passed to SetComplInfo along with the form's type name.
		/// </summary>
		private string FORM_VERSION = "4e3b5a0e-c5a3-418f-b66a-47aea61c8015";

		/// <summary>
		/// Exposed through Resources. InitializeComponent builds its own local manager of the same
		/// type.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActRenegociacaoVencimento));

		/// <summary>
		/// Gives the auth methods and the finish handler access to the action form, its
		/// ActivationInfo and its fill and clear handlers.
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// Narrows the base thread context with as, so this is null when the base holds a different
		/// context type.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as BrabevexThreadContext;
			}
		}

		public System.Resources.ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}

		/// <summary>
		/// The order is fixed: the action form, then the controls, then sizing and skin, then the
		/// bindings. Prepare must still be called before the form is used.
		/// </summary>
		public ActRenegociacaoVencimento(BrabevexThreadContext thread)
			: base(thread)
		{
			// componBrabevexFrm must exist before InitializeComponent and ConfigureComponentHandler,
			// because both use it.
			this.componBrabevexFrm = new BrabevexActionForm(this.Thread);
			this.InitializeComponent();
			// Set after InitializeComponent so the presentation settings decide the final size.
			base.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// The component bindings are set up after the controls exist, since each binding holds
			// references to them.
			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Releases the action form component before the base disposal. It is set to null so a
		/// second call skips it.
		/// </summary>
		public override void Dispose()
		{
			// The null check makes a repeat call go straight to Dispose(true).
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			// Releases the designer container and then the base form.
			Dispose(true);
		}

		/// <summary>
		/// Wires each component to its controls and handlers, and then the action form to this
		/// form. It must run after InitializeComponent, because every LabelControl, EKControl and
		/// SearchControl assignment reads a control created there.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every component is created before any is configured, because the properties below
			// only reference existing objects.
			this.componBrabevexPKey = new BrabevexNum();
			this.componDocumento = new BrabevexUserObject();
			this.componDataVencimento = new BrabevexDate();
			this.componDataPrevista = new BrabevexDate();
			this.componNovaPrevisao = new BrabevexDate();
			this.componNGerarMultaJuros = new BrabevexBoolean();
			this.componParzerarmultajuro = new BrabevexBoolean();
			this.componValoraReceber = new BrabevexNum();
			this.componJuros = new BrabevexNum();
			this.componMulta = new BrabevexNum();
			this.componTotal = new BrabevexNum();
			// Name and SourceName are the same for every component here.
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			// The only field with a search button and a PF label. It is also required.
			this.componDocumento.Name = "Documento";
			this.componDocumento.SourceName = "Documento";
			this.componDocumento.Container = this.componBrabevexFrm;
			this.componDocumento.LabelControl = this.lblDocumento;
			this.componDocumento.EKControl = this.cpoDocumento;
			this.componDocumento.ValidatingHandler = this.cpoDocumento_Validating;
			this.componDocumento.GotFocusHandler = this.cpoDocumento_GotFocus;
			this.componDocumento.SearchControl = this.btnDocumento;
			this.componDocumento.PFControl = this.lblDocumentoPF;
			this.componDocumento.Required = true;
			// The document key is made of four parts of the given types and sizes. The search and
			// server providers resolve it to a DocumentosReceber entry.
			this.componDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			this.componDocumento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componDocumento.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componDocumento.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			// Server side, the key maps to the DocumentosReceber entity. Search goes through the
			// selection form named in SearchProvider.
			this.componDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentosReceber", "1", "");
			this.componDocumento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentosReceber", "", "frm:487", "Documento a Receber");
			this.componDataVencimento.Name = "DataVencimento";
			this.componDataVencimento.SourceName = "DataVencimento";
			this.componDataVencimento.Container = this.componBrabevexFrm;
			this.componDataVencimento.LabelControl = this.lblDataVencimento;
			this.componDataVencimento.EKControl = this.cpoDataVencimento;
			// Validating and GotFocus handlers are still wired for the disabled fields. The server
			// fill calls Validate on these components directly.
			this.componDataVencimento.ValidatingHandler = this.cpoDataVencimento_Validating;
			this.componDataVencimento.GotFocusHandler = this.cpoDataVencimento_GotFocus;
			this.componDataVencimento.Required = false;
			// The due date, previous expected date and all amounts are display-only. They are
			// filled from the server or by CalcularValores.
			this.componDataVencimento.Enabled = false;
			this.componDataVencimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataPrevista.Name = "DataPrevista";
			this.componDataPrevista.SourceName = "DataPrevista";
			this.componDataPrevista.Container = this.componBrabevexFrm;
			this.componDataPrevista.LabelControl = this.lblDataPrevista;
			this.componDataPrevista.EKControl = this.cpoDataPrevista;
			this.componDataPrevista.ValidatingHandler = this.cpoDataPrevista_Validating;
			this.componDataPrevista.GotFocusHandler = this.cpoDataPrevista_GotFocus;
			this.componDataPrevista.Required = false;
			this.componDataPrevista.Enabled = false;
			this.componDataPrevista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componNovaPrevisao.Name = "NovaPrevisao";
			this.componNovaPrevisao.SourceName = "NovaPrevisao";
			this.componNovaPrevisao.Container = this.componBrabevexFrm;
			this.componNovaPrevisao.LabelControl = this.lblNovaPrevisao;
			this.componNovaPrevisao.EKControl = this.cpoNovaPrevisao;
			this.componNovaPrevisao.ValidatingHandler = this.cpoNovaPrevisao_Validating;
			this.componNovaPrevisao.GotFocusHandler = this.cpoNovaPrevisao_GotFocus;
			// The new expected date is the only date the user enters. It is required before
			// processing.
			this.componNovaPrevisao.Required = true;
			this.componNovaPrevisao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Bound to a checkbox, so the Validating handler passes Checked rather than text.
			this.componNGerarMultaJuros.Name = "NGerarMultaJuros";
			this.componNGerarMultaJuros.SourceName = "NGerarMultaJuros";
			this.componNGerarMultaJuros.Container = this.componBrabevexFrm;
			this.componNGerarMultaJuros.EKControl = this.cpoNGerarMultaJuros;
			this.componNGerarMultaJuros.ValidatingHandler = this.cpoNGerarMultaJuros_Validating;
			this.componNGerarMultaJuros.GotFocusHandler = this.cpoNGerarMultaJuros_GotFocus;
			this.componNGerarMultaJuros.Required = true;
			// Supplies the default value through cpoNGerarMultaJuros_GetDValue.
			this.componNGerarMultaJuros.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoNGerarMultaJuros_GetDValue);
			// Unlike NGerarMultaJuros, this flag has no default value handler.
			this.componParzerarmultajuro.Name = "Parzerarmultajuro";
			this.componParzerarmultajuro.SourceName = "Parzerarmultajuro";
			this.componParzerarmultajuro.Container = this.componBrabevexFrm;
			this.componParzerarmultajuro.EKControl = this.cpoParzerarmultajuro;
			this.componParzerarmultajuro.ValidatingHandler = this.cpoParzerarmultajuro_Validating;
			this.componParzerarmultajuro.GotFocusHandler = this.cpoParzerarmultajuro_GotFocus;
			this.componParzerarmultajuro.Required = true;
			// Base amount for every interest, penalty and total figure computed on this form.
			this.componValoraReceber.Name = "ValoraReceber";
			this.componValoraReceber.SourceName = "ValoraReceber";
			this.componValoraReceber.Container = this.componBrabevexFrm;
			this.componValoraReceber.LabelControl = this.lblValoraReceber;
			this.componValoraReceber.EKControl = this.cpoValoraReceber;
			this.componValoraReceber.ValidatingHandler = this.cpoValoraReceber_Validating;
			this.componValoraReceber.GotFocusHandler = this.cpoValoraReceber_GotFocus;
			this.componValoraReceber.Required = false;
			this.componValoraReceber.Enabled = false;
			this.componValoraReceber.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componJuros.Name = "Juros";
			this.componJuros.SourceName = "Juros";
			this.componJuros.Container = this.componBrabevexFrm;
			this.componJuros.LabelControl = this.lblJuros;
			this.componJuros.EKControl = this.cpoJuros;
			this.componJuros.ValidatingHandler = this.cpoJuros_Validating;
			this.componJuros.GotFocusHandler = this.cpoJuros_GotFocus;
			this.componJuros.Required = false;
			this.componJuros.Enabled = false;
			this.componJuros.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componMulta.Name = "Multa";
			this.componMulta.SourceName = "Multa";
			this.componMulta.Container = this.componBrabevexFrm;
			this.componMulta.LabelControl = this.lblMulta;
			this.componMulta.EKControl = this.cpoMulta;
			this.componMulta.ValidatingHandler = this.cpoMulta_Validating;
			this.componMulta.GotFocusHandler = this.cpoMulta_GotFocus;
			this.componMulta.Required = false;
			this.componMulta.Enabled = false;
			this.componMulta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// Written by CalcularValores and by both approval methods, never typed by the user.
			this.componTotal.Name = "Total";
			this.componTotal.SourceName = "Total";
			this.componTotal.Container = this.componBrabevexFrm;
			this.componTotal.LabelControl = this.lblTotal;
			this.componTotal.EKControl = this.cpoTotal;
			this.componTotal.ValidatingHandler = this.cpoTotal_Validating;
			this.componTotal.GotFocusHandler = this.cpoTotal_GotFocus;
			this.componTotal.Required = false;
			this.componTotal.Enabled = false;
			this.componTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// Links the action form to this window and to its clear and finish links.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			this.componBrabevexFrm.SchType = 1;
			this.componBrabevexFrm.SetComplInfo("4554", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.CarteiraClientes.Fronteira.ActRenegociacaoVencimento", false);
			// Fill, close and finish all run through methods of this class, which wrap the
			// framework's staged calls.
			this.componBrabevexFrm.FillHandler = this.brabevexObject_Fill;
			this.componBrabevexFrm.CloseHandler = this.btnBrabevexClose_Click;
			this.componBrabevexFrm.FinishHandler = this.btnBrabevexFinish_LinkClicked;
		}

		/// <summary>
		/// Call it once per instance. Each call attaches the two CheckedChanged handlers again, so
		/// a second call would make every toggle run its handler twice.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Runs before the parameter reads below, which also go through componBrabevexFrm.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Grace-day thresholds, by parameter code: "R" = renegotiation grace, "J" = days
			// before interest, "M" = days before penalty. All of these and both rates are read
			// once, when the form is prepared. If the settings change, the form has to be prepared
			// again.
			this.nrodiasr = this.RecuperarNumeroDiasRenegociacao("R");
			this.nrodiasj = this.RecuperarNumeroDiasRenegociacao("J");
			this.nrodiasm = this.RecuperarNumeroDiasRenegociacao("M");
			// The five reads are five separate server round trips. A failure in any of them
			// propagates out of Prepare.
			this.percjuros = this.RecuperarPercJurosCarteira();
			this.percmulta = this.RecuperarPercMultaAtraso();
			// The CheckedChanged handlers are attached here, after Prepare, so they run only on a
			// prepared form.
			this.cpoNGerarMultaJuros.CheckedChanged += new EventHandler(this.cpoNGerarMultaJuros_CheckedChanged);
			this.cpoParzerarmultajuro.CheckedChanged += new EventHandler(this.cpoParzerarmultajuro_CheckedChanged);
		}

		/// <summary>
		/// Passes straight through to the action form.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}

		public void btnDocumento_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Runs the framework close in three stages: decide, close, then post-close.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult dialogResult;
				bool cancel;
				// ClosePre decides the dialog result and whether the close is cancelled, and Close
				// then acts on both.
				this.componBrabevexFrm.ClosePre(out dialogResult, out cancel);
				this.componBrabevexFrm.Close(dialogResult, cancel);
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception exception)
			{
				// An exception already raised in the thread context is kept as it is. Only an
				// unclassified one is wrapped with code 36.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Runs in both branches of the check above, so any close failure is shown to the
				// user instead of propagating to WinForms.
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Runs the batch question, the framework execution, the waiver reset, the reload, the
		/// optional re-attach and the clear, in that order. Any failure jumps to the catch and
		/// skips the remaining steps.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Declared outside the try so the finally block can dispose it.
			DataSet mountParametersSet = null;
			bool flag = true;
			try
			{
				// Stays None unless the batch question is asked. The re-attach check after the
				// reload then fails, and no new batch is created.
				System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.None;
				// The batch question is asked before the execution runs, so the detach happens
				// before the reschedule is saved.
				if (this.LigadoBordero(Convert.ToInt32(this.componDocumento.PKValue)))
				{
					// The user's answer is kept in dialogResult, because after the save it also
					// decides whether the document is re-attached to a new batch.
					dialogResult = System.Windows.Forms.MessageBox.Show(this, "Este documento está ligado a um bordero. Desja retirar o deste bordero?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
					if (dialogResult == System.Windows.Forms.DialogResult.Yes)
					{
						// This detach is saved before Execute runs. If the user answers No, the
						// document stays in its batch and the reschedule still runs.
						this.RemoveDocumentoBordero(Convert.ToInt32(this.componDocumento.PKValue));
					}
				}
				// The framework execution runs in three stages. The two flags from Execute are
				// handed to ShowExecutionResult together with the result set.
				this.componBrabevexFrm.ExecutePre();
				bool flag2;
				bool flag3;
				this.componBrabevexFrm.Execute(out flag2, out flag3, out mountParametersSet);
				if (flag)
				{
					this.componBrabevexFrm.ShowExecutionResult(flag2, flag3, mountParametersSet);
				}
				this.componBrabevexFrm.ExecutePos();
				// After execution, the "do not generate" flag and its checkbox are reset to false.
				// This keeps a supervisor's waiver from carrying over to the next document.
				this.componNGerarMultaJuros.Validate(false);
				// If the box was checked, this raises CheckedChanged. The handler's unchecked
				// branch then runs CalcularValores on the values still shown. A box that was
				// already clear raises nothing.
				this.cpoNGerarMultaJuros.Checked = false;
				// Reload the form so the saved dates and amount are shown before a new batch is
				// created.
				this.FormCompon.FillHandler(true);
				// Re-attach only when the user agreed to detach the document earlier in this same
				// click.
				if (dialogResult == System.Windows.Forms.DialogResult.Yes)
				{
					// Runs only after the reload, so the batch form opens with the saved state of
					// the document.
					this.CriarBorderoNovoComDocumento();
				}
				// Clear the fields last, because CriarBorderoNovoComDocumento still reads the
				// document key from componDocumento.
				this.FormCompon.ClearComponsHandler(sender, e);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// Disposed in finally so the result set is released whether Execute succeeded or
				// threw.
				if (mountParametersSet != null)
				{
					mountParametersSet.Dispose();
					mountParametersSet = null;
				}
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each GotFocus handler forwards the event to the matching component.
		/// </summary>
		public void cpoDataPrevista_GotFocus(object sender, EventArgs e)
		{
			this.componDataPrevista.GotFocus(sender, e);
		}

		/// <summary>
		/// Each Validating handler passes the control's value to its component. Any exception sets
		/// Cancel, and WinForms then keeps focus in the field.
		/// </summary>
		public void cpoDataPrevista_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componDataPrevista.Validate(this.cpoDataPrevista.Text);
			}
			catch
			{
				// The exception is discarded here. The cancel flag is the only trace of the
				// failure.
				e.Cancel = true;
			}
		}

		public void cpoDataVencimento_GotFocus(object sender, EventArgs e)
		{
			this.componDataVencimento.GotFocus(sender, e);
		}

		public void cpoDataVencimento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componDataVencimento.Validate(this.cpoDataVencimento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDocumento_GotFocus(object sender, EventArgs e)
		{
			this.componDocumento.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the key first, then loads the current state of the document from the server
		/// into the read-only fields.
		/// </summary>
		public void cpoDocumento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componDocumento.Validate(this.cpoDocumento.Text);
				// An empty document leaves the amount and dates unchanged.
				if (!this.cpoDocumento.Text.Equals(""))
				{
					BrabevexHashTable brabevexHashTable = new BrabevexHashTable();
					// The server returns a serialized key/value string. It must contain
					// VALORATUAL, DATAVENCIMENTO and DATAPREVISTA. These read-only fields are
					// filled from it, and CalcularValores needs them.
					brabevexHashTable.LoadString(this.ValidacaoStatusDocumento(Convert.ToInt32(this.componDocumento.PKValue)));
					// Each value goes through Validate on its component, the same path user input
					// takes.
					this.componValoraReceber.Validate(brabevexHashTable["VALORATUAL"]);
					this.componDataVencimento.Validate(brabevexHashTable["DATAVENCIMENTO"]);
					this.componDataPrevista.Validate(brabevexHashTable["DATAPREVISTA"]);
				}
			}
			catch
			{
				// A failure, whether in the key itself or in the server status call, keeps focus
				// in the document field.
				e.Cancel = true;
			}
		}

		public void cpoJuros_GotFocus(object sender, EventArgs e)
		{
			this.componJuros.GotFocus(sender, e);
		}

		public void cpoJuros_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componJuros.Validate(this.cpoJuros.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMulta_GotFocus(object sender, EventArgs e)
		{
			this.componMulta.GotFocus(sender, e);
		}

		public void cpoMulta_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componMulta.Validate(this.cpoMulta.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The default for the "do not generate" flag is the string "false", so new entries start
		/// with charges enabled.
		/// </summary>
		private object cpoNGerarMultaJuros_GetDValue()
		{
			return "false";
		}

		public void cpoNGerarMultaJuros_GotFocus(object sender, EventArgs e)
		{
			this.componNGerarMultaJuros.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the checkbox state. The finish handler and the approval handler bypass this by
		/// calling Validate with false or with the approval result.
		/// </summary>
		public void cpoNGerarMultaJuros_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componNGerarMultaJuros.Validate(this.cpoNGerarMultaJuros.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNovaPrevisao_GotFocus(object sender, EventArgs e)
		{
			this.componNovaPrevisao.GotFocus(sender, e);
		}

		public void cpoNovaPrevisao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The new date goes into the component before CalcularValores reads it back
				// through PKValue.
				this.componNovaPrevisao.Validate(this.cpoNovaPrevisao.Text);
				// Recalculate only when a date is entered. Clearing the field leaves the last
				// computed values in place.
				if (!this.cpoNovaPrevisao.Text.Equals(""))
				{
					this.CalcularValores();
				}
			}
			catch
			{
				// A bad date or a failed calculation keeps focus in the new-date field.
				e.Cancel = true;
			}
		}

		public void cpoParzerarmultajuro_GotFocus(object sender, EventArgs e)
		{
			this.componParzerarmultajuro.GotFocus(sender, e);
		}

		public void cpoParzerarmultajuro_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componParzerarmultajuro.Validate(this.cpoParzerarmultajuro.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTotal_GotFocus(object sender, EventArgs e)
		{
			this.componTotal.GotFocus(sender, e);
		}

		public void cpoTotal_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componTotal.Validate(this.cpoTotal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValoraReceber_GotFocus(object sender, EventArgs e)
		{
			this.componValoraReceber.GotFocus(sender, e);
		}

		public void cpoValoraReceber_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componValoraReceber.Validate(this.cpoValoraReceber.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The finish handler calls this through FillHandler with refreshing set to true.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The fill runs in three stages, pre, fill and post, and they must be called in
				// this order.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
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

		/// <summary>
		/// Every server helper below follows one pattern. It packs named parameters, calls a named
		/// server operation, converts the single returned value, then disposes the parameter table
		/// and set. The operation names must match the server side exactly.
		/// </summary>
		public bool LigadoBordero(int iddoc)
		{
			// The capacity matches the single named parameter.
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			brabevexHashTable["iddoc"] = iddoc;
			// MountParametersSet turns the named values into the data set that ProcessOperation
			// sends.
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("LigadoBordero2589", dataset);
			// Convert.ToBoolean maps a null return value to false, so a missing result reads as
			// "not in a batch".
			bool result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// If the server returns null, Convert.ToDateTime yields DateTime.MinValue.
		/// </summary>
		public DateTime RecuperarDataPrevistaAtual(int iddoc)
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			brabevexHashTable["iddoc"] = iddoc;
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("RecuperarDataPrevistaAtual2556", dataset);
			DateTime result = Convert.ToDateTime(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// Follows the same pattern as RecuperarDataPrevistaAtual with another operation name. A
		/// null result also yields DateTime.MinValue.
		/// </summary>
		public DateTime RecuperarDataVencimentoAtual(int iddoc)
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			brabevexHashTable["iddoc"] = iddoc;
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("RecuperarDataVencimentoAtual2555", dataset);
			DateTime result = Convert.ToDateTime(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// Returns the server value converted to text.
		/// </summary>
		public string RecuperarNumeroBordero(int iddoc)
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			brabevexHashTable["iddoc"] = iddoc;
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("RecuperarNumeroBordero2591", dataset);
			string result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// Prepare calls this with "R", "J" and "M". A null result converts to 0 days.
		/// </summary>
		public short RecuperarNumeroDiasRenegociacao(string parametro)
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			brabevexHashTable["parametro"] = parametro;
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("RecuperarNumeroDiasRenegociacao2552", dataset);
			// Convert.ToInt16 throws if the configured number of days does not fit in a short.
			short result = Convert.ToInt16(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// The operation takes no inputs, but an empty parameter table is still mounted and sent.
		/// </summary>
		public decimal RecuperarPercJurosCarteira()
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("RecuperarPercJurosCarteira2550", dataset);
			decimal result = Convert.ToDecimal(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		public decimal RecuperarPercMultaAtraso()
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("RecuperarPercMultaAtraso2551", dataset);
			decimal result = Convert.ToDecimal(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// zerarmultajuro is passed to the server, which decides how the returned amount is
		/// computed.
		/// </summary>
		public decimal RecuperarValorAtual(int iddoc, bool zerarmultajuro)
		{
			// Capacity 2 for the flag and the document id.
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(2);
			brabevexHashTable["zerarmultajuro"] = zerarmultajuro;
			brabevexHashTable["iddoc"] = iddoc;
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("RecuperarValorAtual2554", dataset);
			decimal result = Convert.ToDecimal(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// The boolean result is not used by the finish handler. The document counts as detached
		/// once this call returns without error.
		/// </summary>
		public bool RemoveDocumentoBordero(int idDocumento)
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			brabevexHashTable["idDocumento"] = idDocumento;
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("RemoveDocumentoBordero2590", dataset);
			bool result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// The returned text is the serialized table that cpoDocumento_Validating parses with
		/// LoadString.
		/// </summary>
		public string ValidacaoStatusDocumento(int idDocumento)
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			brabevexHashTable["idDocumento"] = idDocumento;
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("ValidacaoStatusDocumento2549", dataset);
			string result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		/// <summary>
		/// Returns whether the user may waive charges. Both approval dialogs depend on it.
		/// </summary>
		internal bool VerificaCodigoUsuarioLiberado(string usuario)
		{
			BrabevexHashTable brabevexHashTable = new BrabevexHashTable(1);
			brabevexHashTable["usuario"] = usuario;
			DataSet dataset = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
			DataSet dataset2 = this.componBrabevexFrm.ProcessOperation("VerificaCodigoUsuarioLiberado2587", dataset);
			bool result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dataset2));
			brabevexHashTable.Dispose();
			brabevexHashTable = null;
			dataset.Dispose();
			dataset = null;
			return result;
		}

		private void CalcularValores()
		{
			// This expects the new date, the due date and the amount to be filled in already.
			// Convert fails if any of them is empty or not a valid date or number.
			DateTime dateTime = Convert.ToDateTime(this.componNovaPrevisao.PKValue);
			// A new date before the due date gives a negative span. For example, three days
			// earlier gives days = -3.
			TimeSpan timeSpan = dateTime - Convert.ToDateTime(this.componDataVencimento.PKValue);
			// Days counts whole days only. Any time-of-day part of the two dates is dropped by
			// TimeSpan.Days.
			int days = timeSpan.Days;
			// Interest is a flat daily rate: percjuros × days late × amount due. For example,
			// 0.001 × 40 days × 1000.00 gives 40.00. percjuros is used as a fraction, not a
			// percent.
			decimal d = this.percjuros * (decimal)days * Convert.ToDecimal(this.componValoraReceber.PKValue);
			// The penalty is charged once and does not depend on how many days late. For example,
			// 0.02 × 1000.00 gives 20.00.
			decimal d2 = this.percmulta * Convert.ToDecimal(this.componValoraReceber.PKValue);
			// Inside the renegotiation grace period (nrodiasr), no charges apply and the total is
			// just the amount due. A new date on or before the due date gives zero or negative
			// days, so it always lands here when nrodiasr is zero or more.
			if (days <= (int)this.nrodiasr)
			{
				// Both charges are zeroed even though d and d2 were computed above.
				this.componJuros.Validate(0);
				this.componMulta.Validate(0);
				// Math.Round uses banker's rounding by default. For example, 1000.005 rounds to
				// 1000.00 and 1000.015 rounds to 1000.02.
				this.componTotal.Validate(Math.Round(Convert.ToDecimal(this.componValoraReceber.PKValue), 2));
				return;
			}
			// Interest starts only after nrodiasj days. Below that, d is zeroed so it stays out of
			// the total below.
			if (days > (int)this.nrodiasj)
			{
				// Only the displayed interest is rounded here, and d keeps full precision for the
				// total. For example, d = 40.125 shows 40.12.
				this.componJuros.Validate(Math.Round(d, 2));
			}
			else
			{
				this.componJuros.Validate(0);
				d = 0m;
			}
			// The penalty has its own threshold, nrodiasm, separate from the interest threshold.
			// So a document can be charged one of the two charges and not the other.
			if (days > (int)this.nrodiasm)
			{
				// The thresholds work on their own. For example, with nrodiasr = 5, nrodiasj = 10
				// and nrodiasm = 0, a delay of 8 days passes the grace check, charges no interest
				// because 8 ≤ 10, and charges the penalty because 8 > 0.
				this.componMulta.Validate(Math.Round(d2, 2));
			}
			else
			{
				this.componMulta.Validate(0);
				d2 = 0m;
			}
			// Both charges and the amount are added before rounding, and the total is then rounded
			// once to 2 places. With the numbers above, this gives 20.00 + 40.00 + 1000.00 =
			// 1060.00.
			decimal d3 = d2 + d + Convert.ToDecimal(this.componValoraReceber.PKValue);
			// Since the total is rounded from unrounded parts, it can differ from the shown fields
			// by 0.01. For example, d = 0.125 and d2 = 0.125 show as 0.12 each, while 1000.25
			// shows as the total.
			this.componTotal.Validate(Math.Round(d3, 2));
		}

		/// <summary>
		/// Returns true only when the returned user is authorised and AUTENTICOU is true. Every
		/// exit path clears the returned keys.
		/// </summary>
		public bool ChamarTelaAutenticacao()
		{
			// The authentication dialog returns its result through ActivationInfo.CustomValue,
			// under USUARIO and AUTENTICOU.
			BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("ActDialogoAutenticacao", "PelsaZa.OfficeManager.Fronteira", "ActDialogoAutenticacao", "3"), null, this.componBrabevexFrm, this.Thread);
			if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("USUARIO"))
			{
				// The returned user code is checked on the server before the password result is
				// considered.
				string usuario = this.FormCompon.ActivationInfo.CustomValue["USUARIO"].ToString();
				// The user must be on the authorised list before their password result is even
				// looked at.
				if (this.VerificaCodigoUsuarioLiberado(usuario))
				{
					if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("AUTENTICOU"))
					{
						// Convert.ToBoolean accepts a bool or the strings "True" and "False".
						if (Convert.ToBoolean(this.FormCompon.ActivationInfo.CustomValue["AUTENTICOU"]))
						{
							System.Windows.Forms.MessageBox.Show("Autenticação Aprovada. Não será gerado Juros e Multa. ", "Autenticado", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							// The approval writes zeros straight into the components. A later call
							// to CalcularValores, such as from unchecking the box, replaces them.
							this.componJuros.Validate(0);
							this.componMulta.Validate(0);
							// Here the total is the server's current value, read with
							// zerarmultajuro set to false. It is not the on-screen amount used by
							// ChamarTelaAutenticacaoZerarMulta.
							this.componTotal.Validate(Math.Round(Convert.ToDecimal(this.RecuperarValorAtual(Convert.ToInt32(this.componDocumento.PKValue), false)), 2));
							// The returned keys are always removed, so an earlier approval cannot
							// be read again on a later request.
							this.RetirarInformacoesUsuario();
							return true;
						}
						// The user is authorised but the dialog reported a failed authentication.
						System.Windows.Forms.MessageBox.Show("Atenção, Senha errada ou Usuário Não Autenticado. A Ação foi cancelada. \nTente Novamente.", "Autenticação Abortada", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						this.RetirarInformacoesUsuario();
						return false;
					}
				}
				else
				{
					// The user code is not on the server's authorised list.
					System.Windows.Forms.MessageBox.Show("Atenção,Você não tem permissão para Cancelar Geração de Juros/Multa. Favor procure seu supervisor.", "Autenticação Abortada", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					this.RetirarInformacoesUsuario();
					return false;
				}
			}
			// Reached when the dialog returned no user, or an authorised user with no AUTENTICOU
			// entry. Both cases count as a refusal.
			this.RetirarInformacoesUsuario();
			return false;
		}

		/// <summary>
		/// Follows the same approval flow as ChamarTelaAutenticacao. Only the success message and
		/// the source of the total differ.
		/// </summary>
		public bool ChamarTelaAutenticacaoZerarMulta()
		{
			BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("ActDialogoAutenticacao", "PelsaZa.OfficeManager.Fronteira", "ActDialogoAutenticacao", "3"), null, this.componBrabevexFrm, this.Thread);
			if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("USUARIO"))
			{
				string usuario = this.FormCompon.ActivationInfo.CustomValue["USUARIO"].ToString();
				if (this.VerificaCodigoUsuarioLiberado(usuario))
				{
					if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("AUTENTICOU"))
					{
						if (Convert.ToBoolean(this.FormCompon.ActivationInfo.CustomValue["AUTENTICOU"]))
						{
							System.Windows.Forms.MessageBox.Show("Autenticação Aprovada. Juros e Multa Dispesados. ", "Autenticado", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							// Zeros the charges the same way as the other approval.
							this.componJuros.Validate(0);
							this.componMulta.Validate(0);
							// This waiver keeps the amount already on screen and drops only
							// interest and penalty.
							this.componTotal.Validate(Math.Round(Convert.ToDecimal(this.componValoraReceber.PKValue), 2));
							this.RetirarInformacoesUsuario();
							return true;
						}
						System.Windows.Forms.MessageBox.Show("Atenção, Senha errada ou Usuário Não Autenticado. A Ação foi cancelada. \nTente Novamente.", "Autenticação Abortada", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						this.RetirarInformacoesUsuario();
						return false;
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Atenção,Você não tem permissão para Cancelar Geração de Juros/Multa. Favor procure seu supervisor.", "Autenticação Abortada", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					this.RetirarInformacoesUsuario();
					return false;
				}
			}
			// Same fallback as ChamarTelaAutenticacao: missing keys count as a refusal.
			this.RetirarInformacoesUsuario();
			return false;
		}

		/// <summary>
		/// Checking the box requires supervisor approval, and the box's bound value becomes the
		/// result of that approval. Unchecking it recalculates the charges straight away.
		/// </summary>
		private void cpoNGerarMultaJuros_CheckedChanged(object sender, EventArgs e)
		{
			if (this.cpoNGerarMultaJuros.Checked)
			{
				// A denied approval stores false in the component and unchecks the checkbox.
				bool aprovado = this.ChamarTelaAutenticacao();
				// The component holds the approval result, not the raw click, so an unapproved
				// click leaves false.
				this.componNGerarMultaJuros.Validate(aprovado);
				if (!aprovado)
				{
					// Unchecking from code raises CheckedChanged again. That nested call takes the
					// unchecked branch and runs CalcularValores before this call returns.
					this.cpoNGerarMultaJuros.Checked = false;
				}
				return;
			}
			// Recalculates from the thresholds and replaces any zeros written by an earlier
			// approval.
			this.CalcularValores();
		}

		/// <summary>
		/// Removes the keys the authentication dialog left behind. Each key is checked first, so
		/// running this when nothing was returned does nothing.
		/// </summary>
		public void RetirarInformacoesUsuario()
		{
			// Both keys are removed on their own, so a partial result is also cleared.
			if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("USUARIO"))
			{
				this.FormCompon.ActivationInfo.CustomValue.Remove("USUARIO");
			}
			if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("AUTENTICOU"))
			{
				this.FormCompon.ActivationInfo.CustomValue.Remove("AUTENTICOU");
			}
		}

		/// <summary>
		/// Behaves the same as cpoNGerarMultaJuros_CheckedChanged, but goes through the "zero
		/// penalty and interest" approval.
		/// </summary>
		private void cpoParzerarmultajuro_CheckedChanged(object sender, EventArgs e)
		{
			if (this.cpoParzerarmultajuro.Checked)
			{
				// An approval here keeps the on-screen amount as the total.
				bool aprovado = this.ChamarTelaAutenticacaoZerarMulta();
				this.componParzerarmultajuro.Validate(aprovado);
				if (!aprovado)
				{
					// As with the other checkbox, this re-enters the handler and recalculates the
					// charges.
					this.cpoParzerarmultajuro.Checked = false;
				}
				return;
			}
			this.CalcularValores();
		}

		/// <summary>
		/// Hands the document key to ActBordero through the session under DocumentoReanexar.
		/// </summary>
		private void CriarBorderoNovoComDocumento()
		{
			// An old entry is removed first, so Add never meets an existing key.
			if (this.Thread.Session.CustomValue.ContainsKey("DocumentoReanexar"))
			{
				this.Thread.Session.CustomValue.Remove("DocumentoReanexar");
			}
			// The id is stored as an int taken from the document component's key.
			this.Thread.Session.CustomValue.Add("DocumentoReanexar", Convert.ToInt32(this.componDocumento.PKValue));
			// Opens the batch form. The key is removed once this call returns.
			BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("ActBordero", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "ActBordero", "3"), null, this.componBrabevexFrm, this.Thread);
			// Removed again after the batch form closes, so a later batch form does not pick up
			// this document.
			if (this.Thread.Session.CustomValue.ContainsKey("DocumentoReanexar"))
			{
				this.Thread.Session.CustomValue.Remove("DocumentoReanexar");
			}
		}

		/// <summary>
		/// Called with true from the public Dispose. The base form is always disposed after the
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, then nests them: the checkboxes and amount fields inside
		/// cpoValores, cpoValores and the other inputs inside cpoBrabevexRoot, and the root panel
		/// plus the two links on the form. It reads Thread.Presentation.ImageList, so the base
		/// constructor must already have stored the thread. Text limits are 34 characters for the
		/// key, 10 for dates and 13 for amounts. Layout is suspended while properties are set and
		/// resumed without an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActRenegociacaoVencimento));
			this.components = new Container();
			this.cpoBrabevexRoot = new Panel();
			this.lblDocumento = new System.Windows.Forms.Label();
			this.cpoDocumento = new TextBox();
			this.btnDocumento = new Button();
			this.lblDocumentoPF = new System.Windows.Forms.Label();
			this.lblDataVencimento = new System.Windows.Forms.Label();
			this.cpoDataVencimento = new TextBox();
			this.lblDataPrevista = new System.Windows.Forms.Label();
			this.cpoDataPrevista = new TextBox();
			this.lblNovaPrevisao = new System.Windows.Forms.Label();
			this.cpoNovaPrevisao = new TextBox();
			this.cpoValores = new GroupBox();
			this.cpoNGerarMultaJuros = new CheckBox();
			this.cpoParzerarmultajuro = new CheckBox();
			this.lblValoraReceber = new System.Windows.Forms.Label();
			this.cpoValoraReceber = new TextBox();
			this.lblJuros = new System.Windows.Forms.Label();
			this.cpoJuros = new TextBox();
			this.lblMulta = new System.Windows.Forms.Label();
			this.cpoMulta = new TextBox();
			this.lblTotal = new System.Windows.Forms.Label();
			this.cpoTotal = new TextBox();
			this.btnBrabevexClearCtrls = new LinkLabel();
			this.btnBrabevexFinish = new LinkLabel();
			base.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 299);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			this.lblDocumento.Name = "lblDocumento";
			this.lblDocumento.Text = "Documento a Receber";
			this.lblDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDocumento.Location = new System.Drawing.Point(10, 10);
			this.lblDocumento.Size = new System.Drawing.Size(131, 17);
			this.lblDocumento.TabIndex = 2;
			this.lblDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumento.TabStop = false;
			this.cpoDocumento.Name = "cpoDocumento";
			this.cpoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocumento.Location = new System.Drawing.Point(148, 10);
			this.cpoDocumento.Size = new System.Drawing.Size(248, 21);
			this.cpoDocumento.TabIndex = 3;
			this.cpoDocumento.MaxLength = 34;
			this.cpoDocumento.Multiline = false;
			this.cpoDocumento.WordWrap = false;
			this.cpoDocumento.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDocumento, "Documento a Receber");
			this.cpoDocumento.TabStop = true;
			this.btnDocumento.Name = "btnDocumento";
			this.btnDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocumento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocumento.Location = new System.Drawing.Point(396, 10);
			this.btnDocumento.Size = new System.Drawing.Size(21, 21);
			this.btnDocumento.TabIndex = 4;
			this.btnDocumento.FlatStyle = FlatStyle.Standard;
			this.btnDocumento.ImageList = this.Thread.Presentation.ImageList;
			this.btnDocumento.ImageIndex = 12;
			this.btnDocumento.FlatStyle = FlatStyle.Standard;
			this.btnDocumento.BackColor = System.Drawing.Color.Transparent;
			this.btnDocumento.TabStop = false;
			this.btnDocumento.Tag = "Documento";
			this.lblDocumentoPF.Name = "lblDocumentoPF";
			this.lblDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDocumentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblDocumentoPF.Location = new System.Drawing.Point(417, 10);
			this.lblDocumentoPF.Size = new System.Drawing.Size(358, 21);
			this.lblDocumentoPF.TabIndex = 5;
			this.lblDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblDocumentoPF.TabStop = false;
			this.lblDataVencimento.Name = "lblDataVencimento";
			this.lblDataVencimento.Text = "Data de Vencimento";
			this.lblDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDataVencimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataVencimento.Location = new System.Drawing.Point(10, 36);
			this.lblDataVencimento.Size = new System.Drawing.Size(131, 17);
			this.lblDataVencimento.TabIndex = 6;
			this.lblDataVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataVencimento.TabStop = false;
			this.cpoDataVencimento.Name = "cpoDataVencimento";
			this.cpoDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoDataVencimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataVencimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataVencimento.Location = new System.Drawing.Point(148, 36);
			this.cpoDataVencimento.Size = new System.Drawing.Size(110, 21);
			this.cpoDataVencimento.TabIndex = 7;
			this.cpoDataVencimento.MaxLength = 10;
			this.cpoDataVencimento.Multiline = false;
			this.cpoDataVencimento.WordWrap = false;
			this.cpoDataVencimento.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataVencimento, "Data de Vencimento do Documento");
			this.cpoDataVencimento.TabStop = true;
			this.lblDataPrevista.Name = "lblDataPrevista";
			this.lblDataPrevista.Text = "Data Prevista";
			this.lblDataPrevista.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDataPrevista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPrevista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPrevista.Location = new System.Drawing.Point(265, 36);
			this.lblDataPrevista.Size = new System.Drawing.Size(86, 17);
			this.lblDataPrevista.TabIndex = 8;
			this.lblDataPrevista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPrevista.TabStop = false;
			this.cpoDataPrevista.Name = "cpoDataPrevista";
			this.cpoDataPrevista.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoDataPrevista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPrevista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPrevista.Location = new System.Drawing.Point(358, 36);
			this.cpoDataPrevista.Size = new System.Drawing.Size(110, 21);
			this.cpoDataPrevista.TabIndex = 9;
			this.cpoDataPrevista.MaxLength = 10;
			this.cpoDataPrevista.Multiline = false;
			this.cpoDataPrevista.WordWrap = false;
			this.cpoDataPrevista.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataPrevista, "Data de Quitação, ou Data Prevista para acerto do Documento.");
			this.cpoDataPrevista.TabStop = true;
			this.lblNovaPrevisao.Name = "lblNovaPrevisao";
			this.lblNovaPrevisao.Text = "Nova Data de Prevista";
			this.lblNovaPrevisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblNovaPrevisao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNovaPrevisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblNovaPrevisao.Location = new System.Drawing.Point(10, 62);
			this.lblNovaPrevisao.Size = new System.Drawing.Size(131, 17);
			this.lblNovaPrevisao.TabIndex = 10;
			this.lblNovaPrevisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNovaPrevisao.TabStop = false;
			this.cpoNovaPrevisao.Name = "cpoNovaPrevisao";
			this.cpoNovaPrevisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoNovaPrevisao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNovaPrevisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNovaPrevisao.Location = new System.Drawing.Point(148, 62);
			this.cpoNovaPrevisao.Size = new System.Drawing.Size(110, 21);
			this.cpoNovaPrevisao.TabIndex = 11;
			this.cpoNovaPrevisao.MaxLength = 10;
			this.cpoNovaPrevisao.Multiline = false;
			this.cpoNovaPrevisao.WordWrap = false;
			this.cpoNovaPrevisao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNovaPrevisao, "Data de Quitação, ou Data Prevista para acerto do Documento.");
			this.cpoNovaPrevisao.TabStop = true;
			this.cpoValores.Name = "cpoValores";
			this.cpoValores.Text = "Previsão de Novos Valores";
			this.cpoValores.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoValores.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoValores.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoValores.Location = new System.Drawing.Point(10, 88);
			this.cpoValores.Size = new System.Drawing.Size(773, 191);
			this.cpoValores.TabIndex = 12;
			this.cpoValores.FlatStyle = FlatStyle.System;
			this.cpoValores.TabStop = false;
			this.cpoNGerarMultaJuros.Name = "cpoNGerarMultaJuros";
			this.cpoNGerarMultaJuros.Text = "Não gerar multa/juros";
			this.cpoNGerarMultaJuros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoNGerarMultaJuros.Text = "Não gerar multa/juros";
			this.cpoNGerarMultaJuros.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoNGerarMultaJuros.Location = new System.Drawing.Point(10, 25);
			this.cpoNGerarMultaJuros.Size = new System.Drawing.Size(159, 21);
			this.cpoNGerarMultaJuros.TabIndex = 13;
			this.cpoNGerarMultaJuros.Checked = false;
			this.cpoNGerarMultaJuros.FlatStyle = FlatStyle.Popup;
			this.cpoNGerarMultaJuros.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoNGerarMultaJuros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoNGerarMultaJuros, "Não gerar multa/juros");
			this.cpoNGerarMultaJuros.TabStop = true;
			this.cpoParzerarmultajuro.Name = "cpoParzerarmultajuro";
			this.cpoParzerarmultajuro.Text = "Zerar Multas e Juros";
			this.cpoParzerarmultajuro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoParzerarmultajuro.Text = "Zerar Multas e Juros";
			this.cpoParzerarmultajuro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoParzerarmultajuro.Location = new System.Drawing.Point(10, 56);
			this.cpoParzerarmultajuro.Size = new System.Drawing.Size(153, 21);
			this.cpoParzerarmultajuro.TabIndex = 14;
			this.cpoParzerarmultajuro.Checked = false;
			this.cpoParzerarmultajuro.FlatStyle = FlatStyle.Popup;
			this.cpoParzerarmultajuro.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoParzerarmultajuro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoParzerarmultajuro, "Zerar Multas e Juros");
			this.cpoParzerarmultajuro.TabStop = true;
			this.lblValoraReceber.Name = "lblValoraReceber";
			this.lblValoraReceber.Text = "Valor a Receber";
			this.lblValoraReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblValoraReceber.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValoraReceber.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValoraReceber.Location = new System.Drawing.Point(10, 82);
			this.lblValoraReceber.Size = new System.Drawing.Size(98, 17);
			this.lblValoraReceber.TabIndex = 15;
			this.lblValoraReceber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValoraReceber.TabStop = false;
			this.cpoValoraReceber.Name = "cpoValoraReceber";
			this.cpoValoraReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoValoraReceber.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValoraReceber.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValoraReceber.Location = new System.Drawing.Point(115, 82);
			this.cpoValoraReceber.Size = new System.Drawing.Size(103, 21);
			this.cpoValoraReceber.TabIndex = 16;
			this.cpoValoraReceber.MaxLength = 13;
			this.cpoValoraReceber.Multiline = false;
			this.cpoValoraReceber.WordWrap = false;
			this.cpoValoraReceber.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValoraReceber, "Valor a Receber");
			this.cpoValoraReceber.TabStop = true;
			this.lblJuros.Name = "lblJuros";
			this.lblJuros.Text = "Juros                                             ";
			this.lblJuros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblJuros.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblJuros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblJuros.Location = new System.Drawing.Point(10, 108);
			this.lblJuros.Size = new System.Drawing.Size(181, 17);
			this.lblJuros.TabIndex = 17;
			this.lblJuros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblJuros.TabStop = false;
			this.cpoJuros.Name = "cpoJuros";
			this.cpoJuros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoJuros.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoJuros.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoJuros.Location = new System.Drawing.Point(198, 108);
			this.cpoJuros.Size = new System.Drawing.Size(103, 21);
			this.cpoJuros.TabIndex = 18;
			this.cpoJuros.MaxLength = 13;
			this.cpoJuros.Multiline = false;
			this.cpoJuros.WordWrap = false;
			this.cpoJuros.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoJuros, "Juros                                             ");
			this.cpoJuros.TabStop = true;
			this.lblMulta.Name = "lblMulta";
			this.lblMulta.Text = "Multa                                             ";
			this.lblMulta.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblMulta.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMulta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMulta.Location = new System.Drawing.Point(10, 134);
			this.lblMulta.Size = new System.Drawing.Size(181, 17);
			this.lblMulta.TabIndex = 19;
			this.lblMulta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMulta.TabStop = false;
			this.cpoMulta.Name = "cpoMulta";
			this.cpoMulta.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoMulta.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMulta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMulta.Location = new System.Drawing.Point(198, 134);
			this.cpoMulta.Size = new System.Drawing.Size(103, 21);
			this.cpoMulta.TabIndex = 20;
			this.cpoMulta.MaxLength = 13;
			this.cpoMulta.Multiline = false;
			this.cpoMulta.WordWrap = false;
			this.cpoMulta.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoMulta, "Multa                                             ");
			this.cpoMulta.TabStop = true;
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Text = "Total do Valor a Receber";
			this.lblTotal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblTotal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTotal.Location = new System.Drawing.Point(10, 160);
			this.lblTotal.Size = new System.Drawing.Size(142, 17);
			this.lblTotal.TabIndex = 21;
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTotal.TabStop = false;
			this.cpoTotal.Name = "cpoTotal";
			this.cpoTotal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoTotal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTotal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTotal.Location = new System.Drawing.Point(159, 160);
			this.cpoTotal.Size = new System.Drawing.Size(103, 21);
			this.cpoTotal.TabIndex = 22;
			this.cpoTotal.MaxLength = 13;
			this.cpoTotal.Multiline = false;
			this.cpoTotal.WordWrap = false;
			this.cpoTotal.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTotal, "Total do Valor a Receber");
			this.cpoTotal.TabStop = true;
			this.cpoValores.Controls.AddRange(new Control[]
			{
				this.cpoNGerarMultaJuros,
				this.cpoParzerarmultajuro,
				this.lblValoraReceber,
				this.cpoValoraReceber,
				this.lblJuros,
				this.cpoJuros,
				this.lblMulta,
				this.cpoMulta,
				this.lblTotal,
				this.cpoTotal
			});
			this.cpoBrabevexRoot.Controls.AddRange(new Control[]
			{
				this.lblDocumento,
				this.cpoDocumento,
				this.btnDocumento,
				this.lblDocumentoPF,
				this.lblDataVencimento,
				this.cpoDataVencimento,
				this.lblDataPrevista,
				this.cpoDataPrevista,
				this.lblNovaPrevisao,
				this.cpoNovaPrevisao,
				this.cpoValores
			});
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 430);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 23;
			this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Text = "Processar";
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 430);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexFinish.TabIndex = 24;
			this.btnBrabevexFinish.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
			this.btnBrabevexFinish.TabStop = true;
			base.Controls.AddRange(new Control[]
			{
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexFinish
			});
			base.Name = "ActRenegociacaoVencimento";
			base.Text = "Renegociação de Vencimento";
			this.lblBrabevexFormLabel.Text = "Renegociação de Vencimento";
			this.brabevexTip.SetToolTip(this, "Renegociação de Vencimento");
			base.ShowInTaskbar = false;
			base.ResumeLayout(false);
		}
	}
}
