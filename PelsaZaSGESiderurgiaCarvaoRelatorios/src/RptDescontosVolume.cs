/*
 * Builds a filter screen for a report on charcoal volume discounts, and adds a link that asks the
 * server to write the filtered result to a CSV file. The constructor creates the
 * BrabevexReportForm, lays out the controls in InitializeComponent and then binds one Brabevex
 * component to each control in ConfigureComponentHandler. Prepare must run afterwards to fill the
 * three fixed combos and add the CSV link. Each input control's GotFocus and Validating events go
 * to its component, and the two date boxes also pass through ValidarData, which rejects a bad date
 * or a reversed period and restores the last good value. Clicking the CSV link reads each
 * component's value, packs eighteen values into a parameter table and runs a server operation
 * through componBrabevexFrm.
 */
using System;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Context;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Presentation;
using System.Resources;

namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios
{
	/// <summary>
	/// Report form that owns one BrabevexReportForm and a set of Brabevex components, one for each
	/// filter control plus a hidden key. The components hold the typed values that the CSV link and
	/// the framework read, while the WinForms controls only hold text and check states.
	/// </summary>
	public class RptDescontosVolume : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{

		/// <summary>
		/// Package of this form's numbered error messages. ValidarData, ValidarHora and
		/// GarantirConsistenciaDatas raise messages from it by number.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "RptDescontosVolumeCl";

		/// <summary>
		/// Version key handed to SetComplInfo together with the form id. It is an instance field,
		/// not a constant, but nothing in this class writes to it.
		/// </summary>
		private string FORM_VERSION = "5b5a53ee-6ff7-4e2c-8857-33a6ec50c87b";

		#region Member variables
		/// <summary>
		/// Panel that holds every filter control. The four action links and the CSV link are placed
		/// directly on the form instead.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataBase;
		/// <summary>
		/// Data Base combo, filled by MontarCaixaSelecaoDataBase. Its component's EKValue is sent
		/// as the dataBase parameter of the CSV.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoDataBase;
		private System.Windows.Forms.Label lblDataInicial;
		/// <summary>
		/// Period text boxes. Their Validating goes through ValidarData, which checks the typed
		/// date and then its order against the other box.
		/// </summary>
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblClasseCarvao;
		/// <summary>
		/// The lookup fields from here on follow one pattern: a text box for the code, a search
		/// button and a PF label, all three tied to one BrabevexUserObject in
		/// ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.TextBox cpoClasseCarvao;
		private System.Windows.Forms.Button btnClasseCarvao;
		private System.Windows.Forms.Label lblClasseCarvaoPF;
		private System.Windows.Forms.Label lblUFOrigem;
		private System.Windows.Forms.TextBox cpoUFOrigem;
		private System.Windows.Forms.Button btnUFOrigem;
		private System.Windows.Forms.Label lblUFOrigemPF;
		private System.Windows.Forms.Label lblMunicipioOrigem;
		private System.Windows.Forms.TextBox cpoMunicipioOrigem;
		private System.Windows.Forms.Button btnMunicipioOrigem;
		private System.Windows.Forms.Label lblMunicipioOrigemPF;
		private System.Windows.Forms.Label lblFornecedor;
		private System.Windows.Forms.TextBox cpoFornecedor;
		private System.Windows.Forms.Button btnFornecedor;
		private System.Windows.Forms.Label lblFornecedorPF;
		private System.Windows.Forms.Label lblVeiculo;
		private System.Windows.Forms.TextBox cpoVeiculo;
		private System.Windows.Forms.Button btnVeiculo;
		private System.Windows.Forms.Label lblVeiculoPF;
		private System.Windows.Forms.Label lblVisao;
		/// <summary>
		/// Visão combo, filled by MontarComboVisao with a default already selected.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoVisao;
		private System.Windows.Forms.Label lblAgrupamento;
		/// <summary>
		/// Grouping combo used with the Peso Descontado view, filled by MontarComboAgrupamento.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoAgrupamento;
		private System.Windows.Forms.Label lblProprioTerceiros;
		/// <summary>
		/// Unlike the other three combos, it has no Montar method and no Custom flag. Its component
		/// gets a ServerProvider instead.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoProprioTerceiros;
		/// <summary>
		/// Nine check boxes follow, each bound to a BrabevexBoolean. Validation passes their
		/// Checked state, not their text.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoTratamentoEspecialFazendasProprias;
		private System.Windows.Forms.CheckBox cpoSomenteTicketsImpuros;
		private System.Windows.Forms.CheckBox cpoMostrarResponsaveis;
		private System.Windows.Forms.Label lblResponsavelEnvolvido;
		private System.Windows.Forms.TextBox cpoResponsavelEnvolvido;
		private System.Windows.Forms.Button btnResponsavelEnvolvido;
		private System.Windows.Forms.Label lblResponsavelEnvolvidoPF;
		/// <summary>
		/// Six role boxes. Each sends its own considerar flag to GerarCSV, and each has a GetDValue
		/// method.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoConsiderarBalanceiroEntrada;
		private System.Windows.Forms.CheckBox cpoConsiderarBalanceiroSaida;
		private System.Windows.Forms.CheckBox cpoConsiderarMetreiro;
		private System.Windows.Forms.CheckBox cpoConsiderarCaixoteiro;
		private System.Windows.Forms.CheckBox cpoConsiderarFaturista;
		private System.Windows.Forms.CheckBox cpoConsiderarLiberador;
		/// <summary>
		/// Action links handed to componBrabevexFrm as ClearControl, VisualizeControl, PrintControl
		/// and SaveControl. The Save link's look is copied to the CSV link, and the Clear link's
		/// position places it.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		/// <summary>
		/// Hidden numeric component. In ConfigureComponentHandler it gets no control, label or
		/// handlers, only its names, container and the Visible and Required flags.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Components bound to the controls. There are four BrabevexAppObject for the combos, two
		/// BrabevexDate for the period, six BrabevexUserObject for the lookups with a search button
		/// and nine BrabevexBoolean for the check boxes.
		/// </summary>
		private BrabevexAppObject componDataBase;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		private BrabevexUserObject componClasseCarvao;
		private BrabevexUserObject componUFOrigem;
		private BrabevexUserObject componMunicipioOrigem;
		private BrabevexUserObject componFornecedor;
		private BrabevexUserObject componVeiculo;
		private BrabevexAppObject componVisao;
		private BrabevexAppObject componAgrupamento;
		private BrabevexAppObject componProprioTerceiros;
		private BrabevexBoolean componTratamentoEspecialFazendasProprias;
		private BrabevexBoolean componSomenteTicketsImpuros;
		private BrabevexBoolean componMostrarResponsaveis;
		private BrabevexUserObject componResponsavelEnvolvido;
		private BrabevexBoolean componConsiderarBalanceiroEntrada;
		private BrabevexBoolean componConsiderarBalanceiroSaida;
		private BrabevexBoolean componConsiderarMetreiro;
		private BrabevexBoolean componConsiderarCaixoteiro;
		private BrabevexBoolean componConsiderarFaturista;
		private BrabevexBoolean componConsiderarLiberador;

		/// <summary>
		/// Report-form object that every component uses as Container. The constructor creates it
		/// first and Dispose releases it.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;
		/// <summary>
		/// Designer container. InitializeComponent creates it and Dispose releases it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region "Constructor."
		/// <remarks>
		/// Constructor.
		/// </remarks>
		public RptDescontosVolume( Brabevex.Client.Context.BrabevexThreadContext thread ) : base(thread)
		{
			// Created before InitializeComponent and before ConfigureComponentHandler, because
			// every component's Container is set to this form object.
			componBrabevexFrm = new BrabevexReportForm(Thread);

			// The search buttons and action links take their images from
			// Thread.Presentation.ImageList inside this call, so the Thread set by the base
			// constructor is already in use here.
			InitializeComponent();

			// Replaces the design-time size with the width and height configured in the thread's
			// Presentation.
			base.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Applied once the controls above exist.
			thread.Presentation.SetSkin(this);

			// Runs after InitializeComponent, because it links the components to controls that are
			// created there.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Releases in a fixed order: the report-form object first, then the designer container,
		/// then the base form.
		/// </summary>
		public override void Dispose()
		{
			//libera o objeto gerado no Presentation
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				// Set to null so a second Dispose skips this block instead of disposing the object
				// twice.
				componBrabevexFrm = null;
			}

			// libera sempre os componentes gerados na arvore de controle do Form 
			if( components != null )
				components.Dispose();		
			// roda o metodo padrao da ancestral
			base.Dispose();
		}

		/// <remarks>
		///	Configura cada um dos componentes do Form
		/// </remarks>
		private void ConfigureComponentHandler()
		{
			// All twenty-two components are created before any is configured. From here on, each
			// block sets the same core properties in the same order: names, Container, the
			// controls and the two handlers, then Required and the providers.
			componBrabevexPKey = new BrabevexNum();
			componDataBase = new BrabevexAppObject();
			componDataInicial = new BrabevexDate();
			componDataFinal = new BrabevexDate();
			componClasseCarvao = new BrabevexUserObject();
			componUFOrigem = new BrabevexUserObject();
			componMunicipioOrigem = new BrabevexUserObject();
			componFornecedor = new BrabevexUserObject();
			componVeiculo = new BrabevexUserObject();
			componVisao = new BrabevexAppObject();
			componAgrupamento = new BrabevexAppObject();
			componProprioTerceiros = new BrabevexAppObject();
			componTratamentoEspecialFazendasProprias = new BrabevexBoolean();
			componSomenteTicketsImpuros = new BrabevexBoolean();
			componMostrarResponsaveis = new BrabevexBoolean();
			componResponsavelEnvolvido = new BrabevexUserObject();
			componConsiderarBalanceiroEntrada = new BrabevexBoolean();
			componConsiderarBalanceiroSaida = new BrabevexBoolean();
			componConsiderarMetreiro = new BrabevexBoolean();
			componConsiderarCaixoteiro = new BrabevexBoolean();
			componConsiderarFaturista = new BrabevexBoolean();
			componConsiderarLiberador = new BrabevexBoolean();

			// 
			// componBrabevexPKey
			// 
			componBrabevexPKey.Name = "BrabevexPKey";
			// Name and SourceName are the same string for every component in this method. Each
			// matches its field name without the compon prefix.
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;

			// 
			// componDataBase
			// 
			componDataBase.Name = "DataBase";
			componDataBase.SourceName = "DataBase";
			componDataBase.Container = componBrabevexFrm;
			// LabelControl, EKControl and the two handlers tie the component to controls built in
			// InitializeComponent. The handlers are the cpo..._Validating and cpo..._GotFocus
			// methods further down.
			componDataBase.LabelControl = lblDataBase;
			componDataBase.EKControl = cpoDataBase;
			componDataBase.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataBase_Validating);
			componDataBase.GotFocusHandler = new System.EventHandler(cpoDataBase_GotFocus);
			// Five components are Required: Data Base, Data Inicial, Data Final, Visão and
			// Agrupamento. Every other component sets Required to false.
			componDataBase.Required = true;
			// Custom marks a combo whose entries are filled in code by the Montar methods, not
			// loaded from a server provider.
			componDataBase.Custom = true;

			// 
			// componDataInicial
			// 
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = componBrabevexFrm;
			componDataInicial.LabelControl = lblDataInicial;
			componDataInicial.EKControl = cpoDataInicial;
			componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new System.EventHandler(cpoDataInicial_GotFocus);
			componDataInicial.Required = true;
			// The date fields use the BrabevexDate client provider, so the PKValue read in
			// GarantirConsistenciaDatas converts with Convert.ToDateTime.
			componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// 
			// componDataFinal
			// 
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = componBrabevexFrm;
			componDataFinal.LabelControl = lblDataFinal;
			componDataFinal.EKControl = cpoDataFinal;
			componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new System.EventHandler(cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			// This provider must stay the same type as the one for Data Inicial, because
			// GarantirConsistenciaDatas converts both PKValues and compares them.
			componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// 
			// componClasseCarvao
			// 
			componClasseCarvao.Name = "ClasseCarvao";
			componClasseCarvao.SourceName = "ClasseCarvao";
			componClasseCarvao.Container = componBrabevexFrm;
			componClasseCarvao.LabelControl = lblClasseCarvao;
			componClasseCarvao.EKControl = cpoClasseCarvao;
			componClasseCarvao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoClasseCarvao_Validating);
			componClasseCarvao.GotFocusHandler = new System.EventHandler(cpoClasseCarvao_GotFocus);
			// The search button and the side label are handed to the component together with the
			// text box.
			componClasseCarvao.SearchControl = btnClasseCarvao;
			componClasseCarvao.PFControl = lblClasseCarvaoPF;
			componClasseCarvao.Required = false;
			// The value of this lookup reaches the CSV as idClasse, read through
			// Utilidades.ObterValorCampoInteiro in btnCSV_Click.
			componClasseCarvao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			componClasseCarvao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ClasseCarvao","","");
			componClasseCarvao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmClasseCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelClasseCarvao","","Classe de Carvão");

			// 
			// componUFOrigem
			// 
			componUFOrigem.Name = "UFOrigem";
			componUFOrigem.SourceName = "UFOrigem";
			componUFOrigem.Container = componBrabevexFrm;
			componUFOrigem.LabelControl = lblUFOrigem;
			componUFOrigem.EKControl = cpoUFOrigem;
			componUFOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUFOrigem_Validating);
			componUFOrigem.GotFocusHandler = new System.EventHandler(cpoUFOrigem_GotFocus);
			componUFOrigem.SearchControl = btnUFOrigem;
			componUFOrigem.PFControl = lblUFOrigemPF;
			componUFOrigem.Required = false;
			// Two client providers, set at index 0 and index 1. The value goes to the CSV as
			// idUFOrigem.
			componUFOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,10","");
			componUFOrigem.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			componUFOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
			componUFOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","UF de Origem");

			// 
			// componMunicipioOrigem
			// 
			componMunicipioOrigem.Name = "MunicipioOrigem";
			componMunicipioOrigem.SourceName = "MunicipioOrigem";
			componMunicipioOrigem.Container = componBrabevexFrm;
			componMunicipioOrigem.LabelControl = lblMunicipioOrigem;
			componMunicipioOrigem.EKControl = cpoMunicipioOrigem;
			componMunicipioOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMunicipioOrigem_Validating);
			componMunicipioOrigem.GotFocusHandler = new System.EventHandler(cpoMunicipioOrigem_GotFocus);
			componMunicipioOrigem.SearchControl = btnMunicipioOrigem;
			componMunicipioOrigem.PFControl = lblMunicipioOrigemPF;
			componMunicipioOrigem.Required = false;
			// Three client providers, at indexes 0 to 2. The value goes to the CSV as
			// idMunicipioOrigem.
			componMunicipioOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,10","");
			componMunicipioOrigem.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			componMunicipioOrigem.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,10","");
			componMunicipioOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			componMunicipioOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","Município de Origem");

			// 
			// componFornecedor
			// 
			componFornecedor.Name = "Fornecedor";
			componFornecedor.SourceName = "Fornecedor";
			componFornecedor.Container = componBrabevexFrm;
			componFornecedor.LabelControl = lblFornecedor;
			componFornecedor.EKControl = cpoFornecedor;
			componFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFornecedor_Validating);
			componFornecedor.GotFocusHandler = new System.EventHandler(cpoFornecedor_GotFocus);
			componFornecedor.SearchControl = btnFornecedor;
			componFornecedor.PFControl = lblFornecedorPF;
			componFornecedor.Required = false;
			// The second client provider is BrabevexNatural, not BrabevexWord as in the UF and
			// Município lookups. The value goes to the CSV as idFornecedor.
			componFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componFornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componFornecedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","Fornecedor");

			// 
			// componVeiculo
			// 
			componVeiculo.Name = "Veiculo";
			componVeiculo.SourceName = "Veiculo";
			componVeiculo.Container = componBrabevexFrm;
			componVeiculo.LabelControl = lblVeiculo;
			componVeiculo.EKControl = cpoVeiculo;
			componVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoVeiculo_Validating);
			componVeiculo.GotFocusHandler = new System.EventHandler(cpoVeiculo_GotFocus);
			componVeiculo.SearchControl = btnVeiculo;
			componVeiculo.PFControl = lblVeiculoPF;
			componVeiculo.Required = false;
			// One string client provider. The value goes to the CSV as idVeiculo.
			componVeiculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Veiculo","","");
			componVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmVeiculo","PelsaZa.SGE.Fronteira","SelVeiculo","","Veículo");

			// 
			// componVisao
			// 
			componVisao.Name = "Visao";
			componVisao.SourceName = "Visao";
			componVisao.Container = componBrabevexFrm;
			componVisao.LabelControl = lblVisao;
			componVisao.EKControl = cpoVisao;
			componVisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoVisao_Validating);
			componVisao.GotFocusHandler = new System.EventHandler(cpoVisao_GotFocus);
			componVisao.Required = true;
			// Like Data Base, Visão is Custom and required. Its entries come from
			// MontarComboVisao, which also selects Gaiola.
			componVisao.Custom = true;

			// 
			// componAgrupamento
			// 
			componAgrupamento.Name = "Agrupamento";
			componAgrupamento.SourceName = "Agrupamento";
			componAgrupamento.Container = componBrabevexFrm;
			componAgrupamento.LabelControl = lblAgrupamento;
			componAgrupamento.EKControl = cpoAgrupamento;
			componAgrupamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAgrupamento_Validating);
			componAgrupamento.GotFocusHandler = new System.EventHandler(cpoAgrupamento_GotFocus);
			componAgrupamento.Required = true;
			// Custom and required. MontarComboAgrupamento fills it with Fornecedor and Lote and
			// selects Fornecedor.
			componAgrupamento.Custom = true;

			// 
			// componProprioTerceiros
			// 
			componProprioTerceiros.Name = "ProprioTerceiros";
			componProprioTerceiros.SourceName = "ProprioTerceiros";
			componProprioTerceiros.Container = componBrabevexFrm;
			componProprioTerceiros.LabelControl = lblProprioTerceiros;
			componProprioTerceiros.EKControl = cpoProprioTerceiros;
			componProprioTerceiros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProprioTerceiros_Validating);
			componProprioTerceiros.GotFocusHandler = new System.EventHandler(cpoProprioTerceiros_GotFocus);
			componProprioTerceiros.Required = false;
			// The only combo with a ServerProvider and no Custom flag. btnCSV_Click casts its
			// PKValue to string, or sends an empty string when the PKValue is DBNull.
			componProprioTerceiros.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,1","");
			componProprioTerceiros.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoProducaoCarvao","","");

			// 
			// componTratamentoEspecialFazendasProprias
			// 
			componTratamentoEspecialFazendasProprias.Name = "TratamentoEspecialFazendasProprias";
			componTratamentoEspecialFazendasProprias.SourceName = "TratamentoEspecialFazendasProprias";
			componTratamentoEspecialFazendasProprias.Container = componBrabevexFrm;
			// Check boxes get no LabelControl. The caption is the check box's own Text.
			componTratamentoEspecialFazendasProprias.EKControl = cpoTratamentoEspecialFazendasProprias;
			componTratamentoEspecialFazendasProprias.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTratamentoEspecialFazendasProprias_Validating);
			componTratamentoEspecialFazendasProprias.GotFocusHandler = new System.EventHandler(cpoTratamentoEspecialFazendasProprias_GotFocus);
			// No DValueHandler is set here or for Somente Tickets Impuros, unlike Mostrar
			// responsáveis and the six Considerar boxes.
			componTratamentoEspecialFazendasProprias.Required = false;

			// 
			// componSomenteTicketsImpuros
			// 
			componSomenteTicketsImpuros.Name = "SomenteTicketsImpuros";
			componSomenteTicketsImpuros.SourceName = "SomenteTicketsImpuros";
			componSomenteTicketsImpuros.Container = componBrabevexFrm;
			componSomenteTicketsImpuros.EKControl = cpoSomenteTicketsImpuros;
			componSomenteTicketsImpuros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSomenteTicketsImpuros_Validating);
			componSomenteTicketsImpuros.GotFocusHandler = new System.EventHandler(cpoSomenteTicketsImpuros_GotFocus);
			componSomenteTicketsImpuros.Required = false;

			// 
			// componMostrarResponsaveis
			// 
			componMostrarResponsaveis.Name = "MostrarResponsaveis";
			componMostrarResponsaveis.SourceName = "MostrarResponsaveis";
			componMostrarResponsaveis.Container = componBrabevexFrm;
			componMostrarResponsaveis.EKControl = cpoMostrarResponsaveis;
			componMostrarResponsaveis.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMostrarResponsaveis_Validating);
			componMostrarResponsaveis.GotFocusHandler = new System.EventHandler(cpoMostrarResponsaveis_GotFocus);
			componMostrarResponsaveis.Required = false;
			// With the DValueHandler set, clearing the form brings this box back to checked, not
			// to the unchecked state set in the designer.
			componMostrarResponsaveis.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoMostrarResponsaveis_GetDValue);

			// 
			// componResponsavelEnvolvido
			// 
			componResponsavelEnvolvido.Name = "ResponsavelEnvolvido";
			componResponsavelEnvolvido.SourceName = "ResponsavelEnvolvido";
			componResponsavelEnvolvido.Container = componBrabevexFrm;
			componResponsavelEnvolvido.LabelControl = lblResponsavelEnvolvido;
			componResponsavelEnvolvido.EKControl = cpoResponsavelEnvolvido;
			componResponsavelEnvolvido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResponsavelEnvolvido_Validating);
			componResponsavelEnvolvido.GotFocusHandler = new System.EventHandler(cpoResponsavelEnvolvido_GotFocus);
			componResponsavelEnvolvido.SearchControl = btnResponsavelEnvolvido;
			componResponsavelEnvolvido.PFControl = lblResponsavelEnvolvidoPF;
			componResponsavelEnvolvido.Required = false;
			// The value goes to the CSV as idResponsavel. Mostrar responsáveis is a separate flag
			// and is not sent by the CSV link.
			componResponsavelEnvolvido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			componResponsavelEnvolvido.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			componResponsavelEnvolvido.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","Responsável Envolvido");

			// 
			// componConsiderarBalanceiroEntrada
			// 
			componConsiderarBalanceiroEntrada.Name = "ConsiderarBalanceiroEntrada";
			componConsiderarBalanceiroEntrada.SourceName = "ConsiderarBalanceiroEntrada";
			componConsiderarBalanceiroEntrada.Container = componBrabevexFrm;
			componConsiderarBalanceiroEntrada.EKControl = cpoConsiderarBalanceiroEntrada;
			componConsiderarBalanceiroEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConsiderarBalanceiroEntrada_Validating);
			componConsiderarBalanceiroEntrada.GotFocusHandler = new System.EventHandler(cpoConsiderarBalanceiroEntrada_GotFocus);
			componConsiderarBalanceiroEntrada.Required = false;
			// Each of the six Considerar boxes gets its own GetDValue method. All six return the
			// same value.
			componConsiderarBalanceiroEntrada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoConsiderarBalanceiroEntrada_GetDValue);

			// 
			// componConsiderarBalanceiroSaida
			// 
			componConsiderarBalanceiroSaida.Name = "ConsiderarBalanceiroSaida";
			componConsiderarBalanceiroSaida.SourceName = "ConsiderarBalanceiroSaida";
			componConsiderarBalanceiroSaida.Container = componBrabevexFrm;
			componConsiderarBalanceiroSaida.EKControl = cpoConsiderarBalanceiroSaida;
			componConsiderarBalanceiroSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConsiderarBalanceiroSaida_Validating);
			componConsiderarBalanceiroSaida.GotFocusHandler = new System.EventHandler(cpoConsiderarBalanceiroSaida_GotFocus);
			componConsiderarBalanceiroSaida.Required = false;
			componConsiderarBalanceiroSaida.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoConsiderarBalanceiroSaida_GetDValue);

			// 
			// componConsiderarMetreiro
			// 
			componConsiderarMetreiro.Name = "ConsiderarMetreiro";
			componConsiderarMetreiro.SourceName = "ConsiderarMetreiro";
			componConsiderarMetreiro.Container = componBrabevexFrm;
			componConsiderarMetreiro.EKControl = cpoConsiderarMetreiro;
			componConsiderarMetreiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConsiderarMetreiro_Validating);
			componConsiderarMetreiro.GotFocusHandler = new System.EventHandler(cpoConsiderarMetreiro_GotFocus);
			componConsiderarMetreiro.Required = false;
			componConsiderarMetreiro.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoConsiderarMetreiro_GetDValue);

			// 
			// componConsiderarCaixoteiro
			// 
			componConsiderarCaixoteiro.Name = "ConsiderarCaixoteiro";
			componConsiderarCaixoteiro.SourceName = "ConsiderarCaixoteiro";
			componConsiderarCaixoteiro.Container = componBrabevexFrm;
			componConsiderarCaixoteiro.EKControl = cpoConsiderarCaixoteiro;
			componConsiderarCaixoteiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConsiderarCaixoteiro_Validating);
			componConsiderarCaixoteiro.GotFocusHandler = new System.EventHandler(cpoConsiderarCaixoteiro_GotFocus);
			componConsiderarCaixoteiro.Required = false;
			componConsiderarCaixoteiro.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoConsiderarCaixoteiro_GetDValue);

			// 
			// componConsiderarFaturista
			// 
			componConsiderarFaturista.Name = "ConsiderarFaturista";
			componConsiderarFaturista.SourceName = "ConsiderarFaturista";
			componConsiderarFaturista.Container = componBrabevexFrm;
			componConsiderarFaturista.EKControl = cpoConsiderarFaturista;
			componConsiderarFaturista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConsiderarFaturista_Validating);
			componConsiderarFaturista.GotFocusHandler = new System.EventHandler(cpoConsiderarFaturista_GotFocus);
			componConsiderarFaturista.Required = false;
			componConsiderarFaturista.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoConsiderarFaturista_GetDValue);

			// 
			// componConsiderarLiberador
			// 
			componConsiderarLiberador.Name = "ConsiderarLiberador";
			componConsiderarLiberador.SourceName = "ConsiderarLiberador";
			componConsiderarLiberador.Container = componBrabevexFrm;
			componConsiderarLiberador.EKControl = cpoConsiderarLiberador;
			componConsiderarLiberador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConsiderarLiberador_Validating);
			componConsiderarLiberador.GotFocusHandler = new System.EventHandler(cpoConsiderarLiberador_GotFocus);
			componConsiderarLiberador.Required = false;
			componConsiderarLiberador.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoConsiderarLiberador_GetDValue);

			// 
			// RptDescontosVolume
			// 
 			componBrabevexFrm.Form = this;
			// The four links become the report's Clear, Visualize, Print and Save actions, and
			// handling them is left to componBrabevexFrm.
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			// Filters are combined with OR under this search type.
			componBrabevexFrm.SchType = BrabevexSchForm.SchTypes.OR;
			// Registers this form under id 2178 with FORM_VERSION and the full type name. Changing
			// the class name or namespace must be matched here.
			componBrabevexFrm.SetComplInfo( "2178", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios.RptDescontosVolume", false );
			// These two handlers send the framework's fill and close requests back to
			// brabevexObject_Fill and btnBrabevexClose_Click in this class.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);

		}

		/// <summary>
		/// Forwards the activation data, container and returned info unchanged to
		/// componBrabevexFrm, then builds the parts added in code.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			//a chamada da operacao Prepare deve, obrigatoriamente, ser chamada
			//no inicio da operacao, porque cria a instancia correta do objeto dentro do
			//Presentation (Janela View - Controller - Model - Instancia)
    		componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// These steps must follow componBrabevexFrm.Prepare. The combo lists and the CSV link are
			// built on the Presentation instance that Prepare creates.
			MontarLinkCSV();
			// Each Montar call fills one combo and selects its default, so the three required
			// combos fed from code, Data Base, Visão and Agrupamento, start with a value.
			MontarComboVisao();
			MontarCaixaSelecaoDataBase();
			MontarComboAgrupamento();

		}

		/// <summary>
		/// Forwards the refresh to componBrabevexFrm only. The combos and the CSV link are not
		/// rebuilt here.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Gives outside code the report-form object that owns every component of this form.
		/// </summary>
		public BrabevexReportForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Hides the base Thread with a typed view. The as cast yields null if the base context is
		/// another type, and InitializeComponent and the error handlers read Thread through this
		/// property.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		/// <summary>
		/// Returns the class-level ResourceManager, not the local one that InitializeComponent
		/// creates.
		/// </summary>
		public ResourceManager Resources
		{
			get { return resources; }
		}

		#endregion

		/// <summary>
		/// Resource manager for this form's type. InitializeComponent declares its own local
		/// manager of the same type and does not use this field.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(RptDescontosVolume));

		#region Component Designer generated code
		/// <remarks>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </remarks>

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDescontosVolume));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataBase = new System.Windows.Forms.Label();
			this.cpoDataBase = new System.Windows.Forms.ComboBox();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblClasseCarvao = new System.Windows.Forms.Label();
			this.cpoClasseCarvao = new System.Windows.Forms.TextBox();
			this.btnClasseCarvao = new System.Windows.Forms.Button();
			this.lblClasseCarvaoPF = new System.Windows.Forms.Label();
			this.lblUFOrigem = new System.Windows.Forms.Label();
			this.cpoUFOrigem = new System.Windows.Forms.TextBox();
			this.btnUFOrigem = new System.Windows.Forms.Button();
			this.lblUFOrigemPF = new System.Windows.Forms.Label();
			this.lblMunicipioOrigem = new System.Windows.Forms.Label();
			this.cpoMunicipioOrigem = new System.Windows.Forms.TextBox();
			this.btnMunicipioOrigem = new System.Windows.Forms.Button();
			this.lblMunicipioOrigemPF = new System.Windows.Forms.Label();
			this.lblFornecedor = new System.Windows.Forms.Label();
			this.cpoFornecedor = new System.Windows.Forms.TextBox();
			this.btnFornecedor = new System.Windows.Forms.Button();
			this.lblFornecedorPF = new System.Windows.Forms.Label();
			this.lblVeiculo = new System.Windows.Forms.Label();
			this.cpoVeiculo = new System.Windows.Forms.TextBox();
			this.btnVeiculo = new System.Windows.Forms.Button();
			this.lblVeiculoPF = new System.Windows.Forms.Label();
			this.lblVisao = new System.Windows.Forms.Label();
			this.cpoVisao = new System.Windows.Forms.ComboBox();
			this.lblAgrupamento = new System.Windows.Forms.Label();
			this.cpoAgrupamento = new System.Windows.Forms.ComboBox();
			this.lblProprioTerceiros = new System.Windows.Forms.Label();
			this.cpoProprioTerceiros = new System.Windows.Forms.ComboBox();
			this.cpoTratamentoEspecialFazendasProprias = new System.Windows.Forms.CheckBox();
			this.cpoSomenteTicketsImpuros = new System.Windows.Forms.CheckBox();
			this.cpoMostrarResponsaveis = new System.Windows.Forms.CheckBox();
			this.lblResponsavelEnvolvido = new System.Windows.Forms.Label();
			this.cpoResponsavelEnvolvido = new System.Windows.Forms.TextBox();
			this.btnResponsavelEnvolvido = new System.Windows.Forms.Button();
			this.lblResponsavelEnvolvidoPF = new System.Windows.Forms.Label();
			this.cpoConsiderarBalanceiroEntrada = new System.Windows.Forms.CheckBox();
			this.cpoConsiderarBalanceiroSaida = new System.Windows.Forms.CheckBox();
			this.cpoConsiderarMetreiro = new System.Windows.Forms.CheckBox();
			this.cpoConsiderarCaixoteiro = new System.Windows.Forms.CheckBox();
			this.cpoConsiderarFaturista = new System.Windows.Forms.CheckBox();
			this.cpoConsiderarLiberador = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 473);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			// 
			// lblDataBase
			// 
			this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataBase.Location = new System.Drawing.Point(10, 12);
			this.lblDataBase.Name = "lblDataBase";
			this.lblDataBase.Size = new System.Drawing.Size(151, 17);
			this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataBase.TabIndex = 2;
			this.lblDataBase.TabStop = false;
			this.lblDataBase.Text = "Data Base";
			this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataBase
			// 
			this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataBase.DropDownWidth = 121;
			this.cpoDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataBase.Location = new System.Drawing.Point(171, 12);
			this.cpoDataBase.MaxDropDownItems = 10;
			this.cpoDataBase.Name = "cpoDataBase";
			this.cpoDataBase.Size = new System.Drawing.Size(186, 17);
			this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataBase.Sorted = true;
			this.cpoDataBase.TabIndex = 3;
			this.cpoDataBase.TabStop = true;
			this.cpoDataBase.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataBase, "Data Base");
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 39);
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Size = new System.Drawing.Size(151, 17);
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.TabIndex = 4;
			this.lblDataInicial.TabStop = false;
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(171, 39);
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.TabIndex = 5;
			this.cpoDataInicial.TabStop = true;
			this.cpoDataInicial.Text = "";
			this.cpoDataInicial.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Location = new System.Drawing.Point(291, 39);
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.TabIndex = 6;
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(377, 39);
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.TabIndex = 7;
			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.Text = "";
			this.cpoDataFinal.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			// 
			// lblClasseCarvao
			// 
			this.lblClasseCarvao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClasseCarvao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblClasseCarvao.Location = new System.Drawing.Point(10, 66);
			this.lblClasseCarvao.Name = "lblClasseCarvao";
			this.lblClasseCarvao.Size = new System.Drawing.Size(151, 17);
			this.lblClasseCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClasseCarvao.TabIndex = 8;
			this.lblClasseCarvao.TabStop = false;
			this.lblClasseCarvao.Text = "Classe de Carvão";
			this.lblClasseCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoClasseCarvao
			// 
			this.cpoClasseCarvao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoClasseCarvao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoClasseCarvao.Location = new System.Drawing.Point(171, 66);
			this.cpoClasseCarvao.Multiline = false;
			this.cpoClasseCarvao.MaxLength = 5;
			this.cpoClasseCarvao.Name = "cpoClasseCarvao";
			this.cpoClasseCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoClasseCarvao.Size = new System.Drawing.Size(41, 17);
			this.cpoClasseCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoClasseCarvao.TabIndex = 9;
			this.cpoClasseCarvao.TabStop = true;
			this.cpoClasseCarvao.Text = "";
			this.cpoClasseCarvao.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoClasseCarvao, "Classe de Carvão");
			// 
			// btnClasseCarvao
			// 
			this.btnClasseCarvao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClasseCarvao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClasseCarvao.Location = new System.Drawing.Point(222, 66);
			this.btnClasseCarvao.Name = "btnClasseCarvao";
			this.btnClasseCarvao.Size = new System.Drawing.Size(22, 22);
			this.btnClasseCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClasseCarvao.TabIndex = 10;
			this.btnClasseCarvao.TabStop = false;
			this.btnClasseCarvao.Text = "";
			this.btnClasseCarvao.Tag = "ClasseCarvao";
			this.btnClasseCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClasseCarvao.ImageList = Thread.Presentation.ImageList;
			this.btnClasseCarvao.ImageIndex = 12;
			this.btnClasseCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClasseCarvao.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblClasseCarvaoPF
			// 
			this.lblClasseCarvaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClasseCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblClasseCarvaoPF.Location = new System.Drawing.Point(254, 66);
			this.lblClasseCarvaoPF.Name = "lblClasseCarvaoPF";
			this.lblClasseCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClasseCarvaoPF.Size = new System.Drawing.Size(144, 21);
			this.lblClasseCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClasseCarvaoPF.TabIndex = 11;
			this.lblClasseCarvaoPF.TabStop = false;
			this.lblClasseCarvaoPF.Text = "";
			this.lblClasseCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUFOrigem
			// 
			this.lblUFOrigem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUFOrigem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblUFOrigem.Location = new System.Drawing.Point(10, 93);
			this.lblUFOrigem.Name = "lblUFOrigem";
			this.lblUFOrigem.Size = new System.Drawing.Size(151, 17);
			this.lblUFOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUFOrigem.TabIndex = 12;
			this.lblUFOrigem.TabStop = false;
			this.lblUFOrigem.Text = "UF de Origem";
			this.lblUFOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUFOrigem
			// 
			this.cpoUFOrigem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoUFOrigem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoUFOrigem.Location = new System.Drawing.Point(171, 93);
			this.cpoUFOrigem.Multiline = false;
			this.cpoUFOrigem.MaxLength = 16;
			this.cpoUFOrigem.Name = "cpoUFOrigem";
			this.cpoUFOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUFOrigem.Size = new System.Drawing.Size(124, 17);
			this.cpoUFOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUFOrigem.TabIndex = 13;
			this.cpoUFOrigem.TabStop = true;
			this.cpoUFOrigem.Text = "";
			this.cpoUFOrigem.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoUFOrigem, "UF de Origem");
			// 
			// btnUFOrigem
			// 
			this.btnUFOrigem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUFOrigem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUFOrigem.Location = new System.Drawing.Point(305, 93);
			this.btnUFOrigem.Name = "btnUFOrigem";
			this.btnUFOrigem.Size = new System.Drawing.Size(22, 22);
			this.btnUFOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUFOrigem.TabIndex = 14;
			this.btnUFOrigem.TabStop = false;
			this.btnUFOrigem.Text = "";
			this.btnUFOrigem.Tag = "UFOrigem";
			this.btnUFOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnUFOrigem.ImageList = Thread.Presentation.ImageList;
			this.btnUFOrigem.ImageIndex = 12;
			this.btnUFOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnUFOrigem.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblUFOrigemPF
			// 
			this.lblUFOrigemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUFOrigemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblUFOrigemPF.Location = new System.Drawing.Point(337, 93);
			this.lblUFOrigemPF.Name = "lblUFOrigemPF";
			this.lblUFOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUFOrigemPF.Size = new System.Drawing.Size(426, 21);
			this.lblUFOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUFOrigemPF.TabIndex = 15;
			this.lblUFOrigemPF.TabStop = false;
			this.lblUFOrigemPF.Text = "";
			this.lblUFOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMunicipioOrigem
			// 
			this.lblMunicipioOrigem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMunicipioOrigem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMunicipioOrigem.Location = new System.Drawing.Point(10, 120);
			this.lblMunicipioOrigem.Name = "lblMunicipioOrigem";
			this.lblMunicipioOrigem.Size = new System.Drawing.Size(151, 17);
			this.lblMunicipioOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMunicipioOrigem.TabIndex = 16;
			this.lblMunicipioOrigem.TabStop = false;
			this.lblMunicipioOrigem.Text = "Município de Origem";
			this.lblMunicipioOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoMunicipioOrigem
			// 
			this.cpoMunicipioOrigem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMunicipioOrigem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMunicipioOrigem.Location = new System.Drawing.Point(171, 120);
			this.cpoMunicipioOrigem.Multiline = false;
			this.cpoMunicipioOrigem.MaxLength = 27;
			this.cpoMunicipioOrigem.Name = "cpoMunicipioOrigem";
			this.cpoMunicipioOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoMunicipioOrigem.Size = new System.Drawing.Size(199, 17);
			this.cpoMunicipioOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMunicipioOrigem.TabIndex = 17;
			this.cpoMunicipioOrigem.TabStop = true;
			this.cpoMunicipioOrigem.Text = "";
			this.cpoMunicipioOrigem.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoMunicipioOrigem, "Município de Origem");
			// 
			// btnMunicipioOrigem
			// 
			this.btnMunicipioOrigem.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMunicipioOrigem.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMunicipioOrigem.Location = new System.Drawing.Point(380, 120);
			this.btnMunicipioOrigem.Name = "btnMunicipioOrigem";
			this.btnMunicipioOrigem.Size = new System.Drawing.Size(22, 22);
			this.btnMunicipioOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMunicipioOrigem.TabIndex = 18;
			this.btnMunicipioOrigem.TabStop = false;
			this.btnMunicipioOrigem.Text = "";
			this.btnMunicipioOrigem.Tag = "MunicipioOrigem";
			this.btnMunicipioOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMunicipioOrigem.ImageList = Thread.Presentation.ImageList;
			this.btnMunicipioOrigem.ImageIndex = 12;
			this.btnMunicipioOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMunicipioOrigem.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblMunicipioOrigemPF
			// 
			this.lblMunicipioOrigemPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMunicipioOrigemPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblMunicipioOrigemPF.Location = new System.Drawing.Point(412, 120);
			this.lblMunicipioOrigemPF.Name = "lblMunicipioOrigemPF";
			this.lblMunicipioOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMunicipioOrigemPF.Size = new System.Drawing.Size(351, 21);
			this.lblMunicipioOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMunicipioOrigemPF.TabIndex = 19;
			this.lblMunicipioOrigemPF.TabStop = false;
			this.lblMunicipioOrigemPF.Text = "";
			this.lblMunicipioOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFornecedor
			// 
			this.lblFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFornecedor.Location = new System.Drawing.Point(10, 147);
			this.lblFornecedor.Name = "lblFornecedor";
			this.lblFornecedor.Size = new System.Drawing.Size(151, 17);
			this.lblFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedor.TabIndex = 20;
			this.lblFornecedor.TabStop = false;
			this.lblFornecedor.Text = "Fornecedor";
			this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFornecedor
			// 
			this.cpoFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFornecedor.Location = new System.Drawing.Point(171, 147);
			this.cpoFornecedor.Multiline = false;
			this.cpoFornecedor.MaxLength = 17;
			this.cpoFornecedor.Name = "cpoFornecedor";
			this.cpoFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoFornecedor.Size = new System.Drawing.Size(131, 17);
			this.cpoFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFornecedor.TabIndex = 21;
			this.cpoFornecedor.TabStop = true;
			this.cpoFornecedor.Text = "";
			this.cpoFornecedor.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoFornecedor, "Fornecedor");
			// 
			// btnFornecedor
			// 
			this.btnFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornecedor.Location = new System.Drawing.Point(312, 147);
			this.btnFornecedor.Name = "btnFornecedor";
			this.btnFornecedor.Size = new System.Drawing.Size(22, 22);
			this.btnFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFornecedor.TabIndex = 22;
			this.btnFornecedor.TabStop = false;
			this.btnFornecedor.Text = "";
			this.btnFornecedor.Tag = "Fornecedor";
			this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnFornecedor.ImageList = Thread.Presentation.ImageList;
			this.btnFornecedor.ImageIndex = 12;
			this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnFornecedor.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblFornecedorPF
			// 
			this.lblFornecedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornecedorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFornecedorPF.Location = new System.Drawing.Point(344, 147);
			this.lblFornecedorPF.Name = "lblFornecedorPF";
			this.lblFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFornecedorPF.Size = new System.Drawing.Size(351, 21);
			this.lblFornecedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedorPF.TabIndex = 23;
			this.lblFornecedorPF.TabStop = false;
			this.lblFornecedorPF.Text = "";
			this.lblFornecedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVeiculo
			// 
			this.lblVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblVeiculo.Location = new System.Drawing.Point(10, 174);
			this.lblVeiculo.Name = "lblVeiculo";
			this.lblVeiculo.Size = new System.Drawing.Size(151, 17);
			this.lblVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVeiculo.TabIndex = 24;
			this.lblVeiculo.TabStop = false;
			this.lblVeiculo.Text = "Veículo";
			this.lblVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoVeiculo
			// 
			this.cpoVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVeiculo.Location = new System.Drawing.Point(171, 174);
			this.cpoVeiculo.Multiline = false;
			this.cpoVeiculo.MaxLength = 10;
			this.cpoVeiculo.Name = "cpoVeiculo";
			this.cpoVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoVeiculo.Size = new System.Drawing.Size(83, 17);
			this.cpoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVeiculo.TabIndex = 25;
			this.cpoVeiculo.TabStop = true;
			this.cpoVeiculo.Text = "";
			this.cpoVeiculo.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoVeiculo, "Veículo");
			// 
			// btnVeiculo
			// 
			this.btnVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnVeiculo.Location = new System.Drawing.Point(264, 174);
			this.btnVeiculo.Name = "btnVeiculo";
			this.btnVeiculo.Size = new System.Drawing.Size(22, 22);
			this.btnVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnVeiculo.TabIndex = 26;
			this.btnVeiculo.TabStop = false;
			this.btnVeiculo.Text = "";
			this.btnVeiculo.Tag = "Veiculo";
			this.btnVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnVeiculo.ImageList = Thread.Presentation.ImageList;
			this.btnVeiculo.ImageIndex = 12;
			this.btnVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnVeiculo.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblVeiculoPF
			// 
			this.lblVeiculoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblVeiculoPF.Location = new System.Drawing.Point(296, 174);
			this.lblVeiculoPF.Name = "lblVeiculoPF";
			this.lblVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVeiculoPF.Size = new System.Drawing.Size(76, 21);
			this.lblVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVeiculoPF.TabIndex = 27;
			this.lblVeiculoPF.TabStop = false;
			this.lblVeiculoPF.Text = "";
			this.lblVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVisao
			// 
			this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblVisao.Location = new System.Drawing.Point(10, 201);
			this.lblVisao.Name = "lblVisao";
			this.lblVisao.Size = new System.Drawing.Size(151, 17);
			this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVisao.TabIndex = 28;
			this.lblVisao.TabStop = false;
			this.lblVisao.Text = "Visão";
			this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoVisao
			// 
			this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVisao.DropDownWidth = 121;
			this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVisao.Location = new System.Drawing.Point(171, 201);
			this.cpoVisao.MaxDropDownItems = 10;
			this.cpoVisao.Name = "cpoVisao";
			this.cpoVisao.Size = new System.Drawing.Size(151, 17);
			this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVisao.Sorted = true;
			this.cpoVisao.TabIndex = 29;
			this.cpoVisao.TabStop = true;
			this.cpoVisao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
			// 
			// lblAgrupamento
			// 
			this.lblAgrupamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgrupamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblAgrupamento.Location = new System.Drawing.Point(332, 201);
			this.lblAgrupamento.Name = "lblAgrupamento";
			this.lblAgrupamento.Size = new System.Drawing.Size(254, 17);
			this.lblAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgrupamento.TabIndex = 30;
			this.lblAgrupamento.TabStop = false;
			this.lblAgrupamento.Text = "Agrupamento da Visão Peso Descontado";
			this.lblAgrupamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAgrupamento
			// 
			this.cpoAgrupamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAgrupamento.DropDownWidth = 121;
			this.cpoAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoAgrupamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAgrupamento.Location = new System.Drawing.Point(596, 201);
			this.cpoAgrupamento.MaxDropDownItems = 10;
			this.cpoAgrupamento.Name = "cpoAgrupamento";
			this.cpoAgrupamento.Size = new System.Drawing.Size(167, 17);
			this.cpoAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAgrupamento.Sorted = true;
			this.cpoAgrupamento.TabIndex = 31;
			this.cpoAgrupamento.TabStop = true;
			this.cpoAgrupamento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAgrupamento, "Agrupamento para a visão de peso descontado.");
			// 
			// lblProprioTerceiros
			// 
			this.lblProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblProprioTerceiros.Location = new System.Drawing.Point(10, 228);
			this.lblProprioTerceiros.Name = "lblProprioTerceiros";
			this.lblProprioTerceiros.Size = new System.Drawing.Size(151, 17);
			this.lblProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProprioTerceiros.TabIndex = 32;
			this.lblProprioTerceiros.TabStop = false;
			this.lblProprioTerceiros.Text = "Próprio/Terceiros";
			this.lblProprioTerceiros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoProprioTerceiros
			// 
			this.cpoProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoProprioTerceiros.DropDownWidth = 121;
			this.cpoProprioTerceiros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoProprioTerceiros.Location = new System.Drawing.Point(171, 228);
			this.cpoProprioTerceiros.MaxDropDownItems = 10;
			this.cpoProprioTerceiros.Name = "cpoProprioTerceiros";
			this.cpoProprioTerceiros.Size = new System.Drawing.Size(83, 17);
			this.cpoProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProprioTerceiros.Sorted = true;
			this.cpoProprioTerceiros.TabIndex = 33;
			this.cpoProprioTerceiros.TabStop = true;
			this.cpoProprioTerceiros.Text = "";
			this.brabevexTip.SetToolTip(this.cpoProprioTerceiros, "Próprio/Terceiros");
			// 
			// cpoTratamentoEspecialFazendasProprias
			// 
			this.cpoTratamentoEspecialFazendasProprias.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoTratamentoEspecialFazendasProprias.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoTratamentoEspecialFazendasProprias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoTratamentoEspecialFazendasProprias.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTratamentoEspecialFazendasProprias.Location = new System.Drawing.Point(10, 265);
			this.cpoTratamentoEspecialFazendasProprias.Name = "cpoTratamentoEspecialFazendasProprias";
			this.cpoTratamentoEspecialFazendasProprias.Size = new System.Drawing.Size(309, 17);
			this.cpoTratamentoEspecialFazendasProprias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTratamentoEspecialFazendasProprias.TabIndex = 34;
			this.cpoTratamentoEspecialFazendasProprias.TabStop = true;
			this.cpoTratamentoEspecialFazendasProprias.Checked = false;
			this.cpoTratamentoEspecialFazendasProprias.Text = "Tratamento Especial de Fazendas Próprias";
			this.cpoTratamentoEspecialFazendasProprias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoTratamentoEspecialFazendasProprias, "Tratamento Especial de Fazendas Próprias");
			// 
			// cpoSomenteTicketsImpuros
			// 
			this.cpoSomenteTicketsImpuros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoSomenteTicketsImpuros.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoSomenteTicketsImpuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoSomenteTicketsImpuros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoSomenteTicketsImpuros.Location = new System.Drawing.Point(10, 302);
			this.cpoSomenteTicketsImpuros.Name = "cpoSomenteTicketsImpuros";
			this.cpoSomenteTicketsImpuros.Size = new System.Drawing.Size(289, 17);
			this.cpoSomenteTicketsImpuros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSomenteTicketsImpuros.TabIndex = 35;
			this.cpoSomenteTicketsImpuros.TabStop = true;
			this.cpoSomenteTicketsImpuros.Checked = false;
			this.cpoSomenteTicketsImpuros.Text = "Mostrar somente tickets com impurezas";
			this.cpoSomenteTicketsImpuros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoSomenteTicketsImpuros, "Mostrar somente tickets com impurezas");
			// 
			// cpoMostrarResponsaveis
			// 
			this.cpoMostrarResponsaveis.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoMostrarResponsaveis.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMostrarResponsaveis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoMostrarResponsaveis.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoMostrarResponsaveis.Location = new System.Drawing.Point(10, 339);
			this.cpoMostrarResponsaveis.Name = "cpoMostrarResponsaveis";
			this.cpoMostrarResponsaveis.Size = new System.Drawing.Size(172, 17);
			this.cpoMostrarResponsaveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMostrarResponsaveis.TabIndex = 36;
			this.cpoMostrarResponsaveis.TabStop = true;
			this.cpoMostrarResponsaveis.Checked = false;
			this.cpoMostrarResponsaveis.Text = "Mostrar responsáveis";
			this.cpoMostrarResponsaveis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMostrarResponsaveis, "Mostrar responsáveis");
			// 
			// lblResponsavelEnvolvido
			// 
			this.lblResponsavelEnvolvido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblResponsavelEnvolvido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblResponsavelEnvolvido.Location = new System.Drawing.Point(10, 366);
			this.lblResponsavelEnvolvido.Name = "lblResponsavelEnvolvido";
			this.lblResponsavelEnvolvido.Size = new System.Drawing.Size(151, 17);
			this.lblResponsavelEnvolvido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelEnvolvido.TabIndex = 37;
			this.lblResponsavelEnvolvido.TabStop = false;
			this.lblResponsavelEnvolvido.Text = "Responsável Envolvido";
			this.lblResponsavelEnvolvido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoResponsavelEnvolvido
			// 
			this.cpoResponsavelEnvolvido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoResponsavelEnvolvido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoResponsavelEnvolvido.Location = new System.Drawing.Point(171, 366);
			this.cpoResponsavelEnvolvido.Multiline = false;
			this.cpoResponsavelEnvolvido.MaxLength = 15;
			this.cpoResponsavelEnvolvido.Name = "cpoResponsavelEnvolvido";
			this.cpoResponsavelEnvolvido.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoResponsavelEnvolvido.Size = new System.Drawing.Size(117, 17);
			this.cpoResponsavelEnvolvido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelEnvolvido.TabIndex = 38;
			this.cpoResponsavelEnvolvido.TabStop = true;
			this.cpoResponsavelEnvolvido.Text = "";
			this.cpoResponsavelEnvolvido.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoResponsavelEnvolvido, "Responsável Envolvido");
			// 
			// btnResponsavelEnvolvido
			// 
			this.btnResponsavelEnvolvido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnResponsavelEnvolvido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnResponsavelEnvolvido.Location = new System.Drawing.Point(298, 366);
			this.btnResponsavelEnvolvido.Name = "btnResponsavelEnvolvido";
			this.btnResponsavelEnvolvido.Size = new System.Drawing.Size(22, 22);
			this.btnResponsavelEnvolvido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelEnvolvido.TabIndex = 39;
			this.btnResponsavelEnvolvido.TabStop = false;
			this.btnResponsavelEnvolvido.Text = "";
			this.btnResponsavelEnvolvido.Tag = "ResponsavelEnvolvido";
			this.btnResponsavelEnvolvido.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnResponsavelEnvolvido.ImageList = Thread.Presentation.ImageList;
			this.btnResponsavelEnvolvido.ImageIndex = 12;
			this.btnResponsavelEnvolvido.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnResponsavelEnvolvido.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblResponsavelEnvolvidoPF
			// 
			this.lblResponsavelEnvolvidoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblResponsavelEnvolvidoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblResponsavelEnvolvidoPF.Location = new System.Drawing.Point(330, 366);
			this.lblResponsavelEnvolvidoPF.Name = "lblResponsavelEnvolvidoPF";
			this.lblResponsavelEnvolvidoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelEnvolvidoPF.Size = new System.Drawing.Size(248, 21);
			this.lblResponsavelEnvolvidoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelEnvolvidoPF.TabIndex = 40;
			this.lblResponsavelEnvolvidoPF.TabStop = false;
			this.lblResponsavelEnvolvidoPF.Text = "";
			this.lblResponsavelEnvolvidoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoConsiderarBalanceiroEntrada
			// 
			this.cpoConsiderarBalanceiroEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoConsiderarBalanceiroEntrada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoConsiderarBalanceiroEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoConsiderarBalanceiroEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoConsiderarBalanceiroEntrada.Location = new System.Drawing.Point(10, 403);
			this.cpoConsiderarBalanceiroEntrada.Name = "cpoConsiderarBalanceiroEntrada";
			this.cpoConsiderarBalanceiroEntrada.Size = new System.Drawing.Size(254, 17);
			this.cpoConsiderarBalanceiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsiderarBalanceiroEntrada.TabIndex = 41;
			this.cpoConsiderarBalanceiroEntrada.TabStop = true;
			this.cpoConsiderarBalanceiroEntrada.Checked = false;
			this.cpoConsiderarBalanceiroEntrada.Text = "Considerar balanceiro de entrada";
			this.cpoConsiderarBalanceiroEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoConsiderarBalanceiroEntrada, "Considerar balanceiro de entrada");
			// 
			// cpoConsiderarBalanceiroSaida
			// 
			this.cpoConsiderarBalanceiroSaida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoConsiderarBalanceiroSaida.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoConsiderarBalanceiroSaida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoConsiderarBalanceiroSaida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoConsiderarBalanceiroSaida.Location = new System.Drawing.Point(274, 403);
			this.cpoConsiderarBalanceiroSaida.Name = "cpoConsiderarBalanceiroSaida";
			this.cpoConsiderarBalanceiroSaida.Size = new System.Drawing.Size(241, 17);
			this.cpoConsiderarBalanceiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsiderarBalanceiroSaida.TabIndex = 42;
			this.cpoConsiderarBalanceiroSaida.TabStop = true;
			this.cpoConsiderarBalanceiroSaida.Checked = false;
			this.cpoConsiderarBalanceiroSaida.Text = "Considerar balanceiro de saída";
			this.cpoConsiderarBalanceiroSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoConsiderarBalanceiroSaida, "Considerar balanceiro de saída");
			// 
			// cpoConsiderarMetreiro
			// 
			this.cpoConsiderarMetreiro.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoConsiderarMetreiro.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoConsiderarMetreiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoConsiderarMetreiro.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoConsiderarMetreiro.Location = new System.Drawing.Point(525, 403);
			this.cpoConsiderarMetreiro.Name = "cpoConsiderarMetreiro";
			this.cpoConsiderarMetreiro.Size = new System.Drawing.Size(165, 17);
			this.cpoConsiderarMetreiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsiderarMetreiro.TabIndex = 43;
			this.cpoConsiderarMetreiro.TabStop = true;
			this.cpoConsiderarMetreiro.Checked = false;
			this.cpoConsiderarMetreiro.Text = "Considerar metreiro";
			this.cpoConsiderarMetreiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoConsiderarMetreiro, "Considerar metreiro");
			// 
			// cpoConsiderarCaixoteiro
			// 
			this.cpoConsiderarCaixoteiro.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoConsiderarCaixoteiro.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoConsiderarCaixoteiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoConsiderarCaixoteiro.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoConsiderarCaixoteiro.Location = new System.Drawing.Point(10, 440);
			this.cpoConsiderarCaixoteiro.Name = "cpoConsiderarCaixoteiro";
			this.cpoConsiderarCaixoteiro.Size = new System.Drawing.Size(179, 17);
			this.cpoConsiderarCaixoteiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsiderarCaixoteiro.TabIndex = 44;
			this.cpoConsiderarCaixoteiro.TabStop = true;
			this.cpoConsiderarCaixoteiro.Checked = false;
			this.cpoConsiderarCaixoteiro.Text = "Considerar caixoteiro";
			this.cpoConsiderarCaixoteiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoConsiderarCaixoteiro, "Considerar caixoteiro");
			// 
			// cpoConsiderarFaturista
			// 
			this.cpoConsiderarFaturista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoConsiderarFaturista.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoConsiderarFaturista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoConsiderarFaturista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoConsiderarFaturista.Location = new System.Drawing.Point(199, 440);
			this.cpoConsiderarFaturista.Name = "cpoConsiderarFaturista";
			this.cpoConsiderarFaturista.Size = new System.Drawing.Size(172, 17);
			this.cpoConsiderarFaturista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsiderarFaturista.TabIndex = 45;
			this.cpoConsiderarFaturista.TabStop = true;
			this.cpoConsiderarFaturista.Checked = false;
			this.cpoConsiderarFaturista.Text = "Considerar faturista";
			this.cpoConsiderarFaturista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoConsiderarFaturista, "Considerar faturista");
			// 
			// cpoConsiderarLiberador
			// 
			this.cpoConsiderarLiberador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoConsiderarLiberador.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoConsiderarLiberador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoConsiderarLiberador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoConsiderarLiberador.Location = new System.Drawing.Point(463, 440);
			this.cpoConsiderarLiberador.Name = "cpoConsiderarLiberador";
			this.cpoConsiderarLiberador.Size = new System.Drawing.Size(241, 17);
			this.cpoConsiderarLiberador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsiderarLiberador.TabIndex = 46;
			this.cpoConsiderarLiberador.TabStop = true;
			this.cpoConsiderarLiberador.Checked = false;
			this.cpoConsiderarLiberador.Text = "Considerar liberador de alarme";
			this.cpoConsiderarLiberador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoConsiderarLiberador, "Considerar liberador de alarme");
			// 
			// cpoBrabevexRoot.Controls
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataBase,
				this.cpoDataBase,
				this.lblDataInicial,
				this.cpoDataInicial,
				this.lblDataFinal,
				this.cpoDataFinal,
				this.lblClasseCarvao,
				this.cpoClasseCarvao,
				this.btnClasseCarvao,
				this.lblClasseCarvaoPF,
				this.lblUFOrigem,
				this.cpoUFOrigem,
				this.btnUFOrigem,
				this.lblUFOrigemPF,
				this.lblMunicipioOrigem,
				this.cpoMunicipioOrigem,
				this.btnMunicipioOrigem,
				this.lblMunicipioOrigemPF,
				this.lblFornecedor,
				this.cpoFornecedor,
				this.btnFornecedor,
				this.lblFornecedorPF,
				this.lblVeiculo,
				this.cpoVeiculo,
				this.btnVeiculo,
				this.lblVeiculoPF,
				this.lblVisao,
				this.cpoVisao,
				this.lblAgrupamento,
				this.cpoAgrupamento,
				this.lblProprioTerceiros,
				this.cpoProprioTerceiros,
				this.cpoTratamentoEspecialFazendasProprias,
				this.cpoSomenteTicketsImpuros,
				this.cpoMostrarResponsaveis,
				this.lblResponsavelEnvolvido,
				this.cpoResponsavelEnvolvido,
				this.btnResponsavelEnvolvido,
				this.lblResponsavelEnvolvidoPF,
				this.cpoConsiderarBalanceiroEntrada,
				this.cpoConsiderarBalanceiroSaida,
				this.cpoConsiderarMetreiro,
				this.cpoConsiderarCaixoteiro,
				this.cpoConsiderarFaturista,
				this.cpoConsiderarLiberador});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 605);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexClearCtrls.TabIndex = 47;
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 605);
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexVisualize.TabIndex = 48;
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 605);
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexPrint.TabIndex = 49;
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.Text = "Print   ";
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 605);
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.btnBrabevexRptSave.TabIndex = 50;
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.Text = "Save  ";
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
			// 
			// this.Controls
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexVisualize,
				this.btnBrabevexPrint,
				this.btnBrabevexRptSave});
			// 
			// RptDescontosVolume
			// 
			this.Name = "RptDescontosVolume";
			this.Text = "Descontos de Volume";
			this.lblBrabevexFormName.Text = "Descontos de Volume";
			this.brabevexTip.SetToolTip(this, "Relatório de descontos de volume de carvão.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}

		public void btnClasseCarvao_Click(System.Object sender, System.EventArgs e)
		{

		}
		public void btnFornecedor_Click(System.Object sender, System.EventArgs e)
		{

		}
		public void btnMunicipioOrigem_Click(System.Object sender, System.EventArgs e)
		{

		}
		public void btnResponsavelEnvolvido_Click(System.Object sender, System.EventArgs e)
		{

		}
		public void btnBrabevexClearCtrls_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{


		}
		/// <summary>
		/// Runs as the CloseHandler set in ConfigureComponentHandler. InitializeComponent attaches
		/// no button to it.
		/// </summary>
		public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult closeDialogResult = System.Windows.Forms.DialogResult.Cancel;
			bool close = false;

			try
			{
				// ClosePre decides the dialog result and whether to close. Close and ClosePos must
				// run in this order after it.
				componBrabevexFrm.ClosePre(out closeDialogResult, out close);
				componBrabevexFrm.Close(closeDialogResult, close);
				componBrabevexFrm.ClosePos();
			}
			catch(Exception exc)
			{
				// Raises the generic error only when none is already pending, so a more specific
				// close error is not overwritten.
				if ( Thread.Exception.Number == 0 )
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc );
				// Shows the error that Thread.Exception holds at this point. That is either the
				// one raised just above or one already set inside the close steps.
				Thread.Presentation.ShowException();
			}

		}
		public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e)
		{

		}
		public void btnBrabevexPrint_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{


		}
		public void btnBrabevexRptSave_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{


		}
		public void btnBrabevexVisualize_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{


		}
		public void btnUFOrigem_Click(System.Object sender, System.EventArgs e)
		{

		}
		public void btnVeiculo_Click(System.Object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// Every _GotFocus method only passes the event to its component, which was given this
		/// method as GotFocusHandler.
		/// </summary>
		public void cpoAgrupamento_GotFocus(System.Object sender, System.EventArgs e)
		{
			componAgrupamento.GotFocus(sender, e);
		}
		/// <summary>
		/// Combos and text boxes validate their displayed Text, while check boxes pass the Checked
		/// bool instead.
		/// </summary>
		public void cpoAgrupamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validate receives the displayed name, not the code. The Montar methods select
				// their defaults with the same kind of value.
				componAgrupamento.Validate(cpoAgrupamento.Text);
			}
			catch
			{
				// Any failure from the component cancels the Validating event, which keeps focus
				// on the field. The component reports the error itself, because nothing is shown
				// here.
				e.Cancel = true;
			}
		}
		public void cpoClasseCarvao_GotFocus(System.Object sender, System.EventArgs e)
		{
			componClasseCarvao.GotFocus(sender, e);
		}
		/// <summary>
		/// Lookup text boxes follow the same pattern with the typed code. Any exception from the
		/// component cancels the event.
		/// </summary>
		public void cpoClasseCarvao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componClasseCarvao.Validate(cpoClasseCarvao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Default value for this check box is the string "true", so the balanceiro de entrada role
		/// starts included. The other Considerar boxes and Mostrar responsáveis follow the same
		/// rule.
		/// </summary>
		private object cpoConsiderarBalanceiroEntrada_GetDValue()
		{
			return "true";
		}
		public void cpoConsiderarBalanceiroEntrada_GotFocus(System.Object sender, System.EventArgs e)
		{
			componConsiderarBalanceiroEntrada.GotFocus(sender, e);
		}
		public void cpoConsiderarBalanceiroEntrada_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Checked is a bool, while GetDValue returns the string "true". The component
				// receives both kinds of value, one on validation and one as the default.
				componConsiderarBalanceiroEntrada.Validate(cpoConsiderarBalanceiroEntrada.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		private object cpoConsiderarBalanceiroSaida_GetDValue()
		{
			return "true";
		}
		public void cpoConsiderarBalanceiroSaida_GotFocus(System.Object sender, System.EventArgs e)
		{
			componConsiderarBalanceiroSaida.GotFocus(sender, e);
		}
		/// <summary>
		/// Same bool pattern as the entrada box. Each role box validates only its own Checked
		/// state.
		/// </summary>
		public void cpoConsiderarBalanceiroSaida_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConsiderarBalanceiroSaida.Validate(cpoConsiderarBalanceiroSaida.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		private object cpoConsiderarCaixoteiro_GetDValue()
		{
			return "true";
		}
		public void cpoConsiderarCaixoteiro_GotFocus(System.Object sender, System.EventArgs e)
		{
			componConsiderarCaixoteiro.GotFocus(sender, e);
		}
		public void cpoConsiderarCaixoteiro_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConsiderarCaixoteiro.Validate(cpoConsiderarCaixoteiro.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		private object cpoConsiderarFaturista_GetDValue()
		{
			return "true";
		}
		public void cpoConsiderarFaturista_GotFocus(System.Object sender, System.EventArgs e)
		{
			componConsiderarFaturista.GotFocus(sender, e);
		}
		public void cpoConsiderarFaturista_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConsiderarFaturista.Validate(cpoConsiderarFaturista.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		private object cpoConsiderarLiberador_GetDValue()
		{
			return "true";
		}
		public void cpoConsiderarLiberador_GotFocus(System.Object sender, System.EventArgs e)
		{
			componConsiderarLiberador.GotFocus(sender, e);
		}
		public void cpoConsiderarLiberador_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConsiderarLiberador.Validate(cpoConsiderarLiberador.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		private object cpoConsiderarMetreiro_GetDValue()
		{
			return "true";
		}
		public void cpoConsiderarMetreiro_GotFocus(System.Object sender, System.EventArgs e)
		{
			componConsiderarMetreiro.GotFocus(sender, e);
		}
		public void cpoConsiderarMetreiro_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componConsiderarMetreiro.Validate(cpoConsiderarMetreiro.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataBase_GotFocus(System.Object sender, System.EventArgs e)
		{
			componDataBase.GotFocus(sender, e);
		}
		/// <summary>
		/// Same cancel-on-throw pattern as Agrupamento, applied to the Data Base combo text.
		/// </summary>
		public void cpoDataBase_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataBase.Validate(cpoDataBase.Text);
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
		    // Dates use ValidarData instead of the plain pattern. It adds the range check, an
		    // error message and restoring the last good value.
		    ValidarData(e, componDataFinal);
		}

		public void cpoDataInicial_GotFocus(System.Object sender, System.EventArgs e)
		{
			componDataInicial.GotFocus(sender, e);
		}

		/// <summary>
		/// Data Inicial uses the same ValidarData path as Data Final. Changing either date checks
		/// the range again against the other date, so with Data Final at 01/03, typing 10/03 here
		/// is rejected.
		/// </summary>
		public void cpoDataInicial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		    ValidarData(e, componDataInicial);
		}

		public void cpoFornecedor_GotFocus(System.Object sender, System.EventArgs e)
		{
			componFornecedor.GotFocus(sender, e);
		}
		/// <summary>
		/// Cancel-on-throw pattern. The typed text is validated, and the id sent to the CSV comes
		/// from the component, not from this text.
		/// </summary>
		public void cpoFornecedor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFornecedor.Validate(cpoFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		private object cpoMostrarResponsaveis_GetDValue()
		{
			return "true";
		}
		public void cpoMostrarResponsaveis_GotFocus(System.Object sender, System.EventArgs e)
		{
			componMostrarResponsaveis.GotFocus(sender, e);
		}
		public void cpoMostrarResponsaveis_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMostrarResponsaveis.Validate(cpoMostrarResponsaveis.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoMunicipioOrigem_GotFocus(System.Object sender, System.EventArgs e)
		{
			componMunicipioOrigem.GotFocus(sender, e);
		}
		public void cpoMunicipioOrigem_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMunicipioOrigem.Validate(cpoMunicipioOrigem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoProprioTerceiros_GotFocus(System.Object sender, System.EventArgs e)
		{
			componProprioTerceiros.GotFocus(sender, e);
		}
		/// <summary>
		/// Validates the displayed text, as the Custom combos do, even though this combo has no
		/// Montar method.
		/// </summary>
		public void cpoProprioTerceiros_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componProprioTerceiros.Validate(cpoProprioTerceiros.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoResponsavelEnvolvido_GotFocus(System.Object sender, System.EventArgs e)
		{
			componResponsavelEnvolvido.GotFocus(sender, e);
		}
		public void cpoResponsavelEnvolvido_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componResponsavelEnvolvido.Validate(cpoResponsavelEnvolvido.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoSomenteTicketsImpuros_GotFocus(System.Object sender, System.EventArgs e)
		{
			componSomenteTicketsImpuros.GotFocus(sender, e);
		}
		/// <summary>
		/// Validates the Checked state. GerarCSV receives this value as
		/// somenteTicketsDescontosPeso.
		/// </summary>
		public void cpoSomenteTicketsImpuros_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componSomenteTicketsImpuros.Validate(cpoSomenteTicketsImpuros.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoTratamentoEspecialFazendasProprias_GotFocus(System.Object sender, System.EventArgs e)
		{
			componTratamentoEspecialFazendasProprias.GotFocus(sender, e);
		}
		public void cpoTratamentoEspecialFazendasProprias_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTratamentoEspecialFazendasProprias.Validate(cpoTratamentoEspecialFazendasProprias.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoUFOrigem_GotFocus(System.Object sender, System.EventArgs e)
		{
			componUFOrigem.GotFocus(sender, e);
		}
		public void cpoUFOrigem_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componUFOrigem.Validate(cpoUFOrigem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoVeiculo_GotFocus(System.Object sender, System.EventArgs e)
		{
			componVeiculo.GotFocus(sender, e);
		}
		public void cpoVeiculo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componVeiculo.Validate(cpoVeiculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoVisao_GotFocus(System.Object sender, System.EventArgs e)
		{
			componVisao.GotFocus(sender, e);
		}
		/// <summary>
		/// Same cancel-on-throw pattern. Visão is required, so the component decides whether an
		/// empty text is accepted.
		/// </summary>
		public void cpoVisao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componVisao.Validate(cpoVisao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Set as FillHandler. The refreshing flag is passed unchanged to all three steps.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The Pre, main and Pos fill steps run in a fixed order. A failure in any step
				// skips the rest and shows the error.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception exc)
			{
				// Raised with the caught exception attached, as in the close handler. btnCSV_Click
				// raises without it.
				if ( Thread.Exception.Number == 0 )
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc );
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		/// <summary>
		/// Packs the eighteen filter values into a parameter table, runs the server operation and
		/// returns its result as a string. The somenteTicketsDescontosPeso parameter carries the
		/// Somente Tickets Impuros check box.
		/// </summary>
		private string GerarCSV(DateTime dataInicialPeriodo, DateTime dataFinalPeriodo, int idResponsavel, string proprioTerceiros, bool tratamentoEspecialFazendas,
		bool considerarBalanceiroEntrada, bool considerarBalanceiroSaida, bool considerarMetreiro, bool considerarCaixoteiro, bool considerarFaturista, bool considerarLiberador, 			
		int idFornecedor, int idClasse, int idUFOrigem, int idMunicipioOrigem, string dataBase, bool somenteTicketsDescontosPeso, int idVeiculo)
		{
			// Capacity 18 matches the 18 parameters added below. Every value is sent even when its
			// filter is empty, so the server operation always receives a full parameter set.
			var parametros = new Brabevex.Collections.BrabevexHashTable(18);
			// Each key spells its parameter name exactly. The keys are set in a different order
			// from the parameter list.
			parametros["idFornecedor"] = idFornecedor;
			parametros["tratamentoEspecialFazendas"] = tratamentoEspecialFazendas;
			parametros["considerarBalanceiroEntrada"] = considerarBalanceiroEntrada;
			parametros["considerarBalanceiroSaida"] = considerarBalanceiroSaida;
			parametros["considerarLiberador"] = considerarLiberador;
			parametros["dataBase"] = dataBase;
			parametros["idClasse"] = idClasse;
			parametros["dataFinalPeriodo"] = dataFinalPeriodo;
			parametros["considerarMetreiro"] = considerarMetreiro;
			parametros["proprioTerceiros"] = proprioTerceiros;
			parametros["considerarFaturista"] = considerarFaturista;
			parametros["dataInicialPeriodo"] = dataInicialPeriodo;
			parametros["idResponsavel"] = idResponsavel;
			parametros["idUFOrigem"] = idUFOrigem;
			parametros["idMunicipioOrigem"] = idMunicipioOrigem;
			// The key is somenteTicketsDescontosPeso, and btnCSV_Click fills it from the Somente
			// Tickets Impuros box.
			parametros["somenteTicketsDescontosPeso"] = somenteTicketsDescontosPeso;
			parametros["idVeiculo"] = idVeiculo;
			parametros["considerarCaixoteiro"] = considerarCaixoteiro;

            // Turns the table into the parameter set that ProcessOperation takes. The table and
            // the set are both disposed below.
            var parametrosConsulta = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);

            // The server generates and stores the file. Only the value returned by the operation
            // comes back, and the caller does not use it.
            var ds = componBrabevexFrm.ProcessOperation("GerarCSV1878", parametrosConsulta);
            // Convert.ToString of a null object gives an empty string, so a missing return value
            // becomes an empty string, not null.
            string sFile = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            // The parameter tables are disposed only after the returned value has been read from
            // the dataset. If ProcessOperation throws, they are not disposed here.
            parametros.Dispose();
            parametros = null;
            parametrosConsulta.Dispose();
            parametrosConsulta = null;

			return sFile;
		}

		/// <summary>
		/// Offers four ticket dates as the base date of the period. btnCSV_Click sends the
		/// component's EKValue as dataBase.
		/// </summary>
		private void MontarCaixaSelecaoDataBase()
		{
			// Codes and names are paired by position. The combo is sorted, so its display order is
			// alphabetical, not the order in these arrays.
			object[] codes = { "S", "E", "F", "SD" };
			object[] names = { "Data de Saída do Ticket", "Data de Entrada do Ticket", "Data de Fechamento do Ticket", "Data de Saída da Descarga" };
			// The component is passed by ref, so the helper may replace the object held in
			// componDataBase.
			Utilidades.MontarDropDownList(ref componDataBase, codes, names);
			// Selects the default by its display name, not by its code, so renaming an entry in
			// names also requires changing this line.
			componDataBase.Validate("Data de Saída do Ticket");
        }

		/// <summary>
		/// Two grouping choices for the Peso Descontado view, with codes F and L paired to the
		/// names by position.
		/// </summary>
		private void MontarComboAgrupamento()
		{
			object[] codes = { "F", "L" };
			object[] names = { "Fornecedor", "Lote"};
			Utilidades.MontarDropDownList(ref componAgrupamento, codes, names);
			// Selects Fornecedor as the default grouping for the Peso Descontado view. The name
			// must match an entry in names exactly.
			componAgrupamento.Validate("Fornecedor");
		}

		/// <summary>
		/// Two views, Gaiola and Peso Descontado. The Agrupamento combo applies to the Peso
		/// Descontado view, as its label says.
		/// </summary>
		private void MontarComboVisao()
		{
			object[] codes = { "G", "P" };
			object[] names = {"Gaiola", "Peso Descontado" };
			Utilidades.MontarDropDownList(ref componVisao, codes, names);
			// Selects Gaiola as the default view. Visão is required, so the form starts in a valid
			// state.
			componVisao.Validate("Gaiola");			
		}

		/// <summary>
		/// Builds the CSV link by copying the Save link's colours, font, images and link behaviour,
		/// so it matches the designer-built action links.
		/// </summary>
		private void MontarLinkCSV()
		{
			System.Windows.Forms.LinkLabel btnCSV = new System.Windows.Forms.LinkLabel();
			btnCSV.BackColor = btnBrabevexRptSave.BackColor;
			btnCSV.Font = btnBrabevexRptSave.Font;
			btnCSV.ForeColor = btnBrabevexRptSave.ForeColor;
			btnCSV.ImageAlign = btnBrabevexRptSave.ImageAlign;
			btnCSV.LinkBehavior = btnBrabevexRptSave.LinkBehavior;
			btnCSV.TextAlign = btnBrabevexRptSave.TextAlign;
			btnCSV.ImageList = btnBrabevexRptSave.ImageList;
			btnCSV.ImageIndex = btnBrabevexRptSave.ImageIndex;
			btnCSV.ImageAlign = btnBrabevexRptSave.ImageAlign;
			btnCSV.TabStop = true;
			btnCSV.TabIndex = 101;
			btnCSV.Name = "btnCSV";
			btnCSV.Text = "Gerar Arquivo CSV";
			// Placed 150 pixels left of the Clear link, on the same row as the other action links.
			// It is created in code, not in InitializeComponent, so the designer does not show it.
			btnCSV.Location = new System.Drawing.Point(btnBrabevexClearCtrls.Location.X - 150, btnBrabevexClearCtrls.Location.Y);
			// Width 130 leaves a 20-pixel gap before the Clear link, since the CSV link starts 150
			// to its left. With Clear at X 450, the CSV link spans 300 to 430 on row Y 605.
			btnCSV.Size = new System.Drawing.Size(130, 30);
			brabevexTip.SetToolTip(btnCSV, "Gerar arquivo CSV.");
			// Added to the form, not to cpoBrabevexRoot, so it shares the form's coordinates with
			// the other action links.
			base.Controls.Add(btnCSV);
			// Moving the link to child index 0 puts it on top of the form's other controls in
			// z-order.
			base.Controls.SetChildIndex(btnCSV, 0);
			// The handler is attached once for each call. MontarLinkCSV is reached from Prepare,
			// so each call to Prepare adds another CSV link.
			btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
		}

		/// <summary>
		/// The argument order must match GerarCSV's parameter list exactly. Several neighbours
		/// share a type, so swapping two bool or two int arguments would still compile and send
		/// wrong filters.
		/// </summary>
		private void btnCSV_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Empty lookup fields are read through the Utilidades helpers. Próprio/Terceiros
				// is the only one converted inline: a DBNull PKValue becomes an empty string
				// instead of failing the string cast.
				this.GerarCSV(
					Utilidades.ObterValorCampoData(componDataInicial),
					Utilidades.ObterValorCampoData(componDataFinal),
					Utilidades.ObterValorCampoInteiro(componResponsavelEnvolvido),
					componProprioTerceiros.PKValue != DBNull.Value ? (string)componProprioTerceiros.PKValue : string.Empty,
					Utilidades.ObterValorCampoBoolean(componTratamentoEspecialFazendasProprias),
					Utilidades.ObterValorCampoBoolean(componConsiderarBalanceiroEntrada),
					Utilidades.ObterValorCampoBoolean(componConsiderarBalanceiroSaida),
					Utilidades.ObterValorCampoBoolean(componConsiderarMetreiro),
					Utilidades.ObterValorCampoBoolean(componConsiderarCaixoteiro),
					Utilidades.ObterValorCampoBoolean(componConsiderarFaturista),
					Utilidades.ObterValorCampoBoolean(componConsiderarLiberador),
					Utilidades.ObterValorCampoInteiro(componFornecedor),
					Utilidades.ObterValorCampoInteiro(componClasseCarvao),
					Utilidades.ObterValorCampoInteiro(componUFOrigem),
					Utilidades.ObterValorCampoInteiro(componMunicipioOrigem),
									  componDataBase.EKValue,
					Utilidades.ObterValorCampoBoolean(componSomenteTicketsImpuros),
					Utilidades.ObterValorCampoInteiro(componVeiculo));
				// This message appears only when GerarCSV returns without an exception. The file
				// stays on the server, and its name is not shown to the user.
				System.Windows.Forms.MessageBox.Show("O arquivo foi gerado com sucesso no servidor!");
			}
			catch (Exception exc)
			{
				// Raises a generic framework error only when no specific error is already pending,
				// so an error set by the server or by a component is shown unchanged.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
				Thread.Presentation.ShowException();
			}
		}

		#region Metodos locais

		/// <remarks>
		/// Garanti consistencia das datas "Data Inicial" e "Data Final".
		/// </remarks>
		private void GarantirConsistenciaDatas()
		{
			// verifica se ha algo dentro das caixas de texto "Data Inicial" e "Data Final" ou se
			// elas nao estao em branco
			if ((!cpoDataInicial.Text.Equals("")) && (!cpoDataFinal.Text.Equals("")))
			{
				// pega as datas "Data Inicial" e "Data Final" caso tenho algo dentro de ambas
				// as caixas de texto e verifica inconsistencia de datas
				DateTime dataInicialconv = Convert.ToDateTime(componDataInicial.PKValue);
				// Both boxes were checked for text above, so both PKValues hold dates here. For
				// example, Data Inicial 10/03 and Data Final 01/03 reach the throw below.
				DateTime dataFinalconv = Convert.ToDateTime(componDataFinal.PKValue);

				// dispara a excessao caso a "Data Final" seja menor que a "Data Inicial"
				if (dataFinalconv < dataInicialconv)
				{
					// Message 2 of this form's package describes the reversed period. Its full
					// description is then thrown so ValidarData's outer catch shows it and
					// restores the previous value.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 2);
					// Equal dates never reach this line, because only an end date strictly before
					// the start date does, so a one-day period is accepted.
					throw new Exception(Thread.Exception.FullDescription);
				}
			}
		}

		private void GarantirConsistenciaHoras()
		{
		}

		/// <remarks>
		/// Valida o campo data com relação a integridade do sistema 
		/// </remarks>
		/// <param name="e">
		/// evento passado para o componente e a propriedade cancel indicara se a data 
		/// esta consistente ou nao
		/// </param>
		/// <param name="compon">
		/// deve ser passado o componente relativo a data cujo valor deve ser consistido no sistema
		/// </param>
		private void ValidarData( System.ComponentModel.CancelEventArgs e, BrabevexText compon)
		{
			// Captures the field's value before validating, so a rejected entry can be put back
			// with compon.Validate(value) and the control never keeps text the component refused.
			object value = compon.EKValue;
			// Worked case with Data Inicial 05/03 and Data Final changed to 01/03. Validate
			// accepts the text, the range check throws message 2, and the catch shows it, puts
			// back the previous Data Final and cancels.
			try
			{
				try
				{
					// The control's raw Text is validated, not the stored value, so the check sees
					// exactly what the user typed.
					compon.Validate((string)compon.EKControl.Text);
				}
				catch (Exception exc)
				{
					// Sets message 1 of this form's package before rethrowing, so ShowException in
					// the outer catch shows the date-format message instead of the raw exception.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 1);
					throw exc;
				}

				// The range check runs only after this field's own text has been accepted, because
				// GarantirConsistenciaDatas reads the PKValue of both date components and needs
				// the new value in place.
				GarantirConsistenciaDatas();
			}
			catch
			{
				// Any exception from either step ends here, including the one thrown by
				// GarantirConsistenciaDatas for a reversed period.
				Thread.Presentation.ShowException();
				// Restores the previous value before cancelling. Without this the component would
				// hold the rejected date, and the next range check would compare against it.
				compon.Validate(value);
				// Cancelling keeps focus on the date box, so the user cannot leave it while it
				// holds a bad date or a period that ends before it starts.
				e.Cancel = true;
			}
		}

		/// <remarks>
		/// Valida o campo hora com relação a integridade do sistema
		/// </remarks>
		/// <param name="e">
		/// evento passado para o componente e a propriedade cancel indicara se a hora 
		/// esta consistente ou nao
		/// </param>
		/// <param name="compon">
		/// deve ser passado o componente relativo a hora cujo valor deve ser consistido no sistema
		/// </param>
		private void ValidarHora( System.ComponentModel.CancelEventArgs e, BrabevexText compon)
		{
			// Same restore-on-failure pattern as ValidarData, for time fields.
			// GarantirConsistenciaHoras has no body, so only the format check applies here.
			object value = compon.EKValue;
			try
			{
				try
				{
					// Same format check as ValidarData, with the time field's raw Text.
					compon.Validate((string)compon.EKControl.Text);
				}
				catch (Exception exc)
				{
					// Message 4 of this form's package is the time-format counterpart of message 1
					// used for dates.
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4);
					throw exc;
				}

				GarantirConsistenciaHoras();
			}
			catch
			{
				Thread.Presentation.ShowException();
				compon.Validate(value);
				e.Cancel = true;
			}
		}

		#endregion

		#region IFrmBrabevex Members

		/// <summary>
		/// Explicit interface members that return or set the base form's property directly. Callers
		/// reach them only through an IFrmBrabevex reference.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get
			{
				return base.BrabevexFormName;
			}
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return base.BrabevexFormLabelCtrl;
			}
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return base.BrabevexActionsCtrl;
			}
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return base.BrabevexDescLineCtrl;
			}
		}

		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return base.BrabevexStateCtrl;
			}
		}

		/// <summary>
		/// Accept and cancel controls can be set through the interface as well as read. The setter
		/// writes the base property directly.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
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

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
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

		#endregion

		#region IFrmBrabevexNet Members

		/// <summary>
		/// IFrmBrabevexNet members also go straight to the base form. Close here is the form's own
		/// close, not the componBrabevexFrm close sequence run by btnBrabevexClose_Click.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		/// <summary>
		/// Returns the DialogResult of the base ShowDialog unchanged.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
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

		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get
			{
				return base.StartPosition;
			}
			set
			{
				base.StartPosition = value;
			}
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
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

		Form IFrmBrabevexNet.MdiParent
		{
			get
			{
				return base.MdiParent;
			}
			set
			{
				base.MdiParent = value;
			}
		}

		DialogResult IFrmBrabevexNet.DialogResult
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

		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return base.BrabevexTools1Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}

		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}

		/// <summary>
		/// Returns the base form's control collection, which holds cpoBrabevexRoot, the action
		/// links and the CSV link added by MontarLinkCSV.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}

		/// <summary>
		/// Setting Size through the interface replaces the Presentation size applied in the
		/// constructor.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				base.Size = value;
			}
		}

		#endregion
	}
}
