/*
 * Lets the user search payables documents by creditor, document type, number, value, result centre
 * and four date ranges. From the grid the user can hand a row back, or open, create, edit or
 * cancel documents. The constructor creates the BrabevexSearchForm component, builds the controls,
 * binds the Brabevex filter and column components to them in ConfigureComponentHandler, and
 * finally adds a status combo to the basic tab. Prepare fills that combo, and each selection is
 * written to the session hashtable under "OpcaoDocumentos", the same hashtable the hidden company
 * filter reads "EmpresaCorrente" from. Cancelling sends the row's AutoId to the server operation
 * "CancelarDocumentos301" and marks the row locally.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Event;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Reflection;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira {

	/// <summary>
	/// Summary description for SelDocumento.
	/// </summary>
	public class SelDocumento : Brabevex.Client.Presentation.Forms.FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		/// <summary>
		/// Holds only cpoTabs. The grid and the two action buttons are added directly to the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Holds the basic and the date filter tabs. ConfigureComponentHandler adds it to
		/// componBrabevexFrm.WithNextList.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		/// <summary>
		/// Also receives lblDocumento and cpoDocumento in CriarComboBox, after InitializeComponent
		/// has filled it.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabPesquisaBasica;
		/// <summary>
		/// Creditor, document type and result centre each use four controls, bound as LabelControl,
		/// EKControl, SearchControl and PFControl of a BrabevexUserObject. Number and value use
		/// only a label and a box.
		/// </summary>
		private System.Windows.Forms.Label lblCredorDocumento;
		private System.Windows.Forms.TextBox cpoCredorDocumento;
		private System.Windows.Forms.Button btnCredorDocumento;
		/// <summary>
		/// Bound as PFControl of componCredorDocumento and placed to the right of the code box and
		/// search button. It starts with empty text.
		/// </summary>
		private System.Windows.Forms.Label lblCredorDocumentoPF;
		private System.Windows.Forms.Label lblTipoDocDocumento;
		private System.Windows.Forms.TextBox cpoTipoDocDocumento;
		private System.Windows.Forms.Button btnTipoDocDocumento;
		private System.Windows.Forms.Label lblTipoDocDocumentoPF;
		private System.Windows.Forms.Label lblNumeroDocumento;
		private System.Windows.Forms.TextBox cpoNumeroDocumento;
		private System.Windows.Forms.Label lblValorDocumento;
		private System.Windows.Forms.TextBox cpoValorDocumento;
		private System.Windows.Forms.Label lblCentroResultado;
		private System.Windows.Forms.TextBox cpoCentroResultado;
		private System.Windows.Forms.Button btnCentroResultado;
		private System.Windows.Forms.Label lblCentroResultadoPF;
		/// <summary>
		/// Holds four Inicial/Final pairs of date boxes, each bound to its own BrabevexDate
		/// component.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabPesquisaDatas;
		private System.Windows.Forms.Label lblDataEmissaoInicial;
		private System.Windows.Forms.TextBox cpoDataEmissaoInicial;
		private System.Windows.Forms.Label lblDataEmissaoFinal;
		private System.Windows.Forms.TextBox cpoDataEmissaoFinal;
		private System.Windows.Forms.Label lblDataPrevisaoInicial;
		private System.Windows.Forms.TextBox cpoDataPrevisaoInicial;
		private System.Windows.Forms.Label lblDataPrevisaoFinal;
		private System.Windows.Forms.TextBox cpoDataPrevisaoFinal;
		private System.Windows.Forms.Label lblDataVencimentoInicial;
		private System.Windows.Forms.TextBox cpoDataVencimentoInicial;
		private System.Windows.Forms.Label lblDataVencimentoFinal;
		private System.Windows.Forms.TextBox cpoDataVencimentoFinal;
		private System.Windows.Forms.Label lblDataRecebimentoInicial;
		private System.Windows.Forms.TextBox cpoDataRecebimentoInicial;
		private System.Windows.Forms.Label lblDataRecebimentoFinal;
		private System.Windows.Forms.TextBox cpoDataRecebimentoFinal;
		/// <summary>
		/// Bound as ClearComponsControl and RecoverControl of componBrabevexFrm in
		/// ConfigureComponentHandler.
		/// </summary>
		private Button btnBrabevexClearCtrls;
		private Button btnBrabevexRecover;
		/// <summary>
		/// The ListView that componDgBrabevexObjs drives as its GridControl. Prepare turns off its
		/// MultiSelect.
		/// </summary>
		private ListView dgBrabevexObjs;
		/// <summary>
		/// Hidden search filter with no label or edit control bound, so nothing on the form edits
		/// it.
		/// </summary>
		private BrabevexNum componAutoId;
		/// <summary>
		/// Hidden filter whose default value is the session's "EmpresaCorrente" entry.
		/// </summary>
		private BrabevexText componFiltroEmpresa;
		private BrabevexUserObject componCredorDocumento;
		private BrabevexUserObject componTipoDocDocumento;
		private BrabevexText componNumeroDocumento;
		private BrabevexNum componValorDocumento;
		private BrabevexUserObject componCentroResultado;
		/// <summary>
		/// The date filters come in Inicial/Final pairs, and every one of them is marked Custom.
		/// </summary>
		private BrabevexDate componDataEmissaoInicial;
		private BrabevexDate componDataEmissaoFinal;
		private BrabevexDate componDataPrevisaoInicial;
		private BrabevexDate componDataPrevisaoFinal;
		private BrabevexDate componDataVencimentoInicial;
		private BrabevexDate componDataVencimentoFinal;
		private BrabevexDate componDataRecebimentoInicial;
		private BrabevexDate componDataRecebimentoFinal;
		/// <summary>
		/// The column components are not kept in any list here. Each one joins the grid only
		/// through its Container property.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		private BrabevexTextColumn componDgBrabevexObjsFiltroEmpresa;
		/// <summary>
		/// The only grid column with Custom set.
		/// </summary>
		private BrabevexBooleanColumn componDgBrabevexObjsARLancada;
		private BrabevexUserObjectColumn componDgBrabevexObjsCredorDocumento;
		private BrabevexUserObjectColumn componDgBrabevexObjsTipoDocDocumento;
		private BrabevexTextColumn componDgBrabevexObjsNumeroDocumento;
		private BrabevexDateColumn componDgBrabevexObjsDataEmissao;
		/// <summary>
		/// Shows the commitment's responsible party through a server provider for the Responsavel
		/// entity.
		/// </summary>
		private BrabevexUserObjectColumn componDgBrabevexObjsAutorizantecompromisso;
		private BrabevexNumColumn componDgBrabevexObjsValorDocumento;
		/// <summary>
		/// Boolean column for the cancelled flag. No client provider is set on it.
		/// </summary>
		private BrabevexBooleanColumn componDgBrabevexObjsCancelado;
		/// <summary>
		/// Wraps dgBrabevexObjs. Its new, edit, delete, expand, select, fill, column and row
		/// handlers are all methods of this form.
		/// </summary>
		private BrabevexGrid componDgBrabevexObjs;
		/// <summary>
		/// Created in the constructor, handed out by FormCompon, then disposed and nulled in
		/// Dispose.
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;
		/// <summary>
		/// An instance field rather than a const. It is passed with form id "294" to SetComplInfo.
		/// </summary>
		string FORM_VERSION = "c44c7b08-47ec-4bcb-8b60-238697f866b6";
		
		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The value the Resources property returns. InitializeComponent declares a local of the
		/// same name, which hides this field inside that method.
		/// </summary>
		private ResourceManager resources = new System.Resources.ResourceManager(typeof(SelDocumento));
		
		public SelDocumento(BrabevexThreadContext thread): base(thread) {
			// Created before InitializeComponent and ConfigureComponentHandler, because every
			// component configured there uses it as its Container.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// The form size comes from the presentation settings, not from the designer code.
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// CriarComboBox runs after this call, so the status label and combo are added after
			// SetSkin has already run on the form.
			thread.Presentation.SetSkin(this);

			// Must follow InitializeComponent, since the components are bound to the labels, text
			// boxes and buttons created there.
			this.ConfigureComponentHandler();

			// Activated fires on every activation, so focus returns to the creditor field each
			// time the form comes to the front, not only on first show.
			this.Activated += new EventHandler(this.SelDocumento_Activated);
			// Runs last because it adds the status combo to cpoTabPesquisaBasica, which
			// InitializeComponent creates.
			CriarComboBox();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose() {
			// Nulled after disposal, so a second Dispose call skips it.
			if(componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Null only if InitializeComponent did not get as far as creating the container.
			if(components != null) {
				components.Dispose();
			}

			// The form's own components are released before base.Dispose runs.
			base.Dispose();
		}

		///
		/// Configura os manipuladores dos componentes
		///
		private void ConfigureComponentHandler() {
			// All components are created before any is configured. The grid column blocks below
			// set Container to componDgBrabevexObjs before the grid's own block runs.
			this.componAutoId = new BrabevexNum();
			this.componFiltroEmpresa = new BrabevexText();
			this.componCredorDocumento = new BrabevexUserObject();
			this.componTipoDocDocumento = new BrabevexUserObject();
			this.componNumeroDocumento = new BrabevexText();
			this.componValorDocumento = new BrabevexNum();
			this.componCentroResultado = new BrabevexUserObject();
			this.componDataEmissaoInicial = new BrabevexDate();
			this.componDataEmissaoFinal = new BrabevexDate();
			this.componDataPrevisaoInicial = new BrabevexDate();
			this.componDataPrevisaoFinal = new BrabevexDate();
			this.componDataVencimentoInicial = new BrabevexDate();
			this.componDataVencimentoFinal = new BrabevexDate();
			this.componDataRecebimentoInicial = new BrabevexDate();
			this.componDataRecebimentoFinal = new BrabevexDate();
			this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			this.componDgBrabevexObjsFiltroEmpresa = new BrabevexTextColumn();
			this.componDgBrabevexObjsARLancada = new BrabevexBooleanColumn();
			this.componDgBrabevexObjsCredorDocumento = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsTipoDocDocumento = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsNumeroDocumento = new BrabevexTextColumn();
			this.componDgBrabevexObjsDataEmissao = new BrabevexDateColumn();
			this.componDgBrabevexObjsAutorizantecompromisso = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsValorDocumento = new BrabevexNumColumn();
			this.componDgBrabevexObjsCancelado = new BrabevexBooleanColumn();
			this.componDgBrabevexObjs = new BrabevexGrid();

			// 
			// componAutoId
			// 
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = componBrabevexFrm;
			this.componAutoId.Required = false;
			// Hidden with Visible false as well as having no bound controls.
			this.componAutoId.Visible = false;
			// 
			// componFiltroEmpresa
			// 
			this.componFiltroEmpresa.Name = "FiltroEmpresa";
			this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
			this.componFiltroEmpresa.Container = componBrabevexFrm;
			this.componFiltroEmpresa.Required = false;
			this.componFiltroEmpresa.Visible = false;
			// The hidden company filter takes its default value from the session through
			// cpoFiltroEmpresa_GetDValue, not from any control on the form.
			this.componFiltroEmpresa.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoFiltroEmpresa_GetDValue);
			// 
			// componCredorDocumento
			// 
			this.componCredorDocumento.Name = "CredorDocumento";
			this.componCredorDocumento.SourceName = "CredorDocumento";
			this.componCredorDocumento.Container = componBrabevexFrm;
			this.componCredorDocumento.LabelControl = this.lblCredorDocumento;
			this.componCredorDocumento.EKControl = this.cpoCredorDocumento;
			this.componCredorDocumento.ValidatingHandler = new CancelEventHandler(this.cpoCredorDocumento_Validating);
			this.componCredorDocumento.GotFocusHandler = new EventHandler(this.cpoCredorDocumento_GotFocus);
			this.componCredorDocumento.SearchControl = this.btnCredorDocumento;
			this.componCredorDocumento.PFControl = this.lblCredorDocumentoPF;
			this.componCredorDocumento.Required = false;
			// Two client providers: index 0 is a Word with format "v,10" and index 1 a Natural
			// with "v,6". The creditor grid column repeats the same pair.
			this.componCredorDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componCredorDocumento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// The server provider names the Credor entity. The search provider opens SelCredor
			// from the search button bound above.
			this.componCredorDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componCredorDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Credor");
			// 
			// componTipoDocDocumento
			// 
			this.componTipoDocDocumento.Name = "TipoDocDocumento";
			this.componTipoDocDocumento.SourceName = "TipoDocDocumento";
			this.componTipoDocDocumento.Container = componBrabevexFrm;
			this.componTipoDocDocumento.LabelControl = this.lblTipoDocDocumento;
			this.componTipoDocDocumento.EKControl = this.cpoTipoDocDocumento;
			this.componTipoDocDocumento.ValidatingHandler = new CancelEventHandler(this.cpoTipoDocDocumento_Validating);
			this.componTipoDocDocumento.GotFocusHandler = new EventHandler(this.cpoTipoDocDocumento_GotFocus);
			this.componTipoDocDocumento.SearchControl = this.btnTipoDocDocumento;
			this.componTipoDocDocumento.PFControl = this.lblTipoDocDocumentoPF;
			this.componTipoDocDocumento.Required = false;
			// Only one client provider here. The type text box accepts at most 3 characters
			// (MaxLength 3).
			this.componTipoDocDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componTipoDocDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			this.componTipoDocDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo Documento");
			// 
			// componNumeroDocumento
			// 
			this.componNumeroDocumento.Name = "NumeroDocumento";
			this.componNumeroDocumento.SourceName = "NumeroDocumento";
			this.componNumeroDocumento.Container = componBrabevexFrm;
			this.componNumeroDocumento.LabelControl = this.lblNumeroDocumento;
			this.componNumeroDocumento.EKControl = this.cpoNumeroDocumento;
			this.componNumeroDocumento.ValidatingHandler = new CancelEventHandler(this.cpoNumeroDocumento_Validating);
			this.componNumeroDocumento.GotFocusHandler = new EventHandler(this.cpoNumeroDocumento_GotFocus);
			this.componNumeroDocumento.Required = false;
			// A Word primitive with "v,15". The bound text box also has MaxLength 15.
			this.componNumeroDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// 
			// componValorDocumento
			// 
			this.componValorDocumento.Name = "ValorDocumento";
			this.componValorDocumento.SourceName = "ValorDocumento";
			this.componValorDocumento.Container = componBrabevexFrm;
			this.componValorDocumento.LabelControl = this.lblValorDocumento;
			this.componValorDocumento.EKControl = this.cpoValorDocumento;
			this.componValorDocumento.ValidatingHandler = new CancelEventHandler(this.cpoValorDocumento_Validating);
			this.componValorDocumento.GotFocusHandler = new EventHandler(this.cpoValorDocumento_GotFocus);
			this.componValorDocumento.Required = false;
			// Currency with an empty format string. Its box is right-aligned with MaxLength 13.
			this.componValorDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componCentroResultado
			// 
			this.componCentroResultado.Name = "CentroResultado";
			this.componCentroResultado.SourceName = "CentroResultado";
			this.componCentroResultado.Container = componBrabevexFrm;
			this.componCentroResultado.LabelControl = this.lblCentroResultado;
			this.componCentroResultado.EKControl = this.cpoCentroResultado;
			this.componCentroResultado.ValidatingHandler = new CancelEventHandler(this.cpoCentroResultado_Validating);
			this.componCentroResultado.GotFocusHandler = new EventHandler(this.cpoCentroResultado_GotFocus);
			this.componCentroResultado.SearchControl = this.btnCentroResultado;
			this.componCentroResultado.PFControl = this.lblCentroResultadoPF;
			this.componCentroResultado.Required = false;
			// Set to true, like the date filters. The creditor and type filters leave Custom
			// unset.
			this.componCentroResultado.Custom = true;
			this.componCentroResultado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			this.componCentroResultado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			// Server provider for the CentroResultado entity. The search provider opens
			// SelCentroResultado from btnCentroResultado.
			this.componCentroResultado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			this.componCentroResultado.SearchProvider = new BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "Centro de Resultado");
			// 
			// componDataEmissaoInicial
			// 
			this.componDataEmissaoInicial.Name = "DataEmissaoInicial";
			this.componDataEmissaoInicial.SourceName = "DataEmissaoInicial";
			this.componDataEmissaoInicial.Container = componBrabevexFrm;
			this.componDataEmissaoInicial.LabelControl = this.lblDataEmissaoInicial;
			this.componDataEmissaoInicial.EKControl = this.cpoDataEmissaoInicial;
			this.componDataEmissaoInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataEmissaoInicial_Validating);
			this.componDataEmissaoInicial.GotFocusHandler = new EventHandler(this.cpoDataEmissaoInicial_GotFocus);
			this.componDataEmissaoInicial.Required = false;
			// Every date filter uses the Date primitive with an empty format and receives the raw
			// box text through its Validating handler.
			this.componDataEmissaoInicial.Custom = true;
			this.componDataEmissaoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataEmissaoFinal
			// 
			this.componDataEmissaoFinal.Name = "DataEmissaoFinal";
			this.componDataEmissaoFinal.SourceName = "DataEmissaoFinal";
			this.componDataEmissaoFinal.Container = componBrabevexFrm;
			this.componDataEmissaoFinal.LabelControl = this.lblDataEmissaoFinal;
			this.componDataEmissaoFinal.EKControl = this.cpoDataEmissaoFinal;
			this.componDataEmissaoFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataEmissaoFinal_Validating);
			this.componDataEmissaoFinal.GotFocusHandler = new EventHandler(this.cpoDataEmissaoFinal_GotFocus);
			this.componDataEmissaoFinal.Required = false;
			this.componDataEmissaoFinal.Custom = true;
			this.componDataEmissaoFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataPrevisaoInicial
			// 
			this.componDataPrevisaoInicial.Name = "DataPrevisaoInicial";
			this.componDataPrevisaoInicial.SourceName = "DataPrevisaoInicial";
			this.componDataPrevisaoInicial.Container = componBrabevexFrm;
			this.componDataPrevisaoInicial.LabelControl = this.lblDataPrevisaoInicial;
			this.componDataPrevisaoInicial.EKControl = this.cpoDataPrevisaoInicial;
			this.componDataPrevisaoInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataPrevisaoInicial_Validating);
			this.componDataPrevisaoInicial.GotFocusHandler = new EventHandler(this.cpoDataPrevisaoInicial_GotFocus);
			this.componDataPrevisaoInicial.Required = false;
			this.componDataPrevisaoInicial.Custom = true;
			this.componDataPrevisaoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataPrevisaoFinal
			// 
			this.componDataPrevisaoFinal.Name = "DataPrevisaoFinal";
			this.componDataPrevisaoFinal.SourceName = "DataPrevisaoFinal";
			this.componDataPrevisaoFinal.Container = componBrabevexFrm;
			this.componDataPrevisaoFinal.LabelControl = this.lblDataPrevisaoFinal;
			this.componDataPrevisaoFinal.EKControl = this.cpoDataPrevisaoFinal;
			this.componDataPrevisaoFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataPrevisaoFinal_Validating);
			this.componDataPrevisaoFinal.GotFocusHandler = new EventHandler(this.cpoDataPrevisaoFinal_GotFocus);
			this.componDataPrevisaoFinal.Required = false;
			this.componDataPrevisaoFinal.Custom = true;
			this.componDataPrevisaoFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataVencimentoInicial
			// 
			this.componDataVencimentoInicial.Name = "DataVencimentoInicial";
			this.componDataVencimentoInicial.SourceName = "DataVencimentoInicial";
			this.componDataVencimentoInicial.Container = componBrabevexFrm;
			this.componDataVencimentoInicial.LabelControl = this.lblDataVencimentoInicial;
			this.componDataVencimentoInicial.EKControl = this.cpoDataVencimentoInicial;
			this.componDataVencimentoInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataVencimentoInicial_Validating);
			this.componDataVencimentoInicial.GotFocusHandler = new EventHandler(this.cpoDataVencimentoInicial_GotFocus);
			this.componDataVencimentoInicial.Required = false;
			this.componDataVencimentoInicial.Custom = true;
			this.componDataVencimentoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataVencimentoFinal
			// 
			this.componDataVencimentoFinal.Name = "DataVencimentoFinal";
			this.componDataVencimentoFinal.SourceName = "DataVencimentoFinal";
			this.componDataVencimentoFinal.Container = componBrabevexFrm;
			this.componDataVencimentoFinal.LabelControl = this.lblDataVencimentoFinal;
			this.componDataVencimentoFinal.EKControl = this.cpoDataVencimentoFinal;
			this.componDataVencimentoFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataVencimentoFinal_Validating);
			this.componDataVencimentoFinal.GotFocusHandler = new EventHandler(this.cpoDataVencimentoFinal_GotFocus);
			this.componDataVencimentoFinal.Required = false;
			this.componDataVencimentoFinal.Custom = true;
			this.componDataVencimentoFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataRecebimentoInicial
			// 
			this.componDataRecebimentoInicial.Name = "DataRecebimentoInicial";
			this.componDataRecebimentoInicial.SourceName = "DataRecebimentoInicial";
			this.componDataRecebimentoInicial.Container = componBrabevexFrm;
			this.componDataRecebimentoInicial.LabelControl = this.lblDataRecebimentoInicial;
			this.componDataRecebimentoInicial.EKControl = this.cpoDataRecebimentoInicial;
			this.componDataRecebimentoInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataRecebimentoInicial_Validating);
			this.componDataRecebimentoInicial.GotFocusHandler = new EventHandler(this.cpoDataRecebimentoInicial_GotFocus);
			this.componDataRecebimentoInicial.Required = false;
			this.componDataRecebimentoInicial.Custom = true;
			this.componDataRecebimentoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataRecebimentoFinal
			// 
			this.componDataRecebimentoFinal.Name = "DataRecebimentoFinal";
			this.componDataRecebimentoFinal.SourceName = "DataRecebimentoFinal";
			this.componDataRecebimentoFinal.Container = componBrabevexFrm;
			this.componDataRecebimentoFinal.LabelControl = this.lblDataRecebimentoFinal;
			this.componDataRecebimentoFinal.EKControl = this.cpoDataRecebimentoFinal;
			this.componDataRecebimentoFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataRecebimentoFinal_Validating);
			this.componDataRecebimentoFinal.GotFocusHandler = new EventHandler(this.cpoDataRecebimentoFinal_GotFocus);
			this.componDataRecebimentoFinal.Required = false;
			this.componDataRecebimentoFinal.Custom = true;
			this.componDataRecebimentoFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDgBrabevexObjsAutoId
			// 
			this.componDgBrabevexObjsAutoId.Name = "AutoId";
			this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
			// The AutoId column is hidden but must stay. The Delete handler reads the id to cancel
			// through this column's Name, and ExpandFiltersDef filters on AutoId.
			this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsAutoId.Label = "Identificador Automático";
			this.componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_RIGHT;
			this.componDgBrabevexObjsAutoId.DataLength = 9;
			// Each column sets DataLength and PfLength independently. Here they are 9 and 24.
			this.componDgBrabevexObjsAutoId.PfLength = 24;
			this.componDgBrabevexObjsAutoId.PfType = 0;
			this.componDgBrabevexObjsAutoId.Required = false;
			this.componDgBrabevexObjsAutoId.Visible = false;
			// 
			// componDgBrabevexObjsFiltroEmpresa
			// 
			this.componDgBrabevexObjsFiltroEmpresa.Name = "FiltroEmpresa";
			this.componDgBrabevexObjsFiltroEmpresa.SourceName = "FiltroEmpresa";
			this.componDgBrabevexObjsFiltroEmpresa.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsFiltroEmpresa.Label = "Filtro empresa";
			// Hidden like the AutoId column, and given the same Name as the hidden company filter.
			this.componDgBrabevexObjsFiltroEmpresa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_CENTER;
			this.componDgBrabevexObjsFiltroEmpresa.DataLength = 10;
			this.componDgBrabevexObjsFiltroEmpresa.PfLength = 14;
			this.componDgBrabevexObjsFiltroEmpresa.PfType = 0;
			this.componDgBrabevexObjsFiltroEmpresa.Required = false;
			this.componDgBrabevexObjsFiltroEmpresa.Visible = false;
			// 
			// componDgBrabevexObjsARLancada
			// 
			this.componDgBrabevexObjsARLancada.Name = "ARLancada";
			this.componDgBrabevexObjsARLancada.SourceName = "ARLancada";
			this.componDgBrabevexObjsARLancada.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsARLancada.Label = "AR Lançada";
			this.componDgBrabevexObjsARLancada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			// DataLength 1, as on the Cancelado column.
			this.componDgBrabevexObjsARLancada.DataLength = 1;
			this.componDgBrabevexObjsARLancada.PfLength = 10;
			this.componDgBrabevexObjsARLancada.PfType = 0;
			this.componDgBrabevexObjsARLancada.Required = false;
			this.componDgBrabevexObjsARLancada.Custom = true;
			// 
			// componDgBrabevexObjsCredorDocumento
			// 
			this.componDgBrabevexObjsCredorDocumento.Name = "CredorDocumento";
			this.componDgBrabevexObjsCredorDocumento.SourceName = "CredorDocumento";
			this.componDgBrabevexObjsCredorDocumento.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsCredorDocumento.Label = "Credor";
			this.componDgBrabevexObjsCredorDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_CENTER;
			this.componDgBrabevexObjsCredorDocumento.DataLength = 9;
			this.componDgBrabevexObjsCredorDocumento.PfLength = 50;
			// PfType 1 is used only on the creditor and document type columns. Every other column
			// uses 0.
			this.componDgBrabevexObjsCredorDocumento.PfType = 1;
			this.componDgBrabevexObjsCredorDocumento.Required = false;
			this.componDgBrabevexObjsCredorDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsCredorDocumento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// The column has a server provider but no search provider, unlike the creditor filter.
			this.componDgBrabevexObjsCredorDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// 
			// componDgBrabevexObjsTipoDocDocumento
			// 
			this.componDgBrabevexObjsTipoDocDocumento.Name = "TipoDocDocumento";
			this.componDgBrabevexObjsTipoDocDocumento.SourceName = "TipoDocDocumento";
			this.componDgBrabevexObjsTipoDocDocumento.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsTipoDocDocumento.Label = "Tipo Documento";
			this.componDgBrabevexObjsTipoDocDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_CENTER;
			this.componDgBrabevexObjsTipoDocDocumento.DataLength = 9;
			this.componDgBrabevexObjsTipoDocDocumento.PfLength = 30;
			this.componDgBrabevexObjsTipoDocDocumento.PfType = 1;
			this.componDgBrabevexObjsTipoDocDocumento.Required = false;
			this.componDgBrabevexObjsTipoDocDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componDgBrabevexObjsTipoDocDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			// 
			// componDgBrabevexObjsNumeroDocumento
			// 
			this.componDgBrabevexObjsNumeroDocumento.Name = "NumeroDocumento";
			this.componDgBrabevexObjsNumeroDocumento.SourceName = "NumeroDocumento";
			this.componDgBrabevexObjsNumeroDocumento.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsNumeroDocumento.Label = "Número Documento";
			this.componDgBrabevexObjsNumeroDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_CENTER;
			this.componDgBrabevexObjsNumeroDocumento.DataLength = 15;
			this.componDgBrabevexObjsNumeroDocumento.PfLength = 16;
			this.componDgBrabevexObjsNumeroDocumento.PfType = 0;
			this.componDgBrabevexObjsNumeroDocumento.Required = false;
			this.componDgBrabevexObjsNumeroDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// 
			// componDgBrabevexObjsDataEmissao
			// 
			this.componDgBrabevexObjsDataEmissao.Name = "DataEmissao";
			this.componDgBrabevexObjsDataEmissao.SourceName = "DataEmissao";
			this.componDgBrabevexObjsDataEmissao.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsDataEmissao.Label = "Data Emissão";
			this.componDgBrabevexObjsDataEmissao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_CENTER;
			this.componDgBrabevexObjsDataEmissao.DataLength = 10;
			this.componDgBrabevexObjsDataEmissao.PfLength = 14;
			this.componDgBrabevexObjsDataEmissao.PfType = 0;
			this.componDgBrabevexObjsDataEmissao.Required = false;
			// Date primitive with an empty format, as on the date filters.
			this.componDgBrabevexObjsDataEmissao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDgBrabevexObjsAutorizantecompromisso
			// 
			this.componDgBrabevexObjsAutorizantecompromisso.Name = "Autorizantecompromisso";
			this.componDgBrabevexObjsAutorizantecompromisso.SourceName = "Autorizantecompromisso";
			this.componDgBrabevexObjsAutorizantecompromisso.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsAutorizantecompromisso.Label = "Responsável pelo Compromisso";
			this.componDgBrabevexObjsAutorizantecompromisso.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_CENTER;
			this.componDgBrabevexObjsAutorizantecompromisso.DataLength = 9;
			this.componDgBrabevexObjsAutorizantecompromisso.PfLength = 35;
			this.componDgBrabevexObjsAutorizantecompromisso.PfType = 0;
			this.componDgBrabevexObjsAutorizantecompromisso.Required = false;
			this.componDgBrabevexObjsAutorizantecompromisso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// Linked to the Responsavel entity, with a String client provider formatted "v,15".
			this.componDgBrabevexObjsAutorizantecompromisso.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// 
			// componDgBrabevexObjsValorDocumento
			// 
			this.componDgBrabevexObjsValorDocumento.Name = "ValorDocumento";
			this.componDgBrabevexObjsValorDocumento.SourceName = "ValorDocumento";
			this.componDgBrabevexObjsValorDocumento.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsValorDocumento.Label = "Valor do Documento";
			this.componDgBrabevexObjsValorDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_RIGHT;
			this.componDgBrabevexObjsValorDocumento.DataLength = 12;
			this.componDgBrabevexObjsValorDocumento.PfLength = 18;
			this.componDgBrabevexObjsValorDocumento.PfType = 0;
			this.componDgBrabevexObjsValorDocumento.Required = false;
			this.componDgBrabevexObjsValorDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componDgBrabevexObjsCancelado
			// 
			this.componDgBrabevexObjsCancelado.Name = "Cancelado";
			this.componDgBrabevexObjsCancelado.SourceName = "Cancelado";
			this.componDgBrabevexObjsCancelado.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsCancelado.Label = "Cancelado";
			this.componDgBrabevexObjsCancelado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			this.componDgBrabevexObjsCancelado.DataLength = 1;
			this.componDgBrabevexObjsCancelado.PfLength = 9;
			this.componDgBrabevexObjsCancelado.PfType = 0;
			// No client provider is set, unlike the value column above it.
			this.componDgBrabevexObjsCancelado.Required = false;
			// 
			// componDgBrabevexObjs
			// 
			this.componDgBrabevexObjs.Name = "Documento";
			this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			this.componDgBrabevexObjs.Container = componBrabevexFrm;
			this.componDgBrabevexObjs.LabelControl = null;
			this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
			this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.SC_TABULAR;
			// Opening a row targets FrmDocumento in this same namespace.
			this.componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", "", "");
			// Opening a row hands FrmDocumento a single AutoId filter using the "=" operator.
			this.componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.VT_ANY, null);
			// New, edit, delete, expand and select on the grid all route to handlers in this file.
			// Delete here means cancel after confirmation.
			this.componDgBrabevexObjs.NewHandler = new EventHandler(this.dgBrabevexObjs_New_Click);
			this.componDgBrabevexObjs.EditHandler = new EventHandler(this.dgBrabevexObjs_Edit_Click);
			this.componDgBrabevexObjs.DeleteHandler = new EventHandler(this.dgBrabevexObjs_Delete_Click);
			this.componDgBrabevexObjs.ExpandHandler = new EventHandler(this.dgBrabevexObjs_Expand_Click);
			this.componDgBrabevexObjs.SelectHandler = new EventHandler(this.dgBrabevexObjs_Select_Click);
			this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
			this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
			this.componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
			// The label from the base form. The explicit BrabevexSelLblCtrl member at the end
			// returns this same label.
			this.componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			// Registers form id "294", FORM_VERSION, the short name "Documento" and the full
			// entity type name. The final argument is false.
			this.componBrabevexFrm.SetComplInfo("294", FORM_VERSION, "Documento", "PelsaZa.SGE.Entidade.Documento", false);
			this.componBrabevexFrm.WithNextList.Add(this.cpoTabs);
			// These handlers let the search form call back into brabevexObject_Fill and
			// btnBrabevexClose_Click.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}


		/// <summary>
		/// Prepara o formulario para interacao com o usuario de acordo com as informacoes
		/// de ativacao recebidas.
		/// </summary>
		/// <param name="activationInfo"> Informacoes de ativacao. </param>
		/// <param name="container"> Referencia para o container, quando ativado pelo grid de um form. </param>
		/// <param name="returnedInfo"> Informações de retorno do form. </param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			// Framework preparation comes first; the status combo is filled only afterwards.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

			// Single selection keeps the cancel handler working on exactly one row through
			// SelectedItems[0].
			this.dgBrabevexObjs.MultiSelect = false;

			// The status items exist only from Prepare onward. Before it runs, the combo is empty
			// and this form writes no status entry to the session.
			this.cpoDocumento.Items.AddRange(new object[] {"Todos",
																"Cancelados",
																"Não Cancelados"});
			this.cpoDocumento.SelectedIndex = 0;
		}
		
		
		/// <summary>
		/// Atualiza os objetos ja existentes no grid do formulario
		/// </summary>
		public virtual void RefreshObjects() {
			// Forwards straight to the search component, so nothing form-specific is refreshed
			// here.
			this.componBrabevexFrm.RefreshObjects();
		}


		public BrabevexSearchForm FormCompon {
			get {
				// Returns the component that Dispose later disposes and nulls, so after Dispose
				// this yields null.
				return componBrabevexFrm;
			}
		}
		
		/// <summary>
		/// The "as" cast yields null when the base thread is not a BrabevexThreadContext. Every
		/// Thread.Presentation or Thread.Session access in this form would then throw
		/// NullReferenceException.
		/// </summary>
		public new BrabevexThreadContext Thread {
			get {
				return base.Thread as BrabevexThreadContext;
			}
		}

		/// <summary>
		/// Hides the base Resources and returns the manager built for SelDocumento in the field
		/// initializer.
		/// </summary>
		public new ResourceManager Resources {
			get {
				return resources;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Reads Thread.Presentation.ImageList, so the base constructor must have stored the thread
		/// before this runs. brabevexTip and lblBrabevexFormName come from the base form as well.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelDocumento));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabPesquisaBasica = new System.Windows.Forms.TabPage();
			this.lblCredorDocumento = new System.Windows.Forms.Label();
			this.cpoCredorDocumento = new System.Windows.Forms.TextBox();
			this.btnCredorDocumento = new System.Windows.Forms.Button();
			this.lblCredorDocumentoPF = new System.Windows.Forms.Label();
			this.lblTipoDocDocumento = new System.Windows.Forms.Label();
			this.cpoTipoDocDocumento = new System.Windows.Forms.TextBox();
			this.btnTipoDocDocumento = new System.Windows.Forms.Button();
			this.lblTipoDocDocumentoPF = new System.Windows.Forms.Label();
			this.lblNumeroDocumento = new System.Windows.Forms.Label();
			this.cpoNumeroDocumento = new System.Windows.Forms.TextBox();
			this.lblValorDocumento = new System.Windows.Forms.Label();
			this.cpoValorDocumento = new System.Windows.Forms.TextBox();
			this.lblCentroResultado = new System.Windows.Forms.Label();
			this.cpoCentroResultado = new System.Windows.Forms.TextBox();
			this.btnCentroResultado = new System.Windows.Forms.Button();
			this.lblCentroResultadoPF = new System.Windows.Forms.Label();
			this.cpoTabPesquisaDatas = new System.Windows.Forms.TabPage();
			this.lblDataEmissaoInicial = new System.Windows.Forms.Label();
			this.cpoDataEmissaoInicial = new System.Windows.Forms.TextBox();
			this.lblDataEmissaoFinal = new System.Windows.Forms.Label();
			this.cpoDataEmissaoFinal = new System.Windows.Forms.TextBox();
			this.lblDataPrevisaoInicial = new System.Windows.Forms.Label();
			this.cpoDataPrevisaoInicial = new System.Windows.Forms.TextBox();
			this.lblDataPrevisaoFinal = new System.Windows.Forms.Label();
			this.cpoDataPrevisaoFinal = new System.Windows.Forms.TextBox();
			this.lblDataVencimentoInicial = new System.Windows.Forms.Label();
			this.cpoDataVencimentoInicial = new System.Windows.Forms.TextBox();
			this.lblDataVencimentoFinal = new System.Windows.Forms.Label();
			this.cpoDataVencimentoFinal = new System.Windows.Forms.TextBox();
			this.lblDataRecebimentoInicial = new System.Windows.Forms.Label();
			this.cpoDataRecebimentoInicial = new System.Windows.Forms.TextBox();
			this.lblDataRecebimentoFinal = new System.Windows.Forms.Label();
			this.cpoDataRecebimentoFinal = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 179);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;

			//
			// cpoTabs
			//
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.Location = new System.Drawing.Point(10, 12);
			this.cpoTabs.Size = new System.Drawing.Size(773, 151);
			this.cpoTabs.TabIndex = 2;
			this.cpoTabs.Text = "";
			this.cpoTabs.TabStop = true;
			this.cpoTabs.SelectedIndex = 0;
			//
			// cpoTabPesquisaBasica
			//
			this.cpoTabPesquisaBasica.Name = "cpoTabPesquisaBasica";
			this.cpoTabPesquisaBasica.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoTabPesquisaBasica.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabPesquisaBasica.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabPesquisaBasica.Location = new System.Drawing.Point(0, 0);
			this.cpoTabPesquisaBasica.Size = new System.Drawing.Size(765, 450);
			this.cpoTabPesquisaBasica.TabIndex = 3;
			this.cpoTabPesquisaBasica.Text = "Filtros Básicos";
			this.cpoTabPesquisaBasica.TabStop = true;
			this.cpoTabPesquisaBasica.Tag = "";
			//
			// lblCredorDocumento
			//
			this.lblCredorDocumento.Name = "lblCredorDocumento";
			this.lblCredorDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCredorDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCredorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCredorDocumento.Location = new System.Drawing.Point(10, 6);
			this.lblCredorDocumento.Size = new System.Drawing.Size(199, 17);
			this.lblCredorDocumento.TabIndex = 4;
			this.lblCredorDocumento.Text = "Credor";
			this.lblCredorDocumento.TabStop = false;
			this.lblCredorDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoCredorDocumento
			//
			this.cpoCredorDocumento.Name = "cpoCredorDocumento";
			this.cpoCredorDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCredorDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCredorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCredorDocumento.Location = new System.Drawing.Point(219, 6);
			this.cpoCredorDocumento.Size = new System.Drawing.Size(131, 17);
			this.cpoCredorDocumento.TabIndex = 5;
			this.cpoCredorDocumento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCredorDocumento, "Credor");
			this.cpoCredorDocumento.TabStop = true;
			this.cpoCredorDocumento.MaxLength = 17;
			this.cpoCredorDocumento.Multiline = false;
			this.cpoCredorDocumento.WordWrap = false;
			this.cpoCredorDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// btnCredorDocumento
			//
			this.btnCredorDocumento.Name = "btnCredorDocumento";
			this.btnCredorDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCredorDocumento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCredorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCredorDocumento.Location = new System.Drawing.Point(360, 6);
			this.btnCredorDocumento.Size = new System.Drawing.Size(22, 22);
			this.btnCredorDocumento.TabIndex = 6;
			this.btnCredorDocumento.Text = "";
			this.btnCredorDocumento.TabStop = false;
			this.btnCredorDocumento.Tag = "CredorDocumento";
			this.btnCredorDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCredorDocumento.ImageList = Thread.Presentation.ImageList;
			this.btnCredorDocumento.ImageIndex = 12;
			this.btnCredorDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCredorDocumento.BackColor = System.Drawing.Color.Transparent;
			//
			// lblCredorDocumentoPF
			//
			this.lblCredorDocumentoPF.Name = "lblCredorDocumentoPF";
			this.lblCredorDocumentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCredorDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCredorDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCredorDocumentoPF.Location = new System.Drawing.Point(392, 6);
			this.lblCredorDocumentoPF.Size = new System.Drawing.Size(343, 21);
			this.lblCredorDocumentoPF.TabIndex = 7;
			this.lblCredorDocumentoPF.Text = "";
			this.lblCredorDocumentoPF.TabStop = false;
			this.lblCredorDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCredorDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			//
			// lblTipoDocDocumento
			//
			this.lblTipoDocDocumento.Name = "lblTipoDocDocumento";
			this.lblTipoDocDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoDocDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTipoDocDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoDocDocumento.Location = new System.Drawing.Point(10, 33);
			this.lblTipoDocDocumento.Size = new System.Drawing.Size(199, 17);
			this.lblTipoDocDocumento.TabIndex = 8;
			this.lblTipoDocDocumento.Text = "Tipo Documento";
			this.lblTipoDocDocumento.TabStop = false;
			this.lblTipoDocDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoTipoDocDocumento
			//
			this.cpoTipoDocDocumento.Name = "cpoTipoDocDocumento";
			this.cpoTipoDocDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoDocDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoDocDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoDocDocumento.Location = new System.Drawing.Point(219, 33);
			this.cpoTipoDocDocumento.Size = new System.Drawing.Size(34, 17);
			this.cpoTipoDocDocumento.TabIndex = 9;
			this.cpoTipoDocDocumento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoDocDocumento, "Tipo Documento");
			this.cpoTipoDocDocumento.TabStop = true;
			this.cpoTipoDocDocumento.MaxLength = 3;
			this.cpoTipoDocDocumento.Multiline = false;
			this.cpoTipoDocDocumento.WordWrap = false;
			this.cpoTipoDocDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// btnTipoDocDocumento
			//
			this.btnTipoDocDocumento.Name = "btnTipoDocDocumento";
			this.btnTipoDocDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoDocDocumento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoDocDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoDocDocumento.Location = new System.Drawing.Point(263, 33);
			this.btnTipoDocDocumento.Size = new System.Drawing.Size(22, 22);
			this.btnTipoDocDocumento.TabIndex = 10;
			this.btnTipoDocDocumento.Text = "";
			this.btnTipoDocDocumento.TabStop = false;
			this.btnTipoDocDocumento.Tag = "TipoDocDocumento";
			this.btnTipoDocDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoDocDocumento.ImageList = Thread.Presentation.ImageList;
			this.btnTipoDocDocumento.ImageIndex = 12;
			this.btnTipoDocDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoDocDocumento.BackColor = System.Drawing.Color.Transparent;
			//
			// lblTipoDocDocumentoPF
			//
			this.lblTipoDocDocumentoPF.Name = "lblTipoDocDocumentoPF";
			this.lblTipoDocDocumentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoDocDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoDocDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoDocDocumentoPF.Location = new System.Drawing.Point(295, 33);
			this.lblTipoDocDocumentoPF.Size = new System.Drawing.Size(213, 21);
			this.lblTipoDocDocumentoPF.TabIndex = 11;
			this.lblTipoDocDocumentoPF.Text = "";
			this.lblTipoDocDocumentoPF.TabStop = false;
			this.lblTipoDocDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoDocDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			//
			// lblNumeroDocumento
			//
			this.lblNumeroDocumento.Name = "lblNumeroDocumento";
			this.lblNumeroDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroDocumento.Location = new System.Drawing.Point(10, 60);
			this.lblNumeroDocumento.Size = new System.Drawing.Size(199, 17);
			this.lblNumeroDocumento.TabIndex = 12;
			this.lblNumeroDocumento.Text = "Número Documento";
			this.lblNumeroDocumento.TabStop = false;
			this.lblNumeroDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoNumeroDocumento
			//
			this.cpoNumeroDocumento.Name = "cpoNumeroDocumento";
			this.cpoNumeroDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroDocumento.Location = new System.Drawing.Point(219, 60);
			this.cpoNumeroDocumento.Size = new System.Drawing.Size(117, 17);
			this.cpoNumeroDocumento.TabIndex = 13;
			this.cpoNumeroDocumento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNumeroDocumento, "Número do Documento");
			this.cpoNumeroDocumento.TabStop = true;
			this.cpoNumeroDocumento.MaxLength = 15;
			this.cpoNumeroDocumento.Multiline = false;
			this.cpoNumeroDocumento.WordWrap = false;
			this.cpoNumeroDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblValorDocumento
			//
			this.lblValorDocumento.Name = "lblValorDocumento";
			this.lblValorDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorDocumento.Location = new System.Drawing.Point(346, 60);
			this.lblValorDocumento.Size = new System.Drawing.Size(131, 17);
			this.lblValorDocumento.TabIndex = 14;
			this.lblValorDocumento.Text = "Valor do Documento";
			this.lblValorDocumento.TabStop = false;
			this.lblValorDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoValorDocumento
			//
			this.cpoValorDocumento.Name = "cpoValorDocumento";
			this.cpoValorDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorDocumento.Location = new System.Drawing.Point(487, 60);
			this.cpoValorDocumento.Size = new System.Drawing.Size(103, 17);
			this.cpoValorDocumento.TabIndex = 15;
			this.cpoValorDocumento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoValorDocumento, "Valor do Documento");
			this.cpoValorDocumento.TabStop = true;
			this.cpoValorDocumento.MaxLength = 13;
			this.cpoValorDocumento.Multiline = false;
			this.cpoValorDocumento.WordWrap = false;
			this.cpoValorDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// lblCentroResultado
			//
			this.lblCentroResultado.Name = "lblCentroResultado";
			this.lblCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultado.Location = new System.Drawing.Point(10, 87);
			this.lblCentroResultado.Size = new System.Drawing.Size(199, 17);
			this.lblCentroResultado.TabIndex = 16;
			this.lblCentroResultado.Text = "Centro de Resultado";
			this.lblCentroResultado.TabStop = false;
			this.lblCentroResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoCentroResultado
			//
			this.cpoCentroResultado.Name = "cpoCentroResultado";
			this.cpoCentroResultado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCentroResultado.Location = new System.Drawing.Point(219, 87);
			this.cpoCentroResultado.Size = new System.Drawing.Size(282, 17);
			this.cpoCentroResultado.TabIndex = 17;
			this.cpoCentroResultado.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCentroResultado, "Centro de Resultado");
			this.cpoCentroResultado.TabStop = true;
			this.cpoCentroResultado.MaxLength = 39;
			this.cpoCentroResultado.Multiline = false;
			this.cpoCentroResultado.WordWrap = false;
			this.cpoCentroResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// btnCentroResultado
			//
			this.btnCentroResultado.Name = "btnCentroResultado";
			this.btnCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCentroResultado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCentroResultado.Location = new System.Drawing.Point(511, 87);
			this.btnCentroResultado.Size = new System.Drawing.Size(22, 22);
			this.btnCentroResultado.TabIndex = 18;
			this.btnCentroResultado.Text = "";
			this.btnCentroResultado.TabStop = false;
			this.btnCentroResultado.Tag = "CentroResultado";
			this.btnCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCentroResultado.ImageList = Thread.Presentation.ImageList;
			this.btnCentroResultado.ImageIndex = 12;
			this.btnCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCentroResultado.BackColor = System.Drawing.Color.Transparent;
			//
			// lblCentroResultadoPF
			//
			this.lblCentroResultadoPF.Name = "lblCentroResultadoPF";
			this.lblCentroResultadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCentroResultadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCentroResultadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultadoPF.Location = new System.Drawing.Point(543, 87);
			this.lblCentroResultadoPF.Size = new System.Drawing.Size(192, 21);
			this.lblCentroResultadoPF.TabIndex = 19;
			this.lblCentroResultadoPF.Text = "";
			this.lblCentroResultadoPF.TabStop = false;
			this.lblCentroResultadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCentroResultadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cpoTabPesquisaBasica.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.lblCredorDocumento,
																								this.cpoCredorDocumento,
																								this.btnCredorDocumento,
																								this.lblCredorDocumentoPF,
																								this.lblTipoDocDocumento,
																								this.cpoTipoDocDocumento,
																								this.btnTipoDocDocumento,
																								this.lblTipoDocDocumentoPF,
																								this.lblNumeroDocumento,
																								this.cpoNumeroDocumento,
																								this.lblValorDocumento,
																								this.cpoValorDocumento,
																								this.lblCentroResultado,
																								this.cpoCentroResultado,
																								this.btnCentroResultado,
																								this.lblCentroResultadoPF});
			//
			// cpoTabPesquisaDatas
			//
			this.cpoTabPesquisaDatas.Name = "cpoTabPesquisaDatas";
			this.cpoTabPesquisaDatas.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoTabPesquisaDatas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabPesquisaDatas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabPesquisaDatas.Location = new System.Drawing.Point(0, 0);
			this.cpoTabPesquisaDatas.Size = new System.Drawing.Size(765, 450);
			this.cpoTabPesquisaDatas.TabIndex = 20;
			this.cpoTabPesquisaDatas.Text = "Filtros de Datas";
			this.cpoTabPesquisaDatas.TabStop = true;
			this.cpoTabPesquisaDatas.Tag = "";
			//
			// lblDataEmissaoInicial
			//
			this.lblDataEmissaoInicial.Name = "lblDataEmissaoInicial";
			this.lblDataEmissaoInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEmissaoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEmissaoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEmissaoInicial.Location = new System.Drawing.Point(10, 6);
			this.lblDataEmissaoInicial.Size = new System.Drawing.Size(192, 17);
			this.lblDataEmissaoInicial.TabIndex = 21;
			this.lblDataEmissaoInicial.Text = "Data de Emissão Inicial";
			this.lblDataEmissaoInicial.TabStop = false;
			this.lblDataEmissaoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataEmissaoInicial
			//
			this.cpoDataEmissaoInicial.Name = "cpoDataEmissaoInicial";
			this.cpoDataEmissaoInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEmissaoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEmissaoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEmissaoInicial.Location = new System.Drawing.Point(212, 6);
			this.cpoDataEmissaoInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataEmissaoInicial.TabIndex = 22;
			this.cpoDataEmissaoInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataEmissaoInicial, "Data de Emissão Inicial");
			this.cpoDataEmissaoInicial.TabStop = true;
			this.cpoDataEmissaoInicial.MaxLength = 10;
			this.cpoDataEmissaoInicial.Multiline = false;
			this.cpoDataEmissaoInicial.WordWrap = false;
			this.cpoDataEmissaoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDataEmissaoFinal
			//
			this.lblDataEmissaoFinal.Name = "lblDataEmissaoFinal";
			this.lblDataEmissaoFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEmissaoFinal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEmissaoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEmissaoFinal.Location = new System.Drawing.Point(332, 6);
			this.lblDataEmissaoFinal.Size = new System.Drawing.Size(172, 17);
			this.lblDataEmissaoFinal.TabIndex = 23;
			this.lblDataEmissaoFinal.Text = "Data de Emissão Final   ";
			this.lblDataEmissaoFinal.TabStop = false;
			this.lblDataEmissaoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataEmissaoFinal
			//
			this.cpoDataEmissaoFinal.Name = "cpoDataEmissaoFinal";
			this.cpoDataEmissaoFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEmissaoFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEmissaoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEmissaoFinal.Location = new System.Drawing.Point(514, 6);
			this.cpoDataEmissaoFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataEmissaoFinal.TabIndex = 24;
			this.cpoDataEmissaoFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataEmissaoFinal, "Data de Emissão Final   ");
			this.cpoDataEmissaoFinal.TabStop = true;
			this.cpoDataEmissaoFinal.MaxLength = 10;
			this.cpoDataEmissaoFinal.Multiline = false;
			this.cpoDataEmissaoFinal.WordWrap = false;
			this.cpoDataEmissaoFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDataPrevisaoInicial
			//
			this.lblDataPrevisaoInicial.Name = "lblDataPrevisaoInicial";
			this.lblDataPrevisaoInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPrevisaoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPrevisaoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPrevisaoInicial.Location = new System.Drawing.Point(10, 33);
			this.lblDataPrevisaoInicial.Size = new System.Drawing.Size(192, 17);
			this.lblDataPrevisaoInicial.TabIndex = 25;
			this.lblDataPrevisaoInicial.Text = "Data de Previsão Inicial";
			this.lblDataPrevisaoInicial.TabStop = false;
			this.lblDataPrevisaoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataPrevisaoInicial
			//
			this.cpoDataPrevisaoInicial.Name = "cpoDataPrevisaoInicial";
			this.cpoDataPrevisaoInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPrevisaoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPrevisaoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPrevisaoInicial.Location = new System.Drawing.Point(212, 33);
			this.cpoDataPrevisaoInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataPrevisaoInicial.TabIndex = 26;
			this.cpoDataPrevisaoInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataPrevisaoInicial, "Data de Previsão Inicial");
			this.cpoDataPrevisaoInicial.TabStop = true;
			this.cpoDataPrevisaoInicial.MaxLength = 10;
			this.cpoDataPrevisaoInicial.Multiline = false;
			this.cpoDataPrevisaoInicial.WordWrap = false;
			this.cpoDataPrevisaoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDataPrevisaoFinal
			//
			this.lblDataPrevisaoFinal.Name = "lblDataPrevisaoFinal";
			this.lblDataPrevisaoFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPrevisaoFinal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPrevisaoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPrevisaoFinal.Location = new System.Drawing.Point(332, 33);
			this.lblDataPrevisaoFinal.Size = new System.Drawing.Size(172, 17);
			this.lblDataPrevisaoFinal.TabIndex = 27;
			this.lblDataPrevisaoFinal.Text = "Data de Previsão Final  ";
			this.lblDataPrevisaoFinal.TabStop = false;
			this.lblDataPrevisaoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataPrevisaoFinal
			//
			this.cpoDataPrevisaoFinal.Name = "cpoDataPrevisaoFinal";
			this.cpoDataPrevisaoFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPrevisaoFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPrevisaoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPrevisaoFinal.Location = new System.Drawing.Point(514, 33);
			this.cpoDataPrevisaoFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataPrevisaoFinal.TabIndex = 28;
			this.cpoDataPrevisaoFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataPrevisaoFinal, "Data de Previsão Final  ");
			this.cpoDataPrevisaoFinal.TabStop = true;
			this.cpoDataPrevisaoFinal.MaxLength = 10;
			this.cpoDataPrevisaoFinal.Multiline = false;
			this.cpoDataPrevisaoFinal.WordWrap = false;
			this.cpoDataPrevisaoFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDataVencimentoInicial
			//
			this.lblDataVencimentoInicial.Name = "lblDataVencimentoInicial";
			this.lblDataVencimentoInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataVencimentoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataVencimentoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataVencimentoInicial.Location = new System.Drawing.Point(10, 60);
			this.lblDataVencimentoInicial.Size = new System.Drawing.Size(192, 17);
			this.lblDataVencimentoInicial.TabIndex = 29;
			this.lblDataVencimentoInicial.Text = "Data de Vencimento Inicial";
			this.lblDataVencimentoInicial.TabStop = false;
			this.lblDataVencimentoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataVencimentoInicial
			//
			this.cpoDataVencimentoInicial.Name = "cpoDataVencimentoInicial";
			this.cpoDataVencimentoInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataVencimentoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataVencimentoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataVencimentoInicial.Location = new System.Drawing.Point(212, 60);
			this.cpoDataVencimentoInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataVencimentoInicial.TabIndex = 30;
			this.cpoDataVencimentoInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataVencimentoInicial, "Data de Vencimento Inicial");
			this.cpoDataVencimentoInicial.TabStop = true;
			this.cpoDataVencimentoInicial.MaxLength = 10;
			this.cpoDataVencimentoInicial.Multiline = false;
			this.cpoDataVencimentoInicial.WordWrap = false;
			this.cpoDataVencimentoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDataVencimentoFinal
			//
			this.lblDataVencimentoFinal.Name = "lblDataVencimentoFinal";
			this.lblDataVencimentoFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataVencimentoFinal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataVencimentoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataVencimentoFinal.Location = new System.Drawing.Point(332, 60);
			this.lblDataVencimentoFinal.Size = new System.Drawing.Size(172, 17);
			this.lblDataVencimentoFinal.TabIndex = 31;
			this.lblDataVencimentoFinal.Text = "Data de Vencimento Final";
			this.lblDataVencimentoFinal.TabStop = false;
			this.lblDataVencimentoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataVencimentoFinal
			//
			this.cpoDataVencimentoFinal.Name = "cpoDataVencimentoFinal";
			this.cpoDataVencimentoFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataVencimentoFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataVencimentoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataVencimentoFinal.Location = new System.Drawing.Point(514, 60);
			this.cpoDataVencimentoFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataVencimentoFinal.TabIndex = 32;
			this.cpoDataVencimentoFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataVencimentoFinal, "Data de Vencimento Final");
			this.cpoDataVencimentoFinal.TabStop = true;
			this.cpoDataVencimentoFinal.MaxLength = 10;
			this.cpoDataVencimentoFinal.Multiline = false;
			this.cpoDataVencimentoFinal.WordWrap = false;
			this.cpoDataVencimentoFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDataRecebimentoInicial
			//
			this.lblDataRecebimentoInicial.Name = "lblDataRecebimentoInicial";
			this.lblDataRecebimentoInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRecebimentoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRecebimentoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRecebimentoInicial.Location = new System.Drawing.Point(10, 87);
			this.lblDataRecebimentoInicial.Size = new System.Drawing.Size(192, 17);
			this.lblDataRecebimentoInicial.TabIndex = 33;
			this.lblDataRecebimentoInicial.Text = "Data de Recebimento Inicial";
			this.lblDataRecebimentoInicial.TabStop = false;
			this.lblDataRecebimentoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataRecebimentoInicial
			//
			this.cpoDataRecebimentoInicial.Name = "cpoDataRecebimentoInicial";
			this.cpoDataRecebimentoInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRecebimentoInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRecebimentoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRecebimentoInicial.Location = new System.Drawing.Point(212, 87);
			this.cpoDataRecebimentoInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataRecebimentoInicial.TabIndex = 34;
			this.cpoDataRecebimentoInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataRecebimentoInicial, "Data de Recebimento Inicial");
			this.cpoDataRecebimentoInicial.TabStop = true;
			this.cpoDataRecebimentoInicial.MaxLength = 10;
			this.cpoDataRecebimentoInicial.Multiline = false;
			this.cpoDataRecebimentoInicial.WordWrap = false;
			this.cpoDataRecebimentoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDataRecebimentoFinal
			//
			this.lblDataRecebimentoFinal.Name = "lblDataRecebimentoFinal";
			this.lblDataRecebimentoFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRecebimentoFinal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRecebimentoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRecebimentoFinal.Location = new System.Drawing.Point(332, 87);
			this.lblDataRecebimentoFinal.Size = new System.Drawing.Size(179, 17);
			this.lblDataRecebimentoFinal.TabIndex = 35;
			this.lblDataRecebimentoFinal.Text = "Data de Recebimento Final";
			this.lblDataRecebimentoFinal.TabStop = false;
			this.lblDataRecebimentoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataRecebimentoFinal
			//
			this.cpoDataRecebimentoFinal.Name = "cpoDataRecebimentoFinal";
			this.cpoDataRecebimentoFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRecebimentoFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRecebimentoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRecebimentoFinal.Location = new System.Drawing.Point(521, 87);
			this.cpoDataRecebimentoFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataRecebimentoFinal.TabIndex = 36;
			this.cpoDataRecebimentoFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataRecebimentoFinal, "Data de Recebimento Final");
			this.cpoDataRecebimentoFinal.TabStop = true;
			this.cpoDataRecebimentoFinal.MaxLength = 10;
			this.cpoDataRecebimentoFinal.Multiline = false;
			this.cpoDataRecebimentoFinal.WordWrap = false;
			this.cpoDataRecebimentoFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoTabPesquisaDatas.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.lblDataEmissaoInicial,
																								this.cpoDataEmissaoInicial,
																								this.lblDataEmissaoFinal,
																								this.cpoDataEmissaoFinal,
																								this.lblDataPrevisaoInicial,
																								this.cpoDataPrevisaoInicial,
																								this.lblDataPrevisaoFinal,
																								this.cpoDataPrevisaoFinal,
																								this.lblDataVencimentoInicial,
																								this.cpoDataVencimentoInicial,
																								this.lblDataVencimentoFinal,
																								this.cpoDataVencimentoFinal,
																								this.lblDataRecebimentoInicial,
																								this.cpoDataRecebimentoInicial,
																								this.lblDataRecebimentoFinal,
																								this.cpoDataRecebimentoFinal});
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cpoTabPesquisaBasica,
																					this.cpoTabPesquisaDatas});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.cpoTabs});
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 333);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 37;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// btnBrabevexRecover
			//
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 333);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexRecover.TabIndex = 38;
			this.btnBrabevexRecover.Text = " Search  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
			this.btnBrabevexRecover.TabStop = true;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// dgBrabevexObjs
			//
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 373);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 221);
			this.dgBrabevexObjs.TabIndex = 39;
			this.dgBrabevexObjs.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																			this.cpoBrabevexRoot,
																			this.btnBrabevexClearCtrls,
																			this.btnBrabevexRecover,
																			this.dgBrabevexObjs});
			this.Name = "SelDocumento";
			this.Text = "Selecionar Documento";
			this.lblBrabevexFormName.Text = "Selecionar Documento";
			this.brabevexTip.SetToolTip(this, "<p></p>");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);			
		}
		#endregion
		
		#region Handlers
		public void btnCentroResultado_Click(object sender, EventArgs e) {
		}
		public void btnCredorDocumento_Click(object sender, EventArgs e) {
		}
		public void btnBrabevexClearCtrls_Click(object sender, EventArgs e) {
		}
		public void btnBrabevexClose_Click(object sender, EventArgs e) {
			DialogResult dialogRes = DialogResult.None;
			bool returnNull = false;
			try {
				// ClosePre may change dialogRes and returnNull through ref. If it leaves them
				// unchanged, Close gets DialogResult.None and returnNull false.
				componBrabevexFrm.ClosePre(out dialogRes, out returnNull);
				// The three close steps run in order. An exception in one skips the rest and goes
				// to the catch.
				componBrabevexFrm.Close(dialogRes, returnNull);
				componBrabevexFrm.ClosePos();
			} catch(Exception exc) {
				// The exception is wrapped only when nothing is recorded yet, so an error the
				// framework already raised keeps its own number and message. ShowException then
				// displays whichever error is current. The handlers below repeat this pattern.
				if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)
					Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexHelp_Click(object sender, EventArgs e) {
		}
		public void btnBrabevexRecover_Click(object sender, EventArgs e) {
		}
		public void btnTipoDocDocumento_Click(object sender, EventArgs e) {
		}
		/// <summary>
		/// Passes the original sender and args on unchanged. The other GotFocus handlers below do
		/// the same for their own fields.
		/// </summary>
		public void cpoCentroResultado_GotFocus(object sender, EventArgs e) {
			this.componCentroResultado.GotFocus(sender, e);
		}
		public void cpoCentroResultado_Validating(object sender, CancelEventArgs e) {
			// Any exception from Validate cancels the Validating event, which keeps focus in the
			// field. This handler neither rethrows nor shows the exception. The other Validating
			// handlers follow the same rule.
			try {
				// The raw box text is passed as object, and this form neither trims nor converts
				// it first.
				this.componCentroResultado.Validate((object) cpoCentroResultado.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoCredorDocumento_GotFocus(object sender, EventArgs e) {
			this.componCredorDocumento.GotFocus(sender, e);
		}
		public void cpoCredorDocumento_Validating(object sender, CancelEventArgs e) {
			try {
				this.componCredorDocumento.Validate((object) cpoCredorDocumento.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataEmissaoFinal_GotFocus(object sender, EventArgs e) {
			this.componDataEmissaoFinal.GotFocus(sender, e);
		}
		/// <summary>
		/// Each date bound is validated on its own. Nothing in this form compares a Final date with
		/// its Inicial partner.
		/// </summary>
		public void cpoDataEmissaoFinal_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataEmissaoFinal.Validate((object) cpoDataEmissaoFinal.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataEmissaoInicial_GotFocus(object sender, EventArgs e) {
			this.componDataEmissaoInicial.GotFocus(sender, e);
		}
		public void cpoDataEmissaoInicial_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataEmissaoInicial.Validate((object) cpoDataEmissaoInicial.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataPrevisaoFinal_GotFocus(object sender, EventArgs e) {
			this.componDataPrevisaoFinal.GotFocus(sender, e);
		}
		public void cpoDataPrevisaoFinal_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataPrevisaoFinal.Validate((object) cpoDataPrevisaoFinal.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataPrevisaoInicial_GotFocus(object sender, EventArgs e) {
			this.componDataPrevisaoInicial.GotFocus(sender, e);
		}
		public void cpoDataPrevisaoInicial_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataPrevisaoInicial.Validate((object) cpoDataPrevisaoInicial.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataRecebimentoFinal_GotFocus(object sender, EventArgs e) {
			this.componDataRecebimentoFinal.GotFocus(sender, e);
		}
		public void cpoDataRecebimentoFinal_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataRecebimentoFinal.Validate((object) cpoDataRecebimentoFinal.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataRecebimentoInicial_GotFocus(object sender, EventArgs e) {
			this.componDataRecebimentoInicial.GotFocus(sender, e);
		}
		public void cpoDataRecebimentoInicial_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataRecebimentoInicial.Validate((object) cpoDataRecebimentoInicial.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataVencimentoFinal_GotFocus(object sender, EventArgs e) {
			this.componDataVencimentoFinal.GotFocus(sender, e);
		}
		public void cpoDataVencimentoFinal_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataVencimentoFinal.Validate((object) cpoDataVencimentoFinal.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataVencimentoInicial_GotFocus(object sender, EventArgs e) {
			this.componDataVencimentoInicial.GotFocus(sender, e);
		}
		public void cpoDataVencimentoInicial_Validating(object sender, CancelEventArgs e) {
			try {
				this.componDataVencimentoInicial.Validate((object) cpoDataVencimentoInicial.Text);
			} catch {
				e.Cancel = true;
			}
		}
		private object cpoFiltroEmpresa_GetDValue() {
			// A missing "EmpresaCorrente" key makes the Hashtable indexer return null instead of
			// throwing, so the hidden company filter then gets a null default.
			object objResult = ((System.Collections.Hashtable) Thread.Session.CustomValue)["EmpresaCorrente"];
			// Returned as object without a type check, whatever was stored under the key. For
			// example, an entry of 3 makes the hidden filter default to 3.
			return objResult;
		}
		public void cpoNumeroDocumento_GotFocus(object sender, EventArgs e) {
			this.componNumeroDocumento.GotFocus(sender, e);
		}
		public void cpoNumeroDocumento_Validating(object sender, CancelEventArgs e) {
			try {
				this.componNumeroDocumento.Validate((object) cpoNumeroDocumento.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoTipoDocDocumento_GotFocus(object sender, EventArgs e) {
			this.componTipoDocDocumento.GotFocus(sender, e);
		}
		public void cpoTipoDocDocumento_Validating(object sender, CancelEventArgs e) {
			try {
				this.componTipoDocDocumento.Validate((object) cpoTipoDocDocumento.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoValorDocumento_GotFocus(object sender, EventArgs e) {
			this.componValorDocumento.GotFocus(sender, e);
		}
		public void cpoValorDocumento_Validating(object sender, CancelEventArgs e) {
			try {
				this.componValorDocumento.Validate((object) cpoValorDocumento.Text);
			} catch {
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Set as the grid's FillHandler, and refreshing is passed unchanged to all three steps.
		/// </summary>
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows) {
			System.Drawing.Color rowColor;
			try {
				// FillPre supplies the row colour that Fill uses. Fill assigns hasModifiedRows
				// through out.
				this.componDgBrabevexObjs.FillPre(refreshing, out rowColor);
				this.componDgBrabevexObjs.Fill(refreshing, rowColor, ref hasModifiedRows);
				this.componDgBrabevexObjs.FillPos(refreshing);
			} catch(Exception exc) {
				if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)
					Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
				Thread.Presentation.ShowException();
			}
		}
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols) {
			try {
				this.componDgBrabevexObjs.MountColumnsPre();
				this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
				// hasAppCols is passed by ref, so whatever MountColumns set reaches the caller
				// even when MountColumnsPos throws afterwards.
				this.componDgBrabevexObjs.MountColumnsPos();
			} catch(Exception exc) {
				if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)
					Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Set as MountRowHandler. It receives one DataRow per call, and rowIndex goes only to
		/// MountRow.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			System.Windows.Forms.ListViewItem gridItem = null;
			TELOSOBJECT_EVENT_TYPE eventType;
			BrabevexHashTable addInfo;
			try {
				// MountRowPre produces eventType, addInfo and modified, which MountRow then
				// consumes.
				this.componDgBrabevexObjs.MountRowPre(objRow, out eventType, out addInfo, ref modified);
				gridItem = this.componDgBrabevexObjs.MountRow(objRow, eventType, addInfo, rowIndex);
				this.componDgBrabevexObjs.MountRowPos(gridItem);
			} catch(Exception exc) {
				if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)  
					Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
				Thread.Presentation.ShowException();
			}
			// Returns null when an exception occurs before MountRow assigns the item. The
			// exception is shown here and not rethrown.
			return gridItem;
		}
		public void dgBrabevexObjs_Delete_Click(object sender, EventArgs e) {
			// Nothing happens when no row is selected. Prepare turns MultiSelect off, so
			// SelectedItems[0] below is the only selected row.
			if (dgBrabevexObjs.SelectedIndices.Count > 0)
			{
				try
				{
					// Despite the Delete handler name, confirming here cancels the document
					// through CancelarDocumentos; it is not removed. Answering No changes nothing.
					if (MessageBox.Show("Deseja realmente cancelar este documento?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The unboxing cast needs the AutoId cell to hold a boxed int. Any other
						// type throws InvalidCastException, the catch below shows it, and no
						// cancel request is sent.
						if (CancelarDocumentos((int)this.componDgBrabevexObjs.GetColumnValue(this.componDgBrabevexObjsAutoId.Name)))
						{
							// Only this row is marked "X" locally. The grid is not refilled, so the
							// fixed subitem index must match the column layout mounted for this grid,
							// or a different cell is overwritten.
							this.dgBrabevexObjs.SelectedItems[0].SubItems[8].Text = "X";
							// Shown only when the operation returned true. A false result leaves
							// the row as it was and shows nothing.
							Thread.Presentation.ShowMessage("Documento cancelado com sucesso!", "");
						}
					}
				}
				catch(Exception exc)
				{
					if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)
						Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc);
					Thread.Presentation.ShowException();
				}
			}

		}
		public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e) {
			try {
				// The Pre and Pos calls run in both modes. Only the middle call depends on
				// ExpandOnDoubleClick.
				this.componDgBrabevexObjs.EditObjectPre();
				// With ExpandOnDoubleClick set, the form acts as a picker: the row goes back to
				// the caller tagged TE_UPDATE and is not opened for editing.
				if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.TE_UPDATE);
				else
					this.componDgBrabevexObjs.EditObject();
				this.componDgBrabevexObjs.EditObjectPos();
			} catch(Exception exc) {
				if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)  
					Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
				Thread.Presentation.ShowException();
			}
		}
		public void dgBrabevexObjs_Expand_Click(object sender, EventArgs e) {
			// The inner try shows the error. The outer finally restores the cursor even if showing
			// the error throws.
			Cursor.Current = Cursors.WaitCursor;
			try {
				try {
					this.componDgBrabevexObjs.ExpandObjectPre();
					// Same choice again, with no event type passed to ReturnResult.
					if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
						this.componDgBrabevexObjs.ReturnResult();
					else
						this.componDgBrabevexObjs.ExpandObject();
					this.componDgBrabevexObjs.ExpandObjectPos();
				} catch(Exception exc) {
					if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)  
						Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
					Thread.Presentation.ShowException();
				}
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}
		public void dgBrabevexObjs_New_Click(object sender, EventArgs e) {
			try {
				this.componDgBrabevexObjs.CreateNewObjectPre();
				// Same choice as in the edit handler, but the returned row is tagged TE_CONSTRUCT.
				if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.TE_CONSTRUCT);
				else
					this.componDgBrabevexObjs.CreateNewObject();
				this.componDgBrabevexObjs.CreateNewObjectPos();
			} catch(Exception exc) {
				if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)  
					Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
				Thread.Presentation.ShowException();
			}
		}
		public void dgBrabevexObjs_Select_Click(object sender, EventArgs e) {
			try {
				// Select always returns the current row to the caller, whatever
				// ExpandOnDoubleClick says.
				this.componDgBrabevexObjs.ReturnResult();
			} catch(Exception exc) {
				if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)  
					Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
				Thread.Presentation.ShowException();
			}
		}
		public void brabevexObject_Fill(bool refreshing) {
			try {
				// The Pre, main and Pos steps run in order. If one throws, the later ones are
				// skipped.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			} catch(Exception exc) {
				if (Thread.Exception.Number == BrabevexExceptionConstants.NO_ERROR)  
					Thread.Exception.Raise("BrabevexCl", BrabevexExceptionConstants.NOT_HANDLED, exc.Message, exc); 
				Thread.Presentation.ShowException();
			}
		}
		///
		/// Cancela o documento informado
		///
		private bool CancelarDocumentos(int id) {

			// Capacity 1, because the operation receives a single parameter named "id".
			BrabevexHashTable paramContainer = new BrabevexHashTable(1);
			// Start as null so the finally block disposes only the datasets that were actually
			// created.
			DataSet dataSetOfParams = null;
			DataSet operResult = null;
			try {
				paramContainer["id"] = id;

				// Turns the one-entry hashtable into the DataSet that ProcessOperation takes.
				dataSetOfParams = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramContainer);

				// Only the id travels to the server. The cancelling itself happens inside the
				// "CancelarDocumentos301" operation.
				operResult = this.componBrabevexFrm.ProcessOperation("CancelarDocumentos301", dataSetOfParams);

				// Convert.ToBoolean returns false for a null return value and throws FormatException
				// for text other than "True" or "False".
				return Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(operResult));
			} finally {
				// These lines run whether or not a call above throws. An exception still
				// propagates to the Delete handler's catch afterwards.
				paramContainer.Dispose();
				paramContainer = null;
				// Still null when MountParametersSet threw, so disposal is skipped.
				if (dataSetOfParams != null)
					dataSetOfParams.Dispose();
				dataSetOfParams = null;
				// Still null when ProcessOperation threw or was never reached.
				if (operResult != null)
					operResult.Dispose();
				operResult = null;
			}
		}

		private void SelDocumento_Activated(object sender, EventArgs e)
		{
				this.cpoCredorDocumento.Focus();
		}


		// CRIANDO VARIAVEIS
		private void CriarComboBox()
		{
			// The two controls are built here, after InitializeComponent. Their fields are
			// declared at the end of the class.
			this.lblDocumento = new System.Windows.Forms.Label();
			this.cpoDocumento = new System.Windows.Forms.ComboBox();
			// Layout is suspended while the label and combo are added to the basic tab and styled.
			// ResumeLayout(false) then resumes it without forcing a layout pass.
			this.SuspendLayout();
			// 
			// lblDocumento
			// 
			this.cpoTabPesquisaBasica.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.lblDocumento,
																								this.cpoDocumento});
			this.lblDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Placed on the document type row (y 33) of the basic tab, to the right of the type
			// controls.
			this.lblDocumento.Location = new System.Drawing.Point(505, 33);
			this.lblDocumento.Name = "lblDocumento";
			this.lblDocumento.Size = new System.Drawing.Size(110, 17);
			this.lblDocumento.TabIndex = 16;
			this.lblDocumento.TabStop = false;
			this.lblDocumento.Text = "Status Documento";
			this.lblDocumento.Visible = true;
			// 
			// cpoDocumento
			// 
			this.cpoDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			// DropDownList limits the value to the items added in Prepare, so no typed free text
			// can reach the session entry.
			this.cpoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// The combo sits at x 615 on the same row, to the right of its label.
			this.cpoDocumento.Location = new System.Drawing.Point(615, 33);
			this.cpoDocumento.Name = "cpoDocumento";
			this.cpoDocumento.Size = new System.Drawing.Size(123, 17);
			this.cpoDocumento.TabIndex = 17;
			this.cpoDocumento.Text = "";
			this.cpoDocumento.TabStop = true;
			this.cpoDocumento.Visible = true;
			// Wired before any items exist, so the first event comes from Prepare setting
			// SelectedIndex.
			this.cpoDocumento.SelectedIndexChanged += new System.EventHandler(this.cpoDocumento_SelectedIndexChanged);
			this.ResumeLayout(false);
		}

		private void cpoDocumento_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The cast throws if Session.CustomValue is null or not a Hashtable. The company
			// lookup in cpoFiltroEmpresa_GetDValue depends on the same cast.
			System.Collections.Hashtable customValues = (System.Collections.Hashtable) Thread.Session.CustomValue;
			// Hashtable.Add throws ArgumentException on an existing key, so any old entry is
			// removed first and the net effect is an overwrite.
			if (customValues.ContainsKey("OpcaoDocumentos"))
				customValues.Remove("OpcaoDocumentos");
			// The item text is stored, not its index, so editing the strings added in Prepare
			// changes the value stored under "OpcaoDocumentos".
			customValues.Add("OpcaoDocumentos", this.cpoDocumento.SelectedItem);
		}
		// CRIANDO VARIAVEIS
		#endregion
		
		#region IFrmBrabevexNet Members

		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {
			// This member and the explicit members below forward to members of the same name on
			// the form. Explicit implementations are not reachable through "this", so each call
			// binds to the class member and does not recurse.
			get {
				return this.BrabevexFormName;
			}
		}

		/// <summary>
		/// The same label that ConfigureComponentHandler gives the search component as
		/// SelectionLblControl.
		/// </summary>
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexSelLblCtrl {
			get {
				return this.BrabevexSelLblCtrl;
			}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexConstrLblCtrl {
			get {
				return this.BrabevexConstrLblCtrl;
			}
		}

		/// <summary>
		/// Hide and Show map to the Form methods of the same names.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
			this.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
			this.Show();
		}

		/// <summary>
		/// Returns the result of the modal run unchanged.
		/// </summary>
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
			return this.ShowDialog();
		}

		/// <summary>
		/// Forwards to the form's Close. The Brabevex close steps live in btnBrabevexClose_Click,
		/// which is set as the search component's CloseHandler.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
			this.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
			this.SuspendLayout();
		}

		/// <summary>
		/// The flag passes through to Form.ResumeLayout, where true performs any pending layout.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a) {
			this.ResumeLayout(a);
		}

		/// <summary>
		/// The getter and setter pass straight through to the form's StartPosition, with no check
		/// here. Location and FormBorderStyle below follow the same pattern.
		/// </summary>
		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
			get {
				return this.StartPosition;
			}
			set {
				this.StartPosition = value;
			}
		}

		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
			get {
				return this.FormBorderStyle;
			}
			set {
				this.FormBorderStyle = value;
			}
		}

		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
			get {
				return this.Location;
			}
			set {
				this.Location = value;
			}
		}

		/// <summary>
		/// Passes through to Form.MdiParent, which throws when the given form is not an MDI
		/// container.
		/// </summary>
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
			get {
				return this.MdiParent;
			}
			set {
				this.MdiParent = value;
			}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {
			get {
				return this.BrabevexFormLabelCtrl;
			}
		}

		/// <summary>
		/// The panel, label and button getters from here to the end return members the form
		/// inherits. None of those members is declared in this class.
		/// </summary>
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {
			get {
				return this.BrabevexActionsCtrl;
			}
		}

		/// <summary>
		/// Setting DialogResult on a form shown through ShowDialog closes it, as standard WinForms
		/// behaviour.
		/// </summary>
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
			get {
				return this.DialogResult;
			}
			set {
				this.DialogResult = value;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {
				return this.BrabevexTools1Ctrl;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {
				return this.BrabevexTools2Ctrl;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {
				return this.BrabevexTools3Ctrl;
			}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
			get {
				return this.BrabevexFooterCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return this.BrabevexCloseCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return this.BrabevexHelpCtrl;
			}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return this.BrabevexDescLineCtrl;
			}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {
			get {
				return this.BrabevexStateCtrl;
			}
		}

		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return this.BrabevexTipCtrl;
			}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return this.BrabevexFooterMsgCtrl;
			}
		}

		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return this.BrabevexFooterSignCtrl;
			}
		}

		/// <summary>
		/// This is separate from Form.AcceptButton, which InitializeComponent sets to
		/// btnBrabevexRecover.
		/// </summary>
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
			get {
				return this.BrabevexAcceptCtrl;
			}
			set {
				this.BrabevexAcceptCtrl = value;
			}
		}

		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
			get {
				return this.BrabevexCancelCtrl;
			}
			set {
				this.BrabevexCancelCtrl = value;
			}
		}

		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
			get {
				return this.FormControls;
			}
		}

		/// <summary>
		/// The constructor sets Size from the presentation settings, and a caller can change it
		/// later through this setter.
		/// </summary>
		Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
			get {
				return this.Size;
			}
			set {
				this.Size = value;
			}
		}

		#endregion
		/// <summary>
		/// Null until CriarComboBox runs at the end of the constructor.
		/// </summary>
		private System.Windows.Forms.Label lblDocumento;
		/// <summary>
		/// Read by Prepare and by cpoDocumento_SelectedIndexChanged. Both need CriarComboBox to
		/// have run first.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoDocumento;
	}
}
