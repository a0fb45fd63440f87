/*
 * Collects the filters for a banking document listing report and hands them to a Brabevex report
 * form component. The constructor creates componBrabevexFrm and builds the Windows Forms controls.
 * It then applies the presentation size and skin and binds the filter controls to atomic
 * components whose Container is that form component; grid columns are contained by their grid
 * instead. Prepare must run after construction: it prepares the form component first and only then
 * fills the custom drop-downs and sets initial selections. Windows Forms events are forwarded to
 * the atomic components, and grid, fill and close actions run as Pre, main and Pos calls on the
 * matching component, with failures raised on Thread.Exception and shown through
 * Thread.Presentation. The explicit interface members forward to the base form or to this form's
 * own members.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Collections;

namespace PelsaZa.SGE.Financeiro.Bancos.Relatorio
{
/// <summary>
/// Summary description for RptListagemDocumentos
/// </summary>
public class RptListagemDocumentos : Brabevex.Client.Presentation.Forms.FrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
{
#region Attribute Definition
	// Object identification
	private string FORM_VERSION = "61bbfbfa-72ab-4e43-b809-94346fcdd865";

	// Resource Manager
	private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptListagemDocumentos));

	// Atomic components
	private BrabevexNum componBrabevexPKey;
	/// <summary>
	/// Holds the two tab pages; ConfigureComponentHandler adds it to the form component's
	/// WithNextList, and it is the only control put in that list.
	/// </summary>
	private System.Windows.Forms.TabControl cpoTabs;
	private System.Windows.Forms.TabPage cpoTab1;
	/// <summary>
	/// Most filter fields come as a label, a Windows Forms input control and an atomic component;
	/// the control holds what the user types, and the component, bound to both in
	/// ConfigureComponentHandler, receives that value through the control's Validating handler.
	/// </summary>
	private System.Windows.Forms.Label lblNumero;
	private System.Windows.Forms.TextBox cpoNumero;
	private BrabevexText componNumero;
	private System.Windows.Forms.Label lblValorDocumento;
	private System.Windows.Forms.TextBox cpoValorDocumento;
	private BrabevexNum componValorDocumento;
	/// <summary>
	/// The three group boxes only frame pairs of date boxes on the first tab; no atomic component
	/// is bound to them, so each of the six date boxes has its own component and its own Validating
	/// handler.
	/// </summary>
	private System.Windows.Forms.GroupBox cpoDataDocumento;
	private System.Windows.Forms.Label lblDataInicial;
	private System.Windows.Forms.TextBox cpoDataInicial;
	private BrabevexDate componDataInicial;
	private System.Windows.Forms.Label lblDataFinal;
	private System.Windows.Forms.TextBox cpoDataFinal;
	private BrabevexDate componDataFinal;
	private System.Windows.Forms.GroupBox cpoDataLancamento;
	private System.Windows.Forms.Label lblDataInicialLancamento;
	private System.Windows.Forms.TextBox cpoDataInicialLancamento;
	private BrabevexDate componDataInicialLancamento;
	private System.Windows.Forms.Label lblDataFinalLancamento;
	private System.Windows.Forms.TextBox cpoDataFinalLancamento;
	private BrabevexDate componDataFinalLancamento;
	private System.Windows.Forms.GroupBox cpoGrupoDataVencimento;
	private System.Windows.Forms.Label lblDataInicialVctoCheque;
	private System.Windows.Forms.TextBox cpoDataInicialVctoCheque;
	private BrabevexDate componDataInicialVctoCheque;
	private System.Windows.Forms.Label lblDataFinalVctoCheque;
	private System.Windows.Forms.TextBox cpoDataFinalVctoCheque;
	private BrabevexDate componDataFinalVctoCheque;
	/// <summary>
	/// Situacao, SituacaoConciliacao and Operacao are drop-down lists configured with a server
	/// enumeration as ServerProvider, whereas OpcaoVisualizacao, OpcaoOrdenacao and Consolidacao
	/// are marked Custom and get their items in Prepare.
	/// </summary>
	private System.Windows.Forms.Label lblSituacao;
	private System.Windows.Forms.ComboBox cpoSituacao;
	private BrabevexAppObject componSituacao;
	private System.Windows.Forms.Label lblNatureza;
	private System.Windows.Forms.TextBox cpoNatureza;
	/// <summary>
	/// User-object field: the value is typed into cpoNatureza, btnNatureza is set as its search
	/// control and lblNaturezaPF as its PF control, all three in ConfigureComponentHandler.
	/// </summary>
	private BrabevexUserObject componNatureza;
	private System.Windows.Forms.Button btnNatureza;
	private System.Windows.Forms.Label lblNaturezaPF;
	/// <summary>
	/// Checkbox behind the OperacaoVazio flag; InitializeComponent gives it zero width at the right
	/// edge of the first tab, and Prepare disables and hides both it and its component, so the user
	/// never edits it.
	/// </summary>
	private System.Windows.Forms.CheckBox cpoOperacaoVazio;
	private BrabevexBoolean componOperacaoVazio;
	private System.Windows.Forms.Label lblSituacaoConciliacao;
	private System.Windows.Forms.ComboBox cpoSituacaoConciliacao;
	private BrabevexAppObject componSituacaoConciliacao;
	private System.Windows.Forms.Label lblOpcaoVisualizacao;
	private System.Windows.Forms.ComboBox cpoOpcaoVisualizacao;
	private BrabevexAppObject componOpcaoVisualizacao;
	private System.Windows.Forms.Label lblOpcaoOrdenacao;
	private System.Windows.Forms.ComboBox cpoOpcaoOrdenacao;
	private BrabevexAppObject componOpcaoOrdenacao;
	private System.Windows.Forms.Label lblOperacao;
	private System.Windows.Forms.ComboBox cpoOperacao;
	private BrabevexAppObject componOperacao;
	private System.Windows.Forms.Label lblConsolidacao;
	private System.Windows.Forms.ComboBox cpoConsolidacao;
	private BrabevexAppObject componConsolidacao;
	/// <summary>
	/// The five visible option checkboxes feed BrabevexBoolean components; their Validating
	/// handlers pass Checked rather than Text.
	/// </summary>
	private System.Windows.Forms.CheckBox cpoValorAbsoluto;
	private BrabevexBoolean componValorAbsoluto;
	private System.Windows.Forms.CheckBox cpoMostrarResumoPorNatureza;
	private BrabevexBoolean componMostrarResumoPorNatureza;
	private System.Windows.Forms.CheckBox cpoMostrarContasCaixasSemDoc;
	private BrabevexBoolean componMostrarContasCaixasSemDoc;
	private System.Windows.Forms.CheckBox cpoGeraFluxo;
	private BrabevexBoolean componGeraFluxo;
	private System.Windows.Forms.CheckBox cpoApresentarSomenteNaturezaDocBc;
	private BrabevexBoolean componApresentarSomenteNaturezaDocBc;
	/// <summary>
	/// Second tab page, holding the account grid and the document type grid, each with a link label
	/// above it.
	/// </summary>
	private System.Windows.Forms.TabPage cpoTab2;
	/// <summary>
	/// Each grid has a hidden key column and a visible object column; the column components are
	/// contained by the grid component, and only the grid component is bound to the ListView.
	/// </summary>
	private BrabevexNumColumn componDgContaCaixaDocumentoBrabevexPKey;
	private BrabevexUserObjectColumn componDgContaCaixaDocumentoContaCaixa;
	private System.Windows.Forms.LinkLabel lblContaCaixaDocumento;
	/// <summary>
	/// Shown as a list-type grid; this ListView becomes the grid component's GridControl, and
	/// InitializeComponent sets its TabStop to false.
	/// </summary>
	private System.Windows.Forms.ListView dgContaCaixaDocumento;
	private BrabevexGrid componDgContaCaixaDocumento;
	private BrabevexNumColumn componDgTiposDocumentoBrabevexPKey;
	private BrabevexUserObjectColumn componDgTiposDocumentoTipoDocumento;
	private System.Windows.Forms.LinkLabel lblTiposDocumento;
	private System.Windows.Forms.ListView dgTiposDocumento;
	private BrabevexGrid componDgTiposDocumento;
	/// <summary>
	/// Action links at the bottom of the form, outside the tab control; InitializeComponent adds
	/// them directly to the form's Controls beside cpoTabs.
	/// </summary>
	private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
	private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
	private System.Windows.Forms.LinkLabel btnBrabevexPrint;
	private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

	// Form component
	private BrabevexReportForm componBrabevexFrm = null;

	// Required designer variable.
	private System.ComponentModel.IContainer components;
	#endregion

	// Constructor
	public RptListagemDocumentos(BrabevexThreadContext thread) : base(thread)
	{
		// Create form component
		componBrabevexFrm = new BrabevexReportForm(Thread);

		// Required for Windows Form Designer support
		InitializeComponent();

		// Presentation skin setting
		this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
		// The size taken from the presentation settings overrides the size the designer code would
		// otherwise leave, and the skin is applied only after all controls exist.
		thread.Presentation.SetSkin(this);

		// Atomic components initialization
		ConfigureComponentHandler();
	}

#region Destroying Definition
	/// <summary>
	/// Releases the form component once and clears the reference, so a second Dispose call skips it
	/// instead of disposing it again.
	/// </summary>
	public override void Dispose()
	{
		if (componBrabevexFrm != null)
		{
			((System.IDisposable)componBrabevexFrm).Dispose();
			// From here on FormCompon returns null, so nothing may use the form component after
			// the form has been disposed.
			componBrabevexFrm = null;
		}

		// base.Dispose runs on every call, whether or not the form component was still present.
		base.Dispose();
	}
#endregion

#region Atomic Components Definition
	/// <summary>
	/// Creates one atomic component per filter field and binds each to its label, input control and
	/// validation and focus handlers; Name and SourceName must match the parameter names the report
	/// reads.
	/// </summary>
	private void ConfigureComponentHandler()
	{
		// Create atomic components
		componBrabevexPKey = new BrabevexNum();
		// Every component is created before any is configured, because the column setup below
		// assigns grid components as Container and the grid setup assigns the form component;
		// configuring each one right after creating it would reference grids not yet created.
		componNumero = new BrabevexText();
		componValorDocumento = new BrabevexNum();
		componDataInicial = new BrabevexDate();
		componDataFinal = new BrabevexDate();
		componDataInicialLancamento = new BrabevexDate();
		componDataFinalLancamento = new BrabevexDate();
		componDataInicialVctoCheque = new BrabevexDate();
		componDataFinalVctoCheque = new BrabevexDate();
		// Drop-down fields use BrabevexAppObject, while Natureza, which has a search control and a
		// PF label, uses BrabevexUserObject.
		componSituacao = new BrabevexAppObject();
		componNatureza = new BrabevexUserObject();
		componOperacaoVazio = new BrabevexBoolean();
		componSituacaoConciliacao = new BrabevexAppObject();
		componOpcaoVisualizacao = new BrabevexAppObject();
		componOpcaoOrdenacao = new BrabevexAppObject();
		componOperacao = new BrabevexAppObject();
		componConsolidacao = new BrabevexAppObject();
		componValorAbsoluto = new BrabevexBoolean();
		componMostrarResumoPorNatureza = new BrabevexBoolean();
		componMostrarContasCaixasSemDoc = new BrabevexBoolean();
		componGeraFluxo = new BrabevexBoolean();
		componApresentarSomenteNaturezaDocBc = new BrabevexBoolean();
		componDgContaCaixaDocumentoBrabevexPKey = new BrabevexNumColumn();
		componDgContaCaixaDocumentoContaCaixa = new BrabevexUserObjectColumn();
		componDgContaCaixaDocumento = new BrabevexGrid();
		// The second grid gets its own key and object columns; no column component is shared
		// between the grids, even though both key columns are named BrabevexPKey.
		componDgTiposDocumentoBrabevexPKey = new BrabevexNumColumn();
		componDgTiposDocumentoTipoDocumento = new BrabevexUserObjectColumn();
		componDgTiposDocumento = new BrabevexGrid();

		// Configure atomic components
		componBrabevexPKey.Name = "BrabevexPKey";
		// The form-level key has no label or input control and is not required; Visible false
		// keeps it off the screen.
		componBrabevexPKey.SourceName = "BrabevexPKey";
		componBrabevexPKey.Container = componBrabevexFrm;
		componBrabevexPKey.Required = false;
		componBrabevexPKey.Visible = false;


		componNumero.Name = "Numero";
		componNumero.SourceName = "Numero";
		componNumero.Container = componBrabevexFrm;
		componNumero.LabelControl = this.lblNumero;
		// EKControl and the Validating handler refer to the same text box; the handler reads that
		// box's Text and passes it to Validate, and an exception there cancels the focus change.
		componNumero.EKControl = this.cpoNumero;
		componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
		componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
		componNumero.Required = false;
		// Client provider format "v,20" matches the text box MaxLength of 20.
		componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexWord", "v,20", "");


		componValorDocumento.Name = "ValorDocumento";
		componValorDocumento.SourceName = "ValorDocumento";
		componValorDocumento.Container = componBrabevexFrm;
		componValorDocumento.LabelControl = this.lblValorDocumento;
		componValorDocumento.EKControl = this.cpoValorDocumento;
		componValorDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorDocumento_Validating);
		componValorDocumento.GotFocusHandler = new System.EventHandler(this.cpoValorDocumento_GotFocus);
		componValorDocumento.Required = false;
		// Currency provider with no format argument; its text box allows 13 characters and aligns
		// right, unlike the number field's 20-character left-aligned box.
		componValorDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexCurrency", "", "");


		componDataInicial.Name = "DataInicial";
		componDataInicial.SourceName = "DataInicial";
		componDataInicial.Container = componBrabevexFrm;
		componDataInicial.LabelControl = this.lblDataInicial;
		componDataInicial.EKControl = this.cpoDataInicial;
		componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
		componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
		componDataInicial.Required = false;
		// All six date components use the same BrabevexDate provider with an empty format
		// argument, and each of their text boxes allows at most 10 characters.
		componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexDate", "", "");


		componDataFinal.Name = "DataFinal";
		componDataFinal.SourceName = "DataFinal";
		componDataFinal.Container = componBrabevexFrm;
		componDataFinal.LabelControl = this.lblDataFinal;
		componDataFinal.EKControl = this.cpoDataFinal;
		componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
		componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
		componDataFinal.Required = false;
		componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexDate", "", "");


		// The launch-date pair repeats the document-date configuration; only the names, controls
		// and handlers differ.
		componDataInicialLancamento.Name = "DataInicialLancamento";
		componDataInicialLancamento.SourceName = "DataInicialLancamento";
		componDataInicialLancamento.Container = componBrabevexFrm;
		componDataInicialLancamento.LabelControl = this.lblDataInicialLancamento;
		componDataInicialLancamento.EKControl = this.cpoDataInicialLancamento;
		componDataInicialLancamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicialLancamento_Validating);
		componDataInicialLancamento.GotFocusHandler = new System.EventHandler(this.cpoDataInicialLancamento_GotFocus);
		componDataInicialLancamento.Required = false;
		componDataInicialLancamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexDate", "", "");


		componDataFinalLancamento.Name = "DataFinalLancamento";
		componDataFinalLancamento.SourceName = "DataFinalLancamento";
		componDataFinalLancamento.Container = componBrabevexFrm;
		componDataFinalLancamento.LabelControl = this.lblDataFinalLancamento;
		componDataFinalLancamento.EKControl = this.cpoDataFinalLancamento;
		componDataFinalLancamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinalLancamento_Validating);
		componDataFinalLancamento.GotFocusHandler = new System.EventHandler(this.cpoDataFinalLancamento_GotFocus);
		componDataFinalLancamento.Required = false;
		componDataFinalLancamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexDate", "", "");


		// The cheque due-date pair follows the same pattern; its tooltips are 'Inicial' and
		// 'Final' instead of the group caption used by the other two pairs.
		componDataInicialVctoCheque.Name = "DataInicialVctoCheque";
		componDataInicialVctoCheque.SourceName = "DataInicialVctoCheque";
		componDataInicialVctoCheque.Container = componBrabevexFrm;
		componDataInicialVctoCheque.LabelControl = this.lblDataInicialVctoCheque;
		componDataInicialVctoCheque.EKControl = this.cpoDataInicialVctoCheque;
		componDataInicialVctoCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicialVctoCheque_Validating);
		componDataInicialVctoCheque.GotFocusHandler = new System.EventHandler(this.cpoDataInicialVctoCheque_GotFocus);
		componDataInicialVctoCheque.Required = false;
		componDataInicialVctoCheque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexDate", "", "");


		componDataFinalVctoCheque.Name = "DataFinalVctoCheque";
		componDataFinalVctoCheque.SourceName = "DataFinalVctoCheque";
		componDataFinalVctoCheque.Container = componBrabevexFrm;
		componDataFinalVctoCheque.LabelControl = this.lblDataFinalVctoCheque;
		componDataFinalVctoCheque.EKControl = this.cpoDataFinalVctoCheque;
		componDataFinalVctoCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinalVctoCheque_Validating);
		componDataFinalVctoCheque.GotFocusHandler = new System.EventHandler(this.cpoDataFinalVctoCheque_GotFocus);
		componDataFinalVctoCheque.Required = false;
		componDataFinalVctoCheque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexDate", "", "");


		componSituacao.Name = "Situacao";
		componSituacao.SourceName = "Situacao";
		componSituacao.Container = componBrabevexFrm;
		componSituacao.LabelControl = this.lblSituacao;
		componSituacao.EKControl = this.cpoSituacao;
		componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacao_Validating);
		componSituacao.GotFocusHandler = new System.EventHandler(this.cpoSituacao_GotFocus);
		componSituacao.Required = false;
		// DValueHandler supplies the default through cpoSituacao_GetDValue; only Situacao,
		// OperacaoVazio and ApresentarSomenteNaturezaDocBc are given one.
		componSituacao.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoSituacao_GetDValue);
		// Situacao is stored as a one-character string ("f,1") whose allowed values come from the
		// server-side enumeration.
		componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexString", "f,1", "");
		componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes","PelsaZa.SGE.Enumeracoes","EstadoLancadoCancelado", "", "");


		componNatureza.Name = "Natureza";
		componNatureza.SourceName = "Natureza";
		componNatureza.Container = componBrabevexFrm;
		componNatureza.LabelControl = this.lblNatureza;
		componNatureza.EKControl = this.cpoNatureza;
		componNatureza.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNatureza_Validating);
		componNatureza.GotFocusHandler = new System.EventHandler(this.cpoNatureza_GotFocus);
		componNatureza.SearchControl = this.btnNatureza;
		// The PF control is lblNaturezaPF, a grey, bordered, non-focusable label placed right
		// after the search button.
		componNatureza.PFControl = this.lblNaturezaPF;
		componNatureza.Required = false;
		// The "V,6" format agrees with the six-character limit on cpoNatureza; the search provider
		// opens the nature selection form bound to btnNatureza.
		componNatureza.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexNatural", "V,6", "");
		componNatureza.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza","", "");
		// The last argument, 'Natureza' followed by four spaces, is the same text as
		// lblNatureza.Text and its tooltip, so changing one caption without the others makes them
		// differ.
		componNatureza.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza","", "frm:1062", "Natureza    ");


		componOperacaoVazio.Name = "OperacaoVazio";
		componOperacaoVazio.SourceName = "OperacaoVazio";
		componOperacaoVazio.Container = componBrabevexFrm;
		// No LabelControl is set for OperacaoVazio; the hidden checkbox is its only control.
		componOperacaoVazio.EKControl = this.cpoOperacaoVazio;
		componOperacaoVazio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOperacaoVazio_Validating);
		componOperacaoVazio.GotFocusHandler = new System.EventHandler(this.cpoOperacaoVazio_GotFocus);
		componOperacaoVazio.Required = false;
		componOperacaoVazio.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoOperacaoVazio_GetDValue);


		componSituacaoConciliacao.Name = "SituacaoConciliacao";
		componSituacaoConciliacao.SourceName = "SituacaoConciliacao";
		componSituacaoConciliacao.Container = componBrabevexFrm;
		componSituacaoConciliacao.LabelControl = this.lblSituacaoConciliacao;
		componSituacaoConciliacao.EKControl = this.cpoSituacaoConciliacao;
		componSituacaoConciliacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoConciliacao_Validating);
		componSituacaoConciliacao.GotFocusHandler = new System.EventHandler(this.cpoSituacaoConciliacao_GotFocus);
		componSituacaoConciliacao.Required = false;
		// Reconciliation status is a one-digit integer whose values and captions come from the
		// SituacaoConciliacao enumeration.
		componSituacaoConciliacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexInteger", "f,1", "");
		// Prepare later validates the caption 'Em Trânsito' against this field, so the initial
		// selection depends on this enumeration offering exactly that caption.
		componSituacaoConciliacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes","PelsaZa.SGE.Enumeracoes","SituacaoConciliacao", "", "");


		componOpcaoVisualizacao.Name = "OpcaoVisualizacao";
		componOpcaoVisualizacao.SourceName = "OpcaoVisualizacao";
		componOpcaoVisualizacao.Container = componBrabevexFrm;
		componOpcaoVisualizacao.LabelControl = this.lblOpcaoVisualizacao;
		componOpcaoVisualizacao.EKControl = this.cpoOpcaoVisualizacao;
		componOpcaoVisualizacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOpcaoVisualizacao_Validating);
		componOpcaoVisualizacao.GotFocusHandler = new System.EventHandler(this.cpoOpcaoVisualizacao_GotFocus);
		// View, sort order and consolidation are required and marked Custom because their items
		// are filled in Prepare, not by a server enumeration.
		componOpcaoVisualizacao.Required = true;
		componOpcaoVisualizacao.Custom = true;


		componOpcaoOrdenacao.Name = "OpcaoOrdenacao";
		componOpcaoOrdenacao.SourceName = "OpcaoOrdenacao";
		componOpcaoOrdenacao.Container = componBrabevexFrm;
		componOpcaoOrdenacao.LabelControl = this.lblOpcaoOrdenacao;
		componOpcaoOrdenacao.EKControl = this.cpoOpcaoOrdenacao;
		componOpcaoOrdenacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOpcaoOrdenacao_Validating);
		componOpcaoOrdenacao.GotFocusHandler = new System.EventHandler(this.cpoOpcaoOrdenacao_GotFocus);
		// Required and custom like the view option; Prepare passes key '1' as its default to
		// MontarDropDownList.
		componOpcaoOrdenacao.Required = true;
		componOpcaoOrdenacao.Custom = true;


		componOperacao.Name = "Operacao";
		componOperacao.SourceName = "Operacao";
		componOperacao.Container = componBrabevexFrm;
		componOperacao.LabelControl = this.lblOperacao;
		componOperacao.EKControl = this.cpoOperacao;
		componOperacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOperacao_Validating);
		componOperacao.GotFocusHandler = new System.EventHandler(this.cpoOperacao_GotFocus);
		componOperacao.Required = false;
		// Operacao has no Required flag, so an empty selection is allowed; cpoOperacao_Validating
		// records that case in OperacaoVazio.
		componOperacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexInteger", "f,1", "");
		// ObjetivoDocumentoBancos supplies the operation items; the integer 'f,1' client format
		// above keeps the stored key to one digit.
		componOperacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes","PelsaZa.SGE.Enumeracoes","ObjetivoDocumentoBancos", "", "");


		componConsolidacao.Name = "Consolidacao";
		componConsolidacao.SourceName = "Consolidacao";
		componConsolidacao.Container = componBrabevexFrm;
		componConsolidacao.LabelControl = this.lblConsolidacao;
		componConsolidacao.EKControl = this.cpoConsolidacao;
		componConsolidacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConsolidacao_Validating);
		componConsolidacao.GotFocusHandler = new System.EventHandler(this.cpoConsolidacao_GotFocus);
		componConsolidacao.Required = true;
		// Its items come in Prepare from ManipuladorFiltroMatrizFilial.MontarDropDownList, not
		// from the Utilidades helper used for the other two custom lists.
		componConsolidacao.Custom = true;


		// Checkbox fields set no LabelControl because the checkbox text is its caption;
		// ValorAbsoluto, like the next three, has no DValueHandler and is not required.
		componValorAbsoluto.Name = "ValorAbsoluto";
		componValorAbsoluto.SourceName = "ValorAbsoluto";
		componValorAbsoluto.Container = componBrabevexFrm;
		componValorAbsoluto.EKControl = this.cpoValorAbsoluto;
		componValorAbsoluto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorAbsoluto_Validating);
		componValorAbsoluto.GotFocusHandler = new System.EventHandler(this.cpoValorAbsoluto_GotFocus);
		componValorAbsoluto.Required = false;


		componMostrarResumoPorNatureza.Name = "MostrarResumoPorNatureza";
		componMostrarResumoPorNatureza.SourceName = "MostrarResumoPorNatureza";
		componMostrarResumoPorNatureza.Container = componBrabevexFrm;
		componMostrarResumoPorNatureza.EKControl = this.cpoMostrarResumoPorNatureza;
		componMostrarResumoPorNatureza.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMostrarResumoPorNatureza_Validating);
		componMostrarResumoPorNatureza.GotFocusHandler = new System.EventHandler(this.cpoMostrarResumoPorNatureza_GotFocus);
		componMostrarResumoPorNatureza.Required = false;


		componMostrarContasCaixasSemDoc.Name = "MostrarContasCaixasSemDoc";
		componMostrarContasCaixasSemDoc.SourceName = "MostrarContasCaixasSemDoc";
		componMostrarContasCaixasSemDoc.Container = componBrabevexFrm;
		componMostrarContasCaixasSemDoc.EKControl = this.cpoMostrarContasCaixasSemDoc;
		componMostrarContasCaixasSemDoc.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMostrarContasCaixasSemDoc_Validating);
		componMostrarContasCaixasSemDoc.GotFocusHandler = new System.EventHandler(this.cpoMostrarContasCaixasSemDoc_GotFocus);
		componMostrarContasCaixasSemDoc.Required = false;


		componGeraFluxo.Name = "GeraFluxo";
		componGeraFluxo.SourceName = "GeraFluxo";
		componGeraFluxo.Container = componBrabevexFrm;
		componGeraFluxo.EKControl = this.cpoGeraFluxo;
		componGeraFluxo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGeraFluxo_Validating);
		componGeraFluxo.GotFocusHandler = new System.EventHandler(this.cpoGeraFluxo_GotFocus);
		componGeraFluxo.Required = false;


		componApresentarSomenteNaturezaDocBc.Name = "ApresentarSomenteNaturezaDocBc";
		componApresentarSomenteNaturezaDocBc.SourceName = "ApresentarSomenteNaturezaDocBc";
		componApresentarSomenteNaturezaDocBc.Container = componBrabevexFrm;
		componApresentarSomenteNaturezaDocBc.EKControl = this.cpoApresentarSomenteNaturezaDocBc;
		componApresentarSomenteNaturezaDocBc.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoApresentarSomenteNaturezaDocBc_Validating);
		componApresentarSomenteNaturezaDocBc.GotFocusHandler = new System.EventHandler(this.cpoApresentarSomenteNaturezaDocBc_GotFocus);
		// Required even though it is a checkbox; the default "false" from
		// cpoApresentarSomenteNaturezaDocBc_GetDValue ensures it always has a value.
		componApresentarSomenteNaturezaDocBc.Required = true;
		componApresentarSomenteNaturezaDocBc.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoApresentarSomenteNaturezaDocBc_GetDValue);


		// The hidden BrabevexPKey column carries each row's key so the grid can track rows without
		// showing it to the user.
		componDgContaCaixaDocumentoBrabevexPKey.Name = "BrabevexPKey";
		componDgContaCaixaDocumentoBrabevexPKey.SourceName = "BrabevexPKey";
		componDgContaCaixaDocumentoBrabevexPKey.Container = componDgContaCaixaDocumento;
		componDgContaCaixaDocumentoBrabevexPKey.Label = "BrabevexPKey";
		componDgContaCaixaDocumentoBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
		// PfLength 0 on the key column, against 64 on the account column and 25 on the document
		// type column.
		componDgContaCaixaDocumentoBrabevexPKey.DataLength = 9;
		componDgContaCaixaDocumentoBrabevexPKey.PfLength = 0;
		componDgContaCaixaDocumentoBrabevexPKey.PfType = 0;
		componDgContaCaixaDocumentoBrabevexPKey.Required = false;
		componDgContaCaixaDocumentoBrabevexPKey.Visible = false;


		componDgContaCaixaDocumentoContaCaixa.Name = "ContaCaixa";
		componDgContaCaixaDocumentoContaCaixa.SourceName = "ContaCaixa";
		componDgContaCaixaDocumentoContaCaixa.Container = componDgContaCaixaDocumento;
		// The column caption 'Conta/Caixa' is the same text as lblContaCaixaDocumento and the
		// caption given to the expand form below.
		componDgContaCaixaDocumentoContaCaixa.Label = "Conta/Caixa";
		componDgContaCaixaDocumentoContaCaixa.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
		componDgContaCaixaDocumentoContaCaixa.DataLength = 9;
		componDgContaCaixaDocumentoContaCaixa.PfLength = 64;
		componDgContaCaixaDocumentoContaCaixa.PfType = 0;
		// Inside the account grid the account column is required, so every row added there must
		// name an account.
		componDgContaCaixaDocumentoContaCaixa.Required = true;
		// Two client providers are given, so the account can be typed in either of the two formats
		// ("v,10" word or "v,5" alphanumeric).
		componDgContaCaixaDocumentoContaCaixa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexWord", "v,10", "");
		componDgContaCaixaDocumentoContaCaixa.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexAlphaNum", "v,5", "");
		componDgContaCaixaDocumentoContaCaixa.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE","PelsaZa.SGE.Entidade","ContaCaixa", "", "");


		componDgContaCaixaDocumento.Name = "ContaCaixaDocumento";
		// ObjectName equals Name for both grids; rows reach the list through the Fill and MountRow
		// handlers registered below.
		componDgContaCaixaDocumento.ObjectName = "ContaCaixaDocumento";
		componDgContaCaixaDocumento.Container = componBrabevexFrm;
		componDgContaCaixaDocumento.LabelControl = this.lblContaCaixaDocumento;
		componDgContaCaixaDocumento.GridControl = this.dgContaCaixaDocumento;
		// GRID_TYPE_LIST matches the ListView used as GridControl.
		componDgContaCaixaDocumento.GridType = BrabevexGrid.GRID_TYPE.GRID_TYPE_LIST;
		// Expanding the account grid opens the account parameter form to choose the accounts that
		// filter the report.
		componDgContaCaixaDocumento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParContaCaixa", "PelsaZa.SGE.Fronteira", "ParContaCaixa", "", "frm:3346", "Conta/Caixa");
		// New, Expand and Undo each wrap a Pre, main and Pos call on this grid component;
		// MountColumns, Fill and MountRow are the delegates handed to the grid component for
		// building the list.
		componDgContaCaixaDocumento.NewHandler = new System.EventHandler(this.dgContaCaixaDocumento_New_Click);
		componDgContaCaixaDocumento.ExpandHandler = new System.EventHandler(this.dgContaCaixaDocumento_Expand_Click);
		componDgContaCaixaDocumento.UndoHandler = new System.EventHandler(this.dgContaCaixaDocumento_Undo_Click);
		componDgContaCaixaDocumento.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgContaCaixaDocumento_MountColumns);
		componDgContaCaixaDocumento.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgContaCaixaDocumento_Fill);
		componDgContaCaixaDocumento.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgContaCaixaDocumento_MountRow);


		componDgTiposDocumentoBrabevexPKey.Name = "BrabevexPKey";
		componDgTiposDocumentoBrabevexPKey.SourceName = "BrabevexPKey";
		componDgTiposDocumentoBrabevexPKey.Container = componDgTiposDocumento;
		componDgTiposDocumentoBrabevexPKey.Label = "BrabevexPKey";
		componDgTiposDocumentoBrabevexPKey.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
		componDgTiposDocumentoBrabevexPKey.DataLength = 9;
		componDgTiposDocumentoBrabevexPKey.PfLength = 0;
		componDgTiposDocumentoBrabevexPKey.PfType = 0;
		componDgTiposDocumentoBrabevexPKey.Required = false;
		componDgTiposDocumentoBrabevexPKey.Visible = false;


		componDgTiposDocumentoTipoDocumento.Name = "TipoDocumento";
		componDgTiposDocumentoTipoDocumento.SourceName = "TipoDocumento";
		componDgTiposDocumentoTipoDocumento.Container = componDgTiposDocumento;
		componDgTiposDocumentoTipoDocumento.Label = "Tipo de Documento";
		componDgTiposDocumentoTipoDocumento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_LEFT;
		componDgTiposDocumentoTipoDocumento.DataLength = 9;
		componDgTiposDocumentoTipoDocumento.PfLength = 25;
		componDgTiposDocumentoTipoDocumento.PfType = 0;
		// Unlike the account column, the document type column is optional.
		componDgTiposDocumentoTipoDocumento.Required = false;
		// A single 'v,6' alphanumeric provider, unlike the two formats accepted on the account
		// column.
		componDgTiposDocumentoTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex","Brabevex.Primitive","BrabevexAlphaNum", "v,6", "");
		componDgTiposDocumentoTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE","PelsaZa.SGE.Entidade","TipoDocumentoBancario", "", "");


		componDgTiposDocumento.Name = "TiposDocumento";
		componDgTiposDocumento.ObjectName = "TiposDocumento";
		componDgTiposDocumento.Container = componBrabevexFrm;
		componDgTiposDocumento.LabelControl = this.lblTiposDocumento;
		componDgTiposDocumento.GridControl = this.dgTiposDocumento;
		componDgTiposDocumento.GridType = BrabevexGrid.GRID_TYPE.GRID_TYPE_LIST;
		// Expanding this grid opens the ParTipoDocumentoBancario parameter form, captioned 'Tipos
		// de Documento' like lblTiposDocumento and the grid's tab title.
		componDgTiposDocumento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "ParTipoDocumentoBancario", "", "frm:2708", "Tipos de Documento");
		componDgTiposDocumento.NewHandler = new System.EventHandler(this.dgTiposDocumento_New_Click);
		componDgTiposDocumento.ExpandHandler = new System.EventHandler(this.dgTiposDocumento_Expand_Click);
		componDgTiposDocumento.UndoHandler = new System.EventHandler(this.dgTiposDocumento_Undo_Click);
		componDgTiposDocumento.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgTiposDocumento_MountColumns);
		componDgTiposDocumento.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgTiposDocumento_Fill);
		componDgTiposDocumento.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgTiposDocumento_MountRow);

		// Configure form component
		componBrabevexFrm.Form = this;
		// The form component takes over the four action links as its Clear, Visualize, Print and
		// Save controls.
		componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
		componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
		componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
		componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
		// SchType and the identifiers in SetComplInfo tie this form to its report definition;
		// FORM_VERSION is passed here as the form's identity.
		componBrabevexFrm.SchType = 1;
		componBrabevexFrm.SetComplInfo("1889", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.Bancos.Relatorio.RptListagemDocumentos", false);
		((System.Collections.ArrayList)componBrabevexFrm.WithNextList).Add(this.cpoTabs);
		// brabevexObject_Fill becomes the form component's fill callback, following the same Pre,
		// main and Pos shape as the grid fills.
		componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
		// Closing goes through btnBrabevexClose_Click so the form component's three-step close
		// sequence runs.
		componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
	}
#endregion

#region Container Interface Definition
	/// <summary>
	/// Called by the host after construction with the activation, container and returned info,
	/// which go straight to the form component. Unlike the event handlers, Prepare has no try
	/// block, so a failure in any call here propagates to the caller.
	/// </summary>
	public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
	{
		// The form component is prepared before any drop-down is filled or defaulted, so the
		// Validate calls below run against a prepared container.
		componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

		
		// Opção de Visualização
		PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(
			ref this.componOpcaoVisualizacao, 
			new object[] {"A","S","SS","C"}, 
			new object[] {"Analítico","Sintético","Sintético com Resumo","Cheque Pré-Datado"});

		// Validate is given the display text "Sintético", not the key "S", so the initial
		// selection depends on that caption staying exactly as listed in the call above.
		componOpcaoVisualizacao.Validate("Sintético");
		
		// Opção de Ordenação
		Brabevex.Collections.BrabevexHashTable listaOpcoesOrdenacao = new Brabevex.Collections.BrabevexHashTable(2);
		// Keys "1" to "4" are the values passed on as the sort order; the captions are only what
		// the user sees, and "1" is passed below as the default.
		listaOpcoesOrdenacao.Add("1", "Data do Documento");
		// Sort keys are strings, not integers; the default '1' passed below must be one of these
		// keys.
		listaOpcoesOrdenacao.Add("2", "Data de Lançamento");
		listaOpcoesOrdenacao.Add("3", "Número do Documento");
		listaOpcoesOrdenacao.Add("4", "Data de Vencimento do Cheque");

		// Consolidacao
		PelsaZa.SGE.ControleCl.ManipuladorFiltroMatrizFilial.MontarDropDownList(this.componConsolidacao); 

		// The sort list is built after the consolidation list, but the two are independent; what
		// matters is that both run after componBrabevexFrm.Prepare, which comes first in this method.
		PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(
			ref this.componOpcaoOrdenacao, listaOpcoesOrdenacao, "1");

		// Esconde o campo que identifica se a operação está vazia
		this.componOperacaoVazio.Enabled = false;
		// Disabling and hiding both the component and the control keeps the flag out of the user's
		// reach; its value comes from the 'true' default and from cpoOperacao_Validating.
		this.componOperacaoVazio.Visible = false;
		cpoOperacaoVazio.Enabled = false;
		cpoOperacaoVazio.Visible = false;

		// Situação de Conciliação
		( this.componSituacaoConciliacao as Brabevex.Client.Component.Atomics.BrabevexField).Validate("Em Trânsito");
	}

	/// <summary>
	/// Delegates entirely to the form component; this form adds no refresh logic of its own.
	/// </summary>
	public virtual void RefreshObjects()
	{
		componBrabevexFrm.RefreshObjects();
	}
#endregion

#region Attribute Access Definition
	/// <summary>
	/// Exposes the form component to callers; returns null once Dispose has run.
	/// </summary>
	public BrabevexReportForm FormCompon
	{
		get
		{
			return(componBrabevexFrm);
		}
	}

	/// <summary>
	/// Hides the base Thread with the derived context type; 'as' yields null instead of throwing if
	/// the base value has another type. The error handlers below reach Exception and Presentation
	/// through this property.
	/// </summary>
	public new BrabevexThreadContext Thread
	{
		get
		{
			return(base.Thread as BrabevexThreadContext);
		}
	}

	/// <summary>
	/// Returns the ResourceManager built when the object is created, keyed to this form's type.
	/// </summary>
	public System.Resources.ResourceManager Resources
	{
		get
		{
			return(resources);
		}
	}
#endregion

	public void btnNatureza_Click(object sender, System.EventArgs e)
	{
	}


	public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
	}


	/// <summary>
	/// The close runs in three steps: ClosePre decides the dialog result and whether to cancel,
	/// Close acts on both, and ClosePos finishes; none of the steps is skipped when cancel is true.
	/// </summary>
	public void btnBrabevexClose_Click(object sender, System.EventArgs e)
	{
		try
		{
			System.Windows.Forms.DialogResult action;
			bool cancel;

			// ClosePre fills action and cancel as out values, and both are passed unchanged to
			// Close.
			componBrabevexFrm.ClosePre(out action, out cancel);
			componBrabevexFrm.Close(action, cancel);
			// ClosePos runs only when ClosePre and Close returned without throwing.
			componBrabevexFrm.ClosePos();
		}
		catch(Exception ex)
		{
			// Raises a generic error only when no Brabevex exception is already pending, so a more
			// specific error raised deeper in the call is kept and shown instead of being
			// overwritten. The same pattern is used by every handler below.
			if (this.Thread.Exception.Number == 0)
			{
				// The original exception travels as the last argument beside its message, so the
				// shown error can still carry the first failure.
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			// ShowException runs whether or not Raise ran, so an error already pending on the
			// thread is shown as it stands.
			Thread.Presentation.ShowException();
		}
	}


	public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
	{
	}


	public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
	}


	public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
	}


	public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
	}


	/// <summary>
	/// Returns the string "false" rather than a bool; the field is required, so this default gives
	/// it a value before the user touches the checkbox.
	/// </summary>
	private object cpoApresentarSomenteNaturezaDocBc_GetDValue()
	{
		return("false");
	}


	public void cpoApresentarSomenteNaturezaDocBc_GotFocus(System.Object sender, System.EventArgs e)
	{
		// Focus handlers forward sender and arguments unchanged to the component's GotFocus.
		componApresentarSomenteNaturezaDocBc.GotFocus(sender, e);
	}


	/// <summary>
	/// A checkbox passes its Checked value while text fields and combos pass their Text; any
	/// exception from Validate cancels the event and keeps focus on the control.
	/// </summary>
	public void cpoApresentarSomenteNaturezaDocBc_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			componApresentarSomenteNaturezaDocBc.Validate(this.cpoApresentarSomenteNaturezaDocBc.Checked);
		}
		catch
		{ 
			// Setting Cancel keeps focus on the control until Validate accepts the value.
			e.Cancel = true; 
		}
	}


	public void cpoConsolidacao_GotFocus(System.Object sender, System.EventArgs e)
	{
		componConsolidacao.GotFocus(sender, e);
	}


	public void cpoConsolidacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// The Text of a DropDownList combo is its displayed caption, so Validate receives a
			// caption, the same kind of value Prepare passes as 'Sintético' and 'Em Trânsito'.
			componConsolidacao.Validate(this.cpoConsolidacao.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoDataFinal_GotFocus(System.Object sender, System.EventArgs e)
	{
		componDataFinal.GotFocus(sender, e);
	}


	public void cpoDataFinal_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// The raw text of the box is passed, up to the 10 characters MaxLength allows; turning
			// it into a date is left to the component.
			componDataFinal.Validate(this.cpoDataFinal.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoDataFinalLancamento_GotFocus(System.Object sender, System.EventArgs e)
	{
		componDataFinalLancamento.GotFocus(sender, e);
	}


	public void cpoDataFinalLancamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			componDataFinalLancamento.Validate(this.cpoDataFinalLancamento.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoDataFinalVctoCheque_GotFocus(System.Object sender, System.EventArgs e)
	{
		componDataFinalVctoCheque.GotFocus(sender, e);
	}


	public void cpoDataFinalVctoCheque_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// Same as the other date boxes: text in, Cancel set on any exception.
			componDataFinalVctoCheque.Validate(this.cpoDataFinalVctoCheque.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoDataInicial_GotFocus(System.Object sender, System.EventArgs e)
	{
		componDataInicial.GotFocus(sender, e);
	}


	public void cpoDataInicial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			componDataInicial.Validate(this.cpoDataInicial.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoDataInicialLancamento_GotFocus(System.Object sender, System.EventArgs e)
	{
		componDataInicialLancamento.GotFocus(sender, e);
	}


	public void cpoDataInicialLancamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// The launch-date boxes validate independently of the document-date boxes; no handler
			// here reads another field.
			componDataInicialLancamento.Validate(this.cpoDataInicialLancamento.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoDataInicialVctoCheque_GotFocus(System.Object sender, System.EventArgs e)
	{
		componDataInicialVctoCheque.GotFocus(sender, e);
	}


	public void cpoDataInicialVctoCheque_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			componDataInicialVctoCheque.Validate(this.cpoDataInicialVctoCheque.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoGeraFluxo_GotFocus(System.Object sender, System.EventArgs e)
	{
		componGeraFluxo.GotFocus(sender, e);
	}


	public void cpoGeraFluxo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// Checked is a bool, while the GetDValue defaults in this class are the strings 'true'
			// and 'false'.
			componGeraFluxo.Validate(this.cpoGeraFluxo.Checked);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoMostrarContasCaixasSemDoc_GotFocus(System.Object sender, System.EventArgs e)
	{
		componMostrarContasCaixasSemDoc.GotFocus(sender, e);
	}


	public void cpoMostrarContasCaixasSemDoc_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			componMostrarContasCaixasSemDoc.Validate(this.cpoMostrarContasCaixasSemDoc.Checked);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoMostrarResumoPorNatureza_GotFocus(System.Object sender, System.EventArgs e)
	{
		componMostrarResumoPorNatureza.GotFocus(sender, e);
	}


	public void cpoMostrarResumoPorNatureza_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			componMostrarResumoPorNatureza.Validate(this.cpoMostrarResumoPorNatureza.Checked);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoNatureza_GotFocus(System.Object sender, System.EventArgs e)
	{
		componNatureza.GotFocus(sender, e);
	}


	public void cpoNatureza_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// The typed text, at most six characters, goes to Validate; the component was
			// configured with the Natureza entity as its ServerProvider.
			componNatureza.Validate(this.cpoNatureza.Text);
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
			// Number text of up to 20 characters, matching the 'v,20' provider format.
			componNumero.Validate(this.cpoNumero.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoOpcaoOrdenacao_GotFocus(System.Object sender, System.EventArgs e)
	{
		componOpcaoOrdenacao.GotFocus(sender, e);
	}


	public void cpoOpcaoOrdenacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// Validate receives the displayed sort caption, such as 'Data do Documento', not its
			// key '1'.
			componOpcaoOrdenacao.Validate(this.cpoOpcaoOrdenacao.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoOpcaoVisualizacao_GotFocus(System.Object sender, System.EventArgs e)
	{
		componOpcaoVisualizacao.GotFocus(sender, e);
	}


	public void cpoOpcaoVisualizacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// As in Prepare, the caption, for example 'Sintético', reaches Validate rather than
			// the key 'S'.
			componOpcaoVisualizacao.Validate(this.cpoOpcaoVisualizacao.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoOperacao_GotFocus(System.Object sender, System.EventArgs e)
	{
		componOperacao.GotFocus(sender, e);
	}


	public void cpoOperacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			componOperacao.Validate(this.cpoOperacao.Text);
			// An empty Operacao selection is mirrored into the hidden OperacaoVazio flag, so the
			// report can tell "no operation chosen" apart from a chosen value; this runs only
			// after Operacao itself validated, so a rejected value leaves the flag as it was.
			if (this.cpoOperacao.Text.Equals(string.Empty))
			{
				// The Text of a DropDownList is the empty string when no item is selected, which
				// is the only case mapped to true.
				this.componOperacaoVazio.Validate(true);
			}
			else
			{
				this.componOperacaoVazio.Validate(false);
			}
		}
		catch
		{ 
			// If Operacao's own Validate throws, the flag is left untouched; if the flag's
			// Validate throws, the event is cancelled as well, even though Operacao was already
			// accepted.
			e.Cancel = true; 
		}
	}


	/// <summary>
	/// Default for the hidden OperacaoVazio flag is "true", matching the state where no operation
	/// has been picked yet; cpoOperacao_Validating is the only place shown that changes it
	/// afterwards.
	/// </summary>
	private object cpoOperacaoVazio_GetDValue()
	{
		return("true");
	}


	public void cpoOperacaoVazio_GotFocus(System.Object sender, System.EventArgs e)
	{
		componOperacaoVazio.GotFocus(sender, e);
	}


	public void cpoOperacaoVazio_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// Passes the hidden checkbox's Checked state; cpoOperacao_Validating validates this
			// component directly with true or false and does not change the checkbox.
			componOperacaoVazio.Validate(this.cpoOperacaoVazio.Checked);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	private object cpoSituacao_GetDValue()
	{
		// "T" is the default key for Situacao; its meaning comes from the EstadoLancadoCancelado
		// enumeration set as the server provider, and the single character matches the "f,1"
		// client format.
		return("T");
	}


	public void cpoSituacao_GotFocus(System.Object sender, System.EventArgs e)
	{
		componSituacao.GotFocus(sender, e);
	}


	public void cpoSituacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// Passes the caption of the selected state; the default from cpoSituacao_GetDValue is
			// given as a key.
			componSituacao.Validate(this.cpoSituacao.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoSituacaoConciliacao_GotFocus(System.Object sender, System.EventArgs e)
	{
		componSituacaoConciliacao.GotFocus(sender, e);
	}


	public void cpoSituacaoConciliacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// Passes the reconciliation caption, the same kind of value as the 'Em Trânsito'
			// selected in Prepare.
			componSituacaoConciliacao.Validate(this.cpoSituacaoConciliacao.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoValorAbsoluto_GotFocus(System.Object sender, System.EventArgs e)
	{
		componValorAbsoluto.GotFocus(sender, e);
	}


	public void cpoValorAbsoluto_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			componValorAbsoluto.Validate(this.cpoValorAbsoluto.Checked);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	public void cpoValorDocumento_GotFocus(System.Object sender, System.EventArgs e)
	{
		componValorDocumento.GotFocus(sender, e);
	}


	public void cpoValorDocumento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
	{
		try
		{
			// Currency text as typed, at most 13 characters, goes to the currency component.
			componValorDocumento.Validate(this.cpoValorDocumento.Text);
		}
		catch
		{ 
			e.Cancel = true; 
		}
	}


	/// <summary>
	/// Grid filling follows a Pre/Fill/Pos sequence; FillPre chooses the background colour that
	/// Fill then uses for new rows.
	/// </summary>
	public void dgContaCaixaDocumento_Fill(bool refreshing, ref bool hasModifiedRows)
	{
		try
		{
			System.Drawing.Color newRowBGColor;
		
			componDgContaCaixaDocumento.FillPre(refreshing, out newRowBGColor);
			// hasModifiedRows is passed by ref, so whatever Fill sets reaches the caller of this
			// handler.
			componDgContaCaixaDocumento.Fill(refreshing, newRowBGColor, ref hasModifiedRows);
			// FillPos gets only the refreshing flag, not the colour or the modified state.
			componDgContaCaixaDocumento.FillPos(refreshing);
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}


	/// <summary>
	/// Builds the list columns in three steps; hasAppCols is passed by ref so MountColumns can
	/// report through the caller's variable.
	/// </summary>
	public void dgContaCaixaDocumento_MountColumns(ref bool hasAppCols)
	{
		try
		{
			componDgContaCaixaDocumento.MountColumnsPre();
			componDgContaCaixaDocumento.MountColumns(ref hasAppCols);
			componDgContaCaixaDocumento.MountColumnsPos();
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}


	/// <summary>
	/// Returns null when building the row fails, after the error has been reported; callers must
	/// allow for a missing row.
	/// </summary>
	public System.Windows.Forms.ListViewItem dgContaCaixaDocumento_MountRow(DataRow objRow, int rowIndex, ref bool modified)
	{	
		System.Windows.Forms.ListViewItem retRow = null;

		try
		{
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE objectEventType;
			Brabevex.Collections.BrabevexHashTable rowAppKeys;
		
			// MountRowPre derives the row's event type and application keys from objRow and may
			// update modified; MountRow needs both outputs, so the order cannot change.
			componDgContaCaixaDocumento.MountRowPre(objRow, out objectEventType, out rowAppKeys, ref modified);
			retRow = componDgContaCaixaDocumento.MountRow(objRow, objectEventType, rowAppKeys, rowIndex);
			// MountRowPos receives the item just built, before it is returned.
			componDgContaCaixaDocumento.MountRowPos(retRow);
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}

		return(retRow);
	}


	/// <summary>
	/// The wait cursor is restored in finally, so it goes back to normal even when expanding fails.
	/// </summary>
	public void dgContaCaixaDocumento_Expand_Click(object sender, System.EventArgs e)
	{
		// The wait cursor is set before the try, so it is already showing while ExpandObjectPre
		// runs.
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		try
		{
			componDgContaCaixaDocumento.ExpandObjectPre();
			componDgContaCaixaDocumento.ExpandObject();
			componDgContaCaixaDocumento.ExpandObjectPos();
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
		finally
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
	}


	public void dgContaCaixaDocumento_New_Click(object sender, System.EventArgs e)
	{
		try
		{
			// Creating a new object follows the same three steps; a failure in any step skips the
			// remaining ones and reports the error.
			componDgContaCaixaDocumento.CreateNewObjectPre();
			componDgContaCaixaDocumento.CreateNewObject();
			componDgContaCaixaDocumento.CreateNewObjectPos();
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}


	/// <summary>
	/// The event code returned by UndoObjectEvent is passed into UndoObjectEventPos so the last
	/// step knows which change was undone.
	/// </summary>
	public void dgContaCaixaDocumento_Undo_Click(object sender, System.EventArgs e)
	{
		try
		{
			componDgContaCaixaDocumento.UndoObjectEventPre();
			System.Int32 appEvent = componDgContaCaixaDocumento.UndoObjectEvent();
			componDgContaCaixaDocumento.UndoObjectEventPos(appEvent);
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}


	/// <summary>
	/// The document type grid handlers repeat the account grid's sequences step for step, against
	/// componDgTiposDocumento.
	/// </summary>
	public void dgTiposDocumento_Fill(bool refreshing, ref bool hasModifiedRows)
	{
		try
		{
			System.Drawing.Color newRowBGColor;
		
			componDgTiposDocumento.FillPre(refreshing, out newRowBGColor);
			componDgTiposDocumento.Fill(refreshing, newRowBGColor, ref hasModifiedRows);
			componDgTiposDocumento.FillPos(refreshing);
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}


	public void dgTiposDocumento_MountColumns(ref bool hasAppCols)
	{
		try
		{
			// Same column build as the account grid: Pre, MountColumns with the caller's
			// hasAppCols, then Pos.
			componDgTiposDocumento.MountColumnsPre();
			componDgTiposDocumento.MountColumns(ref hasAppCols);
			componDgTiposDocumento.MountColumnsPos();
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}


	public System.Windows.Forms.ListViewItem dgTiposDocumento_MountRow(DataRow objRow, int rowIndex, ref bool modified)
	{	
		System.Windows.Forms.ListViewItem retRow = null;

		try
		{
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE objectEventType;
			Brabevex.Collections.BrabevexHashTable rowAppKeys;
		
			// MountRow depends on the event type and keys that MountRowPre produced for this same
			// row.
			componDgTiposDocumento.MountRowPre(objRow, out objectEventType, out rowAppKeys, ref modified);
			retRow = componDgTiposDocumento.MountRow(objRow, objectEventType, rowAppKeys, rowIndex);
			componDgTiposDocumento.MountRowPos(retRow);
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}

		return(retRow);
	}


	public void dgTiposDocumento_Expand_Click(object sender, System.EventArgs e)
	{
		// Cursor handling matches the account grid: wait cursor before the try, default restored
		// in finally.
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		try
		{
			componDgTiposDocumento.ExpandObjectPre();
			componDgTiposDocumento.ExpandObject();
			componDgTiposDocumento.ExpandObjectPos();
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
		finally
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
	}


	public void dgTiposDocumento_New_Click(object sender, System.EventArgs e)
	{
		try
		{
			componDgTiposDocumento.CreateNewObjectPre();
			componDgTiposDocumento.CreateNewObject();
			componDgTiposDocumento.CreateNewObjectPos();
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}


	public void dgTiposDocumento_Undo_Click(object sender, System.EventArgs e)
	{
		try
		{
			componDgTiposDocumento.UndoObjectEventPre();
			// The undo event code flows from UndoObjectEvent into UndoObjectEventPos, as in the
			// account grid.
			System.Int32 appEvent = componDgTiposDocumento.UndoObjectEvent();
			componDgTiposDocumento.UndoObjectEventPos(appEvent);
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}


	/// <summary>
	/// Fills the report parameters through the form component in Pre/Fill/Pos order; errors are
	/// reported to the user and not rethrown.
	/// </summary>
	public void brabevexObject_Fill(bool refreshing)
	{
		try
		{
			componBrabevexFrm.FillObjectPre(refreshing);
			// The refreshing flag reaches all three steps unchanged.
			componBrabevexFrm.FillObject(refreshing);
			componBrabevexFrm.FillObjectPos(refreshing);
		}
		catch(Exception ex)
		{
			if (this.Thread.Exception.Number == 0)
			{
				this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
		
			Thread.Presentation.ShowException();
		}
	}
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Only managed components are released when disposing is true; the base class still runs
		// in both cases.
		if( disposing )
		{
			// InitializeComponent assigns components as its first step, so it is null only if that
			// method never started.
			if(components != null)
			{
				components.Dispose();
			}
		}
		// The base class runs for both values of disposing, after this form's own components are
		// released.
		base.Dispose( disposing );
	}
#region Windows Form Designer generated code
	/// <summary>
	/// Builds every control, setting position, size, colours, font and tab order. It nests the date
	/// boxes in their group boxes, the fields in the tab pages and the pages in cpoTabs, then adds
	/// cpoTabs and the four action links to the form. It reads brabevexTip, lblBrabevexFormLabel
	/// and Thread.Presentation.ImageList from the base form, which C# constructs before this
	/// constructor body runs; ConfigureComponentHandler must come after it, since it binds the
	/// controls created here.
	/// </summary>
	private void InitializeComponent()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptListagemDocumentos));
		this.components = new System.ComponentModel.Container();
		this.cpoTabs = new System.Windows.Forms.TabControl();
		this.cpoTab1 = new System.Windows.Forms.TabPage();
		this.lblNumero = new System.Windows.Forms.Label();
		this.cpoNumero = new System.Windows.Forms.TextBox();
		this.lblValorDocumento = new System.Windows.Forms.Label();
		this.cpoValorDocumento = new System.Windows.Forms.TextBox();
		this.cpoDataDocumento = new System.Windows.Forms.GroupBox();
		this.lblDataInicial = new System.Windows.Forms.Label();
		this.cpoDataInicial = new System.Windows.Forms.TextBox();
		this.lblDataFinal = new System.Windows.Forms.Label();
		this.cpoDataFinal = new System.Windows.Forms.TextBox();
		this.cpoDataLancamento = new System.Windows.Forms.GroupBox();
		this.lblDataInicialLancamento = new System.Windows.Forms.Label();
		this.cpoDataInicialLancamento = new System.Windows.Forms.TextBox();
		this.lblDataFinalLancamento = new System.Windows.Forms.Label();
		this.cpoDataFinalLancamento = new System.Windows.Forms.TextBox();
		this.cpoGrupoDataVencimento = new System.Windows.Forms.GroupBox();
		this.lblDataInicialVctoCheque = new System.Windows.Forms.Label();
		this.cpoDataInicialVctoCheque = new System.Windows.Forms.TextBox();
		this.lblDataFinalVctoCheque = new System.Windows.Forms.Label();
		this.cpoDataFinalVctoCheque = new System.Windows.Forms.TextBox();
		this.lblSituacao = new System.Windows.Forms.Label();
		this.cpoSituacao = new System.Windows.Forms.ComboBox();
		this.lblNatureza = new System.Windows.Forms.Label();
		this.cpoNatureza = new System.Windows.Forms.TextBox();
		this.btnNatureza = new System.Windows.Forms.Button();
		this.lblNaturezaPF = new System.Windows.Forms.Label();
		this.cpoOperacaoVazio = new System.Windows.Forms.CheckBox();
		this.lblSituacaoConciliacao = new System.Windows.Forms.Label();
		this.cpoSituacaoConciliacao = new System.Windows.Forms.ComboBox();
		this.lblOpcaoVisualizacao = new System.Windows.Forms.Label();
		this.cpoOpcaoVisualizacao = new System.Windows.Forms.ComboBox();
		this.lblOpcaoOrdenacao = new System.Windows.Forms.Label();
		this.cpoOpcaoOrdenacao = new System.Windows.Forms.ComboBox();
		this.lblOperacao = new System.Windows.Forms.Label();
		this.cpoOperacao = new System.Windows.Forms.ComboBox();
		this.lblConsolidacao = new System.Windows.Forms.Label();
		this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
		this.cpoValorAbsoluto = new System.Windows.Forms.CheckBox();
		this.cpoMostrarResumoPorNatureza = new System.Windows.Forms.CheckBox();
		this.cpoMostrarContasCaixasSemDoc = new System.Windows.Forms.CheckBox();
		this.cpoGeraFluxo = new System.Windows.Forms.CheckBox();
		this.cpoApresentarSomenteNaturezaDocBc = new System.Windows.Forms.CheckBox();
		this.cpoTab2 = new System.Windows.Forms.TabPage();
		this.lblContaCaixaDocumento = new System.Windows.Forms.LinkLabel();
		this.dgContaCaixaDocumento = new System.Windows.Forms.ListView();
		this.lblTiposDocumento = new System.Windows.Forms.LinkLabel();
		this.dgTiposDocumento = new System.Windows.Forms.ListView();
		this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
		this.SuspendLayout();
			// cpoTabs
		this.cpoTabs.Name = "cpoTabs";
		this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.cpoTabs.Location = new System.Drawing.Point(10, 126);
		this.cpoTabs.Size = new System.Drawing.Size(793, 487);
		this.cpoTabs.TabIndex = 1;
		this.cpoTabs.SelectedIndex = 0;
		this.cpoTabs.TabStop = true;
			// cpoTab1
		this.cpoTab1.Name = "cpoTab1";
		this.cpoTab1.Text = "Filtros Gerais";
		this.cpoTab1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoTab1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
		this.cpoTab1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoTab1.Location = new System.Drawing.Point(0, 0);
		this.cpoTab1.Size = new System.Drawing.Size(785, 458);
		this.cpoTab1.TabIndex = 2;
		this.cpoTab1.TabStop = true;
		this.cpoTab1.Tag = "";
			// lblNumero
		this.lblNumero.Name = "lblNumero";
		this.lblNumero.Text = "Número";
		this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblNumero.Location = new System.Drawing.Point(10, 10);
		this.lblNumero.Size = new System.Drawing.Size(77, 17);
		this.lblNumero.TabIndex = 3;
		this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblNumero.TabStop = false;
			// cpoNumero
		this.cpoNumero.Name = "cpoNumero";
		this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoNumero.Location = new System.Drawing.Point(94, 10);
		this.cpoNumero.Size = new System.Drawing.Size(151, 21);
		this.cpoNumero.TabIndex = 4;
		this.cpoNumero.MaxLength = 20;
		this.cpoNumero.Multiline = false;
		this.cpoNumero.WordWrap = false;
		this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoNumero, "Número");
		this.cpoNumero.TabStop = true;
			// lblValorDocumento
		this.lblValorDocumento.Name = "lblValorDocumento";
		this.lblValorDocumento.Text = "Valor do Documento";
		this.lblValorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblValorDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblValorDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblValorDocumento.Location = new System.Drawing.Point(252, 10);
		this.lblValorDocumento.Size = new System.Drawing.Size(118, 17);
		this.lblValorDocumento.TabIndex = 5;
		this.lblValorDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblValorDocumento.TabStop = false;
			// cpoValorDocumento
		this.cpoValorDocumento.Name = "cpoValorDocumento";
		this.cpoValorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoValorDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoValorDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoValorDocumento.Location = new System.Drawing.Point(377, 10);
		this.cpoValorDocumento.Size = new System.Drawing.Size(103, 21);
		this.cpoValorDocumento.TabIndex = 6;
		this.cpoValorDocumento.MaxLength = 13;
		this.cpoValorDocumento.Multiline = false;
		this.cpoValorDocumento.WordWrap = false;
		this.cpoValorDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.brabevexTip.SetToolTip(this.cpoValorDocumento, "Valor do Documento");
		this.cpoValorDocumento.TabStop = true;
			// cpoDataDocumento
		this.cpoDataDocumento.Name = "cpoDataDocumento";
		this.cpoDataDocumento.Text = "Data do Documento";
		this.cpoDataDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
		this.cpoDataDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoDataDocumento.Location = new System.Drawing.Point(10, 36);
		this.cpoDataDocumento.Size = new System.Drawing.Size(388, 51);
		this.cpoDataDocumento.TabIndex = 7;
		this.cpoDataDocumento.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.cpoDataDocumento.TabStop = false;
			// lblDataInicial
		this.lblDataInicial.Name = "lblDataInicial";
		this.lblDataInicial.Text = "Inicial";
		this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblDataInicial.Location = new System.Drawing.Point(10, 20);
		this.lblDataInicial.Size = new System.Drawing.Size(52, 17);
		this.lblDataInicial.TabIndex = 8;
		this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDataInicial.TabStop = false;
			// cpoDataInicial
		this.cpoDataInicial.Name = "cpoDataInicial";
		this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoDataInicial.Location = new System.Drawing.Point(69, 20);
		this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
		this.cpoDataInicial.TabIndex = 9;
		this.cpoDataInicial.MaxLength = 10;
		this.cpoDataInicial.Multiline = false;
		this.cpoDataInicial.WordWrap = false;
		this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data do Documento");
		this.cpoDataInicial.TabStop = true;
			// lblDataFinal
		this.lblDataFinal.Name = "lblDataFinal";
		this.lblDataFinal.Text = "Final";
		this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblDataFinal.Location = new System.Drawing.Point(186, 20);
		this.lblDataFinal.Size = new System.Drawing.Size(42, 17);
		this.lblDataFinal.TabIndex = 10;
		this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDataFinal.TabStop = false;
			// cpoDataFinal
		this.cpoDataFinal.Name = "cpoDataFinal";
		this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoDataFinal.Location = new System.Drawing.Point(235, 20);
		this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
		this.cpoDataFinal.TabIndex = 11;
		this.cpoDataFinal.MaxLength = 10;
		this.cpoDataFinal.Multiline = false;
		this.cpoDataFinal.WordWrap = false;
		this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data do Documento");
		this.cpoDataFinal.TabStop = true;
		this.cpoDataDocumento.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.lblDataInicial,
																						this.cpoDataInicial,
																						this.lblDataFinal,
																						this.cpoDataFinal});
			// cpoDataLancamento
		this.cpoDataLancamento.Name = "cpoDataLancamento";
		this.cpoDataLancamento.Text = "Data Lançamento";
		this.cpoDataLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataLancamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
		this.cpoDataLancamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoDataLancamento.Location = new System.Drawing.Point(10, 92);
		this.cpoDataLancamento.Size = new System.Drawing.Size(388, 51);
		this.cpoDataLancamento.TabIndex = 12;
		this.cpoDataLancamento.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.cpoDataLancamento.TabStop = false;
			// lblDataInicialLancamento
		this.lblDataInicialLancamento.Name = "lblDataInicialLancamento";
		this.lblDataInicialLancamento.Text = "Inicial";
		this.lblDataInicialLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataInicialLancamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblDataInicialLancamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblDataInicialLancamento.Location = new System.Drawing.Point(10, 20);
		this.lblDataInicialLancamento.Size = new System.Drawing.Size(52, 17);
		this.lblDataInicialLancamento.TabIndex = 13;
		this.lblDataInicialLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDataInicialLancamento.TabStop = false;
			// cpoDataInicialLancamento
		this.cpoDataInicialLancamento.Name = "cpoDataInicialLancamento";
		this.cpoDataInicialLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataInicialLancamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoDataInicialLancamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoDataInicialLancamento.Location = new System.Drawing.Point(69, 20);
		this.cpoDataInicialLancamento.Size = new System.Drawing.Size(110, 21);
		this.cpoDataInicialLancamento.TabIndex = 14;
		this.cpoDataInicialLancamento.MaxLength = 10;
		this.cpoDataInicialLancamento.Multiline = false;
		this.cpoDataInicialLancamento.WordWrap = false;
		this.cpoDataInicialLancamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoDataInicialLancamento, "Data de Lançamento");
		this.cpoDataInicialLancamento.TabStop = true;
			// lblDataFinalLancamento
		this.lblDataFinalLancamento.Name = "lblDataFinalLancamento";
		this.lblDataFinalLancamento.Text = "Final";
		this.lblDataFinalLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataFinalLancamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblDataFinalLancamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblDataFinalLancamento.Location = new System.Drawing.Point(186, 20);
		this.lblDataFinalLancamento.Size = new System.Drawing.Size(42, 17);
		this.lblDataFinalLancamento.TabIndex = 15;
		this.lblDataFinalLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDataFinalLancamento.TabStop = false;
			// cpoDataFinalLancamento
		this.cpoDataFinalLancamento.Name = "cpoDataFinalLancamento";
		this.cpoDataFinalLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataFinalLancamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoDataFinalLancamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoDataFinalLancamento.Location = new System.Drawing.Point(235, 20);
		this.cpoDataFinalLancamento.Size = new System.Drawing.Size(110, 21);
		this.cpoDataFinalLancamento.TabIndex = 16;
		this.cpoDataFinalLancamento.MaxLength = 10;
		this.cpoDataFinalLancamento.Multiline = false;
		this.cpoDataFinalLancamento.WordWrap = false;
		this.cpoDataFinalLancamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoDataFinalLancamento, "Data de Lançamento");
		this.cpoDataFinalLancamento.TabStop = true;
		this.cpoDataLancamento.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.lblDataInicialLancamento,
																						this.cpoDataInicialLancamento,
																						this.lblDataFinalLancamento,
																						this.cpoDataFinalLancamento});
			// cpoGrupoDataVencimento
		this.cpoGrupoDataVencimento.Name = "cpoGrupoDataVencimento";
		this.cpoGrupoDataVencimento.Text = "Data de Vencimento de Cheque";
		this.cpoGrupoDataVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoGrupoDataVencimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
		this.cpoGrupoDataVencimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoGrupoDataVencimento.Location = new System.Drawing.Point(10, 148);
		this.cpoGrupoDataVencimento.Size = new System.Drawing.Size(388, 51);
		this.cpoGrupoDataVencimento.TabIndex = 17;
		this.cpoGrupoDataVencimento.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.cpoGrupoDataVencimento.TabStop = false;
			// lblDataInicialVctoCheque
		this.lblDataInicialVctoCheque.Name = "lblDataInicialVctoCheque";
		this.lblDataInicialVctoCheque.Text = "Inicial";
		this.lblDataInicialVctoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataInicialVctoCheque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblDataInicialVctoCheque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblDataInicialVctoCheque.Location = new System.Drawing.Point(10, 20);
		this.lblDataInicialVctoCheque.Size = new System.Drawing.Size(52, 17);
		this.lblDataInicialVctoCheque.TabIndex = 18;
		this.lblDataInicialVctoCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDataInicialVctoCheque.TabStop = false;
			// cpoDataInicialVctoCheque
		this.cpoDataInicialVctoCheque.Name = "cpoDataInicialVctoCheque";
		this.cpoDataInicialVctoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataInicialVctoCheque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoDataInicialVctoCheque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoDataInicialVctoCheque.Location = new System.Drawing.Point(69, 20);
		this.cpoDataInicialVctoCheque.Size = new System.Drawing.Size(110, 21);
		this.cpoDataInicialVctoCheque.TabIndex = 19;
		this.cpoDataInicialVctoCheque.MaxLength = 10;
		this.cpoDataInicialVctoCheque.Multiline = false;
		this.cpoDataInicialVctoCheque.WordWrap = false;
		this.cpoDataInicialVctoCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoDataInicialVctoCheque, "Inicial");
		this.cpoDataInicialVctoCheque.TabStop = true;
			// lblDataFinalVctoCheque
		this.lblDataFinalVctoCheque.Name = "lblDataFinalVctoCheque";
		this.lblDataFinalVctoCheque.Text = "Final";
		this.lblDataFinalVctoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataFinalVctoCheque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblDataFinalVctoCheque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblDataFinalVctoCheque.Location = new System.Drawing.Point(186, 20);
		this.lblDataFinalVctoCheque.Size = new System.Drawing.Size(42, 17);
		this.lblDataFinalVctoCheque.TabIndex = 20;
		this.lblDataFinalVctoCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDataFinalVctoCheque.TabStop = false;
			// cpoDataFinalVctoCheque
		this.cpoDataFinalVctoCheque.Name = "cpoDataFinalVctoCheque";
		this.cpoDataFinalVctoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataFinalVctoCheque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoDataFinalVctoCheque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoDataFinalVctoCheque.Location = new System.Drawing.Point(235, 20);
		this.cpoDataFinalVctoCheque.Size = new System.Drawing.Size(110, 21);
		this.cpoDataFinalVctoCheque.TabIndex = 21;
		this.cpoDataFinalVctoCheque.MaxLength = 10;
		this.cpoDataFinalVctoCheque.Multiline = false;
		this.cpoDataFinalVctoCheque.WordWrap = false;
		this.cpoDataFinalVctoCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.brabevexTip.SetToolTip(this.cpoDataFinalVctoCheque, "Final");
		this.cpoDataFinalVctoCheque.TabStop = true;
		this.cpoGrupoDataVencimento.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.lblDataInicialVctoCheque,
																							 this.cpoDataInicialVctoCheque,
																							 this.lblDataFinalVctoCheque,
																							 this.cpoDataFinalVctoCheque});
			// lblSituacao
		this.lblSituacao.Name = "lblSituacao";
		this.lblSituacao.Text = "Situação";
		this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblSituacao.Location = new System.Drawing.Point(10, 204);
		this.lblSituacao.Size = new System.Drawing.Size(77, 17);
		this.lblSituacao.TabIndex = 22;
		this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblSituacao.TabStop = false;
			// cpoSituacao
		this.cpoSituacao.Name = "cpoSituacao";
		this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoSituacao.Location = new System.Drawing.Point(94, 204);
		this.cpoSituacao.Size = new System.Drawing.Size(186, 21);
		this.cpoSituacao.TabIndex = 23;
		this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoSituacao.DropDownWidth = 121;
		this.cpoSituacao.MaxDropDownItems = 10;
		this.cpoSituacao.Sorted = true;
		this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação");
		this.cpoSituacao.TabStop = true;
			// lblNatureza
		this.lblNatureza.Name = "lblNatureza";
		this.lblNatureza.Text = "Natureza    ";
		this.lblNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblNatureza.Location = new System.Drawing.Point(287, 204);
		this.lblNatureza.Size = new System.Drawing.Size(77, 17);
		this.lblNatureza.TabIndex = 24;
		this.lblNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblNatureza.TabStop = false;
			// cpoNatureza
		this.cpoNatureza.Name = "cpoNatureza";
		this.cpoNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoNatureza.Location = new System.Drawing.Point(371, 204);
		this.cpoNatureza.Size = new System.Drawing.Size(55, 21);
		this.cpoNatureza.TabIndex = 25;
		this.cpoNatureza.MaxLength = 6;
		this.cpoNatureza.Multiline = false;
		this.cpoNatureza.WordWrap = false;
		this.cpoNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.brabevexTip.SetToolTip(this.cpoNatureza, "Natureza    ");
		this.cpoNatureza.TabStop = true;
			// btnNatureza
		this.btnNatureza.Name = "btnNatureza";
		this.btnNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.btnNatureza.Location = new System.Drawing.Point(426, 204);
		this.btnNatureza.Size = new System.Drawing.Size(21, 21);
		this.btnNatureza.TabIndex = 26;
		this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnNatureza.ImageList = Thread.Presentation.ImageList;
		this.btnNatureza.ImageIndex = 12;
		this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnNatureza.BackColor = System.Drawing.Color.Transparent;
		this.btnNatureza.TabStop = false;
		this.btnNatureza.Tag = "Natureza";
			// lblNaturezaPF
		this.lblNaturezaPF.Name = "lblNaturezaPF";
		this.lblNaturezaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblNaturezaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblNaturezaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
		this.lblNaturezaPF.Location = new System.Drawing.Point(447, 204);
		this.lblNaturezaPF.Size = new System.Drawing.Size(328, 21);
		this.lblNaturezaPF.TabIndex = 27;
		this.lblNaturezaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblNaturezaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.lblNaturezaPF.TabStop = false;
			// cpoOperacaoVazio
		this.cpoOperacaoVazio.Name = "cpoOperacaoVazio";
		this.cpoOperacaoVazio.Text = "OperacaoVazio";
		this.cpoOperacaoVazio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoOperacaoVazio.Text = "OperacaoVazio";
		this.cpoOperacaoVazio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoOperacaoVazio.Location = new System.Drawing.Point(782, 204);
		this.cpoOperacaoVazio.Size = new System.Drawing.Size(0, 21);
		this.cpoOperacaoVazio.TabIndex = 28;
		this.cpoOperacaoVazio.Checked = false;
		this.cpoOperacaoVazio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cpoOperacaoVazio.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoOperacaoVazio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.brabevexTip.SetToolTip(this.cpoOperacaoVazio, "OperacaoVazio");
		this.cpoOperacaoVazio.TabStop = true;
			// lblSituacaoConciliacao
		this.lblSituacaoConciliacao.Name = "lblSituacaoConciliacao";
		this.lblSituacaoConciliacao.Text = "Conciliação";
		this.lblSituacaoConciliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblSituacaoConciliacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblSituacaoConciliacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblSituacaoConciliacao.Location = new System.Drawing.Point(10, 230);
		this.lblSituacaoConciliacao.Size = new System.Drawing.Size(77, 17);
		this.lblSituacaoConciliacao.TabIndex = 29;
		this.lblSituacaoConciliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblSituacaoConciliacao.TabStop = false;
			// cpoSituacaoConciliacao
		this.cpoSituacaoConciliacao.Name = "cpoSituacaoConciliacao";
		this.cpoSituacaoConciliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoSituacaoConciliacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoSituacaoConciliacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoSituacaoConciliacao.Location = new System.Drawing.Point(94, 230);
		this.cpoSituacaoConciliacao.Size = new System.Drawing.Size(186, 21);
		this.cpoSituacaoConciliacao.TabIndex = 30;
		this.cpoSituacaoConciliacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoSituacaoConciliacao.DropDownWidth = 121;
		this.cpoSituacaoConciliacao.MaxDropDownItems = 10;
		this.cpoSituacaoConciliacao.Sorted = true;
		this.brabevexTip.SetToolTip(this.cpoSituacaoConciliacao, "Conciliação");
		this.cpoSituacaoConciliacao.TabStop = true;
			// lblOpcaoVisualizacao
		this.lblOpcaoVisualizacao.Name = "lblOpcaoVisualizacao";
		this.lblOpcaoVisualizacao.Text = "Visualização";
		this.lblOpcaoVisualizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblOpcaoVisualizacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblOpcaoVisualizacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.lblOpcaoVisualizacao.Location = new System.Drawing.Point(287, 230);
		this.lblOpcaoVisualizacao.Size = new System.Drawing.Size(82, 17);
		this.lblOpcaoVisualizacao.TabIndex = 31;
		this.lblOpcaoVisualizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblOpcaoVisualizacao.TabStop = false;
			// cpoOpcaoVisualizacao
		this.cpoOpcaoVisualizacao.Name = "cpoOpcaoVisualizacao";
		this.cpoOpcaoVisualizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoOpcaoVisualizacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoOpcaoVisualizacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoOpcaoVisualizacao.Location = new System.Drawing.Point(376, 230);
		this.cpoOpcaoVisualizacao.Size = new System.Drawing.Size(186, 21);
		this.cpoOpcaoVisualizacao.TabIndex = 32;
		this.cpoOpcaoVisualizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoOpcaoVisualizacao.DropDownWidth = 121;
		this.cpoOpcaoVisualizacao.MaxDropDownItems = 10;
		this.cpoOpcaoVisualizacao.Sorted = true;
		this.brabevexTip.SetToolTip(this.cpoOpcaoVisualizacao, "Visualização");
		this.cpoOpcaoVisualizacao.TabStop = true;
			// lblOpcaoOrdenacao
		this.lblOpcaoOrdenacao.Name = "lblOpcaoOrdenacao";
		this.lblOpcaoOrdenacao.Text = "Ordenação";
		this.lblOpcaoOrdenacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblOpcaoOrdenacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblOpcaoOrdenacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.lblOpcaoOrdenacao.Location = new System.Drawing.Point(10, 256);
		this.lblOpcaoOrdenacao.Size = new System.Drawing.Size(77, 17);
		this.lblOpcaoOrdenacao.TabIndex = 33;
		this.lblOpcaoOrdenacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblOpcaoOrdenacao.TabStop = false;
			// cpoOpcaoOrdenacao
		this.cpoOpcaoOrdenacao.Name = "cpoOpcaoOrdenacao";
		this.cpoOpcaoOrdenacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoOpcaoOrdenacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoOpcaoOrdenacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoOpcaoOrdenacao.Location = new System.Drawing.Point(94, 256);
		this.cpoOpcaoOrdenacao.Size = new System.Drawing.Size(186, 21);
		this.cpoOpcaoOrdenacao.TabIndex = 34;
		this.cpoOpcaoOrdenacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoOpcaoOrdenacao.DropDownWidth = 121;
		this.cpoOpcaoOrdenacao.MaxDropDownItems = 10;
		this.cpoOpcaoOrdenacao.Sorted = true;
		this.brabevexTip.SetToolTip(this.cpoOpcaoOrdenacao, "Ordenação");
		this.cpoOpcaoOrdenacao.TabStop = true;
			// lblOperacao
		this.lblOperacao.Name = "lblOperacao";
		this.lblOperacao.Text = "Operação    ";
		this.lblOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblOperacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblOperacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblOperacao.Location = new System.Drawing.Point(287, 256);
		this.lblOperacao.Size = new System.Drawing.Size(79, 17);
		this.lblOperacao.TabIndex = 35;
		this.lblOperacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblOperacao.TabStop = false;
			// cpoOperacao
		this.cpoOperacao.Name = "cpoOperacao";
		this.cpoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoOperacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoOperacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoOperacao.Location = new System.Drawing.Point(373, 256);
		this.cpoOperacao.Size = new System.Drawing.Size(234, 21);
		this.cpoOperacao.TabIndex = 36;
		this.cpoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoOperacao.DropDownWidth = 121;
		this.cpoOperacao.MaxDropDownItems = 10;
		this.cpoOperacao.Sorted = true;
		this.brabevexTip.SetToolTip(this.cpoOperacao, "Operação");
		this.cpoOperacao.TabStop = true;
			// lblConsolidacao
		this.lblConsolidacao.Name = "lblConsolidacao";
		this.lblConsolidacao.Text = "Consolidação";
		this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.lblConsolidacao.Location = new System.Drawing.Point(10, 282);
		this.lblConsolidacao.Size = new System.Drawing.Size(84, 17);
		this.lblConsolidacao.TabIndex = 37;
		this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblConsolidacao.TabStop = false;
			// cpoConsolidacao
		this.cpoConsolidacao.Name = "cpoConsolidacao";
		this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		this.cpoConsolidacao.Location = new System.Drawing.Point(101, 282);
		this.cpoConsolidacao.Size = new System.Drawing.Size(186, 21);
		this.cpoConsolidacao.TabIndex = 38;
		this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoConsolidacao.DropDownWidth = 121;
		this.cpoConsolidacao.MaxDropDownItems = 10;
		this.cpoConsolidacao.Sorted = true;
		this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Consolidação");
		this.cpoConsolidacao.TabStop = true;
			// cpoValorAbsoluto
		this.cpoValorAbsoluto.Name = "cpoValorAbsoluto";
		this.cpoValorAbsoluto.Text = "Mostrar como Valor Absoluto";
		this.cpoValorAbsoluto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoValorAbsoluto.Text = "Mostrar como Valor Absoluto";
		this.cpoValorAbsoluto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoValorAbsoluto.Location = new System.Drawing.Point(294, 282);
		this.cpoValorAbsoluto.Size = new System.Drawing.Size(192, 21);
		this.cpoValorAbsoluto.TabIndex = 39;
		this.cpoValorAbsoluto.Checked = false;
		this.cpoValorAbsoluto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cpoValorAbsoluto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoValorAbsoluto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.brabevexTip.SetToolTip(this.cpoValorAbsoluto, "Mostrar como Valor Absoluto");
		this.cpoValorAbsoluto.TabStop = true;
			// cpoMostrarResumoPorNatureza
		this.cpoMostrarResumoPorNatureza.Name = "cpoMostrarResumoPorNatureza";
		this.cpoMostrarResumoPorNatureza.Text = "Mostrar Resumo por Natureza";
		this.cpoMostrarResumoPorNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoMostrarResumoPorNatureza.Text = "Mostrar Resumo por Natureza";
		this.cpoMostrarResumoPorNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoMostrarResumoPorNatureza.Location = new System.Drawing.Point(10, 313);
		this.cpoMostrarResumoPorNatureza.Size = new System.Drawing.Size(198, 21);
		this.cpoMostrarResumoPorNatureza.TabIndex = 40;
		this.cpoMostrarResumoPorNatureza.Checked = false;
		this.cpoMostrarResumoPorNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cpoMostrarResumoPorNatureza.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoMostrarResumoPorNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.brabevexTip.SetToolTip(this.cpoMostrarResumoPorNatureza, "Mostrar Resumo por Natureza");
		this.cpoMostrarResumoPorNatureza.TabStop = true;
			// cpoMostrarContasCaixasSemDoc
		this.cpoMostrarContasCaixasSemDoc.Name = "cpoMostrarContasCaixasSemDoc";
		this.cpoMostrarContasCaixasSemDoc.Text = "Mostrar Contas/Caixas sem Documentos";
		this.cpoMostrarContasCaixasSemDoc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoMostrarContasCaixasSemDoc.Text = "Mostrar Contas/Caixas sem Documentos";
		this.cpoMostrarContasCaixasSemDoc.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoMostrarContasCaixasSemDoc.Location = new System.Drawing.Point(215, 313);
		this.cpoMostrarContasCaixasSemDoc.Size = new System.Drawing.Size(250, 21);
		this.cpoMostrarContasCaixasSemDoc.TabIndex = 41;
		this.cpoMostrarContasCaixasSemDoc.Checked = false;
		this.cpoMostrarContasCaixasSemDoc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cpoMostrarContasCaixasSemDoc.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoMostrarContasCaixasSemDoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.brabevexTip.SetToolTip(this.cpoMostrarContasCaixasSemDoc, "Mostrar Contas/Caixas sem Documentos");
		this.cpoMostrarContasCaixasSemDoc.TabStop = true;
			// cpoGeraFluxo
		this.cpoGeraFluxo.Name = "cpoGeraFluxo";
		this.cpoGeraFluxo.Text = "Só Docs. que Geram Fluxo de Caixa";
		this.cpoGeraFluxo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoGeraFluxo.Text = "Só Docs. que Geram Fluxo de Caixa";
		this.cpoGeraFluxo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoGeraFluxo.Location = new System.Drawing.Point(472, 313);
		this.cpoGeraFluxo.Size = new System.Drawing.Size(226, 21);
		this.cpoGeraFluxo.TabIndex = 42;
		this.cpoGeraFluxo.Checked = false;
		this.cpoGeraFluxo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cpoGeraFluxo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoGeraFluxo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.brabevexTip.SetToolTip(this.cpoGeraFluxo, "Só Docs. que Geram Fluxo de Caixa");
		this.cpoGeraFluxo.TabStop = true;
			// cpoApresentarSomenteNaturezaDocBc
		this.cpoApresentarSomenteNaturezaDocBc.Name = "cpoApresentarSomenteNaturezaDocBc";
		this.cpoApresentarSomenteNaturezaDocBc.Text = "Apresentar Somente Natureza Documento Bancos";
		this.cpoApresentarSomenteNaturezaDocBc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoApresentarSomenteNaturezaDocBc.Text = "Apresentar Somente Natureza Documento Bancos";
		this.cpoApresentarSomenteNaturezaDocBc.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.cpoApresentarSomenteNaturezaDocBc.Location = new System.Drawing.Point(10, 344);
		this.cpoApresentarSomenteNaturezaDocBc.Size = new System.Drawing.Size(298, 21);
		this.cpoApresentarSomenteNaturezaDocBc.TabIndex = 43;
		this.cpoApresentarSomenteNaturezaDocBc.Checked = false;
		this.cpoApresentarSomenteNaturezaDocBc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cpoApresentarSomenteNaturezaDocBc.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoApresentarSomenteNaturezaDocBc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.brabevexTip.SetToolTip(this.cpoApresentarSomenteNaturezaDocBc, "Apresentar Somente Natureza Documento Bancos");
		this.cpoApresentarSomenteNaturezaDocBc.TabStop = true;
		this.cpoTab1.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.lblNumero,
																			  this.cpoNumero,
																			  this.lblValorDocumento,
																			  this.cpoValorDocumento,
																			  this.cpoDataDocumento,
																			  this.cpoDataLancamento,
																			  this.cpoGrupoDataVencimento,
																			  this.lblSituacao,
																			  this.cpoSituacao,
																			  this.lblNatureza,
																			  this.cpoNatureza,
																			  this.btnNatureza,
																			  this.lblNaturezaPF,
																			  this.cpoOperacaoVazio,
																			  this.lblSituacaoConciliacao,
																			  this.cpoSituacaoConciliacao,
																			  this.lblOpcaoVisualizacao,
																			  this.cpoOpcaoVisualizacao,
																			  this.lblOpcaoOrdenacao,
																			  this.cpoOpcaoOrdenacao,
																			  this.lblOperacao,
																			  this.cpoOperacao,
																			  this.lblConsolidacao,
																			  this.cpoConsolidacao,
																			  this.cpoValorAbsoluto,
																			  this.cpoMostrarResumoPorNatureza,
																			  this.cpoMostrarContasCaixasSemDoc,
																			  this.cpoGeraFluxo,
																			  this.cpoApresentarSomenteNaturezaDocBc});
			// cpoTab2
		this.cpoTab2.Name = "cpoTab2";
		this.cpoTab2.Text = "Contas/Caixas, Tipos de Documentos";
		this.cpoTab2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoTab2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
		this.cpoTab2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.cpoTab2.Location = new System.Drawing.Point(0, 0);
		this.cpoTab2.Size = new System.Drawing.Size(785, 458);
		this.cpoTab2.TabIndex = 44;
		this.cpoTab2.TabStop = true;
		this.cpoTab2.Tag = "";
			// lblContaCaixaDocumento
		this.lblContaCaixaDocumento.Name = "lblContaCaixaDocumento";
		this.lblContaCaixaDocumento.Text = "Conta/Caixa";
		this.lblContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblContaCaixaDocumento.Location = new System.Drawing.Point(10, 10);
		this.lblContaCaixaDocumento.Size = new System.Drawing.Size(89, 17);
		this.lblContaCaixaDocumento.TabIndex = 45;
		this.lblContaCaixaDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.lblContaCaixaDocumento.UseMnemonic = true;
		this.lblContaCaixaDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblContaCaixaDocumento.TabStop = true;
			// dgContaCaixaDocumento
		this.dgContaCaixaDocumento.Name = "dgContaCaixaDocumento";
		this.dgContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.dgContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
		this.dgContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.dgContaCaixaDocumento.Location = new System.Drawing.Point(10, 27);
		this.dgContaCaixaDocumento.Size = new System.Drawing.Size(765, 90);
		this.dgContaCaixaDocumento.TabIndex = 46;
		this.dgContaCaixaDocumento.TabStop = false;
			// lblTiposDocumento
		this.lblTiposDocumento.Name = "lblTiposDocumento";
		this.lblTiposDocumento.Text = "Tipos de Documento";
		this.lblTiposDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblTiposDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.lblTiposDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
		this.lblTiposDocumento.Location = new System.Drawing.Point(10, 122);
		this.lblTiposDocumento.Size = new System.Drawing.Size(138, 17);
		this.lblTiposDocumento.TabIndex = 48;
		this.lblTiposDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.lblTiposDocumento.UseMnemonic = true;
		this.lblTiposDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblTiposDocumento.TabStop = true;
			// dgTiposDocumento
		this.dgTiposDocumento.Name = "dgTiposDocumento";
		this.dgTiposDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.dgTiposDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
		this.dgTiposDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
		this.dgTiposDocumento.Location = new System.Drawing.Point(10, 139);
		this.dgTiposDocumento.Size = new System.Drawing.Size(765, 90);
		this.dgTiposDocumento.TabIndex = 49;
		this.dgTiposDocumento.TabStop = false;
		this.cpoTab2.Controls.AddRange(new System.Windows.Forms.Control[] {
																			 this.lblContaCaixaDocumento,
																			 this.dgContaCaixaDocumento,
																			 this.lblTiposDocumento,
																			 this.dgTiposDocumento});
		this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
																			 this.cpoTab1,
																			 this.cpoTab2});
			// btnBrabevexClearCtrls
		this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
		this.btnBrabevexClearCtrls.Text = " &Limpar";
		this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
		this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 618);
		this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
		this.btnBrabevexClearCtrls.TabIndex = 51;
		this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexClearCtrls.UseMnemonic = true;
		this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
		this.btnBrabevexClearCtrls.ImageIndex = 6;
		this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
		this.btnBrabevexClearCtrls.TabStop = false;
			// btnBrabevexVisualize
		this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
		this.btnBrabevexVisualize.Text = "Visualizar";
		this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
		this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 618);
		this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
		this.btnBrabevexVisualize.TabIndex = 52;
		this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexVisualize.UseMnemonic = true;
		this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
		this.btnBrabevexVisualize.ImageIndex = 6;
		this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
		this.btnBrabevexVisualize.TabStop = true;
			// btnBrabevexPrint
		this.btnBrabevexPrint.Name = "btnBrabevexPrint";
		this.btnBrabevexPrint.Text = "Imprimir";
		this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
		this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 618);
		this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
		this.btnBrabevexPrint.TabIndex = 53;
		this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexPrint.UseMnemonic = true;
		this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
		this.btnBrabevexPrint.ImageIndex = 6;
		this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
		this.btnBrabevexPrint.TabStop = true;
			// btnBrabevexRptSave
		this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
		this.btnBrabevexRptSave.Text = "Salvar";
		this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
		this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
		this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 618);
		this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
		this.btnBrabevexRptSave.TabIndex = 54;
		this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexRptSave.UseMnemonic = true;
		this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
		this.btnBrabevexRptSave.ImageIndex = 6;
		this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
		this.btnBrabevexRptSave.TabStop = true;
		this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.cpoTabs,
																	  this.btnBrabevexClearCtrls,
																	  this.btnBrabevexVisualize,
																	  this.btnBrabevexPrint,
																	  this.btnBrabevexRptSave});
		this.Name = "RptListagemDocumentos";
		this.Text = "Listagem de Documentos";
		this.lblBrabevexFormLabel.Text = "Listagem de Documentos";
		this.brabevexTip.SetToolTip(this, "Listagem de Documentos");
		this.ShowInTaskbar = false;
		this.ResumeLayout(false);
	}
#endregion
#region Explicit Interface Methods Implementation
	/// <summary>
	/// Explicit IFrmBrabevex members return the base form's property of the same name, so callers
	/// holding the form through that interface see the base controls.
	/// </summary>
	string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
	{
		get
		{
			return base.BrabevexFormName;
		}
	}

	System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
	{
		get
		{
			return base.BrabevexFormLabelCtrl;
		}
	}

	System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
	{
		get
		{
			return base.BrabevexActionsCtrl;
		}
	}

	System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
	{
		get
		{
			return base.BrabevexDescLineCtrl;
		}
	}

	System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
	{
		get
		{
			return base.BrabevexStateCtrl;
		}
	}

	/// <summary>
	/// Accept and cancel controls are read and written straight through to the base form.
	/// </summary>
	System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
	{
		set
		{
			base.BrabevexAcceptCtrl = value;
		}

		get
		{
			return base.BrabevexAcceptCtrl;
		}
	}

	System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
	{
		set
		{
			base.BrabevexCancelCtrl = value;
		}

		get
		{
			return base.BrabevexCancelCtrl;
		}
	}

	/// <summary>
	/// Inside an explicit implementation, this.Hide() resolves to the form's public Hide, not back
	/// to this interface member, so the call does not recurse; the same holds for Show, ShowDialog,
	/// Close and the layout methods.
	/// </summary>
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
	{
		this.Hide();
	}

	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
	{
		this.Show();
	}

	System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
	{
		// Returns the dialog result of the modal show unchanged.
		return this.ShowDialog();
	}

	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
	{
		this.Close();
	}

	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
	{
		this.SuspendLayout();
	}

	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
	{
		this.ResumeLayout(performLayout);
	}

	/// <summary>
	/// StartPosition, FormBorderStyle, Location, MdiParent and DialogResult pass through to this
	/// form in both directions.
	/// </summary>
	System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
	{
		set
		{
			this.StartPosition = value;
		}

		get
		{
			return this.StartPosition;
		}
	}

	System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
	{
		set
		{
			this.FormBorderStyle = value;
		}

		get
		{
			return this.FormBorderStyle;
		}
	}

	System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
	{
		set
		{
			this.Location = value;
		}

		get
		{
			return this.Location;
		}
	}

	System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
	{
		set
		{
			this.MdiParent = value;
		}

		get
		{
			return this.MdiParent;
		}
	}

	System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
	{
		set
		{
			this.DialogResult = value;
		}

		get
		{
			return this.DialogResult;
		}
	}

	/// <summary>
	/// Tool, footer, close, help and tip controls come from the base form and are read-only through
	/// the interface.
	/// </summary>
	System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
	{
		get
		{
			return base.BrabevexTools1Ctrl;
		}
	}

	System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
	{
		get
		{
			return base.BrabevexTools2Ctrl;
		}
	}

	System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
	{
		get
		{
			return base.BrabevexTools3Ctrl;
		}
	}

	System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
	{
		get
		{
			return base.BrabevexFooterCtrl;
		}
	}

	System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
	{
		get
		{
			return base.BrabevexCloseCtrl;
		}
	}

	System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
	{
		get
		{
			return base.BrabevexHelpCtrl;
		}
	}

	System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
	{
		get
		{
			return base.BrabevexTipCtrl;
		}
	}

	System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
	{
		get
		{
			return base.BrabevexFooterMsgCtrl;
		}
	}

	System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
	{
		get
		{
			return base.BrabevexFooterSignCtrl;
		}
	}

	/// <summary>
	/// Returns base.FormControls; the interface exposes only a getter.
	/// </summary>
	System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
	{
		get
		{
			return base.FormControls;
		}
	}

	/// <summary>
	/// Size is the one interface property the constructor also sets directly, from
	/// Thread.Presentation.FormWidth and FormHeight.
	/// </summary>
	System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
	{
		set
		{
			this.Size = value;
		}

		get
		{
			return this.Size;
		}
	}
#endregion
}
} // PelsaZa.SGE.Financeiro.Bancos.Relatorio
