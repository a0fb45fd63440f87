/*
 * Provides a form for issuing the GPS: the user looks up incoming invoices by tax code, optional
 * date range and invoice number, ticks some of them, and sends the ticked invoices to a server
 * operation together with a due date, a competence month and a grouping flag. The constructor
 * builds the designer controls first and then binds one framework component to each field, so
 * validation, focus and default values pass through those components. Prepare rebuilds the list's
 * columns. The "Recuperar" button fetches invoices as XML and fills the list. The finish link
 * reads each checked item's Tag as a DataRow, sends the AutoIds, and then opens an HTML document
 * or drives a text printer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Besides inheriting the framework action form, the class implements the framework form
	/// interfaces explicitly; those members at the end of the class forward each call to the
	/// matching base member.
	/// </summary>
	public class ActImpressaoGPS: Brabevex.Client.Presentation.Forms.FrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// The thread context is handed to the base form, which makes Thread and the presentation
		/// services available to InitializeComponent for the image list and tooltips.
		/// </summary>
		public ActImpressaoGPS(BrabevexThreadContext thread):base(thread)
		{
			// The same identifier is passed again to SetComplInfo in ConfigureComponentHandler, so
			// the two must be changed together.
			this.FORM_VERSION = "72c089f9-9b20-4c4b-8ed0-4bc4466a2109";

			// InitializeComponent replaces this with a new Container, so by the time Dispose runs
			// the field is normally non-null.
			components = null;
			// The resource manager must exist before InitializeComponent, which reads it for the
			// form's resources.
			this.resources = new ResourceManager(typeof(ActImpressaoGPS));
			
			// The action component has to exist before ConfigureComponentHandler runs, because
			// that method sets it as the Container of every field component and attaches its fill,
			// close and finish handlers.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			
			
			// ConfigureComponentHandler runs after InitializeComponent because it binds the
			// framework components to controls that only exist once the designer code has created
			// them.
			InitializeComponent();
			
			// The size from the presentation settings overrides whatever size the designer code
			// left, and the skin is applied only after all controls exist so it reaches them.
			this.Size		= new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin must be applied after InitializeComponent because the controls it restyles
			// are created there.
			thread.Presentation.SetSkin(this);
			// This call must stay last: it binds components to the controls created above and to
			// the action component created earlier.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// The framework component is released first, then the designer container, then the base
		/// form. Nothing here clears the individual field components, which are owned through the
		/// action component's container link.
		/// </summary>
		public override void Dispose()
		{
			// The framework component is disposed and cleared first so a second Dispose call does
			// not dispose it again.
			if(componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// components is the container created in InitializeComponent; the null check covers a
			// Dispose that runs before that method has completed.
			if(components != null)
			{
				components.Dispose();
			}
			// The base form is disposed last so its controls are still alive while the framework
			// component tears down.
			base.Dispose();
		}
		
		/// <summary>
		/// Wires each screen field to a framework component. For each field the method sets a Name
		/// and SourceName, the shared container, the label and edit controls, the GotFocus and
		/// Validating handlers that route back to this form, and the client provider that types the
		/// value. The grid, the form component and the "Recuperar" button are then wired, with the
		/// form component getting its fill, close and finish handlers.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// The key component is created but gets no edit control and is kept invisible and
			// optional, so the user never sees or edits it.
			this.componBrabevexPKey = new BrabevexNum(); 
			this.componCodigoImposto = new BrabevexUserObject(); 
			this.componDataInicial = new BrabevexDate(); 
			this.componDataFinal = new BrabevexDate(); 
			this.componNumeroNota = new BrabevexNum(); 
			this.componDgNotasFiscais = new BrabevexGrid(); 
			this.componCompetencia = new BrabevexDate(); 
			this.componVencimento = new BrabevexDate(); 
			this.componAgruparNotasPorCredor = new BrabevexBoolean(); 

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componBrabevexPKey.Name = "BrabevexPKey"; 
			this.componBrabevexPKey.SourceName = "BrabevexPKey"; 
			this.componBrabevexPKey.Container = this.componBrabevexFrm; 
			this.componBrabevexPKey.Required = false; 
			this.componBrabevexPKey.Visible = false; 

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componCodigoImposto.Name = "CodigoImposto"; 
			this.componCodigoImposto.SourceName = "CodigoImposto"; 
			this.componCodigoImposto.Container = this.componBrabevexFrm; 
			this.componCodigoImposto.LabelControl = this.lblCodigoImposto; 
			this.componCodigoImposto.EKControl = this.cpoCodigoImposto; 
			// These handlers are given to the component rather than subscribed on the text box
			// here, so the form's own cpo..._Validating and cpo..._GotFocus methods run by way of
			// the component.
			this.componCodigoImposto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigoImposto_Validating); 
			this.componCodigoImposto.GotFocusHandler = new System.EventHandler(this.cpoCodigoImposto_GotFocus); 
			// The search button and the PF label are linked to the tax-code component, which alone
			// among the fields has a server provider and a search provider.
			this.componCodigoImposto.SearchControl = this.btnCodigoImposto; 
			this.componCodigoImposto.PFControl = this.lblCodigoImpostoPF; 
			// The tax code is required here as well as checked by hand in btnRecuperaNotas_Click,
			// which looks only at the text box.
			this.componCodigoImposto.Required = true; 
			this.componCodigoImposto.ClientProviders[0] = 
				new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,4", ""); 
			this.componCodigoImposto.ServerProvider = 
				new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ImpostoNaFonte", "", ""); 
			this.componCodigoImposto.SearchProvider = 
				new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNaFonte", "PelsaZa.SGE.Fronteira", "SelImpostoNaFonte", "", "Cod. Imposto"); 

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componDataInicial.Name = "DataInicial"; 
			this.componDataInicial.SourceName = "DataInicial"; 
			this.componDataInicial.Container = this.componBrabevexFrm; 
			this.componDataInicial.LabelControl = this.lblDataInicial; 
			this.componDataInicial.EKControl = this.cpoDataInicial; 
			this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating); 
			this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus); 
			// Both search dates are optional; btnRecuperaNotas_Click sends DateTime.MinValue for
			// any date left blank.
			this.componDataInicial.Required = false; 
			this.componDataInicial.ClientProviders[0] = 
					   new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", ""); 

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componDataFinal.Name = "DataFinal"; 
			this.componDataFinal.SourceName = "DataFinal"; 
			this.componDataFinal.Container = this.componBrabevexFrm; 
			this.componDataFinal.LabelControl = this.lblDataFinal; 
			this.componDataFinal.EKControl = this.cpoDataFinal; 
			this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating); 
			this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus); 
			this.componDataFinal.Required = false; 
			this.componDataFinal.ClientProviders[0] = 
					   new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", ""); 

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componNumeroNota.Name = "NumeroNota"; 
			this.componNumeroNota.SourceName = "NumeroNota"; 
			this.componNumeroNota.Container = this.componBrabevexFrm; 
			this.componNumeroNota.LabelControl = this.lblNumeroNota; 
			this.componNumeroNota.EKControl = this.cpoNumeroNota; 
			this.componNumeroNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroNota_Validating); 
			this.componNumeroNota.GotFocusHandler = new System.EventHandler(this.cpoNumeroNota_GotFocus); 
			this.componNumeroNota.Required = false; 
			// The invoice number uses a different primitive provider from the dates, and its text
			// box has MaxLength 9 and right-aligned text in the designer code.
			this.componNumeroNota.ClientProviders[0] = 
				new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", ""); 

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componDgNotasFiscais.Name = "NotasFiscais"; 
			// The grid is bound through ObjectName instead of SourceName, and its label is a
			// LinkLabel, unlike the text fields.
			this.componDgNotasFiscais.ObjectName = "NotasFiscais"; 
			this.componDgNotasFiscais.Container = this.componBrabevexFrm; 
			this.componDgNotasFiscais.LabelControl = this.lblNotasFiscais; 
			this.componDgNotasFiscais.GridControl = this.dgNotasFiscais;			 
			// New rows and row expansion are turned off, so the list only shows rows supplied by
			// the search.
			this.componDgNotasFiscais.GridType = BrabevexGrid.GRID_TYPE.ASSOCIATE_GRID; 
			this.componDgNotasFiscais.DisableNew = true; 
			this.componDgNotasFiscais.DisableExpand = true; 
			// Column mounting, filling and row mounting each go to a handler in this form, which
			// calls the matching Pre, main and Pos steps on the grid component.
			this.componDgNotasFiscais.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgNotasFiscais_MountColumns); 
			this.componDgNotasFiscais.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgNotasFiscais_Fill); 
			this.componDgNotasFiscais.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgNotasFiscais_MountRow); 

			//btnRecuperaNotas 
			this.btnRecuperaNotas.Click += new System.EventHandler(this.btnRecuperaNotas_Click);

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componCompetencia.Name = "Competencia"; 
			this.componCompetencia.SourceName = "Competencia"; 
			this.componCompetencia.Container = this.componBrabevexFrm; 
			this.componCompetencia.LabelControl = this.lblCompetencia; 
			this.componCompetencia.EKControl = this.cpoCompetencia; 
			this.componCompetencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCompetencia_Validating); 
			this.componCompetencia.GotFocusHandler = new System.EventHandler(this.cpoCompetencia_GotFocus); 
			// Competência is required, while Vencimento below is not; both are still read through
			// Utilidades.ObterValorCampoData when processing.
			this.componCompetencia.Required = true; 
			this.componCompetencia.ClientProviders[0] = 
					   new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", ""); 

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componVencimento.Name = "Vencimento"; 
			this.componVencimento.SourceName = "Vencimento"; 
			this.componVencimento.Container = this.componBrabevexFrm; 
			this.componVencimento.LabelControl = this.lblVencimento; 
			this.componVencimento.EKControl = this.cpoVencimento; 
			this.componVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVencimento_Validating); 
			this.componVencimento.GotFocusHandler = new System.EventHandler(this.cpoVencimento_GotFocus); 
			this.componVencimento.Required = false; 
			this.componVencimento.ClientProviders[0] = 
					   new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", ""); 

			// ---------------------------------------------------------------- ActImpressaoGPS 
			this.componAgruparNotasPorCredor.Name = "AgruparNotasPorCredor"; 
			this.componAgruparNotasPorCredor.SourceName = "AgruparNotasPorCredor"; 
			this.componAgruparNotasPorCredor.Container = this.componBrabevexFrm; 
			this.componAgruparNotasPorCredor.EKControl = this.cpoAgruparNotasPorCredor; 
			this.componAgruparNotasPorCredor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgruparNotasPorCredor_Validating); 
			this.componAgruparNotasPorCredor.GotFocusHandler = new System.EventHandler(this.cpoAgruparNotasPorCredor_GotFocus); 
			// The grouping flag is required, and its default comes from
			// cpoAgruparNotasPorCredor_GetDValue rather than from the designer's Checked = false.
			this.componAgruparNotasPorCredor.Required = true; 
			this.componAgruparNotasPorCredor.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoAgruparNotasPorCredor_GetDValue); 

			// 
			// BrabevexFrm
			// 
			this.componBrabevexFrm.Form				= this;
			// The Clear and Process link labels are handed to the action component as its clear
			// and finish controls.
			this.componBrabevexFrm.ClearControl		= this.btnBrabevexClearCtrls; 
			this.componBrabevexFrm.FinishControl		= this.btnBrabevexFinish; 
			this.componBrabevexFrm.SchType				= 1; 
			this.componBrabevexFrm.SetComplInfo("2835", "72c089f9-9b20-4c4b-8ed0-4bc4466a2109", "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Fronteira.ActImpressaoGPS", false); 
			// The close handler set here is the same delegate that SelecionarNotas later invokes
			// through FormCompon.CloseHandler.
			this.componBrabevexFrm.FillHandler			= new BrabevexFillHandler(this.brabevexObject_Fill); 
			this.componBrabevexFrm.CloseHandler		= new System.EventHandler(this.btnBrabevexClose_Click); 
			// The finish link is not subscribed directly; the action component receives
			// btnBrabevexFinish_LinkClicked as its finish handler.
			this.componBrabevexFrm.FinishHandler		= new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked); 
		}

		/// <summary>
		/// Called by the framework with the activation data; it forwards that data to the action
		/// component, then reshapes the list and attaches the check-all handler.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			// The framework form is prepared before the grid is rebuilt, so MontarGridResultados
			// finds the columns the framework grid created.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// MontarGridResultados removes columns by index 2 and 1, so it depends on the columns
			// that the action component has created by this point.
			MontarGridResultados();
			// The check-all handler is attached here rather than in InitializeComponent so it is
			// wired once per Prepare, after the grid has its checkboxes.
			cpoMarcarNotas.CheckedChanged += new EventHandler(this.cpoMarcarNotas_CheckedChanged);
		}

		/// <summary>
		/// Only forwards to the action component; this form keeps no state of its own that needs
		/// refreshing.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Exposes the action component; SelecionarNotas uses it to reach the calling container and
		/// the close handler.
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			get {return this.componBrabevexFrm;}
		}

		/// <summary>
		/// Hides the base Thread with an "as" cast, so it yields null when the base context is not
		/// a BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread{get{return base.Thread as BrabevexThreadContext;}}
		/// <summary>
		/// Returns the manager built in the constructor, not the local one that InitializeComponent
		/// creates.
		/// </summary>
		public System.Resources.ResourceManager Resources{get{return resources;}}

		/// <summary>
		/// Holds the identifier set in the constructor; no code shown here reads it back.
		/// </summary>
		private string FORM_VERSION;

		private System.ComponentModel.Container components;
		private System.Resources.ResourceManager resources;		// Resources

		/// <summary>
		/// Invisible key component with no bound control.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Tax-code component; its integer value is what ProcessarDados sends as idImposto.
		/// </summary>
		private BrabevexUserObject componCodigoImposto;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		private BrabevexNum componNumeroNota;
		/// <summary>
		/// Grid component bound to the dgNotasFiscais ListView.
		/// </summary>
		private BrabevexGrid componDgNotasFiscais;
		private BrabevexDate componCompetencia;
		private BrabevexDate componVencimento;
		private BrabevexBoolean componAgruparNotasPorCredor;
		/// <summary>
		/// Set to null in Dispose so a second Dispose skips it.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;

		#region [WINDOWS FORM DESIGNER DECLARATIONS]	 
		private System.Windows.Forms.Panel		cpoBrabevexRoot;
		private System.Windows.Forms.GroupBox	cpoGrupo;
		private System.Windows.Forms.Label lblCodigoImposto;
		private System.Windows.Forms.TextBox cpoCodigoImposto;
        private System.Windows.Forms.Button btnCodigoImposto;
		private System.Windows.Forms.Label lblCodigoImpostoPF;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblNumeroNota;
		private System.Windows.Forms.TextBox cpoNumeroNota;
		private System.Windows.Forms.LinkLabel lblNotasFiscais;
		/// <summary>
		/// A ListView rather than a grid control; MontarGridResultados turns on its checkboxes, and
		/// CheckedItems drives both processing and SelecionarNotas.
		/// </summary>
		private System.Windows.Forms.ListView dgNotasFiscais;
		/// <summary>
		/// Check-all box; its handler is attached in Prepare, not in ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoMarcarNotas;
		/// <summary>
		/// The only control whose Click event is subscribed directly in ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.Button btnRecuperaNotas;
		private System.Windows.Forms.GroupBox cpoGrupo2;
		private System.Windows.Forms.Label lblCompetencia;
		private System.Windows.Forms.TextBox cpoCompetencia;
		private System.Windows.Forms.Label lblVencimento;
		private System.Windows.Forms.TextBox cpoVencimento;
		private System.Windows.Forms.CheckBox cpoAgruparNotasPorCredor;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;

		//Metodo para inicialização do Form
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new ResourceManager(typeof(ActImpressaoGPS));
			this.components = new System.ComponentModel.Container();

			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			cpoGrupo = new System.Windows.Forms.GroupBox();
			lblCodigoImposto = new System.Windows.Forms.Label();
			cpoCodigoImposto = new System.Windows.Forms.TextBox();
			btnCodigoImposto = new System.Windows.Forms.Button();
			lblCodigoImpostoPF = new System.Windows.Forms.Label();
			lblDataInicial = new System.Windows.Forms.Label();
			cpoDataInicial = new System.Windows.Forms.TextBox();
			lblDataFinal = new System.Windows.Forms.Label();
			cpoDataFinal = new System.Windows.Forms.TextBox();
			lblNumeroNota = new System.Windows.Forms.Label();
			cpoNumeroNota = new System.Windows.Forms.TextBox();
			lblNotasFiscais = new System.Windows.Forms.LinkLabel();
			dgNotasFiscais = new System.Windows.Forms.ListView();
			cpoMarcarNotas = new System.Windows.Forms.CheckBox();
			btnRecuperaNotas = new System.Windows.Forms.Button();
			cpoGrupo2 = new System.Windows.Forms.GroupBox();
			lblCompetencia = new System.Windows.Forms.Label();
			cpoCompetencia = new System.Windows.Forms.TextBox();
			lblVencimento = new System.Windows.Forms.Label();
			cpoVencimento = new System.Windows.Forms.TextBox();
			cpoAgruparNotasPorCredor = new System.Windows.Forms.CheckBox();
			btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			cpoBrabevexRoot.Size = new System.Drawing.Size(793, 438);
			cpoBrabevexRoot.TabIndex = 1;
			cpoBrabevexRoot.Text = "";
			cpoBrabevexRoot.TabStop = false;
			cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
												  
			cpoGrupo.Name = "cpoGrupo";
			cpoGrupo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			cpoGrupo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			cpoGrupo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoGrupo.Location = new System.Drawing.Point(10, 12);
			cpoGrupo.Size = new System.Drawing.Size(773, 345);
			cpoGrupo.TabIndex = 2;
			cpoGrupo.Text = "Pesquisa de notas ";
			cpoGrupo.TabStop = false;
			cpoGrupo.FlatStyle = System.Windows.Forms.FlatStyle.System;

			lblCodigoImposto.Name = "lblCodigoImposto";
			lblCodigoImposto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			lblCodigoImposto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			lblCodigoImposto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblCodigoImposto.Location = new System.Drawing.Point(10, 16);
			lblCodigoImposto.Size = new System.Drawing.Size(76, 17);
			lblCodigoImposto.TabIndex = 3;
			lblCodigoImposto.Text = "Cod. Imposto";
			lblCodigoImposto.TabStop = false;
			lblCodigoImposto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			cpoCodigoImposto.Name = "cpoCodigoImposto";
			cpoCodigoImposto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			cpoCodigoImposto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			cpoCodigoImposto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoCodigoImposto.Location = new System.Drawing.Point(96, 16);
			cpoCodigoImposto.Size = new System.Drawing.Size(62, 17);
			cpoCodigoImposto.TabIndex = 4;
			cpoCodigoImposto.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCodigoImposto, "Cod. Imposto");
			cpoCodigoImposto.TabStop = true;
			cpoCodigoImposto.MaxLength = 4;
			cpoCodigoImposto.Multiline = false;
			cpoCodigoImposto.WordWrap = false;
			cpoCodigoImposto.TextAlign = HorizontalAlignment.Left;
				
			btnCodigoImposto.Name = "btnCodigoImposto";
			btnCodigoImposto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			btnCodigoImposto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			btnCodigoImposto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			btnCodigoImposto.Location = new System.Drawing.Point(168, 16);
			btnCodigoImposto.Size = new System.Drawing.Size(22, 22);
			btnCodigoImposto.TabIndex = 5;
			btnCodigoImposto.Text = "";
			btnCodigoImposto.TabStop = false;
			btnCodigoImposto.Tag = "CodigoImposto";
			btnCodigoImposto.FlatStyle = FlatStyle.Standard; 	
			btnCodigoImposto.ImageList = Thread.Presentation.ImageList;
			btnCodigoImposto.ImageIndex = 12;
			btnCodigoImposto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			btnCodigoImposto.BackColor = System.Drawing.Color.Transparent;

			lblCodigoImpostoPF.Name = "lblCodigoImpostoPF";
			lblCodigoImpostoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			lblCodigoImpostoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			lblCodigoImpostoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblCodigoImpostoPF.Location = new System.Drawing.Point(200, 16);
			lblCodigoImpostoPF.Size = new System.Drawing.Size(254, 21);
			lblCodigoImpostoPF.TabIndex = 6;
			lblCodigoImpostoPF.Text = "";
			lblCodigoImpostoPF.TabStop = false;
			lblCodigoImpostoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblCodigoImpostoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

			lblDataInicial.Name = "lblDataInicial";
			lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblDataInicial.Location = new System.Drawing.Point(10, 43);
			lblDataInicial.Size = new System.Drawing.Size(76, 17);
			lblDataInicial.TabIndex = 7;
			lblDataInicial.Text = "Data Inicial";
			lblDataInicial.TabStop = false;
			lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			cpoDataInicial.Name = "cpoDataInicial";
			cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoDataInicial.Location = new System.Drawing.Point(96, 43);
			cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			cpoDataInicial.TabIndex = 8;
			cpoDataInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			cpoDataInicial.TabStop = true;
			cpoDataInicial.MaxLength = 10;
			cpoDataInicial.Multiline = false;
			cpoDataInicial.WordWrap = false;
			cpoDataInicial.TextAlign = HorizontalAlignment.Left;

			lblDataFinal.Name = "lblDataFinal";
			lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblDataFinal.Location = new System.Drawing.Point(216, 43);
			lblDataFinal.Size = new System.Drawing.Size(76, 17);
			lblDataFinal.TabIndex = 9;
			lblDataFinal.Text = "Data Final";
			lblDataFinal.TabStop = false;
			lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			cpoDataFinal.Name = "cpoDataFinal";
			cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoDataFinal.Location = new System.Drawing.Point(302, 43);
			cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			cpoDataFinal.TabIndex = 10;
			cpoDataFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			cpoDataFinal.TabStop = true;
			cpoDataFinal.MaxLength = 10;
			cpoDataFinal.Multiline = false;
			cpoDataFinal.WordWrap = false;
			cpoDataFinal.TextAlign = HorizontalAlignment.Left;

			lblNumeroNota.Name = "lblNumeroNota";
			lblNumeroNota.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			lblNumeroNota.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			lblNumeroNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblNumeroNota.Location = new System.Drawing.Point(422, 43);
			lblNumeroNota.Size = new System.Drawing.Size(82, 17);
			lblNumeroNota.TabIndex = 11;
			lblNumeroNota.Text = "Numero nota";
			lblNumeroNota.TabStop = false;
			lblNumeroNota.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			cpoNumeroNota.Name = "cpoNumeroNota";
			cpoNumeroNota.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			cpoNumeroNota.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			cpoNumeroNota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoNumeroNota.Location = new System.Drawing.Point(514, 43);
			cpoNumeroNota.Size = new System.Drawing.Size(76, 17);
			cpoNumeroNota.TabIndex = 12;
			cpoNumeroNota.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNumeroNota, "Numero nota");
			cpoNumeroNota.TabStop = true;
			cpoNumeroNota.MaxLength = 9;
			cpoNumeroNota.Multiline = false;
			cpoNumeroNota.WordWrap = false;
			cpoNumeroNota.TextAlign = HorizontalAlignment.Right;

			lblNotasFiscais.Name = "lblNotasFiscais";
			lblNotasFiscais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			lblNotasFiscais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			lblNotasFiscais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblNotasFiscais.Location = new System.Drawing.Point(10, 70);
			lblNotasFiscais.Size = new System.Drawing.Size(96, 17);
			lblNotasFiscais.TabIndex = 13;
			lblNotasFiscais.Text = "Notas Fiscais";
			lblNotasFiscais.TabStop = true;
			lblNotasFiscais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			lblNotasFiscais.UseMnemonic = true;
			lblNotasFiscais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			dgNotasFiscais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dgNotasFiscais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			dgNotasFiscais.Location = new System.Drawing.Point(10, 87);
			dgNotasFiscais.Name = "dgNotasFiscais";
			dgNotasFiscais.Size = new System.Drawing.Size(753, 186);
			dgNotasFiscais.TabIndex = 14;
			dgNotasFiscais.TabStop = false;

			cpoMarcarNotas.Name = "cpoMarcarNotas";
			cpoMarcarNotas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			cpoMarcarNotas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			cpoMarcarNotas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoMarcarNotas.Location = new System.Drawing.Point(10, 293);
			cpoMarcarNotas.Size = new System.Drawing.Size(117, 17);
			cpoMarcarNotas.TabIndex = 15;
			cpoMarcarNotas.Text = "Marcar todas";
			this.brabevexTip.SetToolTip(this.cpoMarcarNotas, "Marcar todas");
			cpoMarcarNotas.TabStop = true;
			cpoMarcarNotas.Checked = false;
			cpoMarcarNotas.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			cpoMarcarNotas.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cpoMarcarNotas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			
			btnRecuperaNotas.Name = "btnRecuperaNotas";
			btnRecuperaNotas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			btnRecuperaNotas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			btnRecuperaNotas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			btnRecuperaNotas.Location = new System.Drawing.Point(618, 293);
			btnRecuperaNotas.Size = new System.Drawing.Size(103, 30);
			btnRecuperaNotas.TabIndex = 16;
			btnRecuperaNotas.Text = "Recuperar";
			this.brabevexTip.SetToolTip(this.btnRecuperaNotas, "Recuperar");
			btnRecuperaNotas.TabStop = true;
			btnRecuperaNotas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			cpoGrupo.Controls.AddRange(new System.Windows.Forms.Control[] {
																							lblCodigoImposto,
																							cpoCodigoImposto,
																							btnCodigoImposto,
																							lblCodigoImpostoPF,
																							lblDataInicial,
																							cpoDataInicial,
																							lblDataFinal,
																							cpoDataFinal,
																							lblNumeroNota,
																							cpoNumeroNota,
																							lblNotasFiscais,
																							dgNotasFiscais,
																							cpoMarcarNotas,
																							btnRecuperaNotas});

			cpoGrupo2.Name = "cpoGrupo2";
			cpoGrupo2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			cpoGrupo2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			cpoGrupo2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoGrupo2.Location = new System.Drawing.Point(10, 367);
			cpoGrupo2.Size = new System.Drawing.Size(773, 55);
			cpoGrupo2.TabIndex = 17;
			cpoGrupo2.Text = "Detalhes para impressao";
			cpoGrupo2.TabStop = false;
			cpoGrupo2.FlatStyle = System.Windows.Forms.FlatStyle.System;

			lblCompetencia.Name = "lblCompetencia";
			lblCompetencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			lblCompetencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			lblCompetencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblCompetencia.Location = new System.Drawing.Point(10, 16);
			lblCompetencia.Size = new System.Drawing.Size(76, 17);
			lblCompetencia.TabIndex = 18;
			lblCompetencia.Text = "Competência";
			lblCompetencia.TabStop = false;
			lblCompetencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			cpoCompetencia.Name = "cpoCompetencia";
			cpoCompetencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			cpoCompetencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			cpoCompetencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoCompetencia.Location = new System.Drawing.Point(96, 16);
			cpoCompetencia.Size = new System.Drawing.Size(110, 17);
			cpoCompetencia.TabIndex = 19;
			cpoCompetencia.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCompetencia, "Competência");
			cpoCompetencia.TabStop = true;
			cpoCompetencia.MaxLength = 10;
			cpoCompetencia.Multiline = false;
			cpoCompetencia.WordWrap = false;
			cpoCompetencia.TextAlign = HorizontalAlignment.Left;

			lblVencimento.Name = "lblVencimento";
			lblVencimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			lblVencimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			lblVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblVencimento.Location = new System.Drawing.Point(216, 16);
			lblVencimento.Size = new System.Drawing.Size(76, 17);
			lblVencimento.TabIndex = 20;
			lblVencimento.Text = "Vencimento";
			lblVencimento.TabStop = false;
			lblVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			cpoVencimento.Name = "cpoVencimento";
			cpoVencimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			cpoVencimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			cpoVencimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoVencimento.Location = new System.Drawing.Point(302, 16);
			cpoVencimento.Size = new System.Drawing.Size(110, 17);
			cpoVencimento.TabIndex = 21;
			cpoVencimento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoVencimento, "Vencimento");
			cpoVencimento.TabStop = true;
			cpoVencimento.MaxLength = 10;
			cpoVencimento.Multiline = false;
			cpoVencimento.WordWrap = false;
			cpoVencimento.TextAlign = HorizontalAlignment.Left;

			cpoAgruparNotasPorCredor.Name = "cpoAgruparNotasPorCredor";
			cpoAgruparNotasPorCredor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			cpoAgruparNotasPorCredor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			cpoAgruparNotasPorCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cpoAgruparNotasPorCredor.Location = new System.Drawing.Point(422, 16);
			cpoAgruparNotasPorCredor.Size = new System.Drawing.Size(254, 17);
			cpoAgruparNotasPorCredor.TabIndex = 22;
			cpoAgruparNotasPorCredor.Text = "Agrupar Notas Fiscais por Credor";
			this.brabevexTip.SetToolTip(this.cpoAgruparNotasPorCredor, "Agrupar Notas Fiscais por Credor");
			cpoAgruparNotasPorCredor.TabStop = true;
			cpoAgruparNotasPorCredor.Checked = false;
			cpoAgruparNotasPorCredor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			cpoAgruparNotasPorCredor.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cpoAgruparNotasPorCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cpoGrupo2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               lblCompetencia,
                                                                               cpoCompetencia,
                                                                               lblVencimento,
                                                                               cpoVencimento,
                                                                               cpoAgruparNotasPorCredor});

			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                              cpoGrupo,
                                                                              cpoGrupo2});

			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))); 
			btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225))); 
			btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))); 
			btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 570); 
			btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30); 
			btnBrabevexClearCtrls.TabIndex = 23; 
			btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints"); 
			btnBrabevexClearCtrls.TabStop = false; 
			btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			btnBrabevexClearCtrls.UseMnemonic = true; 
			btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			btnBrabevexClearCtrls.ImageIndex = 6; 
			btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

			btnBrabevexFinish.Name = "btnBrabevexFinish";
			btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			btnBrabevexFinish.Location = new System.Drawing.Point(722, 570);
			btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			btnBrabevexFinish.TabIndex = 24;
			btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			btnBrabevexFinish.TabStop = true;
			btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			btnBrabevexFinish.UseMnemonic = true;
			btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
			btnBrabevexFinish.ImageIndex = 6;
			btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                      cpoBrabevexRoot,
                                                                      btnBrabevexClearCtrls,
                                                                      btnBrabevexFinish});

			this.Name = "ActImpressaoGPS";
			this.Text = "Impressão da GPS";
			this.lblBrabevexFormName.Text = "Impressão da GPS";
			this.brabevexTip.SetToolTip(this, "Impressão da GPS");
			
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
		
		#region [TELOSFIELD EVENT HANDLERS]

	   public void btnCodigoImposto_Click(Object sender, System.EventArgs e)
	   {

		}

	   /// <summary>
	   /// Runs the search: it checks the tax code, calls the server with the filters, parses the
	   /// XML reply into a typed dataset and refills the list.
	   /// </summary>
	   public void btnRecuperaNotas_Click(object sender, EventArgs e)
	   {
		   // The tax code is the one required search filter; dates and invoice number are
		   // optional.
		   if(this.cpoCodigoImposto.Text.Equals(""))
		   {
			   // The required-field error is raised on the thread's exception object and shown at
			   // once; the return keeps the server call from running.
			   Thread.Exception.Raise("f-NotasFiscais", 4, "Campo obrigatório não preenchido");
			   Thread.Presentation.ShowException();
			   return;
		   }

		   try
		   {
		   // Dates come from the components' PKValue, which is the validated value, not the raw
		   // text. A blank date is sent as DateTime.MinValue and a blank number as 0. The int from
		   // ObterValorCampoInteiro widens implicitly to the decimal parameter.
		   string resultado = this.RecuperaNotasFiscais(this.cpoCodigoImposto.Text,
			   this.cpoDataInicial.Text.Equals("") ? DateTime.MinValue : Convert.ToDateTime(this.componDataInicial.PKValue),
			   this.cpoDataFinal.Text.Equals("") ? DateTime.MinValue : Convert.ToDateTime(this.componDataFinal.PKValue),
			   this.cpoNumeroNota.Text.Equals("") ? 0 : Utilidades.ObterValorCampoInteiro(componNumeroNota));

		   // The server returns the invoices as XML text, which is turned into a typed dataset
		   // before filling the grid.
		   NotaFiscalEntradaDataset dataset = (NotaFiscalEntradaDataset)UtilidadesGn.XMLParaDataSet
					   (typeof(NotaFiscalEntradaDataset), resultado, true);

		   // The list is rebuilt from the dataset only after the XML parsed without error; a
		   // failure leaves the previous results in place.
		   PopularGridResultados(dataset);
		   }
		   catch(Exception excp)
		   {
			   // An exception already raised on the thread, such as one from the server call,
			   // keeps its own number and message; only others are wrapped as Unexpected.
			   if(Thread.Exception.Number == 0)
			   {
				   Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,  excp.Message, excp);
			   }
			   Thread.Presentation.ShowException();
		   }
	   }

	   public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
	   }

	   /// <summary>
	   /// Runs the framework close in three steps. ClosePre decides the dialog result and the
	   /// new-or-refresh flag that Close then consumes, and ClosePos runs last. An exception in any
	   /// step skips the remaining ones and is shown instead.
	   /// </summary>
	   public void btnBrabevexClose_Click(object sender, System.EventArgs e)
	   {
		   System.Windows.Forms.DialogResult returnValue;
		   bool newOrRefresh;
		   
		  //Pré processamento do evento Click do objeto botão 
		  try 
		  {
			 //executa rotinas pré processamento do Brabevex Frame			
			 componBrabevexFrm.ClosePre(out returnValue, out newOrRefresh);
				
			 //executa rotinas processamento do Brabevex Frame			
			 componBrabevexFrm.Close(returnValue, newOrRefresh);
				
			 //executa rotinas pós processamento do Brabevex Frame			
			 componBrabevexFrm.ClosePos();
		  }
		  catch (Exception excp)
		  {
			 // A nonzero exception number means the framework already recorded an error; wrapping
			 // is only for exceptions it did not raise itself.
			 if (Thread.Exception.Number == 0)
			 {
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,  excp.Message, excp);
			 }	 	
			 Thread.Presentation.ShowException();
		  }
		}

		/// <summary>
		/// Processes the ticked invoices: it runs the framework execute steps, sends the AutoIds
		/// and print options to the server, and then renders the returned print parameters.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Nothing is sent to the server unless at least one invoice is ticked; the message
			// returns early before any framework execute step runs.
			if(this.dgNotasFiscais.CheckedItems.Count < 1)
			{
				MessageBox.Show(this, "Selecione notas fiscais antes.", this.Text);
				return;
			}

			// Starts as null so the finally block can tell whether Execute ever produced a set to
			// dispose.
			DataSet modifiedData = null;
			bool newOrRefresh,
				 globalChanged;

		   
			//Pré processamento do evento Click do objeto botão 
			try
			{
				//executa rotinas pré processamento do Brabevex Frame			
				componBrabevexFrm.ExecutePre(); 
				
				//executa rotinas processamento do Brabevex Frame			
				componBrabevexFrm.Execute(out globalChanged, out newOrRefresh, out modifiedData); 
				// Collects one AutoId per checked item; the table's ToString text is what goes to
				// the server as notasFiscais.
				Brabevex.Collections.BrabevexHashTable notasIds = new Brabevex.Collections.BrabevexHashTable();

				foreach(ListViewItem linhaGrid in dgNotasFiscais.CheckedItems)
				{
					// Each checked item's Tag is expected to be the DataRow bound by
					// ManipuladorListView; the AutoId values collected here are what the server
					// uses to pick the invoices.
					DataRow linhaConta = (DataRow)linhaGrid.Tag;
					// A cast failure here, when a Tag is not a DataRow, lands in the catch below,
					// and ExecutePos is not reached.
					notasIds.Add(linhaConta["AutoId"]);
				}

				// Vencimento and competência are read from their components rather than the text
				// boxes, so the competence sent is the day-1 date set during validation, not the
				// "MM/yyyy" text.
				string arrayResultado = ProcessarDados(
					Utilidades.ObterValorCampoData(componVencimento),
					Utilidades.ObterValorCampoData(componCompetencia),
					notasIds.ToString(),
					Utilidades.ObterValorCampoInteiro(componCodigoImposto),
					Utilidades.ObterValorCampoBoolean(componAgruparNotasPorCredor));
				
				// The server's string reply is turned into print parameters whose Modo picks the
				// output branch below.
				ParametrosImpressao parametrosImpressao = 
					ParametrosImpressao.Desserializar(arrayResultado);
				
				// NATIVO output is an HTML file opened in the browser under the application's
				// report export path; every other mode goes to a text printer built for that mode.
				if(parametrosImpressao.Modo == ParametrosImpressao.ModoImpressao.NATIVO)
				{
					// The HTML file name from the server is resolved relative to the application's
					// online report export path before the browser is pointed at it.
					string path = System.IO.Path.Combine(Thread.Session.Application.FullOnlineRptExpPath, 
						parametrosImpressao.UrlHTML);

					// In this branch no printer object is created; the user is only told to look
					// in the browser.
					Thread.Presentation.NavigateTo(path);
					MessageBox.Show(this, "O documento está disponível no navegador.");
				}
				else
				{
					// The factory chooses the printer implementation from the same Modo that
					// selected this branch.
					ImpressoraTexto impressora = FabricaImpressora.Fabricar(parametrosImpressao.Modo);
					// The printer calls must run in this order: start preparation, add the data,
					// close preparation, then print.
					impressora.IniciarPreparacao(parametrosImpressao);
					impressora.AdicionarDados(parametrosImpressao);
					impressora.EncerrarPreparacao();
					impressora.Imprimir();
				}
				
				//executa rotinas pós processamento do Brabevex Frame			
				componBrabevexFrm.ExecutePos();
			}
			catch(Exception excp)
			{
				// A number already set means a framework error was raised earlier; only untyped
				// exceptions are wrapped as BrabevexCl 36, so the first error raised is the one
				// shown.
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,  excp.Message, excp);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				// modifiedData comes from Execute and is disposed here whether processing
				// succeeded or failed.
				if(modifiedData != null)
				{
					modifiedData.Dispose();
					modifiedData = null;
				}
			}
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Returned as the string "true", not as a bool; the framework calls it through
		/// DValueHandler whenever it needs the default.
		/// </summary>
		private object cpoAgruparNotasPorCredor_GetDValue()
		{
			// The grouping option defaults to true when the framework asks for a default value.
			return "true";
		}

		/// <summary>
		/// Like the other GotFocus handlers, this only passes the event to the field's component.
		/// </summary>
		public void cpoAgruparNotasPorCredor_GotFocus(object sender, System.EventArgs e)
		{
			componAgruparNotasPorCredor.GotFocus(sender, e);
		}

		/// <summary>
		/// The checkbox passes its Checked bool to Validate, while the text fields pass their Text.
		/// </summary>
		public void cpoAgruparNotasPorCredor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// A validation failure cancels the focus change so the user stays on the field
				// until the value is accepted.
				componAgruparNotasPorCredor.Validate(cpoAgruparNotasPorCredor.Checked);
			}
			catch
			{
				// The exception is swallowed without being shown; only the competence handler
				// reports its validation error to the user.
				e.Cancel = true;
				return;
			}
		}

		public void cpoCodigoImposto_GotFocus(object sender, System.EventArgs e)
		{
			componCodigoImposto.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the typed tax code through the component, which has a server provider for the
		/// tax entity.
		/// </summary>
		public void cpoCodigoImposto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCodigoImposto.Validate(cpoCodigoImposto.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoCompetencia_GotFocus(object sender, System.EventArgs e)
		{
			componCompetencia.GotFocus(sender, e);
		}

		/// <summary>
		/// Turns a "MM/yyyy" entry into a first-of-month date on the component and shows it back as
		/// "MM/yyyy" in the text box.
		/// </summary>
		public void cpoCompetencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if(this.cpoCompetencia.Text != string.Empty)
				{
					// A competence is typed as month and year only; prefixing day 01 gives the
					// date component a full date to parse, e.g. "03/2024" becomes "01/03/2024".
					this.cpoCompetencia.Text = "01/" + this.cpoCompetencia.Text;
				}
				// With empty text, this Validate still runs with an empty string, and the block
				// below is skipped.
				componCompetencia.Validate(cpoCompetencia.Text);

				if(cpoCompetencia.Text != string.Empty)
				{
					// Reads back the date the component parsed from the prefixed text, for example
					// March 1, 2024 from "01/03/2024".
					DateTime representacaoCompetencia = Utilidades.ObterValorCampoData(componCompetencia);
					// The value is rebuilt on day 1 of its own month so the stored competence
					// never carries a day other than the first, whatever was parsed.
					DateTime competencia = new DateTime(representacaoCompetencia.Year, representacaoCompetencia.Month, 1);

					// The second Validate uses ToShortDateString, so it relies on the current
					// culture's short date pattern being one the date component accepts.
					componCompetencia.Validate(competencia.ToShortDateString());

					// The text box is shown back as month/year only, so it no longer carries the
					// "01/" prefix; the next validation adds it again, which keeps repeated focus
					// changes from stacking prefixes.
					this.cpoCompetencia.Text = representacaoCompetencia.ToString("MM/yyyy");
				}

			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0)
				{
					// Unlike the other handlers, the raise here passes no inner exception.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,  excp.Message);
				}
				Thread.Presentation.ShowException();
				// On any failure the component is cleared and focus is held, so a half-prefixed
				// text such as "01/abc" is never kept as the competence.
				Utilidades.LimparComponente(componCompetencia);
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
		{
			componDataFinal.GotFocus(sender, e);
		}

		/// <summary>
		/// Validation failures on the end date cancel the focus change silently; nothing checks it
		/// against the start date.
		/// </summary>
		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataFinal.Validate(cpoDataFinal.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
		{
			componDataInicial.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as the end date: the component validates the text and any exception keeps
		/// focus on the field.
		/// </summary>
		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataInicial.Validate(cpoDataInicial.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoNumeroNota_GotFocus(object sender, System.EventArgs e)
		{
			componNumeroNota.GotFocus(sender, e);
		}

		/// <summary>
		/// The component validates the number text; a failure keeps focus without showing a
		/// message.
		/// </summary>
		public void cpoNumeroNota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNumeroNota.Validate(cpoNumeroNota.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		public void cpoVencimento_GotFocus(object sender, System.EventArgs e)
		{
			componVencimento.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the due date text; the date is read again only when the finish link is
		/// clicked.
		/// </summary>
		public void cpoVencimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componVencimento.Validate(cpoVencimento.Text);
			}
			catch
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// Fills the grid in three framework steps; FillPre supplies the background colour that
		/// Fill uses, and hasModifiedRows is passed through by reference to the caller.
		/// </summary>
		public void dgNotasFiscais_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			System.Drawing.Color backColor;

			try
			{
				componDgNotasFiscais.FillPre(refreshing, out backColor);
				componDgNotasFiscais.Fill(refreshing, backColor, ref hasModifiedRows);
				componDgNotasFiscais.FillPos(refreshing);
			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,  excp.Message, excp);
				}	 	
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds the framework grid columns; MontarGridResultados later removes two of them and
		/// appends its own, which is why Prepare calls it after this has run.
		/// </summary>
		public void dgNotasFiscais_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgNotasFiscais.MountColumnsPre();
				componDgNotasFiscais.MountColumns(ref hasAppCols);
				componDgNotasFiscais.MountColumnsPos();
			}
			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,  excp.Message, excp);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Turns one DataRow into a list item. MountRowPre reports the row's event type and changed
		/// columns, which MountRow uses, and MountRowPos finishes the item.
		/// </summary>
		public ListViewItem dgNotasFiscais_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// If MountRowPre or MountRow throws, the method returns this null; if only MountRowPos
			// throws, the built item is still returned.
			ListViewItem linha = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE rowEventType;
			Brabevex.Collections.BrabevexHashTable changedColsData;

			try
			{
				componDgNotasFiscais.MountRowPre(objRow, out rowEventType, out changedColsData, ref modified);

				linha = componDgNotasFiscais.MountRow(objRow, rowEventType, changedColsData, rowIndex);
			
				componDgNotasFiscais.MountRowPos(linha);     
			}

			catch(Exception excp)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
				}
				Thread.Presentation.ShowException();
			}
			return linha;
		}

		/// <summary>
		/// Fills the form's object through the action component's Pre, main and Pos steps; the
		/// refreshing flag is passed unchanged to each one.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);						
				componBrabevexFrm.FillObject(refreshing);						
				componBrabevexFrm.FillObjectPos(refreshing);				
			}
			catch (Exception excp)
			{
				  if (Thread.Exception.Number == 0)
				  {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected,  excp.Message, excp);
				  }
				  Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region [ASPECT METHODS]

		/// <summary>
		/// Calls a server operation with the due date, competence, invoice id text, tax id and
		/// grouping flag, and returns its return value as a string.
		/// </summary>
		private string ProcessarDados(DateTime vencimento, DateTime competencia, string notasFiscais, int idImposto, bool agruparNotas)
		{
			// Parameter names are keys read by the server operation "ProcessarDados1278"; renaming
			// one breaks the call without a compile error.
			Brabevex.Collections.BrabevexHashTable methodPars = new Brabevex.Collections.BrabevexHashTable(5);
			methodPars["competencia"] = competencia;
			methodPars["agruparNotas"] = agruparNotas;
			methodPars["notasFiscais"] = notasFiscais;
			methodPars["vencimento"] = vencimento;
			methodPars["idImposto"] = idImposto;
			
			// The hashtable is turned into a parameter DataSet by the thread's data broker, and
			// ProcessOperation sends it through the action component.
			DataSet ds = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(methodPars);
			DataSet result = componBrabevexFrm.ProcessOperation("ProcessarDados1278", ds);
			// Convert.ToString yields an empty string when the returned value is null, which is
			// what the caller would then try to deserialize.
			string returnedValue = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(result));
			
			// The parameter table and sets are disposed after the return value is extracted.
			methodPars.Dispose();
			methodPars = null;
			ds.Dispose();
			ds = null;
			// The result set is disposed only when non-null, while ds is disposed without a check.
			if (result != null) result.Dispose();
			
			return returnedValue;
		}

		/// <summary>
		/// Queries invoices for a tax code and optional date and number filters and returns the XML
		/// text that the search button turns into a dataset.
		/// </summary>
		private string RecuperaNotasFiscais(string codigoNota, System.DateTime dataInicial, System.DateTime dataFinal, decimal numeroNota)
		{
			// The tax code is sent under the key "codigoNota"; keys must match what
			// "RecuperaNotasFiscais1274" reads.
			Brabevex.Collections.BrabevexHashTable methodPars = new Brabevex.Collections.BrabevexHashTable(4);
			methodPars["dataInicial"] = dataInicial;
			methodPars["codigoNota"] = codigoNota;
			methodPars["numeroNota"] = numeroNota;
			methodPars["dataFinal"] = dataFinal;
			
			DataSet ds = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(methodPars);
			// Same broker and action-component path as ProcessarDados, only with a different
			// operation name and parameter set.
			DataSet result = componBrabevexFrm.ProcessOperation("RecuperaNotasFiscais1274", ds);
			string returnedValue = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(result));
			
			methodPars.Dispose();
			methodPars = null;
			ds.Dispose();
			ds = null;
			if (result != null) result.Dispose();
			
			return returnedValue;
		}

		#endregion

		#region [ASPECT FUNCTIONS]

			
		#endregion

		#region [LOTE METHODS]

		/// <summary>
		/// Setting Checked on each item raises the list's per-item check events, once for each row.
		/// </summary>
		private void cpoMarcarNotas_CheckedChanged(object sender, EventArgs e)
		{
			// Ticking or unticking "Marcar todas" sets every listed invoice to the same state,
			// overriding individual ticks.
			foreach(ListViewItem item in this.dgNotasFiscais.Items)
			{
				item.Checked = this.cpoMarcarNotas.Checked;
			}
		}

		private void MontarGridResultados()
		{
			// Column 2 is removed before column 1 because removing 1 first would shift the old
			// column 2 down to index 1 and the wrong column would go. This assumes the framework
			// grid already has at least three columns when Prepare runs.
			dgNotasFiscais.Columns.Remove(dgNotasFiscais.Columns[2]);
			dgNotasFiscais.Columns.Remove(dgNotasFiscais.Columns[1]);

			// Checkboxes must be on for CheckedItems to report anything, and both processing and
			// SelecionarNotas read that collection.
			dgNotasFiscais.CheckBoxes = true;
			// Six columns are appended after the ones left by the framework, in the order that
			// PopularGridResultados' table uses.
			dgNotasFiscais.Columns.Add("Empresa", 100, HorizontalAlignment.Left);
			dgNotasFiscais.Columns.Add("Número", 80, HorizontalAlignment.Left);
			dgNotasFiscais.Columns.Add("Data" , 100, HorizontalAlignment.Left);
			dgNotasFiscais.Columns.Add("Valor Total" , 100, HorizontalAlignment.Right);
			dgNotasFiscais.Columns.Add("Fornecedor" , 200, HorizontalAlignment.Left);
			// AutoId has width 0 so it stays out of sight while remaining a column of the list.
			dgNotasFiscais.Columns.Add("AutoId", 0, HorizontalAlignment.Right);
		}

		/// <summary>
		/// Copies the typed invoice rows into a plain table and binds it to the list through
		/// ManipuladorListView, with date and currency formatting applied to two columns.
		/// </summary>
		private void PopularGridResultados(NotaFiscalEntradaDataset resultados)
		{
			// This table holds only the six fields shown; any other field of the typed row does
			// not reach the item Tag rows.
			DataTable dt = new DataTable();
			dt.Columns.Add("Empresa", typeof(string));
			// Column names and order must match the object array added per row below, since rows
			// are filled positionally.
			dt.Columns.Add("Numero", typeof(int));
			dt.Columns.Add("DataEmissao", typeof(DateTime));
			dt.Columns.Add("ValorTotal", typeof(decimal));
			dt.Columns.Add("FornecedorNome", typeof(string));
			dt.Columns.Add("AutoId", typeof(int));

			foreach(NotaFiscalEntradaDataset.NotaFiscalEntradaRow nota in resultados.NotaFiscalEntrada.Rows)
			{
				// The object array follows the table's column order exactly; swapping two columns
				// in either place would put values in the wrong column or fail on the typed
				// columns.
				dt.Rows.Add(new object[]
					{
						nota.Empresa,
						nota.Numero,
						nota.DataEmissao,
						nota.ValorTotal,
						nota.FornecedorNome,
						nota.AutoId
					});
			}

			// The list is emptied before rebinding so a new search replaces, not appends to, the
			// previous results.
			this.dgNotasFiscais.Items.Clear();
			//Associa dados com listview
			ManipuladorListView manipulador = new ManipuladorListView(
				this.dgNotasFiscais, dt.Rows);

			// Formatter indexes here follow the ListView column order set in MontarGridResultados,
			// counting any column left at index 0: with that column first, index 3 lands on "Data"
			// and 4 on "Valor Total". Changing the column order there requires changing these
			// indexes.
			manipulador.RegistrarFormatador(3, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat, "{0:d}");
			manipulador.RegistrarFormatador(4, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, "{0:c}");
			// Binds the rows to the list; AlternarCorLinhas runs afterwards because it colours
			// items that already exist.
			manipulador.AssociarDados();
			// Called after binding so that the row colours apply to the new items.
			manipulador.AlternarCorLinhas();
		}

		private void SelecionarNotas()
		{
			// Builds the selected rows as AutoId plus ChaveAcesso and hands them to the calling
			// container as AdPars before closing the form.
			DataTable dt = new DataTable("ResultadoPesquisa");

			// Columns added by name only default to string, so both values are stored as text in
			// the returned table.
			dt.Columns.Add("AutoId");
			dt.Columns.Add("ChaveAcesso");
			 
			foreach(ListViewItem registro in dgNotasFiscais.CheckedItems)
			{
				// Each checked item's Tag is read as a DataRow, the same assumption the finish
				// handler makes.
				DataRow itemSelecionado = (DataRow)registro.Tag;
				DataRow novaLinha = dt.NewRow();
				novaLinha["AutoId"] = itemSelecionado["AutoId"];
				novaLinha["ChaveAcesso"] = itemSelecionado["ChaveAcesso"];
				dt.Rows.Add(novaLinha);
			}

			// With no container the rows are not handed back, but the form is still closed.
			if(FormCompon.Container != null)
			{
				// A new DataSet replaces any AdPars that were already there, so the container
				// receives only this selection.
				FormCompon.Container.ActivationInfo.AdPars = new DataSet();
				FormCompon.Container.ActivationInfo.AdPars.Tables.Add(dt);
			}
			// Calls the close handler directly with null arguments; it is the delegate set in
			// ConfigureComponentHandler, so the framework's ClosePre, Close and ClosePos sequence
			// runs.
			FormCompon.CloseHandler(null, null);
		}

		

		#endregion

		/// <summary>
		/// This and the following explicit interface members only forward to the base form, so the
		/// framework can reach its labels, panels and buttons through IFrmBrabevex.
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

		/// <summary>
		/// Both get and set forward, so assigning through the interface changes the base form's
		/// accept control.
		/// </summary>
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
		/// The IFrmBrabevexNet members below forward to the base Form methods and properties,
		/// exposing window behaviour through the interface without adding any logic.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		/// <summary>
		/// Returns the base modal result unchanged; any handling of that result is left to the
		/// caller.
		/// </summary>
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			base.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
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

		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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

		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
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

		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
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

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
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

		/// <summary>
		/// Returns the base form's control collection, which the constructor filled with the root
		/// panel and the two link labels.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}

		/// <summary>
		/// Setting Size through the interface has the same effect as the assignment the constructor
		/// makes from the presentation settings.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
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
	}
}
