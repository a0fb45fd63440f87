/*
 * Builds a WinForms action window with four input fields (a document, a measurement date, a rate
 * and a planned date) and runs a process against them through a BrabevexActionForm. The
 * constructor creates the action form first, then builds the controls, then sizes and skins the
 * window, and finally calls ConfigureComponentHandler. That method pairs each TextBox with a
 * Brabevex field component and registers this class's fill, close and finish callbacks with the
 * action form. From then on, preparing, refreshing, filling, executing and closing are delegated
 * to the action form. Each callback routes any exception to the thread context and the
 * presentation layer instead of letting it escape.
 */
using System;
using System.Drawing;
using Brabevex;
using Brabevex.Security;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Resources;
using System.Data;
namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// <P>Detail Report View for the Action ActAlterarDataMedicao</P>
	/// </summary>
	public class ActAlterarDataMedicao: FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Panel that holds the labels, text boxes, search buttons and display labels of all four
		/// fields; the Clear and Process links sit outside it on the form itself.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDocumento;
		private System.Windows.Forms.TextBox cpoDocumento;
		private System.Windows.Forms.Button btnDocumento;
		private System.Windows.Forms.Label lblDocumentoPF;
		private System.Windows.Forms.Label lblDataMedicao;
		private System.Windows.Forms.TextBox cpoDataMedicao;
		private System.Windows.Forms.Button btnDataMedicao;
		private System.Windows.Forms.Label lblDataMedicaoPF;
		private System.Windows.Forms.Label lblaliquotanova;
		private System.Windows.Forms.TextBox cpoaliquotanova;
		private System.Windows.Forms.Label lblDataPrevista;
		private System.Windows.Forms.TextBox cpoDataPrevista;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		/// <summary>
		/// Field components are created in ConfigureComponentHandler, not here, so they are null
		/// while InitializeComponent runs.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDataMedicao;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componaliquotanova;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataPrevista;
		/// <summary>
		/// Owns the form-level behaviour; Dispose disposes it and sets it to null, after which
		/// FormCompon returns null.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;

		/// <summary>
		/// The order of steps matters: controls must exist before they are sized, skinned or bound
		/// to components.
		/// </summary>
		public ActAlterarDataMedicao(BrabevexThreadContext thread): base(thread) 
		{
			// Must exist before ConfigureComponentHandler, which sets it as the Container of every
			// field component and registers this class's callbacks on it.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();
			//
			// Form width and height may be changed according to the user's preferences 
			//
			this.Size =  new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			// Runs after InitializeComponent, so the controls it built are already on the form
			// when it is passed to SetSkin.
			thread.Presentation.SetSkin(this);
			//
			// Method added to the initialization process to connect handlers to the existing components
			//
			ConfigureComponentHandler();
		} // ActAlterarDataMedicao
		//
		// Current Versions
		//
		private string FORM_VERSION = "71f0ae9e-492f-4d54-b813-d7801e2795f4";
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary> 
		/// For Globalization purposes
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(ActAlterarDataMedicao));

		/// <summary>
		/// Releases the action form before the designer container and the base form.
		/// </summary>
		public override void Dispose()
		{
			// Setting the field to null after disposing means a second Dispose call skips the
			// action form.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if (components != null)
				components.Dispose();
			base.Dispose();
		} // Dispose

		/// <summary>
		/// Handles d components and their field and handlers initialization.
		/// </summary>
		private void ConfigureComponentHandler()
		{

			// Each component receives a Name and SourceName, its Container, and, for visible
			// fields, its label and edit controls. The Validating and GotFocus handlers are handed
			// to the component rather than subscribed to the TextBox events here.
			componBrabevexPKey= new BrabevexNum();
			componDocumento= new BrabevexUserObject();
			componDataMedicao= new BrabevexUserObject();
			componaliquotanova= new BrabevexPercent();
			componDataPrevista= new BrabevexDate();
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			// The cast gives each component the same action form as its container, so they all
			// share the one form set up at the end of this method.
			componBrabevexPKey.Container = (IBrabevexFormComponent)componBrabevexFrm;
			// BrabevexPKey has no visible control and is not required, so it never blocks execution.
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			// Documento is the only field marked Required = true; the other three, and the hidden
			// key, are set to false.
			componDocumento.Name = "Documento";
			componDocumento.SourceName = "Documento";
			componDocumento.Container = (IBrabevexFormComponent)componBrabevexFrm;
			componDocumento.LabelControl = lblDocumento;
			componDocumento.EKControl = cpoDocumento;
			componDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumento_Validating);
			componDocumento.GotFocusHandler = new System.EventHandler(this.cpoDocumento_GotFocus);
			componDocumento.SearchControl = btnDocumento;
			componDocumento.PFControl = lblDocumentoPF;
			componDocumento.Required = true;
			// Documento gets four client providers, at indexes 0 to 3; the argument strings are
			// passed through exactly as written.
			componDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componDocumento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componDocumento.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			componDocumento.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			// The server provider names the DocumentosReceber entity, and the search provider
			// names the SelDocumentosReceber selection in this form's own namespace; btnDocumento
			// is set above as the button for that search.
			componDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentosReceber", "", "");
			componDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentosReceber", "", "Documento");
			componDataMedicao.Name = "DataMedicao";
			componDataMedicao.SourceName = "DataMedicao";
			componDataMedicao.Container = (IBrabevexFormComponent)componBrabevexFrm;
			componDataMedicao.LabelControl = lblDataMedicao;
			componDataMedicao.EKControl = cpoDataMedicao;
			componDataMedicao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataMedicao_Validating);
			componDataMedicao.GotFocusHandler = new System.EventHandler(this.cpoDataMedicao_GotFocus);
			componDataMedicao.SearchControl = btnDataMedicao;
			componDataMedicao.PFControl = lblDataMedicaoPF;
			// DataMedicao has a search button and a display label like Documento, but it is not
			// required.
			componDataMedicao.Required = false;
			componDataMedicao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDataMedicao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			// The server and search providers for this field point into the Servicos.CtrlServicos
			// namespaces rather than into ContasReceber.
			componDataMedicao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "CronogramaMedicao", "", "");
			componDataMedicao.SearchProvider = new BrabevexProviderInfo("", "FrmCronogramaMedicao", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelCronogramaMedicao", "", "Data de Medição");
			componaliquotanova.Name = "aliquotanova";
			componaliquotanova.SourceName = "aliquotanova";
			componaliquotanova.Container = (IBrabevexFormComponent)componBrabevexFrm;
			componaliquotanova.LabelControl = lblaliquotanova;
			componaliquotanova.EKControl = cpoaliquotanova;
			componaliquotanova.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoaliquotanova_Validating);
			componaliquotanova.GotFocusHandler = new System.EventHandler(this.cpoaliquotanova_GotFocus);
			// aliquotanova has no SearchControl or PFControl, unlike Documento and DataMedicao; it
			// has only a label and a text box.
			componaliquotanova.Required = false;
			componaliquotanova.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			componDataPrevista.Name = "DataPrevista";
			componDataPrevista.SourceName = "DataPrevista";
			componDataPrevista.Container = (IBrabevexFormComponent)componBrabevexFrm;
			componDataPrevista.LabelControl = lblDataPrevista;
			componDataPrevista.EKControl = cpoDataPrevista;
			componDataPrevista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPrevista_Validating);
			componDataPrevista.GotFocusHandler = new System.EventHandler(this.cpoDataPrevista_GotFocus);
			componDataPrevista.Required = false;
			// DataPrevista, like aliquotanova, has a single client provider and no search.
			componDataPrevista.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			//
			//brabevexObject config
			//
			componBrabevexFrm.Form = this;
			// The action form handles the clear and finish links itself. The empty
			// btnBrabevexClearCtrls_LinkClicked handler is not wired here.
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			// The Process link becomes the finish control; FinishHandler below is the method that
			// runs the process.
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			// Passes the FORM_VERSION field and the fully qualified type name of this form.
			componBrabevexFrm.SetComplInfo("3204", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActAlterarDataMedicao", false);
			// These three handlers are how the action form calls back into this class: for loading
			// data, for closing, and for running the process.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		} // ConfigureComponentHandler
	
		/// <summary>
		/// Prepares the form for use according to the invocation context
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Forwards all three arguments unchanged; being virtual, a subclass can add steps
			// around this call.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		} // Prepare

		/// <summary>
		/// Refreshes all client objects
		/// </summary>
		public virtual  void RefreshObjects()
		{
			// Forwards to the action form, which holds the field components.
			componBrabevexFrm.RefreshObjects();
		} //RefreshObjects

		/// <summary>
		/// Returns the Form's EKObject reference
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			// Gives callers the action form itself; the value is null once Dispose has run.
			get {return componBrabevexFrm;} 
		} // FormCompon

		/// <summary>
		/// Typed reference for the Client Presentation 
		/// </summary>
		public BrabevexThreadContext Thread
		{
			// The "as" cast yields null if the base thread is of another type; InitializeComponent
			// already reads Thread.Presentation.ImageList through this property.
			get {return base.Thread as BrabevexThreadContext;}
		}

		/// <summary>
		/// Returns the reference to Globalization resources
		/// </summary>
		public ResourceManager Resources
		{
			// Returns the ResourceManager created when the field was initialized;
			// InitializeComponent builds a separate local one of its own.
			get { return this.resources; }
		} // Resources

		/// <summary>
		/// <P>Initialize d components and their field and handlers</P>
		/// <P>Required method for d Support - do 
		/// not modify the contents of this method with the code 
		/// editor.
		/// </P> 
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActAlterarDataMedicao));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDocumento = new System.Windows.Forms.Label();
			this.cpoDocumento = new System.Windows.Forms.TextBox();
			this.btnDocumento = new System.Windows.Forms.Button();
			this.lblDocumentoPF = new System.Windows.Forms.Label();
			this.lblDataMedicao = new System.Windows.Forms.Label();
			this.cpoDataMedicao = new System.Windows.Forms.TextBox();
			this.btnDataMedicao = new System.Windows.Forms.Button();
			this.lblDataMedicaoPF = new System.Windows.Forms.Label();
			this.lblaliquotanova = new System.Windows.Forms.Label();
			this.cpoaliquotanova = new System.Windows.Forms.TextBox();
			this.lblDataPrevista = new System.Windows.Forms.Label();
			this.cpoDataPrevista = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 126);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblDocumento
			// 
			this.lblDocumento.Name = "lblDocumento";
			this.lblDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.lblDocumento.Location = new System.Drawing.Point(10, 12);
			this.lblDocumento.Size = new System.Drawing.Size(131, 17);
			this.lblDocumento.TabIndex = 2;
			this.lblDocumento.Text = "Documento";
			this.lblDocumento.TabStop = false;
			this.lblDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDocumento
			// 
			this.cpoDocumento.Name = "cpoDocumento";
			this.cpoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cpoDocumento.Location = new System.Drawing.Point(151, 12);
			this.cpoDocumento.Size = new System.Drawing.Size(110, 17);
			this.cpoDocumento.TabIndex = 3;
			this.cpoDocumento.Text = "";
			brabevexTip.SetToolTip(this.cpoDocumento, "Documento");
			this.cpoDocumento.TabStop = true;
			this.cpoDocumento.MaxLength = 34;
			this.cpoDocumento.Multiline = false;
			this.cpoDocumento.WordWrap = false;
			this.cpoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnDocumento
			// 
			this.btnDocumento.Name = "btnDocumento";
			this.btnDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.btnDocumento.Location = new System.Drawing.Point(271, 12);
			this.btnDocumento.Size = new System.Drawing.Size(22, 22);
			this.btnDocumento.TabIndex = 4;
			this.btnDocumento.Text = "";
			this.btnDocumento.TabStop = false;
			this.btnDocumento.Tag = "Documento";
			this.btnDocumento.FlatStyle = FlatStyle.Flat;
			this.btnDocumento.ImageList = Thread.Presentation.ImageList;
			this.btnDocumento.ImageIndex = 12;
			this.btnDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDocumento.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblDocumentoPF
			// 
			this.lblDocumentoPF.Name = "lblDocumentoPF";
			this.lblDocumentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.lblDocumentoPF.Location = new System.Drawing.Point(303, 12);
			this.lblDocumentoPF.Size = new System.Drawing.Size(351, 21);
			this.lblDocumentoPF.TabIndex = 5;
			this.lblDocumentoPF.Text = "";
			this.lblDocumentoPF.TabStop = false;
			this.lblDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblDataMedicao
			// 
			this.lblDataMedicao.Name = "lblDataMedicao";
			this.lblDataMedicao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataMedicao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataMedicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.lblDataMedicao.Location = new System.Drawing.Point(10, 39);
			this.lblDataMedicao.Size = new System.Drawing.Size(131, 17);
			this.lblDataMedicao.TabIndex = 6;
			this.lblDataMedicao.Text = "Data de Medição";
			this.lblDataMedicao.TabStop = false;
			this.lblDataMedicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataMedicao
			// 
			this.cpoDataMedicao.Name = "cpoDataMedicao";
			this.cpoDataMedicao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataMedicao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataMedicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cpoDataMedicao.Location = new System.Drawing.Point(151, 39);
			this.cpoDataMedicao.Size = new System.Drawing.Size(110, 17);
			this.cpoDataMedicao.TabIndex = 7;
			this.cpoDataMedicao.Text = "";
			brabevexTip.SetToolTip(this.cpoDataMedicao, "Data de Medição");
			this.cpoDataMedicao.TabStop = true;
			this.cpoDataMedicao.MaxLength = 31;
			this.cpoDataMedicao.Multiline = false;
			this.cpoDataMedicao.WordWrap = false;
			this.cpoDataMedicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnDataMedicao
			// 
			this.btnDataMedicao.Name = "btnDataMedicao";
			this.btnDataMedicao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDataMedicao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnDataMedicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.btnDataMedicao.Location = new System.Drawing.Point(271, 39);
			this.btnDataMedicao.Size = new System.Drawing.Size(22, 22);
			this.btnDataMedicao.TabIndex = 8;
			this.btnDataMedicao.Text = "";
			this.btnDataMedicao.TabStop = false;
			this.btnDataMedicao.Tag = "DataMedicao";
			this.btnDataMedicao.FlatStyle = FlatStyle.Flat;
			this.btnDataMedicao.ImageList = Thread.Presentation.ImageList;
			this.btnDataMedicao.ImageIndex = 12;
			this.btnDataMedicao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDataMedicao.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblDataMedicaoPF
			// 
			this.lblDataMedicaoPF.Name = "lblDataMedicaoPF";
			this.lblDataMedicaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataMedicaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblDataMedicaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.lblDataMedicaoPF.Location = new System.Drawing.Point(303, 39);
			this.lblDataMedicaoPF.Size = new System.Drawing.Size(144, 21);
			this.lblDataMedicaoPF.TabIndex = 9;
			this.lblDataMedicaoPF.Text = "";
			this.lblDataMedicaoPF.TabStop = false;
			this.lblDataMedicaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataMedicaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblaliquotanova
			// 
			this.lblaliquotanova.Name = "lblaliquotanova";
			this.lblaliquotanova.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblaliquotanova.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblaliquotanova.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.lblaliquotanova.Location = new System.Drawing.Point(10, 66);
			this.lblaliquotanova.Size = new System.Drawing.Size(131, 17);
			this.lblaliquotanova.TabIndex = 10;
			this.lblaliquotanova.Text = "Aliquota Presunção";
			this.lblaliquotanova.TabStop = false;
			this.lblaliquotanova.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoaliquotanova
			// 
			this.cpoaliquotanova.Name = "cpoaliquotanova";
			this.cpoaliquotanova.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoaliquotanova.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoaliquotanova.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cpoaliquotanova.Location = new System.Drawing.Point(151, 66);
			this.cpoaliquotanova.Size = new System.Drawing.Size(76, 17);
			this.cpoaliquotanova.TabIndex = 11;
			this.cpoaliquotanova.Text = "";
			brabevexTip.SetToolTip(this.cpoaliquotanova, "Aliquota Presunção");
			this.cpoaliquotanova.TabStop = true;
			this.cpoaliquotanova.MaxLength = 16;
			this.cpoaliquotanova.Multiline = false;
			this.cpoaliquotanova.WordWrap = false;
			this.cpoaliquotanova.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblDataPrevista
			// 
			this.lblDataPrevista.Name = "lblDataPrevista";
			this.lblDataPrevista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataPrevista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataPrevista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.lblDataPrevista.Location = new System.Drawing.Point(10, 93);
			this.lblDataPrevista.Size = new System.Drawing.Size(131, 17);
			this.lblDataPrevista.TabIndex = 12;
			this.lblDataPrevista.Text = "Data Prevista";
			this.lblDataPrevista.TabStop = false;
			this.lblDataPrevista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataPrevista
			// 
			this.cpoDataPrevista.Name = "cpoDataPrevista";
			this.cpoDataPrevista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataPrevista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataPrevista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.cpoDataPrevista.Location = new System.Drawing.Point(151, 93);
			this.cpoDataPrevista.Size = new System.Drawing.Size(110, 17);
			this.cpoDataPrevista.TabIndex = 13;
			this.cpoDataPrevista.Text = "";
			brabevexTip.SetToolTip(this.cpoDataPrevista, "Data Prevista");
			this.cpoDataPrevista.TabStop = true;
			this.cpoDataPrevista.MaxLength = 10;
			this.cpoDataPrevista.Multiline = false;
			this.cpoDataPrevista.WordWrap = false;
			this.cpoDataPrevista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblDocumento, this.cpoDocumento, this.btnDocumento, this.lblDocumentoPF, this.lblDataMedicao, this.cpoDataMedicao, this.btnDataMedicao, this.lblDataMedicaoPF, this.lblaliquotanova, this.cpoaliquotanova, this.lblDataPrevista, this.cpoDataPrevista});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 258);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 14;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Flat;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 258);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 15;
			this.btnBrabevexFinish.Text = "Process  ";
			brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = FlatStyle.Flat;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexFinish});
			this.Name = "ActAlterarDataMedicao";
			this.Text = "Alterar Data de Medição";
			this.lblBrabevexFormName.Text = "Alterar Data de Medição";
			brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		} // InitializeComponent

		/// <summary>
		/// Search button
		/// </summary>
		public void btnDataMedicao_Click(object sender, System.EventArgs e)
		{
		} //btnDataMedicao_Click

		/// <summary>
		/// Search button
		/// </summary>
		public void btnDocumento_Click(object sender, System.EventArgs e)
		{
		} //btnDocumento_Click

		/// <summary>
		/// Clear button
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		} //btnBrabevexClearCtrls_LinkClicked

		/// <summary>
		/// Close button
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// ClosePre fills dialogResult and done, and Close receives both; if any step throws,
			// the steps after it are skipped.
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.None;
			bool done = false;
			try
			{
				//
				// Do whatever needs to be done before closing the Action
				//
				componBrabevexFrm.ClosePre(out dialogResult, out done);

				//
				// Close the Action window
				//
				componBrabevexFrm.Close(dialogResult, done);

				//
				// Do whatever needs to be done after closing the Action
				//
				componBrabevexFrm.ClosePos();
			}
			catch(System.Exception exception)
			{
				// Raise is called only when Thread.Exception.Number is 0, so an error already
				// recorded on the thread context keeps its own code instead of being replaced by
				// this generic Unexpected one.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				// Runs whether or not Raise was called, so the user sees whichever error the
				// thread context holds.
				Thread.Presentation.ShowException();
			}
		} //btnBrabevexClose_Click

		/// <summary>
		/// Execute Action button
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Filled by Execute; it stays null if an exception is thrown before Execute assigns
			// it.
			System.Data.DataSet messageDataSet = null;
			bool showMessage = true;
			bool done = false;
			// pendingReportType and done are set by Execute and passed on to ShowExecutionResult.
			bool pendingReportType = false;
			
			// The steps run strictly in order: pre, execute, show result, post. If ExecutePre
			// throws, Execute never runs and control goes straight to the catch block.
			try
			{
				//
				// Do whatever needs to be done before executing the Process
				//
				componBrabevexFrm.ExecutePre();

				//
				// Execute the Process
				//
				componBrabevexFrm.Execute(out pendingReportType, out done, out messageDataSet);

				//
				// Show the process result to the user
				//
				if (showMessage)
					componBrabevexFrm.ShowExecutionResult(pendingReportType, done, messageDataSet);

				//
				// Do whatever needs to be done after executing the Process
				//
				componBrabevexFrm.ExecutePos();
			}
			catch(System.Exception exception)
			{
				// The same error path as the close handler: record a generic Unexpected error only
				// if none is set yet, then show it.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
			finally
			{
				// Runs on success and on failure alike, so a dataset returned by Execute is
				// disposed even if ShowExecutionResult or ExecutePos throws afterwards.
				if (messageDataSet != null)
				{
					messageDataSet.Dispose();
					messageDataSet = null;
				}
			}
		} //btnBrabevexFinish_LinkClicked

		/// <summary>
		/// Help button
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		} //btnBrabevexHelp_Click

		/// <summary>
		/// Handles componaliquotanova during the GotFocus event
		/// </summary>
		public void cpoaliquotanova_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the raw event to the component, which receives the same sender and
			// arguments.
			componaliquotanova.GotFocus(sender, e);
		} // cpoaliquotanova_GotFocus

		/// <summary>
		/// Handles componaliquotanova during the Validating event
		/// </summary>
		public void cpoaliquotanova_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validate receives the raw text of the control; it is expected to throw on input it
			// rejects.
			try
			{
				componaliquotanova.Validate( this.cpoaliquotanova.Text);
			}
			catch 
			{
				// Any exception is swallowed, and setting Cancel in a WinForms Validating event
				// keeps the focus in the text box until the text passes.
				e.Cancel = true;
			}
		} // cpoaliquotanova_Validating

		/// <summary>
		/// Handles componDataMedicao during the GotFocus event
		/// </summary>
		public void cpoDataMedicao_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to the DataMedicao component.
			componDataMedicao.GotFocus(sender, e);
		} // cpoDataMedicao_GotFocus

		/// <summary>
		/// Handles componDataMedicao during the Validating event
		/// </summary>
		public void cpoDataMedicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Same pattern as aliquotanova: the raw text goes to the component, and any throw
				// cancels the focus change.
				componDataMedicao.Validate( this.cpoDataMedicao.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		} // cpoDataMedicao_Validating

		/// <summary>
		/// Handles componDataPrevista during the GotFocus event
		/// </summary>
		public void cpoDataPrevista_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to the DataPrevista component.
			componDataPrevista.GotFocus(sender, e);
		} // cpoDataPrevista_GotFocus

		/// <summary>
		/// Handles componDataPrevista during the Validating event
		/// </summary>
		public void cpoDataPrevista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any failure from the date component keeps the focus in cpoDataPrevista.
				componDataPrevista.Validate( this.cpoDataPrevista.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		} // cpoDataPrevista_Validating

		/// <summary>
		/// Handles componDocumento during the GotFocus event
		/// </summary>
		public void cpoDocumento_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards the focus event to the Documento component.
			componDocumento.GotFocus(sender, e);
		} // cpoDocumento_GotFocus

		/// <summary>
		/// Handles componDocumento during the Validating event
		/// </summary>
		public void cpoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Documento is the required field; any failure thrown from its Validate keeps the
				// focus here.
				componDocumento.Validate( this.cpoDocumento.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		} // cpoDocumento_Validating
		/// <summary>
		/// Form load event handler
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{ 
			// The same refreshing flag goes to all three fill steps; a throw in any one step skips
			// the later steps and goes to the shared error path.
			try
			{
				//
				// Do whatever needs to be done before data is filled
				//
				componBrabevexFrm.FillObjectPre(refreshing);

				//
				// Fill Form data
				//
				componBrabevexFrm.FillObject(refreshing);
 
				//
				// Do whatever needs to be done after data is filled
				//
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(System.Exception exception)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		} // brabevexObject_Fill 
		/// <summary>
		/// The explicit interface members below only forward to the base form, so callers holding
		/// IFrmBrabevex or IFrmBrabevexNet see the same state as the form itself.
		/// </summary>
		string  IFrmBrabevex.BrabevexFormName
		{
			get { return base.BrabevexFormName;}
		}
	
		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl;}
		}
	
		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return base.BrabevexActionsCtrl;}
		}
	
		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return base.BrabevexDescLineCtrl;}
		}
	
		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get { return base.BrabevexStateCtrl;}
		}
	
		/// <summary>
		/// The setter writes through to the base form, so a value set through the interface is the
		/// same one the form itself reads.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get { return base.BrabevexAcceptCtrl;}
			set { base.BrabevexAcceptCtrl = value;}
		}
	
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get { return base.BrabevexCancelCtrl;}
			set { base.BrabevexCancelCtrl = value;}
		}
	
		/// <summary>
		/// Hide, Show, ShowDialog and Close go directly to the base Form members.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}
	
		void IFrmBrabevexNet.Show()
		{
			base.Show();
		}
	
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
	
		/// <summary>
		/// performLayout is passed through unchanged to the base ResumeLayout.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}
	
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get { return base.StartPosition;}
			set { base.StartPosition = value;}
		}
	
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get { return base.FormBorderStyle;}
			set { base.FormBorderStyle = value;}
		}
	
		Point IFrmBrabevexNet.Location
		{
			get { return base.Location;}
			set { base.Location = value;}
		}
	
		Form IFrmBrabevexNet.MdiParent
		{
			get { return base.MdiParent;}
			set { base.MdiParent = value;}
		}
	
		DialogResult IFrmBrabevexNet.DialogResult
		{
			get { return base.DialogResult;}
			set { base.DialogResult = value;}
		}
	
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return base.BrabevexTools1Ctrl;}
		}
	
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl;}
		}
	
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return base.BrabevexTools3Ctrl;}
		}
	
		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl;}
		}
	
		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl;}
		}
	
		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return base.BrabevexHelpCtrl;}
		}
	
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return base.BrabevexTipCtrl;}
		}
	
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl;}
		}
	
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return base.BrabevexFooterSignCtrl;}
		}
	
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls;}
		}
	
		/// <summary>
		/// This is the same Size the constructor sets from the presentation's FormWidth and
		/// FormHeight.
		/// </summary>
		Size IFrmBrabevexNet.Size
		{
			get { return base.Size;}
			set { base.Size = value;}
		}

	} // ActAlterarDataMedicao
} // End of namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
