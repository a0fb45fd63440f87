/*
 * Edits one supplier's price quote, meaning header fields plus a materials grid and a services
 * grid, on top of the Brabevex entry-form framework. The constructor creates the BrabevexEntryForm
 * component, InitializeComponent builds the Windows Forms controls, and ConfigureComponentHandler
 * binds a state component to each control, attaches both grids and their columns to that form
 * component, and registers every toolbar and grid handler; each step uses what the one before it
 * created. Toolbar and grid handlers forward to the framework's Pre, action and Pos calls and
 * report failures through Thread.Exception and Thread.Presentation. Creating a record imports the
 * purchase process's items from the container form, grouping rows by code, and a new header
 * discount can empty every item discount once the user confirms. After each fill the currency is
 * copied from the container form when it has one.
 */
using System.Collections;
using System;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// The Brabevex interfaces are satisfied partly by explicit members at the end of the class.
	/// Each of them passes straight through to the base form or to the Windows Forms member of the
	/// same name.
	/// </summary>
	public class FrmColetaPrecoFornecedor : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// This hides the base field and is the value passed to SetComplInfo as the form version.
		/// </summary>
		new private string FORM_VERSION = "8ad9250e-5a22-4e44-bdba-a30c1e169dc6";

		/// <summary>
		/// Hidden key component. ConfigureComponentHandler stores it at index 0 of PKCompons on the
		/// data form.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Supplier lookup. Its Validating handler goes through ValidarFornecedor, which refuses
		/// banned suppliers and copies e-mail and phone into the two disabled fields below.
		/// </summary>
		private BrabevexUserObject componFornecedor;
		/// <summary>
		/// Filled by ValidarFornecedor from the server answer under the key Email. The user cannot
		/// type here.
		/// </summary>
		private BrabevexText componEmailFornecedor;
		/// <summary>
		/// Filled by ValidarFornecedor from the server answer under the key Telefone.
		/// </summary>
		private BrabevexText componTelefoneFornecedor;
		/// <summary>
		/// Payment terms lookup. Validated through Utilidades.ValidacaoClassica with message source
		/// "f-Suprimentos".
		/// </summary>
		private BrabevexUserObject componFormaPagamento;
		/// <summary>
		/// Currency lookup. PreencherMoeda overwrites it from the container form after every fill.
		/// </summary>
		private BrabevexUserObject componMoeda;
		/// <summary>
		/// Delivery time in days, according to its label. It shares the non-negative check with
		/// freight and additions.
		/// </summary>
		private BrabevexNum componPrazoEntrega;
		/// <summary>
		/// Read-only numeric field. Only loaded data or code can change it.
		/// </summary>
		private BrabevexNum componDiferencaICMS;
		/// <summary>
		/// Freight value. It must not be negative when changed.
		/// </summary>
		private BrabevexNum componFrete;
		/// <summary>
		/// Additions value. It must not be negative when changed.
		/// </summary>
		private BrabevexNum componAcrescimos;
		/// <summary>
		/// Header discount. Its validation can discard every item discount, see ValidarDescontos.
		/// </summary>
		private BrabevexNum componDescontos;
		private BrabevexText componTelefone;
		private BrabevexText componPessoaContato;
		/// <summary>
		/// Hidden reference to the parent price collection. It is required, so it must arrive
		/// already set.
		/// </summary>
		private BrabevexUserObject componColeta;
		/// <summary>
		/// Hidden purchase process reference. The import reads the process from the container form
		/// instead.
		/// </summary>
		private BrabevexUserObject componProcesso;
		/// <summary>
		/// Hidden key column shared in name with the header key, "AutoId", but it belongs to the
		/// materials grid.
		/// </summary>
		private BrabevexAutoNumColumn componDgMateriaisAutoId;
		/// <summary>
		/// Hidden column that links each material to this header record. The expand filter uses the
		/// same column name.
		/// </summary>
		private BrabevexUserObjectColumn componDgMateriaisColetaFornecedor;
		private BrabevexTextColumn componDgMateriaisMaterialCodigo;
		private BrabevexTextColumn componDgMateriaisMaterialDescricao;
		private BrabevexNumColumn componDgMateriaisPrecoUnitario;
		private BrabevexNumColumn componDgMateriaisQuantidade;
		private BrabevexPercentColumn componDgMateriaisIPI;
		private BrabevexNumColumn componDgMateriaisSubstituicaoTributaria;
		private BrabevexNumColumn componDgMateriaisDescontoAbsoluto;
		private BrabevexPercentColumn componDgMateriaisDescontoPercentual;
		private BrabevexNumColumn componDgMateriaisValorFinal;
		/// <summary>
		/// Materials grid component. Its rows are edited through the expanded item form, which the
		/// import and discount helpers also drive directly.
		/// </summary>
		private BrabevexGrid componDgMateriais;
		private BrabevexAutoNumColumn componDgServicosAutoId;
		private BrabevexUserObjectColumn componDgServicosColetaFornecedor;
		private BrabevexUserObjectColumn componDgServicosServicoCotado;
		private BrabevexNumColumn componDgServicosPrecoUnitario;
		private BrabevexNumColumn componDgServicosQuantidade;
		private BrabevexPercentColumn componDgServicosISS;
		private BrabevexNumColumn componDgServicosDescontoAbsoluto;
		private BrabevexPercentColumn componDgServicosDescontoPercentual;
		private BrabevexNumColumn componDgServicosValorFinal;
		/// <summary>
		/// Services grid component. It is built the same way as the materials grid but has a
		/// ServicoCotado column and no material code or description.
		/// </summary>
		private BrabevexGrid componDgServicos;
		/// <summary>
		/// The six best-offer flags are check boxes bound through BrabevexBoolean. Their validation
		/// passes Checked, not text.
		/// </summary>
		private BrabevexBoolean componMelhorAcrescimo;
		private BrabevexBoolean componMelhorDesconto;
		private BrabevexBoolean componMelhorFormaPagamento;
		private BrabevexBoolean componMelhorFrete;
		private BrabevexBoolean componMelhorPrazoEntrega;
		private BrabevexBoolean componMelhorDiferencaICMS;

		/// <summary>
		/// Framework form component that owns every state component and both grids. Dispose
		/// releases it before the designer container.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// Designer container. Dispose(bool) disposes it only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Root panel. InitializeComponent adds it as the only direct child control of the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblFornecedor;
		private System.Windows.Forms.TextBox cpoFornecedor;
		private System.Windows.Forms.Button btnFornecedor;
		private System.Windows.Forms.Label lblFornecedorPF;
		private System.Windows.Forms.Label lblEmailFornecedor;
		private System.Windows.Forms.TextBox cpoEmailFornecedor;
		private System.Windows.Forms.Label lblTelefoneFornecedor;
		private System.Windows.Forms.TextBox cpoTelefoneFornecedor;
		private System.Windows.Forms.Label lblFormaPagamento;
		private System.Windows.Forms.TextBox cpoFormaPagamento;
		private System.Windows.Forms.Button btnFormaPagamento;
		private System.Windows.Forms.Label lblFormaPagamentoPF;
		private System.Windows.Forms.Label lblMoeda;
		private System.Windows.Forms.TextBox cpoMoeda;
		private System.Windows.Forms.Button btnMoeda;
		private System.Windows.Forms.Label lblMoedaPF;
		private System.Windows.Forms.Label lblPrazoEntrega;
		private System.Windows.Forms.TextBox cpoPrazoEntrega;
		private System.Windows.Forms.Label lblDiferencaICMS;
		private System.Windows.Forms.TextBox cpoDiferencaICMS;
		private System.Windows.Forms.Label lblFrete;
		private System.Windows.Forms.TextBox cpoFrete;
		private System.Windows.Forms.Label lblAcrescimos;
		private System.Windows.Forms.TextBox cpoAcrescimos;
		private System.Windows.Forms.Label lblDescontos;
		private System.Windows.Forms.TextBox cpoDescontos;
		private System.Windows.Forms.Label lblTelefone;
		private System.Windows.Forms.TextBox cpoTelefone;
		private System.Windows.Forms.Label lblPessoaContato;
		private System.Windows.Forms.TextBox cpoPessoaContato;
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabMateriais;
		private System.Windows.Forms.LinkLabel lblMateriais;
		private System.Windows.Forms.ListView dgMateriais;
		private System.Windows.Forms.TabPage cpoTabServicos;
		private System.Windows.Forms.LinkLabel lblServicos;
		private System.Windows.Forms.ListView dgServicos;
		private System.Windows.Forms.CheckBox cpoMelhorAcrescimo;
		private System.Windows.Forms.CheckBox cpoMelhorDesconto;
		private System.Windows.Forms.CheckBox cpoMelhorFormaPagamento;
		private System.Windows.Forms.CheckBox cpoMelhorFrete;
		private System.Windows.Forms.CheckBox cpoMelhorPrazoEntrega;
		private System.Windows.Forms.CheckBox cpoMelhorDiferencaICMS;

        #region Construtor da Classe
        /// <summary>
        /// The thread context goes to the base constructor first. The controls built later take
        /// their image list from Thread.Presentation.
        /// </summary>
        public FrmColetaPrecoFornecedor(BrabevexThreadContext thread)
			: base(thread)
		{
			// The entry form component must exist before ConfigureComponentHandler assigns it as
			// the container of every component.
			this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The size comes from presentation settings and overrides the designer layout.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied before the state components are bound, so the binding sees the
			// final look of each control.
			thread.Presentation.SetSkin(this);

			 // Configuration runs after InitializeComponent because it wires the designer
			 // controls, which are null before that call.
			 ConfigureComponentHandler();
		}
		#endregion

        #region Destrutor da Classe
        /// <summary>
        /// This is the public parameterless Dispose. It releases the framework component and then
        /// runs Dispose(true) for the designer container.
        /// </summary>
        public override void Dispose()
		{
			// The component is nulled after disposal, so a second Dispose call skips it.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// The call with true runs the Dispose(bool) override, which also disposes the designer
			// container.
			Dispose(true);
		}
		#endregion

		#region Métodos de configuração
		/// <summary>
		/// Configuração dos componentes manipuladores do form.
		/// </summary>
		private void ConfigureComponentHandler()
		{
         	// Componente de estado para o Auto Número [PK] [Required]
			componAutoId = new BrabevexAutoNum();
			// Every header component below follows the same order: names, container, label and
			// edit controls, Validating and GotFocus handlers, flags, then providers.
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			// Setting Container to componBrabevexFrm is what places this component under the form
			// component's management.
			componAutoId.Container = this.componBrabevexFrm;
			componAutoId.Required = true;
			// The primary key is hidden and registered as PKCompons[0] at the end of
			// configuration.
			componAutoId.Visible = false;

			// Componente de estado para Fornecedor [DescLine] [Required]
			componFornecedor = new BrabevexUserObject();
			componFornecedor.Name = "Fornecedor";
			componFornecedor.SourceName = "Fornecedor";
			componFornecedor.Container = this.componBrabevexFrm;
			// LabelControl and EKControl tie the component to its label and text box.
			// SearchControl and PFControl add the lookup button and the display label beside it.
			componFornecedor.LabelControl = lblFornecedor;
			componFornecedor.EKControl = cpoFornecedor;
			// The Validating and GotFocus delegates point at the handlers in the screen events
			// region, which forward to the component or to a helper.
			componFornecedor.ValidatingHandler = new CancelEventHandler(this.cpoFornecedor_Validating);
			componFornecedor.GotFocusHandler = new EventHandler(this.cpoFornecedor_GotFocus);
			componFornecedor.SearchControl = btnFornecedor;
			componFornecedor.PFControl = lblFornecedorPF;
			// The supplier is also DescLineCompons[0], so the description line is built from it.
			componFornecedor.Required = true;
			// The supplier takes two client providers, at indexes 0 and 1. Most other header
			// fields take one, and the grid ColetaFornecedor columns take four.
			componFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componFornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// The server provider names the entity class behind the key. ObterDadosFornecedor
			// sends the integer key of this component to the server.
			componFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// The search and expand providers name the same form assembly and tag. They differ
			// only in the class: SelCredor for search, FrmCredor for expand.
			componFornecedor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			componFornecedor.ExpandProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor");

			// Componente de estado para EmailFornecedor 
			componEmailFornecedor = new BrabevexText();
			componEmailFornecedor.Name = "EmailFornecedor";
			componEmailFornecedor.SourceName = "EmailFornecedor";
			componEmailFornecedor.Container = this.componBrabevexFrm;
			componEmailFornecedor.LabelControl = lblEmailFornecedor;
			componEmailFornecedor.EKControl = cpoEmailFornecedor;
			componEmailFornecedor.ValidatingHandler = new CancelEventHandler(this.cpoEmailFornecedor_Validating);
			componEmailFornecedor.GotFocusHandler = new EventHandler(this.cpoEmailFornecedor_GotFocus);
			componEmailFornecedor.Required = false;
			// E-mail and phone are disabled because ValidarFornecedor fills them from the server.
			componEmailFornecedor.Enabled = false;
			// The e-mail component carries the e-mail primitive as its only client provider.
			componEmailFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexEMail", "", "");

			// Componente de estado para TelefoneFornecedor 
			componTelefoneFornecedor = new BrabevexText();
			componTelefoneFornecedor.Name = "TelefoneFornecedor";
			componTelefoneFornecedor.SourceName = "TelefoneFornecedor";
			componTelefoneFornecedor.Container = this.componBrabevexFrm;
			componTelefoneFornecedor.LabelControl = lblTelefoneFornecedor;
			componTelefoneFornecedor.EKControl = cpoTelefoneFornecedor;
			componTelefoneFornecedor.ValidatingHandler = new CancelEventHandler(this.cpoTelefoneFornecedor_Validating);
			componTelefoneFornecedor.GotFocusHandler = new EventHandler(this.cpoTelefoneFornecedor_GotFocus);
			componTelefoneFornecedor.Required = false;
			componTelefoneFornecedor.Enabled = false;
			// The provider length argument matches the text box MaxLength of 255 set in
			// InitializeComponent.
			componTelefoneFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");

			// Componente de estado para FormaPagamento [Required]
			componFormaPagamento = new BrabevexUserObject();
			componFormaPagamento.Name = "FormaPagamento";
			componFormaPagamento.SourceName = "FormaPagamento";
			componFormaPagamento.Container = this.componBrabevexFrm;
			componFormaPagamento.LabelControl = lblFormaPagamento;
			componFormaPagamento.EKControl = cpoFormaPagamento;
			componFormaPagamento.ValidatingHandler = new CancelEventHandler(this.cpoFormaPagamento_Validating);
			componFormaPagamento.GotFocusHandler = new EventHandler(this.cpoFormaPagamento_GotFocus);
			componFormaPagamento.SearchControl = btnFormaPagamento;
			componFormaPagamento.PFControl = lblFormaPagamentoPF;
			// Required, and validated through the shared Utilidades helper instead of a local
			// try/catch.
			componFormaPagamento.Required = true;
			componFormaPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// Payment terms come from the CondicaoPagamento entity. The search and expand
			// providers below follow the same pairing as the supplier.
			componFormaPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CondicaoPagamento", "", "");
			componFormaPagamento.SearchProvider = new BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "", "frm:257", "Forma de Pagamento");
			componFormaPagamento.ExpandProvider = new BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "", "frm:257", "Forma de Pagamento");

			// Componente de estado para Moeda 
			componMoeda = new BrabevexUserObject();
			componMoeda.Name = "Moeda";
			componMoeda.SourceName = "Moeda";
			componMoeda.Container = this.componBrabevexFrm;
			componMoeda.LabelControl = lblMoeda;
			componMoeda.EKControl = cpoMoeda;
			componMoeda.ValidatingHandler = new CancelEventHandler(this.cpoMoeda_Validating);
			componMoeda.GotFocusHandler = new EventHandler(this.cpoMoeda_GotFocus);
			componMoeda.SearchControl = btnMoeda;
			componMoeda.PFControl = lblMoedaPF;
			componMoeda.Required = false;
			// Currency is disabled because PreencherMoeda sets it from the container.
			componMoeda.Enabled = false;
			componMoeda.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,7", "");
			// Unlike the other lookups, the currency's server provider and forms come from the
			// OfficeManager assemblies.
			componMoeda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Moeda", "", "");
			componMoeda.SearchProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "SelMoeda", "", "frm:595", "Moeda");
			componMoeda.ExpandProvider = new BrabevexProviderInfo("", "FrmMoeda", "PelsaZa.OfficeManager.Fronteira", "FrmMoeda", "", "frm:595", "Moeda");

			// Componente de estado para PrazoEntrega [Required]
			componPrazoEntrega = new BrabevexNum();
			componPrazoEntrega.Name = "PrazoEntrega";
			componPrazoEntrega.SourceName = "PrazoEntrega";
			componPrazoEntrega.Container = this.componBrabevexFrm;
			componPrazoEntrega.LabelControl = lblPrazoEntrega;
			componPrazoEntrega.EKControl = cpoPrazoEntrega;
			componPrazoEntrega.ValidatingHandler = new CancelEventHandler(this.cpoPrazoEntrega_Validating);
			componPrazoEntrega.GotFocusHandler = new EventHandler(this.cpoPrazoEntrega_GotFocus);
			// Required, so an empty delivery time is refused by the framework even though the
			// local check only looks at the sign.
			componPrazoEntrega.Required = true;
			// The delivery time also goes through the non-negative check in
			// ValidarCampoValorNumericoNaoNegativo.
			componPrazoEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,6", "");

			// Componente de estado para DiferencaICMS 
			componDiferencaICMS = new BrabevexNum();
			componDiferencaICMS.Name = "DiferencaICMS";
			componDiferencaICMS.SourceName = "DiferencaICMS";
			componDiferencaICMS.Container = this.componBrabevexFrm;
			componDiferencaICMS.LabelControl = lblDiferencaICMS;
			componDiferencaICMS.EKControl = cpoDiferencaICMS;
			componDiferencaICMS.ValidatingHandler = new CancelEventHandler(this.cpoDiferencaICMS_Validating);
			componDiferencaICMS.GotFocusHandler = new EventHandler(this.cpoDiferencaICMS_GotFocus);
			componDiferencaICMS.Required = false;
			// This field is disabled, so only loaded data or code sets it. Its validation is the
			// plain try/catch pattern.
			componDiferencaICMS.Enabled = false;
			// Same numeric provider as freight, additions and discounts. Only the Enabled flag
			// sets this field apart.
			componDiferencaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");

			// Componente de estado para Frete [Required]
			componFrete = new BrabevexNum();
			componFrete.Name = "Frete";
			componFrete.SourceName = "Frete";
			componFrete.Container = this.componBrabevexFrm;
			componFrete.LabelControl = lblFrete;
			componFrete.EKControl = cpoFrete;
			componFrete.ValidatingHandler = new CancelEventHandler(this.cpoFrete_Validating);
			componFrete.GotFocusHandler = new EventHandler(this.cpoFrete_GotFocus);
			// Required. cpoFrete_Validating sends it to ValidarCampoValorNumericoNaoNegativo.
			componFrete.Required = true;
			componFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");

			// Componente de estado para Acrescimos [Required]
			componAcrescimos = new BrabevexNum();
			componAcrescimos.Name = "Acrescimos";
			componAcrescimos.SourceName = "Acrescimos";
			componAcrescimos.Container = this.componBrabevexFrm;
			componAcrescimos.LabelControl = lblAcrescimos;
			componAcrescimos.EKControl = cpoAcrescimos;
			componAcrescimos.ValidatingHandler = new CancelEventHandler(this.cpoAcrescimos_Validating);
			componAcrescimos.GotFocusHandler = new EventHandler(this.cpoAcrescimos_GotFocus);
			// Required. cpoAcrescimos_Validating uses the same non-negative check as freight.
			componAcrescimos.Required = true;
			componAcrescimos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");

			// Componente de estado para Descontos [Required]
			componDescontos = new BrabevexNum();
			componDescontos.Name = "Descontos";
			componDescontos.SourceName = "Descontos";
			componDescontos.Container = this.componBrabevexFrm;
			componDescontos.LabelControl = lblDescontos;
			componDescontos.EKControl = cpoDescontos;
			componDescontos.ValidatingHandler = new CancelEventHandler(this.cpoDescontos_Validating);
			componDescontos.GotFocusHandler = new EventHandler(this.cpoDescontos_GotFocus);
			// Required. cpoDescontos_Validating sends it to ValidarDescontos instead of the plain
			// non-negative check.
			componDescontos.Required = true;
			componDescontos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");

			// Componente de estado para Telefone 
			componTelefone = new BrabevexText();
			componTelefone.Name = "Telefone";
			componTelefone.SourceName = "Telefone";
			componTelefone.Container = this.componBrabevexFrm;
			componTelefone.LabelControl = lblTelefone;
			componTelefone.EKControl = cpoTelefone;
			componTelefone.ValidatingHandler = new CancelEventHandler(this.cpoTelefone_Validating);
			componTelefone.GotFocusHandler = new EventHandler(this.cpoTelefone_GotFocus);
			componTelefone.Required = false;
			// The phone provider length matches the text box MaxLength of 20.
			componTelefone.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");

			// Componente de estado para PessoaContato 
			componPessoaContato = new BrabevexText();
			componPessoaContato.Name = "PessoaContato";
			componPessoaContato.SourceName = "PessoaContato";
			componPessoaContato.Container = this.componBrabevexFrm;
			componPessoaContato.LabelControl = lblPessoaContato;
			componPessoaContato.EKControl = cpoPessoaContato;
			componPessoaContato.ValidatingHandler = new CancelEventHandler(this.cpoPessoaContato_Validating);
			componPessoaContato.GotFocusHandler = new EventHandler(this.cpoPessoaContato_GotFocus);
			componPessoaContato.Required = false;
			// The contact provider length matches the text box MaxLength of 64.
			componPessoaContato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,64", "");

			// Componente de estado para Coleta [External] [Required]
			componColeta = new BrabevexUserObject();
			componColeta.Name = "Coleta";
			componColeta.SourceName = "Coleta";
			componColeta.Container = this.componBrabevexFrm;
			// Coleta is required yet hidden, so it must be set from outside, not by the user.
			componColeta.Required = true;
			componColeta.Visible = false;
			// Coleta has no label or edit control, only a server provider for the ColetaPreco
			// entity.
			componColeta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ColetaPreco", "", "");

			// Componente de estado para Processo 
			componProcesso = new BrabevexUserObject();
			componProcesso.Name = "Processo";
			componProcesso.SourceName = "Processo";
			componProcesso.Container = this.componBrabevexFrm;
			componProcesso.Required = false;
			// The import reads the process from the container form, not from this component.
			componProcesso.Visible = false;
			// Processo also has no controls. Only its server provider is set.
			componProcesso.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ProcessoCompra", "", "");

			// The grid object is created before its columns because each column's Container points
			// at it.
			componDgMateriais = new BrabevexGrid();

			// Componente de estado para AutoId [PK] [Required]
			componDgMateriaisAutoId = new BrabevexAutoNumColumn();
			componDgMateriaisAutoId.Name = "AutoId";
			componDgMateriaisAutoId.SourceName = "AutoId";
			componDgMateriaisAutoId.Container = this.componDgMateriais;
			componDgMateriaisAutoId.Label = "AutoId";
			componDgMateriaisAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// Column settings are DataAlign, DataLength, PfLength and PfType, set the same way for
			// every column that follows.
			componDgMateriaisAutoId.DataLength = 9;
			componDgMateriaisAutoId.PfLength = 0;
			componDgMateriaisAutoId.PfType = 0;
			componDgMateriaisAutoId.Required = true;
			// Hidden key column. Its PfLength is 0 and it is never shown.
			componDgMateriaisAutoId.Visible = false;

			// Componente de estado para ColetaFornecedor [DescLine] [Required]
			componDgMateriaisColetaFornecedor = new BrabevexUserObjectColumn();
			componDgMateriaisColetaFornecedor.Name = "ColetaFornecedor";
			componDgMateriaisColetaFornecedor.SourceName = "ColetaFornecedor";
			componDgMateriaisColetaFornecedor.Container = this.componDgMateriais;
			componDgMateriaisColetaFornecedor.Label = "Coleta de Fornecedor";
			componDgMateriaisColetaFornecedor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgMateriaisColetaFornecedor.DataLength = 9;
			componDgMateriaisColetaFornecedor.PfLength = 39;
			componDgMateriaisColetaFornecedor.PfType = 0;
			componDgMateriaisColetaFornecedor.Required = true;
			// Hidden, because every row in this grid belongs to the header record shown.
			componDgMateriaisColetaFornecedor.Visible = false;
			componDgMateriaisColetaFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgMateriaisColetaFornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgMateriaisColetaFornecedor.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgMateriaisColetaFornecedor.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,10", "");
			// The column's server provider is the ColetaPrecoFornecedor entity, which is also the
			// entity named in SetComplInfo for the form.
			componDgMateriaisColetaFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ColetaPrecoFornecedor", "", "");

			// Componente de estado para MaterialCodigo 
			componDgMateriaisMaterialCodigo = new BrabevexTextColumn();
			componDgMateriaisMaterialCodigo.Name = "MaterialCodigo";
			componDgMateriaisMaterialCodigo.SourceName = "MaterialCodigo";
			componDgMateriaisMaterialCodigo.Container = this.componDgMateriais;
			componDgMateriaisMaterialCodigo.Label = "Código Material";
			componDgMateriaisMaterialCodigo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgMateriaisMaterialCodigo.DataLength = 10;
			componDgMateriaisMaterialCodigo.PfLength = 15;
			componDgMateriaisMaterialCodigo.PfType = 0;
			componDgMateriaisMaterialCodigo.Required = false;
			// Read-only in the grid. PreencherDadosProcessoCompra writes MaterialCodigo and
			// MaterialDescricao through the item form when they exist.
			componDgMateriaisMaterialCodigo.Enabled = false;
			componDgMateriaisMaterialCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");

			// Componente de estado para MaterialDescricao 
			componDgMateriaisMaterialDescricao = new BrabevexTextColumn();
			componDgMateriaisMaterialDescricao.Name = "MaterialDescricao";
			componDgMateriaisMaterialDescricao.SourceName = "MaterialDescricao";
			componDgMateriaisMaterialDescricao.Container = this.componDgMateriais;
			componDgMateriaisMaterialDescricao.Label = "Material";
			componDgMateriaisMaterialDescricao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgMateriaisMaterialDescricao.DataLength = 255;
			componDgMateriaisMaterialDescricao.PfLength = 255;
			componDgMateriaisMaterialDescricao.PfType = 0;
			componDgMateriaisMaterialDescricao.Required = false;
			// Read-only description. It is filled together with the code during import.
			componDgMateriaisMaterialDescricao.Enabled = false;
			componDgMateriaisMaterialDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");

			// Componente de estado para PrecoUnitario [Required]
			componDgMateriaisPrecoUnitario = new BrabevexNumColumn();
			componDgMateriaisPrecoUnitario.Name = "PrecoUnitario";
			componDgMateriaisPrecoUnitario.SourceName = "PrecoUnitario";
			componDgMateriaisPrecoUnitario.Container = this.componDgMateriais;
			componDgMateriaisPrecoUnitario.Label = "Preço Unitário";
			componDgMateriaisPrecoUnitario.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgMateriaisPrecoUnitario.DataLength = 15;
			componDgMateriaisPrecoUnitario.PfLength = 16;
			componDgMateriaisPrecoUnitario.PfType = 0;
			// Required unit price. LimparDescontosItens reads this field by name and writes it
			// back after emptying discounts.
			componDgMateriaisPrecoUnitario.Required = true;
			componDgMateriaisPrecoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,4", "");

			// Componente de estado para Quantidade [Required]
			componDgMateriaisQuantidade = new BrabevexNumColumn();
			componDgMateriaisQuantidade.Name = "Quantidade";
			componDgMateriaisQuantidade.SourceName = "Quantidade";
			componDgMateriaisQuantidade.Container = this.componDgMateriais;
			componDgMateriaisQuantidade.Label = "Quantidade";
			componDgMateriaisQuantidade.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgMateriaisQuantidade.DataLength = 15;
			componDgMateriaisQuantidade.PfLength = 16;
			componDgMateriaisQuantidade.PfType = 0;
			// Required quantity. The import writes the summed quantity of all rows sharing a code
			// here.
			componDgMateriaisQuantidade.Required = true;
			componDgMateriaisQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			// Componente de estado para IPI 
			componDgMateriaisIPI = new BrabevexPercentColumn();
			componDgMateriaisIPI.Name = "IPI";
			componDgMateriaisIPI.SourceName = "IPI";
			componDgMateriaisIPI.Container = this.componDgMateriais;
			componDgMateriaisIPI.Label = "IPI (%)";
			componDgMateriaisIPI.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgMateriaisIPI.DataLength = 10;
			componDgMateriaisIPI.PfLength = 9;
			componDgMateriaisIPI.PfType = 0;
			componDgMateriaisIPI.Required = false;
			// IPI percentage, with the percent primitive and no provider arguments.
			componDgMateriaisIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// Componente de estado para SubstituicaoTributaria 
			componDgMateriaisSubstituicaoTributaria = new BrabevexNumColumn();
			componDgMateriaisSubstituicaoTributaria.Name = "SubstituicaoTributaria";
			componDgMateriaisSubstituicaoTributaria.SourceName = "SubstituicaoTributaria";
			componDgMateriaisSubstituicaoTributaria.Container = this.componDgMateriais;
			componDgMateriaisSubstituicaoTributaria.Label = "Subst. Trib.";
			componDgMateriaisSubstituicaoTributaria.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgMateriaisSubstituicaoTributaria.DataLength = 15;
			componDgMateriaisSubstituicaoTributaria.PfLength = 16;
			componDgMateriaisSubstituicaoTributaria.PfType = 0;
			componDgMateriaisSubstituicaoTributaria.Required = false;
			// Optional tax substitution value, not touched by any helper.
			componDgMateriaisSubstituicaoTributaria.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");

			// Componente de estado para DescontoAbsoluto 
			componDgMateriaisDescontoAbsoluto = new BrabevexNumColumn();
			componDgMateriaisDescontoAbsoluto.Name = "DescontoAbsoluto";
			componDgMateriaisDescontoAbsoluto.SourceName = "DescontoAbsoluto";
			componDgMateriaisDescontoAbsoluto.Container = this.componDgMateriais;
			componDgMateriaisDescontoAbsoluto.Label = "Desconto Abs.";
			componDgMateriaisDescontoAbsoluto.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgMateriaisDescontoAbsoluto.DataLength = 15;
			componDgMateriaisDescontoAbsoluto.PfLength = 16;
			componDgMateriaisDescontoAbsoluto.PfType = 0;
			componDgMateriaisDescontoAbsoluto.Required = false;
			// EncontrarItemComDesconto reads this field by name and LimparDescontosItens empties
			// it.
			componDgMateriaisDescontoAbsoluto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");

			// Componente de estado para DescontoPercentual 
			componDgMateriaisDescontoPercentual = new BrabevexPercentColumn();
			componDgMateriaisDescontoPercentual.Name = "DescontoPercentual";
			componDgMateriaisDescontoPercentual.SourceName = "DescontoPercentual";
			componDgMateriaisDescontoPercentual.Container = this.componDgMateriais;
			componDgMateriaisDescontoPercentual.Label = "Desconto Percentual";
			componDgMateriaisDescontoPercentual.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgMateriaisDescontoPercentual.DataLength = 10;
			componDgMateriaisDescontoPercentual.PfLength = 19;
			componDgMateriaisDescontoPercentual.PfType = 0;
			componDgMateriaisDescontoPercentual.Required = false;
			// The percentage discount is checked and emptied the same way as the absolute
			// discount.
			componDgMateriaisDescontoPercentual.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// Componente de estado para ValorFinal [Required]
			componDgMateriaisValorFinal = new BrabevexNumColumn();
			componDgMateriaisValorFinal.Name = "ValorFinal";
			componDgMateriaisValorFinal.SourceName = "ValorFinal";
			componDgMateriaisValorFinal.Container = this.componDgMateriais;
			componDgMateriaisValorFinal.Label = "Valor Final";
			componDgMateriaisValorFinal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgMateriaisValorFinal.DataLength = 15;
			componDgMateriaisValorFinal.PfLength = 16;
			componDgMateriaisValorFinal.PfType = 0;
			componDgMateriaisValorFinal.Required = true;
			// The final value is read-only in the grid.
			componDgMateriaisValorFinal.Enabled = false;
			componDgMateriaisValorFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");
			// The grid's own names are set after its columns. "Materiais" is used as Name,
			// ObjectName and SourceName.
			componDgMateriais.Name = "Materiais";
			componDgMateriais.ObjectName = "Materiais";
			componDgMateriais.SourceName = "Materiais";
			componDgMateriais.Container = this.componBrabevexFrm;
			componDgMateriais.LabelControl = lblMateriais;
			// GridControl binds the component to the ListView created in InitializeComponent.
			componDgMateriais.GridControl = dgMateriais;
			// EXPAND grids are edited through a separate item form. GetExpandEntryForm returns
			// that form for the import and discount helpers.
			componDgMateriais.GridType = BrabevexGrid.GRID_TYPE.EXPAND;
			// The expand provider names FrmColetaPrecoMaterial in this same assembly.
			componDgMateriais.ExpandProvider = new BrabevexProviderInfo("", "FrmColetaPrecoMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmColetaPrecoMaterial", "", "frm:2896", "Materiais");
			// Expanded item forms are filtered on ColetaFornecedor equal to an integer value.
			componDgMateriais.ExpandFiltersDef[0] = new BrabevexFilterDef("ColetaFornecedor", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_INTEGER, null);
			// Each grid action is routed to the matching dgMateriais handler in the screen events
			// region.
			componDgMateriais.NewHandler = new System.EventHandler(dgMateriais_New_Click);
			componDgMateriais.EditHandler = new System.EventHandler(dgMateriais_Edit_Click);
			componDgMateriais.DeleteHandler = new System.EventHandler(dgMateriais_Delete_Click);
			componDgMateriais.ExpandHandler = new System.EventHandler(dgMateriais_Expand_Click);
			componDgMateriais.UndoHandler = new System.EventHandler(dgMateriais_Undo_Click);
			// Column, fill and row mounting use typed framework delegates rather than
			// EventHandler.
			componDgMateriais.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgMateriais_MountColumns);
			componDgMateriais.FillHandler = new BrabevexGridFillHandler(this.dgMateriais_Fill);
			componDgMateriais.MountRowHandler = new BrabevexGridMountRowHandler(this.dgMateriais_MountRow);

			// The services grid is built in the same order: object first, then columns, then grid
			// settings.
			componDgServicos = new BrabevexGrid();

			// Componente de estado para AutoId [PK] [Required]
			componDgServicosAutoId = new BrabevexAutoNumColumn();
			componDgServicosAutoId.Name = "AutoId";
			componDgServicosAutoId.SourceName = "AutoId";
			componDgServicosAutoId.Container = this.componDgServicos;
			componDgServicosAutoId.Label = "AutoId";
			componDgServicosAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgServicosAutoId.DataLength = 9;
			componDgServicosAutoId.PfLength = 0;
			componDgServicosAutoId.PfType = 0;
			componDgServicosAutoId.Required = true;
			// Hidden key column, as in the materials grid.
			componDgServicosAutoId.Visible = false;

			// Componente de estado para ColetaFornecedor [DescLine] [Required]
			componDgServicosColetaFornecedor = new BrabevexUserObjectColumn();
			componDgServicosColetaFornecedor.Name = "ColetaFornecedor";
			componDgServicosColetaFornecedor.SourceName = "ColetaFornecedor";
			componDgServicosColetaFornecedor.Container = this.componDgServicos;
			componDgServicosColetaFornecedor.Label = "Coleta de Fornecedor";
			componDgServicosColetaFornecedor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgServicosColetaFornecedor.DataLength = 9;
			componDgServicosColetaFornecedor.PfLength = 39;
			componDgServicosColetaFornecedor.PfType = 0;
			componDgServicosColetaFornecedor.Required = true;
			// Hidden parent link, as in the materials grid.
			componDgServicosColetaFornecedor.Visible = false;
			componDgServicosColetaFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgServicosColetaFornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgServicosColetaFornecedor.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgServicosColetaFornecedor.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,10", "");
			componDgServicosColetaFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ColetaPrecoFornecedor", "", "");

			// Componente de estado para ServicoCotado [DescLine] [Required]
			componDgServicosServicoCotado = new BrabevexUserObjectColumn();
			componDgServicosServicoCotado.Name = "ServicoCotado";
			componDgServicosServicoCotado.SourceName = "ServicoCotado";
			componDgServicosServicoCotado.Container = this.componDgServicos;
			componDgServicosServicoCotado.Label = "Serviço";
			componDgServicosServicoCotado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgServicosServicoCotado.DataLength = 9;
			componDgServicosServicoCotado.PfLength = 50;
			// PfType is 1 here and 0 in every other column of both grids.
			componDgServicosServicoCotado.PfType = 1;
			componDgServicosServicoCotado.Required = true;
			// The quoted service cannot be edited in the grid. It is set when items are imported
			// from the purchase process.
			componDgServicosServicoCotado.Enabled = false;
			componDgServicosServicoCotado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			// Quoted services point at the ServicoPadronizado entity.
			componDgServicosServicoCotado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", "");

			// Componente de estado para PrecoUnitario [Required]
			componDgServicosPrecoUnitario = new BrabevexNumColumn();
			componDgServicosPrecoUnitario.Name = "PrecoUnitario";
			componDgServicosPrecoUnitario.SourceName = "PrecoUnitario";
			componDgServicosPrecoUnitario.Container = this.componDgServicos;
			componDgServicosPrecoUnitario.Label = "Preço Unitário";
			componDgServicosPrecoUnitario.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgServicosPrecoUnitario.DataLength = 15;
			componDgServicosPrecoUnitario.PfLength = 16;
			componDgServicosPrecoUnitario.PfType = 0;
			componDgServicosPrecoUnitario.Required = true;
			// Required unit price, read and rewritten by LimparDescontosItens for services too.
			componDgServicosPrecoUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,4", "");

			// Componente de estado para Quantidade [Required]
			componDgServicosQuantidade = new BrabevexNumColumn();
			componDgServicosQuantidade.Name = "Quantidade";
			componDgServicosQuantidade.SourceName = "Quantidade";
			componDgServicosQuantidade.Container = this.componDgServicos;
			componDgServicosQuantidade.Label = "Quantidade";
			componDgServicosQuantidade.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgServicosQuantidade.DataLength = 15;
			componDgServicosQuantidade.PfLength = 16;
			componDgServicosQuantidade.PfType = 0;
			componDgServicosQuantidade.Required = true;
			// Required quantity. The import writes the summed quantity per service code.
			componDgServicosQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			// Componente de estado para ISS 
			componDgServicosISS = new BrabevexPercentColumn();
			componDgServicosISS.Name = "ISS";
			componDgServicosISS.SourceName = "ISS";
			componDgServicosISS.Container = this.componDgServicos;
			componDgServicosISS.Label = "ISS (%)";
			componDgServicosISS.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgServicosISS.DataLength = 10;
			componDgServicosISS.PfLength = 9;
			componDgServicosISS.PfType = 0;
			componDgServicosISS.Required = false;
			// ISS percentage, in the place where the materials grid has IPI.
			componDgServicosISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// Componente de estado para DescontoAbsoluto 
			componDgServicosDescontoAbsoluto = new BrabevexNumColumn();
			componDgServicosDescontoAbsoluto.Name = "DescontoAbsoluto";
			componDgServicosDescontoAbsoluto.SourceName = "DescontoAbsoluto";
			componDgServicosDescontoAbsoluto.Container = this.componDgServicos;
			componDgServicosDescontoAbsoluto.Label = "Desconto Absoluto";
			componDgServicosDescontoAbsoluto.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgServicosDescontoAbsoluto.DataLength = 15;
			componDgServicosDescontoAbsoluto.PfLength = 17;
			componDgServicosDescontoAbsoluto.PfType = 0;
			componDgServicosDescontoAbsoluto.Required = false;
			// Absolute discount, also read and emptied by the discount helpers.
			componDgServicosDescontoAbsoluto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");

			// Componente de estado para DescontoPercentual 
			componDgServicosDescontoPercentual = new BrabevexPercentColumn();
			componDgServicosDescontoPercentual.Name = "DescontoPercentual";
			componDgServicosDescontoPercentual.SourceName = "DescontoPercentual";
			componDgServicosDescontoPercentual.Container = this.componDgServicos;
			componDgServicosDescontoPercentual.Label = "Desconto Percentual";
			componDgServicosDescontoPercentual.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgServicosDescontoPercentual.DataLength = 10;
			componDgServicosDescontoPercentual.PfLength = 19;
			componDgServicosDescontoPercentual.PfType = 0;
			componDgServicosDescontoPercentual.Required = false;
			// Percentage discount, read and emptied the same way.
			componDgServicosDescontoPercentual.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			// Componente de estado para ValorFinal [Required]
			componDgServicosValorFinal = new BrabevexNumColumn();
			componDgServicosValorFinal.Name = "ValorFinal";
			componDgServicosValorFinal.SourceName = "ValorFinal";
			componDgServicosValorFinal.Container = this.componDgServicos;
			componDgServicosValorFinal.Label = "Valor Final";
			componDgServicosValorFinal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgServicosValorFinal.DataLength = 15;
			componDgServicosValorFinal.PfLength = 16;
			componDgServicosValorFinal.PfType = 0;
			componDgServicosValorFinal.Required = true;
			// Read-only final value, as in the materials grid.
			componDgServicosValorFinal.Enabled = false;
			componDgServicosValorFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,2", "");
			// The grid's names are "Servicos", set after its columns.
			componDgServicos.Name = "Servicos";
			componDgServicos.ObjectName = "Servicos";
			componDgServicos.SourceName = "Servicos";
			componDgServicos.Container = this.componBrabevexFrm;
			componDgServicos.LabelControl = lblServicos;
			componDgServicos.GridControl = dgServicos;
			componDgServicos.GridType = BrabevexGrid.GRID_TYPE.EXPAND;
			// The expand provider names FrmColetaPrecoServico in this same assembly.
			componDgServicos.ExpandProvider = new BrabevexProviderInfo("", "FrmColetaPrecoServico", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmColetaPrecoServico", "", "frm:3012", "Serviços");
			// The services item form uses the same parent filter on ColetaFornecedor as materials.
			componDgServicos.ExpandFiltersDef[0] = new BrabevexFilterDef("ColetaFornecedor", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_INTEGER, null);
			// Grid actions are routed to the dgServicos handlers.
			componDgServicos.NewHandler = new System.EventHandler(dgServicos_New_Click);
			componDgServicos.EditHandler = new System.EventHandler(dgServicos_Edit_Click);
			componDgServicos.DeleteHandler = new System.EventHandler(dgServicos_Delete_Click);
			componDgServicos.ExpandHandler = new System.EventHandler(dgServicos_Expand_Click);
			componDgServicos.UndoHandler = new System.EventHandler(dgServicos_Undo_Click);
			componDgServicos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgServicos_MountColumns);
			componDgServicos.FillHandler = new BrabevexGridFillHandler(this.dgServicos_Fill);
			componDgServicos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgServicos_MountRow);

			// Componente de estado para MelhorAcrescimo 
			componMelhorAcrescimo = new BrabevexBoolean();
			componMelhorAcrescimo.Name = "MelhorAcrescimo";
			componMelhorAcrescimo.SourceName = "MelhorAcrescimo";
			componMelhorAcrescimo.Container = this.componBrabevexFrm;
			// Only EKControl is set for the flags. The check box shows its own text, so no label
			// control is bound.
			componMelhorAcrescimo.EKControl = cpoMelhorAcrescimo;
			componMelhorAcrescimo.ValidatingHandler = new CancelEventHandler(this.cpoMelhorAcrescimo_Validating);
			componMelhorAcrescimo.GotFocusHandler = new EventHandler(this.cpoMelhorAcrescimo_GotFocus);
			componMelhorAcrescimo.Required = false;
			// Every best-offer flag is disabled, so only loaded data or code can change it.
			componMelhorAcrescimo.Enabled = false;

			// Componente de estado para MelhorDesconto 
			componMelhorDesconto = new BrabevexBoolean();
			componMelhorDesconto.Name = "MelhorDesconto";
			componMelhorDesconto.SourceName = "MelhorDesconto";
			componMelhorDesconto.Container = this.componBrabevexFrm;
			componMelhorDesconto.EKControl = cpoMelhorDesconto;
			componMelhorDesconto.ValidatingHandler = new CancelEventHandler(this.cpoMelhorDesconto_Validating);
			componMelhorDesconto.GotFocusHandler = new EventHandler(this.cpoMelhorDesconto_GotFocus);
			componMelhorDesconto.Required = false;
			// Disabled like the other best-offer flags.
			componMelhorDesconto.Enabled = false;

			// Componente de estado para MelhorFormaPagamento 
			componMelhorFormaPagamento = new BrabevexBoolean();
			componMelhorFormaPagamento.Name = "MelhorFormaPagamento";
			componMelhorFormaPagamento.SourceName = "MelhorFormaPagamento";
			componMelhorFormaPagamento.Container = this.componBrabevexFrm;
			componMelhorFormaPagamento.EKControl = cpoMelhorFormaPagamento;
			componMelhorFormaPagamento.ValidatingHandler = new CancelEventHandler(this.cpoMelhorFormaPagamento_Validating);
			componMelhorFormaPagamento.GotFocusHandler = new EventHandler(this.cpoMelhorFormaPagamento_GotFocus);
			componMelhorFormaPagamento.Required = false;
			componMelhorFormaPagamento.Enabled = false;

			// Componente de estado para MelhorFrete 
			componMelhorFrete = new BrabevexBoolean();
			componMelhorFrete.Name = "MelhorFrete";
			componMelhorFrete.SourceName = "MelhorFrete";
			componMelhorFrete.Container = this.componBrabevexFrm;
			componMelhorFrete.EKControl = cpoMelhorFrete;
			componMelhorFrete.ValidatingHandler = new CancelEventHandler(this.cpoMelhorFrete_Validating);
			componMelhorFrete.GotFocusHandler = new EventHandler(this.cpoMelhorFrete_GotFocus);
			componMelhorFrete.Required = false;
			componMelhorFrete.Enabled = false;

			// Componente de estado para MelhorPrazoEntrega 
			componMelhorPrazoEntrega = new BrabevexBoolean();
			componMelhorPrazoEntrega.Name = "MelhorPrazoEntrega";
			componMelhorPrazoEntrega.SourceName = "MelhorPrazoEntrega";
			componMelhorPrazoEntrega.Container = this.componBrabevexFrm;
			componMelhorPrazoEntrega.EKControl = cpoMelhorPrazoEntrega;
			componMelhorPrazoEntrega.ValidatingHandler = new CancelEventHandler(this.cpoMelhorPrazoEntrega_Validating);
			componMelhorPrazoEntrega.GotFocusHandler = new EventHandler(this.cpoMelhorPrazoEntrega_GotFocus);
			componMelhorPrazoEntrega.Required = false;
			componMelhorPrazoEntrega.Enabled = false;

			// Componente de estado para MelhorDiferencaICMS 
			componMelhorDiferencaICMS = new BrabevexBoolean();
			componMelhorDiferencaICMS.Name = "MelhorDiferencaICMS";
			componMelhorDiferencaICMS.SourceName = "MelhorDiferencaICMS";
			componMelhorDiferencaICMS.Container = this.componBrabevexFrm;
			componMelhorDiferencaICMS.EKControl = cpoMelhorDiferencaICMS;
			componMelhorDiferencaICMS.ValidatingHandler = new CancelEventHandler(this.cpoMelhorDiferencaICMS_Validating);
			componMelhorDiferencaICMS.GotFocusHandler = new EventHandler(this.cpoMelhorDiferencaICMS_GotFocus);
			componMelhorDiferencaICMS.Required = false;
			componMelhorDiferencaICMS.Enabled = false;
			// The form link and registrations below run after all components exist, because they
			// reference them.
			componBrabevexFrm.Form = this;
			((BrabevexDataForm)componBrabevexFrm).DescLineCompons[0] = componFornecedor;
			((BrabevexDataForm)componBrabevexFrm).PKCompons[0] = componAutoId;
			// The form-level search opens SelColetaPrecoFornecedor from this assembly.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelColetaPrecoFornecedor", "", "frm:2889", "");
			((BrabevexForm)componBrabevexFrm).SetComplInfo("2889", this.FORM_VERSION, "ColetaPrecoFornecedor", "PelsaZa.SGE.Entidade.ColetaPrecoFornecedor", false);
			((BrabevexForm)componBrabevexFrm).WithNextList.Add(this.cpoTabs);
			((BrabevexForm)componBrabevexFrm).NewHandler = new System.EventHandler(btnBrabevexNew_Click);
			((BrabevexDataForm)componBrabevexFrm).UndoHandler = new System.EventHandler(btnBrabevexUndo_Click);
			// Edit, delete, save, search and advanced search go to the toolbar handlers, each of
			// which wraps the framework calls in the shared error pattern.
			componBrabevexFrm.EditHandler = new System.EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new System.EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new System.EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new System.EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new System.EventHandler(btnBrabevexAdSearch_Click);
			((BrabevexForm)componBrabevexFrm).UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			((BrabevexForm)componBrabevexFrm).LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			((BrabevexDataForm)componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			((BrabevexForm)componBrabevexFrm).FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			((BrabevexForm)componBrabevexFrm).CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		}
		#endregion

		#region Métodos
		/// <summary>
		/// Faz a apresentação da Tela em função do evento.
		/// </summary>
		/// <param name="activationInfo">Estrutura de informação de ativação.</param>
		/// <param name="container">Container da Tela.</param>
		/// <param name="returnedInfo">Estrutura de informação de retorno.</param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			((BrabevexForm)componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// Apresenta os objetos da tela.
		/// </summary>
		public virtual void RefreshObjects()
		{
			((BrabevexForm)componBrabevexFrm).RefreshObjects();
		}

		/// <summary>
		/// Retorna o form compon.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			// Returns the same form component the constructor created. Helpers cast it to
			// BrabevexDataForm or BrabevexForm as needed.
			get
			{
				// Null after Dispose, since Dispose clears the field.
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// Apresenta contexto da Tela.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			// Hides the base Thread with a stronger type. Every handler uses it for Exception and
			// Presentation.
			get
			{
				// The result is null when the base thread is not a BrabevexThreadContext.
				return base.Thread as BrabevexThreadContext;
			}
		}
		#endregion

		#region Eventos da Tela
		public void btnFormaPagamento_Click(object sender, System.EventArgs e)
		{
		}

		public void btnFornecedor_Click(object sender, System.EventArgs e)
		{
		}

		public void btnMoeda_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The current event of the form's objects picks the step. FILTER means a filter is being
		/// prepared, so the click runs it.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// One button toggles two steps: the first click prepares the advanced filter, and
				// a click while filtering runs it.
				if (((BrabevexForm)componBrabevexFrm).Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.FILTER)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch (System.Exception ex)
			{
				// This pattern repeats in every handler. The generic error is raised only when no
				// specific error is pending, so a message raised deeper down is what gets shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				// ShowException displays the exception pending on the thread, whether raised here
				// or deeper down.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// ClosePre decides the dialog result and whether to close. Both are passed unchanged to
		/// Close, and ClosePos runs last.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Filled by ClosePre through out parameters.
				DialogResult resultado;
				bool fechar;
				((BrabevexForm)componBrabevexFrm).ClosePre(out resultado, out fechar);
				((BrabevexForm)componBrabevexFrm).Close(resultado, fechar);
				((BrabevexForm)componBrabevexFrm).ClosePos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Delete runs as three framework steps. A throw in any step skips the rest and goes to the
		/// catch.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A failure in DeleteObjectPre stops the delete before DeleteObject runs.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Header edit is entered first, then the supplier lock and item edits follow.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// If any framework step throws, the supplier lock and item edits below do not run.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// Once a record exists its supplier is locked in edit mode. btnBrabevexNew_Click
				// re-enables it for new records.
				if (Utilidades.ModoEdicao((BrabevexDataForm)FormCompon))
					Utilidades.HabilitarComponente(componFornecedor, false);
				// Items are put into edit only after the header is in edit mode.
				EntrarModoEdicaoItens();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// New record: the framework steps create the object, then the items are imported and the
		/// supplier field is enabled.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPre();
				((BrabevexDataForm)componBrabevexFrm).CreateNewObject();
				((BrabevexDataForm)componBrabevexFrm).CreateNewObjectPos();
				// The import must follow CreateNewObjectPos, because it runs only when the form
				// reports creation mode.
				PreencherDadosProcessoCompra();
				// Runs even if the import failed, because PreencherDadosProcessoCompra catches its
				// own errors.
				Utilidades.HabilitarComponente(componFornecedor, true);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The event type captured before saving is handed to SaveObjectPos after the server call.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE evento;
				// SaveObjectPre fills evento through an out parameter.
				componBrabevexFrm.SaveObjectPre(out evento);
				// The server save runs only if SaveObjectPre returned without throwing.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(evento);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Simple search is a single framework call.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// UndoObjectEvent takes the event by ref, so it can change the value that
		/// UndoObjectEventPos receives.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE evento;
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPre(out evento);
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEvent(ref evento);
				((BrabevexDataForm)componBrabevexFrm).UndoObjectEventPos(evento);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Each GotFocus handler only forwards to its state component.
		/// </summary>
		public void cpoAcrescimos_GotFocus(object sender, System.EventArgs e)
		{
			componAcrescimos.GotFocus(sender, e);
		}

		/// <summary>
		/// Additions use the shared check: parse, refuse a changed negative value, and restore the
		/// previous text on failure.
		/// </summary>
		public void cpoAcrescimos_Validating(object sender, CancelEventArgs e)
		{
			ValidarCampoValorNumericoNaoNegativo(componAcrescimos, e);
		}

		public void cpoDescontos_GotFocus(object sender, System.EventArgs e)
		{
			componDescontos.GotFocus(sender, e);
		}

		/// <summary>
		/// Header discount validation may ask the user and empty item discounts before the value is
		/// accepted.
		/// </summary>
		public void cpoDescontos_Validating(object sender, CancelEventArgs e)
		{
			ValidarDescontos(e);
		}

		public void cpoDiferencaICMS_GotFocus(object sender, System.EventArgs e)
		{
			componDiferencaICMS.GotFocus(sender, e);
		}

		/// <summary>
		/// No message is raised here. A failure only cancels the event.
		/// </summary>
		public void cpoDiferencaICMS_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDiferencaICMS.Validate(cpoDiferencaICMS.Text);
			}
			catch
			{
				// Any validation failure cancels the event, so focus stays on the field. The same
				// pattern is used by the other simple fields and the check boxes.
				e.Cancel = true;
			}
		}

		public void cpoEmailFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			componEmailFornecedor.GotFocus(sender, e);
		}

		/// <summary>
		/// Disabled field, so this runs only if the control still receives focus and validation.
		/// </summary>
		public void cpoEmailFornecedor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componEmailFornecedor.Validate(cpoEmailFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoFormaPagamento_GotFocus(object sender, System.EventArgs e)
		{
			componFormaPagamento.GotFocus(sender, e);
		}

		/// <summary>
		/// The 10 and false arguments are passed unchanged to the shared helper.
		/// </summary>
		public void cpoFormaPagamento_Validating(object sender, CancelEventArgs e)
		{
			// Payment terms go through the shared validation helper with this module's message
			// source, not through the local try/catch pattern.
			Utilidades.ValidacaoClassica(e, componFormaPagamento, cpoFormaPagamento, "f-Suprimentos", 10, false, Thread);
		}

		public void cpoFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			componFornecedor.GotFocus(sender, e);
		}

		/// <summary>
		/// All supplier checks, the server lookup and the restore on failure live in
		/// ValidarFornecedor.
		/// </summary>
		public void cpoFornecedor_Validating(object sender, CancelEventArgs e)
		{
			ValidarFornecedor(e);
		}

		public void cpoFrete_GotFocus(object sender, System.EventArgs e)
		{
			componFrete.GotFocus(sender, e);
		}

		/// <summary>
		/// Freight uses the shared non-negative check.
		/// </summary>
		public void cpoFrete_Validating(object sender, CancelEventArgs e)
		{
			ValidarCampoValorNumericoNaoNegativo(componFrete, e);
		}

		public void cpoMelhorAcrescimo_GotFocus(object sender, System.EventArgs e)
		{
			componMelhorAcrescimo.GotFocus(sender, e);
		}

		/// <summary>
		/// Check box validation passes the Checked state. A throw cancels the event, as for text
		/// fields.
		/// </summary>
		public void cpoMelhorAcrescimo_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMelhorAcrescimo.Validate(cpoMelhorAcrescimo.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMelhorDesconto_GotFocus(object sender, System.EventArgs e)
		{
			componMelhorDesconto.GotFocus(sender, e);
		}

		public void cpoMelhorDesconto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMelhorDesconto.Validate(cpoMelhorDesconto.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMelhorDiferencaICMS_GotFocus(object sender, System.EventArgs e)
		{
			componMelhorDiferencaICMS.GotFocus(sender, e);
		}

		public void cpoMelhorDiferencaICMS_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMelhorDiferencaICMS.Validate(cpoMelhorDiferencaICMS.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMelhorFormaPagamento_GotFocus(object sender, System.EventArgs e)
		{
			componMelhorFormaPagamento.GotFocus(sender, e);
		}

		public void cpoMelhorFormaPagamento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMelhorFormaPagamento.Validate(cpoMelhorFormaPagamento.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMelhorFrete_GotFocus(object sender, System.EventArgs e)
		{
			componMelhorFrete.GotFocus(sender, e);
		}

		public void cpoMelhorFrete_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMelhorFrete.Validate(cpoMelhorFrete.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMelhorPrazoEntrega_GotFocus(object sender, System.EventArgs e)
		{
			componMelhorPrazoEntrega.GotFocus(sender, e);
		}

		public void cpoMelhorPrazoEntrega_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMelhorPrazoEntrega.Validate(cpoMelhorPrazoEntrega.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMoeda_GotFocus(object sender, System.EventArgs e)
		{
			componMoeda.GotFocus(sender, e);
		}

		/// <summary>
		/// Currency validation uses the typed text. PreencherMoeda instead validates the
		/// container's key.
		/// </summary>
		public void cpoMoeda_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componMoeda.Validate(cpoMoeda.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPessoaContato_GotFocus(object sender, System.EventArgs e)
		{
			componPessoaContato.GotFocus(sender, e);
		}

		/// <summary>
		/// Optional contact name. Only the component's own Validate applies.
		/// </summary>
		public void cpoPessoaContato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPessoaContato.Validate(cpoPessoaContato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPrazoEntrega_GotFocus(object sender, System.EventArgs e)
		{
			componPrazoEntrega.GotFocus(sender, e);
		}

		/// <summary>
		/// Delivery time uses the shared non-negative check, on top of its natural-number provider.
		/// </summary>
		public void cpoPrazoEntrega_Validating(object sender, CancelEventArgs e)
		{
			ValidarCampoValorNumericoNaoNegativo(componPrazoEntrega, e);
		}

		public void cpoTelefone_GotFocus(object sender, System.EventArgs e)
		{
			componTelefone.GotFocus(sender, e);
		}

		public void cpoTelefone_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Optional phone. A failure only cancels, with no message.
				componTelefone.Validate(cpoTelefone.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTelefoneFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			componTelefoneFornecedor.GotFocus(sender, e);
		}

		public void cpoTelefoneFornecedor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Disabled supplier phone, validated like any other text field.
				componTelefoneFornecedor.Validate(cpoTelefoneFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// FillPre decides the background colour that Fill then uses. hasModifiedRows travels by
		/// ref back to the caller.
		/// </summary>
		public void dgMateriais_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color corFundo;
				// FillPre returns the colour through an out parameter.
				componDgMateriais.FillPre(refreshing, out corFundo);
				componDgMateriais.Fill(refreshing, corFundo, ref hasModifiedRows);
				componDgMateriais.FillPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// hasAppCols is passed by ref through MountColumns to the framework caller.
		/// </summary>
		public void dgMateriais_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgMateriais.MountColumnsPre();
				componDgMateriais.MountColumns(ref hasAppCols);
				componDgMateriais.MountColumnsPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// MountRowPre supplies the row's event and values, which MountRow uses to build the
		/// ListView item.
		/// </summary>
		public ListViewItem dgMateriais_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// On failure the error is shown and null is returned for the row.
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE evento;
				BrabevexHashTable valores;
				componDgMateriais.MountRowPre(objRow, out evento, out valores, ref modified);
				// item stays null if MountRowPre throws, since the assignment is never reached.
				item = componDgMateriais.MountRow(objRow, evento, valores, rowIndex);
				componDgMateriais.MountRowPos(item);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			// The item is returned even after an error, so the caller can receive null.
			return item;
		}

		/// <summary>
		/// DeleteObject returns the row index, which DeleteObjectPos uses for the grid update.
		/// </summary>
		public void dgMateriais_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgMateriais.DeleteObjectPre();
				int indice = componDgMateriais.DeleteObject();
				componDgMateriais.DeleteObjectPos(indice);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Grid edit runs the three framework steps with the shared error pattern.
		/// </summary>
		public void dgMateriais_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgMateriais.EditObjectPre();
				componDgMateriais.EditObject();
				componDgMateriais.EditObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The expand opens the item form. The wait cursor covers the whole call.
		/// </summary>
		public void dgMateriais_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is reset in the finally block even though the inner catch swallows
			// errors.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				try
				{
					componDgMateriais.ExpandObjectPre();
					componDgMateriais.ExpandObject();
					componDgMateriais.ExpandObjectPos();
				}
				catch (System.Exception ex)
				{
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// New grid row through the item form framework steps.
		/// </summary>
		public void dgMateriais_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgMateriais.CreateNewObjectPre();
				componDgMateriais.CreateNewObject();
				componDgMateriais.CreateNewObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// UndoObjectEvent returns the affected row index for UndoObjectEventPos.
		/// </summary>
		public void dgMateriais_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgMateriais.UndoObjectEventPre();
				int indice = componDgMateriais.UndoObjectEvent();
				componDgMateriais.UndoObjectEventPos(indice);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Same fill sequence as the materials grid, on the services component.
		/// </summary>
		public void dgServicos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color corFundo;
				componDgServicos.FillPre(refreshing, out corFundo);
				componDgServicos.Fill(refreshing, corFundo, ref hasModifiedRows);
				componDgServicos.FillPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Same column mounting sequence as the materials grid.
		/// </summary>
		public void dgServicos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgServicos.MountColumnsPre();
				componDgServicos.MountColumns(ref hasAppCols);
				componDgServicos.MountColumnsPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Returns null for the row when any step throws, as in the materials grid.
		/// </summary>
		public ListViewItem dgServicos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE evento;
				BrabevexHashTable valores;
				componDgServicos.MountRowPre(objRow, out evento, out valores, ref modified);
				item = componDgServicos.MountRow(objRow, evento, valores, rowIndex);
				componDgServicos.MountRowPos(item);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			return item;
		}

		/// <summary>
		/// DeleteObject returns the index passed on to DeleteObjectPos.
		/// </summary>
		public void dgServicos_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgServicos.DeleteObjectPre();
				int indice = componDgServicos.DeleteObject();
				componDgServicos.DeleteObjectPos(indice);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Services grid edit runs the same three steps.
		/// </summary>
		public void dgServicos_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgServicos.EditObjectPre();
				componDgServicos.EditObject();
				componDgServicos.EditObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The wait cursor is restored in finally, as in the materials expand.
		/// </summary>
		public void dgServicos_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				try
				{
					componDgServicos.ExpandObjectPre();
					componDgServicos.ExpandObject();
					componDgServicos.ExpandObjectPos();
				}
				catch (System.Exception ex)
				{
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// New service row through the framework steps.
		/// </summary>
		public void dgServicos_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgServicos.CreateNewObjectPre();
				componDgServicos.CreateNewObject();
				componDgServicos.CreateNewObjectPos();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Undo on the services grid, passing the returned index along.
		/// </summary>
		public void dgServicos_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgServicos.UndoObjectEventPre();
				int indice = componDgServicos.UndoObjectEvent();
				componDgServicos.UndoObjectEventPos(indice);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The description line is rebuilt from the data form's DescLineCompons, which holds the
		/// supplier at index 0, and written back.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = ((BrabevexDataForm)componBrabevexFrm).GetDescLine();
				((BrabevexDataForm)componBrabevexFrm).SetDescLine(descLine);
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Header fill runs the three framework steps, then reapplies the container's currency.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				((BrabevexForm)componBrabevexFrm).FillObjectPre(refreshing);
				((BrabevexForm)componBrabevexFrm).FillObject(refreshing);
				((BrabevexForm)componBrabevexFrm).FillObjectPos(refreshing);
				// The container's currency is applied after the object is filled, so it replaces
				// the value loaded with the record.
				PreencherMoeda();
			}
			catch (System.Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_LeaveExpansion()
		{
		}

		public void brabevexObject_UpdateTree()
		{
		}
		#endregion

		#region Métodos de apoio
		/// <summary>
		/// Obtém do servidor os dados cadastrais do fornecedor.
		/// </summary>
		private string ObterDadosFornecedor(int idFornecedor)
		{
			// One named parameter is sent: the supplier key.
			BrabevexHashTable parametros = new BrabevexHashTable(1);
			// The key name must match what the server operation reads.
			parametros["idFornecedor"] = idFornecedor;
			// The parameter table is converted to a DataSet by the thread's data broker before the
			// call.
			DataSet dsParametros = ((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(parametros);
			// The server answer is a single value converted to text. ValidarFornecedor reads it as
			// a serialized table.
			DataSet dsRetorno = ((BrabevexForm)componBrabevexFrm).ProcessOperation("ObterDadosFornecedor1651", dsParametros);
			// GetReturnedValue pulls the single returned value from the answer, and
			// Convert.ToString turns it into text.
			string dados = Convert.ToString(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(dsRetorno));
			// The parameter objects are disposed here. The returned DataSet is not disposed.
			parametros.Dispose();
			parametros = null;
			dsParametros.Dispose();
			dsParametros = null;
			// The caller loads this text into a BrabevexHashTable with LoadString.
			return dados;
		}

		/// <summary>
		/// Obtém do servidor os materiais e serviços do processo de compra.
		/// </summary>
		private DataSet ObterMateriaisProcessoCompra(int idProcesso)
		{
			// One named parameter, the purchase process key.
			BrabevexHashTable parametros = new BrabevexHashTable(1);
			parametros["idProcesso"] = idProcesso;
			// Built the same way as in ObterDadosFornecedor.
			DataSet dsParametros = ((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(parametros);
			// The returned DataSet is handed to the caller, which owns it. Only the parameter
			// objects are disposed here.
			DataSet dsRetorno = ((BrabevexForm)componBrabevexFrm).ProcessOperation("ObterMateriaisProcessoCompra1545", dsParametros);
			parametros.Dispose();
			parametros = null;
			dsParametros.Dispose();
			dsParametros = null;
			// The caller reads the table "ColetaPrecos" from this DataSet.
			return dsRetorno;
		}

		/// <summary>
		/// Retorna a posição do primeiro item (material ou serviço) com desconto, ou zero se não houver.
		/// </summary>
		private int EncontrarItemComDesconto()
		{
			// The counts come from the grid objects, while the field values are read through the
			// item forms.
			int qtdMateriais = componDgMateriais.Objects.Count;
			int qtdServicos = componDgServicos.Objects.Count;
			// Zero is the answer when no item has a discount, including when both grids are empty.
			int itemComDesconto = 0;
			// The item form behind the materials grid is used to read each item's fields one by
			// one.
			BrabevexEntryForm formItem = componDgMateriais.GetExpandEntryForm().FormCompon;
			// The item form is rewound only when there is something to walk.
			if (qtdMateriais > 0)
				((BrabevexDataForm)formItem).MoveFirstHandler.Invoke(null, null);

			// This is the same single index over materials then services as in
			// LimparDescontosItens. The loop visits every item even after a match, so each item
			// form ends moved past its last item.
			for (int i = 0; i < qtdMateriais + qtdServicos; i++)
			{
				if (i == qtdMateriais)
				{
					// At the boundary the loop switches to the services item form, which has its
					// own position.
					formItem = componDgServicos.GetExpandEntryForm().FormCompon;
					if (qtdServicos > 0)
						((BrabevexDataForm)formItem).MoveFirstHandler.Invoke(null, null);
				}

				// An item counts as discounted when either the absolute or the percentage discount
				// is above zero. Empty or zero values do not count.
				if (Utilidades.ObterValorCampoDecimal((BrabevexForm)formItem, "DescontoAbsoluto") > 0.0m
					|| Utilidades.ObterValorCampoDecimal((BrabevexForm)formItem, "DescontoPercentual") > 0.0m)
				{
					// Only the first match is kept, as a 1-based position within its own grid. For
					// example, with 3 materials and 2 services and a discount on the second
					// service, i is 4 and the result is 4 + 1 - 3 = 2. Zero means no discounted
					// item, and a positive result does not say which grid it came from.
					if (itemComDesconto == 0)
						itemComDesconto = i >= qtdMateriais ? i + 1 - qtdMateriais : i + 1;
				}

				((BrabevexDataForm)formItem).MoveNextHandler.Invoke(null, null);
			}
			// Example: 2 materials with none discounted and 3 services with the first discounted
			// gives 1.
			return itemComDesconto;
		}

		/// <summary>
		/// Descarta os descontos lançados nos itens (materiais e serviços).
		/// </summary>
		private void LimparDescontosItens()
		{
			// The counts are taken once, before any item is edited.
			int qtdMateriais = componDgMateriais.Objects.Count;
			int qtdServicos = componDgServicos.Objects.Count;
			// The materials item form is the starting point even when there are no materials. In
			// that case the first pass switches straight to services.
			BrabevexEntryForm formItem = componDgMateriais.GetExpandEntryForm().FormCompon;
			if (qtdMateriais > 0)
				((BrabevexDataForm)formItem).MoveFirstHandler.Invoke(null, null);

			for (int i = 0; i < qtdMateriais + qtdServicos; i++)
			{
				// The walk uses one index across both grids: indices below qtdMateriais are
				// materials, and the rest are services. At the boundary the loop switches to the
				// services item form and rewinds it to its first item.
				if (i == qtdMateriais)
				{
					formItem = componDgServicos.GetExpandEntryForm().FormCompon;
					if (qtdServicos > 0)
						((BrabevexDataForm)formItem).MoveFirstHandler.Invoke(null, null);
				}

				// Only items with no pending event are put into edit. Items already new or in edit
				// are written as they are, so they are not entered twice.
				if (((BrabevexForm)formItem).Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NONE)
					formItem.EditHandler.Invoke(null, null);

				// Both discount kinds are emptied on every material and service, not only on the
				// item found by EncontrarItemComDesconto.
				Utilidades.PreencherCampoFormulario((BrabevexForm)formItem, "DescontoAbsoluto", "", false);
				Utilidades.PreencherCampoFormulario((BrabevexForm)formItem, "DescontoPercentual", "", false);
				// The price is read after the discounts are emptied, so it is the item's current
				// unit price.
				decimal precoUnitario = Utilidades.ObterValorCampoDecimal((BrabevexForm)formItem, "PrecoUnitario");
				// Writing a different price first makes the final write differ from the value the
				// field holds. For example, a price of 10.00 is written as 11.00 and then back as
				// 10.00. Only the second write passes true, so the item ends with its original
				// price.
				Utilidades.PreencherCampoFormulario((BrabevexForm)formItem, "PrecoUnitario", precoUnitario + 1.0m, false);
				// This restores the original unit price. Both the plus-one and the restore steps
				// must stay, and in this order.
				Utilidades.PreencherCampoFormulario((BrabevexForm)formItem, "PrecoUnitario", precoUnitario, true);
				((BrabevexDataForm)formItem).MoveNextHandler.Invoke(null, null);
			}
			((BrabevexForm)formItem).CloseHandler.Invoke(null, null);

			// After the loop only the last item form used is closed. Both grids are then refilled
			// with the modified flag set, so the grids show the emptied discounts.
			bool modificado = true;
			// Both grids are refilled even if one of them had no items.
			componDgMateriais.FillHandler.Invoke(true, ref modificado);
			componDgServicos.FillHandler.Invoke(true, ref modificado);
		}

		/// <summary>
		/// Importa os materiais e serviços do processo de compra ao criar a coleta do fornecedor.
		/// </summary>
		private void PreencherDadosProcessoCompra()
		{
			// Import runs only while creating a record. btnBrabevexNew_Click calls this after the new
			// object exists, and in any other mode the call does nothing.
			if (Utilidades.ModoCriacao((BrabevexDataForm)FormCompon))
			{
				// Errors from the server call, the casts and the item writes all land in the same
				// catch.
				try
				{
					// The purchase process is read from the container form, not from this form's
					// own Processo component. The container must be set and must have a Processo
					// field.
					DataSet dsMateriais = ObterMateriaisProcessoCompra(Utilidades.ObterValorCampoInteiro((BrabevexForm)((BrabevexForm)FormCompon).Container, "Processo"));
					// The returned DataSet is owned here and is not disposed by
					// ObterMateriaisProcessoCompra.
					DataTable tabela = dsMateriais.Tables["ColetaPrecos"];
					// The table name is fixed as "ColetaPrecos". Any other name counts as a
					// missing table.
					if (tabela != null)
					{
						// Products and services are split by the row type. Both are sorted by
						// CodigoMaterial because the grid filler groups on that column. Rows of
						// any other type are not imported.
						DataRow[] linhas = tabela.Select("ItemProdutoVsServico='Produto'", "CodigoMaterial");
						// Materials are imported first, with the code written into MaterialCotado.
						PreencherDadosProcessoCompra(componDgMateriais, linhas, "MaterialCotado");
						linhas = tabela.Select("ItemProdutoVsServico='Servico'", "CodigoMaterial");
						// Services are imported second, with the code written into ServicoCotado.
						// An empty selection still closes the item form and refills the grid.
						PreencherDadosProcessoCompra(componDgServicos, linhas, "ServicoCotado");
					}
					else
					{
						// A missing table is treated like any other import failure and is reported
						// by the catch below.
						throw new InvalidOperationException("Não foi encontrada a tabela de materiais do processo de compra.");
					}
				}
				catch (System.Exception ex)
				{
					// Import errors are shown and swallowed. The new record stays open with
					// whatever items were created before the failure.
					Thread.Exception.Raise("f-Suprimentos", 16, "Erro ao tentar importar dados do processo de compras.\r\n" + ex.Message);
					// The message raised above has code 16 under "f-Suprimentos" and carries the
					// original error text.
					Thread.Presentation.ShowException();
				}
			}
		}

		/// <summary>
		/// Inclui na grade os itens informados, agrupando as quantidades por código de material.
		/// </summary>
		private void PreencherDadosProcessoCompra(BrabevexGrid grid, DataRow[] rows, string nomeCampoMaterialOUServico)
		{
			// This method fills the grid through its expanded item form. Each distinct code
			// becomes one item, and every source row becomes a linked entry in that item's
			// ItensPedidos grid.
			BrabevexEntryForm formItem = grid.GetExpandEntryForm().FormCompon;
			// Stays null until the first distinct code opens an item, which the closing steps at
			// the end check.
			BrabevexEntryForm formItensPedidos = null;
			// Required checks are lifted while items are created field by field. The saved flags
			// are put back at the end of the method.
			Hashtable obrigatoriedades = Utilidades.RemoverObrigatoriedadeCampos((BrabevexForm)formItem);
			// An empty start value means the first row always opens a new item. This assumes no
			// row has an empty code.
			string codigoAnterior = string.Empty;
			// Running quantity for the current code. It is reset whenever the code changes.
			decimal quantidadeTotal = 0.0m;

			// The rows are expected in code order. The Select calls in the caller sort them by
			// CodigoMaterial.
			foreach (DataRow row in rows)
			{
				// These direct casts throw when a column holds DBNull or another type. The caller
				// reports that as an import error.
				string itemPedido = (string)row["Item"];
				// The code is compared with the previous one to decide whether a new item starts.
				string codigoMaterial = (string)row["CodigoMaterial"];
				string descricaoMaterial = (string)row["DescricaoMaterial"];
				// Convert.ToDecimal accepts any numeric column type, unlike the direct string
				// casts above.
				decimal quantidade = Convert.ToDecimal(row["Quantidade"]);

				// Grouping relies on rows arriving sorted by code, so equal codes are adjacent.
				// For example, rows (A, 2), (A, 3), (B, 1) give item A with quantity 5 and two
				// linked entries, and item B with quantity 1.
				if (!codigoMaterial.Equals(codigoAnterior))
				{
					// The linked-entry form of the previous item is closed before a new item is
					// started.
					if (formItensPedidos != null)
						((BrabevexForm)formItensPedidos).CloseHandler.Invoke(null, null);

					((BrabevexForm)formItem).NewHandler.Invoke(null, null);
					// The code goes into the field whose name the caller gives: MaterialCotado for
					// materials and ServicoCotado for services.
					Utilidades.PreencherCampoFormulario((BrabevexForm)formItem, nomeCampoMaterialOUServico, codigoMaterial);
					// Only the materials item form has MaterialCodigo and MaterialDescricao. The
					// services form skips these two writes.
					if (((BrabevexForm)formItem).Compons.ContainsKey("MaterialCodigo"))
					{
						// Materials receive the code twice: in MaterialCotado and in
						// MaterialCodigo.
						Utilidades.PreencherCampoFormulario((BrabevexForm)formItem, "MaterialCodigo", codigoMaterial);
						Utilidades.PreencherCampoFormulario((BrabevexForm)formItem, "MaterialDescricao", descricaoMaterial);
					}
					// The linked-entry form is taken from the item just created, so entries attach
					// to the current item.
					formItensPedidos = ((BrabevexGrid)((BrabevexForm)formItem).CompoundCompons["ItensPedidos"]).GetExpandEntryForm().FormCompon;
					// The running total restarts for each new code.
					quantidadeTotal = 0m;
				}

				// Example: after rows of 2 and 3 for the same code, the field holds 5.
				quantidadeTotal += quantidade;
				// Quantity is rewritten after every row. The last write for a code holds the sum
				// of all its rows.
				Utilidades.PreencherCampoFormulario((BrabevexForm)formItem, "Quantidade", quantidadeTotal);
				((BrabevexForm)formItensPedidos).NewHandler.Invoke(null, null);
				// Each source row adds one linked entry with its own order item, even when rows
				// share a code.
				Utilidades.PreencherCampoFormulario((BrabevexForm)formItensPedidos, "ItemPedido", itemPedido);
				// Recorded after the row is written, so the next row compares against it.
				codigoAnterior = codigoMaterial;
			}

			// With no rows, no linked-entry form was opened, so only the item form is closed and
			// the grid is still refilled.
			if (formItensPedidos != null)
				((BrabevexForm)formItensPedidos).CloseHandler.Invoke(null, null);
			((BrabevexForm)formItem).CloseHandler.Invoke(null, null);

			// Here the refill passes false, while the discount and edit helpers pass true.
			bool modificado = false;
			// The refill shows the newly created items in the grid.
			grid.FillHandler.Invoke(true, ref modificado);
			// Required flags return only after the grid refill.
			Utilidades.RedefinirObrigatoriedadeCampos((BrabevexForm)formItem, obrigatoriedades);
		}

		/// <summary>
		/// Assume a moeda definida na tela container, quando houver.
		/// </summary>
		private void PreencherMoeda()
		{
			// Without a container, or with a container that has no Moeda field, the loaded
			// currency is kept.
			if (((BrabevexForm)FormCompon).Container != null && ((BrabevexForm)FormCompon).Container.Compons.ContainsKey("Moeda"))
			{
				// The value applied is the container field's access key, not its display text.
				componMoeda.Validate(Utilidades.ObterChaveAcessoCampoFormulario((BrabevexForm)((BrabevexForm)FormCompon).Container, "Moeda"));
			}
		}

		/// <summary>
		/// Valida o desconto do cabeçalho, descartando os descontos dos itens se o usuário confirmar.
		/// </summary>
		private void ValidarDescontos(CancelEventArgs e)
		{
			// The text before this edit is kept so the catch can put it back whenever the new
			// value is refused or the user declines.
			string valorAnterior = componDescontos.EKValue;
			// Both the confirmation and the value check share the catch below, which restores
			// valorAnterior.
			try
			{
				// Items are searched before the header value is validated. This lets the user
				// decide about item discounts before any header value is accepted. A text left as
				// shown (the formatted value) is no new discount and asks nothing.
				int itemComDesconto = componDescontos.EKControl.Text == componDescontos.EKPFValue ? 0 : EncontrarItemComDesconto();
				// A positive position means at least one material or service has a discount.
				if (itemComDesconto > 0)
				{
					// The question is modal with this form as owner, and the form's title is the
					// caption.
					DialogResult resposta = MessageBox.Show(this, "Ao lançar um novo desconto no cabeçalho da coleta de fornecedor, os descontos lançados nos itens serão descartados. Deseja prosseguir?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					// Declining leaves through the catch below. The catch restores the previous
					// header value and cancels validation, so focus stays on the field.
					if (resposta == DialogResult.No)
					{
						// Pending exception state is cleared first, so the catch starts from an
						// empty state when it raises its own message.
						Thread.Exception.Clear();
						// The empty exception only transfers control to the catch.
						throw new System.Exception();
					}
					// Item discounts are discarded here, before the header value is checked. A
					// header value refused afterwards does not bring them back.
					LimparDescontosItens();
				}

				// The typed text is validated only after any item discounts have been handled.
				componDescontos.Validate(componDescontos.EKControl.Text);
				// The sign is tested only when the value changed, so an unchanged stored value is
				// not checked again. A text that fails Validate also lands in the catch.
				if (componDescontos.ValueChanged && Utilidades.ObterValorCampoDecimal(componDescontos) < 0.0m)
					throw new System.Exception();
			}
			catch
			{
				// Every path into the catch shows this non-negative message with the field's label
				// and current text.
				Thread.Exception.Raise("f-Suprimentos", 9, "O valor tem que ser um número não negativo.\r\n" + componDescontos.LabelControl.Text + ": " + componDescontos.EKControl.Text);
				Thread.Presentation.ShowException();
				// Re-validating the saved text returns the component to its state before the edit.
				componDescontos.Validate(valorAnterior);
				// Cancelling keeps focus on the discount field.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Valida o fornecedor e carrega seu e-mail e telefone; recusa fornecedores banidos.
		/// </summary>
		private void ValidarFornecedor(CancelEventArgs e)
		{
			// The previous key is saved so that any failure, including a banned supplier, puts the
			// earlier supplier back.
			object valorAnterior = componFornecedor.EKValue;
			// The inner try separates a failed lookup, raised as code 11, from failures later in
			// the method.
			try
			{
				try
				{
					componFornecedor.Validate(cpoFornecedor.Text);
				}
				catch
				{
					// A supplier that fails validation is reported under its own message code with
					// the typed text. The outer catch sees a non-zero number and does not replace
					// that message with the generic one.
					Thread.Exception.Raise("f-Suprimentos", 11, cpoFornecedor.Text);
					// The message text of the thrown exception is the pending error's full
					// description.
					throw new System.Exception(Thread.Exception.FullDescription);
				}

				// Supplier data is fetched only when the value changed and the field is not empty.
				// Clearing the field makes no server call and leaves e-mail and phone as they
				// were.
				if (componFornecedor.ValueChanged && !cpoFornecedor.Text.Equals(string.Empty))
				{
					// The supplier's integer key is sent, not the typed text.
					string dados = ObterDadosFornecedor(Utilidades.ObterValorCampoInteiro(componFornecedor));
					// Filled from the serialized server answer by LoadString.
					BrabevexHashTable dadosFornecedor = new BrabevexHashTable();
					// The server answer is a serialized table read by key. The keys used here are
					// Banido, Email and Telefone.
					dadosFornecedor.LoadString(dados);
					// Convert.ToBoolean reads the Banido value from the table.
					bool banido = Convert.ToBoolean(dadosFornecedor["Banido"]);
					if (banido)
					{
						// A banned supplier is refused with its display text in the message. The
						// thrown exception only carries the message to the outer catch.
						Thread.Exception.Raise("f-Suprimentos", 27, componFornecedor.PFValue);
						// Code 27 under "f-Suprimentos" is left pending, so the outer catch does
						// not replace it.
						throw new System.Exception(Thread.Exception.FullDescription);
					}
					// E-mail and phone are written after the ban check, so a banned supplier leaves
					// the previous supplier's e-mail and phone in place.
					componEmailFornecedor.Validate(dadosFornecedor["Email"]);
					// The phone is written after the e-mail from the same answer table.
					componTelefoneFornecedor.Validate(dadosFornecedor["Telefone"]);
				}
			}
			catch (System.Exception ex)
			{
				// The generic error is raised only when nothing more specific is pending, so codes
				// raised above are what the user sees.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				// Shows whichever error is pending, specific or generic.
				Thread.Presentation.ShowException();
				// Restoring the previous supplier and cancelling validation keeps focus on the
				// field.
				componFornecedor.Validate(valorAnterior);
				// Cancelling keeps focus on the supplier field.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Valida um campo numérico que não aceita valores negativos.
		/// </summary>
		private void ValidarCampoValorNumericoNaoNegativo(BrabevexText compon, CancelEventArgs e)
		{
			// This check is shared by Frete, Acrescimos and PrazoEntrega. Those are BrabevexNum
			// components and are accepted through their BrabevexText base.
			string valorAnterior = compon.EKValue;
			// Validate and the sign test share the catch, so a parse failure and a negative value
			// get the same message.
			try
			{
				// A text the component cannot parse throws here and is handled like a negative
				// value.
				compon.Validate(compon.EKControl.Text);
				// Zero is accepted. Only a changed value below zero is refused.
				if (compon.ValueChanged && Utilidades.ObterValorCampoDecimal(compon) < 0.0m)
					throw new System.Exception();
			}
			catch
			{
				// Message code 9 under "f-Suprimentos", the same one ValidarDescontos raises.
				Thread.Exception.Raise("f-Suprimentos", 9, "O valor tem que ser um número não negativo.\r\n" + compon.LabelControl.Text + ": " + compon.EKControl.Text);
				Thread.Presentation.ShowException();
				// The earlier text is restored and the edit is cancelled, so focus stays on the
				// field.
				compon.Validate(valorAnterior);
				// Cancelling keeps focus on the field.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Coloca em edição os itens de materiais e de serviços.
		/// </summary>
		private void EntrarModoEdicaoItens()
		{
			// Materials are put in edit before services.
			EntrarModoEdicaoItens(componDgMateriais);
			EntrarModoEdicaoItens(componDgServicos);
		}

		/// <summary>
		/// Coloca em edição todos os itens da grade.
		/// </summary>
		private void EntrarModoEdicaoItens(BrabevexGrid grid)
		{
			// Grids with no items are skipped, so their item form is never opened.
			if (grid.Objects.Count > 0)
			{
				// The item form is taken only for grids that have items.
				BrabevexEntryForm formItem = grid.GetExpandEntryForm().FormCompon;
				// Required checks are lifted for the walk. The finally block restores them even if
				// a step throws.
				Hashtable obrigatoriedades = Utilidades.RemoverObrigatoriedadeCampos((BrabevexForm)formItem);
				// The try covers the walk and the refill, so the finally runs after either of them
				// fails.
				try
				{
					((BrabevexDataForm)formItem).MoveFirstHandler.Invoke(null, null);
					// Each pass moves to the next item. Items that already have a pending event
					// are passed over without a new edit.
					for (int i = 0; i < ((BrabevexForm)formItem).Objects.Count; i++)
					{
						// Only items with no pending event are put into edit.
						if (((BrabevexForm)formItem).Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NONE)
							formItem.EditHandler.Invoke(null, null);
						((BrabevexDataForm)formItem).MoveNextHandler.Invoke(null, null);
					}
					// The grid is refilled with the modified flag set, so it shows the items now
					// in edit.
					bool modificado = true;
					// The refill runs while required checks are still lifted, before the finally
					// restores them.
					grid.FillHandler.Invoke(true, ref modificado);
				}
				finally
				{
					// Restores the required flags saved from the item form before the walk.
					Utilidades.RedefinirObrigatoriedadeCampos((BrabevexForm)formItem, obrigatoriedades);
				}
			}
		}
		#endregion

        #region Resources
        /// <summary>
        /// Apresenta os resources.
        /// </summary>
        public ResourceManager Resources
		{
			// Exposes the ResourceManager created by the field initializer.
			get
			{
				// This is the field below, not the local of the same name in InitializeComponent.
				return resources;
			}
		}

		/// <summary>
		/// Created when the instance is constructed, before the constructor body runs.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmColetaPrecoFornecedor));

		/// <summary>
		/// Called with true by the parameterless Dispose above. It disposes the designer container
		/// and then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// A false value means a finalizer call, and then only the base part runs.
			if( disposing )
			{
				// The designer container is disposed only on explicit disposal, not from a
				// finalizer path.
				if (components != null)
				{
					// Releases the components held by the designer container.
					components.Dispose();
				}
			}
			// The base form's disposal always runs, whatever the value of disposing.
			base.Dispose( disposing );
		}
		#endregion

		#region Métodos Code Designer C#
		/// <summary>
		/// Creates every control, sets its font, colours, position, tab index and tooltip, and adds
		/// all of them to cpoBrabevexRoot, which is the only control added to the form itself. The
		/// three search buttons take their images from Thread.Presentation.ImageList, so Thread
		/// must be ready when this runs. Tooltips go through brabevexTip, and the form's caption
		/// also goes to lblBrabevexFormLabel, both from the base form.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmColetaPrecoFornecedor));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblFornecedor = new System.Windows.Forms.Label();
			this.cpoFornecedor = new System.Windows.Forms.TextBox();
			this.btnFornecedor = new System.Windows.Forms.Button();
			this.lblFornecedorPF = new System.Windows.Forms.Label();
			this.lblEmailFornecedor = new System.Windows.Forms.Label();
			this.cpoEmailFornecedor = new System.Windows.Forms.TextBox();
			this.lblTelefoneFornecedor = new System.Windows.Forms.Label();
			this.cpoTelefoneFornecedor = new System.Windows.Forms.TextBox();
			this.lblFormaPagamento = new System.Windows.Forms.Label();
			this.cpoFormaPagamento = new System.Windows.Forms.TextBox();
			this.btnFormaPagamento = new System.Windows.Forms.Button();
			this.lblFormaPagamentoPF = new System.Windows.Forms.Label();
			this.lblMoeda = new System.Windows.Forms.Label();
			this.cpoMoeda = new System.Windows.Forms.TextBox();
			this.btnMoeda = new System.Windows.Forms.Button();
			this.lblMoedaPF = new System.Windows.Forms.Label();
			this.lblPrazoEntrega = new System.Windows.Forms.Label();
			this.cpoPrazoEntrega = new System.Windows.Forms.TextBox();
			this.lblDiferencaICMS = new System.Windows.Forms.Label();
			this.cpoDiferencaICMS = new System.Windows.Forms.TextBox();
			this.lblFrete = new System.Windows.Forms.Label();
			this.cpoFrete = new System.Windows.Forms.TextBox();
			this.lblAcrescimos = new System.Windows.Forms.Label();
			this.cpoAcrescimos = new System.Windows.Forms.TextBox();
			this.lblDescontos = new System.Windows.Forms.Label();
			this.cpoDescontos = new System.Windows.Forms.TextBox();
			this.lblTelefone = new System.Windows.Forms.Label();
			this.cpoTelefone = new System.Windows.Forms.TextBox();
			this.lblPessoaContato = new System.Windows.Forms.Label();
			this.cpoPessoaContato = new System.Windows.Forms.TextBox();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabMateriais = new System.Windows.Forms.TabPage();
			this.lblMateriais = new System.Windows.Forms.LinkLabel();
			this.dgMateriais = new System.Windows.Forms.ListView();
			this.cpoTabServicos = new System.Windows.Forms.TabPage();
			this.lblServicos = new System.Windows.Forms.LinkLabel();
			this.dgServicos = new System.Windows.Forms.ListView();
			this.cpoMelhorAcrescimo = new System.Windows.Forms.CheckBox();
			this.cpoMelhorDesconto = new System.Windows.Forms.CheckBox();
			this.cpoMelhorFormaPagamento = new System.Windows.Forms.CheckBox();
			this.cpoMelhorFrete = new System.Windows.Forms.CheckBox();
			this.cpoMelhorPrazoEntrega = new System.Windows.Forms.CheckBox();
			this.cpoMelhorDiferencaICMS = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblFornecedor
			// 
			this.lblFornecedor.Name = "lblFornecedor";
			this.lblFornecedor.Text = "Fornecedor";
			this.lblFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblFornecedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblFornecedor.Location = new System.Drawing.Point(10, 10);
			this.lblFornecedor.Size = new System.Drawing.Size(75, 17);
			this.lblFornecedor.TabIndex = 2;
			this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFornecedor.TabStop = false;
			// 
			// cpoFornecedor
			// 
			this.cpoFornecedor.Name = "cpoFornecedor";
			this.cpoFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoFornecedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoFornecedor.Location = new System.Drawing.Point(10, 27);
			this.cpoFornecedor.Size = new System.Drawing.Size(131, 21);
			this.cpoFornecedor.TabIndex = 3;
			this.cpoFornecedor.MaxLength = 17;
			this.cpoFornecedor.Multiline = false;
			this.cpoFornecedor.WordWrap = false;
			this.cpoFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoFornecedor, "Fornecedor que informou os preços.");
			this.cpoFornecedor.TabStop = true;
			// 
			// btnFornecedor
			// 
			this.btnFornecedor.Name = "btnFornecedor";
			this.btnFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnFornecedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnFornecedor.Location = new System.Drawing.Point(141, 27);
			this.btnFornecedor.Size = new System.Drawing.Size(21, 21);
			this.btnFornecedor.TabIndex = 4;
			this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFornecedor.ImageList = this.Thread.Presentation.ImageList;
			this.btnFornecedor.ImageIndex = 12;
			this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFornecedor.BackColor = System.Drawing.Color.Transparent;
			this.btnFornecedor.TabStop = false;
			this.btnFornecedor.Tag = "Fornecedor";
			// 
			// lblFornecedorPF
			// 
			this.lblFornecedorPF.Name = "lblFornecedorPF";
			this.lblFornecedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedorPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblFornecedorPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblFornecedorPF.Location = new System.Drawing.Point(162, 27);
			this.lblFornecedorPF.Size = new System.Drawing.Size(358, 21);
			this.lblFornecedorPF.TabIndex = 5;
			this.lblFornecedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFornecedorPF.TabStop = false;
			// 
			// lblEmailFornecedor
			// 
			this.lblEmailFornecedor.Name = "lblEmailFornecedor";
			this.lblEmailFornecedor.Text = "E-mail";
			this.lblEmailFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmailFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblEmailFornecedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblEmailFornecedor.Location = new System.Drawing.Point(10, 53);
			this.lblEmailFornecedor.Size = new System.Drawing.Size(49, 17);
			this.lblEmailFornecedor.TabIndex = 6;
			this.lblEmailFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmailFornecedor.TabStop = false;
			// 
			// cpoEmailFornecedor
			// 
			this.cpoEmailFornecedor.Name = "cpoEmailFornecedor";
			this.cpoEmailFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEmailFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoEmailFornecedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoEmailFornecedor.Location = new System.Drawing.Point(10, 70);
			this.cpoEmailFornecedor.Size = new System.Drawing.Size(357, 21);
			this.cpoEmailFornecedor.TabIndex = 7;
			this.cpoEmailFornecedor.MaxLength = 50;
			this.cpoEmailFornecedor.Multiline = false;
			this.cpoEmailFornecedor.WordWrap = false;
			this.cpoEmailFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoEmailFornecedor, "E-mail");
			this.cpoEmailFornecedor.TabStop = true;
			// 
			// lblTelefoneFornecedor
			// 
			this.lblTelefoneFornecedor.Name = "lblTelefoneFornecedor";
			this.lblTelefoneFornecedor.Text = "Telefone";
			this.lblTelefoneFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTelefoneFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTelefoneFornecedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblTelefoneFornecedor.Location = new System.Drawing.Point(374, 53);
			this.lblTelefoneFornecedor.Size = new System.Drawing.Size(63, 17);
			this.lblTelefoneFornecedor.TabIndex = 8;
			this.lblTelefoneFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTelefoneFornecedor.TabStop = false;
			// 
			// cpoTelefoneFornecedor
			// 
			this.cpoTelefoneFornecedor.Name = "cpoTelefoneFornecedor";
			this.cpoTelefoneFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTelefoneFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoTelefoneFornecedor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoTelefoneFornecedor.Location = new System.Drawing.Point(374, 70);
			this.cpoTelefoneFornecedor.Size = new System.Drawing.Size(409, 21);
			this.cpoTelefoneFornecedor.TabIndex = 9;
			this.cpoTelefoneFornecedor.MaxLength = 255;
			this.cpoTelefoneFornecedor.Multiline = false;
			this.cpoTelefoneFornecedor.WordWrap = false;
			this.cpoTelefoneFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTelefoneFornecedor, "Telefone");
			this.cpoTelefoneFornecedor.TabStop = true;
			// 
			// lblFormaPagamento
			// 
			this.lblFormaPagamento.Name = "lblFormaPagamento";
			this.lblFormaPagamento.Text = "Forma de Pagamento";
			this.lblFormaPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblFormaPagamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblFormaPagamento.Location = new System.Drawing.Point(10, 96);
			this.lblFormaPagamento.Size = new System.Drawing.Size(120, 17);
			this.lblFormaPagamento.TabIndex = 10;
			this.lblFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFormaPagamento.TabStop = false;
			// 
			// cpoFormaPagamento
			// 
			this.cpoFormaPagamento.Name = "cpoFormaPagamento";
			this.cpoFormaPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoFormaPagamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoFormaPagamento.Location = new System.Drawing.Point(10, 113);
			this.cpoFormaPagamento.Size = new System.Drawing.Size(117, 21);
			this.cpoFormaPagamento.TabIndex = 11;
			this.cpoFormaPagamento.MaxLength = 15;
			this.cpoFormaPagamento.Multiline = false;
			this.cpoFormaPagamento.WordWrap = false;
			this.cpoFormaPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoFormaPagamento, "Condição de pagamento acertada com o fornecedor.");
			this.cpoFormaPagamento.TabStop = true;
			// 
			// btnFormaPagamento
			// 
			this.btnFormaPagamento.Name = "btnFormaPagamento";
			this.btnFormaPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnFormaPagamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnFormaPagamento.Location = new System.Drawing.Point(127, 113);
			this.btnFormaPagamento.Size = new System.Drawing.Size(21, 21);
			this.btnFormaPagamento.TabIndex = 12;
			this.btnFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFormaPagamento.ImageList = this.Thread.Presentation.ImageList;
			this.btnFormaPagamento.ImageIndex = 12;
			this.btnFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFormaPagamento.BackColor = System.Drawing.Color.Transparent;
			this.btnFormaPagamento.TabStop = false;
			this.btnFormaPagamento.Tag = "FormaPagamento";
			// 
			// lblFormaPagamentoPF
			// 
			this.lblFormaPagamentoPF.Name = "lblFormaPagamentoPF";
			this.lblFormaPagamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFormaPagamentoPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblFormaPagamentoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblFormaPagamentoPF.Location = new System.Drawing.Point(148, 113);
			this.lblFormaPagamentoPF.Size = new System.Drawing.Size(234, 21);
			this.lblFormaPagamentoPF.TabIndex = 13;
			this.lblFormaPagamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFormaPagamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFormaPagamentoPF.TabStop = false;
			// 
			// lblMoeda
			// 
			this.lblMoeda.Name = "lblMoeda";
			this.lblMoeda.Text = "Moeda";
			this.lblMoeda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMoeda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblMoeda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblMoeda.Location = new System.Drawing.Point(10, 139);
			this.lblMoeda.Size = new System.Drawing.Size(51, 17);
			this.lblMoeda.TabIndex = 14;
			this.lblMoeda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMoeda.TabStop = false;
			// 
			// cpoMoeda
			// 
			this.cpoMoeda.Name = "cpoMoeda";
			this.cpoMoeda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMoeda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoMoeda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoMoeda.Location = new System.Drawing.Point(10, 156);
			this.cpoMoeda.Size = new System.Drawing.Size(62, 21);
			this.cpoMoeda.TabIndex = 15;
			this.cpoMoeda.MaxLength = 7;
			this.cpoMoeda.Multiline = false;
			this.cpoMoeda.WordWrap = false;
			this.cpoMoeda.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoMoeda, "Moeda");
			this.cpoMoeda.TabStop = true;
			// 
			// btnMoeda
			// 
			this.btnMoeda.Name = "btnMoeda";
			this.btnMoeda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMoeda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnMoeda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnMoeda.Location = new System.Drawing.Point(72, 156);
			this.btnMoeda.Size = new System.Drawing.Size(21, 21);
			this.btnMoeda.TabIndex = 16;
			this.btnMoeda.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMoeda.ImageList = this.Thread.Presentation.ImageList;
			this.btnMoeda.ImageIndex = 12;
			this.btnMoeda.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMoeda.BackColor = System.Drawing.Color.Transparent;
			this.btnMoeda.TabStop = false;
			this.btnMoeda.Tag = "Moeda";
			// 
			// lblMoedaPF
			// 
			this.lblMoedaPF.Name = "lblMoedaPF";
			this.lblMoedaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMoedaPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblMoedaPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.lblMoedaPF.Location = new System.Drawing.Point(93, 156);
			this.lblMoedaPF.Size = new System.Drawing.Size(117, 21);
			this.lblMoedaPF.TabIndex = 17;
			this.lblMoedaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMoedaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMoedaPF.TabStop = false;
			// 
			// lblPrazoEntrega
			// 
			this.lblPrazoEntrega.Name = "lblPrazoEntrega";
			this.lblPrazoEntrega.Text = "Prazo de Entrega (dias)";
			this.lblPrazoEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrazoEntrega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPrazoEntrega.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblPrazoEntrega.Location = new System.Drawing.Point(10, 182);
			this.lblPrazoEntrega.Size = new System.Drawing.Size(136, 17);
			this.lblPrazoEntrega.TabIndex = 18;
			this.lblPrazoEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPrazoEntrega.TabStop = false;
			// 
			// cpoPrazoEntrega
			// 
			this.cpoPrazoEntrega.Name = "cpoPrazoEntrega";
			this.cpoPrazoEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPrazoEntrega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPrazoEntrega.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPrazoEntrega.Location = new System.Drawing.Point(10, 199);
			this.cpoPrazoEntrega.Size = new System.Drawing.Size(55, 21);
			this.cpoPrazoEntrega.TabIndex = 19;
			this.cpoPrazoEntrega.MaxLength = 6;
			this.cpoPrazoEntrega.Multiline = false;
			this.cpoPrazoEntrega.WordWrap = false;
			this.cpoPrazoEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPrazoEntrega, "Prazo de entrega previsto (dias).");
			this.cpoPrazoEntrega.TabStop = true;
			// 
			// lblDiferencaICMS
			// 
			this.lblDiferencaICMS.Name = "lblDiferencaICMS";
			this.lblDiferencaICMS.Text = "Dif. de ICMS";
			this.lblDiferencaICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDiferencaICMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDiferencaICMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblDiferencaICMS.Location = new System.Drawing.Point(153, 182);
			this.lblDiferencaICMS.Size = new System.Drawing.Size(87, 17);
			this.lblDiferencaICMS.TabIndex = 20;
			this.lblDiferencaICMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDiferencaICMS.TabStop = false;
			// 
			// cpoDiferencaICMS
			// 
			this.cpoDiferencaICMS.Name = "cpoDiferencaICMS";
			this.cpoDiferencaICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDiferencaICMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDiferencaICMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDiferencaICMS.Location = new System.Drawing.Point(153, 199);
			this.cpoDiferencaICMS.Size = new System.Drawing.Size(124, 21);
			this.cpoDiferencaICMS.TabIndex = 21;
			this.cpoDiferencaICMS.MaxLength = 16;
			this.cpoDiferencaICMS.Multiline = false;
			this.cpoDiferencaICMS.WordWrap = false;
			this.cpoDiferencaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoDiferencaICMS, "Diferença de alíquota de ICMS entre o estado da empresa e o estado do fornecedor .");
			this.cpoDiferencaICMS.TabStop = true;
			// 
			// lblFrete
			// 
			this.lblFrete.Name = "lblFrete";
			this.lblFrete.Text = "Frete";
			this.lblFrete.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFrete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblFrete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblFrete.Location = new System.Drawing.Point(284, 182);
			this.lblFrete.Size = new System.Drawing.Size(44, 17);
			this.lblFrete.TabIndex = 22;
			this.lblFrete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFrete.TabStop = false;
			// 
			// cpoFrete
			// 
			this.cpoFrete.Name = "cpoFrete";
			this.cpoFrete.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFrete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoFrete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoFrete.Location = new System.Drawing.Point(284, 199);
			this.cpoFrete.Size = new System.Drawing.Size(124, 21);
			this.cpoFrete.TabIndex = 23;
			this.cpoFrete.MaxLength = 16;
			this.cpoFrete.Multiline = false;
			this.cpoFrete.WordWrap = false;
			this.cpoFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoFrete, "Frete.");
			this.cpoFrete.TabStop = true;
			// 
			// lblAcrescimos
			// 
			this.lblAcrescimos.Name = "lblAcrescimos";
			this.lblAcrescimos.Text = "Acréscimos";
			this.lblAcrescimos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAcrescimos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblAcrescimos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblAcrescimos.Location = new System.Drawing.Point(415, 182);
			this.lblAcrescimos.Size = new System.Drawing.Size(76, 17);
			this.lblAcrescimos.TabIndex = 24;
			this.lblAcrescimos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAcrescimos.TabStop = false;
			// 
			// cpoAcrescimos
			// 
			this.cpoAcrescimos.Name = "cpoAcrescimos";
			this.cpoAcrescimos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAcrescimos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoAcrescimos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoAcrescimos.Location = new System.Drawing.Point(415, 199);
			this.cpoAcrescimos.Size = new System.Drawing.Size(124, 21);
			this.cpoAcrescimos.TabIndex = 25;
			this.cpoAcrescimos.MaxLength = 16;
			this.cpoAcrescimos.Multiline = false;
			this.cpoAcrescimos.WordWrap = false;
			this.cpoAcrescimos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoAcrescimos, "Outros valores incidentes.");
			this.cpoAcrescimos.TabStop = true;
			// 
			// lblDescontos
			// 
			this.lblDescontos.Name = "lblDescontos";
			this.lblDescontos.Text = "Descontos";
			this.lblDescontos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblDescontos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.lblDescontos.Location = new System.Drawing.Point(546, 182);
			this.lblDescontos.Size = new System.Drawing.Size(69, 17);
			this.lblDescontos.TabIndex = 26;
			this.lblDescontos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescontos.TabStop = false;
			// 
			// cpoDescontos
			// 
			this.cpoDescontos.Name = "cpoDescontos";
			this.cpoDescontos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoDescontos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoDescontos.Location = new System.Drawing.Point(546, 199);
			this.cpoDescontos.Size = new System.Drawing.Size(124, 21);
			this.cpoDescontos.TabIndex = 27;
			this.cpoDescontos.MaxLength = 16;
			this.cpoDescontos.Multiline = false;
			this.cpoDescontos.WordWrap = false;
			this.cpoDescontos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoDescontos, "Descontos.");
			this.cpoDescontos.TabStop = true;
			// 
			// lblTelefone
			// 
			this.lblTelefone.Name = "lblTelefone";
			this.lblTelefone.Text = "Telefone";
			this.lblTelefone.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTelefone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblTelefone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblTelefone.Location = new System.Drawing.Point(10, 225);
			this.lblTelefone.Size = new System.Drawing.Size(63, 17);
			this.lblTelefone.TabIndex = 28;
			this.lblTelefone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTelefone.TabStop = false;
			// 
			// cpoTelefone
			// 
			this.cpoTelefone.Name = "cpoTelefone";
			this.cpoTelefone.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTelefone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoTelefone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoTelefone.Location = new System.Drawing.Point(10, 242);
			this.cpoTelefone.Size = new System.Drawing.Size(151, 21);
			this.cpoTelefone.TabIndex = 29;
			this.cpoTelefone.MaxLength = 20;
			this.cpoTelefone.Multiline = false;
			this.cpoTelefone.WordWrap = false;
			this.cpoTelefone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTelefone, "Telefone do fornecedor.");
			this.cpoTelefone.TabStop = true;
			// 
			// lblPessoaContato
			// 
			this.lblPessoaContato.Name = "lblPessoaContato";
			this.lblPessoaContato.Text = "Contato";
			this.lblPessoaContato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPessoaContato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblPessoaContato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblPessoaContato.Location = new System.Drawing.Point(168, 225);
			this.lblPessoaContato.Size = new System.Drawing.Size(56, 17);
			this.lblPessoaContato.TabIndex = 30;
			this.lblPessoaContato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPessoaContato.TabStop = false;
			// 
			// cpoPessoaContato
			// 
			this.cpoPessoaContato.Name = "cpoPessoaContato";
			this.cpoPessoaContato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPessoaContato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cpoPessoaContato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoPessoaContato.Location = new System.Drawing.Point(168, 242);
			this.cpoPessoaContato.Size = new System.Drawing.Size(454, 21);
			this.cpoPessoaContato.TabIndex = 31;
			this.cpoPessoaContato.MaxLength = 64;
			this.cpoPessoaContato.Multiline = false;
			this.cpoPessoaContato.WordWrap = false;
			this.cpoPessoaContato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoPessoaContato, "Pessoa de contato no fornecedor.");
			this.cpoPessoaContato.TabStop = true;
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.cpoTabs.Location = new System.Drawing.Point(10, 268);
			this.cpoTabs.Size = new System.Drawing.Size(773, 250);
			this.cpoTabs.TabIndex = 32;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			// 
			// cpoTabMateriais
			// 
			this.cpoTabMateriais.Name = "cpoTabMateriais";
			this.cpoTabMateriais.Text = "Materiais";
			this.cpoTabMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabMateriais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoTabMateriais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoTabMateriais.Location = new System.Drawing.Point(0, 0);
			this.cpoTabMateriais.Size = new System.Drawing.Size(765, 221);
			this.cpoTabMateriais.TabIndex = 33;
			this.cpoTabMateriais.TabStop = true;
			this.cpoTabMateriais.Tag = "";
			// 
			// lblMateriais
			// 
			this.lblMateriais.Name = "lblMateriais";
			this.lblMateriais.Text = "Materiais";
			this.lblMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMateriais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblMateriais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblMateriais.Location = new System.Drawing.Point(11, 12);
			this.lblMateriais.Size = new System.Drawing.Size(76, 17);
			this.lblMateriais.TabIndex = 34;
			this.lblMateriais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblMateriais.UseMnemonic = true;
			this.lblMateriais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMateriais.TabStop = true;
			// 
			// dgMateriais
			// 
			this.dgMateriais.Name = "dgMateriais";
			this.dgMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgMateriais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgMateriais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.dgMateriais.Location = new System.Drawing.Point(11, 29);
			this.dgMateriais.Size = new System.Drawing.Size(745, 184);
			this.dgMateriais.TabIndex = 35;
			this.dgMateriais.TabStop = false;
			this.cpoTabMateriais.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblMateriais,
				this.dgMateriais});
			// 
			// cpoTabServicos
			// 
			this.cpoTabServicos.Name = "cpoTabServicos";
			this.cpoTabServicos.Text = "Serviços";
			this.cpoTabServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabServicos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
			this.cpoTabServicos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoTabServicos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabServicos.Size = new System.Drawing.Size(765, 221);
			this.cpoTabServicos.TabIndex = 45;
			this.cpoTabServicos.TabStop = true;
			this.cpoTabServicos.Tag = "";
			// 
			// lblServicos
			// 
			this.lblServicos.Name = "lblServicos";
			this.lblServicos.Text = "Serviços";
			this.lblServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServicos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lblServicos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.lblServicos.Location = new System.Drawing.Point(11, 12);
			this.lblServicos.Size = new System.Drawing.Size(69, 17);
			this.lblServicos.TabIndex = 46;
			this.lblServicos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblServicos.UseMnemonic = true;
			this.lblServicos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblServicos.TabStop = true;
			// 
			// dgServicos
			// 
			this.dgServicos.Name = "dgServicos";
			this.dgServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgServicos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgServicos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.dgServicos.Location = new System.Drawing.Point(11, 29);
			this.dgServicos.Size = new System.Drawing.Size(745, 184);
			this.dgServicos.TabIndex = 47;
			this.dgServicos.TabStop = false;
			this.cpoTabServicos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblServicos,
				this.dgServicos});
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabMateriais,
				this.cpoTabServicos});
			// 
			// cpoMelhorAcrescimo
			// 
			this.cpoMelhorAcrescimo.Name = "cpoMelhorAcrescimo";
			this.cpoMelhorAcrescimo.Text = "Melhor Acréscimo";
			this.cpoMelhorAcrescimo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMelhorAcrescimo.Text = "Melhor Acréscimo";
			this.cpoMelhorAcrescimo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoMelhorAcrescimo.Location = new System.Drawing.Point(10, 528);
			this.cpoMelhorAcrescimo.Size = new System.Drawing.Size(138, 21);
			this.cpoMelhorAcrescimo.TabIndex = 55;
			this.cpoMelhorAcrescimo.Checked = false;
			this.cpoMelhorAcrescimo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMelhorAcrescimo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMelhorAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMelhorAcrescimo, "Indica que este fornecedor oferece o melhor acréscimo.");
			this.cpoMelhorAcrescimo.TabStop = true;
			// 
			// cpoMelhorDesconto
			// 
			this.cpoMelhorDesconto.Name = "cpoMelhorDesconto";
			this.cpoMelhorDesconto.Text = "Melhor Desconto";
			this.cpoMelhorDesconto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMelhorDesconto.Text = "Melhor Desconto";
			this.cpoMelhorDesconto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoMelhorDesconto.Location = new System.Drawing.Point(10, 559);
			this.cpoMelhorDesconto.Size = new System.Drawing.Size(131, 21);
			this.cpoMelhorDesconto.TabIndex = 56;
			this.cpoMelhorDesconto.Checked = false;
			this.cpoMelhorDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMelhorDesconto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMelhorDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMelhorDesconto, "Indica que este fornecedor oferece o melhor desconto.");
			this.cpoMelhorDesconto.TabStop = true;
			// 
			// cpoMelhorFormaPagamento
			// 
			this.cpoMelhorFormaPagamento.Name = "cpoMelhorFormaPagamento";
			this.cpoMelhorFormaPagamento.Text = "Melhor Forma de Pagamento";
			this.cpoMelhorFormaPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMelhorFormaPagamento.Text = "Melhor Forma de Pagamento";
			this.cpoMelhorFormaPagamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoMelhorFormaPagamento.Location = new System.Drawing.Point(10, 590);
			this.cpoMelhorFormaPagamento.Size = new System.Drawing.Size(187, 21);
			this.cpoMelhorFormaPagamento.TabIndex = 57;
			this.cpoMelhorFormaPagamento.Checked = false;
			this.cpoMelhorFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMelhorFormaPagamento.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMelhorFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMelhorFormaPagamento, "Indica que este fornecedor oferece a melhor forma de pagamento.");
			this.cpoMelhorFormaPagamento.TabStop = true;
			// 
			// cpoMelhorFrete
			// 
			this.cpoMelhorFrete.Name = "cpoMelhorFrete";
			this.cpoMelhorFrete.Text = "Melhor Frete";
			this.cpoMelhorFrete.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMelhorFrete.Text = "Melhor Frete";
			this.cpoMelhorFrete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoMelhorFrete.Location = new System.Drawing.Point(10, 621);
			this.cpoMelhorFrete.Size = new System.Drawing.Size(111, 21);
			this.cpoMelhorFrete.TabIndex = 58;
			this.cpoMelhorFrete.Checked = false;
			this.cpoMelhorFrete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMelhorFrete.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMelhorFrete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMelhorFrete, "Indica que este fornecedor oferece o melhor frete.");
			this.cpoMelhorFrete.TabStop = true;
			// 
			// cpoMelhorPrazoEntrega
			// 
			this.cpoMelhorPrazoEntrega.Name = "cpoMelhorPrazoEntrega";
			this.cpoMelhorPrazoEntrega.Text = "Melhor Prazo de Entrega";
			this.cpoMelhorPrazoEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMelhorPrazoEntrega.Text = "Melhor Prazo de Entrega";
			this.cpoMelhorPrazoEntrega.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoMelhorPrazoEntrega.Location = new System.Drawing.Point(10, 652);
			this.cpoMelhorPrazoEntrega.Size = new System.Drawing.Size(171, 21);
			this.cpoMelhorPrazoEntrega.TabIndex = 59;
			this.cpoMelhorPrazoEntrega.Checked = false;
			this.cpoMelhorPrazoEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMelhorPrazoEntrega.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMelhorPrazoEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMelhorPrazoEntrega, "Indica que este fornecedor oferece o melhor prazo de entrega.");
			this.cpoMelhorPrazoEntrega.TabStop = true;
			// 
			// cpoMelhorDiferencaICMS
			// 
			this.cpoMelhorDiferencaICMS.Name = "cpoMelhorDiferencaICMS";
			this.cpoMelhorDiferencaICMS.Text = "Melhor Diferença de ICMS";
			this.cpoMelhorDiferencaICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMelhorDiferencaICMS.Text = "Melhor Diferença de ICMS";
			this.cpoMelhorDiferencaICMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoMelhorDiferencaICMS.Location = new System.Drawing.Point(10, 683);
			this.cpoMelhorDiferencaICMS.Size = new System.Drawing.Size(186, 21);
			this.cpoMelhorDiferencaICMS.TabIndex = 60;
			this.cpoMelhorDiferencaICMS.Checked = false;
			this.cpoMelhorDiferencaICMS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMelhorDiferencaICMS.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMelhorDiferencaICMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMelhorDiferencaICMS, "Indica que este fornecedor oferece a melhor diferença de ICMS.");
			this.cpoMelhorDiferencaICMS.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblFornecedor,
				this.cpoFornecedor,
				this.btnFornecedor,
				this.lblFornecedorPF,
				this.lblEmailFornecedor,
				this.cpoEmailFornecedor,
				this.lblTelefoneFornecedor,
				this.cpoTelefoneFornecedor,
				this.lblFormaPagamento,
				this.cpoFormaPagamento,
				this.btnFormaPagamento,
				this.lblFormaPagamentoPF,
				this.lblMoeda,
				this.cpoMoeda,
				this.btnMoeda,
				this.lblMoedaPF,
				this.lblPrazoEntrega,
				this.cpoPrazoEntrega,
				this.lblDiferencaICMS,
				this.cpoDiferencaICMS,
				this.lblFrete,
				this.cpoFrete,
				this.lblAcrescimos,
				this.cpoAcrescimos,
				this.lblDescontos,
				this.cpoDescontos,
				this.lblTelefone,
				this.cpoTelefone,
				this.lblPessoaContato,
				this.cpoPessoaContato,
				this.cpoTabs,
				this.cpoMelhorAcrescimo,
				this.cpoMelhorDesconto,
				this.cpoMelhorFormaPagamento,
				this.cpoMelhorFrete,
				this.cpoMelhorPrazoEntrega,
				this.cpoMelhorDiferencaICMS});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			// 
			// FrmColetaPrecoFornecedor
			// 
			this.Name = "FrmColetaPrecoFornecedor";
			this.Text = "Coleta de Preço de Fornecedor";
			this.lblBrabevexFormLabel.Text = "Coleta de Preço de Fornecedor";
			this.brabevexTip.SetToolTip(this, "Coleta de preço de fornecedor.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
        
        #region Brabevex Form Code Designer C#
        #region IFrmBrabevexDataEntry - Implementação de propriedades da interface para funcionamento em .NET
        /// <summary>Propriedade BrabevexSearchCtrl</summary>
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			// The explicit interface members below return the base-class controls and settings
			// unchanged.
			get { return base.BrabevexSearchCtrl; }
		}
		
		/// <summary>Propriedade BrabevexAdSearchCtrl</summary>
		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			// Passes the base advanced-search button through to the interface.
			get { return base.BrabevexAdSearchCtrl; }
		}
		
		/// <summary>Propriedade BrabevexDeleteCtrl</summary>
		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			// Passes the base delete button through.
			get { return base.BrabevexDeleteCtrl; }
		}
		
		/// <summary>Propriedade BrabevexSaveCtrl</summary>
		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			// Passes the base save button through.
			get { return base.BrabevexSaveCtrl; }
		}
		
		/// <summary>Propriedade BrabevexEditCtrl</summary>
		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			// Passes the base edit button through.
			get { return base.BrabevexEditCtrl; }
		}
		#endregion

		#region IFrmBrabevexData - Implementação de propriedades da interface para funcionamento em .NET
		/// <summary>Propriedade BrabevexNewCtrl</summary>
		Button IFrmBrabevexData.BrabevexNewCtrl
		{
			// The IFrmBrabevexData members expose the base navigation and new/undo controls
			// unchanged.
			get { return base.BrabevexNewCtrl; }
		}
		
		/// <summary>Propriedade BrabevexUndoCtrl</summary>
		Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			// Passes the base undo button through.
			get { return base.BrabevexUndoCtrl; }
		}
		
		/// <summary>Propriedade BrabevexLastCtrl</summary>
		Button IFrmBrabevexData.BrabevexLastCtrl
		{
			// Passes the base last-record button through.
			get { return base.BrabevexLastCtrl; }
		}
		
		/// <summary>Propriedade BrabevexPreviousCtrl</summary>
		Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			// Passes the base previous-record button through.
			get { return base.BrabevexPreviousCtrl; }
		}
		
		/// <summary>Propriedade BrabevexNextCtrl</summary>
		Button IFrmBrabevexData.BrabevexNextCtrl
		{
			// Passes the base next-record button through.
			get { return base.BrabevexNextCtrl; }
		}
		
		/// <summary>Propriedade BrabevexFirstCtrl</summary>
		Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			// Passes the base first-record button through.
			get { return base.BrabevexFirstCtrl; }
		}
		
		/// <summary>Propriedade BrabevexNavLabelCtrl</summary>
		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			// Passes the base navigation label through.
			get { return base.BrabevexNavLabelCtrl; }
		}
		
		/// <summary>Propriedade BrabevexNavCtrl</summary>
		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			// Passes the base navigation panel through.
			get { return base.BrabevexNavCtrl; }
		}
		#endregion

		#region IFrmBrabevex - Implementação de propriedades da interface para funcionamento em .NET
		/// <summary>Propriedade BrabevexFormName</summary>
		string IFrmBrabevex.BrabevexFormName
		{
			// The form name comes from the base form, not from the Name set in
			// InitializeComponent.
			get { return base.BrabevexFormName; }
		}

		/// <summary>Propriedade BrabevexFormLabelCtrl</summary>
		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			// Passes the base form label through, the control whose text InitializeComponent sets.
			get { return base.BrabevexFormLabelCtrl; }
		}
		
		/// <summary>Propriedade BrabevexActionsCtrl</summary>
		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			// Passes the base actions panel through.
			get { return base.BrabevexActionsCtrl; }
		}
		
		/// <summary>Propriedade BrabevexDescLineCtrl</summary>
		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			// Passes the base description line label through.
			get { return base.BrabevexDescLineCtrl; }
		}

		/// <summary>Propriedade BrabevexStateCtrl</summary>
		Button IFrmBrabevex.BrabevexStateCtrl
		{
			// Passes the base state button through.
			get { return base.BrabevexStateCtrl; }
		}
		
		/// <summary>Propriedade BrabevexAcceptCtrl</summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			// Reads the base accept control.
			get { return base.BrabevexAcceptCtrl; }
			// Writes through to the base property, so setting it through the interface changes the
			// form itself.
			set { base.BrabevexAcceptCtrl = value; }
		}

		/// <summary>Propriedade BrabevexCancelCtrl</summary>
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			// Reads the base cancel control.
			get { return base.BrabevexCancelCtrl; }
			// Writes through to the base property.
			set { base.BrabevexCancelCtrl = value; }
		}
		#endregion

		#region IFrmBrabevexNet - Implementação de propriedades da interface para funcionamento em .NET
		/// <summary>Método Hide</summary>
		void IFrmBrabevexNet.Hide()
		{
			// Inside the class this.Hide() binds to the public Control method, not to this
			// explicit member, so the call does not recurse.
			this.Hide();
		}
		
		/// <summary>Método Show</summary>
		void IFrmBrabevexNet.Show()
		{
			// Binds to the public Form.Show, as with Hide.
			this.Show();
		}
		
		/// <summary>Método ShowDialog</summary>
		/// <returns>Referência ao componente de diálogo.</returns>
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			// Returns the Form.ShowDialog result unchanged.
			return this.ShowDialog();
		}
		
		/// <summary>Método Close</summary>
		void IFrmBrabevexNet.Close()
		{
			// Binds to the public Form.Close, not to this explicit interface member.
			this.Close();
		}
		
		/// <summary>Método SuspendLayout</summary>
		void IFrmBrabevexNet.SuspendLayout()
		{
			// Forwards to Control.SuspendLayout.
			this.SuspendLayout();
		}
		
		/// <summary>Método ResumeLayout</summary>
		/// <param name="performLayout">true: Executa o layout.</param>
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			// The flag is passed unchanged to Control.ResumeLayout.
			this.ResumeLayout(performLayout);
		}

		/// <summary>Propriedade StartPosition</summary>
		/// <returns>Ponto da tela de inserção.</returns>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			// Reads the Form.StartPosition property.
			get { return this.StartPosition; }
			// Writes the Form.StartPosition property.
			set { this.StartPosition = value; }
		}
		
		/// <summary>Propriedade FormBorderStyle</summary>
		/// <returns>Estilo da borda do form.</returns>
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			// Reads the Form border style.
			get { return this.FormBorderStyle; }
			// Writes the Form border style.
			set { this.FormBorderStyle = value; }
		}

		/// <summary>Propriedade Location</summary>
		/// <returns>Ponto da tela de inserção.</returns>
		Point IFrmBrabevexNet.Location
		{
			// Reads the form location.
			get { return this.Location; }
			// Writes the form location.
			set { this.Location = value; }
		}
		
		/// <summary>Propriedade MdiParent</summary>
		/// <returns>Form pai.</returns>
		Form IFrmBrabevexNet.MdiParent
		{
			// Reads the MDI parent form.
			get { return this.MdiParent; }
			// Writes the MDI parent form.
			set { this.MdiParent = value; }
		}

		/// <summary>Propriedade DialogResult</summary>
		/// <returns>Resultado do diálogo.</returns>
		DialogResult IFrmBrabevexNet.DialogResult
		{
			// Reads the Form dialog result.
			get { return this.DialogResult; }
			// Writes the Form dialog result.
			set { this.DialogResult = value; }
		}
		
		/// <summary>Propriedade BrabevexTools1Ctrl</summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			// Passes the base first tools panel through.
			get { return base.BrabevexTools1Ctrl; }
		}
		
		/// <summary>Propriedade BrabevexTools2Ctrl</summary>
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			// Passes the base second tools panel through.
			get { return base.BrabevexTools2Ctrl; }
		}
		
		/// <summary>Propriedade BrabevexTools3Ctrl</summary>
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			// Passes the base third tools panel through.
			get { return base.BrabevexTools3Ctrl; }
		}
		
		/// <summary>Propriedade BrabevexFooterCtrl</summary>
		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			// Passes the base footer panel through.
			get { return base.BrabevexFooterCtrl; }
		}
		
		/// <summary>Propriedade BrabevexCloseCtrl</summary>
		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			// Passes the base close button through.
			get { return base.BrabevexCloseCtrl; }
		}
		
		/// <summary>Propriedade BrabevexHelpCtrl</summary>
		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			// Passes the base help button through.
			get { return base.BrabevexHelpCtrl; }
		}
		
		/// <summary>Propriedade BrabevexTipCtrl</summary>
		/// <returns>Tip do Form.</returns>
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			// Passes the base tooltip through.
			get { return base.BrabevexTipCtrl; }
		}
		
		/// <summary>Propriedade BrabevexFooterMsgCtrl</summary>
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			// Passes the base footer message label through.
			get { return base.BrabevexFooterMsgCtrl; }
		}
		
		/// <summary>Propriedade BrabevexFooterSignCtrl</summary>
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			// Passes the base footer picture box through.
			get { return base.BrabevexFooterSignCtrl; }
		}
		
		/// <summary>Propriedade FormControls</summary>
		/// <returns> The collection of controls contained within the control.</returns>
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
            // Returns the base form's control collection, not this.Controls.
            get { return base.FormControls; }           
		}

		/// <summary>Propriedade Size</summary>
		/// <returns>tamanho do form.</returns>
		Size IFrmBrabevexNet.Size
		{
			// Reads the form size, which the constructor set from the presentation settings.
			get { return this.Size; }
			// Writing replaces the size the constructor took from the presentation settings.
			set { this.Size = value; }
		}
		#endregion
        #endregion
    }
}
