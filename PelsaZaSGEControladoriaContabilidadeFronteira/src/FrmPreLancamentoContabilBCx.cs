/*
 * Edits one accounting pre-entry tied to an origin record: the public constructor fixes the
 * bank-document origin, and the protected one lets derived screens pass their own origin field,
 * entity, title, frm id and optional search. Construction runs in a fixed order. The origin values
 * are stored, InitializeComponent builds and places the WinForms controls, and
 * ConfigureComponentHandler wraps them in Brabevex components bound by name to the entity's fields
 * and registers those on componBrabevexFrm. Each visible field routes focus and validation through
 * a handler pair that forwards to its component. AutoId, the origin and FiltroEmpresa stay hidden,
 * and FiltroEmpresa takes its default from the session's current company.
 */
using System;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Os pré-lançamentos contábeis de um documento bancário (frm:3096, ação "Pre Lancamentos Contábeis" de FrmDocumentoBancos, filtrada por DocumentoBancoOrigem);
	/// other origins (FrmPreLancamentoContabilCRx) name their own origin field, title and frm id.</summary>
	public class FrmPreLancamentoContabilBCx : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Passed to SetComplInfo as the form's version, next to the frm id.
		/// </summary>
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Holds every visible label, box and button; AutoScroll lets the rows scroll when the
		/// panel is smaller than its content.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componOrigem;
		/// <summary>
		/// Set once by the protected constructor: titulo becomes the window text, and origem,
		/// fonteOrigem and entidadeOrigem shape the hidden origin component.
		/// </summary>
		private readonly string origem, fonteOrigem, entidadeOrigem, titulo, frmId;
		/// <summary>
		/// Optional search provider; when null, ConfigureComponentHandler builds one from the
		/// runtime class name and frmId.
		/// </summary>
		private readonly Brabevex.Reflection.BrabevexProviderInfo busca;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaDebito;
		private System.Windows.Forms.Label lblContaDebito;
		private System.Windows.Forms.TextBox cpoContaDebito;
		private System.Windows.Forms.Label lblContaDebitoPF;
		private System.Windows.Forms.Button btnContaDebito;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaCredito;
		private System.Windows.Forms.Label lblContaCredito;
		private System.Windows.Forms.TextBox cpoContaCredito;
		private System.Windows.Forms.Label lblContaCreditoPF;
		private System.Windows.Forms.Button btnContaCredito;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componClassificacao;
		private System.Windows.Forms.Label lblClassificacao;
		private System.Windows.Forms.ComboBox cpoClassificacao;
		private Brabevex.Client.Component.Atomics.BrabevexText componHistorico;
		private System.Windows.Forms.Label lblHistorico;
		private System.Windows.Forms.TextBox cpoHistorico;
		/// <summary>
		/// Hidden text component with no control; its value comes from FiltroEmpresa_GetDValue.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componFiltroEmpresa;

		/// <summary>
		/// Bank-document screen: origin field DocumentoBancoOrigem read from source
		/// DocumentoBCOrigem, entity DocumentoBancos, frm 3096, and no explicit search, so the
		/// default one is built.
		/// </summary>
		public FrmPreLancamentoContabilBCx(Brabevex.Client.Context.BrabevexThreadContext thread)
			: this(thread, "DocumentoBancoOrigem", "DocumentoBCOrigem", "DocumentoBancos", "Pré-Lançamentos Contábeis do Documento", "3096") { }

		/// <summary>The pre-entries of one origin: its hidden field (name, source, entity of PelsaZa.SGE.Entidade), the title, frm id and the
		/// screen's search (null: Sel&lt;origin's class&gt; of this namespace).</summary>
		protected FrmPreLancamentoContabilBCx(Brabevex.Client.Context.BrabevexThreadContext thread, string origem, string fonteOrigem, string entidadeOrigem,
			string titulo, string frmId, Brabevex.Reflection.BrabevexProviderInfo busca = null) : base(thread)
		{
			// The fields are assigned before InitializeComponent because it reads titulo for the
			// window text, and ConfigureComponentHandler reads the rest; assigning them later
			// would leave a null title and null origin names.
			this.busca = busca;
			this.origem = origem;
			this.fonteOrigem = fonteOrigem;
			this.entidadeOrigem = entidadeOrigem;
			this.titulo = titulo;
			this.frmId = frmId;
			InitializeComponent();
			// Replaces any size from InitializeComponent with the presentation's configured form
			// size.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			Thread.Presentation.SetSkin(this);
			// Must follow InitializeComponent, because it attaches the labels, boxes and buttons
			// created there to their components, which would otherwise receive null controls.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Rows sit 48 pixels apart, with labels at y 10, 58, 106 and 154 and inputs 17 below each.
		/// Each account row has a 120-wide box at x 10, a 21-wide search button at x 130 ending at
		/// 151, and a bordered 450-wide label at x 153. Classification shares the Valor row at x
		/// 390, and its DropDownList style limits input to the listed items.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblContaDebito = new System.Windows.Forms.Label();
			this.cpoContaDebito = new System.Windows.Forms.TextBox();
			this.lblContaDebito.Name = "lblContaDebito";
			this.lblContaDebito.Text = "Conta Débito";
			this.lblContaDebito.Location = new System.Drawing.Point(10, 10);
			this.lblContaDebito.Size = new System.Drawing.Size(300, 17);
			this.cpoContaDebito.Name = "cpoContaDebito";
			this.cpoContaDebito.Location = new System.Drawing.Point(10, 27);
			this.cpoContaDebito.Size = new System.Drawing.Size(120, 21);
			this.cpoContaDebito.TabIndex = 1;
			this.lblContaDebitoPF = new System.Windows.Forms.Label();
			this.btnContaDebito = new System.Windows.Forms.Button();
			this.btnContaDebito.Name = "btnContaDebito";
			this.btnContaDebito.Location = new System.Drawing.Point(130, 27);
			this.btnContaDebito.Size = new System.Drawing.Size(21, 21);
			this.btnContaDebito.ImageList = this.Thread.Presentation.ImageList;
			this.btnContaDebito.ImageIndex = 12;
			this.btnContaDebito.TabStop = false;
			this.lblContaDebitoPF.Name = "lblContaDebitoPF";
			this.lblContaDebitoPF.Location = new System.Drawing.Point(153, 27);
			this.lblContaDebitoPF.Size = new System.Drawing.Size(450, 21);
			this.lblContaDebitoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblContaCredito = new System.Windows.Forms.Label();
			this.cpoContaCredito = new System.Windows.Forms.TextBox();
			this.lblContaCredito.Name = "lblContaCredito";
			this.lblContaCredito.Text = "Conta Crédito";
			this.lblContaCredito.Location = new System.Drawing.Point(10, 58);
			this.lblContaCredito.Size = new System.Drawing.Size(300, 17);
			this.cpoContaCredito.Name = "cpoContaCredito";
			this.cpoContaCredito.Location = new System.Drawing.Point(10, 75);
			this.cpoContaCredito.Size = new System.Drawing.Size(120, 21);
			this.cpoContaCredito.TabIndex = 2;
			this.lblContaCreditoPF = new System.Windows.Forms.Label();
			this.btnContaCredito = new System.Windows.Forms.Button();
			this.btnContaCredito.Name = "btnContaCredito";
			this.btnContaCredito.Location = new System.Drawing.Point(130, 75);
			this.btnContaCredito.Size = new System.Drawing.Size(21, 21);
			this.btnContaCredito.ImageList = this.Thread.Presentation.ImageList;
			this.btnContaCredito.ImageIndex = 12;
			this.btnContaCredito.TabStop = false;
			this.lblContaCreditoPF.Name = "lblContaCreditoPF";
			this.lblContaCreditoPF.Location = new System.Drawing.Point(153, 75);
			this.lblContaCreditoPF.Size = new System.Drawing.Size(450, 21);
			this.lblContaCreditoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Location = new System.Drawing.Point(10, 106);
			this.lblValor.Size = new System.Drawing.Size(300, 17);
			this.cpoValor.Name = "cpoValor";
			this.cpoValor.Location = new System.Drawing.Point(10, 123);
			this.cpoValor.Size = new System.Drawing.Size(120, 21);
			this.cpoValor.TabIndex = 3;
			this.lblClassificacao = new System.Windows.Forms.Label();
			this.cpoClassificacao = new System.Windows.Forms.ComboBox();
			this.lblClassificacao.Name = "lblClassificacao";
			this.lblClassificacao.Text = "Classificação";
			this.lblClassificacao.Location = new System.Drawing.Point(390, 106);
			this.lblClassificacao.Size = new System.Drawing.Size(300, 17);
			this.cpoClassificacao.Name = "cpoClassificacao";
			this.cpoClassificacao.Location = new System.Drawing.Point(390, 123);
			this.cpoClassificacao.Size = new System.Drawing.Size(120, 21);
			this.cpoClassificacao.TabIndex = 4;
			this.cpoClassificacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblHistorico = new System.Windows.Forms.Label();
			this.cpoHistorico = new System.Windows.Forms.TextBox();
			this.lblHistorico.Name = "lblHistorico";
			this.lblHistorico.Text = "Histórico";
			this.lblHistorico.Location = new System.Drawing.Point(10, 154);
			this.lblHistorico.Size = new System.Drawing.Size(300, 17);
			this.cpoHistorico.Name = "cpoHistorico";
			this.cpoHistorico.Location = new System.Drawing.Point(10, 171);
			this.cpoHistorico.Size = new System.Drawing.Size(340, 21);
			this.cpoHistorico.TabIndex = 5;
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 520);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblContaDebito, this.cpoContaDebito, this.btnContaDebito, this.lblContaDebitoPF, this.lblContaCredito, this.cpoContaCredito, this.btnContaCredito, this.lblContaCreditoPF, this.lblValor, this.cpoValor, this.lblClassificacao, this.cpoClassificacao, this.lblHistorico, this.cpoHistorico });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = GetType().Name;
			this.Text = titulo;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each component is tied to its field by Name and SourceName, to componBrabevexFrm as
		/// Container, and to the controls from InitializeComponent. ClientProviders[0] gives the
		/// client primitive, and ServerProvider, where set, gives the entity or enumeration the
		/// value refers to.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Hidden, required key, registered below as PKCompons[0].
			this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			// Hidden, required link to the origin record; its name, source and entity come from
			// the constructor, so each derived screen binds a different origin field. It is
			// registered as the first description-line component.
			this.componOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componOrigem.Name = origem;
			this.componOrigem.SourceName = fonteOrigem;
			this.componOrigem.Container = this.componBrabevexFrm;
			this.componOrigem.Required = true;
			this.componOrigem.Visible = false;
			this.componOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidadeOrigem, "", "");
			this.componContaDebito = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componContaDebito.Name = "ContaDebito";
			this.componContaDebito.SourceName = "ContaDebito";
			this.componContaDebito.Container = this.componBrabevexFrm;
			this.componContaDebito.Required = false;
			this.componContaDebito.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componContaDebito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componContaDebito.LabelControl = this.lblContaDebito;
			this.componContaDebito.EKControl = this.cpoContaDebito;
			this.componContaDebito.SearchControl = this.btnContaDebito;
			this.componContaDebito.PFControl = this.lblContaDebitoPF;
			// Search uses SelConta and expand uses FrmConta, both with frm:605; the credit account
			// below is wired the same way with its own controls.
			this.componContaDebito.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta Débito");
			this.componContaDebito.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "Conta Débito");
			this.componContaDebito.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaDebito_Validating);
			this.componContaDebito.GotFocusHandler = new System.EventHandler(this.cpoContaDebito_GotFocus);
			this.componContaCredito = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			this.componContaCredito.Name = "ContaCredito";
			this.componContaCredito.SourceName = "ContaCredito";
			this.componContaCredito.Container = this.componBrabevexFrm;
			this.componContaCredito.Required = false;
			this.componContaCredito.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componContaCredito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componContaCredito.LabelControl = this.lblContaCredito;
			this.componContaCredito.EKControl = this.cpoContaCredito;
			this.componContaCredito.SearchControl = this.btnContaCredito;
			this.componContaCredito.PFControl = this.lblContaCreditoPF;
			this.componContaCredito.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "frm:605", "Conta Crédito");
			this.componContaCredito.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "FrmConta", "", "frm:605", "Conta Crédito");
			this.componContaCredito.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContaCredito_Validating);
			this.componContaCredito.GotFocusHandler = new System.EventHandler(this.cpoContaCredito_GotFocus);
			this.componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			this.componValor.Name = "Valor";
			this.componValor.SourceName = "Valor";
			this.componValor.Container = this.componBrabevexFrm;
			this.componValor.Required = true;
			// Valor is the only required visible field, read as a BrabevexCurrency primitive.
			this.componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValor.LabelControl = this.lblValor;
			this.componValor.EKControl = this.cpoValor;
			this.componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValor_Validating);
			this.componValor.GotFocusHandler = new System.EventHandler(this.cpoValor_GotFocus);
			this.componClassificacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			this.componClassificacao.Name = "Classificacao";
			this.componClassificacao.SourceName = "Classificacao";
			this.componClassificacao.Container = this.componBrabevexFrm;
			this.componClassificacao.Required = false;
			this.componClassificacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			// Classificacao is held as a BrabevexWord and tied to the TipoCreditoDebito
			// enumeration.
			this.componClassificacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoCreditoDebito", "", "");
			this.componClassificacao.LabelControl = this.lblClassificacao;
			this.componClassificacao.EKControl = this.cpoClassificacao;
			this.componClassificacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClassificacao_Validating);
			this.componClassificacao.GotFocusHandler = new System.EventHandler(this.cpoClassificacao_GotFocus);
			this.componHistorico = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componHistorico.Name = "Historico";
			this.componHistorico.SourceName = "Historico";
			this.componHistorico.Container = this.componBrabevexFrm;
			this.componHistorico.Required = false;
			this.componHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,200", "");
			this.componHistorico.LabelControl = this.lblHistorico;
			this.componHistorico.EKControl = this.cpoHistorico;
			this.componHistorico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHistorico_Validating);
			this.componHistorico.GotFocusHandler = new System.EventHandler(this.cpoHistorico_GotFocus);
			this.componFiltroEmpresa = new Brabevex.Client.Component.Atomics.BrabevexText();
			this.componFiltroEmpresa.Name = "FiltroEmpresa";
			this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
			this.componFiltroEmpresa.Container = this.componBrabevexFrm;
			this.componFiltroEmpresa.Required = false;
			this.componFiltroEmpresa.Visible = false;
			// With no control to type into, the component asks FiltroEmpresa_GetDValue for its
			// default value.
			this.componFiltroEmpresa.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.FiltroEmpresa_GetDValue);
			this.componFiltroEmpresa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,120", "");
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componOrigem;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// Fallback search: the runtime type name loses its first three characters and gains
			// Sel. FrmPreLancamentoContabilBCx gives SelPreLancamentoContabilBCx under frm:3096,
			// and the derived FrmPreLancamentoContabilCRx gives SelPreLancamentoContabilCRx under
			// frm:3094; a non-null busca skips this.
			this.componBrabevexFrm.SearchProvider = busca ?? new Brabevex.Reflection.BrabevexProviderInfo("", GetType().Name, "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "Sel" + GetType().Name.Substring(3), "", "frm:" + frmId, "");
			// Registers the frm id, version, title and entity type
			// PelsaZa.SGE.Entidade.PreLancamentoContabil on the form component.
			this.componBrabevexFrm.SetComplInfo(frmId, FORM_VERSION, titulo, "PelsaZa.SGE.Entidade.PreLancamentoContabil", false);
			// Called last, after every component has been attached to componBrabevexFrm.
			SetFormHandlers();
		}

		public void cpoContaDebito_GotFocus(object sender, System.EventArgs e)
		{
			this.componContaDebito.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the typed account code through its component; any exception sets Cancel, which
		/// under WinForms keeps focus in the box, and the exception is neither rethrown nor shown
		/// here. The other Validating handlers follow the same pattern.
		/// </summary>
		public void cpoContaDebito_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componContaDebito.Validate(this.cpoContaDebito.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoContaCredito_GotFocus(object sender, System.EventArgs e)
		{
			this.componContaCredito.GotFocus(sender, e);
		}

		public void cpoContaCredito_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componContaCredito.Validate(this.cpoContaCredito.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoValor_GotFocus(object sender, System.EventArgs e)
		{
			this.componValor.GotFocus(sender, e);
		}

		public void cpoValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componValor.Validate(this.cpoValor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoClassificacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componClassificacao.GotFocus(sender, e);
		}

		public void cpoClassificacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validates the combo box's displayed Text, not its selected item.
				this.componClassificacao.Validate(this.cpoClassificacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoHistorico_GotFocus(object sender, System.EventArgs e)
		{
			this.componHistorico.GotFocus(sender, e);
		}

		public void cpoHistorico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componHistorico.Validate(this.cpoHistorico.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Whatever the session holds under EmpresaCorrente becomes the hidden FiltroEmpresa
		/// default.
		/// </summary>
		private object FiltroEmpresa_GetDValue()
		{
			return Thread.Session.CustomValue["EmpresaCorrente"];
		}
	}
}
