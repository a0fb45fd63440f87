/*
 * Collects the filters for a report: a date range, a required development, optional stage, unit
 * type, block, region and price range lookups, a view choice and a broker checkbox. The
 * constructor builds a shared report wrapper, runs the designer code, and then binds each designer
 * control to a platform field component that uses that wrapper as its Container. After
 * construction, Prepare must run. It prepares the wrapper, pre-fills the development from a server
 * operation, fills the view list and only then attaches the view's TextChanged handler. Each
 * field's Validating handler passes the control's value to its component and cancels the focus
 * change if the component throws. Fill and close run through the wrapper's phase methods and send
 * errors to the platform exception display, while the explicit interface members forward to the
 * base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Exceptions;
using System.Data.SqlClient;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Fronteira;
namespace PelsaZa.SGE.CarteiraClientes.Relatorios
{
	/// <summary>
	/// Summary description for RptRelatorioVendasUnidades.
	/// </summary>
	public class RptRelatorioVendasUnidades : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// A hidden numeric key component. It is registered with the wrapper like the visible
		/// fields, but no label, edit or search control is ever attached to it.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		/// <summary>
		/// Each BrabevexUserObject is bound in ConfigureComponentHandler to a text box, a search
		/// button and a PF label, and is given an entity type and a selection form.
		/// </summary>
		private BrabevexUserObject componEmpreendimento;
		private BrabevexUserObject componEtapaLancamento;
		private BrabevexUserObject componTipoUnidadeEmpreendimento;
		private BrabevexUserObject componQuadra;
		private BrabevexUserObject componRegiaoEmpreendimento;
		private BrabevexUserObject componFaixaPreco;
		/// <summary>
		/// Unlike the lookups, the view component is bound to a combo box and gets its choices from
		/// MontarDropDownList instead of from client or server providers.
		/// </summary>
		private BrabevexAppObject componVisao;
		/// <summary>
		/// Bound to a checkbox whose visibility follows the view combo's text, through
		/// TratarHabilitacaoCampoExibirCorretores.
		/// </summary>
		private BrabevexBoolean componExibirCorretores;

		/// <summary>
		/// This wrapper is shared by every field component, and the preparation, refresh, fill and
		/// close steps all run through it. Dispose sets it to null, so FormCompon returns null
		/// afterwards.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;
		/// <summary>
		/// Created in InitializeComponent and released by Dispose(bool).
		/// </summary>
		private IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblEmpreendimento;
		private System.Windows.Forms.TextBox cpoEmpreendimento;
		private System.Windows.Forms.Button btnEmpreendimento;
		/// <summary>
		/// The PF labels are handed to the lookup components as PFControl, and no code in this
		/// class writes their text.
		/// </summary>
		private System.Windows.Forms.Label lblEmpreendimentoPF;
		private System.Windows.Forms.Label lblEtapaLancamento;
		private System.Windows.Forms.TextBox cpoEtapaLancamento;
		private System.Windows.Forms.Button btnEtapaLancamento;
		private System.Windows.Forms.Label lblEtapaLancamentoPF;
		private System.Windows.Forms.Label lblTipoUnidadeEmpreendimento;
		private System.Windows.Forms.TextBox cpoTipoUnidadeEmpreendimento;
		private System.Windows.Forms.Button btnTipoUnidadeEmpreendimento;
		private System.Windows.Forms.Label lblTipoUnidadeEmpreendimentoPF;
		private System.Windows.Forms.Label lblQuadra;
		private System.Windows.Forms.TextBox cpoQuadra;
		private System.Windows.Forms.Button btnQuadra;
		private System.Windows.Forms.Label lblQuadraPF;
		private System.Windows.Forms.Label lblRegiaoEmpreendimento;
		private System.Windows.Forms.TextBox cpoRegiaoEmpreendimento;
		private System.Windows.Forms.Button btnRegiaoEmpreendimento;
		private System.Windows.Forms.Label lblRegiaoEmpreendimentoPF;
		private System.Windows.Forms.Label lblFaixaPreco;
		private System.Windows.Forms.TextBox cpoFaixaPreco;
		private System.Windows.Forms.Button btnFaixaPreco;
		private System.Windows.Forms.Label lblFaixaPrecoPF;
		private System.Windows.Forms.Label lblVisao;
		private System.Windows.Forms.ComboBox cpoVisao;
		private System.Windows.Forms.CheckBox cpoExibirCorretores;
		/// <summary>
		/// Read only by ConfigureComponentHandler, which passes it to SetComplInfo together with
		/// the form's full type name.
		/// </summary>
		private string FORM_VERSION = "02efe340-9f63-4b11-b244-f56dd84fcc62";
		/// <summary>
		/// The Resources property returns this instance. InitializeComponent declares its own local
		/// ResourceManager with the same name, which shadows this field inside that method.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(RptRelatorioVendasUnidades));
		/// <summary>
		/// These four link labels are handed to the wrapper in ConfigureComponentHandler as its
		/// clear, visualize, print and save controls.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		/// <summary>
		/// The context goes to the base constructor first. The wrapper is then built from
		/// this.Thread, which is the typed view of that same context through the property below.
		/// </summary>
		public RptRelatorioVendasUnidades(BrabevexThreadContext thread) : base(thread)
		{
			// The report form wrapper must exist before ConfigureComponentHandler runs, because
			// every field component is given it as its Container there.
			this.componBrabevexFrm = new BrabevexReportForm(this.Thread);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This replaces the designer size with the width and height from the presentation
			// context, so layout sizes set in the designer do not decide the final window size.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);	//Brabevex Alt.
			// The skin is applied after InitializeComponent, so every designer control already
			// exists when SetSkin receives the form.
			thread.Presentation.SetSkin(this);	// Brabevex Alt.
			// This must run after InitializeComponent. It hands the designer-created labels, text
			// boxes and buttons to the field components, and those controls are still null before
			// the designer code runs.
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			// Nulling the wrapper after disposing it makes a second Dispose call skip it instead
			// of disposing it twice.
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			// This passes true so the designer components container is also released through the
			// override below.
			Dispose(true);
		}

		/// <summary>
		/// Creates every field component, then wires each one to its designer controls, to its
		/// validating and focus handlers in this class and to the shared wrapper. Last, it hands
		/// the wrapper this form, its action links and its fill and close handlers.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// All instances are created before any property is set, so each section below only
			// configures an object that already exists.
			componBrabevexPKey = new BrabevexNum();
			componDataInicial = new BrabevexDate();
			componDataFinal = new BrabevexDate();
			componEmpreendimento = new BrabevexUserObject();
			componEtapaLancamento = new BrabevexUserObject();
			componTipoUnidadeEmpreendimento = new BrabevexUserObject();
			componQuadra = new BrabevexUserObject();
			componRegiaoEmpreendimento = new BrabevexUserObject();
			componFaixaPreco = new BrabevexUserObject();
			componVisao = new BrabevexAppObject();
			componExibirCorretores = new BrabevexBoolean();
			//
			// BrabevexPKey
			//
			componBrabevexPKey.Name = "BrabevexPKey";
			// Name and SourceName hold the same string for every component configured in this
			// method.
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = this.componBrabevexFrm;
			// Not required, so an empty key never blocks the report.
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			//
			// DataInicial
			//
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = this.componBrabevexFrm;
			componDataInicial.LabelControl = this.lblDataInicial;
			componDataInicial.EKControl = this.cpoDataInicial;
			// These delegates point to this class's handlers. Those handlers catch any validation
			// exception and set Cancel, so the user cannot leave an input that fails validation.
			componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
			// Both dates are required; the report cannot run without a full range.
			componDataInicial.Required = true;
			componDataInicial.Custom = true;
			// Each date gets one client provider at index 0. The lookups below fill indexes 0 and
			// 1, and some also fill 2.
			componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			//
			// DataFinal
			//
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = this.componBrabevexFrm;
			componDataFinal.LabelControl = this.lblDataFinal;
			componDataFinal.EKControl = this.cpoDataFinal;
			componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new EventHandler(this.cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			componDataFinal.Custom = true;
			componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			//
			// Empreendimento
			//
			componEmpreendimento.Name = "Empreendimento";
			componEmpreendimento.SourceName = "Empreendimento";
			componEmpreendimento.Container = this.componBrabevexFrm;
			componEmpreendimento.LabelControl = this.lblEmpreendimento;
			componEmpreendimento.EKControl = this.cpoEmpreendimento;
			componEmpreendimento.ValidatingHandler = new CancelEventHandler(this.cpoEmpreendimento_Validating);
			componEmpreendimento.GotFocusHandler = new EventHandler(this.cpoEmpreendimento_GotFocus);
			// The search button and the PF label are only handed over here. In
			// InitializeComponent, btnEmpreendimento's Tag is set to "Empreendimento", which
			// equals this component's Name, so a rename of one leaves the other unmatched.
			componEmpreendimento.SearchControl = this.btnEmpreendimento;
			componEmpreendimento.PFControl = this.lblEmpreendimentoPF;
			// The development is the only required lookup; stage, unit type, block, region and
			// price range may stay empty and then do not filter.
			componEmpreendimento.Required = true;
			componEmpreendimento.Custom = true;
			componEmpreendimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componEmpreendimento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			// The last argument of SearchProvider equals the field's label text, "Empreendimento".
			// The same holds for every lookup below: Etapa, the unit type text, Quadra, Região and
			// Faixa de Preço.
			componEmpreendimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empreendimento", "", "");
			componEmpreendimento.SearchProvider = new BrabevexProviderInfo("", "FrmEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEmpreendimento", "", "frm:4403", "Empreendimento");
			//
			// EtapaLancamento
			//
			componEtapaLancamento.Name = "EtapaLancamento";
			componEtapaLancamento.SourceName = "EtapaLancamento";
			componEtapaLancamento.Container = this.componBrabevexFrm;
			componEtapaLancamento.LabelControl = this.lblEtapaLancamento;
			componEtapaLancamento.EKControl = this.cpoEtapaLancamento;
			componEtapaLancamento.ValidatingHandler = new CancelEventHandler(this.cpoEtapaLancamento_Validating);
			componEtapaLancamento.GotFocusHandler = new EventHandler(this.cpoEtapaLancamento_GotFocus);
			componEtapaLancamento.SearchControl = this.btnEtapaLancamento;
			componEtapaLancamento.PFControl = this.lblEtapaLancamentoPF;
			// Optional. An empty value is accepted by validation.
			componEtapaLancamento.Required = false;
			componEtapaLancamento.Custom = true;
			componEtapaLancamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componEtapaLancamento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			// The stage lookup is given three client providers; the development lookup above is
			// given two.
			componEtapaLancamento.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			// The entity name EtapaLancamentoEmpreendimento differs from the component Name, so
			// renaming either one changes nothing in the other.
			componEtapaLancamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "EtapaLancamentoEmpreendimento", "", "");
			componEtapaLancamento.SearchProvider = new BrabevexProviderInfo("", "FrmEtapaLancamentoEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelEtapaLancamentoEmpreendimento", "", "frm:4456", "Etapa");
			//
			// TipoUnidadeEmpreendimento
			//
			componTipoUnidadeEmpreendimento.Name = "TipoUnidadeEmpreendimento";
			componTipoUnidadeEmpreendimento.SourceName = "TipoUnidadeEmpreendimento";
			componTipoUnidadeEmpreendimento.Container = this.componBrabevexFrm;
			componTipoUnidadeEmpreendimento.LabelControl = this.lblTipoUnidadeEmpreendimento;
			componTipoUnidadeEmpreendimento.EKControl = this.cpoTipoUnidadeEmpreendimento;
			componTipoUnidadeEmpreendimento.ValidatingHandler = new CancelEventHandler(this.cpoTipoUnidadeEmpreendimento_Validating);
			componTipoUnidadeEmpreendimento.GotFocusHandler = new EventHandler(this.cpoTipoUnidadeEmpreendimento_GotFocus);
			componTipoUnidadeEmpreendimento.SearchControl = this.btnTipoUnidadeEmpreendimento;
			componTipoUnidadeEmpreendimento.PFControl = this.lblTipoUnidadeEmpreendimentoPF;
			componTipoUnidadeEmpreendimento.Required = false;
			componTipoUnidadeEmpreendimento.Custom = true;
			// Unit type has a single string provider at index 0 and no BrabevexWord provider,
			// unlike the other lookups. Its text box is limited to 6 characters in
			// InitializeComponent.
			componTipoUnidadeEmpreendimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			componTipoUnidadeEmpreendimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoUnidadeEmpreendimento", "", "");
			componTipoUnidadeEmpreendimento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelTipoUnidadeEmpreendimento", "", "frm:4409", "Tipo de Unidade de Empreendimento");
			//
			// Quadra
			//
			componQuadra.Name = "Quadra";
			componQuadra.SourceName = "Quadra";
			componQuadra.Container = this.componBrabevexFrm;
			componQuadra.LabelControl = this.lblQuadra;
			componQuadra.EKControl = this.cpoQuadra;
			componQuadra.ValidatingHandler = new CancelEventHandler(this.cpoQuadra_Validating);
			componQuadra.GotFocusHandler = new EventHandler(this.cpoQuadra_GotFocus);
			componQuadra.SearchControl = this.btnQuadra;
			componQuadra.PFControl = this.lblQuadraPF;
			componQuadra.Required = false;
			componQuadra.Custom = true;
			componQuadra.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componQuadra.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			// The block lookup is given three client providers, the same shape as the stage
			// lookup.
			componQuadra.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			// The block field is bound to the GrupoUnidadesEmpreendimento entity and its selection
			// form, not to an entity named Quadra.
			componQuadra.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoUnidadesEmpreendimento", "", "");
			componQuadra.SearchProvider = new BrabevexProviderInfo("", "FrmGrupoUnidadesEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelGrupoUnidadesEmpreendimento", "", "frm:4411", "Quadra");
			//
			// RegiaoEmpreendimento
			//
			componRegiaoEmpreendimento.Name = "RegiaoEmpreendimento";
			componRegiaoEmpreendimento.SourceName = "RegiaoEmpreendimento";
			componRegiaoEmpreendimento.Container = this.componBrabevexFrm;
			componRegiaoEmpreendimento.LabelControl = this.lblRegiaoEmpreendimento;
			componRegiaoEmpreendimento.EKControl = this.cpoRegiaoEmpreendimento;
			componRegiaoEmpreendimento.ValidatingHandler = new CancelEventHandler(this.cpoRegiaoEmpreendimento_Validating);
			componRegiaoEmpreendimento.GotFocusHandler = new EventHandler(this.cpoRegiaoEmpreendimento_GotFocus);
			componRegiaoEmpreendimento.SearchControl = this.btnRegiaoEmpreendimento;
			componRegiaoEmpreendimento.PFControl = this.lblRegiaoEmpreendimentoPF;
			componRegiaoEmpreendimento.Required = false;
			componRegiaoEmpreendimento.Custom = true;
			componRegiaoEmpreendimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The region's second provider uses "v,4", unlike the "V,6" used by the other lookups.
			componRegiaoEmpreendimento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,4", "");
			componRegiaoEmpreendimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "RegiaoEmpreendimento", "", "");
			componRegiaoEmpreendimento.SearchProvider = new BrabevexProviderInfo("", "FrmRegiaoEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelRegiaoEmpreendimento", "", "frm:4464", "Região");
			//
			// FaixaPreco
			//
			componFaixaPreco.Name = "FaixaPreco";
			componFaixaPreco.SourceName = "FaixaPreco";
			componFaixaPreco.Container = this.componBrabevexFrm;
			componFaixaPreco.LabelControl = this.lblFaixaPreco;
			componFaixaPreco.EKControl = this.cpoFaixaPreco;
			componFaixaPreco.ValidatingHandler = new CancelEventHandler(this.cpoFaixaPreco_Validating);
			componFaixaPreco.GotFocusHandler = new EventHandler(this.cpoFaixaPreco_GotFocus);
			componFaixaPreco.SearchControl = this.btnFaixaPreco;
			componFaixaPreco.PFControl = this.lblFaixaPrecoPF;
			componFaixaPreco.Required = false;
			componFaixaPreco.Custom = true;
			componFaixaPreco.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componFaixaPreco.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			componFaixaPreco.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "FaixaPrecoUnidadeEmpreendimento", "", "");
			componFaixaPreco.SearchProvider = new BrabevexProviderInfo("", "FrmFaixaPrecoUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelFaixaPrecoUnidadeEmpreendimento", "", "frm:4413", "Faixa de Preço");
			//
			// Visao
			//
			componVisao.Name = "Visao";
			componVisao.SourceName = "Visao";
			componVisao.Container = this.componBrabevexFrm;
			componVisao.LabelControl = this.lblVisao;
			// The edit control here is a ComboBox. The component gets no client, server or search
			// providers, and its list comes from MontarDropDownList.
			componVisao.EKControl = this.cpoVisao;
			componVisao.ValidatingHandler = new CancelEventHandler(this.cpoVisao_Validating);
			componVisao.GotFocusHandler = new EventHandler(this.cpoVisao_GotFocus);
			// The view is required, and it always gets a value because MontarDropDownList sets a
			// default.
			componVisao.Required = true;
			componVisao.Custom = true;
			//
			// ExibirCorretores
			//
			componExibirCorretores.Name = "ExibirCorretores";
			componExibirCorretores.SourceName = "ExibirCorretores";
			componExibirCorretores.Container = this.componBrabevexFrm;
			// No LabelControl is given because the checkbox shows its own caption. Custom is also
			// not set here, unlike on the other visible fields.
			componExibirCorretores.EKControl = this.cpoExibirCorretores;
			componExibirCorretores.ValidatingHandler = new CancelEventHandler(this.cpoExibirCorretores_Validating);
			componExibirCorretores.GotFocusHandler = new EventHandler(this.cpoExibirCorretores_GotFocus);
			// Required is met by any checkbox state, since the boolean always holds a value even
			// while hidden.
			componExibirCorretores.Required = true;
			//
			// BrabevexForm
			//
			this.componBrabevexFrm.Form = this;
			// The framework wires these link labels to the clear, preview, print and save actions,
			// which is why the matching LinkClicked methods have empty bodies.
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
			this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
			this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
			this.componBrabevexFrm.SchType = 1;
			// This registers the form with the framework, passing its version string and full type
			// name. The type name must match the class if it is moved or renamed.
			this.componBrabevexFrm.SetComplInfo("4551", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.CarteiraClientes.Relatorios.RptRelatorioVendasUnidades", false);
			// Fill and close are routed through these handlers so their errors reach the platform
			// exception display.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			// Both handlers are set here, before Prepare can run, so the wrapper's fill and close
			// steps call back into brabevexObject_Fill and btnBrabevexClose_Click.
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}

		/// <summary>
		/// Depends on the wrapper and the components created by the constructor. After Dispose the
		/// wrapper is null, so calling Prepare then would throw at its first line.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			//
			// BrabevexFrm
			//
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// This must follow componBrabevexFrm.Prepare. It pre-fills the required development with
			// the value the server returns from ObterEmpreendimentoCorrenteConfiguracao. If that
			// value does not validate, the exception is not caught here and goes to the caller of
			// Prepare.
			this.componEmpreendimento.Validate(this.ObterEmpreendimentoCorrenteConfiguracao());
			// This fills the view list and sets the default before the TextChanged handler is
			// attached. MontarDropDownList sets the broker checkbox visibility itself, so the
			// handler is not needed for that first value.
			this.MontarDropDownList();
			// The handler is attached here, after the default is set, and not in
			// ConfigureComponentHandler. Each call to Prepare adds one more subscription; that is
			// harmless only because the handler just sets a visibility flag.
			this.cpoVisao.TextChanged += new EventHandler(this.cpoVisao_TextChanged);
		}

		/// <summary>
		/// Delegates entirely to the wrapper. Unlike Prepare, it does not re-read the current
		/// development or rebuild the view list.
		/// </summary>
		public virtual void RefreshObjects()
		{
			//
			// BrabevexFrm
			//
			this.componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Callers get the live wrapper instance, which becomes null after Dispose.
		/// </summary>
		public BrabevexReportForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// This hides the base Thread with the typed context. It returns null if the base thread is
		/// some other type, and the code in this class does not check for that.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as BrabevexThreadContext;
			}
		}

		public ResourceManager Resources
		{
			get
			{
				// Returns the field created at construction, not the separate local instance built
				// inside InitializeComponent.
				return this.resources;
			}
		}

		public void btnEmpreendimento_Click(object sender, EventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		public void btnEtapaLancamento_Click(object sender, EventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		public void btnFaixaPreco_Click(object sender, EventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		public void btnQuadra_Click(object sender, EventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		public void btnRegiaoEmpreendimento_Click(object sender, EventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		/// <summary>
		/// Registered as the wrapper's CloseHandler. The three close phases run in order, and the
		/// result and refresh flag that ClosePre returns through its out parameters go unchanged
		/// into Close.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			/* <block_expr> */
			DialogResult brabevexResult;
			bool brabevexRefresh;

			try {
				/* <select_comp> */
				//
				// BrabevexFrm
				//
				this.componBrabevexFrm.ClosePre(out brabevexResult, out brabevexRefresh);
				this.componBrabevexFrm.Close(brabevexResult, brabevexRefresh);
				// If ClosePre or Close throws, ClosePos is skipped and control goes to the catch
				// below.
				this.componBrabevexFrm.ClosePos();
				/* </select_comp> */
			}
				catch (System.Exception exception)
			{

				// Gera exceção de presentation da plataforma Brabevex.
				if (this.Thread.Exception.Number == 0)
				{
					// Raise runs only when no error number is recorded yet. An error the platform
					// already recorded during closing keeps its own number and is not replaced by
					// ErrorCode.Unexpected.
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				// The exception is shown in both cases and not rethrown, so whoever invoked the
				// close handler sees a normal return.
				this.Thread.Presentation.ShowException();
			}
			/* </block_expr> */
		}
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		
		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		
		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		
		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		
		public void btnTipoUnidadeEmpreendimento_Click(object sender, EventArgs e)
		{
			/* <block_expr> */
			/* </block_expr> */
		}
		/// <summary>
		/// Forwards the focus event, with the original sender and arguments, to the component bound
		/// in ConfigureComponentHandler. Each other *_GotFocus method does the same for its own
		/// field.
		/// </summary>
		public void cpoDataFinal_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componDataFinal.GotFocus(sender, e);
			/* </block_expr> */
		}
		/// <summary>
		/// Every text Validating handler follows this pattern. The bare catch treats any exception
		/// as a rejection and discards it, and e.Cancel = true keeps focus in the control so the
		/// user must correct the value.
		/// </summary>
		public void cpoDataFinal_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				// An empty box passes an empty string. Whether that is rejected depends on the
				// component and its Required flag, not on this handler.
				this.componDataFinal.Validate(this.cpoDataFinal.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoDataInicial_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componDataInicial.GotFocus(sender, e);
			/* </block_expr> */
		}
		/// <summary>
		/// Each date is validated alone, and nothing in this class compares DataInicial with
		/// DataFinal.
		/// </summary>
		public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				this.componDataInicial.Validate(this.cpoDataInicial.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoEmpreendimento_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componEmpreendimento.GotFocus(sender, e);
			/* </block_expr> */
		}
		public void cpoEmpreendimento_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				// This is the same Validate call that Prepare uses for the pre-filled value, so
				// typed text and the server value take one path.
				this.componEmpreendimento.Validate(this.cpoEmpreendimento.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoEtapaLancamento_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componEtapaLancamento.GotFocus(sender, e);
			/* </block_expr> */
		}
		public void cpoEtapaLancamento_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				// The stage field is not required, so this call can receive an empty string and
				// still reach the component normally.
				this.componEtapaLancamento.Validate(this.cpoEtapaLancamento.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoExibirCorretores_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componExibirCorretores.GotFocus(sender, e);
			/* </block_expr> */
		}
		public void cpoExibirCorretores_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				// The checkbox passes its boolean state, not text, so it is always either true or
				// false.
				this.componExibirCorretores.Validate(this.cpoExibirCorretores.Checked);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoFaixaPreco_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componFaixaPreco.GotFocus(sender, e);
			/* </block_expr> */
		}
		public void cpoFaixaPreco_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				this.componFaixaPreco.Validate(this.cpoFaixaPreco.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoQuadra_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componQuadra.GotFocus(sender, e);
			/* </block_expr> */
		}
		public void cpoQuadra_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				this.componQuadra.Validate(this.cpoQuadra.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoRegiaoEmpreendimento_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componRegiaoEmpreendimento.GotFocus(sender, e);
			/* </block_expr> */
		}
		public void cpoRegiaoEmpreendimento_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				this.componRegiaoEmpreendimento.Validate(this.cpoRegiaoEmpreendimento.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoTipoUnidadeEmpreendimento_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componTipoUnidadeEmpreendimento.GotFocus(sender, e);
			/* </block_expr> */
		}
		public void cpoTipoUnidadeEmpreendimento_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				this.componTipoUnidadeEmpreendimento.Validate(this.cpoTipoUnidadeEmpreendimento.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		public void cpoVisao_GotFocus(object sender, EventArgs e)
		{
			/* <block_expr> */
			this.componVisao.GotFocus(sender, e);
			/* </block_expr> */
		}
		/// <summary>
		/// The combo has DropDownList style, set in InitializeComponent, so its Text can only be
		/// one of the listed display texts or empty.
		/// </summary>
		public void cpoVisao_Validating(object sender, CancelEventArgs e)
		{
			/* <block_expr> */
			try	
			{
				// The displayed text is validated, not the code. The component maps the text back
				// through the list built in MontarDropDownList.
				this.componVisao.Validate(this.cpoVisao.Text);
			}
			catch	
			{
				e.Cancel = true;
			}
			/* </block_expr> */
		}
		/// <summary>
		/// Registered as FillHandler. The refreshing flag goes unchanged to all three fill phases,
		/// which run in order, and a throw in any phase skips the phases after it.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			/* <block_expr> */
			try {
				/* <select_comp> */
				//
				// BrabevexFrm
				//
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
				/* </select_comp> */
			}
				catch (System.Exception exception)
			{

				// Gera exceção de presentation da plataforma Brabevex.
				if (this.Thread.Exception.Number == 0)
				{
					// This follows the same rule as the close handler: an error number that is
					// already recorded is kept, and only a bare exception is raised as
					// ErrorCode.Unexpected.
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}

				// The error is displayed and then swallowed, so the wrapper's fill call returns
				// normally.
				this.Thread.Presentation.ShowException();
			}
			/* </block_expr> */
		}
		
		/// <summary>
		/// Runs one named server operation through the wrapper with no parameters and returns its
		/// single returned value as a string. Prepare calls it once.
		/// </summary>
		private string ObterEmpreendimentoCorrenteConfiguracao()	
		{
			// No parameters are added; the table only provides the empty parameter set the
			// operation call expects.
			BrabevexHashTable componBrabevexParams = new BrabevexHashTable((uint) 1);

			// The data broker turns the table into the DataSet shape that ProcessOperation takes.
			DataSet componBrabevexParamsDs = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(componBrabevexParams);
			DataSet componBrabevexReturnedRowSet;

			// The operation is picked only by this fixed name. An exception from the call leaves
			// this method and then Prepare.
			componBrabevexReturnedRowSet = this.componBrabevexFrm.ProcessOperation("ObterEmpreendimentoCorrenteConfiguracao2544", componBrabevexParamsDs);
			string componBrabevexReturn;

			// Convert.ToString turns a null returned value into an empty string, so callers never
			// receive null from this method.
			componBrabevexReturn = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(componBrabevexReturnedRowSet));

			// The parameter objects are disposed only on the normal path. If ProcessOperation
			// throws, these lines are skipped.
			componBrabevexParams.Dispose();
			componBrabevexParams = null;
			componBrabevexParamsDs.Dispose();
			componBrabevexParamsDs = null;
			return componBrabevexReturn;
			
		}
		
		
		/// <summary>
		/// Adds the view choices, sets the default and syncs the checkbox, in that order. The combo
		/// has Sorted set, so if these texts reach cpoVisao they are listed with Analítico first,
		/// not in array order.
		/// </summary>
		private void MontarDropDownList()	
		{
			// The codes "S" and "A" pair by position with the display texts "Sintético" and
			// "Analítico". Both arrays must keep the same length and order.
			PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref this.componVisao, new object[]{"S", "A"}, new object[]{"Sintético", "Analítico"});
			// The default is set by display text, matching what cpoVisao_Validating passes from
			// the combo box.
			this.componVisao.Validate("Sintético");
			// This call is needed because the TextChanged handler is not attached yet. If the
			// default puts "Sintético" in cpoVisao, the comparison is false and the checkbox
			// starts hidden.
			this.TratarHabilitacaoCampoExibirCorretores();
			
		}
	
		private void cpoVisao_TextChanged(object sender, EventArgs e)
		{
			// For example, choosing "Analítico" makes the comparison true and shows the checkbox,
			// and choosing "Sintético" again hides it.
			this.TratarHabilitacaoCampoExibirCorretores();
		}
		private void TratarHabilitacaoCampoExibirCorretores()
		{
			// The test compares the displayed text, not the "A" code. Renaming the "Analítico"
			// label in MontarDropDownList without changing this line would hide the broker option
			// for good. Hiding the checkbox does not clear it, so a value ticked earlier stays in
			// the component.
			cpoExibirCorretores.Visible = (cpoVisao.Text == "Analítico");
		}
	
		#region Code gerated by Form Designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on explicit disposal, not from a finalizer path.
			if( disposing )
			{
				// components is created in InitializeComponent. The null check covers a
				// constructor that failed before that point.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// base.Dispose runs whether disposing is true or false, so the base form always does
			// its own cleanup.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRelatorioVendasUnidades));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblEmpreendimento = new System.Windows.Forms.Label();
			this.cpoEmpreendimento = new System.Windows.Forms.TextBox();
			this.btnEmpreendimento = new System.Windows.Forms.Button();
			this.lblEmpreendimentoPF = new System.Windows.Forms.Label();
			this.lblEtapaLancamento = new System.Windows.Forms.Label();
			this.cpoEtapaLancamento = new System.Windows.Forms.TextBox();
			this.btnEtapaLancamento = new System.Windows.Forms.Button();
			this.lblEtapaLancamentoPF = new System.Windows.Forms.Label();
			this.lblTipoUnidadeEmpreendimento = new System.Windows.Forms.Label();
			this.cpoTipoUnidadeEmpreendimento = new System.Windows.Forms.TextBox();
			this.btnTipoUnidadeEmpreendimento = new System.Windows.Forms.Button();
			this.lblTipoUnidadeEmpreendimentoPF = new System.Windows.Forms.Label();
			this.lblQuadra = new System.Windows.Forms.Label();
			this.cpoQuadra = new System.Windows.Forms.TextBox();
			this.btnQuadra = new System.Windows.Forms.Button();
			this.lblQuadraPF = new System.Windows.Forms.Label();
			this.lblRegiaoEmpreendimento = new System.Windows.Forms.Label();
			this.cpoRegiaoEmpreendimento = new System.Windows.Forms.TextBox();
			this.btnRegiaoEmpreendimento = new System.Windows.Forms.Button();
			this.lblRegiaoEmpreendimentoPF = new System.Windows.Forms.Label();
			this.lblFaixaPreco = new System.Windows.Forms.Label();
			this.cpoFaixaPreco = new System.Windows.Forms.TextBox();
			this.btnFaixaPreco = new System.Windows.Forms.Button();
			this.lblFaixaPrecoPF = new System.Windows.Forms.Label();
			this.lblVisao = new System.Windows.Forms.Label();
			this.cpoVisao = new System.Windows.Forms.ComboBox();
			this.cpoExibirCorretores = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();

			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 290);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 10);
			this.lblDataInicial.Size = new System.Drawing.Size(202, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(219, 10);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Location = new System.Drawing.Point(10, 36);
			this.lblDataFinal.Size = new System.Drawing.Size(202, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(219, 36);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			// 
			// lblEmpreendimento
			// 
			this.lblEmpreendimento.Name = "lblEmpreendimento";
			this.lblEmpreendimento.Text = "Empreendimento";
			this.lblEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblEmpreendimento.Location = new System.Drawing.Point(10, 62);
			this.lblEmpreendimento.Size = new System.Drawing.Size(202, 17);
			this.lblEmpreendimento.TabIndex = 6;
			this.lblEmpreendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpreendimento.TabStop = false;
			// 
			// cpoEmpreendimento
			// 
			this.cpoEmpreendimento.Name = "cpoEmpreendimento";
			this.cpoEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoEmpreendimento.Location = new System.Drawing.Point(219, 62);
			this.cpoEmpreendimento.Size = new System.Drawing.Size(131, 21);
			this.cpoEmpreendimento.TabIndex = 7;
			this.cpoEmpreendimento.MaxLength = 17;
			this.cpoEmpreendimento.Multiline = false;
			this.cpoEmpreendimento.WordWrap = false;
			this.cpoEmpreendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoEmpreendimento, "Define um empreendimento que será objeto de prospecção, propostas e contratos.");
			this.cpoEmpreendimento.TabStop = true;
			// 
			// btnEmpreendimento
			// 
			this.btnEmpreendimento.Name = "btnEmpreendimento";
			this.btnEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEmpreendimento.Location = new System.Drawing.Point(350, 62);
			this.btnEmpreendimento.Size = new System.Drawing.Size(21, 21);
			this.btnEmpreendimento.TabIndex = 8;
			this.btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpreendimento.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmpreendimento.ImageIndex = 12;
			this.btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpreendimento.BackColor = System.Drawing.Color.Transparent;
			this.btnEmpreendimento.TabStop = false;
			this.btnEmpreendimento.Tag = "Empreendimento";
			// 
			// lblEmpreendimentoPF
			// 
			this.lblEmpreendimentoPF.Name = "lblEmpreendimentoPF";
			this.lblEmpreendimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmpreendimentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblEmpreendimentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblEmpreendimentoPF.Location = new System.Drawing.Point(371, 62);
			this.lblEmpreendimentoPF.Size = new System.Drawing.Size(412, 21);
			this.lblEmpreendimentoPF.TabIndex = 9;
			this.lblEmpreendimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpreendimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmpreendimentoPF.TabStop = false;
			// 
			// lblEtapaLancamento
			// 
			this.lblEtapaLancamento.Name = "lblEtapaLancamento";
			this.lblEtapaLancamento.Text = "Etapa";
			this.lblEtapaLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEtapaLancamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblEtapaLancamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblEtapaLancamento.Location = new System.Drawing.Point(10, 88);
			this.lblEtapaLancamento.Size = new System.Drawing.Size(202, 17);
			this.lblEtapaLancamento.TabIndex = 10;
			this.lblEtapaLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEtapaLancamento.TabStop = false;
			// 
			// cpoEtapaLancamento
			// 
			this.cpoEtapaLancamento.Name = "cpoEtapaLancamento";
			this.cpoEtapaLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEtapaLancamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoEtapaLancamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoEtapaLancamento.Location = new System.Drawing.Point(219, 88);
			this.cpoEtapaLancamento.Size = new System.Drawing.Size(179, 21);
			this.cpoEtapaLancamento.TabIndex = 11;
			this.cpoEtapaLancamento.MaxLength = 24;
			this.cpoEtapaLancamento.Multiline = false;
			this.cpoEtapaLancamento.WordWrap = false;
			this.cpoEtapaLancamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoEtapaLancamento, "Indica a etapa de lançamento comercial que a unidade participa. Veja o artipo do domínio");
			this.cpoEtapaLancamento.TabStop = true;
			// 
			// btnEtapaLancamento
			// 
			this.btnEtapaLancamento.Name = "btnEtapaLancamento";
			this.btnEtapaLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEtapaLancamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEtapaLancamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEtapaLancamento.Location = new System.Drawing.Point(398, 88);
			this.btnEtapaLancamento.Size = new System.Drawing.Size(21, 21);
			this.btnEtapaLancamento.TabIndex = 12;
			this.btnEtapaLancamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEtapaLancamento.ImageList = this.Thread.Presentation.ImageList;
			this.btnEtapaLancamento.ImageIndex = 12;
			this.btnEtapaLancamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEtapaLancamento.BackColor = System.Drawing.Color.Transparent;
			this.btnEtapaLancamento.TabStop = false;
			this.btnEtapaLancamento.Tag = "EtapaLancamento";
			// 
			// lblEtapaLancamentoPF
			// 
			this.lblEtapaLancamentoPF.Name = "lblEtapaLancamentoPF";
			this.lblEtapaLancamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEtapaLancamentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblEtapaLancamentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblEtapaLancamentoPF.Location = new System.Drawing.Point(419, 88);
			this.lblEtapaLancamentoPF.Size = new System.Drawing.Size(364, 21);
			this.lblEtapaLancamentoPF.TabIndex = 13;
			this.lblEtapaLancamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEtapaLancamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEtapaLancamentoPF.TabStop = false;
			// 
			// lblTipoUnidadeEmpreendimento
			// 
			this.lblTipoUnidadeEmpreendimento.Name = "lblTipoUnidadeEmpreendimento";
			this.lblTipoUnidadeEmpreendimento.Text = "Tipo de Unidade de Empreendimento";
			this.lblTipoUnidadeEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoUnidadeEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoUnidadeEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoUnidadeEmpreendimento.Location = new System.Drawing.Point(10, 114);
			this.lblTipoUnidadeEmpreendimento.Size = new System.Drawing.Size(202, 17);
			this.lblTipoUnidadeEmpreendimento.TabIndex = 14;
			this.lblTipoUnidadeEmpreendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoUnidadeEmpreendimento.TabStop = false;
			// 
			// cpoTipoUnidadeEmpreendimento
			// 
			this.cpoTipoUnidadeEmpreendimento.Name = "cpoTipoUnidadeEmpreendimento";
			this.cpoTipoUnidadeEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoUnidadeEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoUnidadeEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoUnidadeEmpreendimento.Location = new System.Drawing.Point(219, 114);
			this.cpoTipoUnidadeEmpreendimento.Size = new System.Drawing.Size(55, 21);
			this.cpoTipoUnidadeEmpreendimento.TabIndex = 15;
			this.cpoTipoUnidadeEmpreendimento.MaxLength = 6;
			this.cpoTipoUnidadeEmpreendimento.Multiline = false;
			this.cpoTipoUnidadeEmpreendimento.WordWrap = false;
			this.cpoTipoUnidadeEmpreendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTipoUnidadeEmpreendimento, "Exemplo: loja, lote, apartamento.");
			this.cpoTipoUnidadeEmpreendimento.TabStop = true;
			// 
			// btnTipoUnidadeEmpreendimento
			// 
			this.btnTipoUnidadeEmpreendimento.Name = "btnTipoUnidadeEmpreendimento";
			this.btnTipoUnidadeEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoUnidadeEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoUnidadeEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoUnidadeEmpreendimento.Location = new System.Drawing.Point(274, 114);
			this.btnTipoUnidadeEmpreendimento.Size = new System.Drawing.Size(21, 21);
			this.btnTipoUnidadeEmpreendimento.TabIndex = 16;
			this.btnTipoUnidadeEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoUnidadeEmpreendimento.ImageList = this.Thread.Presentation.ImageList;
			this.btnTipoUnidadeEmpreendimento.ImageIndex = 12;
			this.btnTipoUnidadeEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoUnidadeEmpreendimento.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoUnidadeEmpreendimento.TabStop = false;
			this.btnTipoUnidadeEmpreendimento.Tag = "TipoUnidadeEmpreendimento";
			// 
			// lblTipoUnidadeEmpreendimentoPF
			// 
			this.lblTipoUnidadeEmpreendimentoPF.Name = "lblTipoUnidadeEmpreendimentoPF";
			this.lblTipoUnidadeEmpreendimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoUnidadeEmpreendimentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoUnidadeEmpreendimentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTipoUnidadeEmpreendimentoPF.Location = new System.Drawing.Point(295, 114);
			this.lblTipoUnidadeEmpreendimentoPF.Size = new System.Drawing.Size(454, 21);
			this.lblTipoUnidadeEmpreendimentoPF.TabIndex = 17;
			this.lblTipoUnidadeEmpreendimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoUnidadeEmpreendimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoUnidadeEmpreendimentoPF.TabStop = false;
			// 
			// lblQuadra
			// 
			this.lblQuadra.Name = "lblQuadra";
			this.lblQuadra.Text = "Quadra";
			this.lblQuadra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuadra.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblQuadra.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblQuadra.Location = new System.Drawing.Point(10, 140);
			this.lblQuadra.Size = new System.Drawing.Size(202, 17);
			this.lblQuadra.TabIndex = 18;
			this.lblQuadra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQuadra.TabStop = false;
			// 
			// cpoQuadra
			// 
			this.cpoQuadra.Name = "cpoQuadra";
			this.cpoQuadra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoQuadra.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoQuadra.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoQuadra.Location = new System.Drawing.Point(219, 140);
			this.cpoQuadra.Size = new System.Drawing.Size(179, 21);
			this.cpoQuadra.TabIndex = 19;
			this.cpoQuadra.MaxLength = 24;
			this.cpoQuadra.Multiline = false;
			this.cpoQuadra.WordWrap = false;
			this.cpoQuadra.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoQuadra, "Exemplo: bloco, quadra");
			this.cpoQuadra.TabStop = true;
			// 
			// btnQuadra
			// 
			this.btnQuadra.Name = "btnQuadra";
			this.btnQuadra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnQuadra.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnQuadra.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnQuadra.Location = new System.Drawing.Point(398, 140);
			this.btnQuadra.Size = new System.Drawing.Size(21, 21);
			this.btnQuadra.TabIndex = 20;
			this.btnQuadra.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnQuadra.ImageList = this.Thread.Presentation.ImageList;
			this.btnQuadra.ImageIndex = 12;
			this.btnQuadra.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnQuadra.BackColor = System.Drawing.Color.Transparent;
			this.btnQuadra.TabStop = false;
			this.btnQuadra.Tag = "Quadra";
			// 
			// lblQuadraPF
			// 
			this.lblQuadraPF.Name = "lblQuadraPF";
			this.lblQuadraPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuadraPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblQuadraPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblQuadraPF.Location = new System.Drawing.Point(419, 140);
			this.lblQuadraPF.Size = new System.Drawing.Size(364, 21);
			this.lblQuadraPF.TabIndex = 21;
			this.lblQuadraPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQuadraPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblQuadraPF.TabStop = false;
			// 
			// lblRegiaoEmpreendimento
			// 
			this.lblRegiaoEmpreendimento.Name = "lblRegiaoEmpreendimento";
			this.lblRegiaoEmpreendimento.Text = "Região";
			this.lblRegiaoEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRegiaoEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblRegiaoEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblRegiaoEmpreendimento.Location = new System.Drawing.Point(10, 166);
			this.lblRegiaoEmpreendimento.Size = new System.Drawing.Size(202, 17);
			this.lblRegiaoEmpreendimento.TabIndex = 22;
			this.lblRegiaoEmpreendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRegiaoEmpreendimento.TabStop = false;
			// 
			// cpoRegiaoEmpreendimento
			// 
			this.cpoRegiaoEmpreendimento.Name = "cpoRegiaoEmpreendimento";
			this.cpoRegiaoEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRegiaoEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoRegiaoEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoRegiaoEmpreendimento.Location = new System.Drawing.Point(219, 166);
			this.cpoRegiaoEmpreendimento.Size = new System.Drawing.Size(117, 21);
			this.cpoRegiaoEmpreendimento.TabIndex = 23;
			this.cpoRegiaoEmpreendimento.MaxLength = 15;
			this.cpoRegiaoEmpreendimento.Multiline = false;
			this.cpoRegiaoEmpreendimento.WordWrap = false;
			this.cpoRegiaoEmpreendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoRegiaoEmpreendimento, "Região do imóvel. Em loteamentos, é comum mencionar que o lote está na zona sul, por exemplo.");
			this.cpoRegiaoEmpreendimento.TabStop = true;
			// 
			// btnRegiaoEmpreendimento
			// 
			this.btnRegiaoEmpreendimento.Name = "btnRegiaoEmpreendimento";
			this.btnRegiaoEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRegiaoEmpreendimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRegiaoEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRegiaoEmpreendimento.Location = new System.Drawing.Point(336, 166);
			this.btnRegiaoEmpreendimento.Size = new System.Drawing.Size(21, 21);
			this.btnRegiaoEmpreendimento.TabIndex = 24;
			this.btnRegiaoEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnRegiaoEmpreendimento.ImageList = this.Thread.Presentation.ImageList;
			this.btnRegiaoEmpreendimento.ImageIndex = 12;
			this.btnRegiaoEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnRegiaoEmpreendimento.BackColor = System.Drawing.Color.Transparent;
			this.btnRegiaoEmpreendimento.TabStop = false;
			this.btnRegiaoEmpreendimento.Tag = "RegiaoEmpreendimento";
			// 
			// lblRegiaoEmpreendimentoPF
			// 
			this.lblRegiaoEmpreendimentoPF.Name = "lblRegiaoEmpreendimentoPF";
			this.lblRegiaoEmpreendimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRegiaoEmpreendimentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblRegiaoEmpreendimentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblRegiaoEmpreendimentoPF.Location = new System.Drawing.Point(357, 166);
			this.lblRegiaoEmpreendimentoPF.Size = new System.Drawing.Size(124, 21);
			this.lblRegiaoEmpreendimentoPF.TabIndex = 25;
			this.lblRegiaoEmpreendimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRegiaoEmpreendimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRegiaoEmpreendimentoPF.TabStop = false;
			// 
			// lblFaixaPreco
			// 
			this.lblFaixaPreco.Name = "lblFaixaPreco";
			this.lblFaixaPreco.Text = "Faixa de Preço";
			this.lblFaixaPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFaixaPreco.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFaixaPreco.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFaixaPreco.Location = new System.Drawing.Point(10, 192);
			this.lblFaixaPreco.Size = new System.Drawing.Size(202, 17);
			this.lblFaixaPreco.TabIndex = 26;
			this.lblFaixaPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFaixaPreco.TabStop = false;
			// 
			// cpoFaixaPreco
			// 
			this.cpoFaixaPreco.Name = "cpoFaixaPreco";
			this.cpoFaixaPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFaixaPreco.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFaixaPreco.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFaixaPreco.Location = new System.Drawing.Point(219, 192);
			this.cpoFaixaPreco.Size = new System.Drawing.Size(131, 21);
			this.cpoFaixaPreco.TabIndex = 27;
			this.cpoFaixaPreco.MaxLength = 17;
			this.cpoFaixaPreco.Multiline = false;
			this.cpoFaixaPreco.WordWrap = false;
			this.cpoFaixaPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoFaixaPreco, "Indica a faixa de preço da unidade.");
			this.cpoFaixaPreco.TabStop = true;
			// 
			// btnFaixaPreco
			// 
			this.btnFaixaPreco.Name = "btnFaixaPreco";
			this.btnFaixaPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFaixaPreco.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFaixaPreco.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFaixaPreco.Location = new System.Drawing.Point(350, 192);
			this.btnFaixaPreco.Size = new System.Drawing.Size(21, 21);
			this.btnFaixaPreco.TabIndex = 28;
			this.btnFaixaPreco.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFaixaPreco.ImageList = this.Thread.Presentation.ImageList;
			this.btnFaixaPreco.ImageIndex = 12;
			this.btnFaixaPreco.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFaixaPreco.BackColor = System.Drawing.Color.Transparent;
			this.btnFaixaPreco.TabStop = false;
			this.btnFaixaPreco.Tag = "FaixaPreco";
			// 
			// lblFaixaPrecoPF
			// 
			this.lblFaixaPrecoPF.Name = "lblFaixaPrecoPF";
			this.lblFaixaPrecoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFaixaPrecoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFaixaPrecoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFaixaPrecoPF.Location = new System.Drawing.Point(371, 192);
			this.lblFaixaPrecoPF.Size = new System.Drawing.Size(412, 21);
			this.lblFaixaPrecoPF.TabIndex = 29;
			this.lblFaixaPrecoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFaixaPrecoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFaixaPrecoPF.TabStop = false;
			// 
			// lblVisao
			// 
			this.lblVisao.Name = "lblVisao";
			this.lblVisao.Text = "Visão";
			this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblVisao.Location = new System.Drawing.Point(10, 218);
			this.lblVisao.Size = new System.Drawing.Size(202, 17);
			this.lblVisao.TabIndex = 30;
			this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVisao.TabStop = false;
			// 
			// cpoVisao
			// 
			this.cpoVisao.Name = "cpoVisao";
			this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVisao.Location = new System.Drawing.Point(219, 218);
			this.cpoVisao.Size = new System.Drawing.Size(96, 21);
			this.cpoVisao.TabIndex = 31;
			this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoVisao.DropDownWidth = 121;
			this.cpoVisao.MaxDropDownItems = 10;
			this.cpoVisao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
			this.cpoVisao.TabStop = true;
			// 
			// cpoExibirCorretores
			// 
			this.cpoExibirCorretores.Name = "cpoExibirCorretores";
			this.cpoExibirCorretores.Text = "Exibir Corretores";
			this.cpoExibirCorretores.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoExibirCorretores.Text = "Exibir Corretores";
			this.cpoExibirCorretores.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoExibirCorretores.Location = new System.Drawing.Point(10, 249);
			this.cpoExibirCorretores.Size = new System.Drawing.Size(136, 21);
			this.cpoExibirCorretores.TabIndex = 32;
			this.cpoExibirCorretores.Checked = false;
			this.cpoExibirCorretores.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoExibirCorretores.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoExibirCorretores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoExibirCorretores, "Exibir Corretores");
			this.cpoExibirCorretores.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lblDataInicial,
																					   this.cpoDataInicial,
																					   this.lblDataFinal,
																					   this.cpoDataFinal,
																					   this.lblEmpreendimento,
																					   this.cpoEmpreendimento,
																					   this.btnEmpreendimento,
																					   this.lblEmpreendimentoPF,
																					   this.lblEtapaLancamento,
																					   this.cpoEtapaLancamento,
																					   this.btnEtapaLancamento,
																					   this.lblEtapaLancamentoPF,
																					   this.lblTipoUnidadeEmpreendimento,
																					   this.cpoTipoUnidadeEmpreendimento,
																					   this.btnTipoUnidadeEmpreendimento,
																					   this.lblTipoUnidadeEmpreendimentoPF,
																					   this.lblQuadra,
																					   this.cpoQuadra,
																					   this.btnQuadra,
																					   this.lblQuadraPF,
																					   this.lblRegiaoEmpreendimento,
																					   this.cpoRegiaoEmpreendimento,
																					   this.btnRegiaoEmpreendimento,
																					   this.lblRegiaoEmpreendimentoPF,
																					   this.lblFaixaPreco,
																					   this.cpoFaixaPreco,
																					   this.btnFaixaPreco,
																					   this.lblFaixaPrecoPF,
																					   this.lblVisao,
																					   this.cpoVisao,
																					   this.cpoExibirCorretores});
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 421);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 33;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 421);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 34;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 421);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 35;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 421);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 36;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot,
																		  this.btnBrabevexClearCtrls,
																		  this.btnBrabevexVisualize,
																		  this.btnBrabevexPrint,
																		  this.btnBrabevexRptSave});
			this.Name = "RptRelatorioVendasUnidades";
			this.Text = "Relatório de Vendas de Unidades";
			this.lblBrabevexFormLabel.Text = "Relatório de Vendas de Unidades";
			this.brabevexTip.SetToolTip(this, "Relatório de Vendas de Unidades");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			
		}
		#endregion
		
		/// <summary>
		/// The explicit interface members below only forward to the base form, so calls through
		/// IFrmBrabevex or IFrmBrabevexNet behave the same as direct calls.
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

		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			get
			{
				return base.BrabevexAcceptCtrl;
			}
			set
			{
				base.BrabevexAcceptCtrl = value;
			}
		}

		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get
			{
				return base.BrabevexCancelCtrl;
			}
			set
			{
				base.BrabevexCancelCtrl = value;
			}
		}

		/// <summary>
		/// Inside this explicit interface member, this.Hide() resolves to Form.Hide and not back to
		/// the interface member, so it does not recurse. The same holds for Show, ShowDialog and
		/// Close below.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			// Returns the result of the modal Form.ShowDialog, which blocks until the form closes.
			return this.ShowDialog();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			// Layout stays suspended until ResumeLayout is called, either through this interface
			// or directly.
			base.SuspendLayout();
		}

		/// <summary>
		/// The argument is passed through unchanged: true performs pending layout right away, false
		/// only resumes.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
		{
			base.ResumeLayout(a);
		}

		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			get
			{
				return base.StartPosition;
			}
			set
			{
				// WinForms reads StartPosition when the form is first shown, so setting it on a
				// form that is already open does not move it.
				base.StartPosition = value;
			}
		}

		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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

		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get
			{
				return base.Location;
			}
			set
			{
				// Location takes effect as given when StartPosition is Manual. Other start
				// positions can replace this value when the form is first shown.
				base.Location = value;
			}
		}

		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get
			{
				return base.MdiParent;
			}
			set
			{
				// Assigning a form makes this one its MDI child, and WinForms requires that form
				// to be an MDI container.
				base.MdiParent = value;
			}
		}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get
			{
				return base.DialogResult;
			}
			set
			{
				// On a form shown with ShowDialog, setting any value other than None closes the
				// form and makes ShowDialog return that value.
				base.DialogResult = value;
			}
		}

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

		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				// Returns the base FormControls collection, not this.Controls. What it holds is
				// decided by the base form.
				return base.FormControls;
			}
		}

		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				// This sets the same Size that the constructor took from the presentation context,
				// so a caller can replace that size afterwards.
				base.Size = value;
			}
		}
	}
}
