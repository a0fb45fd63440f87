/*
 * Runs a server-side process for a chosen period and consolidation scope, and shows when it last
 * ran and who ran it. The constructor first builds the WinForms controls, then binds each one to a
 * Brabevex atomic component owned by the compound action form `componBrabevexFrm`, which must
 * already exist at that point. `Prepare` hands activation data to the compound, widens the
 * last-run labels and fills the consolidation combo with a default. Leaving a non-empty period
 * asks the server for that period's last-run data and loads it into two disabled fields. Clicking
 * Process runs the compound's execute sequence and reloads that data. Unexpected errors are
 * recorded on `Thread.Exception` and then displayed.
 */
namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Threading;

	using Brabevex;
	using Brabevex.Context;
	using Brabevex.Collections;
	using Brabevex.Reflection;
	using Brabevex.Client.Context;
	using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds.Forms;
	
	using PelsaZa.OfficeManager.ControleCl;
	using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
	using Brabevex.Client;

	/// <summary>
	/// Summary description for ActProcessarPreLancamentos.
	/// </summary>
	public class ActProcessarPreLancamentos : Brabevex.Client.Presentation.Forms.FrmBrabevexAction, Brabevex.Client.Presentation.Forms.IFrmBrabevexAction
	{
			/// <summary>
			/// Set in the constructor before `ConfigureComponentHandler` runs, because
			/// `SetComplInfo` reads it there; left unassigned, the compound would receive null.
			/// </summary>
			private string FORM_VERSION;
		#region Brabevex GUI Initialization

		  private System.Windows.Forms.Panel cpoBrabevexRoot;
		  private System.Windows.Forms.Label lblPeriodo;
		  private System.Windows.Forms.TextBox cpoPeriodo;
		  private System.Windows.Forms.Button btnPeriodo;
		  private System.Windows.Forms.Label lblPeriodoPF;
		  private System.Windows.Forms.Label lblConsolidacao;
		  private System.Windows.Forms.ComboBox cpoConsolidacao;
		  private System.Windows.Forms.GroupBox cpoUltimoProcessamento;
		  private System.Windows.Forms.Label lblDataUltimoProc;
		  private System.Windows.Forms.TextBox cpoDataUltimoProc;
		  private System.Windows.Forms.Label lblResponsavelUltimoProc;
		  private System.Windows.Forms.TextBox cpoResponsavelUltimoProc;
		  private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		  private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		  /// <summary>
		  /// Hidden, optional key component bound to the `BrabevexPKey` source; it has no visible
		  /// control of its own.
		  /// </summary>
		  private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		  /// <summary>
		  /// Mandatory period component: it wraps the text box, search button and description
		  /// label, and its `PKValue` is the id sent to the server in
		  /// `AtualizarInformacoesPeriodo`.
		  /// </summary>
		  private Brabevex.Client.Component.Atomics.BrabevexUserObject componPeriodo;
		  private Brabevex.Client.Component.Atomics.BrabevexAppObject componConsolidacao;
		  /// <summary>
		  /// Disabled display field that only code fills, by validating the value the server
		  /// returns for the period.
		  /// </summary>
		  private Brabevex.Client.Component.Atomics.BrabevexText componDataUltimoProc;
		  private Brabevex.Client.Component.Atomics.BrabevexText componResponsavelUltimoProc;
		  /// <summary>
		  /// Compound that owns every atomic component through their `Container` property and
		  /// drives the fill, execute and close sequences.
		  /// </summary>
		  private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;
		#endregion

		#region Windows Form Designer generated code


		#region IFrmBrabevex Members

		/// <summary>
		/// These explicit interface members all forward to the base form, so the framework reaches
		/// the standard form parts through `IFrmBrabevex` without the class adding any behaviour.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName 
		{
			get { return base.BrabevexFormName; }
		} 
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl 
		{
			get { return base.BrabevexFormLabelCtrl; }
		} 
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl 
		{
			get { return base.BrabevexActionsCtrl; }
		} 
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl 
		{
			get { return base.BrabevexDescLineCtrl; }
		} 
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl 
		{
			get { return base.BrabevexStateCtrl; }
		}
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl 
		{
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		} 
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl 
		{
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		} 
		#endregion
		#region IFrmBrabevexNet Members

		/// <summary>
		/// The `IFrmBrabevexNet` members likewise forward each call or property straight to the
		/// inherited `Form` implementation.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}
 
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			base.Show();
		}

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
			get { return base.StartPosition; }
			set { base.StartPosition = value; }
		} 
		
		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle 
		{
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle = value; }
		} 

		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location 
		{
			get { return base.Location; }
			set { base.Location = value; }
		} 

		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent 
		{
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		} 

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult 
		{
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		} 

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return base.BrabevexTools1Ctrl; }
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl; }
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return base.BrabevexTools3Ctrl; }
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl; }
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl; }
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return base.BrabevexHelpCtrl; }
		}

		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return base.BrabevexTipCtrl; }
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}

		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return base.BrabevexFooterSignCtrl; }
		}

		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}							
		Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size 
		{
			get { return base.Size; }
			set { base.Size = value; }
		} 	
		#endregion
		
		public ActProcessarPreLancamentos(BrabevexThreadContext thread) : base(thread)
		{
			// This must come before `ConfigureComponentHandler`, which passes the value to
			// `SetComplInfo`.
			FORM_VERSION = "d4bf2ea6-1252-4dbf-b8e4-7b1f7d0f1bd9";
			//
			// Required for Windows Form Designer support
			//
			components = null;
			// This is a separate manager from the local one created inside `InitializeComponent`;
			// only this field is exposed through `Resources`.
			resources = new System.Resources.ResourceManager(typeof(ActProcessarPreLancamentos));
			// The compound must exist before `ConfigureComponentHandler`, which sets it as
			// `Container` and assigns its handlers.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(Thread);
			// The controls have to be created before `ConfigureComponentHandler` links them to
			// components; otherwise the components would get null labels and edit controls.
			InitializeComponent();
			// This overrides the designer size with the dimensions held by the thread's
			// presentation context.
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);				
			// The skin is applied once all controls exist, so it reaches the whole control tree.
			thread.Presentation.SetSkin(this);
			this.ConfigureComponentHandler();
		}

		private System.ComponentModel.Container components;
		private System.Resources.ResourceManager resources;

		/// <summary>
		/// The compound is nulled after disposal, so a second call to `Dispose` skips it; the
		/// designer container is disposed but its reference is kept.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if (components != null)
			{
				components.Dispose();
			}
			base.Dispose();
		}

		#region Component Designer generated code
		/// <summary>
		/// Method for Configurate components fields
		/// </summary>
		private void ConfigureComponentHandler()
		{			
			// The atomic components are created here rather than in `InitializeComponent`, so each
			// one can be bound to controls that already exist.
			componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPeriodo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componConsolidacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDataUltimoProc = new Brabevex.Client.Component.Atomics.BrabevexText();
			componResponsavelUltimoProc = new Brabevex.Client.Component.Atomics.BrabevexText();
			// 
			// componBrabevexPKey
			// 
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey"; 
			// Registering with the compound puts the component into the compound's fill, validate
			// and execute cycles.
			this.componBrabevexPKey.Container = componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			// 
			// componPeriodo
			// 
			this.componPeriodo.Name = "Periodo";
			this.componPeriodo.SourceName = "Periodo"; 
			this.componPeriodo.Container = componBrabevexFrm;
			this.componPeriodo.LabelControl = this.lblPeriodo;
			this.componPeriodo.EKControl = this.cpoPeriodo;
			// `cpoPeriodo_Validating` does more than plain validation: it also loads the last-run
			// data for the period.
			this.componPeriodo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPeriodo_Validating);
			this.componPeriodo.GotFocusHandler = new System.EventHandler(this.cpoPeriodo_GotFocus);
			this.componPeriodo.SearchControl = this.btnPeriodo;
			this.componPeriodo.PFControl = this.lblPeriodoPF;
			// Required, so an empty period is expected to fail validation and cancel the focus
			// change.
			this.componPeriodo.Required = true;
			// The client provider sets the value's primitive type, the server provider names the
			// entity that resolves it, and the search provider names the selection form opened by
			// the search button.
			this.componPeriodo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componPeriodo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Apuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade", "PeriodoApuracao", "", "");
			this.componPeriodo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPeriodoApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelPeriodoApuracao", "", "Período");
			// 
			// componConsolidacao
			// 
			this.componConsolidacao.Name = "Consolidacao";
			this.componConsolidacao.SourceName = "Consolidacao"; 
			this.componConsolidacao.Container = componBrabevexFrm;
			this.componConsolidacao.LabelControl = this.lblConsolidacao;
			this.componConsolidacao.EKControl = this.cpoConsolidacao;
			this.componConsolidacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConsolidacao_Validating);
			this.componConsolidacao.GotFocusHandler = new System.EventHandler(this.cpoConsolidacao_GotFocus);
			// Required, but `MontarComboConsolidacao` gives it a default during `Prepare`, so it
			// normally holds a value.
			this.componConsolidacao.Required = true;
			this.componConsolidacao.Custom = true;
			// 
			// componDataUltimoProc
			// 
			this.componDataUltimoProc.Name = "DataUltimoProc";
			this.componDataUltimoProc.SourceName = "DataUltimoProc"; 
			this.componDataUltimoProc.Container = componBrabevexFrm;
			this.componDataUltimoProc.LabelControl = this.lblDataUltimoProc;
			this.componDataUltimoProc.EKControl = this.cpoDataUltimoProc;
			this.componDataUltimoProc.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataUltimoProc_Validating);
			this.componDataUltimoProc.GotFocusHandler = new System.EventHandler(this.cpoDataUltimoProc_GotFocus);
			this.componDataUltimoProc.Required = false;
			// Disabled so the user cannot type into it; `AtualizarInformacoesPeriodo` fills it.
			this.componDataUltimoProc.Enabled = false;
			this.componDataUltimoProc.Custom = true;
			this.componDataUltimoProc.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			// 
			// componResponsavelUltimoProc
			// 
			this.componResponsavelUltimoProc.Name = "ResponsavelUltimoProc";
			this.componResponsavelUltimoProc.SourceName = "ResponsavelUltimoProc"; 
			this.componResponsavelUltimoProc.Container = componBrabevexFrm;
			this.componResponsavelUltimoProc.LabelControl = this.lblResponsavelUltimoProc;
			this.componResponsavelUltimoProc.EKControl = this.cpoResponsavelUltimoProc;
			this.componResponsavelUltimoProc.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelUltimoProc_Validating);
			this.componResponsavelUltimoProc.GotFocusHandler = new System.EventHandler(this.cpoResponsavelUltimoProc_GotFocus);
			this.componResponsavelUltimoProc.Required = false;
			// This is disabled for the same reason as the date field; the server response is its
			// only source.
			this.componResponsavelUltimoProc.Enabled = false;
			this.componResponsavelUltimoProc.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,50", "");
			// Ties the compound to this form instance and to its clear and finish links.
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			this.componBrabevexFrm.SchType = 2;
			this.componBrabevexFrm.SetComplInfo("2395", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira.ActProcessarPreLancamentos", false);
			// These three handlers route the compound's fill, close and finish events back to this
			// class's methods.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}
		#endregion	

		#region Brabevex GUI Initialization
		/// <summary>
		/// Method for Initialize the BrabevexGUI
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActProcessarPreLancamentos));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPeriodo = new System.Windows.Forms.Label();
			this.cpoPeriodo = new System.Windows.Forms.TextBox();
			this.btnPeriodo = new System.Windows.Forms.Button();
			this.lblPeriodoPF = new System.Windows.Forms.Label();
			this.lblConsolidacao = new System.Windows.Forms.Label();
			this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
			this.cpoUltimoProcessamento = new System.Windows.Forms.GroupBox();
			this.lblDataUltimoProc = new System.Windows.Forms.Label();
			this.cpoDataUltimoProc = new System.Windows.Forms.TextBox();
			this.lblResponsavelUltimoProc = new System.Windows.Forms.Label();
			this.cpoResponsavelUltimoProc = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 164);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblPeriodo
			// 
			this.lblPeriodo.Name = "lblPeriodo";
			this.lblPeriodo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPeriodo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodo.Location = new System.Drawing.Point(10, 12);
			this.lblPeriodo.Size = new System.Drawing.Size(55, 17);
			this.lblPeriodo.TabIndex = 2;
			this.lblPeriodo.Text = "Período";
			this.lblPeriodo.TabStop = false;
			this.lblPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoPeriodo
			// 
			this.cpoPeriodo.Name = "cpoPeriodo";
			this.cpoPeriodo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPeriodo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPeriodo.Location = new System.Drawing.Point(75, 12);
			this.cpoPeriodo.Size = new System.Drawing.Size(76, 17);
			this.cpoPeriodo.TabIndex = 3;
			this.cpoPeriodo.Text = "";
			this.brabevexTip.SetToolTip(this.cpoPeriodo, "Período");
			this.cpoPeriodo.TabStop = true;
			this.cpoPeriodo.MaxLength = 9;
			this.cpoPeriodo.Multiline = false;
			this.cpoPeriodo.WordWrap = false;
			this.cpoPeriodo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPeriodo
			// 
			this.btnPeriodo.Name = "btnPeriodo";
			this.btnPeriodo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPeriodo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPeriodo.Location = new System.Drawing.Point(161, 12);
			this.btnPeriodo.Size = new System.Drawing.Size(22, 22);
			this.btnPeriodo.TabIndex = 4;
			this.btnPeriodo.Text = "";
			this.btnPeriodo.TabStop = false;
			this.btnPeriodo.Tag = "Periodo";
			this.btnPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPeriodo.ImageList = this.Thread.Presentation.ImageList;
			this.btnPeriodo.ImageIndex = 12;
			this.btnPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPeriodo.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblPeriodoPF
			// 
			this.lblPeriodoPF.Name = "lblPeriodoPF";
			this.lblPeriodoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPeriodoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblPeriodoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodoPF.Location = new System.Drawing.Point(193, 12);
			this.lblPeriodoPF.Size = new System.Drawing.Size(179, 21);
			this.lblPeriodoPF.TabIndex = 5;
			this.lblPeriodoPF.Text = "";
			this.lblPeriodoPF.TabStop = false;
			this.lblPeriodoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPeriodoPF.BorderStyle = BorderStyle.Fixed3D;
			// 
			// lblConsolidacao
			// 
			this.lblConsolidacao.Name = "lblConsolidacao";
			this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConsolidacao.Location = new System.Drawing.Point(10, 39);
			this.lblConsolidacao.Size = new System.Drawing.Size(55, 17);
			this.lblConsolidacao.TabIndex = 6;
			this.lblConsolidacao.Text = "Consolidação";
			this.lblConsolidacao.TabStop = false;
			this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoConsolidacao
			// 
			this.cpoConsolidacao.Name = "cpoConsolidacao";
			this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsolidacao.Location = new System.Drawing.Point(75, 39);
			this.cpoConsolidacao.Size = new System.Drawing.Size(220, 17);
			this.cpoConsolidacao.TabIndex = 7;
			this.cpoConsolidacao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Permite totalizar os pré-lançamentos de matriz e filiais simultaneamente.");
			this.cpoConsolidacao.TabStop = true;
			this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoConsolidacao.DropDownWidth = 121;
			this.cpoConsolidacao.MaxDropDownItems = 10;
			this.cpoConsolidacao.Sorted = true;
			// 
			// cpoUltimoProcessamento
			// 
			this.cpoUltimoProcessamento.Name = "cpoUltimoProcessamento";
			this.cpoUltimoProcessamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoUltimoProcessamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoUltimoProcessamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUltimoProcessamento.Location = new System.Drawing.Point(10, 66);
			this.cpoUltimoProcessamento.Size = new System.Drawing.Size(773, 82);
			this.cpoUltimoProcessamento.TabIndex = 8;
			this.cpoUltimoProcessamento.Text = "Último Processamento";
			this.cpoUltimoProcessamento.TabStop = false;
			this.cpoUltimoProcessamento.FlatStyle = System.Windows.Forms.FlatStyle.System;
			// 
			// lblDataUltimoProc
			// 
			this.lblDataUltimoProc.Name = "lblDataUltimoProc";
			this.lblDataUltimoProc.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataUltimoProc.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataUltimoProc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataUltimoProc.Location = new System.Drawing.Point(10, 16);
			this.lblDataUltimoProc.Size = new System.Drawing.Size(76, 17);
			this.lblDataUltimoProc.TabIndex = 9;
			this.lblDataUltimoProc.Text = "Último Processamento";
			this.lblDataUltimoProc.TabStop = false;
			this.lblDataUltimoProc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataUltimoProc
			// 
			this.cpoDataUltimoProc.Name = "cpoDataUltimoProc";
			this.cpoDataUltimoProc.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataUltimoProc.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataUltimoProc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataUltimoProc.Location = new System.Drawing.Point(96, 16);
			this.cpoDataUltimoProc.Size = new System.Drawing.Size(151, 17);
			this.cpoDataUltimoProc.TabIndex = 10;
			this.cpoDataUltimoProc.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataUltimoProc, "Último Processamento");
			this.cpoDataUltimoProc.TabStop = true;
			this.cpoDataUltimoProc.MaxLength = 20;
			this.cpoDataUltimoProc.Multiline = false;
			this.cpoDataUltimoProc.WordWrap = false;
			this.cpoDataUltimoProc.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblResponsavelUltimoProc
			// 
			this.lblResponsavelUltimoProc.Name = "lblResponsavelUltimoProc";
			this.lblResponsavelUltimoProc.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblResponsavelUltimoProc.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblResponsavelUltimoProc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelUltimoProc.Location = new System.Drawing.Point(10, 43);
			this.lblResponsavelUltimoProc.Size = new System.Drawing.Size(76, 17);
			this.lblResponsavelUltimoProc.TabIndex = 11;
			this.lblResponsavelUltimoProc.Text = "Responsável";
			this.lblResponsavelUltimoProc.TabStop = false;
			this.lblResponsavelUltimoProc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoResponsavelUltimoProc
			// 
			this.cpoResponsavelUltimoProc.Name = "cpoResponsavelUltimoProc";
			this.cpoResponsavelUltimoProc.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoResponsavelUltimoProc.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoResponsavelUltimoProc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelUltimoProc.Location = new System.Drawing.Point(96, 43);
			this.cpoResponsavelUltimoProc.Size = new System.Drawing.Size(357, 17);
			this.cpoResponsavelUltimoProc.TabIndex = 12;
			this.cpoResponsavelUltimoProc.Text = "";
			this.brabevexTip.SetToolTip(this.cpoResponsavelUltimoProc, "Responsável");
			this.cpoResponsavelUltimoProc.TabStop = true;
			this.cpoResponsavelUltimoProc.MaxLength = 50;
			this.cpoResponsavelUltimoProc.Multiline = false;
			this.cpoResponsavelUltimoProc.WordWrap = false;
			this.cpoResponsavelUltimoProc.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUltimoProcessamento.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.lblDataUltimoProc,this.cpoDataUltimoProc,this.lblResponsavelUltimoProc,this.cpoResponsavelUltimoProc});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.lblPeriodo,this.cpoPeriodo,this.btnPeriodo,this.lblPeriodoPF,this.lblConsolidacao,this.cpoConsolidacao,
																					  this.cpoUltimoProcessamento});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 296);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 13;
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
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 296);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 14;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot,
																		  this.btnBrabevexClearCtrls,btnBrabevexFinish});
			// 
			// ActProcessarPreLancamentos
			// 
			this.Name = "ActProcessarPreLancamentos";
			this.Text = "Totalizar Lançamentos das Origens";
			this.lblBrabevexFormName.Text = "Totalizar Lançamentos das Origens";
			this.brabevexTip.SetToolTip(this, "Totalizar Lançamentos das Origens");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region Handler functions

		/// <summary>
		/// Method cpoPeriodo_GotFocus
		/// </summary>
		public void cpoPeriodo_GotFocus(object sender, System.EventArgs e)
		{
			// Focus handling is delegated to the component.
			componPeriodo.GotFocus(sender, e);
		}

		/// <summary>
		/// Method cpoPeriodo_Validating
		/// </summary>
		public void cpoPeriodo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Any exception raised inside this block reaches the bare catch at the end and sets
			// `e.Cancel`, which keeps focus in the period field.
			try
			{
				componPeriodo.Validate(cpoPeriodo.Text);
				// An empty period skips the server lookup, so the last-run fields keep whatever
				// they showed before.
				if (!this.cpoPeriodo.Text.Equals(""))
				{
					try
					{
						this.AtualizarInformacoesPeriodo();
					}
					catch (Exception exc)
					{
						// A new error is recorded only when none is pending (`Number == 0`), so an
						// error already raised lower down keeps its own code and message.
						if (this.Thread.Exception.Number == 0)
						{
							this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
						}
						Thread.Presentation.ShowException();
						// Rethrown after it is shown, so the outer catch still cancels validation.
						throw;
					}
				}
			}
			catch{ e.Cancel = true; }
		}	
	
		/// <summary>
		/// Method cpoConsolidacao_GotFocus
		/// </summary>
		public void cpoConsolidacao_GotFocus(object sender, System.EventArgs e)
		{
			componConsolidacao.GotFocus(sender, e);
		}
	
		/// <summary>
		/// Method cpoConsolidacao_Validating
		/// </summary>
		public void cpoConsolidacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// If the component rejects the selected text, validation is cancelled and focus stays
			// on the combo.
			try{ componConsolidacao.Validate(cpoConsolidacao.Text); }
			catch{ e.Cancel = true; }
		}	
	
		/// <summary>
		/// Method cpoDataUltimoProc_GotFocus
		/// </summary>
		public void cpoDataUltimoProc_GotFocus(object sender, System.EventArgs e)
		{
			componDataUltimoProc.GotFocus(sender, e);
		}
	
		/// <summary>
		/// Method cpoDataUltimoProc_Validating
		/// </summary>
		public void cpoDataUltimoProc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This runs only if the user reaches the field, which is disabled; values set by code
			// are validated directly in `AtualizarInformacoesPeriodo`.
			try{ componDataUltimoProc.Validate(cpoDataUltimoProc.Text); }
			catch{ e.Cancel = true; }
		}	
	
		/// <summary>
		/// Method cpoResponsavelUltimoProc_GotFocus
		/// </summary>
		public void cpoResponsavelUltimoProc_GotFocus(object sender, System.EventArgs e)
		{
			componResponsavelUltimoProc.GotFocus(sender, e);
		}
	
		/// <summary>
		/// Method cpoResponsavelUltimoProc_Validating
		/// </summary>
		public void cpoResponsavelUltimoProc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try{ componResponsavelUltimoProc.Validate(cpoResponsavelUltimoProc.Text); }
			catch{ e.Cancel = true; }
		}	
	
		/// <summary>
		/// Method btnPeriodo_Click
		/// </summary>
		public void btnPeriodo_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Method btnBrabevexHelp_Click
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Method btnBrabevexClearCtrls_LinkClicked
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Method btnBrabevexClose_Click
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				DialogResult result;
				bool aborted;
				// `ClosePre` works out the dialog result and an abort flag, and `Close` takes both
				// in that order; `ClosePos` then finishes the sequence.
				componBrabevexFrm.ClosePre(out result, out aborted);
				componBrabevexFrm.Close(result, aborted);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception exc)
			{
				// The same error rule applies here: record only when nothing is pending, then show
				// it. Close errors are not rethrown.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);   			
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		/// <summary>
		/// Method for Prepare Master-Datail
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)			
		{
			// The compound must receive the activation and container info before the layout and
			// combo steps below use its components.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
	
			// Each last-run label grows by `offset` and its text box moves right by the same
			// amount. Example: `lblDataUltimoProc` starts at x=10 with width 76, so it ends at 86,
			// and `cpoDataUltimoProc` starts at 96. After the change the label ends at 226 and the
			// box starts at 236, keeping the 10-pixel gap.
			int offset = 140;
			#region Redimension inicial do form (pode ser definido na IPL de interface do form)
			this.lblDataUltimoProc.Width += offset;
			this.lblResponsavelUltimoProc.Width += offset;
			this.cpoDataUltimoProc.Left += offset;
			this.cpoResponsavelUltimoProc.Left += offset;
			#endregion	
			// The combo is filled only here, so its default selection depends on `Prepare` having
			// been called.
			this.MontarComboConsolidacao();
		}

		/// <summary>
		/// Method for Refresh Child Grid
		/// </summary>
		public virtual void RefreshObjects()
		{
			// This passes the refresh straight through to the compound.
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// This exposes the compound so callers can drive the form's component cycle.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// This hides the base `Thread` with the client thread type; the `as` cast returns null if
		/// the base thread is of another type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		#region Brabevex.FmsAndSql Reverse Handlers 


			/// <summary>
			/// Method <code>brabevexObject_Fill</code>
			/// <param><code>refreshing</code> -
			/// Refreshing
			/// </param>
			/// </summary>
			public void brabevexObject_Fill(bool refreshing)
			{
				// Runs the three fill phases in order; an error is recorded and shown but not
				// rethrown to the caller.
				try
				{
					componBrabevexFrm.FillObjectPre(refreshing);
					componBrabevexFrm.FillObject(refreshing);
					componBrabevexFrm.FillObjectPos(refreshing);
				}
				catch (Exception exc)
				{
					if (this.Thread.Exception.Number == 0)
					{
						this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);   			
					}
					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// Method for invoke operation on business server
			/// <param><code>idPeriodo</code> - Parameter for operation:   -  </param>
			/// </summary>
			public string obterInformacoesPeriodo(int idPeriodo )
			{
				// The period id goes in as a single named parameter and is turned into the data
				// set that the server operation expects.
				BrabevexHashTable hashTable = new BrabevexHashTable(1);
				hashTable["idPeriodo"] = idPeriodo;
				System.Data.DataSet b0 = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashTable);
				// The operation is called by name through the compound; its returned value is read
				// from the response data set.
				System.Data.DataSet d0 = componBrabevexFrm.ProcessOperation("obterInformacoesPeriodo937",b0);
				// `Convert.ToString` turns a null return value into an empty string rather than
				// throwing.
				string result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(d0));
				hashTable.Dispose();hashTable=null;
				// The response set is null-checked before disposal, while the request set is
				// disposed without a check.
				b0.Dispose(); b0 = null; if (d0 != null) d0.Dispose();
				return result;
			} 			

		#endregion

		#region Window Event Handlers

		/// <summary>
		/// Method AtualizarInformacoesPeriodo
		/// </summary>
		public void AtualizarInformacoesPeriodo()
		{
			// The server returns the period data as one string; `LoadString` parses it into
			// key/value pairs that are read by name below.
			BrabevexHashTable informacoes = new BrabevexHashTable();
			// The period id comes from the period component's resolved key, not from the raw text
			// box, so it reflects the entity that validation matched.
			informacoes.LoadString(this.obterInformacoesPeriodo(Convert.ToInt32(this.componPeriodo.PKValue)));
			// Each value is pushed through the component's `Validate`, the same path used for user
			// input, so the disabled text box shows it.
			this.componDataUltimoProc.Validate(informacoes["DataUltimoProc"]);
			this.componResponsavelUltimoProc.Validate(informacoes["ResponsavelUltimoProc"]);
			if (informacoes.Contains("DataUltimoProc"))
			{
				informacoes.Remove("DataUltimoProc");
			}
			if (informacoes.Contains("ResponsavelUltimoProc"))
			{
				informacoes.Remove("ResponsavelUltimoProc");
			}
		}		

				/// <summary>
		/// Method MontarComboConsolidacao
		/// </summary>
		private void MontarComboConsolidacao()
		{
			// Codes and display texts are paired by position: "C" with "Apenas Empresa Corrente",
			// "CFH" with "Empresa Corrente e Filhas", and "CF" with "Empresa Corrente e Filiais".
			Utilidades.MontarDropDownList(ref componConsolidacao, new object[] {"C","CFH","CF"}, new object[] {"Apenas Empresa Corrente","Empresa Corrente e Filhas","Empresa Corrente e Filiais"} );
			// The default is chosen by display text, which selects the middle pair, code "CFH".
			componConsolidacao.Validate("Empresa Corrente e Filhas");
		}	
		#endregion

		/// <summary>
		/// Method btnBrabevexFinish_LinkClicked
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// This starts as null so the `finally` block can tell whether `Execute` produced a
			// data set.
			System.Data.DataSet data = null;
			// Nothing in this method changes the flag, so the result display always runs when
			// execution gets that far.
			bool showResult = true;
			bool result;
			bool exceptionRaised;
			try
			{
				componBrabevexFrm.ExecutePre();
				// `Execute` reports success, whether an exception was raised, and any result data
				// through its out parameters; these are passed unchanged to `ShowExecutionResult`.
				componBrabevexFrm.Execute(out result, out exceptionRaised, out data);
				// The last-run fields are reloaded after execution, so they show the run just
				// made; an empty period skips this.
				if (!this.cpoPeriodo.Text.Equals(""))
				{
					this.AtualizarInformacoesPeriodo();
				}
				if (showResult)
				{
					componBrabevexFrm.ShowExecutionResult(result, exceptionRaised, data);
				}
				// `ExecutePos` runs only if everything above succeeded, because an exception jumps
				// straight to the catch.
				componBrabevexFrm.ExecutePos();
			}
			catch (Exception exc)
			{
				// This records the error only when none is pending, then shows it; it is not
				// rethrown.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				// The result data set is disposed in `finally`, so it is released whether
				// execution succeeded or failed.
				if (data != null)
				{
					data.Dispose();
					data = null;
				}
			}
		}
		#endregion Handler functions
	}
}
