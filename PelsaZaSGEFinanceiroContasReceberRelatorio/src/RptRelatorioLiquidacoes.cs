/*
 * Builds a report filter window for settlement documents and passes its values to a framework
 * report component. The constructor creates componBrabevexFrm, lays out the WinForms controls in
 * InitializeComponent, sizes and skins the form, and then ConfigureComponentHandler pairs each
 * control with a typed compon* object whose Container is componBrabevexFrm. Field checks run
 * through the Validating handlers, which hand the control text to each component's Validate and
 * cancel the event on any exception. Prepare fills the Data Base combo after the framework
 * prepare. The chosen item is translated into a one-letter code and pushed into a hidden required
 * component. Fill and close requests come back through brabevexObject_Fill and
 * btnBrabevexClose_Click, which report failures through Thread.Exception and Thread.Presentation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;
 
namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio {
	/// <summary>
	/// Report filter form for settlement documents. The framework logic sits in componBrabevexFrm, and
	/// each compon* field binds one on-screen control to a typed value that the report reads.
	/// </summary>
	public class RptRelatorioLiquidacoes : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet	{

		/// <summary>
		/// Passed to SetComplInfo together with the form code. Keep it unchanged unless the
		/// framework side is meant to see a different form version.
		/// </summary>
		private string FORM_VERSION = "82aaffb0-81af-465a-952f-ab8c8d61e19d";

		/// <summary>
		/// Parent panel for the twenty filter controls, laid out in six rows 27 pixels apart (y =
		/// 12, 39, 66, 93, 120, 147). The four action link labels are added to the form itself,
		/// below this panel.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDocumentoLiquidacao;
		/// <summary>
		/// Limited to 26 characters by MaxLength in InitializeComponent. What text is actually
		/// accepted is decided by the two client providers registered on componDocumentoLiquidacao.
		/// </summary>
		private System.Windows.Forms.TextBox cpoDocumentoLiquidacao;
		private System.Windows.Forms.Button btnDocumentoLiquidacao;
		/// <summary>
		/// Each *PF label is bound as the PFControl of its lookup component. InitializeComponent
		/// gives it no text, only a sunken 3D border.
		/// </summary>
		private System.Windows.Forms.Label lblDocumentoLiquidacaoPF;
		private System.Windows.Forms.Label lblAgenteRecebedor;
		private System.Windows.Forms.TextBox cpoAgenteRecebedor;
		private System.Windows.Forms.Button btnAgenteRecebedor;
		private System.Windows.Forms.Label lblAgenteRecebedorPF;
		private System.Windows.Forms.Label lblTipoRecebimento;
		private System.Windows.Forms.TextBox cpoTipoRecebimento;
		private System.Windows.Forms.Button btnTipoRecebimento;
		private System.Windows.Forms.Label lblTipoRecebimentoPF;
		private System.Windows.Forms.Label lblMovimentacaoFinanceira;
		/// <summary>
		/// A DropDownList combo, so its Text can only be one of its items or empty. That Text is
		/// what cpoMovimentacaoFinanceira_Validating passes on.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoMovimentacaoFinanceira;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblDataBase;
		/// <summary>
		/// Not bound to any compon* object. Its choice reaches the framework only through
		/// componValorDataBase, via cpoDataBase_SelectedIndexChanged.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoDataBase;
		/// <summary>
		/// The action links are bound to componBrabevexFrm in ConfigureComponentHandler. Clear is
		/// the only one with TabStop false, so tabbing skips it.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Each of the three lookup components gets a text box as EKControl, a search button and a
		/// PF label.
		/// </summary>
		private BrabevexUserObject componDocumentoLiquidacao;
		private BrabevexUserObject componAgenteRecebedor;
		private BrabevexUserObject componTipoRecebimento;
		/// <summary>
		/// Bound to a combo instead of a text box, and given no SearchControl or PFControl.
		/// </summary>
		private BrabevexAppObject componMovimentacaoFinanceira;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		private BrabevexText componValorDataBase;
		/// <summary>
		/// Created in the constructor before InitializeComponent and set to null in Dispose.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;

		/// <summary>
		/// Returns null once Dispose has run, because Dispose clears the field.
		/// </summary>
		public BrabevexReportForm FormCompon { get { return componBrabevexFrm; } }

		#region Interface Definition

		#region IFrmBrabevex Members

		/// <summary>
		/// Explicit interface members that forward straight to the base form. Framework code typed
		/// against IFrmBrabevex therefore reaches the same controls as the inherited members.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName {
			get { return base.BrabevexFormName; }
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get { return base.BrabevexFormLabelCtrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
			get { return base.BrabevexActionsCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
			get { return base.BrabevexDescLineCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
			get { return base.BrabevexStateCtrl; }
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}


		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}


		#endregion

		#region IFrmBrabevexNet Members <for not inherited .NET forms>

		/// <summary>
		/// IFrmBrabevexNet members forward to the base Form. This lets the presentation layer, for
		/// example SetSkin in the constructor, drive the form through the interface.
		/// </summary>
		void IFrmBrabevexNet.Hide() {
			base.Hide();
		}

		void IFrmBrabevexNet.Show() {
			base.Show();
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog() {
			return base.ShowDialog();
		}

		void IFrmBrabevexNet.Close() {
			base.Close();
		}

		void IFrmBrabevexNet.SuspendLayout() {
			base.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout) {
			base.ResumeLayout(performLayout);
		}

		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
			get { return base.StartPosition; }
			set { base.StartPosition = value; }
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle = value; }
		}

		System.Drawing.Point IFrmBrabevexNet.Location {
			get { return base.Location; }
			set { base.Location = value; }
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get { return base.BrabevexTools1Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get { return base.BrabevexTools2Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get { return base.BrabevexTools3Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get { return base.BrabevexFooterCtrl; }
		}


		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get { return base.BrabevexCloseCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get { return base.BrabevexHelpCtrl; }
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get { return base.BrabevexTipCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get { return base.BrabevexFooterMsgCtrl; }
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get { return base.BrabevexFooterSignCtrl; }
		}

		#endregion

		/// <summary>
		/// Gives interface callers the base form's control collection, which holds the root panel
		/// and the four action links added in InitializeComponent.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
			get { return base.FormControls; }
		}

		System.Drawing.Size IFrmBrabevexNet.Size {
			get { return base.Size; }
			set { base.Size = value; }
		}

		#endregion

		/// <summary>
		/// Assigned a new Container in InitializeComponent and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		#region Dispose method

		/// <summary>
		/// Fields are set to null after disposal, so a second Dispose call skips componBrabevexFrm.
		/// components is disposed without being nulled.
		/// </summary>
		public override void Dispose() {
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if (components != null) {
				components.Dispose();
			}
			// Base disposal runs last, after the framework component and the container have been
			// released.
			base.Dispose();
		}		

		#endregion


		/// <summary>
		/// Called once from the constructor after InitializeComponent, because it reads the
		/// controls created there. If it ran earlier, every LabelControl, EKControl, SearchControl
		/// and PFControl would be bound to null.
		/// </summary>
		private void ConfigureComponentHandler() {
			//
			// To configure control components
			//
			componBrabevexPKey = new BrabevexNum();
			// The components exist only after this method runs. Until then the cpo*_Validating and
			// cpo*_GotFocus handlers, which dereference them, would throw.
			componDocumentoLiquidacao = new BrabevexUserObject();
			componAgenteRecebedor = new BrabevexUserObject();
			componTipoRecebimento = new BrabevexUserObject();
			componMovimentacaoFinanceira = new BrabevexAppObject();
			componDataInicial = new BrabevexDate();
			componDataFinal = new BrabevexDate();
			componValorDataBase = new BrabevexText();
			
			// 
			// BrabevexPKey
			// 
			this.componBrabevexPKey.Name = "BrabevexPKey";
			// In this method every component gets the same string for Name and SourceName, and
			// every Container is componBrabevexFrm.
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			
			this.componBrabevexPKey.Required = false;
			
			// Hidden key component with no bound control. It is never required, so it never blocks
			// the report.
			this.componBrabevexPKey.Visible = false;
			
			// 
			// DocumentoLiquidacao
			// 
			this.componDocumentoLiquidacao.Name = "DocumentoLiquidacao";
			this.componDocumentoLiquidacao.SourceName = "DocumentoLiquidacao";
			this.componDocumentoLiquidacao.Container = this.componBrabevexFrm;
			
			this.componDocumentoLiquidacao.LabelControl = this.lblDocumentoLiquidacao;
			
			// The Validating and GotFocus handlers given to each component are this class's
			// cpo*_Validating and cpo*_GotFocus methods, which call back into that same component.
			componDocumentoLiquidacao.EKControl  = cpoDocumentoLiquidacao;
			
			this.componDocumentoLiquidacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentoLiquidacao_Validating);
			
			this.componDocumentoLiquidacao.GotFocusHandler = new System.EventHandler(this.cpoDocumentoLiquidacao_GotFocus);
			
			// The search button is bound to the component, so the form opened by SearchProvider is
			// reached through it and not through btnDocumentoLiquidacao_Click.
			componDocumentoLiquidacao.SearchControl  = btnDocumentoLiquidacao;
			
			componDocumentoLiquidacao.PFControl  = lblDocumentoLiquidacaoPF;
			
			this.componDocumentoLiquidacao.Required = false;
			
			// Two client formats are registered for the same field, at index 0 and index 1.
			// ServerProvider names the entity and SearchProvider names the selection form opened
			// by the search button.
			this.componDocumentoLiquidacao.ClientProviders[0] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "" );
			
			this.componDocumentoLiquidacao.ClientProviders[1] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "" );
			
			componDocumentoLiquidacao.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBaixa", "", "" );
			
			componDocumentoLiquidacao.SearchProvider = new BrabevexProviderInfo( "", "FrmDocumentoBaixa", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentoBaixa", "", "Documento de Liquidação" );
			
			// 
			// AgenteRecebedor
			// 
			this.componAgenteRecebedor.Name = "AgenteRecebedor";
			this.componAgenteRecebedor.SourceName = "AgenteRecebedor";
			this.componAgenteRecebedor.Container = this.componBrabevexFrm;
			
			this.componAgenteRecebedor.LabelControl = this.lblAgenteRecebedor;
			
			componAgenteRecebedor.EKControl  = cpoAgenteRecebedor;
			
			this.componAgenteRecebedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenteRecebedor_Validating);
			
			this.componAgenteRecebedor.GotFocusHandler = new System.EventHandler(this.cpoAgenteRecebedor_GotFocus);
			
			componAgenteRecebedor.SearchControl  = btnAgenteRecebedor;
			
			componAgenteRecebedor.PFControl  = lblAgenteRecebedorPF;
			
			this.componAgenteRecebedor.Required = false;
			
			// Two word formats are registered at indexes 0 and 1, the same pattern as
			// DocumentoLiquidacao. The text box allows up to 17 characters.
			this.componAgenteRecebedor.ClientProviders[0] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			
			this.componAgenteRecebedor.ClientProviders[1] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "" );
			
			componAgenteRecebedor.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "" );
			
			componAgenteRecebedor.SearchProvider = new BrabevexProviderInfo( "", "FrmAgenteRecebedor", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "Agente Recebedor" );
			
			// 
			// TipoRecebimento
			// 
			this.componTipoRecebimento.Name = "TipoRecebimento";
			this.componTipoRecebimento.SourceName = "TipoRecebimento";
			this.componTipoRecebimento.Container = this.componBrabevexFrm;
			
			this.componTipoRecebimento.LabelControl = this.lblTipoRecebimento;
			
			componTipoRecebimento.EKControl  = cpoTipoRecebimento;
			
			this.componTipoRecebimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoRecebimento_Validating);
			
			this.componTipoRecebimento.GotFocusHandler = new System.EventHandler(this.cpoTipoRecebimento_GotFocus);
			
			componTipoRecebimento.SearchControl  = btnTipoRecebimento;
			
			componTipoRecebimento.PFControl  = lblTipoRecebimentoPF;
			
			this.componTipoRecebimento.Required = false;
			
			// Only index 0 is registered for this lookup. The matching text box is limited to 6
			// characters in InitializeComponent.
			this.componTipoRecebimento.ClientProviders[0] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "" );
			
			componTipoRecebimento.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "TipoRecebimento", "", "" );
			
			componTipoRecebimento.SearchProvider = new BrabevexProviderInfo( "", "FrmTipoRecebimento", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelTipoRecebimento", "", "Tipo de Recebimento" );
			
			// 
			// MovimentacaoFinanceira
			// 
			this.componMovimentacaoFinanceira.Name = "MovimentacaoFinanceira";
			this.componMovimentacaoFinanceira.SourceName = "MovimentacaoFinanceira";
			// Unlike the three lookups, this component has no search button or PF label, because
			// its value comes from a fixed list.
			this.componMovimentacaoFinanceira.Container = this.componBrabevexFrm;
			
			this.componMovimentacaoFinanceira.LabelControl = this.lblMovimentacaoFinanceira;
			
			componMovimentacaoFinanceira.EKControl  = cpoMovimentacaoFinanceira;
			
			this.componMovimentacaoFinanceira.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMovimentacaoFinanceira_Validating);
			
			this.componMovimentacaoFinanceira.GotFocusHandler = new System.EventHandler(this.cpoMovimentacaoFinanceira_GotFocus);
			
			this.componMovimentacaoFinanceira.Required = false;
			
			// Single fixed-length value checked against the TipoSimNao entity. The combo is a
			// DropDownList, so only listed items can be chosen.
			this.componMovimentacaoFinanceira.ClientProviders[0] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "" );
			
			componMovimentacaoFinanceira.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSimNao", "", "" );
			
			// 
			// DataInicial
			// 
			this.componDataInicial.Name = "DataInicial";
			this.componDataInicial.SourceName = "DataInicial";
			this.componDataInicial.Container = this.componBrabevexFrm;
			
			this.componDataInicial.LabelControl = this.lblDataInicial;
			
			componDataInicial.EKControl  = cpoDataInicial;
			
			this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
			
			this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
			
			// Both ends of the date range are required, so the report cannot run with an
			// open-ended range.
			this.componDataInicial.Required = true;
			
			// The date components register one client format with empty format arguments, and no
			// ServerProvider, so there is no entity lookup.
			this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );
			
			// 
			// DataFinal
			// 
			this.componDataFinal.Name = "DataFinal";
			this.componDataFinal.SourceName = "DataFinal";
			this.componDataFinal.Container = this.componBrabevexFrm;
			
			this.componDataFinal.LabelControl = this.lblDataFinal;
			
			componDataFinal.EKControl  = cpoDataFinal;
			
			this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
			
			this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
			
			this.componDataFinal.Required = true;
			
			this.componDataFinal.ClientProviders[0] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );
			
			// 
			// ValorDataBase
			// 
			this.componValorDataBase.Name = "ValorDataBase";
			this.componValorDataBase.SourceName = "ValorDataBase";
			// No LabelControl or EKControl is bound here. The only input this component receives
			// in this class is the Validate call in cpoDataBase_SelectedIndexChanged.
			this.componValorDataBase.Container = this.componBrabevexFrm;
			
			// Required but invisible. The user never types this value; only
			// cpoDataBase_SelectedIndexChanged supplies it.
			this.componValorDataBase.Required = true;
			
			this.componValorDataBase.Visible = false;
			
			//
			// componBrabevexFrm
			//
			componBrabevexFrm.Form = this;
				
			// The four action links are handed to the framework component, which owns their
			// behavior from here on.
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;				
			
			componBrabevexFrm.PrintControl = btnBrabevexPrint;				
			
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;				
			
			componBrabevexFrm.SchType = 1; 


			// Registers the form code, version and class name with the report framework. The class
			// name string must follow any rename or namespace move of this class.
			componBrabevexFrm.SetComplInfo("4075", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptRelatorioLiquidacoes", false);
			// Fill and close are routed through the framework component rather than through the
			// link labels' click handlers, which are empty.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			// Attached after InitializeComponent and before Prepare fills the combo. Moving it
			// after IniciarComboDataBase would leave the default selection unsent to
			// ValorDataBase.
			this.cpoDataBase.SelectedIndexChanged += new System.EventHandler(this.cpoDataBase_SelectedIndexChanged);

		}

		/// <summary>
		/// The framework prepare runs first, then the combo is filled and its default pushed into
		/// ValorDataBase. This way the default is set after Prepare has run.
		/// </summary>
		public virtual void Prepare( BrabevexActivationInfo activationInfo,IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo ) {
			// The framework prepare receives the activation, container and returned info
			// unchanged.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			this.IniciarComboDataBase();
		} 

		/// <summary>
		/// Forwards only to the framework component. The Data Base combo is refilled by Prepare,
		/// not here.
		/// </summary>
		public virtual void RefreshObjects()  {
			componBrabevexFrm.RefreshObjects();
		}	

		public BrabevexThreadContext Thread {  
			// The cast yields null if the base thread is not a BrabevexThreadContext. Every later
			// Thread.Exception or Thread.Presentation use would then throw.
			get { return base.Thread as BrabevexThreadContext;}
		} 

		/// <summary>
		/// Separate from the local ResourceManager created inside InitializeComponent. This one is
		/// what the Resources property returns.
		/// </summary>
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRelatorioLiquidacoes));

		public  System.Resources.ResourceManager Resources {   
			get { return resources; }
		} 


		/// <summary>
		/// Creates and positions controls only and binds nothing to framework components. It reads
		/// Thread.Presentation.ImageList for the search buttons and action links, so the base
		/// constructor must already hold the thread when this runs.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptRelatorioLiquidacoes));
			
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDocumentoLiquidacao = new System.Windows.Forms.Label();
			this.cpoDocumentoLiquidacao = new System.Windows.Forms.TextBox();
			this.btnDocumentoLiquidacao = new System.Windows.Forms.Button();
			this.lblDocumentoLiquidacaoPF = new System.Windows.Forms.Label();
			this.lblAgenteRecebedor = new System.Windows.Forms.Label();
			this.cpoAgenteRecebedor = new System.Windows.Forms.TextBox();
			this.btnAgenteRecebedor = new System.Windows.Forms.Button();
			this.lblAgenteRecebedorPF = new System.Windows.Forms.Label();
			this.lblTipoRecebimento = new System.Windows.Forms.Label();
			this.cpoTipoRecebimento = new System.Windows.Forms.TextBox();
			this.btnTipoRecebimento = new System.Windows.Forms.Button();
			this.lblTipoRecebimentoPF = new System.Windows.Forms.Label();
			this.lblMovimentacaoFinanceira = new System.Windows.Forms.Label();
			this.cpoMovimentacaoFinanceira = new System.Windows.Forms.ComboBox();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblDataBase = new System.Windows.Forms.Label();
			this.cpoDataBase = new System.Windows.Forms.ComboBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 180);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			// 
			// lblDocumentoLiquidacao
			// 
			this.lblDocumentoLiquidacao.Name = "lblDocumentoLiquidacao";
			this.lblDocumentoLiquidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoLiquidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDocumentoLiquidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentoLiquidacao.Location = new System.Drawing.Point(10, 12);
			this.lblDocumentoLiquidacao.Size = new System.Drawing.Size(165, 17);
			this.lblDocumentoLiquidacao.TabIndex = 2;
			this.lblDocumentoLiquidacao.Text = "Documento de Liquidação";
			this.lblDocumentoLiquidacao.TabStop = false;
			this.lblDocumentoLiquidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDocumentoLiquidacao
			// 
			this.cpoDocumentoLiquidacao.Name = "cpoDocumentoLiquidacao";
			this.cpoDocumentoLiquidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDocumentoLiquidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDocumentoLiquidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentoLiquidacao.Location = new System.Drawing.Point(185, 12);
			this.cpoDocumentoLiquidacao.Size = new System.Drawing.Size(193, 17);
			this.cpoDocumentoLiquidacao.TabIndex = 3;
			this.cpoDocumentoLiquidacao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDocumentoLiquidacao, "Documento de Liquidação");

			this.cpoDocumentoLiquidacao.TabStop = true;
			this.cpoDocumentoLiquidacao.MaxLength = 26;
			this.cpoDocumentoLiquidacao.Multiline = false;
			this.cpoDocumentoLiquidacao.WordWrap = false;
			this.cpoDocumentoLiquidacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnDocumentoLiquidacao
			// 
			this.btnDocumentoLiquidacao.Name = "btnDocumentoLiquidacao";
			this.btnDocumentoLiquidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumentoLiquidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumentoLiquidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDocumentoLiquidacao.Location = new System.Drawing.Point(388, 12);
			this.btnDocumentoLiquidacao.Size = new System.Drawing.Size(22, 22);
			this.btnDocumentoLiquidacao.TabIndex = 4;
			this.btnDocumentoLiquidacao.Text = "";
			this.btnDocumentoLiquidacao.TabStop = false;
			this.btnDocumentoLiquidacao.Tag = "DocumentoLiquidacao";
			this.btnDocumentoLiquidacao.FlatStyle = FlatStyle.Standard;
			this.btnDocumentoLiquidacao.ImageList = this.Thread.Presentation.ImageList;
			this.btnDocumentoLiquidacao.ImageIndex = 12;
			this.btnDocumentoLiquidacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoLiquidacao.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblDocumentoLiquidacaoPF
			// 
			this.lblDocumentoLiquidacaoPF.Name = "lblDocumentoLiquidacaoPF";
			this.lblDocumentoLiquidacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoLiquidacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblDocumentoLiquidacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentoLiquidacaoPF.Location = new System.Drawing.Point(420, 12);
			this.lblDocumentoLiquidacaoPF.Size = new System.Drawing.Size(179, 21);
			this.lblDocumentoLiquidacaoPF.TabIndex = 5;
			this.lblDocumentoLiquidacaoPF.Text = "";
			this.lblDocumentoLiquidacaoPF.TabStop = false;
			this.lblDocumentoLiquidacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoLiquidacaoPF.BorderStyle = BorderStyle.Fixed3D;
			// 
			// lblAgenteRecebedor
			// 
			this.lblAgenteRecebedor.Name = "lblAgenteRecebedor";
			this.lblAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgenteRecebedor.Location = new System.Drawing.Point(10, 39);
			this.lblAgenteRecebedor.Size = new System.Drawing.Size(165, 17);
			this.lblAgenteRecebedor.TabIndex = 6;
			this.lblAgenteRecebedor.Text = "Agente Recebedor";
			this.lblAgenteRecebedor.TabStop = false;
			this.lblAgenteRecebedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAgenteRecebedor
			// 
			this.cpoAgenteRecebedor.Name = "cpoAgenteRecebedor";
			this.cpoAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAgenteRecebedor.Location = new System.Drawing.Point(185, 39);
			this.cpoAgenteRecebedor.Size = new System.Drawing.Size(131, 17);
			this.cpoAgenteRecebedor.TabIndex = 7;
			this.cpoAgenteRecebedor.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAgenteRecebedor, "Agente Recebedor");

			this.cpoAgenteRecebedor.TabStop = true;
			this.cpoAgenteRecebedor.MaxLength = 17;
			this.cpoAgenteRecebedor.Multiline = false;
			this.cpoAgenteRecebedor.WordWrap = false;
			this.cpoAgenteRecebedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnAgenteRecebedor
			// 
			this.btnAgenteRecebedor.Name = "btnAgenteRecebedor";
			this.btnAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAgenteRecebedor.Location = new System.Drawing.Point(326, 39);
			this.btnAgenteRecebedor.Size = new System.Drawing.Size(22, 22);
			this.btnAgenteRecebedor.TabIndex = 8;
			this.btnAgenteRecebedor.Text = "";
			this.btnAgenteRecebedor.TabStop = false;
			this.btnAgenteRecebedor.Tag = "AgenteRecebedor";
			this.btnAgenteRecebedor.FlatStyle = FlatStyle.Standard;
			this.btnAgenteRecebedor.ImageList = this.Thread.Presentation.ImageList;
			this.btnAgenteRecebedor.ImageIndex = 12;
			this.btnAgenteRecebedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenteRecebedor.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblAgenteRecebedorPF
			// 
			this.lblAgenteRecebedorPF.Name = "lblAgenteRecebedorPF";
			this.lblAgenteRecebedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgenteRecebedorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblAgenteRecebedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgenteRecebedorPF.Location = new System.Drawing.Point(358, 39);
			this.lblAgenteRecebedorPF.Size = new System.Drawing.Size(199, 21);
			this.lblAgenteRecebedorPF.TabIndex = 9;
			this.lblAgenteRecebedorPF.Text = "";
			this.lblAgenteRecebedorPF.TabStop = false;
			this.lblAgenteRecebedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgenteRecebedorPF.BorderStyle = BorderStyle.Fixed3D;
			// 
			// lblTipoRecebimento
			// 
			this.lblTipoRecebimento.Name = "lblTipoRecebimento";
			this.lblTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoRecebimento.Location = new System.Drawing.Point(10, 66);
			this.lblTipoRecebimento.Size = new System.Drawing.Size(165, 17);
			this.lblTipoRecebimento.TabIndex = 10;
			this.lblTipoRecebimento.Text = "Tipo de Recebimento";
			this.lblTipoRecebimento.TabStop = false;
			this.lblTipoRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoRecebimento
			// 
			this.cpoTipoRecebimento.Name = "cpoTipoRecebimento";
			this.cpoTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoRecebimento.Location = new System.Drawing.Point(185, 66);
			this.cpoTipoRecebimento.Size = new System.Drawing.Size(48, 17);
			this.cpoTipoRecebimento.TabIndex = 11;
			this.cpoTipoRecebimento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoRecebimento, "Tipo de Recebimento");

			this.cpoTipoRecebimento.TabStop = true;
			this.cpoTipoRecebimento.MaxLength = 6;
			this.cpoTipoRecebimento.Multiline = false;
			this.cpoTipoRecebimento.WordWrap = false;
			this.cpoTipoRecebimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnTipoRecebimento
			// 
			this.btnTipoRecebimento.Name = "btnTipoRecebimento";
			this.btnTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoRecebimento.Location = new System.Drawing.Point(243, 66);
			this.btnTipoRecebimento.Size = new System.Drawing.Size(22, 22);
			this.btnTipoRecebimento.TabIndex = 12;
			this.btnTipoRecebimento.Text = "";
			this.btnTipoRecebimento.TabStop = false;
			this.btnTipoRecebimento.Tag = "TipoRecebimento";
			this.btnTipoRecebimento.FlatStyle = FlatStyle.Standard;
			this.btnTipoRecebimento.ImageList = this.Thread.Presentation.ImageList;
			this.btnTipoRecebimento.ImageIndex = 12;
			this.btnTipoRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoRecebimento.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblTipoRecebimentoPF
			// 
			this.lblTipoRecebimentoPF.Name = "lblTipoRecebimentoPF";
			this.lblTipoRecebimentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoRecebimentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTipoRecebimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoRecebimentoPF.Location = new System.Drawing.Point(275, 66);
			this.lblTipoRecebimentoPF.Size = new System.Drawing.Size(199, 21);
			this.lblTipoRecebimentoPF.TabIndex = 13;
			this.lblTipoRecebimentoPF.Text = "";
			this.lblTipoRecebimentoPF.TabStop = false;
			this.lblTipoRecebimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoRecebimentoPF.BorderStyle = BorderStyle.Fixed3D;
			// 
			// lblMovimentacaoFinanceira
			// 
			this.lblMovimentacaoFinanceira.Name = "lblMovimentacaoFinanceira";
			this.lblMovimentacaoFinanceira.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMovimentacaoFinanceira.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMovimentacaoFinanceira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMovimentacaoFinanceira.Location = new System.Drawing.Point(10, 93);
			this.lblMovimentacaoFinanceira.Size = new System.Drawing.Size(165, 17);
			this.lblMovimentacaoFinanceira.TabIndex = 14;
			this.lblMovimentacaoFinanceira.Text = "Movimentação Financeira";
			this.lblMovimentacaoFinanceira.TabStop = false;
			this.lblMovimentacaoFinanceira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoMovimentacaoFinanceira
			// 
			this.cpoMovimentacaoFinanceira.Name = "cpoMovimentacaoFinanceira";
			this.cpoMovimentacaoFinanceira.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMovimentacaoFinanceira.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMovimentacaoFinanceira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMovimentacaoFinanceira.Location = new System.Drawing.Point(185, 93);
			this.cpoMovimentacaoFinanceira.Size = new System.Drawing.Size(41, 17);
			this.cpoMovimentacaoFinanceira.TabIndex = 15;
			this.cpoMovimentacaoFinanceira.Text = "";
			this.brabevexTip.SetToolTip(this.cpoMovimentacaoFinanceira, "Movimentação Financeira");

			this.cpoMovimentacaoFinanceira.TabStop = true;
			this.cpoMovimentacaoFinanceira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoMovimentacaoFinanceira.DropDownWidth = 121;
			this.cpoMovimentacaoFinanceira.MaxDropDownItems = 10;
			this.cpoMovimentacaoFinanceira.Sorted = true;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 120);
			this.lblDataInicial.Size = new System.Drawing.Size(165, 17);
			this.lblDataInicial.TabIndex = 16;
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.TabStop = false;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(185, 120);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicial.TabIndex = 17;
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
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.Location = new System.Drawing.Point(305, 120);
			this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
			this.lblDataFinal.TabIndex = 18;
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(391, 120);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinal.TabIndex = 19;
			this.cpoDataFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");

			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblDataBase
			// 
			this.lblDataBase.Name = "lblDataBase";
			this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataBase.Location = new System.Drawing.Point(10, 147);
			this.lblDataBase.Size = new System.Drawing.Size(165, 17);
			this.lblDataBase.TabIndex = 20;
			this.lblDataBase.Text = "Data Base";
			this.lblDataBase.TabStop = false;
			this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataBase
			// 
			this.cpoDataBase.Name = "cpoDataBase";
			this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataBase.Location = new System.Drawing.Point(185, 147);
			this.cpoDataBase.Size = new System.Drawing.Size(186, 17);
			this.cpoDataBase.TabIndex = 21;
			this.cpoDataBase.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataBase, "Data Base");

			this.cpoDataBase.TabStop = true;
			this.cpoDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoDataBase.DropDownWidth = 121;
			this.cpoDataBase.MaxDropDownItems = 10;
			this.cpoDataBase.Sorted = true;
			this.cpoBrabevexRoot.Controls.AddRange(
			      new System.Windows.Forms.Control[] {
				this.lblDocumentoLiquidacao,
				this.cpoDocumentoLiquidacao,
				this.btnDocumentoLiquidacao,
				this.lblDocumentoLiquidacaoPF,
				this.lblAgenteRecebedor,
				this.cpoAgenteRecebedor,
				this.btnAgenteRecebedor,
				this.lblAgenteRecebedorPF,
				this.lblTipoRecebimento,
				this.cpoTipoRecebimento,
				this.btnTipoRecebimento,
				this.lblTipoRecebimentoPF,
				this.lblMovimentacaoFinanceira,
				this.cpoMovimentacaoFinanceira,
				this.lblDataInicial,
				this.cpoDataInicial,
				this.lblDataFinal,
				this.cpoDataFinal,
				this.lblDataBase,
				this.cpoDataBase});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 312);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 22;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");

			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 312);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 23;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");

			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 312);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 24;
			this.btnBrabevexPrint.Text = "Print   ";
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");

			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 312);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 25;
			this.btnBrabevexRptSave.Text = "Save  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");

			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Controls.AddRange(
			    new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexVisualize,
				this.btnBrabevexPrint,
				this.btnBrabevexRptSave});
			// 
			// RptRelatorioLiquidacoes
			// 
			this.Name = "RptRelatorioLiquidacoes";
			this.Text = "Listagem de Documentos de Liquidações";
			this.lblBrabevexFormName.Text = "Listagem de Documentos de Liquidações";
			this.brabevexTip.SetToolTip( this, "Listagem de Documentos de Liquidações" );
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		} 

		/// <summary>
		/// The framework component is built from the Thread property (the cast of the base thread),
		/// not from the thread parameter. The size and skin, however, come from the parameter's
		/// Presentation.
		/// </summary>
		public RptRelatorioLiquidacoes(BrabevexThreadContext thread ) : base(thread) {
			// Must be created before ConfigureComponentHandler, which assigns it as the Container
			// of every compon* field. Without it those components would be bound to null.
			componBrabevexFrm = new BrabevexReportForm(Thread);

			//
			// Required for Windows Form Designer support 
			InitializeComponent(); 

			//
			// To define the component form size
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight );

			// To define the skin used
			thread.Presentation.SetSkin(this as IFrmBrabevexNet);

			//
			// To configure control components
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Search button clicks are handled through SearchControl on the component, so these
		/// handlers carry no logic.
		/// </summary>
		public void btnAgenteRecebedor_Click( object sender, System.EventArgs e) {
		}

		public void btnDocumentoLiquidacao_Click( object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Clear, visualize, print and save are bound as ClearControl, VisualizeControl,
		/// PrintControl and SaveControl on componBrabevexFrm. The framework component handles them,
		/// not these methods.
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}

		/// <summary>
		/// Closing runs as a fixed sequence: ClosePre fills formResult and FormCloseControl, Close
		/// uses them, and ClosePos finishes. If any step throws, the later steps are skipped.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			// These initial values never reach Close, because ClosePre overwrites both through its
			// out parameters.
			DialogResult formResult = new DialogResult();
			bool FormCloseControl = new Boolean();
			try {
				componBrabevexFrm.ClosePre(out formResult, out FormCloseControl);
				// Uses exactly what ClosePre produced. Calling Close without ClosePre first would
				// pass the default result and false.
				componBrabevexFrm.Close(formResult, FormCloseControl);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex) {
				//
				// Thread.Exception must be raised for no expected exceptions. Check
				// if it is already raised. If not so raise it now.
				//
				if (Thread.Exception.Number == 0) {
					// Raised only when no framework exception is pending. An error that the
					// framework has already recorded keeps its own number and is not overwritten
					// with the generic one.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				// Shown in both cases, so a failed close is reported to the user instead of
				// propagating out of the event.
				Thread.Presentation.ShowException();
			}
		}


		public void btnBrabevexHelp_Click( object sender, System.EventArgs e) {
		}

		public void btnBrabevexPrint_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}

		public void btnBrabevexRptSave_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}

		public void btnBrabevexVisualize_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}

		public void btnTipoRecebimento_Click( object sender, System.EventArgs e) {
		}

		public void cpoAgenteRecebedor_GotFocus(object sender, System.EventArgs e) {
			// Focus handling is delegated to the component bound in ConfigureComponentHandler.
			componAgenteRecebedor.GotFocus(sender, e);
		}
	   
		/// <summary>
		/// Every Validating handler here follows one pattern. It passes the control's current Text
		/// to the matching component's Validate and sets e.Cancel when anything is thrown.
		/// </summary>
		public void cpoAgenteRecebedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The text is passed as typed, with no trimming or case change in this class.
				componAgenteRecebedor.Validate(cpoAgenteRecebedor.Text);
			}
			catch
			{
				// Any exception from Validate cancels the event. Focus stays on the field until
				// the text is accepted, and the exception itself is swallowed here.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Like every GotFocus handler here, it only forwards sender and event args to its
		/// component.
		/// </summary>
		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
			componDataFinal.GotFocus(sender, e);
		}
	   
		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDataFinal.Validate(cpoDataFinal.Text);
			}
			catch
			{
				// The end date cannot be left while invalid. Because the field is required, that
				// includes leaving it empty.
				e.Cancel = true;
			}
		}

		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
			componDataInicial.GotFocus(sender, e);
		}
	   
		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDataInicial.Validate(cpoDataInicial.Text);
			}
			catch
			{
				// Same as the end date: an invalid or empty start date keeps focus in the field.
				e.Cancel = true;
			}
		}

		public void cpoDocumentoLiquidacao_GotFocus(object sender, System.EventArgs e) {
			componDocumentoLiquidacao.GotFocus(sender, e);
		}
	   
		public void cpoDocumentoLiquidacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDocumentoLiquidacao.Validate(cpoDocumentoLiquidacao.Text);
			}
			catch
			{
				// Optional field. Whether empty text passes is decided by the component's
				// Validate, not here.
				e.Cancel = true;
			}
		}

		public void cpoMovimentacaoFinanceira_GotFocus(object sender, System.EventArgs e) {
			componMovimentacaoFinanceira.GotFocus(sender, e);
		}
	   
		public void cpoMovimentacaoFinanceira_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componMovimentacaoFinanceira.Validate(cpoMovimentacaoFinanceira.Text);
			}
			catch
			{
				// Validates the visible item text of the DropDownList, not an index.
				e.Cancel = true;
			}
		}

		public void cpoTipoRecebimento_GotFocus(object sender, System.EventArgs e) {
			componTipoRecebimento.GotFocus(sender, e);
		}
	   
		public void cpoTipoRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTipoRecebimento.Validate(cpoTipoRecebimento.Text);
			}
			catch
			{
				// A rejected code keeps focus in the field, like the other lookups.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Called by the framework through the FillHandler set in ConfigureComponentHandler, not by
		/// any code in this class.
		/// </summary>
		public void brabevexObject_Fill( Boolean refreshing) {
			try {
				// Pre, main and post fill steps run in this order, and all three receive the same
				// refreshing flag.
				componBrabevexFrm.FillObjectPre(refreshing);
				// Runs only if FillObjectPre returned without throwing. Likewise FillObjectPos
				// runs only after FillObject succeeds.
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex) {
				//
				// Thread.Exception must be raised for no expected exceptions. Check
				// if it is already raised. If not so raise it now.
				//
				if (Thread.Exception.Number == 0) {
					// Same rule as in closing: only an exception not already raised is wrapped as
					// the generic client error.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				// The error is shown, not rethrown, so the framework caller sees a normal return
				// after a failed fill.
				Thread.Presentation.ShowException();
			}

		}

		/// <summary>
		/// Called from Prepare right after componBrabevexFrm.Prepare, so it runs again on each
		/// Prepare call.
		/// </summary>
		private void IniciarComboDataBase() {
			// Colors this label blue like the required date labels, although Data Base has no
			// framework component of its own.
			this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(0, 0, 225);
			// Clearing first keeps the list at exactly three entries if Prepare runs more than
			// once on the same form.
			this.cpoDataBase.Items.Clear();
			// Items are added in this order, but the combo is Sorted, so they are listed
			// alphabetically: Data Credito, Data Documento, Data Recebimento.
			this.cpoDataBase.Items.Add("Data Documento");
			this.cpoDataBase.Items.Add("Data Recebimento");
			this.cpoDataBase.Items.Add("Data Credito");
			// On a DropDownList, setting Text selects the matching item and raises
			// SelectedIndexChanged. ValorDataBase therefore starts as "R" without user action.
			// That works only because ConfigureComponentHandler has already attached the handler.
			this.cpoDataBase.Text = "Data Recebimento";
		}

		/// <summary>
		/// Turns the visible "Data Base" choice into the one-letter code that the hidden
		/// ValorDataBase component carries: R for receipt date, C for credit date, D for document
		/// date. The match is on Text, not on index, so the Sorted combo's alphabetical order does
		/// not matter. Any text not listed, including an empty one, falls back to D.
		/// </summary>
		private void cpoDataBase_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Holds the single-letter code handed to componValorDataBase.Validate.
			string DataBase = "";
			switch (this.cpoDataBase.Text) {
				// Example: the default set in IniciarComboDataBase, "Data Recebimento", matches
				// here, so Validate receives "R". Choosing "Data Credito" instead sends "C".
				case "Data Recebimento": DataBase = "R"; break;
				case "Data Credito": DataBase = "C"; break;
				// This case label falls through to default. Removing it would not change the
				// result for "Data Documento".
				case "Data Documento":
				default: DataBase = "D"; break;
			}
			// Pushing the code through Validate is the only place the hidden required
			// ValorDataBase gets a value. If this line is removed, that required field stays
			// empty.
			this.componValorDataBase.Validate(DataBase);
		}
	}
}
