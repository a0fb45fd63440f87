/*
 * Builds the parameter screen for a cash-flow report on the Brabevex framework. Each WinForms
 * control is paired with a framework component that holds its value, its validation and its server
 * lookup, and one BrabevexReportForm owns those components and is handed the clear, visualize,
 * print and save links. The constructor creates that report form, lays out the controls and then
 * binds components to controls. Prepare must run afterwards: it fills the combos, adds the
 * navigation link and seeds the opening balance. Field handlers forward focus and validation to
 * their component, and the two date handlers add range rules that depend on the report type and
 * refresh the opening balance through a server operation. Grid, fill and close handlers each wrap
 * a Pre, main and Pos framework call and report any failure through the thread's exception object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;

using Brabevex;
using Brabevex.Event;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Presentation;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio
{
	/// <summary>
	/// Report form for the cash-flow statement. The Brabevex components built in
	/// ConfigureComponentHandler carry the values and rules of each field, and the WinForms
	/// controls from InitializeComponent only display them. Every field below is tied to its
	/// control through EKControl or GridControl.
	/// </summary>
	public class RptGerarFluxoCaixa : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Root panel for the report-type row, the date and scope row, the grouping combo and the
		/// filter tabs. The four action links are added straight to the form instead, outside this
		/// panel.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private Label lblTipoVisao;
		private ComboBox cpoTipoVisao;
		private CheckBox cpoAnalitico;
		private Label lblDataInicial;
		private TextBox cpoDataInicial;
		private Label lblDataFinal;
		private TextBox cpoDataFinal;
		private Label lblConsolidacao;
		private ComboBox cpoConsolidacao;
		private Label lblAgrupamento;
		private ComboBox cpoAgrupamento;
		/// <summary>
		/// Tab control with four pages: document types together with the receivable and payable
		/// groups, cash accounts, naturezas, and result centres. ConfigureComponentHandler adds it
		/// to the report form's WithNextList.
		/// </summary>
		private TabControl cpoFiltrosIncludes;
		private TabPage cpoTipoDoc;
		private Label lblSaldoInicial;
		private TextBox cpoSaldoInicial;
		private Label lblacaotipodoc;
		private ComboBox cpoacaotipodoc;
		private LinkLabel lblTiposDocumentos;
		/// <summary>
		/// ListView that displays the document-type selection. componDgTiposDocumentos drives it
		/// through its GridControl binding, and dgSelContasCaixas, dgSelNaturezas and
		/// dgSelCentrosResultados are paired with their grid components in the same way.
		/// </summary>
		private ListView dgTiposDocumentos;
		private GroupBox cpoDadosContasReceber;
		private Label lblCliente;
		private TextBox cpoCliente;
		/// <summary>
		/// Handed to componCliente as SearchControl, with lblClientePF beside it as PFControl.
		/// btnCredor and lblCredorPF play the same parts for componCredor.
		/// </summary>
		private Button btnCliente;
		private Label lblClientePF;
		private CheckBox cpoPrevisaoCR;
		private CheckBox cpoDesconto;
		private CheckBox cpoJuridico;
		private CheckBox cpoExportacao;
		private CheckBox cpoCobrancaDuvidosa;
		private CheckBox cpoObservacao;
		private GroupBox cpoDadosContasPagar;
		private Label lblCredor;
		private TextBox cpoCredor;
		private Button btnCredor;
		private Label lblCredorPF;
		private CheckBox cpoPevisaoCP;
		private TabPage cpoContasCaixas;
		private Label lblINOUT_Contas;
		private ComboBox cpoINOUT_Contas;
		private LinkLabel lblSelContasCaixas;
		private ListView dgSelContasCaixas;
		private TabPage cpoNatureza;
		private Label lblINOUT_Natureza;
		private ComboBox cpoINOUT_Natureza;
		private LinkLabel lblSelNaturezas;
		private ListView dgSelNaturezas;
		private TabPage cpoCentroResultado;
		private Label lblINOUT_CentroResult;
		private ComboBox cpoINOUT_CentroResult;
		private LinkLabel lblSelCentrosResultados;
		private ListView dgSelCentrosResultados;
		/// <summary>
		/// These four links are created in InitializeComponent at y 634, assigned to the report
		/// form as its clear, visualize, print and save controls, and then moved up to y 607 by
		/// ConfigurarLink.
		/// </summary>
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexVisualize;
		private LinkLabel btnBrabevexPrint;
		private LinkLabel btnBrabevexRptSave;
		/// <summary>
		/// Hidden key component. Every other top-level component is bound to a control through
		/// EKControl or GridControl, and this one has neither.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Report type. Its EKValue is "P" or "R", as filled by preencherTipoRelatorio, and it
		/// decides which extra date rule the two date Validating handlers apply.
		/// </summary>
		private BrabevexAppObject componTipoVisao;
		private BrabevexBoolean componAnalitico;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		private BrabevexAppObject componConsolidacao;
		private BrabevexAppObject componAgrupamento;
		/// <summary>
		/// Opening balance. Besides user edits, it is written twice through BuscarSaldoAtual: by
		/// Prepare with today's balance, and by cpoDataInicial_Validating with the balance of the
		/// day before the start date.
		/// </summary>
		private BrabevexNum componSaldoInicial;
		private BrabevexAppObject componacaotipodoc;
		/// <summary>
		/// Hidden key column of the document-type grid. Each of the four grids has one of these,
		/// paired with a single visible lookup column, and both columns name their grid as
		/// Container.
		/// </summary>
		private BrabevexNumColumn componDgTiposDocumentosBrabevexPKey;
		private BrabevexUserObjectColumn componDgTiposDocumentosTipoDocumento;
		private BrabevexGrid componDgTiposDocumentos;
		private BrabevexUserObject componCliente;
		private BrabevexBoolean componPrevisaoCR;
		private BrabevexBoolean componDesconto;
		private BrabevexBoolean componJuridico;
		private BrabevexBoolean componExportacao;
		private BrabevexBoolean componCobrancaDuvidosa;
		private BrabevexBoolean componObservacao;
		private BrabevexUserObject componCredor;
		private BrabevexBoolean componPevisaoCP;
		private BrabevexAppObject componINOUT_Contas;
		private BrabevexNumColumn componDgSelContasCaixasBrabevexPKey;
		private BrabevexUserObjectColumn componDgSelContasCaixasContaCaixa;
		private BrabevexGrid componDgSelContasCaixas;
		private BrabevexAppObject componINOUT_Natureza;
		private BrabevexNumColumn componDgSelNaturezasBrabevexPKey;
		private BrabevexUserObjectColumn componDgSelNaturezasNatureza;
		private BrabevexGrid componDgSelNaturezas;
		private BrabevexAppObject componINOUT_CentroResult;
		private BrabevexNumColumn componDgSelCentrosResultadosBrabevexPKey;
		private BrabevexUserObjectColumn componDgSelCentrosResultadosCentroResultado;
		private BrabevexGrid componDgSelCentrosResultados;
		/// <summary>
		/// Framework report form that every top-level component names as Container. It is created
		/// in the constructor and released and set to null in Dispose. BuscarSaldoAtual calls the
		/// server through it, and FormCompon exposes it to btnNavegar_LinkClicked.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;
		/// <summary>
		/// Navigation link built in ConfigurarLink rather than InitializeComponent, so it stays
		/// null until Prepare has run.
		/// </summary>
		private LinkLabel btnNavegar;


		/// <summary>
		/// The framework form is created before InitializeComponent and ConfigureComponentHandler
		/// because every component is attached to it as its Container. InitializeComponent reads
		/// Thread.Presentation.ImageList, so the base constructor must already have stored the
		/// thread.
		/// </summary>
		public RptGerarFluxoCaixa(BrabevexThreadContext thread)
				:
				base(thread)
		{
			// Assigned first because ConfigureComponentHandler passes it to SetComplInfo and
			// btnNavegar_LinkClicked uses it as a session key. Moved below
			// ConfigureComponentHandler, SetComplInfo would receive null.
			FORM_VERSION = "ddb1be3b-9ab2-489c-a794-37ca69cf133d";
			// InitializeComponent replaces this null with a fresh designer container, which
			// Dispose later releases.
			this.components = null;
			// This manager is the one the Resources property returns. InitializeComponent builds a
			// separate local manager of its own.
			this.resources = new System.Resources.ResourceManager(typeof(RptGerarFluxoCaixa));
			// Built with the Thread property, which casts the thread context the base constructor
			// stored.
			this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm(this.Thread);
			this.InitializeComponent();
			// Replaces the designer's form size with the width and height from the thread's
			// presentation settings.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Comes after InitializeComponent, so the form already holds all its designer controls
			// when the skin is applied.
			thread.Presentation.SetSkin(this);
			// Runs last because it binds components to controls that InitializeComponent creates.
			// Run earlier, every EKControl, LabelControl, SearchControl and GridControl assignment
			// would receive null.
			this.ConfigureComponentHandler();

		}

		/// <summary>
		/// The constructor sets the same constant in every instance, so every open copy of this
		/// form uses the same session key in btnNavegar_LinkClicked.
		/// </summary>
		private string FORM_VERSION;
		private System.ComponentModel.Container components;
		private System.Resources.ResourceManager resources;

		/// <summary>
		/// The framework form is released and nulled before the designer container and the base
		/// form, so a second call skips it.
		/// </summary>
		public override void Dispose()
		{
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			if (this.components != null)
			{
				// Not null after construction, because InitializeComponent always creates the
				// container.
				this.components.Dispose();
			}
			// The base form is disposed last, after the framework form and the designer container.
			base.Dispose();
		}

		/// <summary>
		/// Every component is constructed first and configured afterwards, because the grid columns
		/// point at their grid as Container before that grid's own block runs.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// 33 components are created here: 21 single-value components and four grids, each grid
			// with a key column and a lookup column.
			this.componBrabevexPKey = new BrabevexNum();
			this.componTipoVisao = new BrabevexAppObject();
			this.componAnalitico = new BrabevexBoolean();
			this.componDataInicial = new BrabevexDate();
			this.componDataFinal = new BrabevexDate();
			this.componConsolidacao = new BrabevexAppObject();
			this.componAgrupamento = new BrabevexAppObject();
			this.componSaldoInicial = new BrabevexNum();
			this.componacaotipodoc = new BrabevexAppObject();
			this.componDgTiposDocumentosBrabevexPKey = new BrabevexNumColumn();
			this.componDgTiposDocumentosTipoDocumento = new BrabevexUserObjectColumn();
			this.componDgTiposDocumentos = new BrabevexGrid();
			this.componCliente = new BrabevexUserObject();
			this.componPrevisaoCR = new BrabevexBoolean();
			this.componDesconto = new BrabevexBoolean();
			this.componJuridico = new BrabevexBoolean();
			this.componExportacao = new BrabevexBoolean();
			this.componCobrancaDuvidosa = new BrabevexBoolean();
			this.componObservacao = new BrabevexBoolean();
			this.componCredor = new BrabevexUserObject();
			this.componPevisaoCP = new BrabevexBoolean();
			this.componINOUT_Contas = new BrabevexAppObject();
			this.componDgSelContasCaixasBrabevexPKey = new BrabevexNumColumn();
			this.componDgSelContasCaixasContaCaixa = new BrabevexUserObjectColumn();
			this.componDgSelContasCaixas = new BrabevexGrid();
			this.componINOUT_Natureza = new BrabevexAppObject();
			this.componDgSelNaturezasBrabevexPKey = new BrabevexNumColumn();
			this.componDgSelNaturezasNatureza = new BrabevexUserObjectColumn();
			this.componDgSelNaturezas = new BrabevexGrid();
			this.componINOUT_CentroResult = new BrabevexAppObject();
			this.componDgSelCentrosResultadosBrabevexPKey = new BrabevexNumColumn();
			this.componDgSelCentrosResultadosCentroResultado = new BrabevexUserObjectColumn();
			this.componDgSelCentrosResultados = new BrabevexGrid();
			// Field BrabevexPKey
			this.componBrabevexPKey.Name = "BrabevexPKey";
			// Name and SourceName carry the same string for every field and column in this method,
			// and each grid uses one string for both Name and ObjectName.
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			// Container links the component to the report form. Grid columns name their grid
			// instead.
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			// Hidden and optional, and it has no label or edit control.
			this.componBrabevexPKey.Visible = false;
			// Field TipoVisao
			this.componTipoVisao.Name = "TipoVisao";
			this.componTipoVisao.SourceName = "TipoVisao";
			this.componTipoVisao.Container = this.componBrabevexFrm;
			this.componTipoVisao.LabelControl = this.lblTipoVisao;
			// EKControl ties the component to the combo. The two handlers assigned next are
			// methods of this form, and each forwards to this component.
			this.componTipoVisao.EKControl = this.cpoTipoVisao;
			this.componTipoVisao.ValidatingHandler = new CancelEventHandler(this.cpoTipoVisao_Validating);
			this.componTipoVisao.GotFocusHandler = new EventHandler(this.cpoTipoVisao_GotFocus);
			// Required is true here and on Analitico, both dates, Consolidacao and Agrupamento.
			// Every field on the tab pages is optional, although each grid's lookup column is
			// required.
			this.componTipoVisao.Required = true;
			this.componTipoVisao.Custom = true;
			// Field Analitico
			this.componAnalitico.Name = "Analitico";
			this.componAnalitico.SourceName = "Analitico";
			this.componAnalitico.Container = this.componBrabevexFrm;
			this.componAnalitico.EKControl = this.cpoAnalitico;
			this.componAnalitico.ValidatingHandler = new CancelEventHandler(this.cpoAnalitico_Validating);
			this.componAnalitico.GotFocusHandler = new EventHandler(this.cpoAnalitico_GotFocus);
			this.componAnalitico.Required = true;
			// DValueHandler points at cpoAnalitico_GetDValue, which supplies this checkbox's
			// default. The seven other checkboxes get their defaults the same way.
			this.componAnalitico.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoAnalitico_GetDValue);
			// Field DataInicial
			this.componDataInicial.Name = "DataInicial";
			this.componDataInicial.SourceName = "DataInicial";
			this.componDataInicial.Container = this.componBrabevexFrm;
			this.componDataInicial.LabelControl = this.lblDataInicial;
			this.componDataInicial.EKControl = this.cpoDataInicial;
			this.componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
			this.componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
			this.componDataInicial.Required = true;
			// Both dates use the BrabevexDate client provider, so their text is checked as a date
			// before the range rules in the Validating handlers run.
			this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Field DataFinal
			this.componDataFinal.Name = "DataFinal";
			this.componDataFinal.SourceName = "DataFinal";
			this.componDataFinal.Container = this.componBrabevexFrm;
			this.componDataFinal.LabelControl = this.lblDataFinal;
			this.componDataFinal.EKControl = this.cpoDataFinal;
			this.componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
			this.componDataFinal.GotFocusHandler = new EventHandler(this.cpoDataFinal_GotFocus);
			this.componDataFinal.Required = true;
			this.componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// Field Consolidacao
			this.componConsolidacao.Name = "Consolidacao";
			this.componConsolidacao.SourceName = "Consolidacao";
			this.componConsolidacao.Container = this.componBrabevexFrm;
			this.componConsolidacao.LabelControl = this.lblConsolidacao;
			this.componConsolidacao.EKControl = this.cpoConsolidacao;
			this.componConsolidacao.ValidatingHandler = new CancelEventHandler(this.cpoConsolidacao_Validating);
			this.componConsolidacao.GotFocusHandler = new EventHandler(this.cpoConsolidacao_GotFocus);
			this.componConsolidacao.Required = true;
			this.componConsolidacao.Custom = true;
			// Field Agrupamento
			this.componAgrupamento.Name = "Agrupamento";
			this.componAgrupamento.SourceName = "Agrupamento";
			this.componAgrupamento.Container = this.componBrabevexFrm;
			this.componAgrupamento.LabelControl = this.lblAgrupamento;
			this.componAgrupamento.EKControl = this.cpoAgrupamento;
			this.componAgrupamento.ValidatingHandler = new CancelEventHandler(this.cpoAgrupamento_Validating);
			this.componAgrupamento.GotFocusHandler = new EventHandler(this.cpoAgrupamento_GotFocus);
			this.componAgrupamento.Required = true;
			this.componAgrupamento.Custom = true;
			// Field SaldoInicial
			this.componSaldoInicial.Name = "SaldoInicial";
			this.componSaldoInicial.SourceName = "SaldoInicial";
			this.componSaldoInicial.Container = this.componBrabevexFrm;
			this.componSaldoInicial.LabelControl = this.lblSaldoInicial;
			this.componSaldoInicial.EKControl = this.cpoSaldoInicial;
			this.componSaldoInicial.ValidatingHandler = new CancelEventHandler(this.cpoSaldoInicial_Validating);
			this.componSaldoInicial.GotFocusHandler = new EventHandler(this.cpoSaldoInicial_GotFocus);
			this.componSaldoInicial.Required = false;
			// Currency provider, with a TextBox that allows 13 characters. This is the field that
			// Prepare and the start-date handler fill from BuscarSaldoAtual.
			this.componSaldoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// Field acaotipodoc
			this.componacaotipodoc.Name = "acaotipodoc";
			this.componacaotipodoc.SourceName = "acaotipodoc";
			this.componacaotipodoc.Container = this.componBrabevexFrm;
			this.componacaotipodoc.LabelControl = this.lblacaotipodoc;
			this.componacaotipodoc.EKControl = this.cpoacaotipodoc;
			this.componacaotipodoc.ValidatingHandler = new CancelEventHandler(this.cpoacaotipodoc_Validating);
			this.componacaotipodoc.GotFocusHandler = new EventHandler(this.cpoacaotipodoc_GotFocus);
			this.componacaotipodoc.Required = false;
			this.componacaotipodoc.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			// The server provider names the InclusaoExclusao entity. The three INOUT combos on the
			// other tabs use the identical client and server provider pair, so all four
			// include/exclude choices share one entity.
			this.componacaotipodoc.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
			// Column BrabevexPKey
			this.componDgTiposDocumentosBrabevexPKey.Name = "BrabevexPKey";
			this.componDgTiposDocumentosBrabevexPKey.SourceName = "BrabevexPKey";
			// Container is the grid, not the report form, so this column belongs to
			// componDgTiposDocumentos.
			this.componDgTiposDocumentosBrabevexPKey.Container = this.componDgTiposDocumentos;
			this.componDgTiposDocumentosBrabevexPKey.Label = "BrabevexPKey";
			this.componDgTiposDocumentosBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// DataLength is 9 on both columns of all four grids. Key columns also have PfLength 0
			// and PfType NONE.
			this.componDgTiposDocumentosBrabevexPKey.DataLength = 9;
			this.componDgTiposDocumentosBrabevexPKey.PfLength = 0;
			this.componDgTiposDocumentosBrabevexPKey.PfType = FormPFType.NONE;
			this.componDgTiposDocumentosBrabevexPKey.Required = false;
			this.componDgTiposDocumentosBrabevexPKey.Visible = false;
			// Column TipoDocumento
			this.componDgTiposDocumentosTipoDocumento.Name = "TipoDocumento";
			this.componDgTiposDocumentosTipoDocumento.SourceName = "TipoDocumento";
			this.componDgTiposDocumentosTipoDocumento.Container = this.componDgTiposDocumentos;
			this.componDgTiposDocumentosTipoDocumento.Label = "Tipo de Documento";
			this.componDgTiposDocumentosTipoDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgTiposDocumentosTipoDocumento.DataLength = 9;
			this.componDgTiposDocumentosTipoDocumento.PfLength = 30;
			// PfType CODE is used here and on the result-centre column. The account and natureza
			// columns use NONE.
			this.componDgTiposDocumentosTipoDocumento.PfType = FormPFType.CODE;
			this.componDgTiposDocumentosTipoDocumento.Required = true;
			this.componDgTiposDocumentosTipoDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componDgTiposDocumentosTipoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			// Grid
			this.componDgTiposDocumentos.Name = "TiposDocumentos";
			this.componDgTiposDocumentos.ObjectName = "TiposDocumentos";
			// The grid itself sits directly in the report form, like the single-value fields.
			this.componDgTiposDocumentos.Container = this.componBrabevexFrm;
			this.componDgTiposDocumentos.LabelControl = this.lblTiposDocumentos;
			// GridControl binds the ListView that shows the rows. LabelControl is the link label
			// above it.
			this.componDgTiposDocumentos.GridControl = this.dgTiposDocumentos;
			// The four selection grids follow the same pattern. Each has a hidden BrabevexPKey
			// column, one required lookup column and an expand provider that opens the selection
			// screen, and each is paired with its include/exclude combo.
			this.componDgTiposDocumentos.GridType = BrabevexGrid.GRID_TYPE.ROW;
			// The last argument is the caption "Tipos de Documentos", matching the tab and link
			// texts. dgTiposDocumentos_Expand_Click runs the grid's expand steps.
			this.componDgTiposDocumentos.ExpandProvider = new BrabevexProviderInfo("", "ParTipoDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "ParTipoDocumento", "", "Tipos de Documentos");
			// Six handlers are attached to each grid. Each is a method of this form that wraps the
			// matching Pre, main and Pos calls on this grid component.
			this.componDgTiposDocumentos.NewHandler = new EventHandler(this.dgTiposDocumentos_New_Click);
			this.componDgTiposDocumentos.ExpandHandler = new EventHandler(this.dgTiposDocumentos_Expand_Click);
			this.componDgTiposDocumentos.UndoHandler = new EventHandler(this.dgTiposDocumentos_Undo_Click);
			this.componDgTiposDocumentos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgTiposDocumentos_MountColumns);
			this.componDgTiposDocumentos.FillHandler = new BrabevexGridFillHandler(this.dgTiposDocumentos_Fill);
			this.componDgTiposDocumentos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgTiposDocumentos_MountRow);
			// Field Cliente
			this.componCliente.Name = "Cliente";
			this.componCliente.SourceName = "Cliente";
			this.componCliente.Container = this.componBrabevexFrm;
			this.componCliente.LabelControl = this.lblCliente;
			this.componCliente.EKControl = this.cpoCliente;
			this.componCliente.ValidatingHandler = new CancelEventHandler(this.cpoCliente_Validating);
			this.componCliente.GotFocusHandler = new EventHandler(this.cpoCliente_GotFocus);
			// SearchControl attaches the lookup button, and PFControl attaches the grey bordered
			// label beside the text box.
			this.componCliente.SearchControl = this.btnCliente;
			this.componCliente.PFControl = this.lblClientePF;
			this.componCliente.Required = false;
			this.componCliente.Custom = true;
			// Two client providers, a word provider and then an integer provider. Credor pairs the
			// same word provider with BrabevexNatural instead.
			this.componCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			this.componCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			// The search provider names the SelCliente screen with the caption "Cliente".
			this.componCliente.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "Cliente");
			// Field PrevisaoCR
			this.componPrevisaoCR.Name = "PrevisaoCR";
			this.componPrevisaoCR.SourceName = "PrevisaoCR";
			this.componPrevisaoCR.Container = this.componBrabevexFrm;
			this.componPrevisaoCR.EKControl = this.cpoPrevisaoCR;
			this.componPrevisaoCR.ValidatingHandler = new CancelEventHandler(this.cpoPrevisaoCR_Validating);
			this.componPrevisaoCR.GotFocusHandler = new EventHandler(this.cpoPrevisaoCR_GotFocus);
			this.componPrevisaoCR.Required = false;
			this.componPrevisaoCR.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoPrevisaoCR_GetDValue);
			this.componPrevisaoCR.Custom = true;
			// Field Desconto
			this.componDesconto.Name = "Desconto";
			this.componDesconto.SourceName = "Desconto";
			this.componDesconto.Container = this.componBrabevexFrm;
			this.componDesconto.EKControl = this.cpoDesconto;
			this.componDesconto.ValidatingHandler = new CancelEventHandler(this.cpoDesconto_Validating);
			this.componDesconto.GotFocusHandler = new EventHandler(this.cpoDesconto_GotFocus);
			this.componDesconto.Required = false;
			this.componDesconto.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDesconto_GetDValue);
			this.componDesconto.Custom = true;
			// Field Juridico
			this.componJuridico.Name = "Juridico";
			this.componJuridico.SourceName = "Juridico";
			this.componJuridico.Container = this.componBrabevexFrm;
			this.componJuridico.EKControl = this.cpoJuridico;
			this.componJuridico.ValidatingHandler = new CancelEventHandler(this.cpoJuridico_Validating);
			this.componJuridico.GotFocusHandler = new EventHandler(this.cpoJuridico_GotFocus);
			this.componJuridico.Required = false;
			this.componJuridico.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoJuridico_GetDValue);
			this.componJuridico.Custom = true;
			// Field Exportacao
			this.componExportacao.Name = "Exportacao";
			this.componExportacao.SourceName = "Exportacao";
			this.componExportacao.Container = this.componBrabevexFrm;
			this.componExportacao.EKControl = this.cpoExportacao;
			this.componExportacao.ValidatingHandler = new CancelEventHandler(this.cpoExportacao_Validating);
			this.componExportacao.GotFocusHandler = new EventHandler(this.cpoExportacao_GotFocus);
			this.componExportacao.Required = false;
			this.componExportacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoExportacao_GetDValue);
			this.componExportacao.Custom = true;
			// Field CobrancaDuvidosa
			this.componCobrancaDuvidosa.Name = "CobrancaDuvidosa";
			this.componCobrancaDuvidosa.SourceName = "CobrancaDuvidosa";
			this.componCobrancaDuvidosa.Container = this.componBrabevexFrm;
			this.componCobrancaDuvidosa.EKControl = this.cpoCobrancaDuvidosa;
			this.componCobrancaDuvidosa.ValidatingHandler = new CancelEventHandler(this.cpoCobrancaDuvidosa_Validating);
			this.componCobrancaDuvidosa.GotFocusHandler = new EventHandler(this.cpoCobrancaDuvidosa_GotFocus);
			this.componCobrancaDuvidosa.Required = false;
			this.componCobrancaDuvidosa.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoCobrancaDuvidosa_GetDValue);
			this.componCobrancaDuvidosa.Custom = true;
			// Field Observacao
			this.componObservacao.Name = "Observacao";
			this.componObservacao.SourceName = "Observacao";
			this.componObservacao.Container = this.componBrabevexFrm;
			this.componObservacao.EKControl = this.cpoObservacao;
			this.componObservacao.ValidatingHandler = new CancelEventHandler(this.cpoObservacao_Validating);
			this.componObservacao.GotFocusHandler = new EventHandler(this.cpoObservacao_GotFocus);
			this.componObservacao.Required = false;
			this.componObservacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoObservacao_GetDValue);
			this.componObservacao.Custom = true;
			// Field Credor
			this.componCredor.Name = "Credor";
			this.componCredor.SourceName = "Credor";
			this.componCredor.Container = this.componBrabevexFrm;
			this.componCredor.LabelControl = this.lblCredor;
			this.componCredor.EKControl = this.cpoCredor;
			this.componCredor.ValidatingHandler = new CancelEventHandler(this.cpoCredor_Validating);
			this.componCredor.GotFocusHandler = new EventHandler(this.cpoCredor_GotFocus);
			this.componCredor.SearchControl = this.btnCredor;
			this.componCredor.PFControl = this.lblCredorPF;
			this.componCredor.Required = false;
			this.componCredor.Custom = true;
			this.componCredor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componCredor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componCredor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// Credor's search screen comes from PelsaZa.SGE.Fronteira, a different namespace from
			// the one Cliente's screen uses.
			this.componCredor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Credor");
			// Field PevisaoCP
			this.componPevisaoCP.Name = "PevisaoCP";
			this.componPevisaoCP.SourceName = "PevisaoCP";
			this.componPevisaoCP.Container = this.componBrabevexFrm;
			this.componPevisaoCP.EKControl = this.cpoPevisaoCP;
			this.componPevisaoCP.ValidatingHandler = new CancelEventHandler(this.cpoPevisaoCP_Validating);
			this.componPevisaoCP.GotFocusHandler = new EventHandler(this.cpoPevisaoCP_GotFocus);
			this.componPevisaoCP.Required = false;
			this.componPevisaoCP.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoPevisaoCP_GetDValue);
			this.componPevisaoCP.Custom = true;
			// Field INOUT_Contas
			this.componINOUT_Contas.Name = "INOUT_Contas";
			this.componINOUT_Contas.SourceName = "INOUT_Contas";
			this.componINOUT_Contas.Container = this.componBrabevexFrm;
			this.componINOUT_Contas.LabelControl = this.lblINOUT_Contas;
			this.componINOUT_Contas.EKControl = this.cpoINOUT_Contas;
			this.componINOUT_Contas.ValidatingHandler = new CancelEventHandler(this.cpoINOUT_Contas_Validating);
			this.componINOUT_Contas.GotFocusHandler = new EventHandler(this.cpoINOUT_Contas_GotFocus);
			this.componINOUT_Contas.Required = false;
			this.componINOUT_Contas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			this.componINOUT_Contas.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
			// Column BrabevexPKey
			this.componDgSelContasCaixasBrabevexPKey.Name = "BrabevexPKey";
			this.componDgSelContasCaixasBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgSelContasCaixasBrabevexPKey.Container = this.componDgSelContasCaixas;
			this.componDgSelContasCaixasBrabevexPKey.Label = "BrabevexPKey";
			this.componDgSelContasCaixasBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgSelContasCaixasBrabevexPKey.DataLength = 9;
			this.componDgSelContasCaixasBrabevexPKey.PfLength = 0;
			this.componDgSelContasCaixasBrabevexPKey.PfType = FormPFType.NONE;
			this.componDgSelContasCaixasBrabevexPKey.Required = false;
			this.componDgSelContasCaixasBrabevexPKey.Visible = false;
			// Column ContaCaixa
			this.componDgSelContasCaixasContaCaixa.Name = "ContaCaixa";
			this.componDgSelContasCaixasContaCaixa.SourceName = "ContaCaixa";
			this.componDgSelContasCaixasContaCaixa.Container = this.componDgSelContasCaixas;
			this.componDgSelContasCaixasContaCaixa.Label = "Conta/Caixa";
			this.componDgSelContasCaixasContaCaixa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgSelContasCaixasContaCaixa.DataLength = 9;
			// PfLength differs per lookup column: 30 for document types, 64 for accounts, and 96
			// for naturezas and result centres.
			this.componDgSelContasCaixasContaCaixa.PfLength = 64;
			this.componDgSelContasCaixasContaCaixa.PfType = FormPFType.NONE;
			this.componDgSelContasCaixasContaCaixa.Required = true;
			this.componDgSelContasCaixasContaCaixa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Second client provider, alphanumeric, after the word provider above.
			this.componDgSelContasCaixasContaCaixa.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			this.componDgSelContasCaixasContaCaixa.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
			// Grid
			this.componDgSelContasCaixas.Name = "SelContasCaixas";
			this.componDgSelContasCaixas.ObjectName = "SelContasCaixas";
			this.componDgSelContasCaixas.Container = this.componBrabevexFrm;
			this.componDgSelContasCaixas.LabelControl = this.lblSelContasCaixas;
			this.componDgSelContasCaixas.GridControl = this.dgSelContasCaixas;
			this.componDgSelContasCaixas.GridType = BrabevexGrid.GRID_TYPE.ROW;
			// Expand provider for the account grid, with the caption "Contas/Caixas".
			this.componDgSelContasCaixas.ExpandProvider = new BrabevexProviderInfo("", "ParContaCaixa", "PelsaZa.SGE.Fronteira", "ParContaCaixa", "", "Contas/Caixas");
			this.componDgSelContasCaixas.NewHandler = new EventHandler(this.dgSelContasCaixas_New_Click);
			this.componDgSelContasCaixas.ExpandHandler = new EventHandler(this.dgSelContasCaixas_Expand_Click);
			this.componDgSelContasCaixas.UndoHandler = new EventHandler(this.dgSelContasCaixas_Undo_Click);
			this.componDgSelContasCaixas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgSelContasCaixas_MountColumns);
			this.componDgSelContasCaixas.FillHandler = new BrabevexGridFillHandler(this.dgSelContasCaixas_Fill);
			this.componDgSelContasCaixas.MountRowHandler = new BrabevexGridMountRowHandler(this.dgSelContasCaixas_MountRow);
			// Field INOUT_Natureza
			this.componINOUT_Natureza.Name = "INOUT_Natureza";
			this.componINOUT_Natureza.SourceName = "INOUT_Natureza";
			this.componINOUT_Natureza.Container = this.componBrabevexFrm;
			this.componINOUT_Natureza.LabelControl = this.lblINOUT_Natureza;
			this.componINOUT_Natureza.EKControl = this.cpoINOUT_Natureza;
			this.componINOUT_Natureza.ValidatingHandler = new CancelEventHandler(this.cpoINOUT_Natureza_Validating);
			this.componINOUT_Natureza.GotFocusHandler = new EventHandler(this.cpoINOUT_Natureza_GotFocus);
			this.componINOUT_Natureza.Required = false;
			this.componINOUT_Natureza.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			this.componINOUT_Natureza.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
			// Column BrabevexPKey
			this.componDgSelNaturezasBrabevexPKey.Name = "BrabevexPKey";
			this.componDgSelNaturezasBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgSelNaturezasBrabevexPKey.Container = this.componDgSelNaturezas;
			this.componDgSelNaturezasBrabevexPKey.Label = "BrabevexPKey";
			this.componDgSelNaturezasBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgSelNaturezasBrabevexPKey.DataLength = 9;
			this.componDgSelNaturezasBrabevexPKey.PfLength = 0;
			this.componDgSelNaturezasBrabevexPKey.PfType = FormPFType.NONE;
			this.componDgSelNaturezasBrabevexPKey.Required = false;
			this.componDgSelNaturezasBrabevexPKey.Visible = false;
			// Column Natureza
			this.componDgSelNaturezasNatureza.Name = "Natureza";
			this.componDgSelNaturezasNatureza.SourceName = "Natureza";
			this.componDgSelNaturezasNatureza.Container = this.componDgSelNaturezas;
			this.componDgSelNaturezasNatureza.Label = "Natureza";
			this.componDgSelNaturezasNatureza.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgSelNaturezasNatureza.DataLength = 9;
			this.componDgSelNaturezasNatureza.PfLength = 96;
			this.componDgSelNaturezasNatureza.PfType = FormPFType.NONE;
			this.componDgSelNaturezasNatureza.Required = true;
			this.componDgSelNaturezasNatureza.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			this.componDgSelNaturezasNatureza.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
			// Grid
			this.componDgSelNaturezas.Name = "SelNaturezas";
			this.componDgSelNaturezas.ObjectName = "SelNaturezas";
			this.componDgSelNaturezas.Container = this.componBrabevexFrm;
			this.componDgSelNaturezas.LabelControl = this.lblSelNaturezas;
			this.componDgSelNaturezas.GridControl = this.dgSelNaturezas;
			this.componDgSelNaturezas.GridType = BrabevexGrid.GRID_TYPE.ROW;
			// Naturezas and result centres both take their expand screens from the same
			// Controladoria namespace.
			this.componDgSelNaturezas.ExpandProvider = new BrabevexProviderInfo("", "ParNatureza", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "ParNatureza", "", "Naturezas");
			this.componDgSelNaturezas.NewHandler = new EventHandler(this.dgSelNaturezas_New_Click);
			this.componDgSelNaturezas.ExpandHandler = new EventHandler(this.dgSelNaturezas_Expand_Click);
			this.componDgSelNaturezas.UndoHandler = new EventHandler(this.dgSelNaturezas_Undo_Click);
			this.componDgSelNaturezas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgSelNaturezas_MountColumns);
			this.componDgSelNaturezas.FillHandler = new BrabevexGridFillHandler(this.dgSelNaturezas_Fill);
			this.componDgSelNaturezas.MountRowHandler = new BrabevexGridMountRowHandler(this.dgSelNaturezas_MountRow);
			// Field INOUT_CentroResult
			this.componINOUT_CentroResult.Name = "INOUT_CentroResult";
			this.componINOUT_CentroResult.SourceName = "INOUT_CentroResult";
			this.componINOUT_CentroResult.Container = this.componBrabevexFrm;
			this.componINOUT_CentroResult.LabelControl = this.lblINOUT_CentroResult;
			this.componINOUT_CentroResult.EKControl = this.cpoINOUT_CentroResult;
			this.componINOUT_CentroResult.ValidatingHandler = new CancelEventHandler(this.cpoINOUT_CentroResult_Validating);
			this.componINOUT_CentroResult.GotFocusHandler = new EventHandler(this.cpoINOUT_CentroResult_GotFocus);
			this.componINOUT_CentroResult.Required = false;
			this.componINOUT_CentroResult.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			this.componINOUT_CentroResult.ServerProvider = new BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "InclusaoExclusao", "", "");
			// Column BrabevexPKey
			this.componDgSelCentrosResultadosBrabevexPKey.Name = "BrabevexPKey";
			this.componDgSelCentrosResultadosBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgSelCentrosResultadosBrabevexPKey.Container = this.componDgSelCentrosResultados;
			this.componDgSelCentrosResultadosBrabevexPKey.Label = "BrabevexPKey";
			this.componDgSelCentrosResultadosBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgSelCentrosResultadosBrabevexPKey.DataLength = 9;
			this.componDgSelCentrosResultadosBrabevexPKey.PfLength = 0;
			this.componDgSelCentrosResultadosBrabevexPKey.PfType = FormPFType.NONE;
			this.componDgSelCentrosResultadosBrabevexPKey.Required = false;
			this.componDgSelCentrosResultadosBrabevexPKey.Visible = false;
			// Column CentroResultado
			this.componDgSelCentrosResultadosCentroResultado.Name = "CentroResultado";
			this.componDgSelCentrosResultadosCentroResultado.SourceName = "CentroResultado";
			this.componDgSelCentrosResultadosCentroResultado.Container = this.componDgSelCentrosResultados;
			this.componDgSelCentrosResultadosCentroResultado.Label = "Centro de Resultado";
			this.componDgSelCentrosResultadosCentroResultado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			this.componDgSelCentrosResultadosCentroResultado.DataLength = 9;
			this.componDgSelCentrosResultadosCentroResultado.PfLength = 96;
			this.componDgSelCentrosResultadosCentroResultado.PfType = FormPFType.CODE;
			this.componDgSelCentrosResultadosCentroResultado.Required = true;
			// The result-centre column pairs a string provider with a natural-number provider.
			this.componDgSelCentrosResultadosCentroResultado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			this.componDgSelCentrosResultadosCentroResultado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			this.componDgSelCentrosResultadosCentroResultado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			// Grid
			this.componDgSelCentrosResultados.Name = "SelCentrosResultados";
			this.componDgSelCentrosResultados.ObjectName = "SelCentrosResultados";
			this.componDgSelCentrosResultados.Container = this.componBrabevexFrm;
			this.componDgSelCentrosResultados.LabelControl = this.lblSelCentrosResultados;
			this.componDgSelCentrosResultados.GridControl = this.dgSelCentrosResultados;
			this.componDgSelCentrosResultados.GridType = BrabevexGrid.GRID_TYPE.ROW;
			this.componDgSelCentrosResultados.ExpandProvider = new BrabevexProviderInfo("", "ParCentroResultado", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "ParCentroResultado", "", "Centros de Resultados");
			this.componDgSelCentrosResultados.NewHandler = new EventHandler(this.dgSelCentrosResultados_New_Click);
			this.componDgSelCentrosResultados.ExpandHandler = new EventHandler(this.dgSelCentrosResultados_Expand_Click);
			this.componDgSelCentrosResultados.UndoHandler = new EventHandler(this.dgSelCentrosResultados_Undo_Click);
			this.componDgSelCentrosResultados.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgSelCentrosResultados_MountColumns);
			this.componDgSelCentrosResultados.FillHandler = new BrabevexGridFillHandler(this.dgSelCentrosResultados_Fill);
			this.componDgSelCentrosResultados.MountRowHandler = new BrabevexGridMountRowHandler(this.dgSelCentrosResultados_MountRow);
			// Form 
			this.componBrabevexFrm.Form = this;
			// The four designer links are handed to the framework form here.
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
 			this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
 			this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
			this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
 			// The query type comes from Utilidades.ListagemTipoConsulta.
 			this.componBrabevexFrm.SchType = PelsaZa.OfficeManager.ControleCl.Utilidades.ListagemTipoConsulta.listagemdireta;
			// SetComplInfo receives the fixed code "3531", FORM_VERSION and this class's full type
			// name, which is why the constructor assigns FORM_VERSION before this method runs.
			this.componBrabevexFrm.SetComplInfo("3531", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio.RptGerarFluxoCaixa", false);
 			// The filter tab control is the only entry this form adds to WithNextList.
 			this.componBrabevexFrm.WithNextList.Add(this.cpoFiltrosIncludes);
			// Form fill goes through brabevexObject_Fill and closing goes through
			// btnBrabevexClose_Click. Both wrap three-step framework calls.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}
		/// <summary>
		/// Order matters here. The framework form is prepared first, then the combos are filled, so
		/// the default values chosen by MontarDropDownList land on prepared components. The opening
		/// balance is then seeded as of today, before any start date exists. The Validated hook is
		/// attached only after the report-type combo has its default.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The activation, container and returned info are passed through unchanged.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Fills "P" and "R" and preselects "P".
			preencherTipoRelatorio();
			preencherINOUT();
			// Fills "CR" and "NT" and preselects "NT".
			preencherTipoAgrupamento();
			// Fills the scope combo through a shared helper.
			preencherConsolidacao();
			// Adds the navigation link and moves the action links. Each call creates a new
			// LinkLabel, so calling Prepare again would add a second navigation link.
			ConfigurarLink();
			// This is only the initial value. Entering a start date replaces it with the balance
			// of the day before that date.
			componSaldoInicial.Validate(BuscarSaldoAtual(DateTime.Now.Date));
			cpoTipoVisao.Validated += new EventHandler(cpoTipoVisao_Validated);
		}

		public virtual void RefreshObjects()
		{
			// The framework form owns the components, so the refresh is passed on to it.
			this.componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// "new" hides the base member, so code holding this type gets the report form built in the
		/// constructor. btnNavegar_LinkClicked uses it for Visualize_Click and ActivationInfo.
		/// </summary>
		public new BrabevexReportForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// The "as" cast returns null instead of throwing when the stored thread is of another
		/// type.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as BrabevexThreadContext;
			}
		}

		public new System.Resources.ResourceManager Resources
		{
			get
			{
				// Returns the manager created in the constructor, not the local one built in
				// InitializeComponent.
				return this.resources;
			}
		}

		/// <summary>
		/// Designer layout. Controls are parented bottom-up: group boxes into the first tab page,
		/// tab pages into the tab control, and that into the root panel. Layout stays suspended
		/// until the last AddRange.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(typeof(RptGerarFluxoCaixa));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new Panel();
			this.lblTipoVisao = new Label();
			this.cpoTipoVisao = new ComboBox();
			this.cpoAnalitico = new CheckBox();
			this.lblDataInicial = new Label();
			this.cpoDataInicial = new TextBox();
			this.lblDataFinal = new Label();
			this.cpoDataFinal = new TextBox();
			this.lblConsolidacao = new Label();
			this.cpoConsolidacao = new ComboBox();
			this.lblAgrupamento = new Label();
			this.cpoAgrupamento = new ComboBox();
			this.cpoFiltrosIncludes = new TabControl();
			this.cpoTipoDoc = new TabPage();
			this.lblSaldoInicial = new Label();
			this.cpoSaldoInicial = new TextBox();
			this.lblacaotipodoc = new Label();
			this.cpoacaotipodoc = new ComboBox();
			this.lblTiposDocumentos = new LinkLabel();
			this.dgTiposDocumentos = new ListView();
			this.cpoDadosContasReceber = new GroupBox();
			this.lblCliente = new Label();
			this.cpoCliente = new TextBox();
			this.btnCliente = new Button();
			this.lblClientePF = new Label();
			this.cpoPrevisaoCR = new CheckBox();
			this.cpoDesconto = new CheckBox();
			this.cpoJuridico = new CheckBox();
			this.cpoExportacao = new CheckBox();
			this.cpoCobrancaDuvidosa = new CheckBox();
			this.cpoObservacao = new CheckBox();
			this.cpoDadosContasPagar = new GroupBox();
			this.lblCredor = new Label();
			this.cpoCredor = new TextBox();
			this.btnCredor = new Button();
			this.lblCredorPF = new Label();
			this.cpoPevisaoCP = new CheckBox();
			this.cpoContasCaixas = new TabPage();
			this.lblINOUT_Contas = new Label();
			this.cpoINOUT_Contas = new ComboBox();
			this.lblSelContasCaixas = new LinkLabel();
			this.dgSelContasCaixas = new ListView();
			this.cpoNatureza = new TabPage();
			this.lblINOUT_Natureza = new Label();
			this.cpoINOUT_Natureza = new ComboBox();
			this.lblSelNaturezas = new LinkLabel();
			this.dgSelNaturezas = new ListView();
			this.cpoCentroResultado = new TabPage();
			this.lblINOUT_CentroResult = new Label();
			this.cpoINOUT_CentroResult = new ComboBox();
			this.lblSelCentrosResultados = new LinkLabel();
			this.dgSelCentrosResultados = new ListView();
			this.btnBrabevexClearCtrls = new LinkLabel();
			this.btnBrabevexVisualize = new LinkLabel();
			this.btnBrabevexPrint = new LinkLabel();
			this.btnBrabevexRptSave = new LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 502);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblTipoVisao
			// 
			this.lblTipoVisao.Name = "lblTipoVisao";
			this.lblTipoVisao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblTipoVisao.Location = new System.Drawing.Point(10, 12);
			this.lblTipoVisao.Size = new System.Drawing.Size(89, 17);
			this.lblTipoVisao.TabIndex = 2;
			this.lblTipoVisao.Text = "Tipo Relatório";
			this.lblTipoVisao.TabStop = false;
			this.lblTipoVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoVisao
			// 
			this.cpoTipoVisao.Name = "cpoTipoVisao";
			this.cpoTipoVisao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoTipoVisao.Location = new System.Drawing.Point(109, 12);
			this.cpoTipoVisao.Size = new System.Drawing.Size(151, 17);
			this.cpoTipoVisao.TabIndex = 3;
			this.cpoTipoVisao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoVisao, "Tipo Relatório");
			this.cpoTipoVisao.TabStop = true;
			this.cpoTipoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoVisao.DropDownWidth = 121;
			this.cpoTipoVisao.MaxDropDownItems = 10;
			this.cpoTipoVisao.Sorted = true;
			// 
			// cpoAnalitico
			// 
			this.cpoAnalitico.Name = "cpoAnalitico";
			this.cpoAnalitico.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoAnalitico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoAnalitico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoAnalitico.Location = new System.Drawing.Point(270, 12);
			this.cpoAnalitico.Size = new System.Drawing.Size(96, 17);
			this.cpoAnalitico.TabIndex = 4;
			this.cpoAnalitico.Text = "Analítico";
			this.brabevexTip.SetToolTip(this.cpoAnalitico, "Analítico");
			this.cpoAnalitico.TabStop = true;
			this.cpoAnalitico.Checked = false;
			this.cpoAnalitico.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoAnalitico.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAnalitico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 39);
			this.lblDataInicial.Size = new System.Drawing.Size(89, 17);
			this.lblDataInicial.TabIndex = 5;
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.TabStop = false;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(109, 39);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicial.TabIndex = 6;
			this.cpoDataInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblDataFinal.Location = new System.Drawing.Point(229, 39);
			this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
			this.lblDataFinal.TabIndex = 7;
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(315, 39);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinal.TabIndex = 8;
			this.cpoDataFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblConsolidacao
			// 
			this.lblConsolidacao.Name = "lblConsolidacao";
			this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblConsolidacao.Location = new System.Drawing.Point(435, 39);
			this.lblConsolidacao.Size = new System.Drawing.Size(48, 17);
			this.lblConsolidacao.TabIndex = 9;
			this.lblConsolidacao.Text = "Escopo";
			this.lblConsolidacao.TabStop = false;
			this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoConsolidacao
			// 
			this.cpoConsolidacao.Name = "cpoConsolidacao";
			this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoConsolidacao.Location = new System.Drawing.Point(493, 39);
			this.cpoConsolidacao.Size = new System.Drawing.Size(151, 17);
			this.cpoConsolidacao.TabIndex = 10;
			this.cpoConsolidacao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Escopo");
			this.cpoConsolidacao.TabStop = true;
			this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoConsolidacao.DropDownWidth = 121;
			this.cpoConsolidacao.MaxDropDownItems = 10;
			this.cpoConsolidacao.Sorted = true;
			// 
			// lblAgrupamento
			// 
			this.lblAgrupamento.Name = "lblAgrupamento";
			this.lblAgrupamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAgrupamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblAgrupamento.Location = new System.Drawing.Point(10, 66);
			this.lblAgrupamento.Size = new System.Drawing.Size(89, 17);
			this.lblAgrupamento.TabIndex = 11;
			this.lblAgrupamento.Text = "Agrupamento";
			this.lblAgrupamento.TabStop = false;
			this.lblAgrupamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAgrupamento
			// 
			this.cpoAgrupamento.Name = "cpoAgrupamento";
			this.cpoAgrupamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAgrupamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoAgrupamento.Location = new System.Drawing.Point(109, 66);
			this.cpoAgrupamento.Size = new System.Drawing.Size(151, 17);
			this.cpoAgrupamento.TabIndex = 12;
			this.cpoAgrupamento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAgrupamento, "Agrupamento");
			this.cpoAgrupamento.TabStop = true;
			this.cpoAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoAgrupamento.DropDownWidth = 121;
			this.cpoAgrupamento.MaxDropDownItems = 10;
			this.cpoAgrupamento.Sorted = true;
			// 
			// cpoFiltrosIncludes
			// 
			this.cpoFiltrosIncludes.Name = "cpoFiltrosIncludes";
			this.cpoFiltrosIncludes.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoFiltrosIncludes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoFiltrosIncludes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoFiltrosIncludes.Location = new System.Drawing.Point(10, 93);
			this.cpoFiltrosIncludes.Size = new System.Drawing.Size(773, 393);
			this.cpoFiltrosIncludes.TabIndex = 13;
			this.cpoFiltrosIncludes.Text = "";
			this.cpoFiltrosIncludes.TabStop = true;
			this.cpoFiltrosIncludes.SelectedIndex = 0;
			// 
			// cpoTipoDoc
			// 
			this.cpoTipoDoc.Name = "cpoTipoDoc";
			this.cpoTipoDoc.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoTipoDoc.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTipoDoc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoTipoDoc.Location = new System.Drawing.Point(0, 0);
			this.cpoTipoDoc.Size = new System.Drawing.Size(765, 352);
			this.cpoTipoDoc.TabIndex = 14;
			this.cpoTipoDoc.Text = "Tipos de Documentos";
			this.cpoTipoDoc.TabStop = true;
			this.cpoTipoDoc.Tag = "";
			// 
			// lblSaldoInicial
			// 
			this.lblSaldoInicial.Name = "lblSaldoInicial";
			this.lblSaldoInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSaldoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSaldoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblSaldoInicial.Location = new System.Drawing.Point(10, 6);
			this.lblSaldoInicial.Size = new System.Drawing.Size(110, 17);
			this.lblSaldoInicial.TabIndex = 15;
			this.lblSaldoInicial.Text = "Saldo Atribuído";
			this.lblSaldoInicial.TabStop = false;
			this.lblSaldoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoSaldoInicial
			// 
			this.cpoSaldoInicial.Name = "cpoSaldoInicial";
			this.cpoSaldoInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSaldoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSaldoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoSaldoInicial.Location = new System.Drawing.Point(130, 6);
			this.cpoSaldoInicial.Size = new System.Drawing.Size(103, 17);
			this.cpoSaldoInicial.TabIndex = 16;
			this.cpoSaldoInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoSaldoInicial, "Saldo Atribuído");
			this.cpoSaldoInicial.TabStop = true;
			this.cpoSaldoInicial.MaxLength = 13;
			this.cpoSaldoInicial.Multiline = false;
			this.cpoSaldoInicial.WordWrap = false;
			this.cpoSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblacaotipodoc
			// 
			this.lblacaotipodoc.Name = "lblacaotipodoc";
			this.lblacaotipodoc.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblacaotipodoc.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblacaotipodoc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblacaotipodoc.Location = new System.Drawing.Point(243, 6);
			this.lblacaotipodoc.Size = new System.Drawing.Size(103, 17);
			this.lblacaotipodoc.TabIndex = 17;
			this.lblacaotipodoc.Text = "Incluir/Exluir";
			this.lblacaotipodoc.TabStop = false;
			this.lblacaotipodoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoacaotipodoc
			// 
			this.cpoacaotipodoc.Name = "cpoacaotipodoc";
			this.cpoacaotipodoc.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoacaotipodoc.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoacaotipodoc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoacaotipodoc.Location = new System.Drawing.Point(356, 6);
			this.cpoacaotipodoc.Size = new System.Drawing.Size(76, 17);
			this.cpoacaotipodoc.TabIndex = 18;
			this.cpoacaotipodoc.Text = "";
			this.brabevexTip.SetToolTip(this.cpoacaotipodoc, "Incluir/Exluir");
			this.cpoacaotipodoc.TabStop = true;
			this.cpoacaotipodoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoacaotipodoc.DropDownWidth = 121;
			this.cpoacaotipodoc.MaxDropDownItems = 10;
			this.cpoacaotipodoc.Sorted = true;
			// 
			// lblTiposDocumentos
			// 
			this.lblTiposDocumentos.Name = "lblTiposDocumentos";
			this.lblTiposDocumentos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTiposDocumentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTiposDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblTiposDocumentos.Location = new System.Drawing.Point(10, 33);
			this.lblTiposDocumentos.Size = new System.Drawing.Size(137, 17);
			this.lblTiposDocumentos.TabIndex = 19;
			this.lblTiposDocumentos.Text = "Tipos de Documentos";
			this.lblTiposDocumentos.TabStop = true;
			this.lblTiposDocumentos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblTiposDocumentos.UseMnemonic = true;
			this.lblTiposDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgTiposDocumentos
			// 
			this.dgTiposDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.dgTiposDocumentos.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgTiposDocumentos.Location = new System.Drawing.Point(10, 50);
			this.dgTiposDocumentos.Name = "dgTiposDocumentos";
			this.dgTiposDocumentos.Size = new System.Drawing.Size(745, 99);
			this.dgTiposDocumentos.TabIndex = 20;
			this.dgTiposDocumentos.TabStop = false;
			// 
			// cpoDadosContasReceber
			// 
			this.cpoDadosContasReceber.Name = "cpoDadosContasReceber";
			this.cpoDadosContasReceber.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoDadosContasReceber.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoDadosContasReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoDadosContasReceber.Location = new System.Drawing.Point(10, 159);
			this.cpoDadosContasReceber.Size = new System.Drawing.Size(745, 116);
			this.cpoDadosContasReceber.TabIndex = 21;
			this.cpoDadosContasReceber.Text = "DadosContasReceber";
			this.cpoDadosContasReceber.TabStop = false;
			this.cpoDadosContasReceber.FlatStyle = System.Windows.Forms.FlatStyle.System;
			// 
			// lblCliente
			// 
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblCliente.Location = new System.Drawing.Point(10, 16);
			this.lblCliente.Size = new System.Drawing.Size(76, 17);
			this.lblCliente.TabIndex = 22;
			this.lblCliente.Text = "Cliente";
			this.lblCliente.TabStop = false;
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCliente
			// 
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoCliente.Location = new System.Drawing.Point(96, 16);
			this.cpoCliente.Size = new System.Drawing.Size(131, 17);
			this.cpoCliente.TabIndex = 23;
			this.cpoCliente.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
			this.cpoCliente.TabStop = true;
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.WordWrap = false;
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnCliente
			// 
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnCliente.Location = new System.Drawing.Point(237, 16);
			this.btnCliente.Size = new System.Drawing.Size(22, 22);
			this.btnCliente.TabIndex = 24;
			this.btnCliente.Text = "";
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblClientePF
			// 
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblClientePF.Location = new System.Drawing.Point(269, 16);
			this.lblClientePF.Size = new System.Drawing.Size(282, 21);
			this.lblClientePF.TabIndex = 25;
			this.lblClientePF.Text = "";
			this.lblClientePF.TabStop = false;
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// cpoPrevisaoCR
			// 
			this.cpoPrevisaoCR.Name = "cpoPrevisaoCR";
			this.cpoPrevisaoCR.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoPrevisaoCR.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoPrevisaoCR.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoPrevisaoCR.Location = new System.Drawing.Point(10, 53);
			this.cpoPrevisaoCR.Size = new System.Drawing.Size(158, 17);
			this.cpoPrevisaoCR.TabIndex = 26;
			this.cpoPrevisaoCR.Text = "Buscar Previsões ?";
			this.brabevexTip.SetToolTip(this.cpoPrevisaoCR, "Previsão (Sim/Não)");
			this.cpoPrevisaoCR.TabStop = true;
			this.cpoPrevisaoCR.Checked = false;
			this.cpoPrevisaoCR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPrevisaoCR.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPrevisaoCR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDesconto
			// 
			this.cpoDesconto.Name = "cpoDesconto";
			this.cpoDesconto.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoDesconto.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoDesconto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoDesconto.Location = new System.Drawing.Point(178, 53);
			this.cpoDesconto.Size = new System.Drawing.Size(158, 17);
			this.cpoDesconto.TabIndex = 27;
			this.cpoDesconto.Text = "Buscar Descontos ?";
			this.brabevexTip.SetToolTip(this.cpoDesconto, "Desconto");
			this.cpoDesconto.TabStop = true;
			this.cpoDesconto.Checked = false;
			this.cpoDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDesconto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoJuridico
			// 
			this.cpoJuridico.Name = "cpoJuridico";
			this.cpoJuridico.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoJuridico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoJuridico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoJuridico.Location = new System.Drawing.Point(346, 53);
			this.cpoJuridico.Size = new System.Drawing.Size(144, 17);
			this.cpoJuridico.TabIndex = 28;
			this.cpoJuridico.Text = "Buscar Juridico?";
			this.brabevexTip.SetToolTip(this.cpoJuridico, "Jurídico");
			this.cpoJuridico.TabStop = true;
			this.cpoJuridico.Checked = false;
			this.cpoJuridico.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoJuridico.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoJuridico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoExportacao
			// 
			this.cpoExportacao.Name = "cpoExportacao";
			this.cpoExportacao.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoExportacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoExportacao.Location = new System.Drawing.Point(10, 90);
			this.cpoExportacao.Size = new System.Drawing.Size(165, 17);
			this.cpoExportacao.TabIndex = 29;
			this.cpoExportacao.Text = "Buscar Exportação ?";
			this.brabevexTip.SetToolTip(this.cpoExportacao, "Exportação");
			this.cpoExportacao.TabStop = true;
			this.cpoExportacao.Checked = false;
			this.cpoExportacao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoExportacao.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoExportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCobrancaDuvidosa
			// 
			this.cpoCobrancaDuvidosa.Name = "cpoCobrancaDuvidosa";
			this.cpoCobrancaDuvidosa.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoCobrancaDuvidosa.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoCobrancaDuvidosa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoCobrancaDuvidosa.Location = new System.Drawing.Point(185, 90);
			this.cpoCobrancaDuvidosa.Size = new System.Drawing.Size(213, 17);
			this.cpoCobrancaDuvidosa.TabIndex = 30;
			this.cpoCobrancaDuvidosa.Text = "Buscar Cobrança Duvidosa ?";
			this.brabevexTip.SetToolTip(this.cpoCobrancaDuvidosa, "Cobrança Duvidosa (Sim/Não)");
			this.cpoCobrancaDuvidosa.TabStop = true;
			this.cpoCobrancaDuvidosa.Checked = false;
			this.cpoCobrancaDuvidosa.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoCobrancaDuvidosa.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoCobrancaDuvidosa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoObservacao
			// 
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoObservacao.Location = new System.Drawing.Point(408, 90);
			this.cpoObservacao.Size = new System.Drawing.Size(261, 17);
			this.cpoObservacao.TabIndex = 31;
			this.cpoObservacao.Text = "Apresentar Observações(Analítico)";
			this.brabevexTip.SetToolTip(this.cpoObservacao, "Apresentar Observações(Analítico)");
			this.cpoObservacao.TabStop = true;
			this.cpoObservacao.Checked = false;
			this.cpoObservacao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoObservacao.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDadosContasReceber.Controls.AddRange(new Control[10]
                             {
                               this.lblCliente,
                               this.cpoCliente,
                               this.btnCliente,
                               this.lblClientePF,
                               this.cpoPrevisaoCR,
                               this.cpoDesconto,
                               this.cpoJuridico,
                               this.cpoExportacao,
                               this.cpoCobrancaDuvidosa,
                               this.cpoObservacao
                             });
			// 
			// cpoDadosContasPagar
			// 
			this.cpoDadosContasPagar.Name = "cpoDadosContasPagar";
			this.cpoDadosContasPagar.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoDadosContasPagar.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoDadosContasPagar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoDadosContasPagar.Location = new System.Drawing.Point(10, 285);
			this.cpoDadosContasPagar.Size = new System.Drawing.Size(745, 55);
			this.cpoDadosContasPagar.TabIndex = 32;
			this.cpoDadosContasPagar.Text = "Dados do Contas a Pagar";
			this.cpoDadosContasPagar.TabStop = false;
			this.cpoDadosContasPagar.FlatStyle = System.Windows.Forms.FlatStyle.System;
			// 
			// lblCredor
			// 
			this.lblCredor.Name = "lblCredor";
			this.lblCredor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblCredor.Location = new System.Drawing.Point(10, 16);
			this.lblCredor.Size = new System.Drawing.Size(76, 17);
			this.lblCredor.TabIndex = 33;
			this.lblCredor.Text = "Credor";
			this.lblCredor.TabStop = false;
			this.lblCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCredor
			// 
			this.cpoCredor.Name = "cpoCredor";
			this.cpoCredor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCredor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoCredor.Location = new System.Drawing.Point(96, 16);
			this.cpoCredor.Size = new System.Drawing.Size(131, 17);
			this.cpoCredor.TabIndex = 34;
			this.cpoCredor.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCredor, "Credor");
			this.cpoCredor.TabStop = true;
			this.cpoCredor.MaxLength = 17;
			this.cpoCredor.Multiline = false;
			this.cpoCredor.WordWrap = false;
			this.cpoCredor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnCredor
			// 
			this.btnCredor.Name = "btnCredor";
			this.btnCredor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCredor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnCredor.Location = new System.Drawing.Point(237, 16);
			this.btnCredor.Size = new System.Drawing.Size(22, 22);
			this.btnCredor.TabIndex = 35;
			this.btnCredor.Text = "";
			this.btnCredor.TabStop = false;
			this.btnCredor.Tag = "Credor";
			this.btnCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCredor.ImageList = Thread.Presentation.ImageList;
			this.btnCredor.ImageIndex = 12;
			this.btnCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCredor.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblCredorPF
			// 
			this.lblCredorPF.Name = "lblCredorPF";
			this.lblCredorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCredorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCredorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblCredorPF.Location = new System.Drawing.Point(269, 16);
			this.lblCredorPF.Size = new System.Drawing.Size(144, 21);
			this.lblCredorPF.TabIndex = 36;
			this.lblCredorPF.Text = "";
			this.lblCredorPF.TabStop = false;
			this.lblCredorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCredorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// cpoPevisaoCP
			// 
			this.cpoPevisaoCP.Name = "cpoPevisaoCP";
			this.cpoPevisaoCP.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoPevisaoCP.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoPevisaoCP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoPevisaoCP.Location = new System.Drawing.Point(423, 16);
			this.cpoPevisaoCP.Size = new System.Drawing.Size(158, 17);
			this.cpoPevisaoCP.TabIndex = 37;
			this.cpoPevisaoCP.Text = "Buscar Previsões ?";
			this.brabevexTip.SetToolTip(this.cpoPevisaoCP, "Previsão (Sim/Não)");
			this.cpoPevisaoCP.TabStop = true;
			this.cpoPevisaoCP.Checked = false;
			this.cpoPevisaoCP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPevisaoCP.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPevisaoCP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDadosContasPagar.Controls.AddRange(new Control[5]
                             {
                               this.lblCredor,
                               this.cpoCredor,
                               this.btnCredor,
                               this.lblCredorPF,
                               this.cpoPevisaoCP
                             });
			this.cpoTipoDoc.Controls.AddRange(new Control[8]
                             {
                               this.lblSaldoInicial,
                               this.cpoSaldoInicial,
                               this.lblacaotipodoc,
                               this.cpoacaotipodoc,
                               this.lblTiposDocumentos,
                               this.dgTiposDocumentos,
                               this.cpoDadosContasReceber,
                               this.cpoDadosContasPagar
                             });
			// 
			// cpoContasCaixas
			// 
			this.cpoContasCaixas.Name = "cpoContasCaixas";
			this.cpoContasCaixas.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoContasCaixas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoContasCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoContasCaixas.Location = new System.Drawing.Point(0, 0);
			this.cpoContasCaixas.Size = new System.Drawing.Size(765, 352);
			this.cpoContasCaixas.TabIndex = 38;
			this.cpoContasCaixas.Text = "Contas/Caixas";
			this.cpoContasCaixas.TabStop = true;
			this.cpoContasCaixas.Tag = "";
			// 
			// lblINOUT_Contas
			// 
			this.lblINOUT_Contas.Name = "lblINOUT_Contas";
			this.lblINOUT_Contas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblINOUT_Contas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblINOUT_Contas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblINOUT_Contas.Location = new System.Drawing.Point(10, 6);
			this.lblINOUT_Contas.Size = new System.Drawing.Size(110, 17);
			this.lblINOUT_Contas.TabIndex = 39;
			this.lblINOUT_Contas.Text = "Incluir/Excluir";
			this.lblINOUT_Contas.TabStop = false;
			this.lblINOUT_Contas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoINOUT_Contas
			// 
			this.cpoINOUT_Contas.Name = "cpoINOUT_Contas";
			this.cpoINOUT_Contas.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoINOUT_Contas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoINOUT_Contas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoINOUT_Contas.Location = new System.Drawing.Point(130, 6);
			this.cpoINOUT_Contas.Size = new System.Drawing.Size(76, 17);
			this.cpoINOUT_Contas.TabIndex = 40;
			this.cpoINOUT_Contas.Text = "";
			this.brabevexTip.SetToolTip(this.cpoINOUT_Contas, "Incluir/Excluir");
			this.cpoINOUT_Contas.TabStop = true;
			this.cpoINOUT_Contas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoINOUT_Contas.DropDownWidth = 121;
			this.cpoINOUT_Contas.MaxDropDownItems = 10;
			this.cpoINOUT_Contas.Sorted = true;
			// 
			// lblSelContasCaixas
			// 
			this.lblSelContasCaixas.Name = "lblSelContasCaixas";
			this.lblSelContasCaixas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSelContasCaixas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSelContasCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblSelContasCaixas.Location = new System.Drawing.Point(10, 33);
			this.lblSelContasCaixas.Size = new System.Drawing.Size(96, 17);
			this.lblSelContasCaixas.TabIndex = 41;
			this.lblSelContasCaixas.Text = "Contas/Caixas";
			this.lblSelContasCaixas.TabStop = true;
			this.lblSelContasCaixas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblSelContasCaixas.UseMnemonic = true;
			this.lblSelContasCaixas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgSelContasCaixas
			// 
			this.dgSelContasCaixas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.dgSelContasCaixas.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgSelContasCaixas.Location = new System.Drawing.Point(10, 50);
			this.dgSelContasCaixas.Name = "dgSelContasCaixas";
			this.dgSelContasCaixas.Size = new System.Drawing.Size(745, 272);
			this.dgSelContasCaixas.TabIndex = 42;
			this.dgSelContasCaixas.TabStop = false;
			this.cpoContasCaixas.Controls.AddRange(new Control[4]
                             {
                               this.lblINOUT_Contas,
                               this.cpoINOUT_Contas,
                               this.lblSelContasCaixas,
                               this.dgSelContasCaixas
                             });
			// 
			// cpoNatureza
			// 
			this.cpoNatureza.Name = "cpoNatureza";
			this.cpoNatureza.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoNatureza.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoNatureza.Location = new System.Drawing.Point(0, 0);
			this.cpoNatureza.Size = new System.Drawing.Size(765, 352);
			this.cpoNatureza.TabIndex = 43;
			this.cpoNatureza.Text = "Natureza";
			this.cpoNatureza.TabStop = true;
			this.cpoNatureza.Tag = "";
			// 
			// lblINOUT_Natureza
			// 
			this.lblINOUT_Natureza.Name = "lblINOUT_Natureza";
			this.lblINOUT_Natureza.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblINOUT_Natureza.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblINOUT_Natureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblINOUT_Natureza.Location = new System.Drawing.Point(10, 6);
			this.lblINOUT_Natureza.Size = new System.Drawing.Size(110, 17);
			this.lblINOUT_Natureza.TabIndex = 44;
			this.lblINOUT_Natureza.Text = "Incluir/Excluir";
			this.lblINOUT_Natureza.TabStop = false;
			this.lblINOUT_Natureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoINOUT_Natureza
			// 
			this.cpoINOUT_Natureza.Name = "cpoINOUT_Natureza";
			this.cpoINOUT_Natureza.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoINOUT_Natureza.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoINOUT_Natureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoINOUT_Natureza.Location = new System.Drawing.Point(130, 6);
			this.cpoINOUT_Natureza.Size = new System.Drawing.Size(76, 17);
			this.cpoINOUT_Natureza.TabIndex = 45;
			this.cpoINOUT_Natureza.Text = "";
			this.brabevexTip.SetToolTip(this.cpoINOUT_Natureza, "Incluir/Excluir");
			this.cpoINOUT_Natureza.TabStop = true;
			this.cpoINOUT_Natureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoINOUT_Natureza.DropDownWidth = 121;
			this.cpoINOUT_Natureza.MaxDropDownItems = 10;
			this.cpoINOUT_Natureza.Sorted = true;
			// 
			// lblSelNaturezas
			// 
			this.lblSelNaturezas.Name = "lblSelNaturezas";
			this.lblSelNaturezas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSelNaturezas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSelNaturezas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblSelNaturezas.Location = new System.Drawing.Point(10, 33);
			this.lblSelNaturezas.Size = new System.Drawing.Size(69, 17);
			this.lblSelNaturezas.TabIndex = 46;
			this.lblSelNaturezas.Text = "Naturezas";
			this.lblSelNaturezas.TabStop = true;
			this.lblSelNaturezas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblSelNaturezas.UseMnemonic = true;
			this.lblSelNaturezas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgSelNaturezas
			// 
			this.dgSelNaturezas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.dgSelNaturezas.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgSelNaturezas.Location = new System.Drawing.Point(10, 50);
			this.dgSelNaturezas.Name = "dgSelNaturezas";
			this.dgSelNaturezas.Size = new System.Drawing.Size(745, 272);
			this.dgSelNaturezas.TabIndex = 47;
			this.dgSelNaturezas.TabStop = false;
			this.cpoNatureza.Controls.AddRange(new Control[4]
                             {
                               this.lblINOUT_Natureza,
                               this.cpoINOUT_Natureza,
                               this.lblSelNaturezas,
                               this.dgSelNaturezas
                             });
			// 
			// cpoCentroResultado
			// 
			this.cpoCentroResultado.Name = "cpoCentroResultado";
			this.cpoCentroResultado.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoCentroResultado.Location = new System.Drawing.Point(0, 0);
			this.cpoCentroResultado.Size = new System.Drawing.Size(765, 352);
			this.cpoCentroResultado.TabIndex = 48;
			this.cpoCentroResultado.Text = "Centros de Resultado";
			this.cpoCentroResultado.TabStop = true;
			this.cpoCentroResultado.Tag = "";
			// 
			// lblINOUT_CentroResult
			// 
			this.lblINOUT_CentroResult.Name = "lblINOUT_CentroResult";
			this.lblINOUT_CentroResult.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblINOUT_CentroResult.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblINOUT_CentroResult.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblINOUT_CentroResult.Location = new System.Drawing.Point(10, 6);
			this.lblINOUT_CentroResult.Size = new System.Drawing.Size(110, 17);
			this.lblINOUT_CentroResult.TabIndex = 49;
			this.lblINOUT_CentroResult.Text = "Incluir/Excluir";
			this.lblINOUT_CentroResult.TabStop = false;
			this.lblINOUT_CentroResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoINOUT_CentroResult
			// 
			this.cpoINOUT_CentroResult.Name = "cpoINOUT_CentroResult";
			this.cpoINOUT_CentroResult.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoINOUT_CentroResult.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoINOUT_CentroResult.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoINOUT_CentroResult.Location = new System.Drawing.Point(130, 6);
			this.cpoINOUT_CentroResult.Size = new System.Drawing.Size(76, 17);
			this.cpoINOUT_CentroResult.TabIndex = 50;
			this.cpoINOUT_CentroResult.Text = "";
			this.brabevexTip.SetToolTip(this.cpoINOUT_CentroResult, "Incluir/Excluir");
			this.cpoINOUT_CentroResult.TabStop = true;
			this.cpoINOUT_CentroResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoINOUT_CentroResult.DropDownWidth = 121;
			this.cpoINOUT_CentroResult.MaxDropDownItems = 10;
			this.cpoINOUT_CentroResult.Sorted = true;
			// 
			// lblSelCentrosResultados
			// 
			this.lblSelCentrosResultados.Name = "lblSelCentrosResultados";
			this.lblSelCentrosResultados.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSelCentrosResultados.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSelCentrosResultados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblSelCentrosResultados.Location = new System.Drawing.Point(10, 33);
			this.lblSelCentrosResultados.Size = new System.Drawing.Size(151, 17);
			this.lblSelCentrosResultados.TabIndex = 51;
			this.lblSelCentrosResultados.Text = "Centros de Resultados";
			this.lblSelCentrosResultados.TabStop = true;
			this.lblSelCentrosResultados.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblSelCentrosResultados.UseMnemonic = true;
			this.lblSelCentrosResultados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgSelCentrosResultados
			// 
			this.dgSelCentrosResultados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.dgSelCentrosResultados.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgSelCentrosResultados.Location = new System.Drawing.Point(10, 50);
			this.dgSelCentrosResultados.Name = "dgSelCentrosResultados";
			this.dgSelCentrosResultados.Size = new System.Drawing.Size(745, 272);
			this.dgSelCentrosResultados.TabIndex = 52;
			this.dgSelCentrosResultados.TabStop = false;
			this.cpoCentroResultado.Controls.AddRange(new Control[4]
                             {
                               this.lblINOUT_CentroResult,
                               this.cpoINOUT_CentroResult,
                               this.lblSelCentrosResultados,
                               this.dgSelCentrosResultados
                             });
			this.cpoFiltrosIncludes.Controls.AddRange(new Control[4]
                             {
                               this.cpoTipoDoc,
                               this.cpoContasCaixas,
                               this.cpoNatureza,
                               this.cpoCentroResultado
                             });
			// Panel
			this.cpoBrabevexRoot.Controls.AddRange(new Control[12]
                             {
                               this.lblTipoVisao,
                               this.cpoTipoVisao,
                               this.cpoAnalitico,
                               this.lblDataInicial,
                               this.cpoDataInicial,
                               this.lblDataFinal,
                               this.cpoDataFinal,
                               this.lblConsolidacao,
                               this.cpoConsolidacao,
                               this.lblAgrupamento,
                               this.cpoAgrupamento,
                               this.cpoFiltrosIncludes
                             });
			// ClearControl
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 634);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 53;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 634);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 54;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 634);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 55;
			this.btnBrabevexPrint.Text = "Print   ";
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 634);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 56;
			this.btnBrabevexRptSave.Text = "Save  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// RptGerarFluxoCaixa
			// 
			this.Controls.AddRange(new Control[5]
                             {
                               this.cpoBrabevexRoot,
                               this.btnBrabevexClearCtrls,
                               this.btnBrabevexVisualize,
                               this.btnBrabevexPrint,
                               this.btnBrabevexRptSave
                             });
			this.Name = "RptGerarFluxoCaixa";
			this.Text = "Gerar Fluxo de Caixa";
			this.lblBrabevexFormName.Text = "Gerar Fluxo de Caixa";
			this.brabevexTip.SetToolTip(this, "Gerar Fluxo de Caixa");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		public void btnCliente_Click(object sender, EventArgs e)
		{
		}

		public void btnCredor_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// The close runs in three framework steps. Any failure is reported and leaves the form
		/// open.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult;
			bool closeFlag;
			try
			{
				// ClosePre produces the dialog result and the close flag, and Close receives both
				// unchanged.
				this.componBrabevexFrm.ClosePre(out dialogResult, out closeFlag);
				this.componBrabevexFrm.Close(dialogResult, closeFlag);
				// ClosePos runs only when Close did not throw.
				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception exception)
			{
				// The generic error is raised only when no error is already pending on the thread,
				// so a more specific earlier error is the one shown.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// ShowException displays whatever error is pending on the thread, whether it was
				// raised just above or earlier.
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		public void cpoacaotipodoc_GotFocus(object sender, EventArgs e)
		{
			// Every GotFocus handler in this class only forwards the event to its component, with
			// the sender and arguments unchanged.
			this.componacaotipodoc.GotFocus(sender, e);
		}

		/// <summary>
		/// Every Validating handler below follows the same rule. Any exception from the component's
		/// Validate cancels the event, so focus stays on the field until it holds an acceptable
		/// value.
		/// </summary>
		public void cpoacaotipodoc_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Combo handlers pass the control's Text. The checkbox handlers pass Checked
				// instead.
				this.componacaotipodoc.Validate(this.cpoacaotipodoc.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoAgrupamento_GotFocus(object sender, EventArgs e)
		{
			this.componAgrupamento.GotFocus(sender, e);
		}

		public void cpoAgrupamento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componAgrupamento.Validate(this.cpoAgrupamento.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// This is the default for the analytic checkbox, which starts unchecked. The other
		/// checkbox defaults below return true, so those filters start switched on.
		/// </summary>
		private object cpoAnalitico_GetDValue()
		{
			return ("false");
		}

		public void cpoAnalitico_GotFocus(object sender, EventArgs e)
		{
			this.componAnalitico.GotFocus(sender, e);
		}

		public void cpoAnalitico_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Passes the bool Checked, so the component receives true or false rather than
				// text.
				this.componAnalitico.Validate(this.cpoAnalitico.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoCliente_GotFocus(object sender, EventArgs e)
		{
			this.componCliente.GotFocus(sender, e);
		}

		public void cpoCliente_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componCliente.Validate(this.cpoCliente.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// This default is returned as a bool, while the sibling defaults are returned as strings.
		/// </summary>
		private object cpoCobrancaDuvidosa_GetDValue()
		{
			return (true);
		}

		public void cpoCobrancaDuvidosa_GotFocus(object sender, EventArgs e)
		{
			this.componCobrancaDuvidosa.GotFocus(sender, e);
		}

		public void cpoCobrancaDuvidosa_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componCobrancaDuvidosa.Validate(this.cpoCobrancaDuvidosa.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoConsolidacao_GotFocus(object sender, EventArgs e)
		{
			this.componConsolidacao.GotFocus(sender, e);
		}

		public void cpoConsolidacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componConsolidacao.Validate(this.cpoConsolidacao.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoCredor_GotFocus(object sender, EventArgs e)
		{
			this.componCredor.GotFocus(sender, e);
		}

		public void cpoCredor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componCredor.Validate(this.cpoCredor.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataFinal_GotFocus(object sender, EventArgs e)
		{
			this.componDataFinal.GotFocus(sender, e);
		}

		/// <summary>
		/// The end date is checked against the start date only when both fields have text. The
		/// end-before-start check and the realized-view check both run, so a value can fail either
		/// one.
		/// </summary>
		public void cpoDataFinal_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The component check runs first. Text that the date provider rejects throws here
				// and skips both range rules.
				this.componDataFinal.Validate(this.cpoDataFinal.Text);

				// An empty end date skips both rules, so the range is checked only once the field
				// has text.
				if (cpoDataFinal.Text != "")
				{
				// Both texts go through Convert.ToDateTime, which uses the current culture.
				// Example: a start of 10/03 and an end of 05/03 gives an end before the start, so
				// the event is cancelled.
				if (cpoDataInicial.Text != "" && System.Convert.ToDateTime(cpoDataFinal.Text) < System.Convert.ToDateTime(cpoDataInicial.Text))
					{	
						this.Thread.Presentation.ShowMessage("A Data Final nao pode ser Menor que a Data Inicial!", "Informe outra data Final!", "", true);
						// Cancel is set without returning, so for a realized report the same value
						// can show this message and then the one below.
						e.Cancel = true;
					}

						// A realized ("R") statement cannot reach past today. Example: if today is
						// 10/03, an end date of 11/03 is refused, while 10/03 is accepted.
						if (componTipoVisao.EKValue == "R")
						{
							// DateTime.Now.Date drops the time of day, so today's date itself
							// passes the comparison.
							if (System.Convert.ToDateTime(cpoDataFinal.Text) > System.DateTime.Now.Date)
							{
							this.Thread.Presentation.ShowMessage("A Data Final nao pode ser Maior que a Data de Hoje pois o fluxo é Realizado!", "Informe outra data Final!", "", true);
							e.Cancel = true;
							}
						}
				}
			}
			catch
			{
				// This also catches text that Convert.ToDateTime cannot parse, so an unreadable
				// date cancels the event without showing a message.
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataInicial_GotFocus(object sender, EventArgs e)
		{
			this.componDataInicial.GotFocus(sender, e);
		}

		/// <summary>
		/// Entering a start date refreshes the opening balance before the range checks run. The
		/// balance is therefore updated even when a check then cancels the event.
		/// </summary>
		public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same component-first rule as the end date: a rejected text skips the balance
				// refresh and every range rule.
				this.componDataInicial.Validate(this.cpoDataInicial.Text);

				// An empty start date leaves the opening balance as it was and skips both rules.
				if (cpoDataInicial.Text != "")
				{
					// The balance is taken as of the day before the period starts. Example: a
					// start of 10/03 queries the balance of 09/03.
					componSaldoInicial.Validate(BuscarSaldoAtual(Convert.ToDateTime(cpoDataInicial.Text).AddDays(-1)));

					// The start-after-end check needs both dates. The forecast rule below does
					// not.
					if (cpoDataFinal.Text != "")
					{
						// The comparison is strict. Example: a start of 20/03 against an end of
						// 15/03 cancels, while equal dates pass.
						if (System.Convert.ToDateTime(cpoDataInicial.Text) > System.Convert.ToDateTime(cpoDataFinal.Text))
					{	
						this.Thread.Presentation.ShowMessage("A Data Inicial nao pode ser Maior que a Data final!", "Informe outra data Inicial!", "", true);
						e.Cancel = true;
					}
					}
						// A forecast ("P") statement cannot start in the past. This check runs
						// even when the end date is empty.
						if (componTipoVisao.EKValue == "P")
						{
							// Example: if today is 10/03, a forecast start of 09/03 cancels and
							// 10/03 passes, because only the date part of Now is used.
							if (System.Convert.ToDateTime(cpoDataInicial.Text) < System.DateTime.Now.Date)
							{
							this.Thread.Presentation.ShowMessage("A Data Inicial não pode ser Menor que a Data de Hoje pois o fluxo é Previsto!", "Informe outra data Final!", "", true);
							e.Cancel = true;
							}
						}
				}
			}
			catch
			{
				// This also catches a failure in BuscarSaldoAtual, so a server error on the
				// balance cancels the start date without a message from this handler.
				e.Cancel = true;
				return;
			}
		}

		private object cpoDesconto_GetDValue()
		{
			return ("true");
		}

		public void cpoDesconto_GotFocus(object sender, EventArgs e)
		{
			this.componDesconto.GotFocus(sender, e);
		}

		public void cpoDesconto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componDesconto.Validate(this.cpoDesconto.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		private object cpoExportacao_GetDValue()
		{
			return ("true");
		}

		public void cpoExportacao_GotFocus(object sender, EventArgs e)
		{
			this.componExportacao.GotFocus(sender, e);
		}

		public void cpoExportacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componExportacao.Validate(this.cpoExportacao.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoINOUT_CentroResult_GotFocus(object sender, EventArgs e)
		{
			this.componINOUT_CentroResult.GotFocus(sender, e);
		}

		public void cpoINOUT_CentroResult_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componINOUT_CentroResult.Validate(this.cpoINOUT_CentroResult.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoINOUT_Contas_GotFocus(object sender, EventArgs e)
		{
			this.componINOUT_Contas.GotFocus(sender, e);
		}

		public void cpoINOUT_Contas_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componINOUT_Contas.Validate(this.cpoINOUT_Contas.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoINOUT_Natureza_GotFocus(object sender, EventArgs e)
		{
			this.componINOUT_Natureza.GotFocus(sender, e);
		}

		public void cpoINOUT_Natureza_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componINOUT_Natureza.Validate(this.cpoINOUT_Natureza.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		private object cpoJuridico_GetDValue()
		{
			return ("true");
		}

		public void cpoJuridico_GotFocus(object sender, EventArgs e)
		{
			this.componJuridico.GotFocus(sender, e);
		}

		public void cpoJuridico_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componJuridico.Validate(this.cpoJuridico.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		private object cpoObservacao_GetDValue()
		{
			return ("true");
		}

		public void cpoObservacao_GotFocus(object sender, EventArgs e)
		{
			this.componObservacao.GotFocus(sender, e);
		}

		public void cpoObservacao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componObservacao.Validate(this.cpoObservacao.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		private object cpoPevisaoCP_GetDValue()
		{
			return ("true");
		}

		public void cpoPevisaoCP_GotFocus(object sender, EventArgs e)
		{
			this.componPevisaoCP.GotFocus(sender, e);
		}

		public void cpoPevisaoCP_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componPevisaoCP.Validate(this.cpoPevisaoCP.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		private object cpoPrevisaoCR_GetDValue()
		{
			return ("true");
		}

		public void cpoPrevisaoCR_GotFocus(object sender, EventArgs e)
		{
			this.componPrevisaoCR.GotFocus(sender, e);
		}

		public void cpoPrevisaoCR_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componPrevisaoCR.Validate(this.cpoPrevisaoCR.Checked);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoSaldoInicial_GotFocus(object sender, EventArgs e)
		{
			this.componSaldoInicial.GotFocus(sender, e);
		}

		public void cpoSaldoInicial_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componSaldoInicial.Validate(this.cpoSaldoInicial.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoTipoVisao_GotFocus(object sender, EventArgs e)
		{
			this.componTipoVisao.GotFocus(sender, e);
		}

		public void cpoTipoVisao_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				this.componTipoVisao.Validate(this.cpoTipoVisao.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// Grid fill runs in three framework steps. FillPre supplies the colour passed to Fill. Any
		/// failure is reported and leaves the grid as the failed step left it.
		/// </summary>
		public void dgSelCentrosResultados_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Output of FillPre, passed on only to Fill.
			System.Drawing.Color di;

			try
			{
				// refreshing reaches all three steps unchanged. hasModifiedRows goes by ref into
				// Fill only, so the caller sees what Fill set.
				this.componDgSelCentrosResultados.FillPre(refreshing, out di);
				this.componDgSelCentrosResultados.Fill(refreshing, di, ref hasModifiedRows);
				this.componDgSelCentrosResultados.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					// The same guard on Thread.Exception.Number appears in every wrapper here. An
					// earlier pending error is kept rather than overwritten.
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		public void dgSelCentrosResultados_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// hasAppCols goes by ref to MountColumns only, so the caller reads the value
				// MountColumns left in it.
				this.componDgSelCentrosResultados.MountColumnsPre();
				this.componDgSelCentrosResultados.MountColumns(ref hasAppCols);
				this.componDgSelCentrosResultados.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// This builds one ListView row. It returns null when any step fails, after the error has
		/// been shown.
		/// </summary>
		public ListViewItem dgSelCentrosResultados_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null, so a throw in MountRowPre or MountRow returns null without any
			// partial item.
			ListViewItem lviRow = null;
			TELOSOBJECT_EVENT_TYPE objEvent;
			BrabevexHashTable objDetail;

			try
			{
				// MountRowPre produces the row's event type and a detail table and may set
				// modified through ref. MountRow then consumes both together with rowIndex.
				this.componDgSelCentrosResultados.MountRowPre(objRow, out objEvent, out objDetail, ref modified);
				lviRow = this.componDgSelCentrosResultados.MountRow(objRow, objEvent, objDetail, rowIndex);
				// MountRowPos receives the built item before it is returned to the grid.
				this.componDgSelCentrosResultados.MountRowPos(lviRow);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return (null);
			}
			return (lviRow);
		}

		/// <summary>
		/// The wait cursor is restored in finally, so it also resets when the expand fails.
		/// </summary>
		public void dgSelCentrosResultados_Expand_Click(object sender, EventArgs e)
		{
			// The cursor is set before the try, so even a throw from ExpandObjectPre passes
			// through the finally block.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				this.componDgSelCentrosResultados.ExpandObjectPre();
				this.componDgSelCentrosResultados.ExpandObject();
				this.componDgSelCentrosResultados.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
			finally
			{
				// Also runs after the catch block's return.
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgSelCentrosResultados_New_Click(object sender, EventArgs e)
		{
			try
			{
				// CreateNewObject follows the same Pre, main and Pos shape as the other grid
				// actions.
				this.componDgSelCentrosResultados.CreateNewObjectPre();
				this.componDgSelCentrosResultados.CreateNewObject();
				this.componDgSelCentrosResultados.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// The count returned by UndoObjectEvent is passed straight to the post step.
		/// </summary>
		public void dgSelCentrosResultados_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgSelCentrosResultados.UndoObjectEventPre();
				// The value UndoObjectEvent returns is the only data that flows between the undo
				// steps.
				int obtained = this.componDgSelCentrosResultados.UndoObjectEvent();
				this.componDgSelCentrosResultados.UndoObjectEventPos(obtained);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// Same three fill steps as dgSelCentrosResultados_Fill, on the account grid.
		/// </summary>
		public void dgSelContasCaixas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			System.Drawing.Color di;

			try
			{
				this.componDgSelContasCaixas.FillPre(refreshing, out di);
				this.componDgSelContasCaixas.Fill(refreshing, di, ref hasModifiedRows);
				this.componDgSelContasCaixas.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// Column mounting for the account grid, with hasAppCols passed only to MountColumns.
		/// </summary>
		public void dgSelContasCaixas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgSelContasCaixas.MountColumnsPre();
				this.componDgSelContasCaixas.MountColumns(ref hasAppCols);
				this.componDgSelContasCaixas.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		public ListViewItem dgSelContasCaixas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Null until MountRow succeeds, so a failure returns null after the error has been
			// shown.
			ListViewItem lviRow = null;
			TELOSOBJECT_EVENT_TYPE objEvent;
			BrabevexHashTable objDetail;

			try
			{
				this.componDgSelContasCaixas.MountRowPre(objRow, out objEvent, out objDetail, ref modified);
				lviRow = this.componDgSelContasCaixas.MountRow(objRow, objEvent, objDetail, rowIndex);
				this.componDgSelContasCaixas.MountRowPos(lviRow);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return (null);
			}
			return (lviRow);
		}

		public void dgSelContasCaixas_Expand_Click(object sender, EventArgs e)
		{
			// Wait cursor around the account grid's expand. The finally block restores the default
			// cursor.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				this.componDgSelContasCaixas.ExpandObjectPre();
				this.componDgSelContasCaixas.ExpandObject();
				this.componDgSelContasCaixas.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgSelContasCaixas_New_Click(object sender, EventArgs e)
		{
			try
			{
				// New entry for the account grid, wrapped in the three create steps.
				this.componDgSelContasCaixas.CreateNewObjectPre();
				this.componDgSelContasCaixas.CreateNewObject();
				this.componDgSelContasCaixas.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		public void dgSelContasCaixas_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgSelContasCaixas.UndoObjectEventPre();
				// The undo count from the account grid goes straight to its post step.
				int obtained = this.componDgSelContasCaixas.UndoObjectEvent();
				this.componDgSelContasCaixas.UndoObjectEventPos(obtained);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// Same three fill steps, on the natureza grid.
		/// </summary>
		public void dgSelNaturezas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			System.Drawing.Color di;

			try
			{
				this.componDgSelNaturezas.FillPre(refreshing, out di);
				this.componDgSelNaturezas.Fill(refreshing, di, ref hasModifiedRows);
				this.componDgSelNaturezas.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// Column mounting for the natureza grid.
		/// </summary>
		public void dgSelNaturezas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgSelNaturezas.MountColumnsPre();
				this.componDgSelNaturezas.MountColumns(ref hasAppCols);
				this.componDgSelNaturezas.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		public ListViewItem dgSelNaturezas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Null until MountRow succeeds for the natureza grid.
			ListViewItem lviRow = null;
			TELOSOBJECT_EVENT_TYPE objEvent;
			BrabevexHashTable objDetail;

			try
			{
				this.componDgSelNaturezas.MountRowPre(objRow, out objEvent, out objDetail, ref modified);
				lviRow = this.componDgSelNaturezas.MountRow(objRow, objEvent, objDetail, rowIndex);
				this.componDgSelNaturezas.MountRowPos(lviRow);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return (null);
			}
			return (lviRow);
		}

		public void dgSelNaturezas_Expand_Click(object sender, EventArgs e)
		{
			// Wait cursor around the natureza grid's expand, restored in finally.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				this.componDgSelNaturezas.ExpandObjectPre();
				this.componDgSelNaturezas.ExpandObject();
				this.componDgSelNaturezas.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgSelNaturezas_New_Click(object sender, EventArgs e)
		{
			try
			{
				// New entry for the natureza grid, wrapped in the three create steps.
				this.componDgSelNaturezas.CreateNewObjectPre();
				this.componDgSelNaturezas.CreateNewObject();
				this.componDgSelNaturezas.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		public void dgSelNaturezas_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgSelNaturezas.UndoObjectEventPre();
				// The undo count from the natureza grid goes straight to its post step.
				int obtained = this.componDgSelNaturezas.UndoObjectEvent();
				this.componDgSelNaturezas.UndoObjectEventPos(obtained);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// Same three fill steps, on the document-type grid.
		/// </summary>
		public void dgTiposDocumentos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			System.Drawing.Color di;

			try
			{
				this.componDgTiposDocumentos.FillPre(refreshing, out di);
				this.componDgTiposDocumentos.Fill(refreshing, di, ref hasModifiedRows);
				this.componDgTiposDocumentos.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// Column mounting for the document-type grid.
		/// </summary>
		public void dgTiposDocumentos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgTiposDocumentos.MountColumnsPre();
				this.componDgTiposDocumentos.MountColumns(ref hasAppCols);
				this.componDgTiposDocumentos.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		public ListViewItem dgTiposDocumentos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Null until MountRow succeeds for the document-type grid.
			ListViewItem lviRow = null;
			TELOSOBJECT_EVENT_TYPE objEvent;
			BrabevexHashTable objDetail;

			try
			{
				this.componDgTiposDocumentos.MountRowPre(objRow, out objEvent, out objDetail, ref modified);
				lviRow = this.componDgTiposDocumentos.MountRow(objRow, objEvent, objDetail, rowIndex);
				this.componDgTiposDocumentos.MountRowPos(lviRow);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return (null);
			}
			return (lviRow);
		}

		public void dgTiposDocumentos_Expand_Click(object sender, EventArgs e)
		{
			// Wait cursor around the document-type grid's expand, restored in finally.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				this.componDgTiposDocumentos.ExpandObjectPre();
				this.componDgTiposDocumentos.ExpandObject();
				this.componDgTiposDocumentos.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgTiposDocumentos_New_Click(object sender, EventArgs e)
		{
			try
			{
				// New entry for the document-type grid, wrapped in the three create steps.
				this.componDgTiposDocumentos.CreateNewObjectPre();
				this.componDgTiposDocumentos.CreateNewObject();
				this.componDgTiposDocumentos.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		public void dgTiposDocumentos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgTiposDocumentos.UndoObjectEventPre();
				// The undo count from the document-type grid goes straight to its post step.
				int obtained = this.componDgTiposDocumentos.UndoObjectEvent();
				this.componDgTiposDocumentos.UndoObjectEventPos(obtained);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				this.Thread.Presentation.ShowException();
				return;
			}
		}

		/// <summary>
		/// Installed as the framework form's FillHandler. refreshing passes through FillObjectPre,
		/// FillObject and FillObjectPos in that order.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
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
				return;
			}
		}

/// <summary>
/// This asks the server operation for the balance on pData. The result goes through
/// Convert.ToDecimal, so a null returned value becomes 0. The parameter holders are disposed after
/// the call, and only the decimal is kept.
/// </summary>
public decimal BuscarSaldoAtual(System.DateTime pData)
{
// A table sized for its single entry.
BrabevexHashTable parameters = new BrabevexHashTable(1);
// MountParametersSet turns this "pData" entry into the parameter set sent to the operation.
parameters["pData"] = pData;
System.Data.DataSet paramSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
// An exception here reaches the caller. In Prepare it leaves the method, and in
// cpoDataInicial_Validating it becomes a cancelled event.
System.Data.DataSet result = this.componBrabevexFrm.ProcessOperation("BuscarSaldoAtual2053", paramSet); 
// GetReturnedValue takes the operation's returned value out of the result set before it is
// converted.
decimal returnValue = Convert.ToDecimal(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(result)); 

parameters.Dispose(); parameters = null; 
paramSet.Dispose(); paramSet = null; 
return returnValue;
}

		/// <summary>
		/// The report is visualized first. The server side then leaves the statement key in the
		/// session, under this form's FORM_VERSION. That key is handed to the navigation screen as
		/// "FluxoCaixa". Nothing opens when no key was stored.
		/// </summary>
		private void btnNavegar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Visualize runs outside the try. If it throws, this method ends before the session is
			// read and before the finally block can remove the entry.
			this.FormCompon.Visualize_Click(sender, e);
			try
			{
				if (this.Thread.Session.CustomValue.ContainsKey(this.FORM_VERSION))
				{
					// Cast to string. A value of another type throws InvalidCastException, which
					// the catch below reports.
					var iObtained = (string)this.Thread.Session.CustomValue[this.FORM_VERSION];
					// The key is stored in this form's activation info under "FluxoCaixa", which
					// is where the opened screen reads it.
					this.FormCompon.ActivationInfo.CustomValue["FluxoCaixa"] = iObtained;
					var cMiddlewareName = "PelsaZa.SGE.Financeiro.FluxoCaixa.Fronteira";
					var cObyectName = "ActNavegarFluxoCaixa";
					var cFormName = "ActNavegarFluxoCaixa";
					// Built from the three locals: form name, namespace and object name, plus the
					// final argument "3".
					BrabevexProviderInfo obtained = new BrabevexProviderInfo(cFormName, cMiddlewareName, cObyectName, "3");
					// Opens the screen with this form's report component as caller and null as the
					// second argument.
					BrabevexActionForm.CallActionForm(obtained, null, this.componBrabevexFrm, this.Thread);
				}
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// There is no return here, so the finally block runs next either way.
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// The session entry is removed on every path, so a later click cannot pick up a
				// key left by an earlier run.
				if (this.Thread.Session.CustomValue.ContainsKey(this.FORM_VERSION))
				{
					this.Thread.Session.CustomValue.Remove(this.FORM_VERSION);
				}
			}
		}

		/// <summary>
		/// The navigate link is added at run time, not in InitializeComponent, so the standard
		/// buttons are moved up to the same row (y 607). SetChildIndex 0 places it first in the
		/// z-order, and BringToFront then puts the four standard buttons ahead of it.
		/// </summary>
		private void ConfigurarLink()
		{
			// Built in code with the same font and colours as the designer's links.
			this.btnNavegar = new LinkLabel();
			this.btnNavegar.Font = new Font("Comic Sans MS", (float)8.25, ((FontStyle)(FontStyle.Regular)), GraphicsUnit.Point, ((byte)(0)));
			this.btnNavegar.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.btnNavegar.ForeColor = Color.FromArgb(255, 65, 105, 225);
			this.btnNavegar.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnNavegar.LinkBehavior = LinkBehavior.HoverUnderline;
			// Placed at x 336, left of the clear link at x 450, on the row the standard links move
			// to below.
			this.btnNavegar.Location = new Point(336, 607);
			this.btnNavegar.Name = "btnNavegar";
			this.btnNavegar.Size = new Size(82, 30);
			// TabIndex 101 is above the designer's range of 1 to 56, so tabbing reaches this link
			// after the other controls.
			this.btnNavegar.TabIndex = 101;
			this.btnNavegar.TabStop = true;
			this.btnNavegar.Text = "Navegar";
			this.btnNavegar.TextAlign = ContentAlignment.MiddleRight;
			// Uses the same tooltip text as the Visualize link, since this link also visualizes
			// first.
			this.brabevexTip.SetToolTip(this.btnNavegar, "Visualize the report result on  screen");
			this.btnNavegar.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnNavegar_LinkClicked);
			// Added to the form itself, beside the root panel rather than inside it.
			this.Controls.Add(this.btnNavegar);
			this.Controls.SetChildIndex(this.btnNavegar, 0);
			//*************ajuste de localizacao***************************************
			this.btnBrabevexVisualize.Location = new Point(550, 607);
			// Worked numbers: the root panel spans y 122 to 624 (122 + 502), so links 30 high at y
			// 607 overlap its last 17 pixels, and keeping them ahead of the panel in z-order keeps
			// them visible.
			this.btnBrabevexClearCtrls.Location = new Point(450, 607);
			this.btnBrabevexPrint.Location = new Point(656, 607);
			this.btnBrabevexRptSave.Location = new Point(749, 607);
			//*************caixa na frente***************************************
			this.btnBrabevexVisualize.BringToFront();
			// Each BringToFront moves one link to the very front, so Save, called last, ends
			// frontmost.
			this.btnBrabevexPrint.BringToFront();
			this.btnBrabevexClearCtrls.BringToFront();
			this.btnBrabevexRptSave.BringToFront();
			// Same point as the first assignment above, so the link's position is unchanged.
			this.btnNavegar.Location = new Point(336, 607);
		}

		/// <summary>
		/// The keys "P" and "R" are the values the date checks compare against EKValue. "P" is the
		/// default, so a new report starts as a forecast.
		/// </summary>
		private void preencherTipoRelatorio()
		{
			// Keys are the stored values and texts are the captions shown.
			BrabevexHashTable ht = new BrabevexHashTable();
			ht.Add("P", "Previsto");
			ht.Add("R", "Realizado");
			// MontarDropDownList takes the component by ref, fills it from the table and
			// preselects key "P".
			Utilidades.MontarDropDownList(ref this.componTipoVisao, ht, "P");
		}

		private void preencherConsolidacao()
		{
			// A shared helper in PelsaZa.SGE.ControleCl fills the scope list. It takes the
			// component by value, unlike the Utilidades calls.
			PelsaZa.SGE.ControleCl.ManipuladorFiltroMatrizFilial.MontarDropDownList(this.componConsolidacao);
		}

		private void preencherINOUT()
		{

		}

		/// <summary>
		/// The keys "CR" and "NT" are the stored values. Grouping by natureza is the default.
		/// </summary>
		private void preencherTipoAgrupamento()
		{
			BrabevexHashTable ht = new BrabevexHashTable();
			ht.Add("CR", "Centro de Resultado");
			ht.Add("NT", "Natureza");
			// "NT" is preselected, so grouping starts by natureza.
			Utilidades.MontarDropDownList(ref this.componAgrupamento, ht, "NT");
		}


		private void cpoTipoVisao_Validated(object sender, EventArgs e)
		{
			if (this.componTipoVisao.EKValue == "P")
			{				
			}
		}

		#region IFrmBrabevex Members

		/// <summary>
		/// The explicit interface members below only forward to the base form, so callers that hold
		/// the form through IFrmBrabevex or IFrmBrabevexNet reach the same state.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get { return base.BrabevexFormName; }
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl; }
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return base.BrabevexActionsCtrl; }

		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return base.BrabevexDescLineCtrl; }

		}

		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get { return base.BrabevexStateCtrl; }

		}

		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get { return base.BrabevexAcceptCtrl; }

			// The setter writes through, so a value set through the interface becomes the base
			// form's accept control.
			set { base.BrabevexAcceptCtrl = value; }
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get { return base.BrabevexCancelCtrl; }

			// Same write-through for the cancel control.
			set { base.BrabevexCancelCtrl = value; }
		}

		#endregion
		#region IFrmBrabevexNet Members

		void IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			// Returns the base form's modal result unchanged.
			return base.ShowDialog();
		}

		void IFrmBrabevexNet.Close()
		{
			base.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return base.StartPosition;
			}

			set
			{
				// Start position is stored on the base form, so it takes effect when Show or
				// ShowDialog runs.
				base.StartPosition = value;
			}
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return base.FormBorderStyle;
			}

			set
			{
				base.FormBorderStyle = value;
			}
		}

		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get
			{
				return base.Location;
			}

			set
			{
				base.Location = value;
			}
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get
			{
				return base.MdiParent;
			}
			set
			{
				// The MDI parent set through the interface is the base form's own.
				base.MdiParent = value;
			}
		}
		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			get
			{
				return base.DialogResult;
			}
			set
			{
				base.DialogResult = value;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return base.BrabevexTools1Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}

		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}

		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}


		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				// Setting Size through the interface replaces the size the constructor took from
				// the presentation settings.
				base.Size = value;
			}
		}

		#endregion
	}
}
