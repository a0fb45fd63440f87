/*
 * Builds a report screen that collects filters: status, a required start and end date, seven
 * lookup fields, and a report type. Each input is tied to a Brabevex component that checks the
 * value and shows lookups. The constructor creates the BrabevexReportForm first, then builds the
 * controls, applies the skin, and finally registers every component with that report form. Prepare
 * must be called before use: it hands activation data to the report form and then sets the status
 * and report-type defaults. Validating handlers cancel focus changes on bad input, the fill and
 * close paths show errors through the thread's exception display, and the explicit interface
 * members forward to inherited form members.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio
{
public class RptRelatorioApuracaoCustos : FrmBrabevexReport, IFrmBrabevexReport
{
		/// <summary>
		/// Parent panel for all 36 filter controls; only this panel and the four action link labels
		/// are added directly to the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblSituacao;
		/// <summary>
		/// A DropDownList combo, so the user can only pick listed items; Prepare sets its Text to
		/// the default status.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoSituacao;
		private System.Windows.Forms.Label lblDataInicial;
		/// <summary>
		/// Plain TextBox limited to 10 characters; the date itself is checked by
		/// componDataInicial.Validate when the field loses focus.
		/// </summary>
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblOs;
		private System.Windows.Forms.TextBox cpoOs;
		/// <summary>
		/// Search button for the Os lookup; its Tag "Os" equals the component Name, and it is
		/// handed to componOs as SearchControl.
		/// </summary>
		private System.Windows.Forms.Button btnOs;
		/// <summary>
		/// Label with a 3D border that starts empty; it is given to componOs as PFControl.
		/// </summary>
		private System.Windows.Forms.Label lblOsPF;
		private System.Windows.Forms.Label lblTipoAplicacao;
		private System.Windows.Forms.TextBox cpoTipoAplicacao;
		private System.Windows.Forms.Button btnTipoAplicacao;
		private System.Windows.Forms.Label lblTipoAplicacaoPF;
		private System.Windows.Forms.Label lblAplicacaoPatrimonial;
		private System.Windows.Forms.TextBox cpoAplicacaoPatrimonial;
		private System.Windows.Forms.Button btnAplicacaoPatrimonial;
		private System.Windows.Forms.Label lblAplicacaoPatrimonialPF;
		private System.Windows.Forms.Label lblMaterial;
		private System.Windows.Forms.TextBox cpoMaterial;
		private System.Windows.Forms.Button btnMaterial;
		private System.Windows.Forms.Label lblMaterialPF;
		private System.Windows.Forms.Label lblCredor;
		private System.Windows.Forms.TextBox cpoCredor;
		private System.Windows.Forms.Button btnCredor;
		private System.Windows.Forms.Label lblCredorPF;
		private System.Windows.Forms.Label lblFuncionario;
		private System.Windows.Forms.TextBox cpoFuncionario;
		private System.Windows.Forms.Button btnFuncionario;
		private System.Windows.Forms.Label lblFuncionarioPF;
		private System.Windows.Forms.Label lblTipoManutencao;
		private System.Windows.Forms.TextBox cpoTipoManutencao;
		private System.Windows.Forms.Button btnTipoManutencao;
		private System.Windows.Forms.Label lblTipoManutencaoPF;
		private System.Windows.Forms.Label lblTipoRelatorio;
		/// <summary>
		/// Report-type combo, filled by preencherTipoRelatorio rather than by a server entity.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoTipoRelatorio;
		/// <summary>
		/// The four link labels below are handed to componBrabevexFrm as its Clear, Visualize,
		/// Print and Save controls.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		/// <summary>
		/// Numeric key component with no controls of its own; it exists only to be registered with
		/// the report form.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// App-object component for the status combo; componTipoRelatorio uses the same type.
		/// </summary>
		private BrabevexAppObject componSituacao;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		/// <summary>
		/// Each lookup component below binds a label, a text input, a search button and a PF label.
		/// </summary>
		private BrabevexUserObject componOs;
		private BrabevexUserObject componTipoAplicacao;
		private BrabevexUserObject componAplicacaoPatrimonial;
		private BrabevexUserObject componMaterial;
		private BrabevexUserObject componCredor;
		private BrabevexUserObject componFuncionario;
		private BrabevexUserObject componTipoManutencao;
		private BrabevexAppObject componTipoRelatorio;
		
		// Report main form
		private BrabevexReportForm componBrabevexFrm;
	// Constructor
	public RptRelatorioApuracaoCustos(BrabevexThreadContext thread): base(thread)
	{
		// Must be set before ConfigureComponentHandler, which passes this value to SetComplInfo.
		FORM_VERSION = "1fe42c2c-d59e-4029-a544-2d90fcdc307e";
		// InitializeComponent then replaces this null with a new Container, so after normal
		// construction Dispose finds it set.
		components = null;
		// Instantiate your resource-file for components of the current language
		resources = new ResourceManager(typeof(RptRelatorioApuracaoCustos)) ;

		// Required to instantiate the report main form
		componBrabevexFrm = new BrabevexReportForm(Thread) ;
		//
		// Required by the Windows Form Designer
		//
		InitializeComponent();
		// Set after InitializeComponent so the size from the thread's presentation settings
		// replaces any size applied during layout.
		Size = new System.Drawing.Size( thread.Presentation.FormWidth, thread.Presentation.FormHeight ) ;
		
		// Must call it before ConfigureComponentHandler.
		thread.Presentation.SetSkin(this);
		// Needs the controls built by InitializeComponent, since each component binds its label,
		// input, search button and PF label by reference.
		ConfigureComponentHandler();
	}
		
	/// <summary>
	/// An instance field rather than a constant; the constructor assigns it before
	/// ConfigureComponentHandler reads it.
	/// </summary>
	String FORM_VERSION;
	/// <summary>
	/// Created at the start of InitializeComponent and disposed in Dispose when non-null.
	/// </summary>
	private System.ComponentModel.Container components;
	/// <summary>
	/// The constructor's manager, returned by Resources; InitializeComponent declares a local with
	/// the same name, which hides this field inside that method.
	/// </summary>
	private ResourceManager resources;
	
	// Dispose for our forms
	public override void Dispose()
	{
		// Nulled after disposing so a repeated Dispose call does not dispose the report form
		// twice.
		if (componBrabevexFrm != null) {componBrabevexFrm.Dispose(); componBrabevexFrm = null; }
		// Protects against the case where the container was never created.
		if (components != null)
		{
			components.Dispose();
		}
		// Base disposal runs last, after the report form and the components container are
		// released.
		base.Dispose();
	}
	
	// Description for method ConfigureComponentHandler : Configure the components of RptRelatorioApuracaoCustos.
	private void ConfigureComponentHandler() 
	{
		// componBrabevexPKey
		componBrabevexPKey = new BrabevexNum();
		// Hidden and optional. It is registered with the report form like the visible fields, but
		// it has no label or input control.
		componBrabevexPKey.Name = "BrabevexPKey" ;
		// In every component configured here, SourceName is the same string as Name.
		componBrabevexPKey.SourceName = "BrabevexPKey" ;
		// Every component in this method gets the same componBrabevexFrm as its Container.
		componBrabevexPKey.Container = componBrabevexFrm ;
		componBrabevexPKey.Required = false ;
		componBrabevexPKey.Visible = false ;
		// componSituacao  
		componSituacao = new BrabevexAppObject();
		componSituacao.Name = "Situacao" ;
		componSituacao.SourceName = "Situacao" ;
		componSituacao.Container = componBrabevexFrm ;
		// The label and the input control are set as separate properties, so the component holds
		// references to both.
		componSituacao.LabelControl = this.lblSituacao ;
		componSituacao.EKControl = this.cpoSituacao ;
		// The component receives the same handler methods defined later in this class, so
		// validation code lives here and not in the component.
		componSituacao.ValidatingHandler = new CancelEventHandler(this.cpoSituacao_Validating) ;
		componSituacao.GotFocusHandler = new EventHandler(this.cpoSituacao_GotFocus) ;
		componSituacao.Required = false ; 
		// The client provider only configures the input. The valid statuses come from the server
		// provider entity below.
		componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
		componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade", "SituacaoOsManutencao", "", "");
		// componDataInicial  
		componDataInicial = new BrabevexDate();
		componDataInicial.Name = "DataInicial" ;
		componDataInicial.SourceName = "DataInicial" ;
		componDataInicial.Container = componBrabevexFrm ;
		componDataInicial.LabelControl = this.lblDataInicial ;
		componDataInicial.EKControl = this.cpoDataInicial ;
		componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating) ;
		componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus) ;
		// Both dates are required. They are the only components here with Required set to true.
		componDataInicial.Required = true ; 
		// A single BrabevexDate client provider with an empty fifth argument; the date components
		// set no server or search provider.
		componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
		// componDataFinal  
		componDataFinal = new BrabevexDate();
		componDataFinal.Name = "DataFinal" ;
		componDataFinal.SourceName = "DataFinal" ;
		componDataFinal.Container = componBrabevexFrm ;
		componDataFinal.LabelControl = this.lblDataFinal ;
		componDataFinal.EKControl = this.cpoDataFinal ;
		componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating) ;
		componDataFinal.GotFocusHandler = new EventHandler(this.cpoDataFinal_GotFocus) ;
		componDataFinal.Required = true ; 
		// Neither date component is given a ServerProvider or SearchProvider.
		componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
		// componOs  
		componOs = new BrabevexUserObject();
		componOs.Name = "Os" ;
		componOs.SourceName = "Os" ;
		componOs.Container = componBrabevexFrm ;
		componOs.LabelControl = this.lblOs ;
		componOs.EKControl = this.cpoOs ;
		componOs.ValidatingHandler = new CancelEventHandler(this.cpoOs_Validating) ;
		componOs.GotFocusHandler = new EventHandler(this.cpoOs_GotFocus) ;
		// Os is the first of seven lookup components that set both SearchControl and PFControl;
		// the plain dates and combos set neither.
		componOs.SearchControl = this.btnOs ;
		componOs.PFControl = this.lblOsPF ;
		componOs.Required = false ; 
		// Two client providers, at indices 0 and 1. The same pair layout is used for
		// AplicacaoPatrimonial, Credor and Funcionario.
		componOs.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componOs.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,9", "");
		// The server entity comes from the Entidade namespace, while the search form below comes
		// from a Fronteira namespace.
		componOs.ServerProvider = new BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade", "OrdemServicoManutencao", "", "");
		// The last argument is the caption for the search, and it matches the field label text.
		componOs.SearchProvider = new BrabevexProviderInfo("", "FrmOrdemServicoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelOrdemServicoManutencao", "", "OS");
		// componTipoAplicacao  
		componTipoAplicacao = new BrabevexUserObject();
		componTipoAplicacao.Name = "TipoAplicacao" ;
		componTipoAplicacao.SourceName = "TipoAplicacao" ;
		componTipoAplicacao.Container = componBrabevexFrm ;
		componTipoAplicacao.LabelControl = this.lblTipoAplicacao ;
		componTipoAplicacao.EKControl = this.cpoTipoAplicacao ;
		componTipoAplicacao.ValidatingHandler = new CancelEventHandler(this.cpoTipoAplicacao_Validating) ;
		componTipoAplicacao.GotFocusHandler = new EventHandler(this.cpoTipoAplicacao_GotFocus) ;
		componTipoAplicacao.SearchControl = this.btnTipoAplicacao ;
		componTipoAplicacao.PFControl = this.lblTipoAplicacaoPF ;
		componTipoAplicacao.Required = false ; 
		// Only one client provider here, as with Material and TipoManutencao; the other lookups
		// use two.
		componTipoAplicacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
		componTipoAplicacao.ServerProvider = new BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade", "TipoAplicacao", "", "");
		componTipoAplicacao.SearchProvider = new BrabevexProviderInfo("", "FrmTipoAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelTipoAplicacao", "", "Tipo Aplicacao");
		// componAplicacaoPatrimonial  
		componAplicacaoPatrimonial = new BrabevexUserObject();
		componAplicacaoPatrimonial.Name = "AplicacaoPatrimonial" ;
		componAplicacaoPatrimonial.SourceName = "AplicacaoPatrimonial" ;
		componAplicacaoPatrimonial.Container = componBrabevexFrm ;
		componAplicacaoPatrimonial.LabelControl = this.lblAplicacaoPatrimonial ;
		componAplicacaoPatrimonial.EKControl = this.cpoAplicacaoPatrimonial ;
		componAplicacaoPatrimonial.ValidatingHandler = new CancelEventHandler(this.cpoAplicacaoPatrimonial_Validating) ;
		componAplicacaoPatrimonial.GotFocusHandler = new EventHandler(this.cpoAplicacaoPatrimonial_GotFocus) ;
		componAplicacaoPatrimonial.SearchControl = this.btnAplicacaoPatrimonial ;
		componAplicacaoPatrimonial.PFControl = this.lblAplicacaoPatrimonialPF ;
		componAplicacaoPatrimonial.Required = false ; 
		componAplicacaoPatrimonial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componAplicacaoPatrimonial.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
		componAplicacaoPatrimonial.ServerProvider = new BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade", "AplicacaoPatrimonial", "", "");
		componAplicacaoPatrimonial.SearchProvider = new BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "", "Aplicação Patrimonial");
		// componMaterial  
		componMaterial = new BrabevexUserObject();
		componMaterial.Name = "Material" ;
		componMaterial.SourceName = "Material" ;
		componMaterial.Container = componBrabevexFrm ;
		componMaterial.LabelControl = this.lblMaterial ;
		componMaterial.EKControl = this.cpoMaterial ;
		componMaterial.ValidatingHandler = new CancelEventHandler(this.cpoMaterial_Validating) ;
		componMaterial.GotFocusHandler = new EventHandler(this.cpoMaterial_GotFocus) ;
		componMaterial.SearchControl = this.btnMaterial ;
		componMaterial.PFControl = this.lblMaterialPF ;
		componMaterial.Required = false ; 
		componMaterial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
		// Material, Credor and Funcionario take their server entities from "e-ZALRETIA" and
		// PelsaZa.SGE.Entidade instead of "e-CtrlManutencao".
		componMaterial.ServerProvider = new BrabevexProviderInfo("", "e-ZALRETIA", "PelsaZa.SGE.Entidade", "Material", "", "");
		// The search caption is "Consumo", which matches lblMaterial's text, not the component
		// name.
		componMaterial.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "Consumo");
		// componCredor  
		componCredor = new BrabevexUserObject();
		componCredor.Name = "Credor" ;
		componCredor.SourceName = "Credor" ;
		componCredor.Container = componBrabevexFrm ;
		componCredor.LabelControl = this.lblCredor ;
		componCredor.EKControl = this.cpoCredor ;
		componCredor.ValidatingHandler = new CancelEventHandler(this.cpoCredor_Validating) ;
		componCredor.GotFocusHandler = new EventHandler(this.cpoCredor_GotFocus) ;
		componCredor.SearchControl = this.btnCredor ;
		componCredor.PFControl = this.lblCredorPF ;
		componCredor.Required = false ; 
		componCredor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componCredor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
		componCredor.ServerProvider = new BrabevexProviderInfo("", "e-ZALRETIA", "PelsaZa.SGE.Entidade", "Credor", "", "");
		// The search caption repeats the full label text, including the parenthetical part.
		componCredor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Credor (Serviço de Terceiros)");
		// componFuncionario  
		componFuncionario = new BrabevexUserObject();
		componFuncionario.Name = "Funcionario" ;
		componFuncionario.SourceName = "Funcionario" ;
		componFuncionario.Container = componBrabevexFrm ;
		componFuncionario.LabelControl = this.lblFuncionario ;
		componFuncionario.EKControl = this.cpoFuncionario ;
		componFuncionario.ValidatingHandler = new CancelEventHandler(this.cpoFuncionario_Validating) ;
		componFuncionario.GotFocusHandler = new EventHandler(this.cpoFuncionario_GotFocus) ;
		componFuncionario.SearchControl = this.btnFuncionario ;
		componFuncionario.PFControl = this.lblFuncionarioPF ;
		componFuncionario.Required = false ; 
		componFuncionario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		componFuncionario.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
		componFuncionario.ServerProvider = new BrabevexProviderInfo("", "e-ZALRETIA", "PelsaZa.SGE.Entidade", "Funcionario", "", "");
		componFuncionario.SearchProvider = new BrabevexProviderInfo("", "FrmFuncionario", "PelsaZa.SGE.Fronteira", "SelFuncionario", "", "Funcionário");
		// componTipoManutencao  
		componTipoManutencao = new BrabevexUserObject();
		componTipoManutencao.Name = "TipoManutencao" ;
		componTipoManutencao.SourceName = "TipoManutencao" ;
		componTipoManutencao.Container = componBrabevexFrm ;
		componTipoManutencao.LabelControl = this.lblTipoManutencao ;
		componTipoManutencao.EKControl = this.cpoTipoManutencao ;
		componTipoManutencao.ValidatingHandler = new CancelEventHandler(this.cpoTipoManutencao_Validating) ;
		componTipoManutencao.GotFocusHandler = new EventHandler(this.cpoTipoManutencao_GotFocus) ;
		componTipoManutencao.SearchControl = this.btnTipoManutencao ;
		componTipoManutencao.PFControl = this.lblTipoManutencaoPF ;
		componTipoManutencao.Required = false ; 
		componTipoManutencao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
		componTipoManutencao.ServerProvider = new BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade", "TipoManutencao", "", "");
		componTipoManutencao.SearchProvider = new BrabevexProviderInfo("", "FrmTipoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelTipoManutencao", "", "Tipo de Manutenção");
		// componTipoRelatorio  
		componTipoRelatorio = new BrabevexAppObject();
		componTipoRelatorio.Name = "TipoRelatorio" ;
		componTipoRelatorio.SourceName = "TipoRelatorio" ;
		componTipoRelatorio.Container = componBrabevexFrm ;
		componTipoRelatorio.LabelControl = this.lblTipoRelatorio ;
		// The combo is bound as EKControl, like cpoSituacao, but this component has no
		// LabelControl-only fallback; both label and combo are set.
		componTipoRelatorio.EKControl = this.cpoTipoRelatorio ;
		componTipoRelatorio.ValidatingHandler = new CancelEventHandler(this.cpoTipoRelatorio_Validating) ;
		componTipoRelatorio.GotFocusHandler = new EventHandler(this.cpoTipoRelatorio_GotFocus) ;
		componTipoRelatorio.Required = false ;
		// This component has no ServerProvider. Its choices come only from preencherTipoRelatorio,
		// which Prepare calls.
		componTipoRelatorio.Custom = true ; 
		
		// RptRelatorioApuracaoCustos main form
		componBrabevexFrm.Form = (IFrmBrabevexReport) this ;
		// The LinkClicked methods for these four link labels have empty bodies in this class.
		componBrabevexFrm.ClearControl = btnBrabevexClearCtrls ;
		componBrabevexFrm.VisualizeControl = btnBrabevexVisualize ;
		componBrabevexFrm.PrintControl = btnBrabevexPrint ;
		componBrabevexFrm.SaveControl = btnBrabevexRptSave ;
		componBrabevexFrm.SchType = 1 ;
		// FORM_VERSION is passed here, so changing it changes the version this form reports.
		componBrabevexFrm.SetComplInfo("4080", FORM_VERSION, "BrabevexObject", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio.RptRelatorioApuracaoCustos", false);
		// The fill and close behaviour of the report form is routed back to the handlers in this
		// class.
		componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
		// Closing is routed to btnBrabevexClose_Click, which runs the report form's three close
		// steps.
		componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click) ;
	}

	// Description for method Prepare : Prepare componBrabevexFrm to Activate.
	public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
	{
		// Hands the activation data to the report form before the local defaults below are set.
		componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
	    //
	    // Inicializando informaçỏes default para o combo situacao.
	    //
		cpoSituacao.Text = "Encerrada";
	    //
	    // Preenche o combo de TipoRelatorio com Sintético e Analítico
	    // 
		preencherTipoRelatorio();
	}
	
	/// <summary>
	/// Unlike Prepare, this only forwards to the report form and does not reapply the status
	/// default or refill the report-type combo.
	/// </summary>
	public virtual void RefreshObjects()
	{
		componBrabevexFrm.RefreshObjects();
		
	}

	/// <summary>
	/// Returns null once Dispose has run, because Dispose clears the field.
	/// </summary>
	public BrabevexReportForm FormCompon
	{
		get{ return componBrabevexFrm;}
	}

	/// <summary>
	/// InitializeComponent reads Thread.Presentation.ImageList for every search button and link
	/// label, so construction depends on this cast returning a non-null context.
	/// </summary>
	public BrabevexThreadContext Thread
	{
		// Returns null if the base thread is not a BrabevexThreadContext.
		get{ return base.Thread as BrabevexThreadContext ; }
	}
	
	/// <summary>
	/// Returns the manager created in the constructor, not the local one built in
	/// InitializeComponent.
	/// </summary>
	public ResourceManager Resources
	{
		get{ return resources;}
	}

	/// <summary>
	/// Creates every control, then sets its style, position and tab order inside SuspendLayout and
	/// ResumeLayout(false). Rows are 27 pixels apart, for example 12, 39 and 66, and inputs start
	/// at x 226. Filter controls take TabIndex 2 to 37 and the link labels take 38 to 41. Labels
	/// and link labels use alpha 0 back colors, so they are fully transparent. Each search button
	/// finally sets its BackColor to Transparent, overriding the earlier FromArgb value.
	/// </summary>
	private void InitializeComponent()
	{
	    ResourceManager resources = new ResourceManager(typeof(RptRelatorioApuracaoCustos));
	this.components = new System.ComponentModel.Container();
	this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
	this.lblSituacao = new System.Windows.Forms.Label();
	this.cpoSituacao = new System.Windows.Forms.ComboBox();
	this.lblDataInicial = new System.Windows.Forms.Label();
	this.cpoDataInicial = new System.Windows.Forms.TextBox();
	this.lblDataFinal = new System.Windows.Forms.Label();
	this.cpoDataFinal = new System.Windows.Forms.TextBox();
	this.lblOs = new System.Windows.Forms.Label();
	this.cpoOs = new System.Windows.Forms.TextBox();
	this.btnOs = new System.Windows.Forms.Button();
	this.lblOsPF = new System.Windows.Forms.Label();
	this.lblTipoAplicacao = new System.Windows.Forms.Label();
	this.cpoTipoAplicacao = new System.Windows.Forms.TextBox();
	this.btnTipoAplicacao = new System.Windows.Forms.Button();
	this.lblTipoAplicacaoPF = new System.Windows.Forms.Label();
	this.lblAplicacaoPatrimonial = new System.Windows.Forms.Label();
	this.cpoAplicacaoPatrimonial = new System.Windows.Forms.TextBox();
	this.btnAplicacaoPatrimonial = new System.Windows.Forms.Button();
	this.lblAplicacaoPatrimonialPF = new System.Windows.Forms.Label();
	this.lblMaterial = new System.Windows.Forms.Label();
	this.cpoMaterial = new System.Windows.Forms.TextBox();
	this.btnMaterial = new System.Windows.Forms.Button();
	this.lblMaterialPF = new System.Windows.Forms.Label();
	this.lblCredor = new System.Windows.Forms.Label();
	this.cpoCredor = new System.Windows.Forms.TextBox();
	this.btnCredor = new System.Windows.Forms.Button();
	this.lblCredorPF = new System.Windows.Forms.Label();
	this.lblFuncionario = new System.Windows.Forms.Label();
	this.cpoFuncionario = new System.Windows.Forms.TextBox();
	this.btnFuncionario = new System.Windows.Forms.Button();
	this.lblFuncionarioPF = new System.Windows.Forms.Label();
	this.lblTipoManutencao = new System.Windows.Forms.Label();
	this.cpoTipoManutencao = new System.Windows.Forms.TextBox();
	this.btnTipoManutencao = new System.Windows.Forms.Button();
	this.lblTipoManutencaoPF = new System.Windows.Forms.Label();
	this.lblTipoRelatorio = new System.Windows.Forms.Label();
	this.cpoTipoRelatorio = new System.Windows.Forms.ComboBox();
	this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
	this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
	this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
	this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();

	this.SuspendLayout();

	// cpoBrabevexRoot 
	this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
	this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
	this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
	this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 288);
	this.cpoBrabevexRoot.TabIndex = 1;
	this.cpoBrabevexRoot.Text = "";
	this.cpoBrabevexRoot.TabStop = false;
	this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;



	// lblSituacao 
	this.lblSituacao.Name = "lblSituacao";
	this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblSituacao.Location = new System.Drawing.Point(10, 12);
	this.lblSituacao.Size = new System.Drawing.Size(206, 17);
	this.lblSituacao.TabIndex = 2;
	this.lblSituacao.Text = "Situação";
	this.lblSituacao.TabStop = false;
	this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoSituacao 
	this.cpoSituacao.Name = "cpoSituacao";
	this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoSituacao.Location = new System.Drawing.Point(226, 12);
	this.cpoSituacao.Size = new System.Drawing.Size(165, 17);
	this.cpoSituacao.TabIndex = 3;
	this.cpoSituacao.Text = "";
	brabevexTip.SetToolTip(cpoSituacao, "Situação");
	this.cpoSituacao.TabStop = true;
	this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cpoSituacao.DropDownWidth = 121;
	this.cpoSituacao.MaxDropDownItems = 10;
	this.cpoSituacao.Sorted = true;


	// lblDataInicial 
	this.lblDataInicial.Name = "lblDataInicial";
	this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
	this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblDataInicial.Location = new System.Drawing.Point(10, 39);
	this.lblDataInicial.Size = new System.Drawing.Size(206, 17);
	this.lblDataInicial.TabIndex = 4;
	this.lblDataInicial.Text = "Data Inicial (Data Prevista)";
	this.lblDataInicial.TabStop = false;
	this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoDataInicial 
	this.cpoDataInicial.Name = "cpoDataInicial";
	this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoDataInicial.Location = new System.Drawing.Point(226, 39);
	this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
	this.cpoDataInicial.TabIndex = 5;
	this.cpoDataInicial.Text = "";
	brabevexTip.SetToolTip(cpoDataInicial, "Data Inicial (Data Prevista)");
	this.cpoDataInicial.TabStop = true;
	this.cpoDataInicial.MaxLength = 10 ;
	this.cpoDataInicial.Multiline = false ;
	this.cpoDataInicial.WordWrap = false ;
	this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;


	// lblDataFinal 
	this.lblDataFinal.Name = "lblDataFinal";
	this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
	this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblDataFinal.Location = new System.Drawing.Point(346, 39);
	this.lblDataFinal.Size = new System.Drawing.Size(186, 17);
	this.lblDataFinal.TabIndex = 6;
	this.lblDataFinal.Text = "Data Final (Data Prevista)";
	this.lblDataFinal.TabStop = false;
	this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoDataFinal 
	this.cpoDataFinal.Name = "cpoDataFinal";
	this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoDataFinal.Location = new System.Drawing.Point(542, 39);
	this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
	this.cpoDataFinal.TabIndex = 7;
	this.cpoDataFinal.Text = "";
	brabevexTip.SetToolTip(cpoDataFinal, "Data Final (Data Prevista)");
	this.cpoDataFinal.TabStop = true;
	this.cpoDataFinal.MaxLength = 10 ;
	this.cpoDataFinal.Multiline = false ;
	this.cpoDataFinal.WordWrap = false ;
	this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;


	// lblOs 
	this.lblOs.Name = "lblOs";
	this.lblOs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblOs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblOs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblOs.Location = new System.Drawing.Point(10, 66);
	this.lblOs.Size = new System.Drawing.Size(206, 17);
	this.lblOs.TabIndex = 8;
	this.lblOs.Text = "OS";
	this.lblOs.TabStop = false;
	this.lblOs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoOs 
	this.cpoOs.Name = "cpoOs";
	this.cpoOs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoOs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoOs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoOs.Location = new System.Drawing.Point(226, 66);
	this.cpoOs.Size = new System.Drawing.Size(151, 17);
	this.cpoOs.TabIndex = 9;
	this.cpoOs.Text = "";
	brabevexTip.SetToolTip(cpoOs, "OS");
	this.cpoOs.TabStop = true;
	this.cpoOs.MaxLength = 20 ;
	this.cpoOs.Multiline = false ;
	this.cpoOs.WordWrap = false ;
	this.cpoOs.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;



	// btnOs 
	this.btnOs.Name = "btnOs";
	this.btnOs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnOs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnOs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnOs.Location = new System.Drawing.Point(387, 66);
	this.btnOs.Size = new System.Drawing.Size(22, 22);
	this.btnOs.TabIndex = 10;
	this.btnOs.Text = "";
	this.btnOs.TabStop = false;
	this.btnOs.Tag = "Os";
	this.btnOs.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnOs.ImageList = Thread.Presentation.ImageList ;
	this.btnOs.ImageIndex = 12 ;
	this.btnOs.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
	this.btnOs.BackColor = System.Drawing.Color.Transparent ;

	// lblOsPF 
	this.lblOsPF.Name = "lblOsPF";
	this.lblOsPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblOsPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
	this.lblOsPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblOsPF.Location = new System.Drawing.Point(419, 66);
	this.lblOsPF.Size = new System.Drawing.Size(62, 21);
	this.lblOsPF.TabIndex = 11;
	this.lblOsPF.Text = "";
	this.lblOsPF.TabStop = false;
	this.lblOsPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	this.lblOsPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;



	// lblTipoAplicacao 
	this.lblTipoAplicacao.Name = "lblTipoAplicacao";
	this.lblTipoAplicacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblTipoAplicacao.Location = new System.Drawing.Point(10, 93);
	this.lblTipoAplicacao.Size = new System.Drawing.Size(206, 17);
	this.lblTipoAplicacao.TabIndex = 12;
	this.lblTipoAplicacao.Text = "Tipo Aplicacao";
	this.lblTipoAplicacao.TabStop = false;
	this.lblTipoAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoTipoAplicacao 
	this.cpoTipoAplicacao.Name = "cpoTipoAplicacao";
	this.cpoTipoAplicacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoTipoAplicacao.Location = new System.Drawing.Point(226, 93);
	this.cpoTipoAplicacao.Size = new System.Drawing.Size(41, 17);
	this.cpoTipoAplicacao.TabIndex = 13;
	this.cpoTipoAplicacao.Text = "";
	brabevexTip.SetToolTip(cpoTipoAplicacao, "Tipo Aplicacao");
	this.cpoTipoAplicacao.TabStop = true;
	this.cpoTipoAplicacao.MaxLength = 5 ;
	this.cpoTipoAplicacao.Multiline = false ;
	this.cpoTipoAplicacao.WordWrap = false ;
	this.cpoTipoAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;



	// btnTipoAplicacao 
	this.btnTipoAplicacao.Name = "btnTipoAplicacao";
	this.btnTipoAplicacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnTipoAplicacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnTipoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnTipoAplicacao.Location = new System.Drawing.Point(277, 93);
	this.btnTipoAplicacao.Size = new System.Drawing.Size(22, 22);
	this.btnTipoAplicacao.TabIndex = 14;
	this.btnTipoAplicacao.Text = "";
	this.btnTipoAplicacao.TabStop = false;
	this.btnTipoAplicacao.Tag = "TipoAplicacao";
	this.btnTipoAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnTipoAplicacao.ImageList = Thread.Presentation.ImageList ;
	this.btnTipoAplicacao.ImageIndex = 12 ;
	this.btnTipoAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
	this.btnTipoAplicacao.BackColor = System.Drawing.Color.Transparent ;

	// lblTipoAplicacaoPF 
	this.lblTipoAplicacaoPF.Name = "lblTipoAplicacaoPF";
	this.lblTipoAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblTipoAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
	this.lblTipoAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblTipoAplicacaoPF.Location = new System.Drawing.Point(309, 93);
	this.lblTipoAplicacaoPF.Size = new System.Drawing.Size(454, 21);
	this.lblTipoAplicacaoPF.TabIndex = 15;
	this.lblTipoAplicacaoPF.Text = "";
	this.lblTipoAplicacaoPF.TabStop = false;
	this.lblTipoAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	this.lblTipoAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;



	// lblAplicacaoPatrimonial 
	this.lblAplicacaoPatrimonial.Name = "lblAplicacaoPatrimonial";
	this.lblAplicacaoPatrimonial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblAplicacaoPatrimonial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblAplicacaoPatrimonial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblAplicacaoPatrimonial.Location = new System.Drawing.Point(10, 120);
	this.lblAplicacaoPatrimonial.Size = new System.Drawing.Size(206, 17);
	this.lblAplicacaoPatrimonial.TabIndex = 16;
	this.lblAplicacaoPatrimonial.Text = "Aplicação Patrimonial";
	this.lblAplicacaoPatrimonial.TabStop = false;
	this.lblAplicacaoPatrimonial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoAplicacaoPatrimonial 
	this.cpoAplicacaoPatrimonial.Name = "cpoAplicacaoPatrimonial";
	this.cpoAplicacaoPatrimonial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoAplicacaoPatrimonial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoAplicacaoPatrimonial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoAplicacaoPatrimonial.Location = new System.Drawing.Point(226, 120);
	this.cpoAplicacaoPatrimonial.Size = new System.Drawing.Size(158, 17);
	this.cpoAplicacaoPatrimonial.TabIndex = 17;
	this.cpoAplicacaoPatrimonial.Text = "";
	brabevexTip.SetToolTip(cpoAplicacaoPatrimonial, "Aplicação Patrimonial");
	this.cpoAplicacaoPatrimonial.TabStop = true;
	this.cpoAplicacaoPatrimonial.MaxLength = 21 ;
	this.cpoAplicacaoPatrimonial.Multiline = false ;
	this.cpoAplicacaoPatrimonial.WordWrap = false ;
	this.cpoAplicacaoPatrimonial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;



	// btnAplicacaoPatrimonial 
	this.btnAplicacaoPatrimonial.Name = "btnAplicacaoPatrimonial";
	this.btnAplicacaoPatrimonial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnAplicacaoPatrimonial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnAplicacaoPatrimonial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnAplicacaoPatrimonial.Location = new System.Drawing.Point(394, 120);
	this.btnAplicacaoPatrimonial.Size = new System.Drawing.Size(22, 22);
	this.btnAplicacaoPatrimonial.TabIndex = 18;
	this.btnAplicacaoPatrimonial.Text = "";
	this.btnAplicacaoPatrimonial.TabStop = false;
	this.btnAplicacaoPatrimonial.Tag = "AplicacaoPatrimonial";
	this.btnAplicacaoPatrimonial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnAplicacaoPatrimonial.ImageList = Thread.Presentation.ImageList ;
	this.btnAplicacaoPatrimonial.ImageIndex = 12 ;
	this.btnAplicacaoPatrimonial.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
	this.btnAplicacaoPatrimonial.BackColor = System.Drawing.Color.Transparent ;

	// lblAplicacaoPatrimonialPF 
	this.lblAplicacaoPatrimonialPF.Name = "lblAplicacaoPatrimonialPF";
	this.lblAplicacaoPatrimonialPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblAplicacaoPatrimonialPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
	this.lblAplicacaoPatrimonialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblAplicacaoPatrimonialPF.Location = new System.Drawing.Point(426, 120);
	this.lblAplicacaoPatrimonialPF.Size = new System.Drawing.Size(151, 21);
	this.lblAplicacaoPatrimonialPF.TabIndex = 19;
	this.lblAplicacaoPatrimonialPF.Text = "";
	this.lblAplicacaoPatrimonialPF.TabStop = false;
	this.lblAplicacaoPatrimonialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	this.lblAplicacaoPatrimonialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;



	// lblMaterial 
	this.lblMaterial.Name = "lblMaterial";
	this.lblMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblMaterial.Location = new System.Drawing.Point(10, 147);
	this.lblMaterial.Size = new System.Drawing.Size(206, 17);
	this.lblMaterial.TabIndex = 20;
	this.lblMaterial.Text = "Consumo";
	this.lblMaterial.TabStop = false;
	this.lblMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoMaterial 
	this.cpoMaterial.Name = "cpoMaterial";
	this.cpoMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoMaterial.Location = new System.Drawing.Point(226, 147);
	this.cpoMaterial.Size = new System.Drawing.Size(62, 17);
	this.cpoMaterial.TabIndex = 21;
	this.cpoMaterial.Text = "";
	brabevexTip.SetToolTip(cpoMaterial, "Consumo");
	this.cpoMaterial.TabStop = true;
	this.cpoMaterial.MaxLength = 8 ;
	this.cpoMaterial.Multiline = false ;
	this.cpoMaterial.WordWrap = false ;
	this.cpoMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;



	// btnMaterial 
	this.btnMaterial.Name = "btnMaterial";
	this.btnMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnMaterial.Location = new System.Drawing.Point(298, 147);
	this.btnMaterial.Size = new System.Drawing.Size(22, 22);
	this.btnMaterial.TabIndex = 22;
	this.btnMaterial.Text = "";
	this.btnMaterial.TabStop = false;
	this.btnMaterial.Tag = "Material";
	this.btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnMaterial.ImageList = Thread.Presentation.ImageList ;
	this.btnMaterial.ImageIndex = 12 ;
	this.btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
	this.btnMaterial.BackColor = System.Drawing.Color.Transparent ;

	// lblMaterialPF 
	this.lblMaterialPF.Name = "lblMaterialPF";
	this.lblMaterialPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblMaterialPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
	this.lblMaterialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblMaterialPF.Location = new System.Drawing.Point(330, 147);
	this.lblMaterialPF.Size = new System.Drawing.Size(433, 21);
	this.lblMaterialPF.TabIndex = 23;
	this.lblMaterialPF.Text = "";
	this.lblMaterialPF.TabStop = false;
	this.lblMaterialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	this.lblMaterialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;



	// lblCredor 
	this.lblCredor.Name = "lblCredor";
	this.lblCredor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblCredor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblCredor.Location = new System.Drawing.Point(10, 174);
	this.lblCredor.Size = new System.Drawing.Size(206, 17);
	this.lblCredor.TabIndex = 24;
	this.lblCredor.Text = "Credor (Serviço de Terceiros)";
	this.lblCredor.TabStop = false;
	this.lblCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoCredor 
	this.cpoCredor.Name = "cpoCredor";
	this.cpoCredor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoCredor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoCredor.Location = new System.Drawing.Point(226, 174);
	this.cpoCredor.Size = new System.Drawing.Size(131, 17);
	this.cpoCredor.TabIndex = 25;
	this.cpoCredor.Text = "";
	brabevexTip.SetToolTip(cpoCredor, "Credor (Serviço de Terceiros)");
	this.cpoCredor.TabStop = true;
	this.cpoCredor.MaxLength = 17 ;
	this.cpoCredor.Multiline = false ;
	this.cpoCredor.WordWrap = false ;
	this.cpoCredor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;



	// btnCredor 
	this.btnCredor.Name = "btnCredor";
	this.btnCredor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnCredor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnCredor.Location = new System.Drawing.Point(367, 174);
	this.btnCredor.Size = new System.Drawing.Size(22, 22);
	this.btnCredor.TabIndex = 26;
	this.btnCredor.Text = "";
	this.btnCredor.TabStop = false;
	this.btnCredor.Tag = "Credor";
	this.btnCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnCredor.ImageList = Thread.Presentation.ImageList ;
	this.btnCredor.ImageIndex = 12 ;
	this.btnCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
	this.btnCredor.BackColor = System.Drawing.Color.Transparent ;

	// lblCredorPF 
	this.lblCredorPF.Name = "lblCredorPF";
	this.lblCredorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblCredorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
	this.lblCredorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblCredorPF.Location = new System.Drawing.Point(399, 174);
	this.lblCredorPF.Size = new System.Drawing.Size(351, 21);
	this.lblCredorPF.TabIndex = 27;
	this.lblCredorPF.Text = "";
	this.lblCredorPF.TabStop = false;
	this.lblCredorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	this.lblCredorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;



	// lblFuncionario 
	this.lblFuncionario.Name = "lblFuncionario";
	this.lblFuncionario.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblFuncionario.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblFuncionario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblFuncionario.Location = new System.Drawing.Point(10, 201);
	this.lblFuncionario.Size = new System.Drawing.Size(206, 17);
	this.lblFuncionario.TabIndex = 28;
	this.lblFuncionario.Text = "Funcionário";
	this.lblFuncionario.TabStop = false;
	this.lblFuncionario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoFuncionario 
	this.cpoFuncionario.Name = "cpoFuncionario";
	this.cpoFuncionario.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoFuncionario.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoFuncionario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoFuncionario.Location = new System.Drawing.Point(226, 201);
	this.cpoFuncionario.Size = new System.Drawing.Size(124, 17);
	this.cpoFuncionario.TabIndex = 29;
	this.cpoFuncionario.Text = "";
	brabevexTip.SetToolTip(cpoFuncionario, "Funcionário");
	this.cpoFuncionario.TabStop = true;
	this.cpoFuncionario.MaxLength = 16 ;
	this.cpoFuncionario.Multiline = false ;
	this.cpoFuncionario.WordWrap = false ;
	this.cpoFuncionario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;



	// btnFuncionario 
	this.btnFuncionario.Name = "btnFuncionario";
	this.btnFuncionario.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnFuncionario.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnFuncionario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnFuncionario.Location = new System.Drawing.Point(360, 201);
	this.btnFuncionario.Size = new System.Drawing.Size(22, 22);
	this.btnFuncionario.TabIndex = 30;
	this.btnFuncionario.Text = "";
	this.btnFuncionario.TabStop = false;
	this.btnFuncionario.Tag = "Funcionario";
	this.btnFuncionario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnFuncionario.ImageList = Thread.Presentation.ImageList ;
	this.btnFuncionario.ImageIndex = 12 ;
	this.btnFuncionario.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
	this.btnFuncionario.BackColor = System.Drawing.Color.Transparent ;

	// lblFuncionarioPF 
	this.lblFuncionarioPF.Name = "lblFuncionarioPF";
	this.lblFuncionarioPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblFuncionarioPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
	this.lblFuncionarioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblFuncionarioPF.Location = new System.Drawing.Point(392, 201);
	this.lblFuncionarioPF.Size = new System.Drawing.Size(371, 21);
	this.lblFuncionarioPF.TabIndex = 31;
	this.lblFuncionarioPF.Text = "";
	this.lblFuncionarioPF.TabStop = false;
	this.lblFuncionarioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	this.lblFuncionarioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;



	// lblTipoManutencao 
	this.lblTipoManutencao.Name = "lblTipoManutencao";
	this.lblTipoManutencao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblTipoManutencao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblTipoManutencao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblTipoManutencao.Location = new System.Drawing.Point(10, 228);
	this.lblTipoManutencao.Size = new System.Drawing.Size(206, 17);
	this.lblTipoManutencao.TabIndex = 32;
	this.lblTipoManutencao.Text = "Tipo de Manutenção";
	this.lblTipoManutencao.TabStop = false;
	this.lblTipoManutencao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoTipoManutencao 
	this.cpoTipoManutencao.Name = "cpoTipoManutencao";
	this.cpoTipoManutencao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoTipoManutencao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoTipoManutencao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoTipoManutencao.Location = new System.Drawing.Point(226, 228);
	this.cpoTipoManutencao.Size = new System.Drawing.Size(41, 17);
	this.cpoTipoManutencao.TabIndex = 33;
	this.cpoTipoManutencao.Text = "";
	brabevexTip.SetToolTip(cpoTipoManutencao, "Tipo de Manutenção");
	this.cpoTipoManutencao.TabStop = true;
	this.cpoTipoManutencao.MaxLength = 5 ;
	this.cpoTipoManutencao.Multiline = false ;
	this.cpoTipoManutencao.WordWrap = false ;
	this.cpoTipoManutencao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;



	// btnTipoManutencao 
	this.btnTipoManutencao.Name = "btnTipoManutencao";
	this.btnTipoManutencao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnTipoManutencao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.btnTipoManutencao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnTipoManutencao.Location = new System.Drawing.Point(277, 228);
	this.btnTipoManutencao.Size = new System.Drawing.Size(22, 22);
	this.btnTipoManutencao.TabIndex = 34;
	this.btnTipoManutencao.Text = "";
	this.btnTipoManutencao.TabStop = false;
	this.btnTipoManutencao.Tag = "TipoManutencao";
	this.btnTipoManutencao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnTipoManutencao.ImageList = Thread.Presentation.ImageList ;
	this.btnTipoManutencao.ImageIndex = 12 ;
	this.btnTipoManutencao.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
	this.btnTipoManutencao.BackColor = System.Drawing.Color.Transparent ;

	// lblTipoManutencaoPF 
	this.lblTipoManutencaoPF.Name = "lblTipoManutencaoPF";
	this.lblTipoManutencaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblTipoManutencaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
	this.lblTipoManutencaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblTipoManutencaoPF.Location = new System.Drawing.Point(309, 228);
	this.lblTipoManutencaoPF.Size = new System.Drawing.Size(296, 21);
	this.lblTipoManutencaoPF.TabIndex = 35;
	this.lblTipoManutencaoPF.Text = "";
	this.lblTipoManutencaoPF.TabStop = false;
	this.lblTipoManutencaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	this.lblTipoManutencaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;



	// lblTipoRelatorio 
	this.lblTipoRelatorio.Name = "lblTipoRelatorio";
	this.lblTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.lblTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
	this.lblTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.lblTipoRelatorio.Location = new System.Drawing.Point(10, 255);
	this.lblTipoRelatorio.Size = new System.Drawing.Size(206, 17);
	this.lblTipoRelatorio.TabIndex = 36;
	this.lblTipoRelatorio.Text = "Tipo do Relatório";
	this.lblTipoRelatorio.TabStop = false;
	this.lblTipoRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


	// cpoTipoRelatorio 
	this.cpoTipoRelatorio.Name = "cpoTipoRelatorio";
	this.cpoTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.cpoTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
	this.cpoTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.cpoTipoRelatorio.Location = new System.Drawing.Point(226, 255);
	this.cpoTipoRelatorio.Size = new System.Drawing.Size(151, 17);
	this.cpoTipoRelatorio.TabIndex = 37;
	this.cpoTipoRelatorio.Text = "";
	brabevexTip.SetToolTip(cpoTipoRelatorio, "Tipo do Relatório");
	this.cpoTipoRelatorio.TabStop = true;
	this.cpoTipoRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	this.cpoTipoRelatorio.DropDownWidth = 121;
	this.cpoTipoRelatorio.MaxDropDownItems = 10;
	this.cpoTipoRelatorio.Sorted = true;








	// cpoBrabevexRoot 
	this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { 
								this.lblSituacao,
								this.cpoSituacao,
								this.lblDataInicial,
								this.cpoDataInicial,
								this.lblDataFinal,
								this.cpoDataFinal,
								this.lblOs,
								this.cpoOs,
								this.btnOs,
								this.lblOsPF,
								this.lblTipoAplicacao,
								this.cpoTipoAplicacao,
								this.btnTipoAplicacao,
								this.lblTipoAplicacaoPF,
								this.lblAplicacaoPatrimonial,
								this.cpoAplicacaoPatrimonial,
								this.btnAplicacaoPatrimonial,
								this.lblAplicacaoPatrimonialPF,
								this.lblMaterial,
								this.cpoMaterial,
								this.btnMaterial,
								this.lblMaterialPF,
								this.lblCredor,
								this.cpoCredor,
								this.btnCredor,
								this.lblCredorPF,
								this.lblFuncionario,
								this.cpoFuncionario,
								this.btnFuncionario,
								this.lblFuncionarioPF,
								this.lblTipoManutencao,
								this.cpoTipoManutencao,
								this.btnTipoManutencao,
								this.lblTipoManutencaoPF,
								this.lblTipoRelatorio,
								this.cpoTipoRelatorio });



	// btnBrabevexClearCtrls 
	this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
	this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
	this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 420);
	this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
	this.btnBrabevexClearCtrls.TabIndex = 38;
	this.btnBrabevexClearCtrls.Text = " C&lear ";
	brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Clear the informed contraints");
	this.btnBrabevexClearCtrls.TabStop = false;
	this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnBrabevexClearCtrls.UseMnemonic = true ;
	this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList ;
	this.btnBrabevexClearCtrls.ImageIndex = 6 ;
	this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft ;
	this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight ;
	this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline ;

	// btnBrabevexVisualize 
	this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
	this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
	this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 420);
	this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
	this.btnBrabevexVisualize.TabIndex = 39;
	this.btnBrabevexVisualize.Text = "Visualize ";
	brabevexTip.SetToolTip(btnBrabevexVisualize, "Visualize the report result on  screen");
	this.btnBrabevexVisualize.TabStop = true;
	this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnBrabevexVisualize.UseMnemonic = true ;
	this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList ;
	this.btnBrabevexVisualize.ImageIndex = 6 ;
	this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft ;
	this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight ;
	this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline ;

	// btnBrabevexPrint 
	this.btnBrabevexPrint.Name = "btnBrabevexPrint";
	this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
	this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 420);
	this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
	this.btnBrabevexPrint.TabIndex = 40;
	this.btnBrabevexPrint.Text = "Print   ";
	brabevexTip.SetToolTip(btnBrabevexPrint, "Print the report");
	this.btnBrabevexPrint.TabStop = true;
	this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnBrabevexPrint.UseMnemonic = true ;
	this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList ;
	this.btnBrabevexPrint.ImageIndex = 6 ;
	this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft ;
	this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight ;
	this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline ;

	// btnBrabevexRptSave 
	this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
	this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), 
	((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
	this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), 
	((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
	this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), (System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
	this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 420);
	this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
	this.btnBrabevexRptSave.TabIndex = 41;
	this.btnBrabevexRptSave.Text = "Save  ";
	brabevexTip.SetToolTip(btnBrabevexRptSave, "Save the output report to file");
	this.btnBrabevexRptSave.TabStop = true;
	this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
	this.btnBrabevexRptSave.UseMnemonic = true ;
	this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList ;
	this.btnBrabevexRptSave.ImageIndex = 6 ;
	this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft ;
	this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight ;
	this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline ;




	this.Controls.AddRange(new System.Windows.Forms.Control[] { 
						this.cpoBrabevexRoot,
						this.btnBrabevexClearCtrls,
						this.btnBrabevexVisualize,
						this.btnBrabevexPrint,
						this.btnBrabevexRptSave });

	this.Name = "RptRelatorioApuracaoCustos";
	this.Text = "Relatório para Apuração dos Custos";
	lblBrabevexFormName.Text = "Relatório para Apuração dos Custos";
	brabevexTip.SetToolTip(this, "");
	this.ShowInTaskbar = false;
		this.ResumeLayout(false) ;
	}


	public void btnAplicacaoPatrimonial_Click(object sender, System.EventArgs e)
	{
	}

	public void btnCredor_Click(object sender, System.EventArgs e)
	{
	}

	public void btnFuncionario_Click(object sender, System.EventArgs e)
	{
	}

	public void btnMaterial_Click(object sender, System.EventArgs e)
	{
	}

	public void btnOs_Click(object sender, System.EventArgs e)
	{
	}

	public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
	}

	/// <summary>
	/// Close handler given to the report form; it runs the pre, main and post close steps and shows
	/// any failure.
	/// </summary>
	public void btnBrabevexClose_Click(object sender, System.EventArgs e)
	{
		// ClosePre assigns this through an out argument, so this starting value
		// (DialogResult.None) is never read.
		DialogResult dialogResult = new DialogResult() ;
		// Also an out target; its starting false value is replaced by whatever ClosePre assigns.
		bool bCloseConfirm = new bool();
		try
		{
			// ClosePre fills dialogResult and bCloseConfirm through ref, and Close uses those
			// values, so the three calls must stay in this order.
			componBrabevexFrm.ClosePre(out dialogResult, out bCloseConfirm);
			componBrabevexFrm.Close(dialogResult, bCloseConfirm);
			// Runs only if Close returned without throwing.
			componBrabevexFrm.ClosePos();
		}
		catch(Exception brabevexException)
		{
			// Same rule as in the fill: wrap the exception only if no error is already recorded,
			// then always show it.
			if(Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexException.Message, brabevexException);
			// Shows the current thread exception whether it was raised just now or was already
			// pending.
			Thread.Presentation.ShowException() ;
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

	public void btnTipoAplicacao_Click(object sender, System.EventArgs e)
	{
	}

	public void btnTipoManutencao_Click(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Each GotFocus handler passes sender and e to its component unchanged.
	/// </summary>
	public void cpoAplicacaoPatrimonial_GotFocus(object sender, System.EventArgs e)
	{
		componAplicacaoPatrimonial.GotFocus(sender, e) ;
	}
	
    /// <summary>
    /// A validation failure is never rethrown. Setting e.Cancel keeps focus in the field until the
    /// value passes the component's Validate. The same pattern repeats in every Validating handler
    /// below.
    /// </summary>
    public void cpoAplicacaoPatrimonial_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			// The raw Text string is boxed and passed as is; parsing and range checks are left
    			// to the component's Validate.
    			componAplicacaoPatrimonial.Validate((Object)cpoAplicacaoPatrimonial.Text) ;
    		}
  		catch
		{
			// The caught exception is not kept or shown here, so only the focus lock signals the
			// failure.
			e.Cancel = true;
		}
	}

	public void cpoCredor_GotFocus(object sender, System.EventArgs e)
	{
		componCredor.GotFocus(sender, e) ;
	}
	
    public void cpoCredor_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			componCredor.Validate((Object)cpoCredor.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
	{
		componDataFinal.GotFocus(sender, e) ;
	}
	
    public void cpoDataFinal_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			// Runs on every focus change, even when the text is empty; whether empty passes
    			// depends on the component's Required flag.
    			componDataFinal.Validate((Object)cpoDataFinal.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
	{
		componDataInicial.GotFocus(sender, e) ;
	}
	
    public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			// Same check as the final date; the two dates are validated independently here,
    			// with no comparison between them.
    			componDataInicial.Validate((Object)cpoDataInicial.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoFuncionario_GotFocus(object sender, System.EventArgs e)
	{
		componFuncionario.GotFocus(sender, e) ;
	}
	
    public void cpoFuncionario_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			componFuncionario.Validate((Object)cpoFuncionario.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoMaterial_GotFocus(object sender, System.EventArgs e)
	{
		componMaterial.GotFocus(sender, e) ;
	}
	
    public void cpoMaterial_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			componMaterial.Validate((Object)cpoMaterial.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoOs_GotFocus(object sender, System.EventArgs e)
	{
		componOs.GotFocus(sender, e) ;
	}
	
    public void cpoOs_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			componOs.Validate((Object)cpoOs.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoSituacao_GotFocus(object sender, System.EventArgs e)
	{
		componSituacao.GotFocus(sender, e) ;
	}
	
    public void cpoSituacao_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			// The text passed is the displayed combo item, for example "Encerrada" after
    			// Prepare.
    			componSituacao.Validate((Object)cpoSituacao.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoTipoAplicacao_GotFocus(object sender, System.EventArgs e)
	{
		componTipoAplicacao.GotFocus(sender, e) ;
	}
	
    public void cpoTipoAplicacao_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			componTipoAplicacao.Validate((Object)cpoTipoAplicacao.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoTipoManutencao_GotFocus(object sender, System.EventArgs e)
	{
		componTipoManutencao.GotFocus(sender, e) ;
	}
	
    public void cpoTipoManutencao_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			componTipoManutencao.Validate((Object)cpoTipoManutencao.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}

	public void cpoTipoRelatorio_GotFocus(object sender, System.EventArgs e)
	{
		componTipoRelatorio.GotFocus(sender, e) ;
	}
	
    public void cpoTipoRelatorio_Validating(object sender, CancelEventArgs e)
    {
    		try
    		{
    			// Passes whatever text the combo shows, as filled by preencherTipoRelatorio.
    			componTipoRelatorio.Validate((Object)cpoTipoRelatorio.Text) ;
    		}
  		catch
		{
			e.Cancel = true;
		}
	}
	

	/// <summary>
	/// Runs the fill in three fixed phases (pre, fill, post), each given the same refreshing flag.
	/// A failure in any phase skips the later ones and goes to the error display.
	/// </summary>
	public void brabevexObject_Fill(bool refreshing)
	{
		try
		{
			componBrabevexFrm.FillObjectPre(refreshing);
			// Runs only if FillObjectPre completed without throwing.
			componBrabevexFrm.FillObject(refreshing);
			componBrabevexFrm.FillObjectPos(refreshing);
		}
		catch(Exception brabevexException)
		{
			// Records a new error only when none is pending (Number 0), so an error the framework
			// already raised keeps its own code and message. The dialog is shown either way.
			if(Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, brabevexException.Message, brabevexException);
			// Called on every failure in any of the three phases, after the optional Raise.
			Thread.Presentation.ShowException() ;
		}
	}
	
	/// <summary>
	/// Keys are "S" and "A" with their display texts, and "S" is passed as the initial choice. The
	/// combo has Sorted set to true, so "Analítico" is listed before "Sintético" whatever order
	/// they are added in.
	/// </summary>
	private void preencherTipoRelatorio()
	{
		// Built fresh on each call, so each Prepare rebuilds the two options from scratch.
		BrabevexHashTable tipoRelatorioTabela = new BrabevexHashTable() ;
		tipoRelatorioTabela.Add("S", "Sintético") ;
		// Exactly two entries; "S" must be one of these keys, because it is passed as the default
		// below.
		tipoRelatorioTabela.Add("A", "Analítico") ;
    		// Passed by ref because the helper receives the component field itself, not a copy of
    		// its value.
    		Utilidades.MontarDropDownList(ref componTipoRelatorio, tipoRelatorioTabela, "S") ; 
	}
	
	/// <summary>
	/// The explicit IFrmBrabevex and IFrmBrabevexNet members below only forward to the inherited form
	/// members, so the framework can drive this form through its interfaces.
	/// </summary>
	String IFrmBrabevex.BrabevexFormName
	{ 
	  	// Reads the inherited BrabevexFormName.
	  	get{ return this.BrabevexFormName; }
	}
	
	System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl  
	{ 
	  	get{ return this.BrabevexFormLabelCtrl; }
	}
	System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl 
	{ 
	  	get{ return this.BrabevexActionsCtrl; }
	}
	System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl 
	{ 
	  	get{ return this.BrabevexDescLineCtrl; }
	}
	System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl 
	{ 
	  	get{ return this.BrabevexStateCtrl; }
	}
	/// <summary>
	/// Both accessors read and write the inherited accept control, so setting it through the
	/// interface changes the form itself.
	/// </summary>
	System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl 
	{ 
	  	get{ return this.BrabevexAcceptCtrl; }
	  	set{ this.BrabevexAcceptCtrl = value; }
	}
	System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
	{ 
	  	get{ return this.BrabevexCancelCtrl; }
	  	set{ this.BrabevexCancelCtrl = value; }
	}
	/// <summary>
	/// Inside an explicit implementation, this.Hide() binds to the inherited public Hide, not back
	/// to this member, so there is no recursion; the same holds for the methods below.
	/// </summary>
	void IFrmBrabevexNet.Hide()
	{
	   	this.Hide();
	}
	void IFrmBrabevexNet.Show()
	{
	   	this.Show();
	}
	System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
	{
	   	// Returns the modal result from the inherited ShowDialog.
	   	return this.ShowDialog(); 
	}
	void IFrmBrabevexNet.Close()
	{
	   	this.Close();
	}
	void IFrmBrabevexNet.SuspendLayout()
	{
	   	this.SuspendLayout();
	}
	void IFrmBrabevexNet.ResumeLayout(bool performLayout)
	{
	   	// Passes the caller's performLayout flag straight through.
	   	this.ResumeLayout(performLayout); 
	}
	/// <summary>
	/// Uses this rather than base, unlike the properties after it.
	/// </summary>
	System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition 
	{
	   	get { return this.StartPosition ; }
	  	set { this.StartPosition = value ; } 
	}
	System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle 
	{
	  	// Goes through base, so any member this class declares with the same name is bypassed.
	  	get { return base.FormBorderStyle ; }
	  	set { base.FormBorderStyle = value ; } 
	}
	System.Drawing.Point IFrmBrabevexNet.Location 
	{
	  	get { return base.Location ; }
	  	set { base.Location = value ; } 
	}
	System.Windows.Forms.Form IFrmBrabevexNet.MdiParent 
	{
	  	get { return base.MdiParent ; }
	  	set { base.MdiParent = value ; } 
	}
	System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult 
	{
	  	get { return base.DialogResult ; }
	  	set { base.DialogResult = value ; } 
	}
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
	{
	  	// The tool panels, footer and button controls below are read-only through the interface:
	  	// each has a getter and no setter.
	  	get { return base.BrabevexTools1Ctrl ; } 
	}
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
	{
	  	get { return base.BrabevexTools2Ctrl ; } 
	}
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
	{
	  	get { return base.BrabevexTools3Ctrl ; } 
	}
	System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
	{
	  	get { return base.BrabevexFooterCtrl ; } 
	}
	System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
	{
	  	get { return base.BrabevexCloseCtrl ; } 
	}
	System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
	{
	  	get { return base.BrabevexHelpCtrl ; } 
	}
	System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
	{
	  	get { return base.BrabevexTipCtrl ; } 
	}
	System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
	{
	  	get { return base.BrabevexFooterMsgCtrl ; } 
	}
	System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
	{
	  	get { return base.BrabevexFooterSignCtrl ; } 
	}
	System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
	{
	   	// Returns the inherited control collection, which holds the root panel and the four link
	   	// labels added in InitializeComponent.
	   	get { return base.FormControls; }
	}
	System.Drawing.Size IFrmBrabevexNet.Size 
	{
	   	// Uses this.Size, the same Size the constructor sets from the presentation settings.
	   	get { return  this.Size; }
	   	// A write through the interface replaces the size the constructor took from the
	   	// presentation settings.
	   	set { this.Size = value; }
	}
}}
