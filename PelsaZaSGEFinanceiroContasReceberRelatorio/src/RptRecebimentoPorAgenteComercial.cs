/*
 * A Windows Forms filter screen for a report of receipts by commercial agent. The constructor
 * builds the designer controls, then ConfigureComponentHandler binds each control to a framework
 * component. All of these components share one BrabevexReportForm, which also owns the Clear,
 * Visualize, Print and Save links. Prepare fills the combos. Each combo selection is turned into a
 * one-letter code that is validated into a hidden component. Validating and GotFocus handlers pass
 * user input to the matching component. The grid and form handlers each run a Pre, main and Pos
 * call in a shared try/catch that records and shows any error.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using Brabevex;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio{
	/// <summary>
	/// The report form base class supplies Thread, the tooltip and the form-name label used below.
	/// The explicit interface members near the end forward to the same base members.
	/// </summary>
	public class RptRecebimentoPorAgenteComercial:FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet{
		/// <summary>
		/// This tab control holds the Filtros page and the agent selection page.
		/// ConfigureComponentHandler adds it to the report form's WithNextList.
		/// </summary>
		System.Windows.Forms.TabControl cpoRelatorio;
		System.Windows.Forms.TabPage cpoFiltros;
		System.Windows.Forms.Label lblTipoDocumento;
		System.Windows.Forms.TextBox cpoTipoDocumento;
		System.Windows.Forms.Button btnTipoDocumento;
		System.Windows.Forms.Label lblTipoDocumentoPF;
		System.Windows.Forms.Label lblAgenteRecebedor;
		System.Windows.Forms.TextBox cpoAgenteRecebedor;
		System.Windows.Forms.Button btnAgenteRecebedor;
		System.Windows.Forms.Label lblAgenteRecebedorPF;
		System.Windows.Forms.Label lblNatureza;
		System.Windows.Forms.TextBox cpoNatureza;
		System.Windows.Forms.Button btnNatureza;
		System.Windows.Forms.Label lblNaturezaPF;
		System.Windows.Forms.Label lblTipoRecebimento;
		System.Windows.Forms.ComboBox cpoTipoRecebimento;
		System.Windows.Forms.Label lblCliente;
		System.Windows.Forms.TextBox cpoCliente;
		System.Windows.Forms.Button btnCliente;
		System.Windows.Forms.Label lblClientePF;
		System.Windows.Forms.Label lblCidade;
		System.Windows.Forms.TextBox cpoCidade;
		System.Windows.Forms.Button btnCidade;
		System.Windows.Forms.Label lblCidadePF;
		System.Windows.Forms.Label lblUF;
		System.Windows.Forms.TextBox cpoUF;
		System.Windows.Forms.Button btnUF;
		System.Windows.Forms.Label lblUFPF;
		System.Windows.Forms.Label lblCentroResultado;
		System.Windows.Forms.TextBox cpoCentroResultado;
		System.Windows.Forms.Button btnCentroResultado;
		System.Windows.Forms.Label lblCentroResultadoPF;
		System.Windows.Forms.Label lblTipoRelatorio;
		System.Windows.Forms.ComboBox cpoTipoRelatorio;
		System.Windows.Forms.Label lblDataBase;
		System.Windows.Forms.ComboBox cpoDataBase;
		System.Windows.Forms.CheckBox cpoAgruparData;
		System.Windows.Forms.Label lblDataInicial;
		System.Windows.Forms.TextBox cpoDataInicial;
		System.Windows.Forms.Label lblDataFinal;
		System.Windows.Forms.TextBox cpoDataFinal;
		System.Windows.Forms.Label lblConsolidacao;
		System.Windows.Forms.ComboBox cpoConsolidacao;
		System.Windows.Forms.CheckBox cpoResumido;
		System.Windows.Forms.CheckBox cpomostrarAdiantamentos;
		System.Windows.Forms.CheckBox cpomostrarPrevisoes;
		System.Windows.Forms.CheckBox cpoingresso;
		System.Windows.Forms.CheckBox cpoMostrarRazaoSocial;
		System.Windows.Forms.TabPage cpoSelAgente;
		System.Windows.Forms.LinkLabel lblAgentesComercias;
		System.Windows.Forms.ListView dgAgentesComercias;
		System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		System.Windows.Forms.LinkLabel btnBrabevexPrint;
		System.Windows.Forms.LinkLabel btnBrabevexRptSave;
		
		/// <summary>
		/// These framework components hold each filter's value. Each is created and bound in
		/// ConfigureComponentHandler, so they are null until the constructor reaches that call.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexUserObject componTipoDocumento;
		private BrabevexUserObject componAgenteRecebedor;
		private BrabevexUserObject componNatureza;
		/// <summary>
		/// ValorTipoRec, ValorTipRelatorio and ValorDataBase are text components with no control of
		/// their own. They receive the one-letter codes produced by the SelectedIndexChanged
		/// handlers.
		/// </summary>
		private BrabevexText componValorTipoRec;
		private BrabevexUserObject componCliente;
		private BrabevexUserObject componCidade;
		private BrabevexUserObject componUF;
		private BrabevexUserObject componCentroResultado;
		private BrabevexText componValorTipRelatorio;
		private BrabevexText componValorDataBase;
		private BrabevexBoolean componAgruparData;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		/// <summary>
		/// Consolidacao is an application-object component filled by Utilidades.MontarDropDownList
		/// rather than by a provider.
		/// </summary>
		private BrabevexAppObject componConsolidacao;
		private BrabevexBoolean componResumido;
		private BrabevexBoolean componmostrarAdiantamentos;
		private BrabevexBoolean componmostrarPrevisoes;
		private BrabevexBoolean componingresso;
		private BrabevexBoolean componMostrarRazaoSocial;
		/// <summary>
		/// The two column components belong to componDgAgentesComercias, not directly to the report
		/// form.
		/// </summary>
		private BrabevexNumColumn componDgAgentesComerciasBrabevexPKey;
		private BrabevexUserObjectColumn componDgAgentesComerciasAgentecomercial;
		private BrabevexGrid componDgAgentesComercias;
		/// <summary>
		/// This report form is the Container of every top-level component and receives the action
		/// links, so nearly every handler in the class goes through it.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;
		/// <summary>
		/// This value is passed to SetComplInfo together with the class's full name.
		/// </summary>
		string FORM_VERSION = "3b44965e-6dd2-47cc-ba18-726055b6e382";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Created once per instance. The Resources property returns this instance.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(RptRecebimentoPorAgenteComercial));

		/// <summary>
		/// The steps run in a fixed order: create the report form, build the controls, apply the
		/// presentation size and skin, bind the components, then attach the combo handlers.
		/// </summary>
		public RptRecebimentoPorAgenteComercial(BrabevexThreadContext thread): base(thread){
			// This must exist before ConfigureComponentHandler, which sets it as the Container of
			// every component and of the grid.
			componBrabevexFrm = new BrabevexReportForm(Thread);
			// InitializeComponent reads Thread.Presentation.ImageList for the search buttons and
			// action links, so it depends on the context already handed to the base constructor.
			InitializeComponent();
			// This is applied after InitializeComponent, so the presentation's form size replaces
			// the size set by the designer.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is set before the components are configured, so it styles the controls as
			// the designer built them.
			thread.Presentation.SetSkin(this);
			// This has to follow InitializeComponent, because it stores references to the designer
			// controls, and those fields are null before that call.
			ConfigureComponentHandler();
			// These handlers are attached only after ConfigureComponentHandler, because they call
			// Validate on the hidden components it creates. Prepare later sets each combo's Text,
			// which selects an item and so fires these handlers once. That gives the hidden code
			// fields their starting values.
			this.cpoTipoRelatorio.SelectedIndexChanged += new System.EventHandler(this.cpoTipoRelatorio_SelectedIndexChanged);
			// The handler is attached with +=, so running the constructor once attaches it once.
			// Prepare can run many times without adding handlers again.
			this.cpoDataBase.SelectedIndexChanged += new System.EventHandler(this.cpoDataBase_SelectedIndexChanged);
			this.cpoTipoRecebimento.SelectedIndexChanged += new System.EventHandler(this.cpoTipoRecebimento_SelectedIndexChanged);
		}
		/// <summary>
		/// This gives outside code the shared report form. After Dispose it returns null.
		/// </summary>
		public BrabevexReportForm FormCompon{
			get{
				return componBrabevexFrm;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose(){
			// The field is set to null after disposal so that a second call to Dispose does not
			// dispose the report form again.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// components is created in InitializeComponent and can be null only if that method
			// never ran.
			if(components != null)
			{
				components.Dispose();
			}
			// The base form is disposed last, after the report form and the designer container
			// have been released.
			base.Dispose();
		}
		/// <summary>
		/// This binds each Windows Forms control to its framework component. Name and SourceName
		/// link a component to its data field, and Container ties it to the report form. The
		/// Validating and GotFocus handlers send user input through the component.
		/// </summary>
		void ConfigureComponentHandler(){
			// Every component is created before any property is set. The column components set
			// their Container to componDgAgentesComercias, which must already exist when that
			// happens.
			this.componBrabevexPKey = new BrabevexNum();
			this.componTipoDocumento = new BrabevexUserObject();
			this.componAgenteRecebedor = new BrabevexUserObject();
			this.componNatureza = new BrabevexUserObject();
			this.componValorTipoRec = new BrabevexText();
			this.componCliente = new BrabevexUserObject();
			this.componCidade = new BrabevexUserObject();
			this.componUF = new BrabevexUserObject();
			this.componCentroResultado = new BrabevexUserObject();
			this.componValorTipRelatorio = new BrabevexText();
			this.componValorDataBase = new BrabevexText();
			this.componAgruparData = new BrabevexBoolean();
			this.componDataInicial = new BrabevexDate();
			this.componDataFinal = new BrabevexDate();
			this.componConsolidacao = new BrabevexAppObject();
			this.componResumido = new BrabevexBoolean();
			this.componmostrarAdiantamentos = new BrabevexBoolean();
			this.componmostrarPrevisoes = new BrabevexBoolean();
			this.componingresso = new BrabevexBoolean();
			this.componMostrarRazaoSocial = new BrabevexBoolean();
			this.componDgAgentesComerciasBrabevexPKey = new BrabevexNumColumn();
			this.componDgAgentesComerciasAgentecomercial = new BrabevexUserObjectColumn();
			this.componDgAgentesComercias = new BrabevexGrid();
			// BrabevexPKey, ValorTipoRec, ValorTipRelatorio and ValorDataBase are hidden fields that
			// have no control of their own. The last three are filled only by the
			// SelectedIndexChanged handlers.
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			// A lookup field binds four controls. The text box holds the key (EKControl), the
			// button is bound as SearchControl, the bordered label is bound as PFControl, and the
			// plain label is the caption. SearchProvider names the selection form that goes with
			// the button.
			this.componTipoDocumento.Name = "TipoDocumento";
			this.componTipoDocumento.SourceName = "TipoDocumento";
			this.componTipoDocumento.Container = this.componBrabevexFrm;
			this.componTipoDocumento.LabelControl = this.lblTipoDocumento;
			this.componTipoDocumento.EKControl = this.cpoTipoDocumento;
			this.componTipoDocumento.ValidatingHandler = new CancelEventHandler(this.cpoTipoDocumento_Validating);
			this.componTipoDocumento.GotFocusHandler = new System.EventHandler(this.cpoTipoDocumento_GotFocus);
			this.componTipoDocumento.SearchControl = this.btnTipoDocumento;
			this.componTipoDocumento.PFControl = lblTipoDocumentoPF;
			this.componTipoDocumento.Required = false;
			// The argument strings are passed as the framework expects them and are not read by
			// this form.
			this.componTipoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,3", "");
			// ServerProvider names the entity type the key is checked against. Here it is
			// TipoDocumento in the e-SGE entity assembly.
			this.componTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			this.componTipoDocumento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmTipoDocumento", @"PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo de Documento");
			this.componAgenteRecebedor.Name = "AgenteRecebedor";
			this.componAgenteRecebedor.SourceName = "AgenteRecebedor";
			this.componAgenteRecebedor.Container = this.componBrabevexFrm;
			this.componAgenteRecebedor.LabelControl = this.lblAgenteRecebedor;
			this.componAgenteRecebedor.EKControl = this.cpoAgenteRecebedor;
			this.componAgenteRecebedor.ValidatingHandler = new CancelEventHandler(this.cpoAgenteRecebedor_Validating);
			this.componAgenteRecebedor.GotFocusHandler = new System.EventHandler(this.cpoAgenteRecebedor_GotFocus);
			this.componAgenteRecebedor.SearchControl = this.btnAgenteRecebedor;
			this.componAgenteRecebedor.PFControl = lblAgenteRecebedorPF;
			this.componAgenteRecebedor.Required = false;
			// AgenteRecebedor has two client providers, at indexes 0 and 1. Cliente and UF also
			// use two, and Cidade uses three.
			this.componAgenteRecebedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,10", "");
			this.componAgenteRecebedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,6", "");
			this.componAgenteRecebedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "");
			this.componAgenteRecebedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmAgenteRecebedor", @"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "Agente Recebedor");
			this.componNatureza.Name = "Natureza";
			this.componNatureza.SourceName = "Natureza";
			this.componNatureza.Container = this.componBrabevexFrm;
			this.componNatureza.LabelControl = this.lblNatureza;
			this.componNatureza.EKControl = this.cpoNatureza;
			this.componNatureza.ValidatingHandler = new CancelEventHandler(this.cpoNatureza_Validating);
			this.componNatureza.GotFocusHandler = new System.EventHandler(this.cpoNatureza_GotFocus);
			this.componNatureza.SearchControl = this.btnNatureza;
			this.componNatureza.PFControl = lblNaturezaPF;
			this.componNatureza.Required = false;
			// Natureza is the only lookup here whose first provider is BrabevexNatural. Its text
			// box is right-aligned with MaxLength 6.
			this.componNatureza.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNatural", "V,6", "");
			this.componNatureza.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", "Natureza", "", "");
			this.componNatureza.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmNatureza", @"PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza");
			this.componValorTipoRec.Name = "ValorTipoRec";
			this.componValorTipoRec.SourceName = "ValorTipoRec";
			this.componValorTipoRec.Container = this.componBrabevexFrm;
			this.componValorTipoRec.Required = false;
			this.componValorTipoRec.Visible = false;
			this.componCliente.Name = "Cliente";
			this.componCliente.SourceName = "Cliente";
			this.componCliente.Container = this.componBrabevexFrm;
			this.componCliente.LabelControl = this.lblCliente;
			this.componCliente.EKControl = this.cpoCliente;
			this.componCliente.ValidatingHandler = new CancelEventHandler(this.cpoCliente_Validating);
			this.componCliente.GotFocusHandler = new System.EventHandler(this.cpoCliente_GotFocus);
			this.componCliente.SearchControl = this.btnCliente;
			this.componCliente.PFControl = lblClientePF;
			this.componCliente.Required = false;
			this.componCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,10", "");
			// Cliente's second client provider is BrabevexInteger, where AgenteRecebedor uses
			// BrabevexWord at the same index.
			this.componCliente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", "v,6", "");
			this.componCliente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", "Cliente", "", "");
			this.componCliente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmCliente", @"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "Cliente");
			this.componCidade.Name = "Cidade";
			this.componCidade.SourceName = "Cidade";
			this.componCidade.Container = this.componBrabevexFrm;
			this.componCidade.LabelControl = this.lblCidade;
			this.componCidade.EKControl = this.cpoCidade;
			this.componCidade.ValidatingHandler = new CancelEventHandler(this.cpoCidade_Validating);
			this.componCidade.GotFocusHandler = new System.EventHandler(this.cpoCidade_GotFocus);
			this.componCidade.SearchControl = this.btnCidade;
			this.componCidade.PFControl = lblCidadePF;
			this.componCidade.Required = false;
			this.componCidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "V,10", "");
			this.componCidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "V,5", "");
			this.componCidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "V,10", "");
			// Cidade and UF are resolved against the e-OfficeManager entity assembly, not e-SGE,
			// and their search forms also come from the OfficeManager front end.
			this.componCidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-OfficeManager", @"PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componCidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmMunicipio", @"PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "Cidade");
			this.componUF.Name = "UF";
			this.componUF.SourceName = "UF";
			this.componUF.Container = this.componBrabevexFrm;
			this.componUF.LabelControl = this.lblUF;
			this.componUF.EKControl = this.cpoUF;
			this.componUF.ValidatingHandler = new CancelEventHandler(this.cpoUF_Validating);
			this.componUF.GotFocusHandler = new System.EventHandler(this.cpoUF_GotFocus);
			this.componUF.SearchControl = this.btnUF;
			this.componUF.PFControl = lblUFPF;
			this.componUF.Required = false;
			this.componUF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "V,10", "");
			this.componUF.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "V,5", "");
			this.componUF.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-OfficeManager", @"PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			this.componUF.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmEstado", @"PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "UF");
			this.componCentroResultado.Name = "CentroResultado";
			this.componCentroResultado.SourceName = "CentroResultado";
			this.componCentroResultado.Container = this.componBrabevexFrm;
			this.componCentroResultado.LabelControl = this.lblCentroResultado;
			this.componCentroResultado.EKControl = this.cpoCentroResultado;
			this.componCentroResultado.ValidatingHandler = new CancelEventHandler(this.cpoCentroResultado_Validating);
			this.componCentroResultado.GotFocusHandler = new System.EventHandler(this.cpoCentroResultado_GotFocus);
			this.componCentroResultado.SearchControl = this.btnCentroResultado;
			this.componCentroResultado.PFControl = lblCentroResultadoPF;
			this.componCentroResultado.Required = false;
			// CentroResultado's first provider is BrabevexString, and its text box allows up to 39
			// characters.
			this.componCentroResultado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", "v,32", "");
			this.componCentroResultado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNatural", "V,6", "");
			this.componCentroResultado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			this.componCentroResultado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"FrmCentroResultado", @"PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "Centro de Resultado");
			this.componValorTipRelatorio.Name = "ValorTipRelatorio";
			this.componValorTipRelatorio.SourceName = "ValorTipRelatorio";
			this.componValorTipRelatorio.Container = this.componBrabevexFrm;
			this.componValorTipRelatorio.Required = false;
			this.componValorTipRelatorio.Visible = false;
			this.componValorDataBase.Name = "ValorDataBase";
			this.componValorDataBase.SourceName = "ValorDataBase";
			this.componValorDataBase.Container = this.componBrabevexFrm;
			this.componValorDataBase.Required = false;
			this.componValorDataBase.Visible = false;
			// Checkbox components have no LabelControl, because each checkbox shows its own
			// caption text.
			this.componAgruparData.Name = "AgruparData";
			this.componAgruparData.SourceName = "AgruparData";
			this.componAgruparData.Container = this.componBrabevexFrm;
			this.componAgruparData.EKControl = this.cpoAgruparData;
			this.componAgruparData.ValidatingHandler = new CancelEventHandler(this.cpoAgruparData_Validating);
			this.componAgruparData.GotFocusHandler = new System.EventHandler(this.cpoAgruparData_GotFocus);
			// AgruparData, DataInicial, DataFinal and Resumido are the Required fields on this
			// form. The other filters may be left empty.
			this.componAgruparData.Required = true;
			// Both dates are Required and have a default-value handler, so an empty date field can
			// still supply a value.
			this.componDataInicial.Name = "DataInicial";
			this.componDataInicial.SourceName = "DataInicial";
			this.componDataInicial.Container = this.componBrabevexFrm;
			this.componDataInicial.LabelControl = this.lblDataInicial;
			this.componDataInicial.EKControl = this.cpoDataInicial;
			this.componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
			this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
			this.componDataInicial.Required = true;
			// The default-value handlers below supply the value used when the field has no entry
			// of its own.
			this.componDataInicial.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataInicial_GetDValue);
			// The date components have a single BrabevexDate client provider with empty arguments.
			this.componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", "", "");
			this.componDataFinal.Name = "DataFinal";
			this.componDataFinal.SourceName = "DataFinal";
			this.componDataFinal.Container = this.componBrabevexFrm;
			this.componDataFinal.LabelControl = this.lblDataFinal;
			this.componDataFinal.EKControl = this.cpoDataFinal;
			this.componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
			this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
			this.componDataFinal.Required = true;
			this.componDataFinal.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataFinal_GetDValue);
			this.componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", "", "");
			this.componConsolidacao.Name = "Consolidacao";
			this.componConsolidacao.SourceName = "Consolidacao";
			this.componConsolidacao.Container = this.componBrabevexFrm;
			this.componConsolidacao.LabelControl = this.lblConsolidacao;
			this.componConsolidacao.EKControl = this.cpoConsolidacao;
			this.componConsolidacao.ValidatingHandler = new CancelEventHandler(this.cpoConsolidacao_Validating);
			this.componConsolidacao.GotFocusHandler = new System.EventHandler(this.cpoConsolidacao_GotFocus);
			this.componConsolidacao.Required = false;
			// Consolidacao is marked Custom, and its items come from Utilidades.MontarDropDownList
			// in IniciarComboConsolidacao rather than from a provider.
			this.componConsolidacao.Custom = true;
			// Resumido is Required but has no default-value handler, unlike the four optional
			// checkboxes after it.
			this.componResumido.Name = "Resumido";
			this.componResumido.SourceName = "Resumido";
			this.componResumido.Container = this.componBrabevexFrm;
			this.componResumido.EKControl = this.cpoResumido;
			this.componResumido.ValidatingHandler = new CancelEventHandler(this.cpoResumido_Validating);
			this.componResumido.GotFocusHandler = new System.EventHandler(this.cpoResumido_GotFocus);
			this.componResumido.Required = true;
			// The four optional checkboxes each get a GetDValueHandler that returns the string
			// "false".
			this.componmostrarAdiantamentos.Name = "mostrarAdiantamentos";
			this.componmostrarAdiantamentos.SourceName = "mostrarAdiantamentos";
			this.componmostrarAdiantamentos.Container = this.componBrabevexFrm;
			this.componmostrarAdiantamentos.EKControl = this.cpomostrarAdiantamentos;
			this.componmostrarAdiantamentos.ValidatingHandler = new CancelEventHandler(this.cpomostrarAdiantamentos_Validating);
			this.componmostrarAdiantamentos.GotFocusHandler = new System.EventHandler(this.cpomostrarAdiantamentos_GotFocus);
			this.componmostrarAdiantamentos.Required = false;
			this.componmostrarAdiantamentos.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpomostrarAdiantamentos_GetDValue);
			this.componmostrarPrevisoes.Name = "mostrarPrevisoes";
			this.componmostrarPrevisoes.SourceName = "mostrarPrevisoes";
			this.componmostrarPrevisoes.Container = this.componBrabevexFrm;
			this.componmostrarPrevisoes.EKControl = this.cpomostrarPrevisoes;
			this.componmostrarPrevisoes.ValidatingHandler = new CancelEventHandler(this.cpomostrarPrevisoes_Validating);
			this.componmostrarPrevisoes.GotFocusHandler = new System.EventHandler(this.cpomostrarPrevisoes_GotFocus);
			this.componmostrarPrevisoes.Required = false;
			this.componmostrarPrevisoes.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpomostrarPrevisoes_GetDValue);
			this.componingresso.Name = "ingresso";
			this.componingresso.SourceName = "ingresso";
			this.componingresso.Container = this.componBrabevexFrm;
			this.componingresso.EKControl = this.cpoingresso;
			this.componingresso.ValidatingHandler = new CancelEventHandler(this.cpoingresso_Validating);
			this.componingresso.GotFocusHandler = new System.EventHandler(this.cpoingresso_GotFocus);
			this.componingresso.Required = false;
			this.componingresso.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoingresso_GetDValue);
			this.componMostrarRazaoSocial.Name = "MostrarRazaoSocial";
			this.componMostrarRazaoSocial.SourceName = "MostrarRazaoSocial";
			this.componMostrarRazaoSocial.Container = this.componBrabevexFrm;
			this.componMostrarRazaoSocial.EKControl = this.cpoMostrarRazaoSocial;
			this.componMostrarRazaoSocial.ValidatingHandler = new CancelEventHandler(this.cpoMostrarRazaoSocial_Validating);
			this.componMostrarRazaoSocial.GotFocusHandler = new System.EventHandler(this.cpoMostrarRazaoSocial_GotFocus);
			this.componMostrarRazaoSocial.Required = false;
			this.componMostrarRazaoSocial.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoMostrarRazaoSocial_GetDValue);
			// This key column is hidden, has PfLength 0, and is not Required. Its Container is the
			// grid, not the report form.
			this.componDgAgentesComerciasBrabevexPKey.Name = "BrabevexPKey";
			this.componDgAgentesComerciasBrabevexPKey.SourceName = "BrabevexPKey";
			this.componDgAgentesComerciasBrabevexPKey.Container = this.componDgAgentesComercias;
			this.componDgAgentesComerciasBrabevexPKey.Label = "BrabevexPKey";
			this.componDgAgentesComerciasBrabevexPKey.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			this.componDgAgentesComerciasBrabevexPKey.DataLength = 9;
			this.componDgAgentesComerciasBrabevexPKey.PfLength = 0;
			this.componDgAgentesComerciasBrabevexPKey.PfType = (int)BrabevexColumn.PF_TYPE.INTEGER;
			this.componDgAgentesComerciasBrabevexPKey.Required = false;
			this.componDgAgentesComerciasBrabevexPKey.Visible = false;
			// The visible agent column is Required. With PfType DESCRIPTION and PfLength 50, it
			// has room for a description next to the nine-character key.
			this.componDgAgentesComerciasAgentecomercial.Name = "Agentecomercial";
			this.componDgAgentesComerciasAgentecomercial.SourceName = "Agentecomercial";
			this.componDgAgentesComerciasAgentecomercial.Container = this.componDgAgentesComercias;
			this.componDgAgentesComerciasAgentecomercial.Label = "Agente comercial";
			this.componDgAgentesComerciasAgentecomercial.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			this.componDgAgentesComerciasAgentecomercial.DataLength = 9;
			this.componDgAgentesComerciasAgentecomercial.PfLength = 50;
			this.componDgAgentesComerciasAgentecomercial.PfType = (int)BrabevexColumn.PF_TYPE.DESCRIPTION;
			this.componDgAgentesComerciasAgentecomercial.Required = true;
			this.componDgAgentesComerciasAgentecomercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,10", "");
			this.componDgAgentesComerciasAgentecomercial.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,15", "");
			this.componDgAgentesComerciasAgentecomercial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			// Name and ObjectName are both "AgentesComercias" and must agree with the data the
			// grid is filled from.
			this.componDgAgentesComercias.Name = "AgentesComercias";
			this.componDgAgentesComercias.ObjectName = "AgentesComercias";
			this.componDgAgentesComercias.Container = this.componBrabevexFrm;
			this.componDgAgentesComercias.LabelControl = this.lblAgentesComercias;
			this.componDgAgentesComercias.GridControl = this.dgAgentesComercias;
			// This is a SELECTION grid: the user picks agents through the ParAgenteComercial
			// expand provider and does not edit rows here.
			this.componDgAgentesComercias.GridType = BrabevexGrid.GRID_TYPE.SELECTION;
			this.componDgAgentesComercias.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", @"ParAgenteComercial", @"PelsaZa.SGE.Fronteira", "ParAgenteComercial", "", "Agentes Comerciais");
			// The grid's New, Expand, Undo, MountColumns, Fill and MountRow events are routed to
			// the dgAgentesComercias methods below. Each of those methods wraps a Pre, main and
			// Pos call on the grid component.
			this.componDgAgentesComercias.NewHandler = new System.EventHandler(this.dgAgentesComercias_New_Click);
			this.componDgAgentesComercias.ExpandHandler = new System.EventHandler(this.dgAgentesComercias_Expand_Click);
			this.componDgAgentesComercias.UndoHandler = new System.EventHandler(this.dgAgentesComercias_Undo_Click);
			this.componDgAgentesComercias.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgAgentesComercias_MountColumns);
			this.componDgAgentesComercias.FillHandler = new BrabevexGridFillHandler(this.dgAgentesComercias_Fill);
			this.componDgAgentesComercias.MountRowHandler = new BrabevexGridMountRowHandler(this.dgAgentesComercias_MountRow);
			// Form ties the report form back to this window. The four action links are then handed
			// to it as its Clear, Visualize, Print and Save controls.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
			this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
			this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
			// SetComplInfo receives FORM_VERSION together with the class's full name. Renaming the
			// class or namespace means updating that string as well.
			this.componBrabevexFrm.SchType = BrabevexSchForm.SCH_TYPE.PARTIAL;
			this.componBrabevexFrm.SetComplInfo("3989", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptRecebimentoPorAgenteComercial", false);
			// cpoRelatorio is added to WithNextList, so its tabs are included when the framework
			// moves to the next control.
			this.componBrabevexFrm.WithNextList.Add(this.cpoRelatorio);
			// The report form calls back into brabevexObject_Fill, btnBrabevexClose_Click and
			// btnBrabevexClearCtrls_LinkClicked through these three handlers.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.ClearComponsHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexClearCtrls_LinkClicked);
		}
		/// <summary>
		/// The framework Prepare runs first so that the components are bound before the combos fill
		/// and validate them. The order of the four combo calls does not matter, because each one
		/// writes only its own field.
		/// </summary>
		public new virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo){
			// The activation, container and returned info are passed to the report form unchanged.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Each IniciarCombo call reloads its items and resets its choice. Calling Prepare
			// again therefore returns the three hidden codes and Consolidacao to their starting
			// values and drops any earlier selection.
			IniciarComboRecebimentos();
			IniciarComboTipoRelatorio();
			IniciarComboDataBase();
			IniciarComboConsolidacao();
		}
		/// <summary>
		/// This forwards to the report form. Because it is declared new, only calls made through
		/// this class or a subclass reach it.
		/// </summary>
		public new virtual void RefreshObjects(){
			componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Because of the as cast, this is null when the base holds a context of another type.
		/// </summary>
		public new BrabevexThreadContext Thread{get{ return base.Thread as BrabevexThreadContext;}}
		/// <summary>
		/// This returns the ResourceManager created with the instance and hides the base Resources
		/// member.
		/// </summary>
		public new ResourceManager Resources{get { return resources;}}
 		/// <summary>
 		/// This is the designer layout. It creates every control, sets its colours, fonts,
 		/// positions and tab order, then places the filter controls on the Filtros page, the agent
 		/// label and list on the selection page, and the tab control and four action links on the
 		/// form. The four combos are DropDownList and Sorted, so they show items in alphabetical
 		/// order and accept only listed text. Key text boxes have a MaxLength, for example 3 for
 		/// TipoDocumento and 10 for each date. Layout is suspended until the end, and the
 		/// constructor later replaces the form size.
 		/// </summary>
 		void InitializeComponent(){
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRecebimentoPorAgenteComercial));
			this.components = new System.ComponentModel.Container();
			this.cpoRelatorio = new System.Windows.Forms.TabControl();
			this.cpoFiltros = new System.Windows.Forms.TabPage();
			this.lblTipoDocumento = new System.Windows.Forms.Label();
			this.cpoTipoDocumento = new System.Windows.Forms.TextBox();
			this.btnTipoDocumento = new System.Windows.Forms.Button();
			this.lblTipoDocumentoPF = new System.Windows.Forms.Label();
			this.lblAgenteRecebedor = new System.Windows.Forms.Label();
			this.cpoAgenteRecebedor = new System.Windows.Forms.TextBox();
			this.btnAgenteRecebedor = new System.Windows.Forms.Button();
			this.lblAgenteRecebedorPF = new System.Windows.Forms.Label();
			this.lblNatureza = new System.Windows.Forms.Label();
			this.cpoNatureza = new System.Windows.Forms.TextBox();
			this.btnNatureza = new System.Windows.Forms.Button();
			this.lblNaturezaPF = new System.Windows.Forms.Label();
			this.lblTipoRecebimento = new System.Windows.Forms.Label();
			this.cpoTipoRecebimento = new System.Windows.Forms.ComboBox();
			this.lblCliente = new System.Windows.Forms.Label();
			this.cpoCliente = new System.Windows.Forms.TextBox();
			this.btnCliente = new System.Windows.Forms.Button();
			this.lblClientePF = new System.Windows.Forms.Label();
			this.lblCidade = new System.Windows.Forms.Label();
			this.cpoCidade = new System.Windows.Forms.TextBox();
			this.btnCidade = new System.Windows.Forms.Button();
			this.lblCidadePF = new System.Windows.Forms.Label();
			this.lblUF = new System.Windows.Forms.Label();
			this.cpoUF = new System.Windows.Forms.TextBox();
			this.btnUF = new System.Windows.Forms.Button();
			this.lblUFPF = new System.Windows.Forms.Label();
			this.lblCentroResultado = new System.Windows.Forms.Label();
			this.cpoCentroResultado = new System.Windows.Forms.TextBox();
			this.btnCentroResultado = new System.Windows.Forms.Button();
			this.lblCentroResultadoPF = new System.Windows.Forms.Label();
			this.lblTipoRelatorio = new System.Windows.Forms.Label();
			this.cpoTipoRelatorio = new System.Windows.Forms.ComboBox();
			this.lblDataBase = new System.Windows.Forms.Label();
			this.cpoDataBase = new System.Windows.Forms.ComboBox();
			this.cpoAgruparData = new System.Windows.Forms.CheckBox();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblConsolidacao = new System.Windows.Forms.Label();
			this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
			this.cpoResumido = new System.Windows.Forms.CheckBox();
			this.cpomostrarAdiantamentos = new System.Windows.Forms.CheckBox();
			this.cpomostrarPrevisoes = new System.Windows.Forms.CheckBox();
			this.cpoingresso = new System.Windows.Forms.CheckBox();
			this.cpoMostrarRazaoSocial = new System.Windows.Forms.CheckBox();
			this.cpoSelAgente = new System.Windows.Forms.TabPage();
			this.lblAgentesComercias = new System.Windows.Forms.LinkLabel();
			this.dgAgentesComercias = new System.Windows.Forms.ListView();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoRelatorio
			// 
			this.cpoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoRelatorio.Location = new System.Drawing.Point(10, 122);
			this.cpoRelatorio.Name = "cpoRelatorio";
			this.cpoRelatorio.Size = new System.Drawing.Size(793, 473);
			this.cpoRelatorio.TabIndex = 1;
			this.cpoRelatorio.TabStop = true;
			this.cpoRelatorio.Text = "";
			this.cpoRelatorio.SelectedIndex = 0;
			// 
			// cpoFiltros
			// 
			this.cpoFiltros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoFiltros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFiltros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoFiltros.Location = new System.Drawing.Point(0, 0);
			this.cpoFiltros.Name = "cpoFiltros";
			this.cpoFiltros.Size = new System.Drawing.Size(785, 445);
			this.cpoFiltros.TabIndex = 2;
			this.cpoFiltros.TabStop = true;
			this.cpoFiltros.Tag = "";
			this.cpoFiltros.Text = "Filtros";
			// 
			// lblTipoDocumento
			// 
			this.lblTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoDocumento.Location = new System.Drawing.Point(20, 40);
			this.lblTipoDocumento.Name = "lblTipoDocumento";
			this.lblTipoDocumento.Size = new System.Drawing.Size(158, 17);
			this.lblTipoDocumento.TabIndex = 3;
			this.lblTipoDocumento.TabStop = false;
			this.lblTipoDocumento.Text = "Tipo de Documento";
			this.lblTipoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoDocumento
			// 
			this.cpoTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoDocumento.Location = new System.Drawing.Point(188, 40);
			this.cpoTipoDocumento.MaxLength = 3;
			this.cpoTipoDocumento.Multiline = false;
			this.cpoTipoDocumento.Name = "cpoTipoDocumento";
			this.cpoTipoDocumento.Size = new System.Drawing.Size(34, 17);
			this.brabevexTip.SetToolTip(this.cpoTipoDocumento, "Tipo de Documento");
			this.cpoTipoDocumento.TabIndex = 4;
			this.cpoTipoDocumento.TabStop = true;
			this.cpoTipoDocumento.Text = "";
			this.cpoTipoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoTipoDocumento.WordWrap = false;
			// 
			// btnTipoDocumento
			// 
			this.btnTipoDocumento.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoDocumento.ImageIndex = 12;
			this.btnTipoDocumento.ImageList = Thread.Presentation.ImageList;
			this.btnTipoDocumento.Location = new System.Drawing.Point(232, 40);
			this.btnTipoDocumento.Name = "btnTipoDocumento";
			this.btnTipoDocumento.Size = new System.Drawing.Size(22, 22);
			this.btnTipoDocumento.TabIndex = 5;
			this.btnTipoDocumento.TabStop = false;
			this.btnTipoDocumento.Tag = "TipoDocumento";
			this.btnTipoDocumento.Text = "";
			// 
			// lblTipoDocumentoPF
			// 
			this.lblTipoDocumentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTipoDocumentoPF.Location = new System.Drawing.Point(264, 40);
			this.lblTipoDocumentoPF.Name = "lblTipoDocumentoPF";
			this.lblTipoDocumentoPF.Size = new System.Drawing.Size(213, 21);
			this.lblTipoDocumentoPF.TabIndex = 6;
			this.lblTipoDocumentoPF.TabStop = false;
			this.lblTipoDocumentoPF.Text = "";
			this.lblTipoDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAgenteRecebedor
			// 
			this.lblAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAgenteRecebedor.Location = new System.Drawing.Point(20, 67);
			this.lblAgenteRecebedor.Name = "lblAgenteRecebedor";
			this.lblAgenteRecebedor.Size = new System.Drawing.Size(158, 17);
			this.lblAgenteRecebedor.TabIndex = 7;
			this.lblAgenteRecebedor.TabStop = false;
			this.lblAgenteRecebedor.Text = "Agente Recebedor";
			this.lblAgenteRecebedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAgenteRecebedor
			// 
			this.cpoAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAgenteRecebedor.Location = new System.Drawing.Point(188, 67);
			this.cpoAgenteRecebedor.MaxLength = 17;
			this.cpoAgenteRecebedor.Multiline = false;
			this.cpoAgenteRecebedor.Name = "cpoAgenteRecebedor";
			this.cpoAgenteRecebedor.Size = new System.Drawing.Size(131, 17);
			this.brabevexTip.SetToolTip(this.cpoAgenteRecebedor, "Agente Recebedor");
			this.cpoAgenteRecebedor.TabIndex = 8;
			this.cpoAgenteRecebedor.TabStop = true;
			this.cpoAgenteRecebedor.Text = "";
			this.cpoAgenteRecebedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoAgenteRecebedor.WordWrap = false;
			// 
			// btnAgenteRecebedor
			// 
			this.btnAgenteRecebedor.BackColor = System.Drawing.Color.Transparent;
			this.btnAgenteRecebedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgenteRecebedor.ImageIndex = 12;
			this.btnAgenteRecebedor.ImageList = Thread.Presentation.ImageList;
			this.btnAgenteRecebedor.Location = new System.Drawing.Point(329, 67);
			this.btnAgenteRecebedor.Name = "btnAgenteRecebedor";
			this.btnAgenteRecebedor.Size = new System.Drawing.Size(22, 22);
			this.btnAgenteRecebedor.TabIndex = 9;
			this.btnAgenteRecebedor.TabStop = false;
			this.btnAgenteRecebedor.Tag = "AgenteRecebedor";
			this.btnAgenteRecebedor.Text = "";
			// 
			// lblAgenteRecebedorPF
			// 
			this.lblAgenteRecebedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgenteRecebedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAgenteRecebedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgenteRecebedorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblAgenteRecebedorPF.Location = new System.Drawing.Point(361, 67);
			this.lblAgenteRecebedorPF.Name = "lblAgenteRecebedorPF";
			this.lblAgenteRecebedorPF.Size = new System.Drawing.Size(199, 21);
			this.lblAgenteRecebedorPF.TabIndex = 10;
			this.lblAgenteRecebedorPF.TabStop = false;
			this.lblAgenteRecebedorPF.Text = "";
			this.lblAgenteRecebedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNatureza
			// 
			this.lblNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNatureza.Location = new System.Drawing.Point(20, 94);
			this.lblNatureza.Name = "lblNatureza";
			this.lblNatureza.Size = new System.Drawing.Size(158, 17);
			this.lblNatureza.TabIndex = 11;
			this.lblNatureza.TabStop = false;
			this.lblNatureza.Text = "Natureza";
			this.lblNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNatureza
			// 
			this.cpoNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNatureza.Location = new System.Drawing.Point(188, 94);
			this.cpoNatureza.MaxLength = 6;
			this.cpoNatureza.Multiline = false;
			this.cpoNatureza.Name = "cpoNatureza";
			this.cpoNatureza.Size = new System.Drawing.Size(48, 17);
			this.brabevexTip.SetToolTip(this.cpoNatureza, "Natureza");
			this.cpoNatureza.TabIndex = 12;
			this.cpoNatureza.TabStop = true;
			this.cpoNatureza.Text = "";
			this.cpoNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoNatureza.WordWrap = false;
			// 
			// btnNatureza
			// 
			this.btnNatureza.BackColor = System.Drawing.Color.Transparent;
			this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNatureza.ImageIndex = 12;
			this.btnNatureza.ImageList = Thread.Presentation.ImageList;
			this.btnNatureza.Location = new System.Drawing.Point(246, 94);
			this.btnNatureza.Name = "btnNatureza";
			this.btnNatureza.Size = new System.Drawing.Size(22, 22);
			this.btnNatureza.TabIndex = 13;
			this.btnNatureza.TabStop = false;
			this.btnNatureza.Tag = "Natureza";
			this.btnNatureza.Text = "";
			// 
			// lblNaturezaPF
			// 
			this.lblNaturezaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNaturezaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNaturezaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNaturezaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblNaturezaPF.Location = new System.Drawing.Point(278, 94);
			this.lblNaturezaPF.Name = "lblNaturezaPF";
			this.lblNaturezaPF.Size = new System.Drawing.Size(487, 21);
			this.lblNaturezaPF.TabIndex = 14;
			this.lblNaturezaPF.TabStop = false;
			this.lblNaturezaPF.Text = "";
			this.lblNaturezaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTipoRecebimento
			// 
			this.lblTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoRecebimento.Location = new System.Drawing.Point(20, 121);
			this.lblTipoRecebimento.Name = "lblTipoRecebimento";
			this.lblTipoRecebimento.Size = new System.Drawing.Size(158, 17);
			this.lblTipoRecebimento.TabIndex = 15;
			this.lblTipoRecebimento.TabStop = false;
			this.lblTipoRecebimento.Text = "Trat. Recebimento";
			this.lblTipoRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoRecebimento
			// 
			this.cpoTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoRecebimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoRecebimento.DropDownWidth = 121;
			this.cpoTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoRecebimento.Location = new System.Drawing.Point(188, 121);
			this.cpoTipoRecebimento.MaxDropDownItems = 10;
			this.cpoTipoRecebimento.Name = "cpoTipoRecebimento";
			this.cpoTipoRecebimento.Size = new System.Drawing.Size(151, 17);
			this.brabevexTip.SetToolTip(this.cpoTipoRecebimento, "Trat. Recebimento");
			this.cpoTipoRecebimento.Sorted = true;
			this.cpoTipoRecebimento.TabIndex = 16;
			this.cpoTipoRecebimento.TabStop = true;
			this.cpoTipoRecebimento.Text = "";
			// 
			// lblCliente
			// 
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCliente.Location = new System.Drawing.Point(20, 148);
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Size = new System.Drawing.Size(158, 17);
			this.lblCliente.TabIndex = 17;
			this.lblCliente.TabStop = false;
			this.lblCliente.Text = "Cliente";
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCliente
			// 
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCliente.Location = new System.Drawing.Point(188, 148);
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Size = new System.Drawing.Size(131, 17);
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
			this.cpoCliente.TabIndex = 18;
			this.cpoCliente.TabStop = true;
			this.cpoCliente.Text = "";
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCliente.WordWrap = false;
			// 
			// btnCliente
			// 
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.Location = new System.Drawing.Point(329, 148);
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Size = new System.Drawing.Size(22, 22);
			this.btnCliente.TabIndex = 19;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";
			this.btnCliente.Text = "";
			// 
			// lblClientePF
			// 
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblClientePF.Location = new System.Drawing.Point(361, 148);
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Size = new System.Drawing.Size(282, 21);
			this.lblClientePF.TabIndex = 20;
			this.lblClientePF.TabStop = false;
			this.lblClientePF.Text = "";
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCidade
			// 
			this.lblCidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCidade.Location = new System.Drawing.Point(20, 175);
			this.lblCidade.Name = "lblCidade";
			this.lblCidade.Size = new System.Drawing.Size(158, 17);
			this.lblCidade.TabIndex = 21;
			this.lblCidade.TabStop = false;
			this.lblCidade.Text = "Cidade";
			this.lblCidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCidade
			// 
			this.cpoCidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCidade.Location = new System.Drawing.Point(188, 175);
			this.cpoCidade.MaxLength = 27;
			this.cpoCidade.Multiline = false;
			this.cpoCidade.Name = "cpoCidade";
			this.cpoCidade.Size = new System.Drawing.Size(199, 17);
			this.brabevexTip.SetToolTip(this.cpoCidade, "Cidade");
			this.cpoCidade.TabIndex = 22;
			this.cpoCidade.TabStop = true;
			this.cpoCidade.Text = "";
			this.cpoCidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCidade.WordWrap = false;
			// 
			// btnCidade
			// 
			this.btnCidade.BackColor = System.Drawing.Color.Transparent;
			this.btnCidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCidade.ImageIndex = 12;
			this.btnCidade.ImageList = Thread.Presentation.ImageList;
			this.btnCidade.Location = new System.Drawing.Point(397, 175);
			this.btnCidade.Name = "btnCidade";
			this.btnCidade.Size = new System.Drawing.Size(22, 22);
			this.btnCidade.TabIndex = 23;
			this.btnCidade.TabStop = false;
			this.btnCidade.Tag = "Cidade";
			this.btnCidade.Text = "";
			// 
			// lblCidadePF
			// 
			this.lblCidadePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCidadePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCidadePF.Location = new System.Drawing.Point(429, 175);
			this.lblCidadePF.Name = "lblCidadePF";
			this.lblCidadePF.Size = new System.Drawing.Size(336, 21);
			this.lblCidadePF.TabIndex = 24;
			this.lblCidadePF.TabStop = false;
			this.lblCidadePF.Text = "";
			this.lblCidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUF
			// 
			this.lblUF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblUF.Location = new System.Drawing.Point(20, 202);
			this.lblUF.Name = "lblUF";
			this.lblUF.Size = new System.Drawing.Size(158, 17);
			this.lblUF.TabIndex = 25;
			this.lblUF.TabStop = false;
			this.lblUF.Text = "UF";
			this.lblUF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUF
			// 
			this.cpoUF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoUF.Location = new System.Drawing.Point(188, 202);
			this.cpoUF.MaxLength = 16;
			this.cpoUF.Multiline = false;
			this.cpoUF.Name = "cpoUF";
			this.cpoUF.Size = new System.Drawing.Size(124, 17);
			this.brabevexTip.SetToolTip(this.cpoUF, "UF");
			this.cpoUF.TabIndex = 26;
			this.cpoUF.TabStop = true;
			this.cpoUF.Text = "";
			this.cpoUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUF.WordWrap = false;
			// 
			// btnUF
			// 
			this.btnUF.BackColor = System.Drawing.Color.Transparent;
			this.btnUF.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUF.ImageIndex = 12;
			this.btnUF.ImageList = Thread.Presentation.ImageList;
			this.btnUF.Location = new System.Drawing.Point(322, 202);
			this.btnUF.Name = "btnUF";
			this.btnUF.Size = new System.Drawing.Size(22, 22);
			this.btnUF.TabIndex = 27;
			this.btnUF.TabStop = false;
			this.btnUF.Tag = "UF";
			this.btnUF.Text = "";
			// 
			// lblUFPF
			// 
			this.lblUFPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUFPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUFPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUFPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblUFPF.Location = new System.Drawing.Point(354, 202);
			this.lblUFPF.Name = "lblUFPF";
			this.lblUFPF.Size = new System.Drawing.Size(411, 21);
			this.lblUFPF.TabIndex = 28;
			this.lblUFPF.TabStop = false;
			this.lblUFPF.Text = "";
			this.lblUFPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCentroResultado
			// 
			this.lblCentroResultado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCentroResultado.Location = new System.Drawing.Point(20, 229);
			this.lblCentroResultado.Name = "lblCentroResultado";
			this.lblCentroResultado.Size = new System.Drawing.Size(158, 17);
			this.lblCentroResultado.TabIndex = 29;
			this.lblCentroResultado.TabStop = false;
			this.lblCentroResultado.Text = "Centro de Resultado";
			this.lblCentroResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCentroResultado
			// 
			this.cpoCentroResultado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCentroResultado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCentroResultado.Location = new System.Drawing.Point(188, 229);
			this.cpoCentroResultado.MaxLength = 39;
			this.cpoCentroResultado.Multiline = false;
			this.cpoCentroResultado.Name = "cpoCentroResultado";
			this.cpoCentroResultado.Size = new System.Drawing.Size(282, 17);
			this.brabevexTip.SetToolTip(this.cpoCentroResultado, "Centro de Resultado");
			this.cpoCentroResultado.TabIndex = 30;
			this.cpoCentroResultado.TabStop = true;
			this.cpoCentroResultado.Text = "";
			this.cpoCentroResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCentroResultado.WordWrap = false;
			// 
			// btnCentroResultado
			// 
			this.btnCentroResultado.BackColor = System.Drawing.Color.Transparent;
			this.btnCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCentroResultado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCentroResultado.ImageIndex = 12;
			this.btnCentroResultado.ImageList = Thread.Presentation.ImageList;
			this.btnCentroResultado.Location = new System.Drawing.Point(480, 229);
			this.btnCentroResultado.Name = "btnCentroResultado";
			this.btnCentroResultado.Size = new System.Drawing.Size(22, 22);
			this.btnCentroResultado.TabIndex = 31;
			this.btnCentroResultado.TabStop = false;
			this.btnCentroResultado.Tag = "CentroResultado";
			this.btnCentroResultado.Text = "";
			// 
			// lblCentroResultadoPF
			// 
			this.lblCentroResultadoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCentroResultadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCentroResultadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultadoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCentroResultadoPF.Location = new System.Drawing.Point(512, 229);
			this.lblCentroResultadoPF.Name = "lblCentroResultadoPF";
			this.lblCentroResultadoPF.Size = new System.Drawing.Size(253, 21);
			this.lblCentroResultadoPF.TabIndex = 32;
			this.lblCentroResultadoPF.TabStop = false;
			this.lblCentroResultadoPF.Text = "";
			this.lblCentroResultadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTipoRelatorio
			// 
			this.lblTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoRelatorio.Location = new System.Drawing.Point(20, 256);
			this.lblTipoRelatorio.Name = "lblTipoRelatorio";
			this.lblTipoRelatorio.Size = new System.Drawing.Size(158, 17);
			this.lblTipoRelatorio.TabIndex = 33;
			this.lblTipoRelatorio.TabStop = false;
			this.lblTipoRelatorio.Text = "Tipo de Relatório";
			this.lblTipoRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoRelatorio
			// 
			this.cpoTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoRelatorio.DropDownWidth = 121;
			this.cpoTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoRelatorio.Location = new System.Drawing.Point(188, 256);
			this.cpoTipoRelatorio.MaxDropDownItems = 10;
			this.cpoTipoRelatorio.Name = "cpoTipoRelatorio";
			this.cpoTipoRelatorio.Size = new System.Drawing.Size(151, 17);
			this.brabevexTip.SetToolTip(this.cpoTipoRelatorio, "Tipo de Relatório");
			this.cpoTipoRelatorio.Sorted = true;
			this.cpoTipoRelatorio.TabIndex = 34;
			this.cpoTipoRelatorio.TabStop = true;
			this.cpoTipoRelatorio.Text = "";
			// 
			// lblDataBase
			// 
			this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataBase.Location = new System.Drawing.Point(349, 256);
			this.lblDataBase.Name = "lblDataBase";
			this.lblDataBase.Size = new System.Drawing.Size(69, 17);
			this.lblDataBase.TabIndex = 35;
			this.lblDataBase.TabStop = false;
			this.lblDataBase.Text = "Data Base";
			this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataBase
			// 
			this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoDataBase.DropDownWidth = 121;
			this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataBase.Location = new System.Drawing.Point(428, 256);
			this.cpoDataBase.MaxDropDownItems = 10;
			this.cpoDataBase.Name = "cpoDataBase";
			this.cpoDataBase.Size = new System.Drawing.Size(151, 17);
			this.brabevexTip.SetToolTip(this.cpoDataBase, "Data Base");
			this.cpoDataBase.Sorted = true;
			this.cpoDataBase.TabIndex = 36;
			this.cpoDataBase.TabStop = true;
			this.cpoDataBase.Text = "";
			// 
			// cpoAgruparData
			// 
			this.cpoAgruparData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoAgruparData.Checked = false;
			this.cpoAgruparData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoAgruparData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAgruparData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoAgruparData.Location = new System.Drawing.Point(589, 256);
			this.cpoAgruparData.Name = "cpoAgruparData";
			this.cpoAgruparData.Size = new System.Drawing.Size(151, 17);
			this.cpoAgruparData.TabIndex = 37;
			this.cpoAgruparData.TabStop = true;
			this.cpoAgruparData.Text = "Agrupar por data?";
			this.cpoAgruparData.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAgruparData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoAgruparData, "Agrupar por data?");
			this.cpoAgruparData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Location = new System.Drawing.Point(20, 283);
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Size = new System.Drawing.Size(158, 17);
			this.lblDataInicial.TabIndex = 38;
			this.lblDataInicial.TabStop = false;
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(188, 283);
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabIndex = 39;
			this.cpoDataInicial.TabStop = true;
			this.cpoDataInicial.Text = "";
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataInicial.WordWrap = false;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Location = new System.Drawing.Point(308, 283);
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
			this.lblDataFinal.TabIndex = 40;
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(394, 283);
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabIndex = 41;
			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.Text = "";
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataFinal.WordWrap = false;
			// 
			// lblConsolidacao
			// 
			this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblConsolidacao.Location = new System.Drawing.Point(20, 310);
			this.lblConsolidacao.Name = "lblConsolidacao";
			this.lblConsolidacao.Size = new System.Drawing.Size(158, 17);
			this.lblConsolidacao.TabIndex = 42;
			this.lblConsolidacao.TabStop = false;
			this.lblConsolidacao.Text = "Consolidação";
			this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoConsolidacao
			// 
			this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoConsolidacao.DropDownWidth = 121;
			this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoConsolidacao.Location = new System.Drawing.Point(188, 310);
			this.cpoConsolidacao.MaxDropDownItems = 10;
			this.cpoConsolidacao.Name = "cpoConsolidacao";
			this.cpoConsolidacao.Size = new System.Drawing.Size(151, 17);
			this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Consolidação");
			this.cpoConsolidacao.Sorted = true;
			this.cpoConsolidacao.TabIndex = 43;
			this.cpoConsolidacao.TabStop = true;
			this.cpoConsolidacao.Text = "";
			// 
			// cpoResumido
			// 
			this.cpoResumido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoResumido.Checked = false;
			this.cpoResumido.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoResumido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResumido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoResumido.Location = new System.Drawing.Point(349, 310);
			this.cpoResumido.Name = "cpoResumido";
			this.cpoResumido.Size = new System.Drawing.Size(344, 17);
			this.cpoResumido.TabIndex = 44;
			this.cpoResumido.TabStop = true;
			this.cpoResumido.Text = "Resumido por Natureza - No final do relatório";
			this.cpoResumido.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoResumido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoResumido, "Resumido por Natureza - No final do relatório");
			this.cpoResumido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpomostrarAdiantamentos
			// 
			this.cpomostrarAdiantamentos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpomostrarAdiantamentos.Checked = false;
			this.cpomostrarAdiantamentos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpomostrarAdiantamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpomostrarAdiantamentos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpomostrarAdiantamentos.Location = new System.Drawing.Point(20, 347);
			this.cpomostrarAdiantamentos.Name = "cpomostrarAdiantamentos";
			this.cpomostrarAdiantamentos.Size = new System.Drawing.Size(179, 17);
			this.cpomostrarAdiantamentos.TabIndex = 45;
			this.cpomostrarAdiantamentos.TabStop = true;
			this.cpomostrarAdiantamentos.Text = "Mostrar Adiantamentos";
			this.cpomostrarAdiantamentos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpomostrarAdiantamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpomostrarAdiantamentos, "Mostrar Adiantamentos");
			this.cpomostrarAdiantamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpomostrarPrevisoes
			// 
			this.cpomostrarPrevisoes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpomostrarPrevisoes.Checked = false;
			this.cpomostrarPrevisoes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpomostrarPrevisoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpomostrarPrevisoes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpomostrarPrevisoes.Location = new System.Drawing.Point(209, 347);
			this.cpomostrarPrevisoes.Name = "cpomostrarPrevisoes";
			this.cpomostrarPrevisoes.Size = new System.Drawing.Size(151, 17);
			this.cpomostrarPrevisoes.TabIndex = 46;
			this.cpomostrarPrevisoes.TabStop = true;
			this.cpomostrarPrevisoes.Text = "Mostrar Previsões";
			this.cpomostrarPrevisoes.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpomostrarPrevisoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpomostrarPrevisoes, "Mostrar Previsões");
			this.cpomostrarPrevisoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoingresso
			// 
			this.cpoingresso.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoingresso.Checked = false;
			this.cpoingresso.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoingresso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoingresso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoingresso.Location = new System.Drawing.Point(370, 347);
			this.cpoingresso.Name = "cpoingresso";
			this.cpoingresso.Size = new System.Drawing.Size(323, 17);
			this.cpoingresso.TabIndex = 47;
			this.cpoingresso.TabStop = true;
			this.cpoingresso.Text = "Somente Docs com Movimentações Financeiras";
			this.cpoingresso.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoingresso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoingresso, "Somente Docs com Movimentações Financeiras");
			this.cpoingresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoMostrarRazaoSocial
			// 
			this.cpoMostrarRazaoSocial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoMostrarRazaoSocial.Checked = false;
			this.cpoMostrarRazaoSocial.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMostrarRazaoSocial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMostrarRazaoSocial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoMostrarRazaoSocial.Location = new System.Drawing.Point(20, 384);
			this.cpoMostrarRazaoSocial.Name = "cpoMostrarRazaoSocial";
			this.cpoMostrarRazaoSocial.Size = new System.Drawing.Size(172, 17);
			this.cpoMostrarRazaoSocial.TabIndex = 48;
			this.cpoMostrarRazaoSocial.TabStop = true;
			this.cpoMostrarRazaoSocial.Text = "Mostrar Razão Social";
			this.cpoMostrarRazaoSocial.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMostrarRazaoSocial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.brabevexTip.SetToolTip(this.cpoMostrarRazaoSocial, "Mostrar Razão Social");
			this.cpoMostrarRazaoSocial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoSelAgente
			// 
			this.cpoSelAgente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoSelAgente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSelAgente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoSelAgente.Location = new System.Drawing.Point(0, 0);
			this.cpoSelAgente.Name = "cpoSelAgente";
			this.cpoSelAgente.Size = new System.Drawing.Size(785, 445);
			this.cpoSelAgente.TabIndex = 49;
			this.cpoSelAgente.TabStop = true;
			this.cpoSelAgente.Tag = "";
			this.cpoSelAgente.Text = "Seleção de Agentes Comerciais";
			// 
			// lblAgentesComercias
			// 
			this.lblAgentesComercias.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgentesComercias.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblAgentesComercias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgentesComercias.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAgentesComercias.Location = new System.Drawing.Point(10, 6);
			this.lblAgentesComercias.Name = "lblAgentesComercias";
			this.lblAgentesComercias.Size = new System.Drawing.Size(131, 17);
			this.lblAgentesComercias.TabIndex = 50;
			this.lblAgentesComercias.TabStop = true;
			this.lblAgentesComercias.Text = "Agentes Comerciais";
			this.lblAgentesComercias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgentesComercias.UseMnemonic = true;
			// 
			// dgAgentesComercias
			// 
			this.dgAgentesComercias.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgAgentesComercias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgAgentesComercias.Location = new System.Drawing.Point(10, 23);
			this.dgAgentesComercias.Name = "dgAgentesComercias";
			this.dgAgentesComercias.Size = new System.Drawing.Size(765, 416);
			this.dgAgentesComercias.TabIndex = 51;
			this.dgAgentesComercias.TabStop = false;
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 605);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 52;
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 605);
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 53;
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexVisualize.UseMnemonic = true;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 605);
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 54;
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.Text = "Print   ";
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexPrint.UseMnemonic = true;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 605);
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 55;
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.Text = "Save  ";
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexRptSave.UseMnemonic = true;
			// 
			// RptRecebimentoPorAgenteComercial
			// 
			this.cpoFiltros.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblTipoDocumento,
																				  this.cpoTipoDocumento,
																				  this.btnTipoDocumento,
																				  this.lblTipoDocumentoPF,
																				  this.lblAgenteRecebedor,
																				  this.cpoAgenteRecebedor,
																				  this.btnAgenteRecebedor,
																				  this.lblAgenteRecebedorPF,
																				  this.lblNatureza,
																				  this.cpoNatureza,
																				  this.btnNatureza,
																				  this.lblNaturezaPF,
																				  this.lblTipoRecebimento,
																				  this.cpoTipoRecebimento,
																				  this.lblCliente,
																				  this.cpoCliente,
																				  this.btnCliente,
																				  this.lblClientePF,
																				  this.lblCidade,
																				  this.cpoCidade,
																				  this.btnCidade,
																				  this.lblCidadePF,
																				  this.lblUF,
																				  this.cpoUF,
																				  this.btnUF,
																				  this.lblUFPF,
																				  this.lblCentroResultado,
																				  this.cpoCentroResultado,
																				  this.btnCentroResultado,
																				  this.lblCentroResultadoPF,
																				  this.lblTipoRelatorio,
																				  this.cpoTipoRelatorio,
																				  this.lblDataBase,
																				  this.cpoDataBase,
																				  this.cpoAgruparData,
																				  this.lblDataInicial,
																				  this.cpoDataInicial,
																				  this.lblDataFinal,
																				  this.cpoDataFinal,
																				  this.lblConsolidacao,
																				  this.cpoConsolidacao,
																				  this.cpoResumido,
																				  this.cpomostrarAdiantamentos,
																				  this.cpomostrarPrevisoes,
																				  this.cpoingresso,
																				  this.cpoMostrarRazaoSocial});
			this.cpoSelAgente.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblAgentesComercias,
																					this.dgAgentesComercias});
			this.cpoRelatorio.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoFiltros,
																					this.cpoSelAgente});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoRelatorio,
																	   this.btnBrabevexClearCtrls,
																	   this.btnBrabevexVisualize,
																	   this.btnBrabevexPrint,
																	   this.btnBrabevexRptSave});
			this.Name = "RptRecebimentoPorAgenteComercial";
			this.Text = "Recebimentos por Agente Comercial";
			this.lblBrabevexFormName.Text = "Recebimentos por Agente Comercial";
			this.brabevexTip.SetToolTip(this, "Recebimentos por Agente Comercial");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		public void btnAgenteRecebedor_Click(System.Object sender, System.EventArgs e) {
		}
		public void btnCentroResultado_Click(System.Object sender, System.EventArgs e) {
		}
		public void btnCidade_Click(System.Object sender, System.EventArgs e) {
		}
		public void btnCliente_Click(System.Object sender, System.EventArgs e) {
		}
		public void btnNatureza_Click(System.Object sender, System.EventArgs e) {
		}
		/// <summary>
		/// This is registered as ClearComponsHandler. It empties the ListView directly rather than
		/// going through the grid component.
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// Clear also empties the agent selection grid, so a cleared form reports on no chosen
			// agents.
			this.dgAgentesComercias.Items.Clear();
		}
		public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e) {
			try{
				// A new DialogResult is None. ClosePre can change it, or set cancel, through the
				// ref parameters before Close uses them.
				System.Windows.Forms.DialogResult dialogResult = new System.Windows.Forms.DialogResult();
				bool cancel = false;
				// ClosePre fills dialogResult and cancel, and Close receives both. ClosePos runs
				// only when Close returned without throwing.
				componBrabevexFrm.ClosePre(out dialogResult, out cancel);
				componBrabevexFrm.Close(dialogResult, cancel);
				componBrabevexFrm.ClosePos();
			} catch(Exception exc){
				// A new error is raised only when none is already recorded, so an earlier error
				// raised by the framework is not overwritten. The recorded error is shown in
				// either case.
				if(Thread.Exception.Number == 0){ 
					// The recorded error carries the "BrabevexCl" source, ErrorCode.Unexpected,
					// the message and the original exception as its inner cause.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				// This shows whichever error is recorded on the thread, the new one or one the
				// framework raised earlier.
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e) {
		}
		public void btnBrabevexPrint_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}
		public void btnBrabevexRptSave_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}
		public void btnBrabevexVisualize_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}
		public void btnTipoDocumento_Click(System.Object sender, System.EventArgs e) {
		}
		public void btnUF_Click(System.Object sender, System.EventArgs e) {
		}
		/// <summary>
		/// This is wired through the component's GotFocusHandler and forwards the text box's focus
		/// event to the component unchanged.
		/// </summary>
		public void cpoAgenteRecebedor_GotFocus(System.Object sender, System.EventArgs e) {
			componAgenteRecebedor.GotFocus(sender, e);
		}
		public void cpoAgenteRecebedor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			// Any exception from Validate sets Cancel, which keeps focus in the field until the
			// value is accepted or corrected. The exception itself is not shown here.
			try{
				// Validate receives the raw text box text, so any conversion to the key type
				// happens in the component.
				componAgenteRecebedor.Validate(this.cpoAgenteRecebedor.Text);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoAgruparData_GotFocus(System.Object sender, System.EventArgs e) {
			componAgruparData.GotFocus(sender, e);
		}
		public void cpoAgruparData_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				// Checkbox components are validated with the Checked bool, not with the control's
				// Text.
				componAgruparData.Validate(this.cpoAgruparData.Checked);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoCentroResultado_GotFocus(System.Object sender, System.EventArgs e) {
			componCentroResultado.GotFocus(sender, e);
		}
		public void cpoCentroResultado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componCentroResultado.Validate(this.cpoCentroResultado.Text);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoCidade_GotFocus(System.Object sender, System.EventArgs e) {
			componCidade.GotFocus(sender, e);
		}
		public void cpoCidade_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componCidade.Validate(this.cpoCidade.Text);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoCliente_GotFocus(System.Object sender, System.EventArgs e) {
			componCliente.GotFocus(sender, e);
		}
		public void cpoCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componCliente.Validate(this.cpoCliente.Text);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoConsolidacao_GotFocus(System.Object sender, System.EventArgs e) {
			componConsolidacao.GotFocus(sender, e);
		}
		public void cpoConsolidacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				// Validate receives the display text, such as "Apenas Empresa Corrente", not the
				// code. IniciarConsolidacao also sets its starting choice this way.
				componConsolidacao.Validate(this.cpoConsolidacao.Text);
			} catch{
				e.Cancel = true;
			}
		}
 		private System.Object cpoDataFinal_GetDValue(){
			// Both dates default to today, so the default period is a single day. For example,
			// opening the form on 5 March gives 5 March to 5 March.
			System.Object dValue = DateTime.Now.Date;
			return dValue;
		}
		public void cpoDataFinal_GotFocus(System.Object sender, System.EventArgs e) {
			componDataFinal.GotFocus(sender, e);
		}
		public void cpoDataFinal_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				// The date text is at most 10 characters, limited by the text box MaxLength, and
				// is parsed by the component.
				componDataFinal.Validate(this.cpoDataFinal.Text);
			} catch{
				e.Cancel = true;
			}
		}
 		private System.Object cpoDataInicial_GetDValue(){
			// This is the same default as DataFinal. Both are read from the clock when the
			// framework asks, not when the form is built.
			System.Object dValue = DateTime.Now.Date;
			return dValue;
		}
		public void cpoDataInicial_GotFocus(System.Object sender, System.EventArgs e) {
			componDataInicial.GotFocus(sender, e);
		}
		public void cpoDataInicial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componDataInicial.Validate(this.cpoDataInicial.Text);
			} catch{
				e.Cancel = true;
			}
		}
 		private System.Object cpoingresso_GetDValue(){
			// This default is the string "false", not a bool. The checkbox components receive it
			// as it is written.
			System.Object dValue = "false";
			return dValue;
		}
		public void cpoingresso_GotFocus(System.Object sender, System.EventArgs e) {
			componingresso.GotFocus(sender, e);
		}
		public void cpoingresso_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				// This sends the checkbox's current state, so an unchecked box validates as false.
				componingresso.Validate(this.cpoingresso.Checked);
			} catch{
				e.Cancel = true;
			}
		}
 		private System.Object cpomostrarAdiantamentos_GetDValue(){
			// This is the same string default as ingresso. All four optional checkboxes use this
			// pattern.
			System.Object dValue = "false";
			return dValue;
		}
		public void cpomostrarAdiantamentos_GotFocus(System.Object sender, System.EventArgs e) {
			componmostrarAdiantamentos.GotFocus(sender, e);
		}
		public void cpomostrarAdiantamentos_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componmostrarAdiantamentos.Validate(this.cpomostrarAdiantamentos.Checked);
			} catch{
				e.Cancel = true;
			}
		}
 		private System.Object cpomostrarPrevisoes_GetDValue(){
			System.Object dValue = "false";
			return dValue;
		}
		public void cpomostrarPrevisoes_GotFocus(System.Object sender, System.EventArgs e) {
			componmostrarPrevisoes.GotFocus(sender, e);
		}
		public void cpomostrarPrevisoes_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componmostrarPrevisoes.Validate(this.cpomostrarPrevisoes.Checked);
			} catch{
				e.Cancel = true;
			}
		}
 		private System.Object cpoMostrarRazaoSocial_GetDValue(){
			System.Object dValue = "false";
			return dValue;
		}
		public void cpoMostrarRazaoSocial_GotFocus(System.Object sender, System.EventArgs e) {
			componMostrarRazaoSocial.GotFocus(sender, e);
		}
		public void cpoMostrarRazaoSocial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componMostrarRazaoSocial.Validate(this.cpoMostrarRazaoSocial.Checked);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoNatureza_GotFocus(System.Object sender, System.EventArgs e) {
			componNatureza.GotFocus(sender, e);
		}
		public void cpoNatureza_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componNatureza.Validate(this.cpoNatureza.Text);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoResumido_GotFocus(System.Object sender, System.EventArgs e) {
			componResumido.GotFocus(sender, e);
		}
		public void cpoResumido_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				// Resumido is Required, yet it validates only the Checked bool, so either state
				// gives a value.
				componResumido.Validate(this.cpoResumido.Checked);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoTipoDocumento_GotFocus(System.Object sender, System.EventArgs e) {
			componTipoDocumento.GotFocus(sender, e);
		}
		public void cpoTipoDocumento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componTipoDocumento.Validate(this.cpoTipoDocumento.Text);
			} catch{
				e.Cancel = true;
			}
		}
		public void cpoUF_GotFocus(System.Object sender, System.EventArgs e) {
			componUF.GotFocus(sender, e);
		}
		public void cpoUF_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
			try{
				componUF.Validate(this.cpoUF.Text);
			} catch{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// This is called as the grid's FillHandler. hasModifiedRows is passed by ref to Fill, so
		/// the grid component can report changed rows back to the framework caller.
		/// </summary>
		public void dgAgentesComercias_Fill(bool refreshing, ref bool hasModifiedRows) {
			// FillPre may change rowColor through ref, and Fill then uses it for the rows.
			System.Drawing.Color rowColor = new System.Drawing.Color();
			try{
				componDgAgentesComercias.FillPre(refreshing, out rowColor);
				componDgAgentesComercias.Fill(refreshing, rowColor, ref hasModifiedRows);
				// FillPos runs only when FillPre and Fill completed without throwing.
				componDgAgentesComercias.FillPos(refreshing);
			} catch (Exception exc){
				if(Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// hasAppCols is passed by ref to MountColumns, which can set it for the caller. The Pre
		/// and Pos steps take no arguments.
		/// </summary>
		public void dgAgentesComercias_MountColumns(ref bool hasAppCols) {
			try{
				componDgAgentesComercias.MountColumnsPre();
				componDgAgentesComercias.MountColumns(ref hasAppCols);
				componDgAgentesComercias.MountColumnsPos();
			} catch (Exception exc){
				if(Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		public ListViewItem dgAgentesComercias_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			// This stays null if mounting fails, so callers may receive null for a row that raised
			// an error.
			ListViewItem viewItem = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType = new Brabevex.Event.TELOSOBJECT_EVENT_TYPE();
			Brabevex.Collections.BrabevexHashTable objColl = null;
			try{
				// MountRowPre supplies the event type and object collection that MountRow needs,
				// and it can update modified by ref.
				componDgAgentesComercias.MountRowPre(objRow, out eventType, out objColl, ref modified);
				viewItem = componDgAgentesComercias.MountRow(objRow, eventType, objColl, rowIndex);
				// MountRowPos receives the built item. It is skipped if MountRow threw, and in
				// that case the method returns null.
				componDgAgentesComercias.MountRowPos(viewItem);
			} catch (Exception exc){
				if(Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			return viewItem;
		}
		public void dgAgentesComercias_Expand_Click(object sender, System.EventArgs e) {
			// The wait cursor is put back in finally, so it is also reset when the expand fails.
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try{
				// The expand uses the ParAgenteComercial expand provider set in
				// ConfigureComponentHandler to let the user pick agents for the selection grid.
				componDgAgentesComercias.ExpandObjectPre();
				componDgAgentesComercias.ExpandObject();
				componDgAgentesComercias.ExpandObjectPos();
			} catch (Exception exc){
				if(Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			} finally {
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		public void dgAgentesComercias_New_Click(object sender, System.EventArgs e) {
			try{
				// This runs when the grid raises its New event, with the same Pre, main, Pos order
				// and error handling as the other grid handlers.
				componDgAgentesComercias.CreateNewObjectPre();
				componDgAgentesComercias.CreateNewObject();
				componDgAgentesComercias.CreateNewObjectPos();
			} catch (Exception exc){
				if(Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void dgAgentesComercias_Undo_Click(object sender, System.EventArgs e) {
			try{
				// UndoObjectEventPre runs first. If it throws, UndoObjectEvent is not called.
				componDgAgentesComercias.UndoObjectEventPre();
				// The int result is passed straight to UndoObjectEventPos, which decides the
				// follow-up from it.
				int hasFormUpdatedObj = componDgAgentesComercias.UndoObjectEvent();
				componDgAgentesComercias.UndoObjectEventPos(hasFormUpdatedObj);
			} catch (Exception exc){
				if(Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Pre, main and Pos run in that order. If one of them throws, the steps after it are
		/// skipped and the error is shown.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			// The casts call the BrabevexForm versions of the three fill steps on the report form.
			try{
				((BrabevexForm)this.componBrabevexFrm).FillObjectPre(refreshing);
				((BrabevexForm)this.componBrabevexFrm).FillObject(refreshing);
				((BrabevexForm)this.componBrabevexFrm).FillObjectPos(refreshing);
			} catch (Exception exc){
				// This uses the same rule as the other handlers: a new error is raised only when
				// the thread has none recorded.
				if(Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}

		
		}

/*PROTECTED REGION ID(PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptRecebimentoPorAgenteComercial.others) ENABLED START*/
		private void cpoTipoRelatorio_SelectedIndexChanged(object sender, System.EventArgs e) {
			// This turns the chosen report type into the one-letter code kept in the hidden
			// ValorTipRelatorio field. The switch tests the text, not the index, because the combo
			// is Sorted and its item order differs from the order in which items are added. Any
			// text not listed, including empty, gives "A".
			string casted=""; 
			// For example, picking "Sintético" stores "S", and picking "Analítico c/ Data
			// Prevista" stores "P".
			switch(this.cpoTipoRelatorio.Text){
				case "Analítico":
					casted="A";
					break;
				case "Sintético":
					casted="S";
					break;
				case "Analítico c/ Juros Calculados":
					casted="J";
					break;
				// The code "P" also appears in cpoDataBase_SelectedIndexChanged, but the two
				// values go to different hidden fields, ValorTipRelatorio and ValorDataBase.
				case "Analítico c/ Data Prevista":
					casted="P";
					break;
				default: 
					casted="A";
					break;
			}
			// The code is written through Validate, so the framework's rules for ValorTipRelatorio
			// apply to it. The combo text itself is not stored.
			this.componValorTipRelatorio.Validate(casted);
		}

		/// <summary>
		/// This maps the date-base text to a one-letter code for the hidden ValorDataBase field.
		/// Every text not listed here, including empty, gives "V", the same code as "Data
		/// Vencimento". The case labels must match the strings added in IniciarComboDataBase
		/// character for character, including accents.
		/// </summary>
		private void cpoDataBase_SelectedIndexChanged(object sender, System.EventArgs e) {
			string casted=""; 
			// For example, choosing "Data Recebimento" validates "R" into ValorDataBase.
			switch(this.cpoDataBase.Text){
				case "Data Emissão":
					casted="E";
					break;
				case "Data Vencimento":
					casted="V";
					break;
				case "Data Recebimento":
					casted="R";
					break;
				// "Data Credito" and "Data Ocorrencia" have no accents here or in
				// IniciarComboDataBase, which is why they match.
				case "Data Credito":
					casted="C";
					break;
				case "Data Ocorrencia":
					casted="O";
					break;
				case "Data Prevista":
					casted="P";
					break;
				default: 
					casted="V";
					break;
			}
			this.componValorDataBase.Validate(casted);
		}

		private void cpoTipoRecebimento_SelectedIndexChanged(object sender, System.EventArgs e) {
			string casted=""; 
			switch(this.cpoTipoRecebimento.Text){
				case "Todos":
					casted="T";
					break;
				case "A Receber":
					casted="A";
					break;
				// For example, choosing "Recebidos" stores "R", and "A Receber" stores "A".
				case "Recebidos":
					casted="R";
					break;
				default: 
					casted="T";
					break;
			}
			// As with the other combos, the code is written through Validate, and the combo text
			// is not stored.
			this.componValorTipoRec.Validate(casted);
		}

		/// <summary>
		/// Clear comes first so that calling Prepare again does not add the items twice.
		/// </summary>
		void IniciarComboTipoRelatorio() {
			this.cpoTipoRelatorio.Items.Clear();
			this.cpoTipoRelatorio.Items.AddRange(new System.Object[]{"Analítico",
																		"Sintético",
																		"Analítico c/ Juros Calculados",
																		"Analítico c/ Data Prevista"});
			// On a DropDownList, setting Text selects the matching item, which raises
			// SelectedIndexChanged and stores "A".
			this.cpoTipoRelatorio.Text = "Analítico";
		}
		void IniciarComboRecebimentos() {
			this.cpoTipoRecebimento.Items.Clear();
			this.cpoTipoRecebimento.Items.AddRange(new System.Object[]{"Todos",
																		"A Receber",
																		"Recebidos"});
			this.cpoTipoRecebimento.Text = "Todos";
		}
		void IniciarComboDataBase() {
			this.cpoDataBase.Items.Clear();
			// These strings are shown in alphabetical order because the combo is Sorted. Only
			// their text is used to choose the code.
			this.cpoDataBase.Items.AddRange(new System.Object[]{"Data Vencimento",
																		"Data Emissão",
																		"Data Ocorrencia",
																		"Data Recebimento",
																		"Data Credito",
																		"Data Prevista"});
			// This selects "Data Vencimento", so ValorDataBase starts as "V".
			this.cpoDataBase.Text = "Data Vencimento";
		}
		/// <summary>
		/// componConsolidacao is passed by ref, so MontarDropDownList is allowed to replace the
		/// component held in the field.
		/// </summary>
		void IniciarComboConsolidacao() {
			// The two arrays pair by position: the code at index i is stored when the text at
			// index i is chosen. For example, "CF" goes with "Empresa Corrente e Filiais". Both
			// arrays must keep the same length and order.
			Utilidades.MontarDropDownList(ref this.componConsolidacao, new object[] {"C","FH","F","CFH","CF"}, new object[]{"Apenas Empresa Corrente","Apenas Filhas","Apenas Filiais","Empresa Corrente e Filhas","Empresa Corrente e Filiais"}); 
			// The initial choice is given by its display text, not its code. Renaming that entry
			// in the list above also means changing this string.
			componConsolidacao.Validate("Apenas Empresa Corrente");
		}
/*PROTECTED REGION END*/

/*MEMBROS IMPLEMENTADOS DE PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptRecebimentoPorAgenteComercial (PROTECTED REGION ID(PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptRecebimentoPorAgenteComercial.interface) ENABLED START)*/
		/*MEMBROS IMPLEMENTADOS DE IFrmBrabevex*/
		/// <summary>
		/// Implementation of IFrm compounds property
		/// </summary>
 		string IFrmBrabevex.BrabevexFormName {
			// This and the other IFrmBrabevex members are explicit implementations that each
			// return the base member. Callers using the interface therefore see the same controls
			// as the form itself.
			get {
				return base.BrabevexFormName;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexFormLabelCtrl property
		/// </summary>
 		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get {
				return base.BrabevexFormLabelCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexActionsCtrl property
		/// </summary>
 		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
			get {
				return base.BrabevexActionsCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexDescLineCtrl property
		/// </summary>
 		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return base.BrabevexDescLineCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexStateCtrl property
		/// </summary>
 		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
			get {
				return base.BrabevexStateCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexAcceptCtrl property
		/// </summary>
 		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get {
				return base.BrabevexAcceptCtrl;
			}
			set {
				// Setting the accept control through the interface changes the base form's accept
				// control directly.
				base.BrabevexAcceptCtrl = value;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexCancelCtrl property
		/// </summary>
 		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get {
				return base.BrabevexCancelCtrl;
			}
			set {
				// The cancel control setter forwards to the base in the same way.
				base.BrabevexCancelCtrl = value;
			}
		}

		/*MEMBROS IMPLEMENTADOS DE IFrmBrabevexNet*/
		/// <summary>
		/// Implementation of IFrmBrabevex Hide method
		/// </summary>
 		void IFrmBrabevexNet.Hide() {
 			// This explicit Hide calls the base Hide, so hiding through the interface behaves like
 			// hiding the form.
 			base.Hide();
		}
		/// <summary>
		/// Implementation of IFrmBrabevex Show method
		/// </summary>
 		void IFrmBrabevexNet.Show() {
 			base.Show();
		}
		/// <summary>
		/// Implementation of ShowDialog method
		/// </summary>
 		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog() {
 			// This returns the base dialog result unchanged.
 			return base.ShowDialog();
		}
		/// <summary>
		/// Implementation of IFrmBrabevex Close method
		/// </summary>
 		void IFrmBrabevexNet.Close() {
 			// Closing through the interface calls the base Close. It does not go through
 			// btnBrabevexClose_Click and the report form's ClosePre, Close and ClosePos steps.
 			base.Close();
		}
		/// <summary>
		/// Implementation of IFrm SuspendLayout method
		/// </summary>
 		void IFrmBrabevexNet.SuspendLayout() {
 			// This pairs with IFrmBrabevexNet.ResumeLayout below and forwards to the base layout
 			// calls.
 			base.SuspendLayout();
		}
		/// <summary>
		/// Implementation of IFrm ResumeLayout method
		/// </summary>
		/// <param name="performlayout">true if layout operation may be performed</param>
 		void IFrmBrabevexNet.ResumeLayout(bool performlayout) {
 			base.ResumeLayout(performlayout);
		}
		/// <summary>
		/// Implementation of IFrm StartPosition property
		/// </summary>
 		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
			get {
				return base.StartPosition;
			}
			set {
				// Setting StartPosition through the interface changes the base form directly.
				base.StartPosition = value;
			}
		}
		/// <summary>
		/// Implementation of IFrm FormBorderStyle property
		/// </summary>
 		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get {
				return base.FormBorderStyle;
			}
			set {
				base.FormBorderStyle = value;
			}
		}
		/// <summary>
		/// Implementation of IFrm Location property
		/// </summary>
 		Point IFrmBrabevexNet.Location {
			get {
				return base.Location;
			}
			set {
				// Location is read and written on the base form with no conversion.
				base.Location = value;
			}
		}
		/// <summary>
		/// Implementation of MdiParent property
		/// </summary>
 		Form IFrmBrabevexNet.MdiParent {
			get {
				return base.MdiParent;
			}
			set {
				// This assigns the base MdiParent, which makes this form a child of the given
				// window.
				base.MdiParent = value;
			}
		}
		/// <summary>
		/// Implementation of IFrm DialogResult property
		/// </summary>
 		DialogResult IFrmBrabevexNet.DialogResult {
			get {
				return base.DialogResult;
			}
			set {
				// This is the same DialogResult the base form uses when shown modally.
				base.DialogResult = value;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexTools1Ctrl property
		/// </summary>
 		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {
				// This and the other tool, footer, close, help and tip panels return the base
				// form's own controls.
				return base.BrabevexTools1Ctrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexTools2Ctrl property
		/// </summary>
 		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {
				return base.BrabevexTools2Ctrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexTools3Ctrl property
		/// </summary>
 		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {
				return base.BrabevexTools3Ctrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexFooterCtrl property
		/// </summary>
 		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get {
				return base.BrabevexFooterCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexCloseCtrl property
		/// </summary>
 		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return base.BrabevexCloseCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexHelpCtrl property
		/// </summary>
 		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return base.BrabevexHelpCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexTipCtrl property
		/// </summary>
 		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return base.BrabevexTipCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexFooterMsgCtrl property
		/// </summary>
 		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return base.BrabevexFooterMsgCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm BrabevexFooterSignCtrl property
		/// </summary>
 		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return base.BrabevexFooterSignCtrl;
			}
		}
		/// <summary>
		/// Implementation of IFrm FormControls property
		/// </summary>
 		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
			get {
				// This returns the base FormControls collection, not this form's Controls.
				return base.FormControls;
			}
		}
		/// <summary>
		/// Implementation of IFrm Size property
		/// </summary>
 		System.Drawing.Size IFrmBrabevexNet.Size {
			get {
				return (base.Size);
			}
			set {
				// This writes base.Size, the same property the constructor sets from the
				// presentation's FormWidth and FormHeight.
				base.Size = value;
			}
		}
/*FIM DOS MEMBROS IMPLEMENTADOS DE PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptRecebimentoPorAgenteComercial (PROTECTED REGION END)*/
	}
}
