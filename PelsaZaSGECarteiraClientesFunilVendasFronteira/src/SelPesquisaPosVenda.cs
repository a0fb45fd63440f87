/*
 * Windows Forms search screen over sales-funnel records (entity FunilVendaEmpreendimento), built
 * on the Brabevex client framework. The constructor creates a form component, then the designer
 * controls, then binds each filter control to a Brabevex field component and the ListView to a
 * grid component. Field components and the grid are contained by the form component, and the grid
 * columns are contained by the grid. Prepare hands the activation info to the form component and
 * then copies up to three caller-supplied custom values into filter fields. Grid and close events
 * are forwarded to the framework as pre, action and post calls, with any failure recorded on the
 * thread context and shown to the user.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Resources;

	using Brabevex.Collections;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client;

	/// <summary>
	/// Search screen over the sales funnel records. The grid lists the records matching the filter
	/// fields, and choosing a row either returns it to the calling screen or opens it. The stage
	/// and scope filters can be preset by the caller through the activation info's custom values.
	/// </summary>
	public class SelPesquisaPosVenda : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Designer container. It is created in InitializeComponent and released in Dispose(bool).
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Passed to the form component in SetComplInfo together with the screen code and the
		/// entity name.
		/// </summary>
		private String FORM_VERSION 
			= "a158bbd6-ba83-4c90-a1a7-dd0bb7279310";

		/// <summary>
		/// Returned by the Resources property, which hides the inherited member with new.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(SelPesquisaPosVenda));

		#region Definição de Componentes Atomicos e Compostos.
		#region Campos
		/// <summary>
		/// Hidden numeric field with no control attached. Because it is not visible, the user never
		/// edits it through this screen.
		/// </summary>
		private BrabevexNum componAutoId;
		/// <summary>
		/// Lookup field for the customer. Its value comes from cpoCliente text or from the search
		/// screen opened by btnCliente.
		/// </summary>
		private BrabevexUserObject componCliente;
		private BrabevexUserObject componUnidade;
		private BrabevexUserObject componProposta;
		private BrabevexDate componContratoData;
		private BrabevexUserObject componCorretor;
		/// <summary>
		/// Store filter. It is an AppObject bound to the combo box rather than a UserObject with a
		/// search button.
		/// </summary>
		private BrabevexAppObject componLoja;
		/// <summary>
		/// Hidden stage filter with no control. Only PreencherFase writes to it, and only when the
		/// caller passes a "Fase" custom value.
		/// </summary>
		private BrabevexText componFaseFormulario;
		/// <summary>
		/// Bound to the cpoSomenteFaseCredito check box. It can also be preset by the caller
		/// through PreencherSomenteFaseCredito.
		/// </summary>
		private BrabevexBoolean componSomenteFaseCredito;
		/// <summary>
		/// Hidden scope filter with no control. It is written only by
		/// PreencherPesquisarFaseAtualPosteriores.
		/// </summary>
		private BrabevexText componPesquisarFaseAtualPosteriores;
		#endregion Cmpos

		#region Colunas do Grid
		/// <summary>
		/// Grid columns. Each is matched to its data by SourceName, and most share the name of a
		/// filter field. NomeCliente is the exception: the grid shows the customer name as text,
		/// while the filter uses the Cliente lookup.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		private BrabevexTextColumn componDgBrabevexObjsNomeCliente;
		private BrabevexUserObjectColumn componDgBrabevexObjsUnidade;
		private BrabevexUserObjectColumn componDgBrabevexObjsProposta;
		private BrabevexDateColumn componDgBrabevexObjsContratoData;
		private BrabevexUserObjectColumn componDgBrabevexObjsCorretor;
		private BrabevexAppObjectColumn componDgBrabevexObjsLoja;
		/// <summary>
		/// Hidden grid column carrying the same source value as the hidden scope filter field.
		/// </summary>
		private BrabevexTextColumn componDgBrabevexObjsPesquisarFaseAtualPosteriores;
		#endregion Colunas do Grid

		#region Grid
		/// <summary>
		/// Framework wrapper around the dgBrabevexObjs ListView. It owns column mounting, row
		/// mounting, fill and the new/edit/delete/expand/select actions.
		/// </summary>
		private BrabevexGrid componDgBrabevexObjs;
		#endregion Grid

		#region Form
		/// <summary>
		/// Central form component. Every field and the grid use it as their Container, and it is
		/// disposed and set to null by Dispose().
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;
		#endregion Form

		/// <summary>
		/// Panel that InitializeComponent fills with every filter label, text box, search button,
		/// side label, the combo box and the check box.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.TextBox cpoCliente;
		private System.Windows.Forms.Button btnCliente;
		private System.Windows.Forms.Label lblClientePF;
		private System.Windows.Forms.Label lblUnidade;
		private System.Windows.Forms.TextBox cpoUnidade;
		private System.Windows.Forms.Button btnUnidade;
		private System.Windows.Forms.Label lblUnidadePF;
		private System.Windows.Forms.Label lblProposta;
		private System.Windows.Forms.TextBox cpoProposta;
		private System.Windows.Forms.Button btnProposta;
		private System.Windows.Forms.Label lblPropostaPF;
		private System.Windows.Forms.Label lblContratoData;
		private System.Windows.Forms.TextBox cpoContratoData;
		private System.Windows.Forms.Label lblCorretor;
		private System.Windows.Forms.TextBox cpoCorretor;
		private System.Windows.Forms.Button btnCorretor;
		private System.Windows.Forms.Label lblCorretorPF;
		private System.Windows.Forms.Label lblLoja;
		private System.Windows.Forms.ComboBox cpoLoja;
		private System.Windows.Forms.CheckBox cpoSomenteFaseCredito;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// ListView that the grid component drives as its GridControl with the LISTVIEW grid type.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;
		#endregion Definição de Componentes Atomicos e Compostos.

		#region Construtor da Classe.
		/// <summary>
		/// The thread is passed to the base constructor first, which matters: InitializeComponent
		/// reads Thread.Presentation.ImageList through the Thread property, and that property casts
		/// the base value.
		/// </summary>
		public SelPesquisaPosVenda(BrabevexThreadContext thread) : base(thread)
		{
			// Created before InitializeComponent and ConfigureComponentHandler because both the
			// field components and the grid use it as their Container.
			this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);

			// Must run before ConfigureComponentHandler, which wires the designer controls
			// (labels, text boxes, buttons, grid) into the Brabevex components. Any control that is
			// still null here would be null when it is wired.
			this.InitializeComponent();
			// Replaces the designer size with the presentation's standard form size, so it has to
			// come after InitializeComponent.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Applies the presentation's skin to the form. It runs after InitializeComponent has
			// created the controls and the standard size has been set.
			thread.Presentation.SetSkin(this);

			// Runs last, once all the controls it binds to exist.
			this.ConfigureComponentHandler();
		}
		#endregion Construtor da Classe.

		#region Dispose
		/// <summary>
		/// Libera o componente do formulário e os recursos do form.
		/// </summary>
		public override void Dispose()
		{
			// The field is set to null after disposal, so a second Dispose call skips this block.
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			// Falls through to the standard pattern, which releases the designer container.
			this.Dispose(true);
		}
		#endregion Dispose

		#region Propriedades
		#region Propriedades Públicas
		/// <summary>
		/// Gives access to the form component. The Preencher methods reach the caller's activation
		/// info through this property. It returns null once Dispose() has run.
		/// </summary>
		public BrabevexSearchForm FormCompon
		{
			get { return this.componBrabevexFrm; }
		}

		/// <summary>
		/// Hides the inherited Thread with new and casts it with as, so it yields null when the
		/// base value is not a BrabevexThreadContext. Every error handler here reads Exception and
		/// Presentation through it.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Hides the inherited Resources with new and returns the manager created for this form
		/// type.
		/// </summary>
		public new ResourceManager Resources
		{
			get { return this.resources; }
		}
		#endregion Propriedades Públicas
		#endregion Propriedades

		#region Métodos
		#region Métodos Públicos Virtuais
		/// <summary>
		/// Método Prepare.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The form component is prepared first. The three steps below then read the
			// container's activation info and place the caller's filter values on top of it.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Each of the following steps sets its field only when the caller supplied the
			// matching key. When the key is absent, the field keeps whatever Prepare left in it.
			this.PreencherFase();
			// Runs after PreencherFase and, like it, writes only when its key is present in the
			// caller's custom values.
			this.PreencherSomenteFaseCredito();
			this.PreencherPesquisarFaseAtualPosteriores();
		}
		
		/// <summary>
		/// Método RefreshObjects.
		/// </summary>
		public virtual void RefreshObjects()
		{
			// Delegates entirely to the form component. No field or grid is touched directly here.
			this.componBrabevexFrm.RefreshObjects();
		}
		#endregion Métodos Públicos Virtuais

		#region Métodos de Configuração de Component.
		/// <summary>
		/// Configura os Eventos do Component.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			#region Campos
			// Field components are created only here, after InitializeComponent, so the designer
			// controls they bind to already exist.
			this.componAutoId = new BrabevexNum();
			this.componCliente = new BrabevexUserObject();
			this.componUnidade = new BrabevexUserObject();
			this.componProposta = new BrabevexUserObject();
			this.componContratoData = new BrabevexDate();
			this.componCorretor = new BrabevexUserObject();
			this.componLoja = new BrabevexAppObject();
			this.componFaseFormulario = new BrabevexText();
			this.componSomenteFaseCredito = new BrabevexBoolean();
			this.componPesquisarFaseAtualPosteriores = new BrabevexText();
			#endregion Campos

			#region Colunas do Grid
			// Column components are created before the grid component, but their Container is only
			// assigned further down, once the grid exists.
			this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			this.componDgBrabevexObjsNomeCliente = new BrabevexTextColumn();
			this.componDgBrabevexObjsUnidade = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsProposta = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsContratoData = new BrabevexDateColumn();
			this.componDgBrabevexObjsCorretor = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsLoja = new BrabevexAppObjectColumn();
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores = new BrabevexTextColumn();
			#endregion Colunas do Grid

			#region Grid
			// The grid component must exist before the column setup below, because each column
			// uses it as its Container.
			this.componDgBrabevexObjs = new BrabevexGrid();
			#endregion Grid

			#region Campos
			//AutoId
			this.componAutoId.Name = "AutoId";
			// For every field and column in this method, SourceName equals Name.
			this.componAutoId.SourceName = "AutoId";
			// Parenting to the form component makes the field part of what the form validates,
			// clears and sends as a filter.
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = false;
			// Not visible and bound to no control, so this value is set only by code.
			this.componAutoId.Visible = false;

            //Cliente
			this.componCliente.Name = "Cliente";
			// SourceName ties the field to the Cliente value in the records. The grid shows that
			// customer through the separate NomeCliente column.
			this.componCliente.SourceName = "Cliente";
			this.componCliente.Container = this.componBrabevexFrm;
			// LabelControl takes the caption label; EKControl takes the text box the user types
			// into.
			this.componCliente.LabelControl = this.lblCliente;
			this.componCliente.EKControl = this.cpoCliente;
            // Framework validation is routed through cpoCliente_Validating, which cancels the
            // focus change when Validate throws.
            this.componCliente.ValidatingHandler = new CancelEventHandler(cpoCliente_Validating);
            this.componCliente.GotFocusHandler = new System.EventHandler(cpoCliente_GotFocus);
			// The search button and the bordered grey label beside it are bound here, so the
			// framework can open the lookup and show the result next to the field.
			this.componCliente.SearchControl = this.btnCliente;
			this.componCliente.PFControl = this.lblClientePF;
			this.componCliente.Required = false;
			// Custom is set on some components (Cliente, ContratoData, FaseFormulario,
			// SomenteFaseCredito, PesquisarFaseAtualPosteriores and some grid columns) and not on
			// others, such as Unidade, Proposta, Corretor and Loja.
			this.componCliente.Custom = true;
			// Provider slots are indexed. Each index pairs with the matching slot of the grid
			// column for the same entity, so reordering one side without the other breaks the
			// pairing.
			this.componCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componCliente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			// Server-side entity the typed value is resolved against.
			this.componCliente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			// Opens the lookup screen for this entity when the search button is pressed. The last
			// argument is the caption shown for it.
			this.componCliente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");

            //Unidade
			this.componUnidade.Name = "Unidade";
			// Unidade is wired like Cliente, with its own label, text box, search button and side
			// label.
			this.componUnidade.SourceName = "Unidade";
			this.componUnidade.Container = this.componBrabevexFrm;
			this.componUnidade.LabelControl = this.lblUnidade;
			this.componUnidade.EKControl = this.cpoUnidade;
            this.componUnidade.ValidatingHandler = new CancelEventHandler(cpoUnidade_Validating);
            this.componUnidade.GotFocusHandler = new System.EventHandler(cpoUnidade_GotFocus);
			this.componUnidade.SearchControl = this.btnUnidade;
			this.componUnidade.PFControl = this.lblUnidadePF;
			this.componUnidade.Required = false;
			// Unidade uses six client providers, and the grid column Unidade repeats the same six
			// in the same order.
			this.componUnidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componUnidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componUnidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componUnidade.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componUnidade.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componUnidade.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Resolved on the server as UnidadeEmpreendimento. The grid column Unidade uses the
			// same server provider.
			this.componUnidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento", "", "");
			// The search button opens SelUnidadeEmpreendimento with the caption "Unidade".
			this.componUnidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "", "frm:4421", "Unidade");

            //Proposta
			this.componProposta.Name = "Proposta";
			// Wired like Cliente, but the label and lookup caption read "Contrato".
			this.componProposta.SourceName = "Proposta";
			this.componProposta.Container = this.componBrabevexFrm;
			this.componProposta.LabelControl = this.lblProposta;
			this.componProposta.EKControl = this.cpoProposta;
            this.componProposta.ValidatingHandler = new CancelEventHandler(cpoProposta_Validating);
            this.componProposta.GotFocusHandler = new System.EventHandler(cpoProposta_GotFocus);
			this.componProposta.SearchControl = this.btnProposta;
			this.componProposta.PFControl = this.lblPropostaPF;
			this.componProposta.Required = false;
			this.componProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The second provider is BrabevexNatural, unlike the BrabevexInteger used for Cliente
			// and the BrabevexWord used for Corretor.
			this.componProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// The grid column Proposta uses the same server provider and the same two client
			// providers.
			this.componProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
			// The lookup caption reads "Contrato", matching the label, although the entity is
			// PropostaVendaUnidade.
			this.componProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Contrato");

            //ContratoData
			this.componContratoData.Name = "ContratoData";
			// Date filter with no search button and no side label. The user types the date into a
			// text box limited to 10 characters.
			this.componContratoData.SourceName = "ContratoData";
			this.componContratoData.Container = this.componBrabevexFrm;
			this.componContratoData.LabelControl = this.lblContratoData;
			this.componContratoData.EKControl = this.cpoContratoData;
            this.componContratoData.ValidatingHandler = new CancelEventHandler(cpoContratoData_Validating);
            this.componContratoData.GotFocusHandler = new System.EventHandler(cpoContratoData_GotFocus);
			this.componContratoData.Required = false;
			this.componContratoData.Custom = true;
			// A single provider of type BrabevexDate with an empty format string. The grid column
			// ContratoData uses the same one.
			this.componContratoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            //Corretor
			this.componCorretor.Name = "Corretor";
			// Wired like Cliente, with the AgenteComercial entity and a search screen captioned
			// "Corretor".
			this.componCorretor.SourceName = "Corretor";
			this.componCorretor.Container = this.componBrabevexFrm;
			this.componCorretor.LabelControl = this.lblCorretor;
			this.componCorretor.EKControl = this.cpoCorretor;
            this.componCorretor.ValidatingHandler = new CancelEventHandler(cpoCorretor_Validating);
            this.componCorretor.GotFocusHandler = new System.EventHandler(cpoCorretor_GotFocus);
			this.componCorretor.SearchControl = this.btnCorretor;
			this.componCorretor.PFControl = this.lblCorretorPF;
			this.componCorretor.Required = false;
			this.componCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The second provider is a BrabevexWord with format "v,15". The grid column Corretor
			// repeats both providers.
			this.componCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			this.componCorretor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretor");

            //Loja
			this.componLoja.Name = "Loja";
			// No SearchControl or PFControl is bound here; the combo box takes the place of a
			// lookup.
			this.componLoja.SourceName = "Loja";
			this.componLoja.Container = this.componBrabevexFrm;
			this.componLoja.LabelControl = this.lblLoja;
			this.componLoja.EKControl = this.cpoLoja;
            this.componLoja.ValidatingHandler = new CancelEventHandler(cpoLoja_Validating);
            this.componLoja.GotFocusHandler = new System.EventHandler(cpoLoja_GotFocus);
			this.componLoja.Required = false;
			this.componLoja.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The grid column Loja repeats both providers in the same order.
			this.componLoja.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			// No SearchProvider is set for Loja. The value is picked from the combo box, which the
			// designer sets to DropDownList, so no free text can be typed.
			this.componLoja.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LojaVendaEmpreendimento", "", "");

            //FaseFormulario
			this.componFaseFormulario.Name = "FaseFormulario";
			// Hidden text field with no control, label or providers. Its value comes only from the
			// caller's "Fase" custom value.
			this.componFaseFormulario.SourceName = "FaseFormulario";
			this.componFaseFormulario.Container = this.componBrabevexFrm;
			this.componFaseFormulario.Required = false;
			this.componFaseFormulario.Visible = false;
			this.componFaseFormulario.Custom = true;

            //SomenteFaseCredito
			this.componSomenteFaseCredito.Name = "SomenteFaseCredito";
			// The check box shows its own caption, so no LabelControl is bound.
			this.componSomenteFaseCredito.SourceName = "SomenteFaseCredito";
			this.componSomenteFaseCredito.Container = this.componBrabevexFrm;
			// Bound to a CheckBox. Its validating handler passes Checked, not Text.
			this.componSomenteFaseCredito.EKControl = this.cpoSomenteFaseCredito;
            this.componSomenteFaseCredito.ValidatingHandler = new CancelEventHandler(cpoSomenteFaseCredito_Validating);
            this.componSomenteFaseCredito.GotFocusHandler = new System.EventHandler(cpoSomenteFaseCredito_GotFocus);
			// Left optional, so an unchecked box does not block validation of the form.
			this.componSomenteFaseCredito.Required = false;
			this.componSomenteFaseCredito.Custom = true;

            //PesquisarFaseAtualPosteriores
			this.componPesquisarFaseAtualPosteriores.Name = "PesquisarFaseAtualPosteriores";
			// Hidden text field with no control, like FaseFormulario.
			// PreencherPesquisarFaseAtualPosteriores is the only code that sets it.
			this.componPesquisarFaseAtualPosteriores.SourceName = "PesquisarFaseAtualPosteriores";
			this.componPesquisarFaseAtualPosteriores.Container = this.componBrabevexFrm;
			this.componPesquisarFaseAtualPosteriores.Required = false;
			this.componPesquisarFaseAtualPosteriores.Visible = false;
			this.componPesquisarFaseAtualPosteriores.Custom = true;
			#endregion Campos

			#region Colunas do Grid
			//AutoId
			this.componDgBrabevexObjsAutoId.Name = "AutoId";
			// Column names and SourceNames match the filter fields of the same entity, so each
			// column reads the same source value as its filter.
			this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
			// Grid columns use the grid as their Container, not the form component.
			this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsAutoId.Label = "AutoId";
			this.componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.BRABEVEX_ALIGN_RIGHT;
			// AutoId has a DataLength and PfLength of 9.
			this.componDgBrabevexObjsAutoId.DataLength = 9;
			this.componDgBrabevexObjsAutoId.PfLength = 9;
			this.componDgBrabevexObjsAutoId.PfType = 0;
			this.componDgBrabevexObjsAutoId.Required = false;
			// Hidden column. It supplies the AutoId that the expand filter uses to open the
			// selected record.
			this.componDgBrabevexObjsAutoId.Visible = false;

            //NomeCliente
			this.componDgBrabevexObjsNomeCliente.Name = "NomeCliente";
			// This column has no matching filter field. It shows the customer as plain text of up
			// to 100 characters, while filtering is done through the Cliente lookup.
			this.componDgBrabevexObjsNomeCliente.SourceName = "NomeCliente";
			this.componDgBrabevexObjsNomeCliente.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsNomeCliente.Label = "Cliente";
			this.componDgBrabevexObjsNomeCliente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.BRABEVEX_ALIGN_LEFT;
			this.componDgBrabevexObjsNomeCliente.DataLength = 100;
			this.componDgBrabevexObjsNomeCliente.PfLength = 100;
			this.componDgBrabevexObjsNomeCliente.PfType = 0;
			this.componDgBrabevexObjsNomeCliente.Required = false;
			this.componDgBrabevexObjsNomeCliente.Custom = true;
			// A single BrabevexString provider with format "V,100", matching the DataLength and
			// PfLength of 100.
			this.componDgBrabevexObjsNomeCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");

            //Unidade
			this.componDgBrabevexObjsUnidade.Name = "Unidade";
			this.componDgBrabevexObjsUnidade.SourceName = "Unidade";
			this.componDgBrabevexObjsUnidade.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsUnidade.Label = "Unidade";
			this.componDgBrabevexObjsUnidade.DataAlign = BrabevexEditableComponent.DATA_ALIGN.BRABEVEX_ALIGN_LEFT;
			// DataLength is 9, but PfLength is 50, leaving more room for the displayed side value
			// than for the stored value.
			this.componDgBrabevexObjsUnidade.DataLength = 9;
			this.componDgBrabevexObjsUnidade.PfLength = 50;
			this.componDgBrabevexObjsUnidade.PfType = 0;
			this.componDgBrabevexObjsUnidade.Required = false;
			this.componDgBrabevexObjsUnidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsUnidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componDgBrabevexObjsUnidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsUnidade.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componDgBrabevexObjsUnidade.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
			this.componDgBrabevexObjsUnidade.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsUnidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento", "", "");

            //Proposta
			this.componDgBrabevexObjsProposta.Name = "Proposta";
			this.componDgBrabevexObjsProposta.SourceName = "Proposta";
			this.componDgBrabevexObjsProposta.Container = this.componDgBrabevexObjs;
			// Captioned "Contrato" to match the filter label, although its source is Proposta.
			this.componDgBrabevexObjsProposta.Label = "Contrato";
			this.componDgBrabevexObjsProposta.DataAlign = BrabevexEditableComponent.DATA_ALIGN.BRABEVEX_ALIGN_LEFT;
			this.componDgBrabevexObjsProposta.DataLength = 9;
			// PfLength here is 30, against 50 for the Unidade and Corretor columns and 17 for
			// Loja.
			this.componDgBrabevexObjsProposta.PfLength = 30;
			this.componDgBrabevexObjsProposta.PfType = 0;
			this.componDgBrabevexObjsProposta.Required = false;
			this.componDgBrabevexObjsProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgBrabevexObjsProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");

            //ContratoData
			this.componDgBrabevexObjsContratoData.Name = "ContratoData";
			this.componDgBrabevexObjsContratoData.SourceName = "ContratoData";
			this.componDgBrabevexObjsContratoData.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsContratoData.Label = "Data do Contrato";
			this.componDgBrabevexObjsContratoData.DataAlign = BrabevexEditableComponent.DATA_ALIGN.BRABEVEX_ALIGN_LEFT;
			// Date column with a DataLength of 10 and a PfLength of 16.
			this.componDgBrabevexObjsContratoData.DataLength = 10;
			this.componDgBrabevexObjsContratoData.PfLength = 16;
			this.componDgBrabevexObjsContratoData.PfType = 0;
			this.componDgBrabevexObjsContratoData.Required = false;
			this.componDgBrabevexObjsContratoData.Custom = true;
			this.componDgBrabevexObjsContratoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            //Corretor
			this.componDgBrabevexObjsCorretor.Name = "Corretor";
			this.componDgBrabevexObjsCorretor.SourceName = "Corretor";
			this.componDgBrabevexObjsCorretor.Container = this.componDgBrabevexObjs;
			// Corretor column, resolved against AgenteComercial like the filter field.
			this.componDgBrabevexObjsCorretor.Label = "Corretor";
			this.componDgBrabevexObjsCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.BRABEVEX_ALIGN_LEFT;
			this.componDgBrabevexObjsCorretor.DataLength = 9;
			this.componDgBrabevexObjsCorretor.PfLength = 50;
			// The only column with a PfType of 1. All the others use 0.
			this.componDgBrabevexObjsCorretor.PfType = 1;
			this.componDgBrabevexObjsCorretor.Required = false;
			this.componDgBrabevexObjsCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componDgBrabevexObjsCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");

            //Loja
			this.componDgBrabevexObjsLoja.Name = "Loja";
			this.componDgBrabevexObjsLoja.SourceName = "Loja";
			this.componDgBrabevexObjsLoja.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsLoja.Label = "Loja";
			this.componDgBrabevexObjsLoja.DataAlign = BrabevexEditableComponent.DATA_ALIGN.BRABEVEX_ALIGN_LEFT;
			// DataLength is 9 and PfLength is 17.
			this.componDgBrabevexObjsLoja.DataLength = 9;
			this.componDgBrabevexObjsLoja.PfLength = 17;
			this.componDgBrabevexObjsLoja.PfType = 0;
			this.componDgBrabevexObjsLoja.Required = false;
			this.componDgBrabevexObjsLoja.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsLoja.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			this.componDgBrabevexObjsLoja.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LojaVendaEmpreendimento", "", "");

            //PesquisarFaseAtualPosteriores
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.Name = "PesquisarFaseAtualPosteriores";
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.SourceName = "PesquisarFaseAtualPosteriores";
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.Container = this.componDgBrabevexObjs;
			// The header text is set even though the column is hidden.
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.Label = "Pesquisar Contato Fase Atual e Posteriores";
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.DataAlign = BrabevexEditableComponent.DATA_ALIGN.BRABEVEX_ALIGN_LEFT;
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.DataLength = 1;
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.PfLength = 42;
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.PfType = 0;
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.Required = false;
			// Hidden column with a DataLength of 1. It carries the scope flag per row and is not
			// shown to the user.
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.Visible = false;
			this.componDgBrabevexObjsPesquisarFaseAtualPosteriores.Custom = true;
			#endregion Colunas do Grid

			#region Grid
			// Name is the entity name also passed to SetComplInfo. ObjectName is a separate
			// identifier.
			this.componDgBrabevexObjs.Name = "FunilVendaEmpreendimento";
			// ObjectName is set to "BrabevexObjs", separate from the entity name held in Name.
			this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			// The grid itself is contained by the form component, which also receives it as
			// GridCompon further down.
			this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
			// The grid has no caption label.
			this.componDgBrabevexObjs.LabelControl = null;
			// Binds the designer ListView. This is why InitializeComponent must have run before
			// this method.
			this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
			// Selects the ListView grid type, matching the control type bound just above.
			this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.BRABEVEX_GRID_LISTVIEW;
			// The expanded record opens in FrmFunilVendaEmpreendimento.
			this.componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmFunilVendaEmpreendimento", "", "frm:5153", " ");
			// The screen is opened with a single filter: AutoId equal to the value of the AutoId
			// component of the selected row.
			this.componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.BRABEVEX_VALUE_COMPONENT, null);
			// New, edit, delete, expand and select actions are routed to this form's handlers,
			// which forward them to the grid component.
			this.componDgBrabevexObjs.NewHandler = new System.EventHandler(dgBrabevexObjs_New_Click);
			this.componDgBrabevexObjs.EditHandler = new System.EventHandler(dgBrabevexObjs_Edit_Click);
			this.componDgBrabevexObjs.DeleteHandler = new System.EventHandler(dgBrabevexObjs_Delete_Click);
			this.componDgBrabevexObjs.ExpandHandler = new System.EventHandler(dgBrabevexObjs_Expand_Click);
			this.componDgBrabevexObjs.SelectHandler = new System.EventHandler(dgBrabevexObjs_Select_Click);
			// Column mounting, fill and per-row mounting are also routed through this form, so
			// each runs inside the shared error handling.
			this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			#endregion Grid

			#region Form
			// Links the form component back to this form and to its grid, its recover and clear
			// buttons, and its selection label.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
			this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
			this.componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
			// Reads the inherited selection label, the same control that the explicit
			// IFrmBrabevexSearch member returns.
			this.componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
			// Registers the screen code, version, entity name and the entity type the search
			// returns.
			this.componBrabevexFrm.SetComplInfo("5200", FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
			// Object fill requests are routed to brabevexObject_Fill.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			// The framework's close request is routed to btnBrabevexClose_Click.
			this.componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			#endregion Form
		}
		#endregion Métodos de Configuração de Component.

		#region Métodos de Ações
		/// <summary>
		/// Empty body, so invoking this handler has no effect. The same holds for the other empty
		/// button handlers here.
		/// </summary>
		public void btnCliente_Click(object sender, EventArgs e)
		{}

		public void btnCorretor_Click(object sender, EventArgs e)
		{}

		public void btnProposta_Click(object sender, EventArgs e)
		{}

		public void btnBrabevexClearCtrls_Click(object sender, EventArgs e)
		{}

        /// <summary>
        /// Registered as the form component's CloseHandler, so framework close requests end up
        /// here.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Out variables that ClosePre fills and Close consumes.
                System.Windows.Forms.DialogResult result;
                bool refreshMaster;

                // The close runs in three steps. ClosePre decides the dialog result and whether
                // the master must be refreshed, Close applies them, and ClosePos runs after the
                // form is closed.
                this.componBrabevexFrm.ClosePre(out result, out refreshMaster);
                this.componBrabevexFrm.Close(result, refreshMaster);
                this.componBrabevexFrm.ClosePos();
            }
            catch (Exception error)
            {
                // An exception is raised only when none is recorded on the thread yet, so an
                // earlier, more specific error is not overwritten. The recorded one is then always
                // shown. Every handler below follows the same pattern.
                if (this.Thread.Exception.Number == 0)
                {
                    // Records the error with the "BrabevexCl" source and ErrorCode.Unexpected,
                    // keeping the original exception attached.
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                // Shows whichever exception is recorded on the thread, new or earlier.
                this.Thread.Presentation.ShowException();
            }
        }

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{}

		public void btnBrabevexRecover_Click(object sender, EventArgs e)
		{}

		public void btnUnidade_Click(object sender, EventArgs e)
		{}

        /// <summary>
        /// Forwards focus to the component.
        /// </summary>
        public void cpoCliente_GotFocus(object sender, System.EventArgs e)
        {
            // Lets the field component react to the control gaining focus. Each filter field has a
            // handler of this kind.
            this.componCliente.GotFocus(sender, e);
        }

        /// <summary>
        /// Any failure in Validate cancels the event, so focus stays in the field until the value
        /// is valid or cleared. The same pattern is used for each filter field.
        /// </summary>
        public void cpoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Passes the raw text. Parsing and lookup are left to the field component, and any
                // exception it throws cancels the event below.
                this.componCliente.Validate(this.cpoCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoContratoData_GotFocus(object sender, System.EventArgs e)
        {
            this.componContratoData.GotFocus(sender, e);
        }

        public void cpoContratoData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The date is validated from the text box text. A value the component rejects
                // keeps focus in the field.
                this.componContratoData.Validate(this.cpoContratoData.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoCorretor_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards focus to the Corretor component.
            this.componCorretor.GotFocus(sender, e);
        }

        public void cpoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validates the typed broker text against the component. Any exception cancels the
                // focus change.
                this.componCorretor.Validate(this.cpoCorretor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoLoja_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards focus to the Loja component.
            this.componLoja.GotFocus(sender, e);
        }

        public void cpoLoja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Reads the combo box Text, which in DropDownList style is the text of the
                // selected item.
                this.componLoja.Validate(this.cpoLoja.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoProposta_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards focus to the Proposta component.
            this.componProposta.GotFocus(sender, e);
        }

        public void cpoProposta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validates the typed contract text. Any exception cancels the focus change.
                this.componProposta.Validate(this.cpoProposta.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoSomenteFaseCredito_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards focus to the check box component.
            this.componSomenteFaseCredito.GotFocus(sender, e);
        }

        public void cpoSomenteFaseCredito_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validates the checked state, not the control text.
                this.componSomenteFaseCredito.Validate(this.cpoSomenteFaseCredito.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoUnidade_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards focus to the Unidade component.
            this.componUnidade.GotFocus(sender, e);
        }

        public void cpoUnidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validates the typed unit text. Any exception cancels the focus change.
                this.componUnidade.Validate(this.cpoUnidade.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Grid fill in three steps. FillPre supplies the row colour that Fill uses.
        /// hasModifiedRows is passed through by reference so the caller sees the result.
        /// </summary>
        public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color curColor;
                // Produces the colour passed on to Fill.
                this.componDgBrabevexObjs.FillPre(refreshing, out curColor);

                // hasModifiedRows is passed by reference all the way down, so whatever the grid
                // sets reaches the original caller.
                this.componDgBrabevexObjs.Fill(refreshing, curColor, ref hasModifiedRows);

                // Post step. If Fill throws, it is skipped and the catch below reports the error.
                this.componDgBrabevexObjs.FillPos(refreshing);
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException(); 
            }
        }

        /// <summary>
        /// hasAppCols is passed through to the caller by reference.
        /// </summary>
        public void dgBrabevexObjs_MountColumns(ref Boolean hasAppCols)
        {
            try
            {
                // Pre, main and post steps run in order. A failure in one step skips the steps
                // after it.
                this.componDgBrabevexObjs.MountColumnsPre();

                // The grid reports through hasAppCols by reference.
                this.componDgBrabevexObjs.MountColumns(ref hasAppCols);

                this.componDgBrabevexObjs.MountColumnsPos();
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds one ListView row from a data row. If building fails, the exception is shown and
        /// null is returned.
        /// </summary>
        public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref Boolean modified)
        {
            // Starts as null, so a failure in MountRowPre or MountRow returns null.
            ListViewItem item = null;
            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE events;
                BrabevexHashTable customValues;

                // MountRowPre supplies the event types and the custom values that MountRow uses
                // for this row.
                this.componDgBrabevexObjs.MountRowPre(objRow, out events, out customValues, ref modified);

                // The row index is passed on to the grid component together with the events and
                // custom values from MountRowPre.
                item = this.componDgBrabevexObjs.MountRow(objRow, events, customValues, rowIndex);

                // If this post step throws, item is already assigned, so the built row is still
                // returned after the error is shown.
                this.componDgBrabevexObjs.MountRowPos(item);
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException();
            }
            return item;
        }

        /// <summary>
        /// Método Handler acionado pelo evento Delete_Click.
        /// </summary>
        /// <param name="sender">objeto que gerou o evento</param>
        /// <param name="e">argumentos do evento</param>
        public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A failure here skips the delete itself.
                this.componDgBrabevexObjs.DeleteObjectPre();
                // The number of deleted objects is passed on to DeleteObjectPos.
                int count = this.componDgBrabevexObjs.DeleteObject();
                // Receives the count that DeleteObject returned, for example 0 when nothing was
                // deleted.
                this.componDgBrabevexObjs.DeleteObjectPos(count);
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Método Handler acionado pelo evento Edit_Click.
        /// </summary>
        /// <param name="sender">objeto que gerou o evento</param>
        /// <param name="e">argumentos do evento</param>
        public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Pre step runs in both modes before the branch.
                this.componDgBrabevexObjs.EditObjectPre();
                // When the screen was opened with ExpandOnDoubleClick, editing does not open the
                // record. Instead the selection goes back to the caller tagged UPDATECFG.
                if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                {
                    // The UPDATECFG event type tags the returned selection, so the caller can tell
                    // an edit request from a plain selection.
                    this.componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.UPDATECFG);
                }
                else
                {
                    // Normal mode: the grid component performs the edit itself.
                    this.componDgBrabevexObjs.EditObject();
                }
                // Post step runs after either branch, unless one of them threw.
                componDgBrabevexObjs.EditObjectPos();
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Método Handler acionado pelo evento Expand_Click.
        /// </summary>
        /// <param name="sender">objeto que gerou o evento</param>
        /// <param name="e">argumentos do evento</param>
        public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is reset in the finally block, so it is restored even when expanding
            // fails.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Pre step runs in both modes before the branch.
                this.componDgBrabevexObjs.ExpandObjectPre();
                // In ExpandOnDoubleClick mode, a double click returns the selected row to the
                // caller. Otherwise the record is opened through the ExpandProvider.
                if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                {
                    // No event type is passed here, unlike the edit and new handlers.
                    this.componDgBrabevexObjs.ReturnResult();
                }
                else
                {
                    // Normal mode: opens the record through the ExpandProvider, filtered by the
                    // row's AutoId.
                    this.componDgBrabevexObjs.ExpandObject();
                }
                // Post step runs after either branch, unless one of them threw.
                componDgBrabevexObjs.ExpandObjectPos();
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                // Restores the default cursor on every path out of the handler.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Método Handler acionado pelo evento New_Click.
        /// </summary>
        /// <param name="sender">objeto que gerou o evento</param>
        /// <param name="e">argumentos do evento</param>
        public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Pre step runs in both modes before the branch.
                this.componDgBrabevexObjs.CreateNewObjectPre();
                // In ExpandOnDoubleClick mode, the request goes back to the caller tagged
                // CREATECFG instead of creating an object here.
                if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                {
                    // The CREATECFG event type tags the request, so the caller can tell it from
                    // the edit case.
                    this.componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.CREATECFG);
                }
                else
                {
                    // Normal mode: the grid component creates the new object itself.
                    this.componDgBrabevexObjs.CreateNewObject();
                }
                // Post step runs after either branch, unless one of them threw.
                componDgBrabevexObjs.CreateNewObjectPos();
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Método Handler acionado pelo evento Select_Click.
        /// </summary>
        /// <param name="sender">objeto que gerou o evento</param>
        /// <param name="e">argumentos do evento</param>
        public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
        {
            // No pre or post step is called here, unlike the other grid actions.
            try
            {
                // Always returns the selection to the caller, whatever the activation mode.
                this.componDgBrabevexObjs.ReturnResult();
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Invoca a execução da funcionalidade Fill deste objeto.
        /// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
            try
            {
                // Fills the form object in three steps: FillObjectPre, FillObject and
                // FillObjectPos.
                this.componBrabevexFrm.FillObjectPre(refreshing);
                
                // The refreshing flag is passed unchanged to all three steps.
                this.componBrabevexFrm.FillObject(refreshing);

                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception error)
            {
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, error.Message, error);
                }
                this.Thread.Presentation.ShowException();
            }
        }
		#endregion Métodos de Ações

		#region Métodos Privados
		/// <summary>
		/// Método PreencherFase.
		/// </summary>
		private void PreencherFase()
		{
			// Reads the custom values the opening screen passed in its activation info. "Fase"
			// goes into the hidden FaseFormulario field.
			BrabevexHashTable prepareCustomValue = this.FormCompon.Container.ActivationInfo.CustomValue;

			// ContainsKey guards the lookup, so a missing key leaves the hidden field as Prepare
			// left it. No try/catch is here, so an exception from Validate propagates out of
			// Prepare.
			if(prepareCustomValue.ContainsKey("Fase"))
			{
				// The stored value is passed as is, with no conversion, so the field component
				// must accept whatever type the caller stored.
				this.componFaseFormulario.Validate(prepareCustomValue["Fase"]);

			}
		}

		/// <summary>
		/// Método PreencherSomenteFaseCredito.
		/// </summary>
		private void PreencherSomenteFaseCredito()
		{
			// The caller can preset the credit-stage checkbox through the "SomenteFaseCredito"
			// key.
			BrabevexHashTable prepareCustomValue = this.FormCompon.Container.ActivationInfo.CustomValue;

			// Same guard as for "Fase". An absent key leaves the check box in its current state.
			if(prepareCustomValue.ContainsKey("SomenteFaseCredito"))
			{
				// The raw custom value is validated into the boolean component. The check box
				// shows the result only as far as the component updates its control.
				this.componSomenteFaseCredito.Validate(prepareCustomValue["SomenteFaseCredito"]);

			}
		}

		/// <summary>
		/// Método PreencherPesquisarFaseAtualPosteriores.
		/// </summary>
		private void PreencherPesquisarFaseAtualPosteriores()
		{
			// The caller can preset the hidden "current stage and later stages" scope through this
			// key. Without the key, the field is left unchanged.
			BrabevexHashTable prepareCustomValue = this.FormCompon.Container.ActivationInfo.CustomValue;

			// Same guard. An absent key leaves the field unchanged.
			if(prepareCustomValue.ContainsKey("PesquisarFaseAtualPosteriores"))
			{
				// The value is passed without conversion into the hidden text component.
				this.componPesquisarFaseAtualPosteriores.Validate(prepareCustomValue["PesquisarFaseAtualPosteriores"]);

			}
		}
		#endregion Métodos Privados
		#endregion Métodos


		#region Proteted
		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose( bool disposing ){
			// The components container exists only after InitializeComponent. The null check
			// covers disposal of a form whose setup did not finish.
			if(disposing && (components != null)){
				// Releases whatever was added to the designer container.
				this.components.Dispose();
			}
			// Always called, whether or not the container existed.
			base.Dispose(disposing);
		}
		#endregion Proteted


		#region Windows Form Designer generated code
		/// <summary>
		/// Método InitializeComponent.
		/// </summary>
		private void InitializeComponent(){

			ResourceManager resources = new ResourceManager(typeof(SelPesquisaPosVenda));
			this.components = new System.ComponentModel.Container();

			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCliente = new System.Windows.Forms.Label();
			this.cpoCliente = new System.Windows.Forms.TextBox();
			this.btnCliente = new System.Windows.Forms.Button();
			this.lblClientePF = new System.Windows.Forms.Label();
			this.lblUnidade = new System.Windows.Forms.Label();
			this.cpoUnidade = new System.Windows.Forms.TextBox();
			this.btnUnidade = new System.Windows.Forms.Button();
			this.lblUnidadePF = new System.Windows.Forms.Label();
			this.lblProposta = new System.Windows.Forms.Label();
			this.cpoProposta = new System.Windows.Forms.TextBox();
			this.btnProposta = new System.Windows.Forms.Button();
			this.lblPropostaPF = new System.Windows.Forms.Label();
			this.lblContratoData = new System.Windows.Forms.Label();
			this.cpoContratoData = new System.Windows.Forms.TextBox();
			this.lblCorretor = new System.Windows.Forms.Label();
			this.cpoCorretor = new System.Windows.Forms.TextBox();
			this.btnCorretor = new System.Windows.Forms.Button();
			this.lblCorretorPF = new System.Windows.Forms.Label();
			this.lblLoja = new System.Windows.Forms.Label();
			this.cpoLoja = new System.Windows.Forms.ComboBox();
			this.cpoSomenteFaseCredito = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();

			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 181);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;

			// 
			// lblCliente
			// 
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Text = "Cliente";
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCliente.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCliente.Location = new System.Drawing.Point(10, 10);
			this.lblCliente.Size = new System.Drawing.Size(103, 17);
			this.lblCliente.TabIndex = 2;
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCliente.TabStop = false;

			// 
			// cpoCliente
			// 
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCliente.Location = new System.Drawing.Point(120, 10);
			this.cpoCliente.Size = new System.Drawing.Size(131, 21);
			this.cpoCliente.TabIndex = 3;
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.WordWrap = false;
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
			this.cpoCliente.TabStop = true;

			// 
			// btnCliente
			// 
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCliente.Location = new System.Drawing.Point(251, 10);
			this.btnCliente.Size = new System.Drawing.Size(21, 21);
			this.btnCliente.TabIndex = 4;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente"; 

			// 
			// lblClientePF
			// 
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblClientePF.Location = new System.Drawing.Point(272, 10);
			this.lblClientePF.Size = new System.Drawing.Size(289, 21);
			this.lblClientePF.TabIndex = 5;
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePF.TabStop = false;

			// 
			// lblUnidade
			// 
			this.lblUnidade.Name = "lblUnidade";
			this.lblUnidade.Text = "Unidade";
			this.lblUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUnidade.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblUnidade.Location = new System.Drawing.Point(10, 36);
			this.lblUnidade.Size = new System.Drawing.Size(103, 17);
			this.lblUnidade.TabIndex = 6;
			this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnidade.TabStop = false;

			// 
			// cpoUnidade
			// 
			this.cpoUnidade.Name = "cpoUnidade";
			this.cpoUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoUnidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoUnidade.Location = new System.Drawing.Point(120, 36);
			this.cpoUnidade.Size = new System.Drawing.Size(378, 21);
			this.cpoUnidade.TabIndex = 7;
			this.cpoUnidade.MaxLength = 53;
			this.cpoUnidade.Multiline = false;
			this.cpoUnidade.WordWrap = false;
			this.cpoUnidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoUnidade, "Unidade cogitado pelo cliente.");
			this.cpoUnidade.TabStop = true;

			// 
			// btnUnidade
			// 
			this.btnUnidade.Name = "btnUnidade";
			this.btnUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUnidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUnidade.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUnidade.Location = new System.Drawing.Point(498, 36);
			this.btnUnidade.Size = new System.Drawing.Size(21, 21);
			this.btnUnidade.TabIndex = 8;
			this.btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUnidade.ImageList = Thread.Presentation.ImageList;
			this.btnUnidade.ImageIndex = 12;
			this.btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUnidade.BackColor = System.Drawing.Color.Transparent;
			this.btnUnidade.TabStop = false;
			this.btnUnidade.Tag = "Unidade"; 

			// 
			// lblUnidadePF
			// 
			this.lblUnidadePF.Name = "lblUnidadePF";
			this.lblUnidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUnidadePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblUnidadePF.Location = new System.Drawing.Point(519, 36);
			this.lblUnidadePF.Size = new System.Drawing.Size(264, 21);
			this.lblUnidadePF.TabIndex = 9;
			this.lblUnidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUnidadePF.TabStop = false;

			// 
			// lblProposta
			// 
			this.lblProposta.Name = "lblProposta";
			this.lblProposta.Text = "Contrato";
			this.lblProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProposta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblProposta.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblProposta.Location = new System.Drawing.Point(10, 62);
			this.lblProposta.Size = new System.Drawing.Size(103, 17);
			this.lblProposta.TabIndex = 10;
			this.lblProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProposta.TabStop = false;

			// 
			// cpoProposta
			// 
			this.cpoProposta.Name = "cpoProposta";
			this.cpoProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProposta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoProposta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoProposta.Location = new System.Drawing.Point(120, 62);
			this.cpoProposta.Size = new System.Drawing.Size(151, 21);
			this.cpoProposta.TabIndex = 11;
			this.cpoProposta.MaxLength = 20;
			this.cpoProposta.Multiline = false;
			this.cpoProposta.WordWrap = false;
			this.cpoProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoProposta, "Proposta feita no funil de venda.");
			this.cpoProposta.TabStop = true;

			// 
			// btnProposta
			// 
			this.btnProposta.Name = "btnProposta";
			this.btnProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnProposta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnProposta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnProposta.Location = new System.Drawing.Point(271, 62);
			this.btnProposta.Size = new System.Drawing.Size(21, 21);
			this.btnProposta.TabIndex = 12;
			this.btnProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProposta.ImageList = Thread.Presentation.ImageList;
			this.btnProposta.ImageIndex = 12;
			this.btnProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProposta.BackColor = System.Drawing.Color.Transparent;
			this.btnProposta.TabStop = false;
			this.btnProposta.Tag = "Proposta"; 

			// 
			// lblPropostaPF
			// 
			this.lblPropostaPF.Name = "lblPropostaPF";
			this.lblPropostaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPropostaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPropostaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblPropostaPF.Location = new System.Drawing.Point(292, 62);
			this.lblPropostaPF.Size = new System.Drawing.Size(220, 21);
			this.lblPropostaPF.TabIndex = 13;
			this.lblPropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPropostaPF.TabStop = false;

			// 
			// lblContratoData
			// 
			this.lblContratoData.Name = "lblContratoData";
			this.lblContratoData.Text = "Data do Contrato";
			this.lblContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContratoData.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblContratoData.Location = new System.Drawing.Point(10, 88);
			this.lblContratoData.Size = new System.Drawing.Size(103, 17);
			this.lblContratoData.TabIndex = 14;
			this.lblContratoData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoData.TabStop = false;

			// 
			// cpoContratoData
			// 
			this.cpoContratoData.Name = "cpoContratoData";
			this.cpoContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoContratoData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoContratoData.Location = new System.Drawing.Point(120, 88);
			this.cpoContratoData.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoData.TabIndex = 15;
			this.cpoContratoData.MaxLength = 10;
			this.cpoContratoData.Multiline = false;
			this.cpoContratoData.WordWrap = false;
			this.cpoContratoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoContratoData, "Data do Contrato");
			this.cpoContratoData.TabStop = true;

			// 
			// lblCorretor
			// 
			this.lblCorretor.Name = "lblCorretor";
			this.lblCorretor.Text = "Corretor";
			this.lblCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCorretor.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCorretor.Location = new System.Drawing.Point(10, 114);
			this.lblCorretor.Size = new System.Drawing.Size(103, 17);
			this.lblCorretor.TabIndex = 16;
			this.lblCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorretor.TabStop = false;

			// 
			// cpoCorretor
			// 
			this.cpoCorretor.Name = "cpoCorretor";
			this.cpoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCorretor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCorretor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCorretor.Location = new System.Drawing.Point(120, 114);
			this.cpoCorretor.Size = new System.Drawing.Size(193, 21);
			this.cpoCorretor.TabIndex = 17;
			this.cpoCorretor.MaxLength = 26;
			this.cpoCorretor.Multiline = false;
			this.cpoCorretor.WordWrap = false;
			this.cpoCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCorretor, "Corretor");
			this.cpoCorretor.TabStop = true;

			// 
			// btnCorretor
			// 
			this.btnCorretor.Name = "btnCorretor";
			this.btnCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCorretor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorretor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorretor.Location = new System.Drawing.Point(313, 114);
			this.btnCorretor.Size = new System.Drawing.Size(21, 21);
			this.btnCorretor.TabIndex = 18;
			this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorretor.ImageList = Thread.Presentation.ImageList;
			this.btnCorretor.ImageIndex = 12;
			this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorretor.BackColor = System.Drawing.Color.Transparent;
			this.btnCorretor.TabStop = false;
			this.btnCorretor.Tag = "Corretor"; 

			// 
			// lblCorretorPF
			// 
			this.lblCorretorPF.Name = "lblCorretorPF";
			this.lblCorretorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCorretorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCorretorPF.Location = new System.Drawing.Point(334, 114);
			this.lblCorretorPF.Size = new System.Drawing.Size(358, 21);
			this.lblCorretorPF.TabIndex = 19;
			this.lblCorretorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorretorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorretorPF.TabStop = false;

			// 
			// lblLoja
			// 
			this.lblLoja.Name = "lblLoja";
			this.lblLoja.Text = "Loja";
			this.lblLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLoja.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblLoja.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblLoja.Location = new System.Drawing.Point(10, 140);
			this.lblLoja.Size = new System.Drawing.Size(103, 17);
			this.lblLoja.TabIndex = 20;
			this.lblLoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoja.TabStop = false;

			// 
			// cpoLoja
			// 
			this.cpoLoja.Name = "cpoLoja";
			this.cpoLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoLoja.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoLoja.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoLoja.Location = new System.Drawing.Point(120, 140);
			this.cpoLoja.Size = new System.Drawing.Size(131, 21);
			this.cpoLoja.TabIndex = 21;
			this.cpoLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoLoja.DropDownWidth = 121;
			this.cpoLoja.MaxDropDownItems = 10;
			this.cpoLoja.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoLoja, "Loja de atendimento.");
			this.cpoLoja.TabStop = true;

			// 
			// cpoSomenteFaseCredito
			// 
			this.cpoSomenteFaseCredito.Name = "cpoSomenteFaseCredito";
			this.cpoSomenteFaseCredito.Text = "Somente Fase do Crédito";
			this.cpoSomenteFaseCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSomenteFaseCredito.Text = "Somente Fase do Crédito";
			this.cpoSomenteFaseCredito.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoSomenteFaseCredito.Location = new System.Drawing.Point(258, 140);
			this.cpoSomenteFaseCredito.Size = new System.Drawing.Size(171, 21);
			this.cpoSomenteFaseCredito.TabIndex = 22;
			this.cpoSomenteFaseCredito.Checked = false;
			this.cpoSomenteFaseCredito.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoSomenteFaseCredito.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoSomenteFaseCredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoSomenteFaseCredito, "Somente Fase do Crédito");
			this.cpoSomenteFaseCredito.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[]{this.lblCliente, this.cpoCliente, this.btnCliente, this.lblClientePF, this.lblUnidade, this.cpoUnidade, 
			this.btnUnidade, this.lblUnidadePF, this.lblProposta, this.cpoProposta, this.btnProposta, this.lblPropostaPF, 
			this.lblContratoData, this.cpoContratoData, this.lblCorretor, this.cpoCorretor, this.btnCorretor, this.lblCorretorPF, 
			this.lblLoja, this.cpoLoja, this.cpoSomenteFaseCredito});

			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 316);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexClearCtrls.TabIndex = 23;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;

			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 316);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexRecover.TabIndex = 24;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
			this.btnBrabevexRecover.TabStop = true;

			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 351);
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 205);
			this.dgBrabevexObjs.TabIndex = 25;
			this.dgBrabevexObjs.TabStop = true;

			// 
			// SelPesquisaPosVenda
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexRecover, this.dgBrabevexObjs});
			this.Name = "SelPesquisaPosVenda";
			this.Text = "Selecionar Relacionamento";
			this.lblBrabevexFormLabel.Text = "Selecionar Relacionamento";
			this.brabevexTip.SetToolTip(this, "Funil de venda é um modelo estratégico de consumo que ilustra o percurso teórico que o cliente deve seguir até efetuar a compra de um produto ou serviço.");
			this.ShowInTaskbar = false;
			this.AcceptButton = btnBrabevexRecover;
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code

		#region IBrabevexFrm e IBrabevexNetFrm.
		// IBrabevexFrm
		Label IFrmBrabevexSearch.BrabevexSelLblCtrl
		{
			// Explicit interface members below forward to the base form or to this form. The
			// framework reaches the controls through these interfaces.
			get { return base.BrabevexSelLblCtrl; }
		}

		/// <summary>
		/// Forwards to the inherited constraint label.
		/// </summary>
		Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
		{
			get { return base.BrabevexConstrLblCtrl; }
		}

		/// <summary>
		/// These IFrmBrabevex members forward to the inherited controls and name. None of them
		/// holds state of its own.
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

		/// <summary>
		/// Unlike the members above it, this and the cancel control have setters, which write
		/// straight through to the base form.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}

		// ItelosNetFrm
		void IFrmBrabevexNet.Hide()
		{
			// Calls the Form's own Hide, not this member. An explicit interface member is
			// reachable only through the interface type, so there is no recursion. The same holds
			// for the methods below.
			this.Hide();
		}
		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			// Returns the result of the modal loop, which the close path sets through ClosePre and
			// Close.
			return this.ShowDialog();
		}
		
		/// <summary>
		/// Form.Close on this form. The framework close flow goes through CloseHandler and
		/// btnBrabevexClose_Click.
		/// </summary>
		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			// Form layout suspension, exposed so the framework can batch layout changes through
			// the interface.
			this.SuspendLayout();
		}
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}

		/// <summary>
		/// These properties read and write the Form's own properties directly.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get { return this.StartPosition; }
			set { this.StartPosition = value; }
		}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get { return this.FormBorderStyle; }
			set { this.FormBorderStyle = value; }
		}

		Point IFrmBrabevexNet.Location
		{
			get { return this.Location; }
			set { this.Location = value; }
		}

		/// <summary>
		/// Lets the framework place the screen inside an MDI parent.
		/// </summary>
		Form IFrmBrabevexNet.MdiParent
		{
			get { return this.MdiParent; }
			set { this.MdiParent = value; }
		}

		/// <summary>
		/// The same DialogResult that ShowDialog returns.
		/// </summary>
		DialogResult IFrmBrabevexNet.DialogResult
		{
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}

		// DGs
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			// Tool panel members forward to the inherited panels without wrapping them.
			get { return base.BrabevexTools1Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return base.BrabevexTools3Ctrl; }
		}

		/// <summary>
		/// Footer panel, message label and sign picture all come from the inherited form.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl; }
		}

		/// <summary>
		/// Inherited close button.
		/// </summary>
		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl; }
		}

		/// <summary>
		/// Inherited help button.
		/// </summary>
		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return base.BrabevexHelpCtrl; }
		}

		/// <summary>
		/// Inherited tooltip control.
		/// </summary>
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return base.BrabevexTipCtrl; }
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return base.BrabevexFooterSignCtrl; }
		}

		/// <summary>
		/// Exposes the inherited control collection to the framework.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}

		/// <summary>
		/// Reads and writes the Form's Size, which the constructor sets from the presentation's
		/// standard width and height.
		/// </summary>
		Size IFrmBrabevexNet.Size
		{
			get { return this.Size; }
			set { this.Size = value; }
		}
		#endregion IBrabevexFrm e IBrabevexNetFrm.

	}
}
