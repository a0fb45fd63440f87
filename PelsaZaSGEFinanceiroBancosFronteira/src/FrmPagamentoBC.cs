/*
 * Drives a WinForms data-entry screen for a payment against a commitment, built on the Brabevex
 * entry-form framework: each text box or check box is paired with a framework component, and
 * values typed by the user reach the record through that component's Validate call. The
 * constructor creates the entry form, lays out the controls, binds components to them in
 * ConfigureComponentHandler and hooks extra events in Inicializar, in that order. Framework
 * callbacks for fill, navigation, edit and close run the framework's Pre, main and Pos steps and
 * then this screen's own logic. After a record loads, supplementary credit and debit rows are
 * fetched from the server once and placed in the grid's expansion form. Their net sum ties
 * ValorAPagar to ValorOriginal, and the remaining balance is derived from both. A ledger-account
 * combo is rebuilt from server XML beside the parallel key list chavesContas, and ultimo records
 * the last button for the Closing check.
 */
namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira {
	using System;
	using System.Data;
	using System.Resources;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
	using Brabevex;
	using Brabevex.Client;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Event;
	using Brabevex.Reflection;
	using Brabevex.Collections;
	using PelsaZa.OfficeManager.ControleCl;
	using PelsaZa.OfficeManager.ControleGn;
		
	
	/// <summary>
	/// Description for FrmPagamentoBC.
	/// </summary>
	public class FrmPagamentoBC : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
	
	//*** Métodos construtores ***///
	public FrmPagamentoBC(BrabevexThreadContext thread) : 
		base(thread) {
	
		// This is set before ConfigureComponentHandler runs, because SetComplInfo there hands
		// FORM_VERSION to the entry form. If the assignment moved below that call, the entry form
		// would receive null.
		FORM_VERSION = "c2a61489-a708-485f-9881-2db0e2a27cf3";
		
			//
		// Required designer variable.
		//
		components = null;
		
		// The field kept here is what the public Resources property returns. InitializeComponent
		// builds its own local ResourceManager under the same name, and that one is not stored.
		this.resources = new ResourceManager(typeof(FrmPagamentoBC));
		// The entry form component must exist before ConfigureComponentHandler, because every
		// top-level component is given it as Container. InitializeComponent must run before
		// ConfigureComponentHandler, since the components are bound to labels, text boxes and
		// buttons that InitializeComponent creates; binding earlier would pass null controls.
		// Inicializar comes last for the same reason, as it hooks cpoListaContas.
		this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);
					
		//
		// This call is required by the Win Form Designer.
		//
		InitializeComponent();
				
		//
		// Form size
		//
		this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
		
		//
		// Loads the form skin
		//
		thread.Presentation.SetSkin(this);
		
		//
		// Component handler configuration begin
		//
		this.ConfigureComponentHandler();
		//
		// Component handler configuration end
		//
		///- início 
		//
		// Inicializar eventos.
		//
		Inicializar();		///- final
		}
	
	//*** Atributos ***///
		
		private string FORM_VERSION;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		
		/// <summary>
		/// This is assigned once in the constructor and is read only by the Resources property.
		/// </summary>
		private ResourceManager resources;
		
		/// <summary>
		/// This holds the last navigation button clicked, and ParDadosPagamento_Closing reads it.
		/// </summary>
		private Button ultimo = null; ///o último botão clicado
		
		/// <summary>
		/// The ledger account keys, parallel to the items in cpoListaContas. Index 0 is always the
		/// blank entry.
		/// </summary>
		private ArrayList chavesContas = new ArrayList();
		
		//*** Dispose Method ***///
		
		public override void Dispose() {		
			// The entry form component is disposed first and then set to null, so a second Dispose
			// does nothing.
			if (this.componBrabevexFrm != null) {
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}

			// components is created in InitializeComponent, so it is non-null once construction
			// has finished. The check matters only if Dispose runs before that point.
			if (components != null) 
			{
				components.Dispose();
			}
			// The base form is disposed last, after the entry form component and the designer
			// container this form owns.
			base.Dispose();
		}
		
		//*** Compound configuration method ***///
		
		private void ConfigureComponentHandler() {
			///- Inserir componente: BrabevexUserObject -> Compromisso 
			componCompromissoPagamento = new BrabevexUserObject();
			///- Inserir componente: BrabevexDate -> Data 
			componData = new BrabevexDate();
			///- Inserir componente: BrabevexNum -> ValorLimite 
			componValorLimite = new BrabevexNum();
			///- Inserir componente: BrabevexNum -> ValorCompromisso 
			componValorCompromisso = new BrabevexNum();
			///- Inserir componente: BrabevexNum -> ValorPago 
			componValorPago = new BrabevexNum();
			///- Inserir componente: BrabevexNum -> ValorAutorizado 
			componValorAutorizado = new BrabevexNum();
			///- Inserir componente: BrabevexNum -> ValorAPagar 
			componValorAPagar = new BrabevexNum();
			///- Inserir componente: BrabevexAutoNum -> AutoID 
			componAutoID = new BrabevexAutoNum();
			///- Inserir componente: BrabevexUserObject -> DocumentoBC 
			componDocumentoBC = new BrabevexUserObject();
			///- Inserir componente: BrabevexAutoNumColumn -> DgCDComplementarAutoID 
			componDgCDComplementarAutoID = new BrabevexAutoNumColumn();
			///- Inserir componente: BrabevexUserObjectColumn -> DgCDComplementarPagamentoLancamento 
			componDgCDComplementarPagamentoLancamento = new BrabevexUserObjectColumn();
			///- Inserir componente: BrabevexUserObjectColumn -> DgCDComplementarTipo 
			componDgCDComplementarTipo = new BrabevexUserObjectColumn();
			///- Inserir componente: BrabevexNumColumn -> DgCDComplementarValor 
			componDgCDComplementarValor = new BrabevexNumColumn();
			///- Inserir componente: BrabevexGrid -> DgCDComplementar 
			componDgCDComplementar = new BrabevexGrid();
			///- Inserir componente: BrabevexNum -> ValorOriginal 
			componValorOriginal = new BrabevexNum();
			///- Inserir componente: BrabevexNum -> SaldoOriginalPagarAtualizado
			componSaldoOriginalPagarAtualizado = new BrabevexNum();
			///- Inserir componente: BrabevexUserObject -> ContaContabilPagamento 
			componContaContabilPagamento = new BrabevexUserObject();
			///- Inserir componente: BrabevexNum -> SaldoOriginalPagar 
			componSaldoOriginalPagar = new BrabevexNum();
			///- Inserir componente: BrabevexBoolean -> Pago 
			componPago = new BrabevexBoolean();
			///- Inserir componente: BrabevexBoolean -> Cancelado 
			componCancelado = new BrabevexBoolean();
			
			///- Inserir componente: BrabevexBoolean -> PreencheuCDComplementar 
			this.componPreencheuCDComplementar = new BrabevexBoolean();	
			///- Inserir componente: BrabevexText -> FiltroEmpresa 
			this.componFiltroEmpresa = new BrabevexText();
		
		///- Configurar componente: BrabevexUserObject -> Compromisso
		this.componCompromissoPagamento.Name = "CompromissoPagamento";
		// Each component in this method gets the same string for Name and SourceName, except the
		// grid, whose SourceName names the ListaCDComplementares collection instead.
		this.componCompromissoPagamento.SourceName = "CompromissoPagamento";
		this.componCompromissoPagamento.Container = this.componBrabevexFrm;
		this.componCompromissoPagamento.LabelControl = lblCompromissoPagamento;
		this.componCompromissoPagamento.EKControl = cpoCompromissoPagamento;
		this.componCompromissoPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCompromissoPagamento_Validating);
		this.componCompromissoPagamento.GotFocusHandler = new System.EventHandler(cpoCompromissoPagamento_GotFocus);
		// The button beside the text box is handed over as the search control, and the wide label
		// to its right as the PF label that shows the commitment's description.
		this.componCompromissoPagamento.SearchControl = btnCompromissoPagamento;
		this.componCompromissoPagamento.PFControl = lblCompromissoPagamentoPF;
		// The commitment is optional and disabled here, so it arrives with the record instead of
		// being typed. Its key is later cast to Int32 by PreencherTabela, PreencherListaContas and
		// cpoData_Validating, so those steps throw when no commitment is present.
		this.componCompromissoPagamento.Required = false;
		this.componCompromissoPagamento.Enabled = false;
		this.componCompromissoPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum" ,"", "");
		// The server provider names the Compromisso entity, while the search and expand providers
		// below name a selection screen and a full form in another namespace.
		this.componCompromissoPagamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Compromisso" ,"", "");
		this.componCompromissoPagamento.SearchProvider = new BrabevexProviderInfo("", "FrmCompromisso", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "SelCompromisso" ,"", "Compromisso");
		this.componCompromissoPagamento.ExpandProvider = new BrabevexProviderInfo("", "FrmCompromisso", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmCompromisso" ,"", "Compromisso");
		
		///- Configurar componente: BrabevexDate -> Data
		this.componData.Name = "Data";
		this.componData.SourceName = "Data";
		this.componData.Container = this.componBrabevexFrm;
		this.componData.LabelControl = lblData;
		this.componData.EKControl = cpoData;
		this.componData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoData_Validating);
		this.componData.GotFocusHandler = new System.EventHandler(cpoData_GotFocus);
		// The date is required but disabled. Like the commitment, it is expected to come with the
		// loaded record.
		this.componData.Required = true;
		this.componData.Enabled = false;
		this.componData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate" ,"", "");
		
		///- Configurar componente: BrabevexNum -> ValorLimite
		this.componValorLimite.Name = "ValorLimite";
		this.componValorLimite.SourceName = "ValorLimite";
		this.componValorLimite.Container = this.componBrabevexFrm;
		// ValorLimite has no control and no handlers. ValidarValorOriginal reads it as the ceiling
		// for the amount to liquidate, and btnBrabevexEdit_Click raises it by the payment's own
		// amount while editing.
		this.componValorLimite.Required = false;
		this.componValorLimite.Visible = false;
		
		///- Configurar componente: BrabevexNum -> ValorCompromisso
		this.componValorCompromisso.Name = "ValorCompromisso";
		this.componValorCompromisso.SourceName = "ValorCompromisso";
		this.componValorCompromisso.Container = this.componBrabevexFrm;
		this.componValorCompromisso.LabelControl = lblValorCompromisso;
		this.componValorCompromisso.EKControl = cpoValorCompromisso;
		this.componValorCompromisso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorCompromisso_Validating);
		this.componValorCompromisso.GotFocusHandler = new System.EventHandler(cpoValorCompromisso_GotFocus);
		this.componValorCompromisso.Required = true;
		this.componValorCompromisso.Enabled = false;
		// Every money field here uses the BrabevexCurrency client provider, so PKValue is cast to
		// decimal wherever the screen does arithmetic on these fields.
		this.componValorCompromisso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency" ,"", "");
		
		///- Configurar componente: BrabevexNum -> ValorPago
		this.componValorPago.Name = "ValorPago";
		this.componValorPago.SourceName = "ValorPago";
		this.componValorPago.Container = this.componBrabevexFrm;
		this.componValorPago.LabelControl = lblValorPago;
		this.componValorPago.EKControl = cpoValorPago;
		this.componValorPago.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorPago_Validating);
		this.componValorPago.GotFocusHandler = new System.EventHandler(cpoValorPago_GotFocus);
		this.componValorPago.Required = true;
		// ValorPago is lowered by this payment's amount in btnBrabevexEdit_Click, and the result
		// is written back through Validate.
		this.componValorPago.Enabled = false;
		this.componValorPago.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency" ,"", "");
		
		///- Configurar componente: BrabevexNum -> ValorAutorizado 
		this.componValorAutorizado.Name = "ValorAutorizado";
		this.componValorAutorizado.SourceName = "ValorAutorizado";
		this.componValorAutorizado.Container = this.componBrabevexFrm;
		this.componValorAutorizado.LabelControl = lblValorAutorizado;
		this.componValorAutorizado.EKControl = cpoValorAutorizado;
		this.componValorAutorizado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorAutorizado_Validating);
		this.componValorAutorizado.GotFocusHandler = new System.EventHandler(cpoValorAutorizado_GotFocus);
		this.componValorAutorizado.Required = true;
		this.componValorAutorizado.Enabled = false;
		this.componValorAutorizado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency" ,"", "");
		
		///- Configurar componente: BrabevexNum -> ValorAPagar 
		this.componValorAPagar.Name = "ValorAPagar";
		this.componValorAPagar.SourceName = "ValorAPagar";
		this.componValorAPagar.Container = this.componBrabevexFrm;
		this.componValorAPagar.LabelControl = lblValorAPagar;
		this.componValorAPagar.EKControl = cpoValorAPagar;
		this.componValorAPagar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorAPagar_Validating);
		this.componValorAPagar.GotFocusHandler = new System.EventHandler(cpoValorAPagar_GotFocus);
		// Unlike every other component bound to a control in this method, ValorAPagar is not
		// disabled here, so it is the amount the user edits. Its Validating handler derives
		// ValorOriginal and the balance from it.
		this.componValorAPagar.Required = true;
		this.componValorAPagar.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency" ,"", "");
		
		///- Configurar componente: BrabevexAutoNum -> AutoID
		this.componAutoID.Name = "AutoID";
		this.componAutoID.SourceName = "AutoID";
		this.componAutoID.Container = this.componBrabevexFrm;
		this.componAutoID.LabelControl = lblAutoID;
		this.componAutoID.EKControl = cpoAutoID;
		// AutoID is also registered as PKCompons[0] at the end of this method, so it is the key
		// the entry form uses for the record. It stays disabled because its value is generated.
		this.componAutoID.Required = true;
		this.componAutoID.Enabled = false;
		this.componAutoID.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum" ,"", "");
		
		///- Configurar componente: BrabevexUserObject -> DocumentoBC 
		this.componDocumentoBC.Name = "DocumentoBC";
		this.componDocumentoBC.SourceName = "DocumentoBC";
		this.componDocumentoBC.Container = this.componBrabevexFrm;
		this.componDocumentoBC.Required = false;
		this.componDocumentoBC.Visible = false;
		// DocumentoBC has no control or handlers. It only carries the DocumentoBancos reference
		// with the object.
		this.componDocumentoBC.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos" ,"", "");
			
		///- Configurar componente: BrabevexAutoNumColumn -> DgCDComplementarAutoID 
		this.componDgCDComplementarAutoID.Name = "AutoID";
		this.componDgCDComplementarAutoID.SourceName = "AutoID";
		// The grid columns use the grid as their Container, not the entry form, so the AutoID name
		// here does not clash with the form's own AutoID component.
		this.componDgCDComplementarAutoID.Container = this.componDgCDComplementar;
		this.componDgCDComplementarAutoID.Label = "Identificador Automático";
		this.componDgCDComplementarAutoID.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
		this.componDgCDComplementarAutoID.DataLength = 9;
		// With PfLength 0 and Visible false, this key column is carried in each row but not
		// displayed.
		this.componDgCDComplementarAutoID.PfLength = 0;
		this.componDgCDComplementarAutoID.PfType = 0;
		this.componDgCDComplementarAutoID.Required = true;
		this.componDgCDComplementarAutoID.Visible = false;
		
		///- Configurar componente: BrabevexUserObjectColumn -> DgCDComplementarPagamentoLancamento 
		this.componDgCDComplementarPagamentoLancamento.Name = "PagamentoLancamento";
		this.componDgCDComplementarPagamentoLancamento.SourceName = "PagamentoLancamento";
		this.componDgCDComplementarPagamentoLancamento.Container = this.componDgCDComplementar;
		this.componDgCDComplementarPagamentoLancamento.Label = "Pagamento";
		this.componDgCDComplementarPagamentoLancamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
		this.componDgCDComplementarPagamentoLancamento.DataLength = 9;
		this.componDgCDComplementarPagamentoLancamento.PfLength = 9;
		this.componDgCDComplementarPagamentoLancamento.PfType = 0;
		this.componDgCDComplementarPagamentoLancamento.Required = true;
		// PagamentoLancamento is hidden in the grid. It is the field named in the grid's expand
		// filter, so each row links to this payment.
		this.componDgCDComplementarPagamentoLancamento.Visible = false;
		this.componDgCDComplementarPagamentoLancamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pagamento" ,"", "");
		
		///- Configurar componente: BrabevexUserObjectColumn -> DgCDComplementarTipo 
		this.componDgCDComplementarTipo.Name = "Tipo";
		this.componDgCDComplementarTipo.SourceName = "Tipo";
		this.componDgCDComplementarTipo.Container = this.componDgCDComplementar;
		this.componDgCDComplementarTipo.Label = "Tipo de Debito ou Credito Complementar";
		this.componDgCDComplementarTipo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
		this.componDgCDComplementarTipo.DataLength = 9;
		this.componDgCDComplementarTipo.PfLength = 38;
		this.componDgCDComplementarTipo.PfType = 1;
		this.componDgCDComplementarTipo.Required = true;
		// The "v,10" argument is passed to the provider exactly as written. The Tipo value stored
		// by this column is what SomarCDComplementar sends to VerificaCredito to decide a row's
		// sign.
		this.componDgCDComplementarTipo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord" ,"v,10", "");
		this.componDgCDComplementarTipo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoCDComplementar" ,"", "");
		
		///- Configurar componente: BrabevexNumColumn -> DgCDComplementarValor 
		this.componDgCDComplementarValor.Name = "Valor";
		this.componDgCDComplementarValor.SourceName = "Valor";
		this.componDgCDComplementarValor.Container = this.componDgCDComplementar;
		this.componDgCDComplementarValor.Label = "Valor";
		this.componDgCDComplementarValor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
		this.componDgCDComplementarValor.DataLength = 12;
		// Valor is the only visible numeric column. SomarCDComplementar reads it from the
		// expansion form's Valor component, not from the grid items.
		this.componDgCDComplementarValor.PfLength = 13;
		this.componDgCDComplementarValor.PfType = 0;
		this.componDgCDComplementarValor.Required = true;
		this.componDgCDComplementarValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency" ,"", "");
		
		///- Inserir componente: BrabevexGrid -> DgCDComplementar 
		this.componDgCDComplementar.Name = "CDComplementar";
		this.componDgCDComplementar.ObjectName = "CDComplementar";
		// ObjectName and Name are CDComplementar, but SourceName points at the
		// ListaCDComplementares collection on the payment object, which the grid reads its rows
		// from.
		this.componDgCDComplementar.SourceName = "ListaCDComplementares";
		this.componDgCDComplementar.Container = this.componBrabevexFrm;
		this.componDgCDComplementar.LabelControl = lblCDComplementar;
		this.componDgCDComplementar.GridControl = dgCDComplementar;
		// An EXPAND grid opens the form named by ExpandProvider. PreencherTabela and
		// SomarCDComplementar reach that same form through GetExpandEntryForm to insert and read
		// rows.
		this.componDgCDComplementar.GridType = BrabevexGrid.GRID_TYPE.EXPAND;
		this.componDgCDComplementar.ExpandProvider = new BrabevexProviderInfo("", "FrmCDComplementar", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmCDComplementar" ,"", "Créditos e Débitos Complementares");
		// The expansion form shows only the rows whose PagamentoLancamento matches this payment.
		this.componDgCDComplementar.ExpandFiltersDef[0] = new BrabevexFilterDef("PagamentoLancamento", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE , null);
		this.componDgCDComplementar.NewHandler = new System.EventHandler(dgCDComplementar_New_Click);
		// New and Delete are wired to handlers, while editing and expanding a row from the grid
		// are switched off.
		this.componDgCDComplementar.DisableEdit = true;
		this.componDgCDComplementar.DeleteHandler = new System.EventHandler(dgCDComplementar_Delete_Click);
		this.componDgCDComplementar.DisableExpand = true;
		// The mount-columns, fill and mount-row callbacks point to this form's handlers, each of
		// which calls the grid's Pre, main and Pos steps in order.
		this.componDgCDComplementar.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgCDComplementar_MountColumns);
		this.componDgCDComplementar.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgCDComplementar_Fill);
		this.componDgCDComplementar.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgCDComplementar_MountRow);
		
		///- Configurar componente: BrabevexNum -> ValorOriginal 
		this.componValorOriginal.Name = "ValorOriginal";
		this.componValorOriginal.SourceName = "ValorOriginal";
		this.componValorOriginal.Container = this.componBrabevexFrm;
		this.componValorOriginal.LabelControl = lblValorOriginal;
		this.componValorOriginal.EKControl = cpoValorOriginal;
		this.componValorOriginal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorOriginal_Validating);
		this.componValorOriginal.GotFocusHandler = new System.EventHandler(cpoValorOriginal_GotFocus);
		this.componValorOriginal.Required = true;
		this.componValorOriginal.Enabled = false;
		// ValorOriginal is disabled because it is never typed. cpoValorAPagar_Validating derives
		// it from the total minus the net supplementary amount.
		this.componValorOriginal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency" ,"", "");
		
		///- Configurar componente: BrabevexNum -> SaldoOriginalPagarAtualizado 
		this.componSaldoOriginalPagarAtualizado.Name = "SaldoOriginalPagarAtualizado";
		this.componSaldoOriginalPagarAtualizado.SourceName = "SaldoOriginalPagarAtualizado";
		this.componSaldoOriginalPagarAtualizado.Container = this.componBrabevexFrm;
		this.componSaldoOriginalPagarAtualizado.LabelControl = lblSaldoOriginalPagarAtualizado;
		this.componSaldoOriginalPagarAtualizado.EKControl = cpoSaldoOriginalPagarAtualizado;
		this.componSaldoOriginalPagarAtualizado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSaldoOriginalPagarAtualizado_Validating);
		this.componSaldoOriginalPagarAtualizado.GotFocusHandler = new System.EventHandler(cpoSaldoOriginalPagarAtualizado_GotFocus);
		this.componSaldoOriginalPagarAtualizado.Required = true;
		// SaldoOriginalPagarAtualizado is also derived, as SaldoOriginalPagar minus ValorOriginal,
		// in cpoValorAPagar_Validating, PreencherTabela and AtualizarCdComplementar.
		this.componSaldoOriginalPagarAtualizado.Enabled = false;
		this.componSaldoOriginalPagarAtualizado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency" ,"", "");
		
		///- Configurar componente: BrabevexUserObject -> ContaContabilPagamento 
		this.componContaContabilPagamento.Name = "ContaContabilPagamento";
		this.componContaContabilPagamento.SourceName = "ContaContabilPagamento";
		this.componContaContabilPagamento.Container = this.componBrabevexFrm;
		this.componContaContabilPagamento.Required = false;
		this.componContaContabilPagamento.Visible = false;
		// The ledger account has no control of its own. Its key is written by
		// cpoListaContas_Validating from chavesContas, and its PFValue is what the locked combo
		// shows in PreencherListaContas.
		this.componContaContabilPagamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta" ,"", "");
		
		///- Configurar componente: BrabevexNum -> SaldoOriginalPagar 
		this.componSaldoOriginalPagar.Name = "SaldoOriginalPagar";
		this.componSaldoOriginalPagar.SourceName = "SaldoOriginalPagar";
		this.componSaldoOriginalPagar.Container = this.componBrabevexFrm;
		this.componSaldoOriginalPagar.Required = false;
		// SaldoOriginalPagar is the hidden baseline balance from which the visible updated balance
		// is subtracted. btnBrabevexEdit_Click adds the payment back to it, and
		// btnBrabevexClose_Click overwrites it.
		this.componSaldoOriginalPagar.Visible = false;
		
		///- Configurar componente: BrabevexBoolean -> Pago
		this.componPago.Name = "Pago";
		this.componPago.SourceName = "Pago";
		this.componPago.Container = this.componBrabevexFrm;
		this.componPago.EKControl = cpoPago;
		this.componPago.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPago_Validating);
		this.componPago.GotFocusHandler = new System.EventHandler(cpoPago_GotFocus);
		this.componPago.Required = true;
		this.componPago.Enabled = false;
		// A new object's default for Pago comes from cpoPago_GetDValue and is not typed by the
		// user.
		this.componPago.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoPago_GetDValue);
		
		///- Configurar componente: BrabevexBoolean -> Cancelado 
		this.componCancelado.Name = "Cancelado";
		this.componCancelado.SourceName = "Cancelado";
		this.componCancelado.Container = this.componBrabevexFrm;
		this.componCancelado.EKControl = cpoCancelado;
		this.componCancelado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCancelado_Validating);
		this.componCancelado.GotFocusHandler = new System.EventHandler(cpoCancelado_GotFocus);
		this.componCancelado.Required = true;
		// Cancelado has no default handler, unlike Pago and PreencheuCDComplementar.
		this.componCancelado.Enabled = false;
		
		
		///- Configurar componente: BrabevexBoolean -> PreencheuCDComplementar 
		this.componPreencheuCDComplementar.Name = "PreencheuCDComplementar";
		this.componPreencheuCDComplementar.SourceName = "PreencheuCDComplementar";
		this.componPreencheuCDComplementar.Container = this.componBrabevexFrm;
		this.componPreencheuCDComplementar.EKControl = cpoPreencheuCDComplementar;
		this.componPreencheuCDComplementar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPreencheuCDComplementar_Validating);		
		this.componPreencheuCDComplementar.GotFocusHandler = new System.EventHandler(cpoPreencheuCDComplementar_GotFocus);		
		this.componPreencheuCDComplementar.Required = false;
		this.componPreencheuCDComplementar.Enabled = false;
		// The default from cpoPreencheuCDComplementar_GetDValue is what lets PreencherTabela load
		// the supplementary rows the first time for a record.
		this.componPreencheuCDComplementar.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoPreencheuCDComplementar_GetDValue);
		
		///- Inserir componente: BrabevexText -> BrabevexFiltroEmpresa
		this.componFiltroEmpresa.Name = "FiltroEmpresa";
		this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
		this.componFiltroEmpresa.Container = this.componBrabevexFrm;
		// FiltroEmpresa is required but has no control, so its value has to arrive with the object
		// for validation of the record to succeed.
		this.componFiltroEmpresa.Required = true;
		this.componFiltroEmpresa.Visible = false;
		
		//
		// Component configuration begin
		//
		this.componBrabevexFrm.Form = this;
		((BrabevexDataForm)(this.componBrabevexFrm)).DescLineCompons[0] = this.componData;
		((BrabevexDataForm)(this.componBrabevexFrm)).PKCompons[0] = this.componAutoID;
		// This names the selection screen the entry form uses for this form's search.
		this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelPagamentoBC" ,"", "");
		((BrabevexForm)(this.componBrabevexFrm)).SetComplInfo("1203", FORM_VERSION, "Pagamento", "PelsaZa.SGE.Entidade.Pagamento", false);	
		// The New handler is wired even though brabevexObject_Fill hides the New button after each
		// fill.
		this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
		((BrabevexDataForm)(this.componBrabevexFrm)).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
		((BrabevexDataForm)(this.componBrabevexFrm)).MoveFirstHandler = new System.EventHandler(this.btnBrabevexFirst_Click);
		((BrabevexDataForm)(this.componBrabevexFrm)).MovePreviousHandler = new System.EventHandler(this.btnBrabevexPrevious_Click);
		((BrabevexDataForm)(this.componBrabevexFrm)).MoveNextHandler = new System.EventHandler(this.btnBrabevexNext_Click);
		((BrabevexDataForm)(this.componBrabevexFrm)).MoveLastHandler = new System.EventHandler(this.btnBrabevexLast_Click);
		// The remaining entry-form events are routed to this form's handlers. Each runs the
		// framework's Pre, main and Pos steps, and some add screen logic afterwards.
		this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
		this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
		this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
		this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
		this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
		// UpdateTree and LeaveExpansion are bound to handlers with empty bodies.
		this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
		this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
		((BrabevexDataForm)(this.componBrabevexFrm)).RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
		// Fill goes to brabevexObject_Fill, which also triggers the one-time loading of
		// supplementary rows and the recalculation of the totals.
		this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
		this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		//
		// Component configuration stop
		//
		}
		
		///
		/// Prepare form
		///
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			// The entry form is prepared with the activation data before the combo is adjusted, so
			// the framework's own setup runs first.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			
			//
			// Desativar a ordenação do combobox da lista de contas na tela.
			//
			cpoListaContas.Sorted = false;
		   
		   
			// When the accounting interface is inactive, the account picker is hidden and the
			// ledger account becomes optional.
			if (!VerificaInterfaceContabilAtiva())
			{
				// VerificaInterfaceContabilAtiva makes a server call, so each Prepare costs one
				// round trip for this check.
				cpoListaContas.Visible = false;
				lblListaContas.Visible = false;
				componContaContabilPagamento.Required = false;
			}
		}
		
		///
		/// Refresh form objects
		///
		public virtual void RefreshObjects() {
			// This forwards to the entry form component, which holds all the field components.
			this.componBrabevexFrm.RefreshObjects();
		}
		
		//
		// Access to the compound form component
		//
		public BrabevexEntryForm FormCompon {
			// This exposes the compound entry form that the navigation handlers and
			// PreencherListaContas use for the record list and its current state.
			get { return this.componBrabevexFrm; }
		}
		
		///
		/// Form context
		///
		public new BrabevexThreadContext Thread {
			// This hides the base Thread with a typed view. The as cast yields null if the base
			// context is of another type.
			get { return base.Thread as BrabevexThreadContext; }
		}
		
		public System.Resources.ResourceManager Resources {
			// This returns the ResourceManager stored in the constructor.
			get { return this.resources; }
		}
		
		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPagamentoBC));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCompromissoPagamento = new System.Windows.Forms.Label();
			this.cpoCompromissoPagamento = new System.Windows.Forms.TextBox();
			this.btnCompromissoPagamento = new System.Windows.Forms.Button();
			this.lblCompromissoPagamentoPF = new System.Windows.Forms.Label();
			this.lblData = new System.Windows.Forms.Label();
			this.cpoData = new System.Windows.Forms.TextBox();
			this.lblValorCompromisso = new System.Windows.Forms.Label();
			this.cpoValorCompromisso = new System.Windows.Forms.TextBox();
			this.lblValorPago = new System.Windows.Forms.Label();
			this.cpoValorPago = new System.Windows.Forms.TextBox();
			this.lblValorAutorizado = new System.Windows.Forms.Label();
			this.cpoValorAutorizado = new System.Windows.Forms.TextBox();
			this.lblValorAPagar = new System.Windows.Forms.Label();
			this.cpoValorAPagar = new System.Windows.Forms.TextBox();
			this.lblAutoID = new System.Windows.Forms.Label();
			this.cpoAutoID = new System.Windows.Forms.TextBox();
			this.lblCDComplementar = new System.Windows.Forms.LinkLabel();
			this.dgCDComplementar = new System.Windows.Forms.ListView();
			this.lblValorOriginal = new System.Windows.Forms.Label();
			this.cpoValorOriginal = new System.Windows.Forms.TextBox();
			this.lblSaldoOriginalPagarAtualizado = new System.Windows.Forms.Label();
			this.cpoSaldoOriginalPagarAtualizado = new System.Windows.Forms.TextBox();
			this.lblListaContas = new System.Windows.Forms.Label();
			this.cpoListaContas = new System.Windows.Forms.ComboBox();
			this.cpoPago = new System.Windows.Forms.CheckBox();
			this.cpoCancelado = new System.Windows.Forms.CheckBox();
			this.cpoPreencheuCDComplementar = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// 
			// lblCompromissoPagamento
			// 
			this.lblCompromissoPagamento.Name = "lblCompromissoPagamento";
			this.lblCompromissoPagamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCompromissoPagamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCompromissoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCompromissoPagamento.Location = new System.Drawing.Point(10, 6);
			this.lblCompromissoPagamento.Size = new System.Drawing.Size(82, 17);
			this.lblCompromissoPagamento.TabIndex = 2;
			this.lblCompromissoPagamento.Text = "Compromisso";
			this.lblCompromissoPagamento.TabStop = false;
			this.lblCompromissoPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoCompromissoPagamento
			// 
			this.cpoCompromissoPagamento.Name = "cpoCompromissoPagamento";
			this.cpoCompromissoPagamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCompromissoPagamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCompromissoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCompromissoPagamento.Location = new System.Drawing.Point(10, 23);
			this.cpoCompromissoPagamento.Size = new System.Drawing.Size(76, 17);
			this.cpoCompromissoPagamento.TabIndex = 3;
			this.cpoCompromissoPagamento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCompromissoPagamento, "Compromisso");
			this.cpoCompromissoPagamento.TabStop = true;
			this.cpoCompromissoPagamento.MaxLength = 9;
			this.cpoCompromissoPagamento.Multiline = false;
			this.cpoCompromissoPagamento.WordWrap = false;
			this.cpoCompromissoPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// 
			// btnCompromissoPagamento
			// 
			this.btnCompromissoPagamento.Name = "btnCompromissoPagamento";
			this.btnCompromissoPagamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCompromissoPagamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCompromissoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCompromissoPagamento.Location = new System.Drawing.Point(96, 23);
			this.btnCompromissoPagamento.Size = new System.Drawing.Size(22, 22);
			this.btnCompromissoPagamento.TabIndex = 4;
			this.btnCompromissoPagamento.Text = "";
			this.btnCompromissoPagamento.TabStop = false;
			this.btnCompromissoPagamento.Tag = "CompromissoPagamento";
			this.btnCompromissoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCompromissoPagamento.ImageList = Thread.Presentation.ImageList; 
			this.btnCompromissoPagamento.ImageIndex = 12;
			this.btnCompromissoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCompromissoPagamento.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// lblCompromissoPagamentoPF
			// 
			this.lblCompromissoPagamentoPF.Name = "lblCompromissoPagamentoPF";
			this.lblCompromissoPagamentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCompromissoPagamentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCompromissoPagamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCompromissoPagamentoPF.Location = new System.Drawing.Point(128, 23);
			this.lblCompromissoPagamentoPF.Size = new System.Drawing.Size(635, 21);
			this.lblCompromissoPagamentoPF.TabIndex = 5;
			this.lblCompromissoPagamentoPF.Text = "";
			this.lblCompromissoPagamentoPF.TabStop = false;
			this.lblCompromissoPagamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCompromissoPagamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// 
			// lblData
			// 
			this.lblData.Name = "lblData";
			this.lblData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblData.Location = new System.Drawing.Point(10, 50);
			this.lblData.Size = new System.Drawing.Size(34, 17);
			this.lblData.TabIndex = 6;
			this.lblData.Text = "Data";
			this.lblData.TabStop = false;
			this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoData
			// 
			this.cpoData.Name = "cpoData";
			this.cpoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoData.Location = new System.Drawing.Point(10, 67);
			this.cpoData.Size = new System.Drawing.Size(110, 17);
			this.cpoData.TabIndex = 7;
			this.cpoData.Text = "";
			this.brabevexTip.SetToolTip(this.cpoData, "Data do Pagamento");
			this.cpoData.TabStop = true;
			this.cpoData.MaxLength = 10;
			this.cpoData.Multiline = false;
			this.cpoData.WordWrap = false;
			this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// 
			// lblValorCompromisso
			// 
			this.lblValorCompromisso.Name = "lblValorCompromisso";
			this.lblValorCompromisso.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorCompromisso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorCompromisso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorCompromisso.Location = new System.Drawing.Point(10, 94);
			this.lblValorCompromisso.Size = new System.Drawing.Size(144, 17);
			this.lblValorCompromisso.TabIndex = 8;
			this.lblValorCompromisso.Text = "Valor do Compromisso";
			this.lblValorCompromisso.TabStop = false;
			this.lblValorCompromisso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoValorCompromisso
			// 
			this.cpoValorCompromisso.Name = "cpoValorCompromisso";
			this.cpoValorCompromisso.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorCompromisso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorCompromisso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorCompromisso.Location = new System.Drawing.Point(10, 111);
			this.cpoValorCompromisso.Size = new System.Drawing.Size(103, 17);
			this.cpoValorCompromisso.TabIndex = 9;
			this.cpoValorCompromisso.Text = "";
			this.brabevexTip.SetToolTip(this.cpoValorCompromisso, "Valor do Compromisso");
			this.cpoValorCompromisso.TabStop = true;
			this.cpoValorCompromisso.MaxLength = 13;
			this.cpoValorCompromisso.Multiline = false;
			this.cpoValorCompromisso.WordWrap = false;
			this.cpoValorCompromisso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// 
			// lblValorPago
			// 
			this.lblValorPago.Name = "lblValorPago";
			this.lblValorPago.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorPago.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorPago.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorPago.Location = new System.Drawing.Point(164, 94);
			this.lblValorPago.Size = new System.Drawing.Size(69, 17);
			this.lblValorPago.TabIndex = 10;
			this.lblValorPago.Text = "ValorPago";
			this.lblValorPago.TabStop = false;
			this.lblValorPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoValorPago
			// 
			this.cpoValorPago.Name = "cpoValorPago";
			this.cpoValorPago.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorPago.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorPago.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorPago.Location = new System.Drawing.Point(164, 111);
			this.cpoValorPago.Size = new System.Drawing.Size(103, 17);
			this.cpoValorPago.TabIndex = 11;
			this.cpoValorPago.Text = "";
			this.brabevexTip.SetToolTip(this.cpoValorPago, "ValorPago");
			this.cpoValorPago.TabStop = true;
			this.cpoValorPago.MaxLength = 13;
			this.cpoValorPago.Multiline = false;
			this.cpoValorPago.WordWrap = false;
			this.cpoValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// 
			// lblValorAutorizado
			// 
			this.lblValorAutorizado.Name = "lblValorAutorizado";
			this.lblValorAutorizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorAutorizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorAutorizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorAutorizado.Location = new System.Drawing.Point(277, 94);
			this.lblValorAutorizado.Size = new System.Drawing.Size(117, 17);
			this.lblValorAutorizado.TabIndex = 12;
			this.lblValorAutorizado.Text = "Valor Autorizado";
			this.lblValorAutorizado.TabStop = false;
			this.lblValorAutorizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoValorAutorizado
			// 
			this.cpoValorAutorizado.Name = "cpoValorAutorizado";
			this.cpoValorAutorizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorAutorizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorAutorizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorAutorizado.Location = new System.Drawing.Point(277, 111);
			this.cpoValorAutorizado.Size = new System.Drawing.Size(103, 17);
			this.cpoValorAutorizado.TabIndex = 13;
			this.cpoValorAutorizado.Text = "";
			this.brabevexTip.SetToolTip(this.cpoValorAutorizado, "Valor Autorizado");
			this.cpoValorAutorizado.TabStop = true;
			this.cpoValorAutorizado.MaxLength = 13;
			this.cpoValorAutorizado.Multiline = false;
			this.cpoValorAutorizado.WordWrap = false;
			this.cpoValorAutorizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// 
			// lblValorAPagar
			// 
			this.lblValorAPagar.Name = "lblValorAPagar";
			this.lblValorAPagar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorAPagar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorAPagar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorAPagar.Location = new System.Drawing.Point(10, 138);
			this.lblValorAPagar.Size = new System.Drawing.Size(144, 17);
			this.lblValorAPagar.TabIndex = 14;
			this.lblValorAPagar.Text = "Total a Pagar       ";
			this.lblValorAPagar.TabStop = false;
			this.lblValorAPagar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoValorAPagar
			// 
			this.cpoValorAPagar.Name = "cpoValorAPagar";
			this.cpoValorAPagar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorAPagar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorAPagar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorAPagar.Location = new System.Drawing.Point(10, 155);
			this.cpoValorAPagar.Size = new System.Drawing.Size(103, 17);
			this.cpoValorAPagar.TabIndex = 15;
			this.cpoValorAPagar.Text = "";
			this.brabevexTip.SetToolTip(this.cpoValorAPagar, "Total do Pagamento");
			this.cpoValorAPagar.TabStop = true;
			this.cpoValorAPagar.MaxLength = 13;
			this.cpoValorAPagar.Multiline = false;
			this.cpoValorAPagar.WordWrap = false;
			this.cpoValorAPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// 
			// lblAutoID
			// 
			this.lblAutoID.Name = "lblAutoID";
			this.lblAutoID.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutoID.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblAutoID.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoID.Location = new System.Drawing.Point(164, 138);
			this.lblAutoID.Size = new System.Drawing.Size(172, 17);
			this.lblAutoID.TabIndex = 16;
			this.lblAutoID.Text = "Identificador Automático";
			this.lblAutoID.TabStop = false;
			this.lblAutoID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoAutoID
			// 
			this.cpoAutoID.Name = "cpoAutoID";
			this.cpoAutoID.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAutoID.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAutoID.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoID.Location = new System.Drawing.Point(164, 155);
			this.cpoAutoID.Size = new System.Drawing.Size(76, 17);
			this.cpoAutoID.TabIndex = 17;
			this.cpoAutoID.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAutoID, "Identificador Automático");
			this.cpoAutoID.TabStop = false;
			this.cpoAutoID.Enabled = false;
			this.cpoAutoID.MaxLength = 9;
			this.cpoAutoID.Multiline = false;
			this.cpoAutoID.WordWrap = false;
			this.cpoAutoID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// 
			// lblCDComplementar
			// 
			this.lblCDComplementar.Name = "lblCDComplementar";
			this.lblCDComplementar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCDComplementar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCDComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCDComplementar.Location = new System.Drawing.Point(10, 182);
			this.lblCDComplementar.Size = new System.Drawing.Size(234, 17);
			this.lblCDComplementar.TabIndex = 18;
			this.lblCDComplementar.Text = "Créditos e Débitos Complementares";
			this.lblCDComplementar.TabStop = true;
			this.lblCDComplementar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblCDComplementar.UseMnemonic = true;
			this.lblCDComplementar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// dgCDComplementar
			// 
			this.dgCDComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgCDComplementar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgCDComplementar.Location = new System.Drawing.Point(10, 199);
			this.dgCDComplementar.Name = "dgCDComplementar";
			this.dgCDComplementar.Size = new System.Drawing.Size(773, 151);
			this.dgCDComplementar.TabIndex = 19;
			this.dgCDComplementar.TabStop = false;
			// 
			// 
			// lblValorOriginal
			// 
			this.lblValorOriginal.Name = "lblValorOriginal";
			this.lblValorOriginal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorOriginal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorOriginal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorOriginal.Location = new System.Drawing.Point(10, 360);
			this.lblValorOriginal.Size = new System.Drawing.Size(117, 17);
			this.lblValorOriginal.TabIndex = 20;
			this.lblValorOriginal.Text = "Valor a Liquidar";
			this.lblValorOriginal.TabStop = false;
			this.lblValorOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoValorOriginal
			// 
			this.cpoValorOriginal.Name = "cpoValorOriginal";
			this.cpoValorOriginal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorOriginal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorOriginal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorOriginal.Location = new System.Drawing.Point(10, 377);
			this.cpoValorOriginal.Size = new System.Drawing.Size(103, 17);
			this.cpoValorOriginal.TabIndex = 21;
			this.cpoValorOriginal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoValorOriginal, "Valor do pagamento sem acrécimos");
			this.cpoValorOriginal.TabStop = true;
			this.cpoValorOriginal.MaxLength = 13;
			this.cpoValorOriginal.Multiline = false;
			this.cpoValorOriginal.WordWrap = false;
			this.cpoValorOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// 
			// lblSaldoOriginalPagarAtualizado
			// 
			this.lblSaldoOriginalPagarAtualizado.Name = "lblSaldoOriginalPagarAtualizado";
			this.lblSaldoOriginalPagarAtualizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSaldoOriginalPagarAtualizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblSaldoOriginalPagarAtualizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSaldoOriginalPagarAtualizado.Location = new System.Drawing.Point(137, 360);
			this.lblSaldoOriginalPagarAtualizado.Size = new System.Drawing.Size(117, 17);
			this.lblSaldoOriginalPagarAtualizado.TabIndex = 22;
			this.lblSaldoOriginalPagarAtualizado.Text = "Saldo a Liquidar";
			this.lblSaldoOriginalPagarAtualizado.TabStop = false;
			this.lblSaldoOriginalPagarAtualizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoSaldoOriginalPagarAtualizado
			// 
			this.cpoSaldoOriginalPagarAtualizado.Name = "cpoSaldoOriginalPagarAtualizado";
			this.cpoSaldoOriginalPagarAtualizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSaldoOriginalPagarAtualizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSaldoOriginalPagarAtualizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSaldoOriginalPagarAtualizado.Location = new System.Drawing.Point(137, 377);
			this.cpoSaldoOriginalPagarAtualizado.Size = new System.Drawing.Size(103, 17);
			this.cpoSaldoOriginalPagarAtualizado.TabIndex = 23;
			this.cpoSaldoOriginalPagarAtualizado.Text = "";
			this.brabevexTip.SetToolTip(this.cpoSaldoOriginalPagarAtualizado, "Saldo a Liquidar");
			this.cpoSaldoOriginalPagarAtualizado.TabStop = true;
			this.cpoSaldoOriginalPagarAtualizado.MaxLength = 13;
			this.cpoSaldoOriginalPagarAtualizado.Multiline = false;
			this.cpoSaldoOriginalPagarAtualizado.WordWrap = false;
			this.cpoSaldoOriginalPagarAtualizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// 
			// lblListaContas
			// 
			this.lblListaContas.Name = "lblListaContas";
			this.lblListaContas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblListaContas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblListaContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblListaContas.Location = new System.Drawing.Point(264, 360);
			this.lblListaContas.Size = new System.Drawing.Size(192, 17);
			this.lblListaContas.TabIndex = 24;
			this.lblListaContas.Text = "Conta Contabil do Pagamento";
			this.lblListaContas.TabStop = false;
			this.lblListaContas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoListaContas
			// 
			this.cpoListaContas.Name = "cpoListaContas";
			this.cpoListaContas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoListaContas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoListaContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoListaContas.Location = new System.Drawing.Point(264, 377);
			this.cpoListaContas.Size = new System.Drawing.Size(357, 17);
			this.cpoListaContas.TabIndex = 25;
			this.cpoListaContas.Text = "";
			this.brabevexTip.SetToolTip(this.cpoListaContas, "Conta Contabil do Pagamento");
			this.cpoListaContas.TabStop = true;
			this.cpoListaContas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoListaContas.DropDownWidth = 121;
			this.cpoListaContas.MaxDropDownItems = 10;
			this.cpoListaContas.Sorted = true;
			// 
			// 
			// cpoPago
			// 
			this.cpoPago.Name = "cpoPago";
			this.cpoPago.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoPago.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoPago.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPago.Location = new System.Drawing.Point(10, 414);
			this.cpoPago.Size = new System.Drawing.Size(55, 17);
			this.cpoPago.TabIndex = 26;
			this.cpoPago.Text = "Pago";
			this.brabevexTip.SetToolTip(this.cpoPago, "Pago");
			this.cpoPago.TabStop = true;
			this.cpoPago.Checked = false;
			this.cpoPago.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPago.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoCancelado
			// 
			this.cpoCancelado.Name = "cpoCancelado";
			this.cpoCancelado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoCancelado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoCancelado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCancelado.Location = new System.Drawing.Point(75, 414);
			this.cpoCancelado.Size = new System.Drawing.Size(96, 17);
			this.cpoCancelado.TabIndex = 27;
			this.cpoCancelado.Text = "Cancelado";
			this.brabevexTip.SetToolTip(this.cpoCancelado, "Cancelado");
			this.cpoCancelado.TabStop = true;
			this.cpoCancelado.Checked = false;
			this.cpoCancelado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoCancelado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 
			// cpoPreencheuCDComplementar
			// 
			this.cpoPreencheuCDComplementar.Name = "cpoPreencheuCDComplementar";
			this.cpoPreencheuCDComplementar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoPreencheuCDComplementar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoPreencheuCDComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPreencheuCDComplementar.Location = new System.Drawing.Point(10, 451);
			this.cpoPreencheuCDComplementar.Size = new System.Drawing.Size(193, 17);
			this.cpoPreencheuCDComplementar.TabIndex = 28;
			this.cpoPreencheuCDComplementar.Text = "PreencheuCDComplementar";
			this.brabevexTip.SetToolTip(this.cpoPreencheuCDComplementar, "PreencheuCDComplementar");
			this.cpoPreencheuCDComplementar.TabStop = true;
			this.cpoPreencheuCDComplementar.Checked = false;
			this.cpoPreencheuCDComplementar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPreencheuCDComplementar.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPreencheuCDComplementar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblCompromissoPagamento,
																					this.cpoCompromissoPagamento,
																					this.btnCompromissoPagamento,
																					this.lblCompromissoPagamentoPF,
																					this.lblData,
																					this.cpoData,
																					this.lblValorCompromisso,
																					this.cpoValorCompromisso,
																					this.lblValorPago,
																					this.cpoValorPago,
																					this.lblValorAutorizado,
																					this.cpoValorAutorizado,
																					this.lblValorAPagar,
																					this.cpoValorAPagar,
																					this.lblAutoID,
																					this.cpoAutoID,
																					this.lblCDComplementar,
																					this.dgCDComplementar,
																					this.lblValorOriginal,
																					this.cpoValorOriginal,
																					this.lblSaldoOriginalPagarAtualizado,
																					this.cpoSaldoOriginalPagarAtualizado,
																					this.lblListaContas,
																					this.cpoListaContas,
																					this.cpoPago,
																					this.cpoCancelado,
																					this.cpoPreencheuCDComplementar
																				});
			// 
			// 
			// FrmPagamentoBC
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		this.cpoBrabevexRoot
																	});
			this.Name = "FrmPagamentoBC";
			this.Text = "Pagamento";
			this.lblBrabevexFormName.Text = "Pagamento";
			this.brabevexTip.SetToolTip(this, "Pagamento");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
		
		

		/// <summary>
		/// The body is empty. The commitment's search button is handed to the framework as
		/// SearchControl in ConfigureComponentHandler.
		/// </summary>
		public void btnCompromissoPagamento_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) {
			try {
				// The button acts as a toggle. The first click prepares advanced filtering, and a
				// click while the object list is already FILTERING recovers the filtered objects.
				if (this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.FILTERING) {
					this.componBrabevexFrm.AdPrepareFiltering();
				} else {
					this.componBrabevexFrm.AdRecoverObjects();
				}
			} catch(Exception exc) {
				// An exception the framework has already recorded keeps its own number. Only
				// unrecorded ones are wrapped under code 36.
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				// Every path into this catch shows the exception held by the thread context,
				// whether it was recorded earlier or wrapped just above.
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			// These defaults are overwritten by ClosePre through its out parameters before Close
			// reads them.
			System.Windows.Forms.DialogResult fResult = System.Windows.Forms.DialogResult.None;
			bool bValidate = false;
			// ultimo is set before the try, so it already points at the Close button if the
			// Closing event fires during the calls below.
			ultimo = (Button)sender;
			
			// Between ClosePre and Close, the hidden SaldoOriginalPagar is set to the current
			// ValorAPagar, read through Utilidades.ObterValorCampoDecimal. If ClosePre throws,
			// that step and the close are skipped.
			try {
				//
				// Prepare close
				//
				this.componBrabevexFrm.ClosePre(out fResult, out bValidate);
				// Valida o saldo a pagar.
				this.componSaldoOriginalPagar.Validate((object)Utilidades.ObterValorCampoDecimal(this.componValorAPagar));

				//	
				// Close form
				//
				this.componBrabevexFrm.Close(fResult, bValidate);
				
				//
				// Post close
				//
				this.componBrabevexFrm.ClosePos();
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				// A failed close is only reported. The form stays open, and ultimo is still set in
				// the finally block.
				this.Thread.Presentation.ShowException();
			} finally {
				// The clicked button is recorded even when closing fails, because
				// ParDadosPagamento_Closing reads it to decide whether to validate. The sender
				// must be a Button, or the cast throws.
				ultimo = (Button)sender;
			}
		}
		
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{ 	
			
			// Deleting runs the entry form's three steps in order, and an exception at any step
			// skips the steps after it.
			try {
				//
				// Prepare delete
				//
				this.componBrabevexFrm.DeleteObjectPre();

				//	
				// Delete object
				//
				this.componBrabevexFrm.DeleteObject();

				//
				// Post delete
				//
				this.componBrabevexFrm.DeleteObjectPos();


			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				// Failed deletes are reported through the same wrap-and-show pattern as the other
				// toolbar handlers.
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e) {
			// EditObject runs before the adjustments, so the edit state is entered before the four
			// fields are rewritten. EditObjectPos runs after them.
			try {
				//
				// Prepare edit
				//
				this.componBrabevexFrm.EditObjectPre();

				//	
				// Edit object
				//
				this.componBrabevexFrm.EditObject();
				// When an existing payment is edited, its own amount is added back to the limit
				// and the balances and taken off the amount paid. Without this, revalidating the
				// same amount would count it twice. For example, with a limit of 500 and a payment
				// of 200, the limit becomes 700 while editing.
				componValorLimite.Validate(((decimal)componValorLimite.PKValue + (decimal)componValorAPagar.PKValue));
				// This is the reverse of the payment: the amount already paid drops by this
				// payment's total while it is being edited.
				componValorPago.Validate(((decimal)componValorPago.PKValue - (decimal)componValorAPagar.PKValue));
				// Both balances get the payment back so that cpoValorAPagar_Validating can
				// subtract the new amount from the full balance.
				componSaldoOriginalPagar.Validate(((decimal)componSaldoOriginalPagar.PKValue + (decimal)componValorAPagar.PKValue));
				// For example, with a balance of 1,000.00 and a payment of 200.00, both balances
				// become 1,200.00. Each of these casts throws if a field holds DBNull, and the
				// catch below then reports it as unexpected.
				componSaldoOriginalPagarAtualizado.Validate(((decimal)componSaldoOriginalPagarAtualizado.PKValue + (decimal)componValorAPagar.PKValue));
				
				//
				// Post edit
				//
				this.componBrabevexFrm.EditObjectPos();
				// Once edit mode is entered, the account list is filled only if no account is
				// selected yet. Otherwise it stays locked.
				TratarEdicaoCampos();
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				// If one of the adjustments throws, the ones before it have already been applied
				// and EditObjectPos is not reached.
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexFirst_Click(object sender, EventArgs e) {
			try {
				// The warning applies to the record being left, before the move. For example, a
				// total of 0.00 shows the message and the move still happens.
				ValidarPagamento();
			
				//
				// Perform click event
				//
				if(this.FormCompon.Objects.Count > 0)
				{
					((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.FormCompon).MoveFirst_Click(sender, e);
				}	
				
				// After every move, the new record's supplementary rows and accounts are loaded.
				// On the first move the base form is called only when records exist.
				PreencherTabela();
				// PreencherTabela acts only on a loaded record whose rows have not yet been
				// filled, and PreencherListaContas rebuilds or locks the combo for the new record.
				PreencherListaContas();
			} catch
			{
				// The bare catch does not wrap the exception with Raise. ShowException is called
				// with whatever the thread context already holds.
				Thread.Presentation.ShowException(); 
			}	
		}
		
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}
		
		public void btnBrabevexLast_Click(object sender, EventArgs e) {
			try {
				// Unlike the First handler, Last, Next and Previous call the base move without
				// checking that records exist.
				ValidarPagamento();
				//
				// Perform click event
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.FormCompon).MoveLast_Click(sender, e);	
				PreencherTabela();
				PreencherListaContas();
				} catch
			{
			// The same bare catch is used as in the First handler, so nothing is passed to Raise
			// here.
			Thread.Presentation.ShowException(); 
			}	
		}
		
		///
		/// Create new object
		///
		public void btnBrabevexNew_Click(object sender, System.EventArgs e) {
			// The three creation steps run in order on the entry form. The New button that leads
			// here is hidden after each fill.
			try {
				//
				// Prepare insertion
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).CreateNewObjectPre();

				//	
				// Create new object
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).CreateNewObject();

				//
				// Post insertion
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).CreateNewObjectPos();
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		///
		/// MoveNext Event Handler
		///
		public void btnBrabevexNext_Click(object sender, EventArgs e) {
			try {
				// The warning runs for the current record before moving, exactly as in the First
				// handler.
				ValidarPagamento();
				//
				// Perform click event
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.FormCompon).MoveNext_Click(sender, e);
				// After the move, the new record's rows and accounts are loaded under the same
				// conditions as in the other navigation handlers.
				PreencherTabela();
				PreencherListaContas();
			} catch
			{
				Thread.Presentation.ShowException(); 
			}	
		}
		
		///
		/// MovePrevious Event Handler
		///
		public void btnBrabevexPrevious_Click(object sender, EventArgs e) {
			try {
				// The steps here match the Next handler, with the move going back one record.
				ValidarPagamento();
				//
				// Perform click event
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.FormCompon).MovePrevious_Click(sender, e);
				PreencherTabela();
				PreencherListaContas();
				} catch
			{
			Thread.Presentation.ShowException(); 
			}	
		}
		
		///
		/// Save object
		///
		public void btnBrabevexSave_Click(object sender, System.EventArgs e) {
			// This is the enum's zero value. SaveObjectPre replaces it through its out parameter,
			// and the same value is passed on to SaveObjectPos.
			TELOSOBJECT_EVENT_TYPE eEventType = 0;
			
			try {
				//
				// Prepare save
				//
				this.componBrabevexFrm.SaveObjectPre(out eEventType);
	
				//	
				// Save object on server
				//
				this.componBrabevexFrm.SaveObjectOnServer();
				
					
				//
				// Post save
				//
				this.componBrabevexFrm.SaveObjectPos(eEventType);
				
				
				
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e) {
			try {
				// The search itself is delegated to the entry form, which uses the SelPagamentoBC
				// provider set in ConfigureComponentHandler.
				this.componBrabevexFrm.SearchObject();
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// The body is empty.
		/// </summary>
		public void btnBrabevexState_Click(object sender, System.EventArgs e) {
		}
		
		///
		/// Undo Event Handler
		///
		public void btnBrabevexUndo_Click(object sender, EventArgs e) {
			// UndoObjectEvent takes the event type by ref, so the value passed to
			// UndoObjectEventPos is the one it leaves there.
			TELOSOBJECT_EVENT_TYPE eEventType = new TELOSOBJECT_EVENT_TYPE();
			
			try {
				//
				// Prepare undo event
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).UndoObjectEventPre(out eEventType);
				
				//
				// Undo event
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).UndoObjectEvent(ref eEventType);
				
				//
				// Post undo event
				//
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)this.componBrabevexFrm).UndoObjectEventPos(eEventType);
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			} finally {
				// Recording Undo as the last button stops a later Closing event from treating the
				// close as a click on the Close button.
				ultimo = (Button)sender;
			}
		}
		
			
		
		/// <summary>
		/// Focus is forwarded to the component so the framework can react to the field gaining
		/// focus.
		/// </summary>
		public void cpoCancelado_GotFocus(object sender, System.EventArgs e) {
			this.componCancelado.GotFocus(sender, e);
		}
		
		public void cpoCancelado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The check box state is passed as a bool. Any failure cancels validation, which
				// keeps focus on the box, and no message is shown here.
				this.componCancelado.Validate(this.cpoCancelado.Checked);
			} catch {
				e.Cancel = true;
			}
		}
		
		public void cpoCompromissoPagamento_GotFocus(object sender, System.EventArgs e) {
			this.componCompromissoPagamento.GotFocus(sender, e);
		}
		
		public void cpoCompromissoPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				
				// If Validate throws, the account list is not rebuilt and focus stays in the
				// field.
				this.componCompromissoPagamento.Validate(this.cpoCompromissoPagamento.Text);
				// The account list depends on the commitment, so it is rebuilt every time the
				// commitment is validated.
				PreencherListaContas();
			} catch {
				e.Cancel = true;
			}
		}
		
		public void cpoData_GotFocus(object sender, System.EventArgs e) {
			this.componData.GotFocus(sender, e);
		}
		
		public void cpoData_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The text is stored first, so the date check below reads the newly parsed
				// PKValue.
				this.componData.Validate(this.cpoData.Text);
				
				// The server date check is skipped when the field is empty. When it runs, it needs
				// a commitment, because PKValue is cast to Int32. The result it returns is not
				// used, so only an exception from the server cancels the entry.
				if(!this.cpoData.Text.Equals(""))
				{
					ValidarData((Int32)this.componCompromissoPagamento.PKValue, (DateTime)this.componData.PKValue);
				}
			} catch {
				this.Thread.Presentation.ShowException();
				// Unlike most field handlers, this one shows the exception before cancelling, so
				// server-side date errors reach the user.
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// The default is returned as the string "true", not as a bool.
		/// </summary>
		private object cpoPago_GetDValue()
		{
		// A new payment starts as paid by default, and PreencheuCDComplementar starts as false so
		// that the rows get loaded.
		return ("true");
		}
		
		public void cpoPago_GotFocus(object sender, System.EventArgs e) {
			this.componPago.GotFocus(sender, e);
		}
		
		public void cpoPago_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				this.componPago.Validate(this.cpoPago.Checked);
			} catch {
				e.Cancel = true;
			}
		}
		
		private object cpoPreencheuCDComplementar_GetDValue()
		{
			// PreencherTabela casts this field's PKValue to Boolean, so its first load for a new
			// record depends on this default being read as false.
			return ("false");
		}
		
		public void cpoPreencheuCDComplementar_GotFocus(object sender, System.EventArgs e) {
			this.componPreencheuCDComplementar.GotFocus(sender, e);
		}
		
		public void cpoPreencheuCDComplementar_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// This follows the same pattern as the other check boxes: the Checked state is
				// validated, and a failure cancels silently.
				this.componPreencheuCDComplementar.Validate(this.cpoPreencheuCDComplementar.Checked);
			} catch {
				e.Cancel = true;
			}
		}
		
		public void cpoSaldoOriginalPagarAtualizado_GotFocus(object sender, System.EventArgs e) {
			this.componSaldoOriginalPagarAtualizado.GotFocus(sender, e);
		}
		
		public void cpoSaldoOriginalPagarAtualizado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try 
			{
				// The typed text is validated as it stands. The handler does not recompute
				// anything from it.
				this.componSaldoOriginalPagarAtualizado.Validate(this.cpoSaldoOriginalPagarAtualizado.Text) ;
			} 
			catch 
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorAPagar_GotFocus(object sender, System.EventArgs e) {
			this.componValorAPagar.GotFocus(sender, e);
		}
		
		///
		/// Componente: ValorAPagar
		///
		public void cpoValorAPagar_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{			
			try 
			{
				
				// The previous values are kept so that a rejected entry can be restored. If
				// ValidarValorAPagar or ValidarValorOriginal throws, both fields go back to what
				// they held before the user typed.
				Object valorOriginalAnterior;
				Object pagamentoAnterior;

				// The previous values are read before the new text is validated, so the restore
				// below puts back what the record held before this edit.
				valorOriginalAnterior = this.componValorOriginal.PKValue;
				pagamentoAnterior = this.componValorAPagar.PKValue;

				try 
				{
					// From here on the typed text is the total. Everything else in this block is
					// derived from componValorAPagar.PKValue.
					this.componValorAPagar.Validate(this.cpoValorAPagar.Text);

					// The amount to liquidate is derived backwards from the total typed by the
					// user: ValorOriginal = ValorAPagar - net supplementary amount. For example, a
					// total of 1,050.00 with a 50.00 credit gives 1,000.00.
					this.componValorOriginal.Validate((decimal)componValorAPagar.PKValue - this.SomarCDComplementar());
					// The negative check runs before the limit check. For example, with a limit of
					// 800.00, a total of 1,050.00 and a 50.00 credit, ValorOriginal becomes
					// 1,000.00, the limit check throws, and both fields are restored.
					this.ValidarValorAPagar();
					this.ValidarValorOriginal();
					
					// The remaining balance is the previous balance minus the amount now
					// liquidated. For example, 3,000.00 - 1,000.00 = 2,000.00. It is computed only
					// after both checks pass, so a rejected value never reaches the balance.
					this.componSaldoOriginalPagarAtualizado.Validate((decimal)componSaldoOriginalPagar.PKValue - (decimal)componValorOriginal.PKValue);
				}
				catch 
				{
					// Restaura os valores do objeto a ser salvo.
					this.componValorOriginal.Validate(valorOriginalAnterior);
					// ValorOriginal is restored before ValorAPagar, and
					// SaldoOriginalPagarAtualizado is left as it was. The inner catch shows
					// nothing itself: ValidarValorAPagar and ValidarValorOriginal have already
					// shown their errors.
					this.componValorAPagar.Validate(pagamentoAnterior);	
					e.Cancel = true;
				}
			} 
			catch 
			{
				// This outer catch is reached only if reading the old values or restoring them
				// throws, and in that case the exception is shown.
				this.Thread.Presentation.ShowException(); 
				e.Cancel = true;
			}			
		}
		
		public void cpoValorAutorizado_GotFocus(object sender, System.EventArgs e) {
			this.componValorAutorizado.GotFocus(sender, e);
		}
		
		public void cpoValorAutorizado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The authorized amount is stored as typed. The field is disabled in
				// ConfigureComponentHandler, so this runs only if it is enabled elsewhere.
				this.componValorAutorizado.Validate(this.cpoValorAutorizado.Text);
			} catch {
				e.Cancel = true;
			}
		}
		
		public void cpoValorCompromisso_GotFocus(object sender, System.EventArgs e) {
			this.componValorCompromisso.GotFocus(sender, e);
		}
		
		public void cpoValorCompromisso_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The typed text is stored, and a failure cancels silently.
				this.componValorCompromisso.Validate(this.cpoValorCompromisso.Text);
			} catch {
				e.Cancel = true;
			}
		}
		
		public void cpoValorOriginal_GotFocus(object sender, System.EventArgs e) {
			this.componValorOriginal.GotFocus(sender, e);
		}
					
		public void cpoValorOriginal_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try 
			{
				// ValorOriginal is normally written by cpoValorAPagar_Validating. This handler
				// covers direct input only, which the disabled field does not allow unless it is
				// enabled elsewhere.
				this.componValorOriginal.Validate(this.cpoValorOriginal.Text);
			} 
			catch 
			{
				e.Cancel = true;
			}
		}
		
		public void cpoValorPago_GotFocus(object sender, System.EventArgs e) {
			this.componValorPago.GotFocus(sender, e);
		}
		
		public void cpoValorPago_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The typed value goes straight to the component with no extra checks.
				this.componValorPago.Validate(this.cpoValorPago.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void dgCDComplementar_Fill(bool refreshing, ref bool hasModifiedRows) {
			// FillPre replaces this color through its out parameter, and Fill uses it for the
			// rows.
			System.Drawing.Color color = new Color();
			
			try {
				//
				// Prepare fill grid
				//
				this.componDgCDComplementar.FillPre(refreshing, out color);   

				//
				// Fill grid
				//
				this.componDgCDComplementar.Fill(refreshing, color, ref hasModifiedRows);    

				//
				// Post fill grid
				//
				this.componDgCDComplementar.FillPos(refreshing);
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}	
		} 
		
		public void dgCDComplementar_MountColumns(ref bool hasAppCols) {
			try {
				//
				// Prepare mount columns
				//
				this.componDgCDComplementar.MountColumnsPre();

				//
				// Mount columns
				//
				this.componDgCDComplementar.MountColumns(ref hasAppCols);

				//
				// Post mount columns
				//
				this.componDgCDComplementar.MountColumnsPos();
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}	
		} 

		public ListViewItem dgCDComplementar_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			ListViewItem item = null;
			TELOSOBJECT_EVENT_TYPE eEvent = new TELOSOBJECT_EVENT_TYPE();
			BrabevexHashTable htKeys = null;
			
			try {
				//
				// Prepare mount row
				//
				this.componDgCDComplementar.MountRowPre(objRow, out eEvent, out htKeys, ref modified);

				//
				// Mount row
				//
				item = this.componDgCDComplementar.MountRow(objRow, eEvent, htKeys, rowIndex);

				//
				// Post mount row
				//
				this.componDgCDComplementar.MountRowPos(item);
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
			// If an exception occurs before MountRow returns, the method returns null. If only
			// MountRowPos fails, the built item is still returned.
			return item;
		} 
		public void dgCDComplementar_Delete_Click(object sender, System.EventArgs e) {
			try {
				//
				// Prepare delete
				//
				this.componDgCDComplementar.DeleteObjectPre();

				//	
				// Delete object
				//
				int iCount = this.componDgCDComplementar.DeleteObject();

				//
				// Post delete
				//
				this.componDgCDComplementar.DeleteObjectPos(iCount);
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		public void dgCDComplementar_New_Click(object sender, System.EventArgs e) {
			try {
				//
				// Prepare insertion
				//
				this.componDgCDComplementar.CreateNewObjectPre();
				
				//	
				// Create new object
				//
				this.componDgCDComplementar.CreateNewObject();
				
				//
				// Post insertion
				// 
			   
				this.componDgCDComplementar.CreateNewObjectPos();
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		///
		/// Desc tab refresh event
		///
		public void brabevexDescLine_Refresh() {
			try {
				//
				// Return desc line value
				//
				string strPFValue = this.componBrabevexFrm.GetDescLine();				

				//
				// Set desc line value
				//
				this.componBrabevexFrm.SetDescLine(strPFValue);
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		
		///
		/// Fill form (Servidor 'e-SGE')
		///
		public void brabevexObject_Fill(bool refreshing) 
		{
			
			try {
				//
				// Prepare database record retrieval
				//
				this.componBrabevexFrm.FillObjectPre(refreshing);

				//	
				// Retrieve from database the form's record
				//
				this.componBrabevexFrm.FillObject(refreshing);

				//
				// Post database record retrieval
				//
				this.componBrabevexFrm.FillObjectPos(refreshing);
				
				// The New button is hidden after every fill, so payments cannot be created from
				// this screen.
				this.btnBrabevexNew.Visible = false;
				
				// This runs on every fill, but it loads rows only when the record is LOADED and
				// PreencheuCDComplementar is still false.
				PreencherTabela();
				
				// While the record is being deleted, the totals are not recalculated.
				if(!Utilidades.ModoDelecao(this.FormCompon))
				{
					// Outside delete mode, the total and balance are recomputed from the current
					// rows even when PreencherTabela loaded nothing.
					AtualizarCdComplementar();
				}
			} catch(Exception exc) {
				if (this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				this.Thread.Presentation.ShowException();
			}
		}
				
		///
		/// Leave expansion tabs event
		///
		///	<remarks>
		///	LeaveExpansion é executado em tempo de execução quando o controle perde o foco somente nas abas
		///	de expansão.
		///	</remarks>
		public void brabevexObject_LeaveExpansion() {
		}
		
		///
		/// Update tree event
		///
		public void brabevexObject_UpdateTree() {
		}
		
	//*** Chamadas ao servidor de aplicação ***///
	
		private DataSet RecuperarCDComplementares(Object idCompromisso) {
			// Every server call in this region follows the same pattern: the parameters go in a
			// hash table, are packed into a DataSet by the data broker, and are sent under an
			// operation name through the entry form.
			BrabevexHashTable htParametros = new BrabevexHashTable(1);
			htParametros["idCompromisso"] = idCompromisso;

			DataSet objSetIn;
			DataSet objSetOut;

			objSetIn = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParametros);
			// The result DataSet is returned undisposed, so the caller owns it. PreencherTabela
			// reads only its first table.
			objSetOut = this.componBrabevexFrm.ProcessOperation("RecuperarCDComplementares749", objSetIn);
			
			// The input objects are disposed after the call. If ProcessOperation throws, these
			// lines are skipped and the exception reaches the caller.
			htParametros.Dispose(); htParametros = null;
			objSetIn.Dispose(); objSetIn = null;
			
			return objSetOut;
		}
		
		private String RecuperarContas(Int32 idComporomisso)
		{
			BrabevexHashTable htParametros = new BrabevexHashTable(1);
			// The key string is sent exactly as spelled here.
			htParametros["idComporomisso"] = idComporomisso;

			DataSet objSetIn;
			DataSet objSetOut;

			objSetIn = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParametros);
			// The operation's result is read as a single returned value, not as a table.
			objSetOut = this.componBrabevexFrm.ProcessOperation("RecuperarContas825", objSetIn);

			// The server returns the accounts as XML text, which is turned into a DataSet in
			// PreencherListaContas. It must contain Apresentacao and ChaveAcesso columns.
			String contas = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(objSetOut));
			
			htParametros.Dispose(); htParametros = null;
			objSetIn.Dispose(); objSetIn = null;
			
			return contas;
		}
		
		private Boolean ValidarData(Int32 idCompromisso, DateTime dataPagasmento)
		{
			BrabevexHashTable htParametros = new BrabevexHashTable(2);
			htParametros["idCompromisso"] = idCompromisso;
			// The date goes under the key dataPagasmento exactly as spelled, next to the
			// commitment key.
			htParametros["dataPagasmento"] = dataPagasmento;

			DataSet objSetIn;
			DataSet objSetOut;

			objSetIn = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParametros);
			objSetOut = this.componBrabevexFrm.ProcessOperation("ValidarData748", objSetIn);
			// The returned value is converted to bool. Convert.ToBoolean throws if the value is
			// not convertible.
			Boolean valido = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(objSetOut));
			
			htParametros.Dispose(); htParametros = null;
			objSetIn.Dispose(); objSetIn = null;
			
			return valido;
		}
		
		private Boolean VerificaCredito(Object idTipo) {
			BrabevexHashTable htParametros = new BrabevexHashTable(1);
			// The row's Tipo key is passed as an object, unconverted.
			htParametros["idTipo"] = idTipo;

			DataSet objSetIn;
			DataSet objSetOut;

			objSetIn = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParametros);
			// SomarCDComplementar calls this once per row with a value, so a grid of n valued rows
			// costs n round trips.
			objSetOut = this.componBrabevexFrm.ProcessOperation("VerificaCredito836", objSetIn);

			// VerificaCredito returns true when the type counts as a credit (added) and false when
			// it counts as a debit (subtracted).
			Boolean credito = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(objSetOut));
			
			htParametros.Dispose(); htParametros = null;
			objSetIn.Dispose(); objSetIn = null;
			
			return credito;
		}
		
		private Boolean VerificaInterfaceContabilAtiva()
		{
			// No parameters are added, so an empty parameter set is sent.
			BrabevexHashTable htParametros = new BrabevexHashTable(1);

			DataSet objSetIn;
			DataSet objSetOut;

			objSetIn = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParametros);
			// Prepare and each pass through the rebuild branch of PreencherListaContas call this,
			// one round trip each.
			objSetOut = this.componBrabevexFrm.ProcessOperation("VerificaInterfaceContabilAtiva826", objSetIn);

			Boolean interfaceAtiva = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(objSetOut));
			
			htParametros.Dispose(); htParametros = null;
			objSetIn.Dispose(); objSetIn = null;
			
			return interfaceAtiva;
		}
		
		private Boolean VerificarTipoAdiantamento(Int32 idCompromisso)
		{
			BrabevexHashTable htParametros = new BrabevexHashTable(1);
			htParametros["idCompromisso"] = idCompromisso;

			DataSet objSetIn;
			DataSet objSetOut;

			objSetIn = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParametros);
			// The commitment key is the only parameter. The server's value is converted to bool
			// and returned.
			objSetOut = this.componBrabevexFrm.ProcessOperation("VerificarTipoAdiantamento1925", objSetIn);
			// The result is returned from the server.
			Boolean converteuNoAdiantamento = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(objSetOut));
			
			htParametros.Dispose(); htParametros = null;
			objSetIn.Dispose(); objSetIn = null;
			
			return converteuNoAdiantamento;
		}
		
		private void Inicializar() {
			// The Activated event fires again each time the form regains focus, so the loading in
			// PreencherTabela depends on its once-only flag.
			base.Activated += new System.EventHandler (this.ParDadosPagamento_Activated);
			// Closing runs ParDadosPagamento_Closing, which checks ultimo to decide whether to
			// warn about the total.
			base.Closing += new System.ComponentModel.CancelEventHandler(this.ParDadosPagamento_Closing);

			// The combo has no framework component, so its Validating event is hooked here by hand
			// to copy the selected key into ContaContabilPagamento.
			this.cpoListaContas.Validating += new System.ComponentModel.CancelEventHandler(cpoListaContas_Validating);
		}
		
		///<summary>
		///Evento Ocorrido quando o formulário vermelho é ativado.(Executado se o botão Editar ou Incluir )
		///</summary>
		private void ParDadosPagamento_Activated(System.Object sender, System.EventArgs e){
			// Both calls run on every activation. The once-only flag and the state checks inside
			// them decide whether anything is loaded.
			PreencherTabela();
			PreencherListaContas();
		}
		
		
		/// <summary>
		/// This returns credits minus debits over the rows of the expansion form. Each row's type
		/// is sent to the server to decide its sign. A row with a null value is skipped. If the
		/// grid has no rows, the result is 0.
		/// </summary>
		private Decimal SomarCDComplementar() {
			Decimal somaCDComplementar = 0;
			// The sum is read from the expansion form's Valor and Tipo components record by
			// record, not from the grid's ListView items.
			BrabevexEntryForm forma = this.componDgCDComplementar.GetExpandEntryForm().FormCompon;
			// The expansion form is first moved to its first record. The loop then advances once
			// per grid item, so the grid and the form must hold the same number of rows.
			if (forma.Objects.Count > 0) {
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)forma).MoveFirst_Click(null, null);
			}
			// Each iteration calls the server once through VerificaCredito, so the cost grows with
			// the number of rows.
			for (int i = 0; i < dgCDComplementar.Items.Count; i++) {				
				// For example, with a 50.00 credit row, a 20.00 debit row and a row with no value,
				// the result is 30.00 and VerificaCredito is called twice. The move to the next
				// record happens even for the skipped row, so positions stay aligned.
				if (((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)((BrabevexField)forma.Compons["Valor"])).PKValue != System.DBNull.Value) {
					if (VerificaCredito(((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)((BrabevexField)forma.Compons["Tipo"])).PKValue)) {
						somaCDComplementar += (decimal) ((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)((BrabevexField)forma.Compons["Valor"])).PKValue;	
					}
					else {
						somaCDComplementar -= (decimal) ((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)((BrabevexField)forma.Compons["Valor"])).PKValue;
					}
				}				
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm)forma).MoveNext_Click(null, null);
			}

			// The expansion form is left positioned after its last visited record.
			return (decimal) somaCDComplementar;
		}
		
		private void PreencherTabela()  {
			// The supplementary credits and debits are loaded from the server only once per
			// record, and only while the record is in the LOADED state. The
			// PreencheuCDComplementar flag, which defaults to false, is set at the end to stop
			// duplicate rows being inserted on the next activation or navigation.
			if(!(Boolean)this.componPreencheuCDComplementar.PKValue && this.FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.LOADED) {
				// The cast throws when no commitment is set. The exception reaches the caller's
				// catch, and the flag stays false, so a later call tries again.
				DataTable dtTabela = this.RecuperarCDComplementares((Int32)this.componCompromissoPagamento.PKValue).Tables[0];
								
				// This is the same form that SomarCDComplementar reads, so the rows inserted here
				// count in the sums below.
				BrabevexEntryForm frmPagamentoCDComplementar = this.componDgCDComplementar.GetExpandEntryForm().FormCompon;
				
				System.Windows.Forms.DialogResult cloBrabevexForm = System.Windows.Forms.DialogResult.None;
				
				// Each server row becomes a new object in the expansion form, with its Tipo and
				// Valor copied in. An empty table inserts nothing, and the totals below are still
				// recalculated.
				foreach (DataRow row in dtTabela.Rows) {
					((BrabevexDataForm) frmPagamentoCDComplementar).CreateNewObjectPre();   
					((BrabevexDataForm) frmPagamentoCDComplementar).CreateNewObject();                                             
					((BrabevexDataForm) frmPagamentoCDComplementar).CreateNewObjectPos();
					((BrabevexField)(frmPagamentoCDComplementar.Compons["Tipo"])).Validate(row["Tipo"]);
					((BrabevexField)(frmPagamentoCDComplementar.Compons["Valor"])).Validate(row["Valor"]);
				}

				// ClosePre replaces both out values before Close uses them.
				Boolean validate = false;
				// The expansion form is closed with validate set to false before the grid is
				// refilled, so the grid shows the inserted rows.
				frmPagamentoCDComplementar.ClosePre(out cloBrabevexForm, out validate);
				frmPagamentoCDComplementar.Close(cloBrabevexForm, validate);
				frmPagamentoCDComplementar.ClosePos();
								
				Boolean changed = false;
				// changed is only filled by the grid, and nothing here reads it afterwards.
				this.dgCDComplementar_Fill(true, ref changed);
				
				// This is the forward form of the same relation: ValorAPagar = ValorOriginal + net
				// supplementary amount. It must stay the inverse of the calculation in
				// cpoValorAPagar_Validating, or the two fields drift apart.
				this.componValorAPagar.Validate((decimal)componValorOriginal.PKValue + SomarCDComplementar());
				// For example, ValorOriginal 1,000.00 with a net 30.00 credit gives ValorAPagar
				// 1,030.00. With SaldoOriginalPagar at 3,000.00, the updated balance is 2,000.00.
				this.componSaldoOriginalPagarAtualizado.Validate((decimal)componSaldoOriginalPagar.PKValue - (decimal)componValorOriginal.PKValue);
				// This flag must be set last. If it were set earlier and a step above failed, the
				// rows would never be loaded again.
				this.componPreencheuCDComplementar.Validate(true);
			}
		}
		
		/// <summary>
		/// This overload takes a form argument, so it does not replace the parameterless Close
		/// inherited from the base form.
		/// </summary>
		private void Close(BrabevexForm form) 
		{
			System.Windows.Forms.DialogResult loEvent = System.Windows.Forms.DialogResult.None;
			Boolean validate = false;

			try 
			{
				// The given form is closed with its own three steps, and errors are reported
				// through that form's thread context, not this one's.
				form.ClosePre(out loEvent, out validate);	
				form.Close(loEvent, validate);
				form.ClosePos();
			} 
			catch(Exception exc) 
			{
				if (form.Thread.Exception.Number == 0) 
				{
					// Unlike the other handlers, this one does not pass the inner exception.
					form.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
				}
				// The exception is shown and not rethrown, so the caller continues after a failed
				// close.
				form.Thread.Presentation.ShowException();
			}
		}
		
		///<summary>
		///Método que valida o pagamento.
		///</summary>
		private void ValidarPagamento(){
			// This only warns the user. It does not throw, so navigation and closing still go
			// ahead when the total is zero or negative.
			if(Utilidades.ObterValorCampoDecimal(this.componValorAPagar) <= 0)
			{
				// The message box is modal, so the caller waits until the user dismisses it and
				// then continues.
				System.Windows.Forms.MessageBox.Show("O valor a pagar deve ser maior que zero.", "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		
		///<summary>
		///Método que valida o Valor Original em relação ao Valor Limite.
		///</summary>
		private void ValidarValorOriginal(){
			// The amount to liquidate may not exceed ValorLimite. Convert.ToDecimal is used on
			// ValorOriginal, while ValorLimite is cast directly.
			if((decimal)this.componValorLimite.PKValue < Convert.ToDecimal(this.componValorOriginal.PKValue))
			{
				// Raise records the error in the thread context. ShowException displays it, and
				// the throw carries FullDescription, so the caller's catch restores the fields.
				// For example, a limit of 1,000.00 accepts 1,000.00 and rejects 1,000.01.
				Thread.Exception.Raise("f-ContasPagar", 5);
				Thread.Presentation.ShowException();
				throw new Exception(Thread.Exception.FullDescription);
			}
		}
		
		///<summary>
		///Método que Valida o Valor a Pagar o FrmPagamentoBC.
		///</summary>
		private void ValidarValorAPagar(){
			// A negative amount to liquidate means the debits exceed the total typed. The error is
			// raised, shown, and rethrown so the caller can restore the previous values.
			if((decimal)this.componValorOriginal.PKValue < 0)
			{
				// Zero passes this check and only negative values fail. For example, a total of
				// 30.00 with 50.00 in debits gives -20.00 and is rejected.
				Thread.Exception.Raise("f-ContasPagar", 17);
				Thread.Presentation.ShowException();
				throw new Exception(Thread.Exception.FullDescription);
			}
		}
		
		///<summary>
		///Evento que ocorre antes de fechar o formulário; valida o pagamento quando o fechamento vem do botão Fechar.
		///</summary>
		private void ParDadosPagamento_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// ValidarPagamento only shows a message box, so e.Cancel is set here only if reading
			// the amount throws.
			try
			{
				// The check runs only when the last button clicked was Close. Closing the window
				// by other means skips it.
				if (this.ultimo == this.btnBrabevexClose) {
					// btnBrabevexClose belongs to the base form. The comparison is by reference,
					// and ultimo is set by the Close and Undo handlers.
					ValidarPagamento();
				}
			}
			catch
			{
				e.Cancel = true;
				Thread.Presentation.ShowException();
			}			
		}
		
		///<summary>
		///Método que preenche a lista das Contas Contabeis.
		///</summary>
		private void PreencherListaContas() 
		{
			// The account list is rebuilt from the server only when a record is loaded, or on
			// insertion while no account is chosen yet. In every other state it shows only the
			// account already stored, and it is locked.
			if((this.FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.LOADED) ||
				((this.FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.INSERTION) && this.cpoListaContas.Text.Equals(string.Empty)))
			{
			
				// The combo is enabled before the interface check, so on this branch it stays
				// usable even when no items are loaded.
				this.cpoListaContas.Enabled = true;

				// When the accounting interface is inactive, the combo stays enabled but its items
				// are left as they were.
				if(VerificaInterfaceContabilAtiva()) 
				{
					String conta = RecuperarContas((Int32)this.componCompromissoPagamento.PKValue);
					// The XML text is parsed into a DataSet, and only its first table is read.
					DataSet contas = UtilidadesGn.XMLParaDataSet(conta);
					
					DataRowCollection contasRow = contas.Tables[0].Rows;
					
					cpoListaContas.Items.Clear();
					chavesContas.Clear();
					
					// Index 0 is a blank entry in both lists, so a combo index always maps to the
					// same position in chavesContas. Items and keys must be added in pairs.
					cpoListaContas.Items.Add(""); 
					chavesContas.Add("");
					
					foreach(DataRow row in contasRow)
					{
						// This pairing works because Prepare sets Sorted to false. A sorted combo
						// would reorder the items but not the keys, so an index would pick the
						// wrong key.
						cpoListaContas.Items.Add((String)row["Apresentacao"]);
						chavesContas.Add((String)row["ChaveAcesso"]);
					}
					
					// Atribuindo a conta ao campo do Formulário Magenta.
					if(contasRow.Count == 1)
					{
						// With exactly one account, the combo holds the blank entry and that
						// account, so index 1 is selected and validated at once. With two or more,
						// nothing is preselected, and with none, only the blank entry remains.
						this.cpoListaContas.SelectedIndex = 1;
						// The handler is called directly with a fresh CancelEventArgs, whose
						// Cancel flag nothing reads.
						cpoListaContas_Validating(this.cpoListaContas, new System.ComponentModel.CancelEventArgs());
					}
				} 
			}
			else 
			{
				// chavesContas is emptied here while the combo keeps one item. If this combo were
				// validated afterwards, index 0 would have no key.
				this.cpoListaContas.Items.Clear();
				this.chavesContas.Clear();
				
				this.cpoListaContas.Items.Add(this.componContaContabilPagamento.PFValue);
				this.cpoListaContas.SelectedIndex = 0;
				
				// Disabling the combo keeps its Validating handler from being triggered by user
				// input while chavesContas is empty.
				this.cpoListaContas.Enabled = false;
			}
		}
		
		private void cpoListaContas_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			// SelectedIndex is -1 when nothing is chosen, and then the stored account is left
			// unchanged.
			if(this.cpoListaContas.SelectedIndex >= 0) 
			{
				// The selected index is used directly as a position in chavesContas. For example,
				// index 2 stores the key added with the second account row, and index 0 stores the
				// blank key.
				componContaContabilPagamento.Validate(chavesContas[this.cpoListaContas.SelectedIndex]);
			}
		}
		
		///
		/// Trata os campos de edição, necessário para preenchimento da lista de contas,
		/// uma vez que de acordo com o pagamento é preenchida apenas uma ou todas as contas do Compromisso.
		///
		public void TratarEdicaoCampos() {
			// An empty selection means the list still needs filling. An existing account must not
			// be swapped during editing.
			if(cpoListaContas.Text.Equals(String.Empty)) {
				// PreencherListaContas still applies its own state checks, so this call either
				// rebuilds the list or locks it with the stored account.
				PreencherListaContas();
			} else {
				// The stored account stays selected and the combo cannot be changed while editing.
				this.cpoListaContas.Enabled = false;
			}
		}
		
		public void AtualizarCdComplementar() {			
			// ObtenerValorCampoDecimal is used here instead of direct casts, so that empty fields
			// do not break the recalculation after a fill.
			this.componValorAPagar.Validate(Utilidades.ObterValorCampoDecimal(this.componValorOriginal) + SomarCDComplementar());
			// The relations are the same as in PreencherTabela, but the values are read through
			// Utilidades.ObterValorCampoDecimal instead of direct casts.
			this.componSaldoOriginalPagarAtualizado.Validate(Utilidades.ObterValorCampoDecimal(this.componSaldoOriginalPagar) - Utilidades.ObterValorCampoDecimal(this.componValorOriginal));
		}

	#region Métodos Set e Get

		/// <summary>
		/// Explicit implementations forward each interface member to the base member of the same
		/// name. Callers holding the form as one of the four interfaces reach the base controls
		/// this way, and these members are not visible on the class type itself.
		/// </summary>
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl {
			get { return base.BrabevexSearchCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
			get { return base.BrabevexAdSearchCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
			get { return base.BrabevexDeleteCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl {
			get { return base.BrabevexSaveCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl {
			get { return base.BrabevexEditCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl {
			// The framework reaches the New button through this getter, while brabevexObject_Fill
			// hides the same button directly.
			get { return base.BrabevexNewCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl {
			get { return base.BrabevexUndoCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl {
			get { return base.BrabevexLastCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl {
			get { return base.BrabevexPreviousCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl {
			get { return base.BrabevexNextCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl {
			get { return base.BrabevexFirstCtrl; }
		}
		
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl {
			get { return base.BrabevexNavLabelCtrl; }
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl {
			get { return base.BrabevexNavCtrl; }
		}
		
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {
			get { return base.BrabevexFormName; }
		}
		
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {
			get { return base.BrabevexFormLabelCtrl; }
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {
			get { return base.BrabevexActionsCtrl; }
		}
		
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {
			get { return base.BrabevexDescLineCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {
			get { return base.BrabevexStateCtrl; }
		}
		
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
			get { return base.BrabevexAcceptCtrl; }
			// The accept and cancel controls can be replaced through the interface, and the setter
			// writes straight to the base form.
			set { base.BrabevexAcceptCtrl = value; }
		}
		
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}
		
			
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
			// Hide and Show go straight to the base form, with no screen logic added.
			base.Hide();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
			base.Show();
		}
		
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
			// The base dialog result is returned unchanged.
			return base.ShowDialog();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
			// Closing through this member raises the form's Closing event, so
			// ParDadosPagamento_Closing warns only if ultimo still points at the Close button.
			base.Close();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
			base.SuspendLayout();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) {
			base.ResumeLayout(performLayout);
		}
		
		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
			// The start position must be set before the form is shown to take effect, as with any
			// WinForms form.
			get { return base.StartPosition; }
			set { base.StartPosition = value; }
		}
		
		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle = value; }
		}
		
		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
			get { return base.Location; }
			set { base.Location = value; }
		}
		
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
			// Setting MdiParent through the interface makes this form a child of the given MDI
			// container.
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		}
		
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
			get { return base.BrabevexTools1Ctrl; }
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
			get { return base.BrabevexTools2Ctrl; }
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
			get { return base.BrabevexTools3Ctrl; }
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
			get { return base.BrabevexFooterCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
			get { return base.BrabevexCloseCtrl; }
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
			get { return base.BrabevexHelpCtrl; }
		}
		
		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
			get { return base.BrabevexTipCtrl; }
		}
		
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get { return base.BrabevexFooterMsgCtrl; }
		}
		
		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get { return base.BrabevexFooterSignCtrl; }
		}
		
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
			// This exposes the base form's control collection. The designer code adds
			// cpoBrabevexRoot to the form's own Controls.
			get { return base.FormControls; }
		}
		
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
			get { return base.Size; }
			// The constructor sizes the form through the ordinary Size property, not through this
			// explicit member.
			set { base.Size = value; }
		}
		#endregion

		/// <summary>
		/// The commitment text box feeds cpoCompromissoPagamento_Validating, which also triggers
		/// the account list rebuild.
		/// </summary>
		private TextBox cpoCompromissoPagamento;
		private Button btnCompromissoPagamento;
		private TextBox cpoData;
		private TextBox cpoValorCompromisso;
		private TextBox cpoValorPago;
		private TextBox cpoValorAutorizado;
		/// <summary>
		/// This is the text box whose Validating handler recomputes ValorOriginal and the updated
		/// balance.
		/// </summary>
		private TextBox cpoValorAPagar;
		private TextBox cpoAutoID;
		private TextBox cpoValorOriginal;
		private TextBox cpoSaldoOriginalPagarAtualizado;
		/// <summary>
		/// The combo's item positions map one-to-one onto chavesContas whenever the rebuild branch
		/// of PreencherListaContas has run.
		/// </summary>
		private ComboBox cpoListaContas;
		private CheckBox cpoPago;
		private CheckBox cpoCancelado;
		/// <summary>
		/// The check box mirrors the once-only loading flag that PreencherTabela sets last.
		/// </summary>
		private CheckBox cpoPreencheuCDComplementar;
		private Label lblCompromissoPagamento;
		private Label lblCompromissoPagamentoPF;
		private Label lblData;
		private Label lblValorCompromisso;
		private Label lblValorPago;
		private Label lblValorAutorizado;
		private Label lblValorAPagar;
		private Label lblAutoID;
		/// <summary>
		/// The grid's caption is a LinkLabel handed to the grid component as its label control.
		/// </summary>
		private LinkLabel lblCDComplementar;
		private Label lblValorOriginal;
		private Label lblSaldoOriginalPagarAtualizado;
		private Label lblListaContas;
		/// <summary>
		/// The ListView's item count sets how many records SomarCDComplementar walks in the
		/// expansion form.
		/// </summary>
		private ListView dgCDComplementar;
		private BrabevexUserObject componCompromissoPagamento;
		private BrabevexDate componData;
		/// <summary>
		/// The limit component has no visible control and serves only as the ceiling in
		/// ValidarValorOriginal.
		/// </summary>
		private BrabevexNum componValorLimite;
		private BrabevexNum componValorCompromisso;
		private BrabevexNum componValorPago;
		private BrabevexNum componValorAutorizado;
		/// <summary>
		/// The total component is linked to ValorOriginal by the net supplementary amount in both
		/// directions.
		/// </summary>
		private BrabevexNum componValorAPagar;
		private BrabevexAutoNum componAutoID;
		private BrabevexUserObject componDocumentoBC;
		private BrabevexAutoNumColumn componDgCDComplementarAutoID;
		private BrabevexUserObjectColumn componDgCDComplementarPagamentoLancamento;
		private BrabevexUserObjectColumn componDgCDComplementarTipo;
		private BrabevexNumColumn componDgCDComplementarValor;
		private BrabevexGrid componDgCDComplementar;
		/// <summary>
		/// The amount to liquidate is derived, never typed, on this screen.
		/// </summary>
		private BrabevexNum componValorOriginal;
		private BrabevexNum componSaldoOriginalPagarAtualizado;
		private BrabevexUserObject componContaContabilPagamento;
		/// <summary>
		/// The hidden baseline balance is adjusted by the edit and close handlers and is read when
		/// computing the updated balance.
		/// </summary>
		private BrabevexNum componSaldoOriginalPagar;
		private BrabevexBoolean componPago;
		private BrabevexBoolean componCancelado;
		/// <summary>
		/// This component holds the flag that stops PreencherTabela from inserting the
		/// supplementary rows twice.
		/// </summary>
		private BrabevexBoolean componPreencheuCDComplementar;
		private BrabevexText componFiltroEmpresa;
		/// <summary>
		/// The compound entry form owns every top-level component and is disposed first in Dispose.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		
}}
