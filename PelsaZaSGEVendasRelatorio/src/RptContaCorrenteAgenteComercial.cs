/*
 * Builds the filter screen for a sales agent's current-account report. The constructor creates the
 * report-form component, builds the WinForms controls, and applies the thread's size and skin. It
 * then pairs each entry control with a typed Brabevex component that parses and checks its text.
 * Prepare must be called next to prepare the report form and load the view choices. The report
 * form calls back into the fill and close routines, which each run a Pre, main, Pos sequence and
 * send failures to the thread's exception record and presentation. The remaining members pass
 * interface calls straight to the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;

using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Vendas.Relatorio {
	/// <summary>
	/// Report filter form for a sales agent's current-account statement. Each filter control is
	/// bound to a Brabevex component that validates it and hands its value to componBrabevexFrm, which
	/// runs the clear, visualize, print and save actions.
	/// </summary>
	public class RptContaCorrenteAgenteComercial : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		/// <summary>
		/// Passed as the second argument of SetComplInfo. It is an instance field rather than a
		/// constant, and nothing in this class assigns it again.
		/// </summary>
		private string FORM_VERSION = "9fd61154-cf5f-4eaa-884c-0d5f446042bc";

		/// <summary>
		/// Holds the thirteen filter controls. The four action links are added directly to the
		/// form, outside this panel.
		/// </summary>
		private Panel cpoBrabevexRoot;

		/// <summary>
		/// Each lbl/cpo pair is tied to one component in ConfigureComponentHandler, with the label
		/// as LabelControl and the entry as EKControl.
		/// </summary>
		private Label lblDataInicial;
		private TextBox cpoDataInicial;
		private Label lblDataFinal;
		private TextBox cpoDataFinal;
		private Label lblAgComercial;
		private TextBox cpoAgComercial;
		/// <summary>
		/// Handed to componAgComercial as SearchControl, while lblAgComercialPF becomes its
		/// PFControl.
		/// </summary>
		private Button btnAgComercial;
		private Label lblAgComercialPF;
		private Label lblVisao;
		private ComboBox cpoVisao;
		private Label lblImpostoIRRF;
		private TextBox cpoImpostoIRRF;
		private CheckBox cpoPularPagina;

		/// <summary>
		/// These four links become the Clear, Visualize, Print and Save controls of
		/// componBrabevexFrm. This form attaches no LinkClicked event to them itself.
		/// </summary>
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexVisualize;
		private LinkLabel btnBrabevexPrint;
		private LinkLabel btnBrabevexRptSave;
		/// <summary>
		/// The hidden key component. It has no label or entry control and is never Required or
		/// Visible.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		private BrabevexUserObject componAgComercial;
		private BrabevexAppObject componVisao;
		private BrabevexPercent componImpostoIRRF;
		private BrabevexBoolean componPularPagina;
		/// <summary>
		/// Owned by this form. It is disposed and set to null in Dispose, after which FormCompon
		/// returns null.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;
		private System.ComponentModel.Container components = null;
		private System.Resources.ResourceManager resources = new ResourceManager(typeof(RptContaCorrenteAgenteComercial));

		/// <summary>
		/// Thread reads base.Thread. Creating the report form and the ImageList lookups inside
		/// InitializeComponent therefore rely on the thread context already being available from
		/// the base constructor.
		/// </summary>
		public RptContaCorrenteAgenteComercial(BrabevexThreadContext thread) : base(thread) {
			// Must be created before InitializeComponent and ConfigureComponentHandler, because
			// every field component takes this object as its Container.
			componBrabevexFrm = new BrabevexReportForm(Thread);
			InitializeComponent();
			// The size comes from the thread's presentation settings and replaces whatever size
			// the designer code leaves on the form.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Must run after InitializeComponent, since it binds the label, entry and search
			// controls created there; called earlier, those fields would still be null.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Disposes this form's own objects before calling the base, so the report-form component,
		/// whose Form points back here, goes first.
		/// </summary>
		public override void Dispose() {
			// The field is set to null after disposal so a second Dispose call skips it instead of
			// disposing it again.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// components is created in InitializeComponent and can be null only if the form failed
			// before that point.
			if (components != null) {
				components.Dispose();
			}
			// Runs last, and runs even when both fields above are already null.
			base.Dispose();
		}

		/// <summary>
		/// Creates the seven field components and gives each matching Name and SourceName strings.
		/// It attaches each one to componBrabevexFrm and passes it its controls and handlers, then
		/// wires the report form's action links and callbacks.
		/// </summary>
		private void ConfigureComponentHandler() {
			//common attribute default settings
			componBrabevexPKey = new BrabevexNum();
			componDataInicial = new BrabevexDate();
			componDataFinal = new BrabevexDate();
			componAgComercial = new BrabevexUserObject();
			componVisao = new BrabevexAppObject();
			componImpostoIRRF = new BrabevexPercent();
			componPularPagina = new BrabevexBoolean();
			//common attribute default settings
			//BrabevexPKey handler
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			// The hidden key field is attached to the form like the others but is neither required
			// nor shown.
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			//DataInicial handler
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = componBrabevexFrm;
			componDataInicial.LabelControl = lblDataInicial;
			componDataInicial.EKControl = cpoDataInicial;
			// The Validating and GotFocus handlers are handed to the component. Nothing in this
			// file subscribes them to the control's events directly.
			componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new System.EventHandler(cpoDataInicial_GotFocus);
			// Both dates are required, so the report cannot run while either one is empty.
			componDataInicial.Required = true;
			// The fourth argument names the primitive BrabevexDate, the same type as the component
			// class. The ImpostoIRRF provider follows the same pattern with BrabevexPercent.
			componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			//DataFinal handler
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = componBrabevexFrm;
			componDataFinal.LabelControl = lblDataFinal;
			componDataFinal.EKControl = cpoDataFinal;
			componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new System.EventHandler(cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			//AgComercial handler
			componAgComercial.Name = "AgComercial";
			componAgComercial.SourceName = "AgComercial";
			componAgComercial.Container = componBrabevexFrm;
			componAgComercial.LabelControl = lblAgComercial;
			componAgComercial.EKControl = cpoAgComercial;
			componAgComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAgComercial_Validating);
			componAgComercial.GotFocusHandler = new System.EventHandler(cpoAgComercial_GotFocus);
			componAgComercial.SearchControl = btnAgComercial;
			componAgComercial.PFControl = lblAgComercialPF;
			// The agent filter is optional. SearchControl opens a lookup, and PFControl is the
			// label beside the entry box.
			componAgComercial.Required = false;
			// This field fills two client provider slots, indexes 0 and 1, unlike the single slot
			// used by the other fields.
			componAgComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componAgComercial.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// The server provider resolves the typed value against the agent entity. The search
			// provider names the selection screen behind the lookup button.
			componAgComercial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			componAgComercial.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "Agente Comercial");
			//Visao handler
			componVisao.Name = "Visao";
			componVisao.SourceName = "Visao";
			componVisao.Container = componBrabevexFrm;
			componVisao.LabelControl = lblVisao;
			componVisao.EKControl = cpoVisao;
			componVisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoVisao_Validating);
			componVisao.GotFocusHandler = new System.EventHandler(cpoVisao_GotFocus);
			componVisao.Required = false;
			// Visao, ImpostoIRRF and PularPagina are the three fields marked Custom. DataInicial,
			// DataFinal and AgComercial leave that property unset.
			componVisao.Custom = true;
			//ImpostoIRRF handler
			componImpostoIRRF.Name = "ImpostoIRRF";
			componImpostoIRRF.SourceName = "ImpostoIRRF";
			componImpostoIRRF.Container = componBrabevexFrm;
			componImpostoIRRF.LabelControl = lblImpostoIRRF;
			componImpostoIRRF.EKControl = cpoImpostoIRRF;
			componImpostoIRRF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoImpostoIRRF_Validating);
			componImpostoIRRF.GotFocusHandler = new System.EventHandler(cpoImpostoIRRF_GotFocus);
			componImpostoIRRF.Required = false;
			componImpostoIRRF.Custom = true;
			componImpostoIRRF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			//PularPagina handler
			componPularPagina.Name = "PularPagina";
			componPularPagina.SourceName = "PularPagina";
			componPularPagina.Container = componBrabevexFrm;
			// No LabelControl is set here, because the checkbox shows its own caption.
			componPularPagina.EKControl = cpoPularPagina;
			componPularPagina.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPularPagina_Validating);
			componPularPagina.GotFocusHandler = new System.EventHandler(cpoPularPagina_GotFocus);
			componPularPagina.Required = false;
			componPularPagina.Custom = true;
			//Form handler
			componBrabevexFrm.Form			= this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl   = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl  = btnBrabevexRptSave;
			// SchType, the values passed to SetComplInfo and FORM_VERSION are handed to the report
			// form exactly as written here.
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("2186", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Vendas.Relatorio.RptContaCorrenteAgenteComercial", false);
			// The report form calls back into brabevexObject_Fill and btnBrabevexClose_Click through
			// these handlers, not through control events wired on this form.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Called after construction with the activation data. It must run before the form is used,
		/// because it loads the choices for the view combo.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo){
			//Prepare parent form
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			//Fill Visao combo box
			Brabevex.Collections.BrabevexHashTable tList = new Brabevex.Collections.BrabevexHashTable(2);
			// The keys v1 to v3 are paired with display texts. The key "v1" is what
			// MontarDropDownList receives as the starting choice.
			tList.Add("v1", "Visão 1");
			tList.Add("v2", "Visão 2");
			tList.Add("v3", "Visão 3");
			// The list starts on the "v1" entry. Because cpoVisao is Sorted, the items appear
			// ordered by their display text, whatever order they are added in.
			Utilidades.MontarDropDownList(ref componVisao, tList, "v1");
		}
		/// <summary>
		/// Forwards straight to the report-form component and adds no work of its own.
		/// </summary>
		public virtual void RefreshObjects(){
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Exposes the report-form component that drives the fill, close and action links.
		/// </summary>
		public BrabevexReportForm FormCompon {
			get {return componBrabevexFrm;}
		}

		public BrabevexThreadContext Thread {
			// The "as" cast yields null if the base thread is not a BrabevexThreadContext, and every
			// use of Thread in this form would then fail.
			get {return (base.Thread as BrabevexThreadContext);}
		}

		/// <summary>
		/// Returns the ResourceManager created when the field was initialized.
		/// </summary>
		public ResourceManager Resources {
			get {return resources;}
		}

		#region Component Designer generated code
		/// <summary>
		/// Builds every control with fixed coordinates. Filter rows sit 27 pixels apart inside the
		/// panel, at y = 12, 39, 66, 93 and 120, with the checkbox at 157. The panel starts at y =
		/// 122 and is 190 high, ending at 312, so the action links at y = 322 sit 10 pixels below
		/// it. Tab indexes run from 1 to 18 in creation order. The buttons take their images from
		/// Thread.Presentation.ImageList, so this method needs Thread to be usable.
		/// </summary>
		private void InitializeComponent() {
			new ResourceManager(typeof(RptContaCorrenteAgenteComercial));
			components = new System.ComponentModel.Container();
			cpoBrabevexRoot = new System.Windows.Forms.Panel();
			lblDataInicial = new System.Windows.Forms.Label();
			cpoDataInicial = new System.Windows.Forms.TextBox();
			lblDataFinal = new System.Windows.Forms.Label();
			cpoDataFinal = new System.Windows.Forms.TextBox();
			lblAgComercial = new System.Windows.Forms.Label();
			cpoAgComercial = new System.Windows.Forms.TextBox();
			btnAgComercial = new System.Windows.Forms.Button();
			lblAgComercialPF = new System.Windows.Forms.Label();
			lblVisao = new System.Windows.Forms.Label();
			cpoVisao = new System.Windows.Forms.ComboBox();
			lblImpostoIRRF = new System.Windows.Forms.Label();
			cpoImpostoIRRF = new System.Windows.Forms.TextBox();
			cpoPularPagina = new System.Windows.Forms.CheckBox();
			btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			//
			// cpoBrabevexRoot
			//
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.BackColor = Color.FromArgb(255, 245, 245, 245);
			cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
			cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			cpoBrabevexRoot.Size = new System.Drawing.Size(793, 190);
			cpoBrabevexRoot.TabIndex = 1;
			cpoBrabevexRoot.Text = "";
			cpoBrabevexRoot.TabStop = false;
			cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			//
			// lblDataInicial
			//
			lblDataInicial.Name = "lblDataInicial";
			lblDataInicial.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblDataInicial.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblDataInicial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblDataInicial.Location = new System.Drawing.Point(10, 12);
			lblDataInicial.Size = new System.Drawing.Size(117, 17);
			lblDataInicial.TabIndex = 2;
			lblDataInicial.Text = "Data Inicial";
			lblDataInicial.TabStop = false;
			lblDataInicial.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoDataInicial
			//
			cpoDataInicial.Name = "cpoDataInicial";
			cpoDataInicial.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoDataInicial.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoDataInicial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cpoDataInicial.Location = new System.Drawing.Point(137, 12);
			cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			cpoDataInicial.TabIndex = 3;
			cpoDataInicial.Text = "";
			brabevexTip.SetToolTip(cpoDataInicial, "Data Inicial");
			cpoDataInicial.TabStop = true;
			cpoDataInicial.MaxLength = 10;
			cpoDataInicial.Multiline = false;
			cpoDataInicial.WordWrap = false;
			cpoDataInicial.TextAlign = HorizontalAlignment.Left;
			//
			// lblDataFinal
			//
			lblDataFinal.Name = "lblDataFinal";
			lblDataFinal.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblDataFinal.ForeColor = Color.FromArgb(255, 0, 0, 255);
			lblDataFinal.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblDataFinal.Location = new System.Drawing.Point(10, 39);
			lblDataFinal.Size = new System.Drawing.Size(117, 17);
			lblDataFinal.TabIndex = 4;
			lblDataFinal.Text = "Data Final";
			lblDataFinal.TabStop = false;
			lblDataFinal.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoDataFinal
			//
			cpoDataFinal.Name = "cpoDataFinal";
			cpoDataFinal.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoDataFinal.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoDataFinal.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cpoDataFinal.Location = new System.Drawing.Point(137, 39);
			cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			cpoDataFinal.TabIndex = 5;
			cpoDataFinal.Text = "";
			brabevexTip.SetToolTip(cpoDataFinal, "Data Final");
			cpoDataFinal.TabStop = true;
			cpoDataFinal.MaxLength = 10;
			cpoDataFinal.Multiline = false;
			cpoDataFinal.WordWrap = false;
			cpoDataFinal.TextAlign = HorizontalAlignment.Left;
			//
			// lblAgComercial
			//
			lblAgComercial.Name = "lblAgComercial";
			lblAgComercial.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblAgComercial.ForeColor = Color.FromArgb(255, 70, 130, 180);
			lblAgComercial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblAgComercial.Location = new System.Drawing.Point(10, 66);
			lblAgComercial.Size = new System.Drawing.Size(117, 17);
			lblAgComercial.TabIndex = 6;
			lblAgComercial.Text = "Agente Comercial";
			lblAgComercial.TabStop = false;
			lblAgComercial.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoAgComercial
			//
			cpoAgComercial.Name = "cpoAgComercial";
			cpoAgComercial.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoAgComercial.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoAgComercial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cpoAgComercial.Location = new System.Drawing.Point(137, 66);
			cpoAgComercial.Size = new System.Drawing.Size(193, 17);
			cpoAgComercial.TabIndex = 7;
			cpoAgComercial.Text = "";
			brabevexTip.SetToolTip(cpoAgComercial, "Agente Comercial");
			cpoAgComercial.TabStop = true;
			cpoAgComercial.MaxLength = 26;
			cpoAgComercial.Multiline = false;
			cpoAgComercial.WordWrap = false;
			cpoAgComercial.TextAlign = HorizontalAlignment.Left;
			//
			// btnAgComercial
			//
			btnAgComercial.Name = "btnAgComercial";
			btnAgComercial.BackColor = Color.FromArgb(0, 0, 0, 0);
			btnAgComercial.ForeColor = Color.FromArgb(0, 0, 0, 0);
			btnAgComercial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnAgComercial.Location = new System.Drawing.Point(340, 66);
			btnAgComercial.Size = new System.Drawing.Size(22, 22);
			btnAgComercial.TabIndex = 8;
			btnAgComercial.Text = "";
			btnAgComercial.TabStop = false;
			btnAgComercial.Tag = "AgComercial";
			btnAgComercial.FlatStyle = FlatStyle.Standard;
			btnAgComercial.ImageList = Thread.Presentation.ImageList;
			btnAgComercial.ImageIndex = 12;
			btnAgComercial.FlatStyle = FlatStyle.Standard;
			btnAgComercial.BackColor = Color.Transparent;
			//
			// lblAgComercialPF
			//
			lblAgComercialPF.Name = "lblAgComercialPF";
			lblAgComercialPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblAgComercialPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			lblAgComercialPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblAgComercialPF.Location = new System.Drawing.Point(372, 66);
			lblAgComercialPF.Size = new System.Drawing.Size(351, 21);
			lblAgComercialPF.TabIndex = 9;
			lblAgComercialPF.Text = "";
			lblAgComercialPF.TabStop = false;
			lblAgComercialPF.TextAlign = ContentAlignment.MiddleLeft;
			lblAgComercialPF.BorderStyle = BorderStyle.Fixed3D;
			//
			// lblVisao
			//
			lblVisao.Name = "lblVisao";
			lblVisao.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblVisao.ForeColor = Color.FromArgb(255, 70, 130, 180);
			lblVisao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblVisao.Location = new System.Drawing.Point(10, 93);
			lblVisao.Size = new System.Drawing.Size(117, 17);
			lblVisao.TabIndex = 10;
			lblVisao.Text = "Tipo de Visão";
			lblVisao.TabStop = false;
			lblVisao.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoVisao
			//
			cpoVisao.Name = "cpoVisao";
			cpoVisao.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoVisao.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoVisao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cpoVisao.Location = new System.Drawing.Point(137, 93);
			cpoVisao.Size = new System.Drawing.Size(83, 17);
			cpoVisao.TabIndex = 11;
			cpoVisao.Text = "";
			brabevexTip.SetToolTip(cpoVisao, "Tipo de Visão");
			cpoVisao.TabStop = true;
			cpoVisao.DropDownStyle = ComboBoxStyle.DropDownList;
			cpoVisao.DropDownWidth = 121;
			cpoVisao.MaxDropDownItems = 10;
			cpoVisao.Sorted = true;
			//
			// lblImpostoIRRF
			//
			lblImpostoIRRF.Name = "lblImpostoIRRF";
			lblImpostoIRRF.BackColor = Color.FromArgb(0, 255, 255, 255);
			lblImpostoIRRF.ForeColor = Color.FromArgb(255, 70, 130, 180);
			lblImpostoIRRF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblImpostoIRRF.Location = new System.Drawing.Point(10, 120);
			lblImpostoIRRF.Size = new System.Drawing.Size(117, 17);
			lblImpostoIRRF.TabIndex = 12;
			lblImpostoIRRF.Text = "IRRF";
			lblImpostoIRRF.TabStop = false;
			lblImpostoIRRF.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoImpostoIRRF
			//
			cpoImpostoIRRF.Name = "cpoImpostoIRRF";
			cpoImpostoIRRF.BackColor = Color.FromArgb(255, 255, 255, 255);
			cpoImpostoIRRF.ForeColor = Color.FromArgb(255, 0, 0, 0);
			cpoImpostoIRRF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cpoImpostoIRRF.Location = new System.Drawing.Point(137, 120);
			cpoImpostoIRRF.Size = new System.Drawing.Size(76, 17);
			cpoImpostoIRRF.TabIndex = 13;
			cpoImpostoIRRF.Text = "";
			brabevexTip.SetToolTip(cpoImpostoIRRF, "IRRF");
			cpoImpostoIRRF.TabStop = true;
			cpoImpostoIRRF.MaxLength = 16;
			cpoImpostoIRRF.Multiline = false;
			cpoImpostoIRRF.WordWrap = false;
			cpoImpostoIRRF.TextAlign = HorizontalAlignment.Right;
			//
			// cpoPularPagina
			//
			cpoPularPagina.Name = "cpoPularPagina";
			cpoPularPagina.BackColor = Color.FromArgb(255, 245, 245, 245);
			cpoPularPagina.ForeColor = Color.FromArgb(255, 70, 130, 180);
			cpoPularPagina.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cpoPularPagina.Location = new System.Drawing.Point(10, 157);
			cpoPularPagina.Size = new System.Drawing.Size(261, 17);
			cpoPularPagina.TabIndex = 14;
			cpoPularPagina.Text = "Pular página por agente comercial";
			brabevexTip.SetToolTip(cpoPularPagina, "Pular página por agente comercial");
			cpoPularPagina.TabStop = true;
			cpoPularPagina.Checked = false;
			cpoPularPagina.FlatStyle = FlatStyle.Popup;
			cpoPularPagina.CheckAlign = ContentAlignment.MiddleLeft;
			cpoPularPagina.TextAlign = ContentAlignment.MiddleLeft;
			//
			// add controls
			//
			cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				lblDataInicial,
				cpoDataInicial,
				lblDataFinal,
				cpoDataFinal,
				lblAgComercial,
				cpoAgComercial,
				btnAgComercial,
				lblAgComercialPF,
				lblVisao,
				cpoVisao,
				lblImpostoIRRF,
				cpoImpostoIRRF,
				cpoPularPagina
			});
			//
			// btnBrabevexClearCtrls
			//
			btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			btnBrabevexClearCtrls.BackColor = Color.FromArgb(0, 255, 255, 255);
			btnBrabevexClearCtrls.ForeColor = Color.FromArgb(255, 65, 105, 225);
			btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 322);
			btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			btnBrabevexClearCtrls.TabIndex = 15;
			btnBrabevexClearCtrls.Text = " C&lear ";
			brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Clear the informed contraints");
			btnBrabevexClearCtrls.TabStop = false;
			btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
			btnBrabevexClearCtrls.UseMnemonic = true;
			btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			btnBrabevexClearCtrls.ImageIndex = 6;
			btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
			btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
			btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			//
			// btnBrabevexVisualize
			//
			btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			btnBrabevexVisualize.BackColor = Color.FromArgb(0, 255, 255, 255);
			btnBrabevexVisualize.ForeColor = Color.FromArgb(255, 65, 105, 225);
			btnBrabevexVisualize.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnBrabevexVisualize.Location = new System.Drawing.Point(550, 322);
			btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			btnBrabevexVisualize.TabIndex = 16;
			btnBrabevexVisualize.Text = "Visualize ";
			brabevexTip.SetToolTip(btnBrabevexVisualize, "Visualize the report result on  screen");
			btnBrabevexVisualize.TabStop = true;
			btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
			btnBrabevexVisualize.UseMnemonic = true;
			btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			btnBrabevexVisualize.ImageIndex = 6;
			btnBrabevexVisualize.ImageAlign = ContentAlignment.MiddleLeft;
			btnBrabevexVisualize.TextAlign = ContentAlignment.MiddleRight;
			btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			//
			// btnBrabevexPrint
			//
			btnBrabevexPrint.Name = "btnBrabevexPrint";
			btnBrabevexPrint.BackColor = Color.FromArgb(0, 255, 255, 255);
			btnBrabevexPrint.ForeColor = Color.FromArgb(255, 65, 105, 225);
			btnBrabevexPrint.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnBrabevexPrint.Location = new System.Drawing.Point(656, 322);
			btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			btnBrabevexPrint.TabIndex = 17;
			btnBrabevexPrint.Text = "Print   ";
			brabevexTip.SetToolTip(btnBrabevexPrint, "Print the report");
			btnBrabevexPrint.TabStop = true;
			btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
			btnBrabevexPrint.UseMnemonic = true;
			btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			btnBrabevexPrint.ImageIndex = 6;
			btnBrabevexPrint.ImageAlign = ContentAlignment.MiddleLeft;
			btnBrabevexPrint.TextAlign = ContentAlignment.MiddleRight;
			btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			//
			// btnBrabevexRptSave
			//
			btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			btnBrabevexRptSave.BackColor = Color.FromArgb(0, 255, 255, 255);
			btnBrabevexRptSave.ForeColor = Color.FromArgb(255, 65, 105, 225);
			btnBrabevexRptSave.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnBrabevexRptSave.Location = new System.Drawing.Point(749, 322);
			btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			btnBrabevexRptSave.TabIndex = 18;
			btnBrabevexRptSave.Text = "Save  ";
			brabevexTip.SetToolTip(btnBrabevexRptSave, "Save the output report to file");
			btnBrabevexRptSave.TabStop = true;
			btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
			btnBrabevexRptSave.UseMnemonic = true;
			btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			btnBrabevexRptSave.ImageIndex = 6;
			btnBrabevexRptSave.ImageAlign = ContentAlignment.MiddleLeft;
			btnBrabevexRptSave.TextAlign = ContentAlignment.MiddleRight;
			btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			//
			// add controls
			//
			base.Controls.AddRange(new System.Windows.Forms.Control[] {
				cpoBrabevexRoot,
				btnBrabevexClearCtrls,
				btnBrabevexVisualize,
				btnBrabevexPrint,
				btnBrabevexRptSave
			});
			//
			// FrmBrabevexReport
			//
			this.Name = "RptContaCorrenteAgenteComercial";
			this.Text = "Relatório de Conta Corrente de Agente Comercial";
			lblBrabevexFormName.Text = "Relatório de Conta Corrente de Agente Comercial";
			brabevexTip.SetToolTip(this, "Relatório de Conta Corrente de Agente Comercial");
			ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region Handlers
		/*
		 * BrabevexUserObject AgComercial -  - agente comercial
		 *
		 */
		public void btnAgComercial_Click(object sender, System.EventArgs e) {
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}

		/// <summary>
		/// Reached through componBrabevexFrm.CloseHandler. Any exception from the three close steps
		/// is caught here and never leaves the method.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			DialogResult dr = default(DialogResult);
			bool retorno = false;
			try{
				// ClosePre fills dr and retorno by ref, and Close then acts on them. The Pre,
				// Close and Pos calls must stay in this order.
				componBrabevexFrm.ClosePre(out dr, out retorno);
				componBrabevexFrm.Close(dr, retorno);
				// Runs only when ClosePre and Close both return without throwing.
				componBrabevexFrm.ClosePos();
			} catch (Exception oErro) {
				// An exception may already be recorded in the thread context. It is replaced only
				// when Number is 0, so an earlier, more specific error survives and is the one
				// shown.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oErro.Message, oErro);
				// Runs for every caught exception and shows whatever error the thread context
				// holds, whether it was just raised or recorded earlier.
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}

		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}

		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}

		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}

		/*
		 * BrabevexUserObject AgComercial -  - agente comercial
		 *
		 */
		public void cpoAgComercial_GotFocus(object sender, System.EventArgs e) {
			// Passes the original sender and arguments to the component unchanged. The other
			// GotFocus handlers below follow the same pattern.
			componAgComercial.GotFocus(sender, e);
		}

		public void cpoAgComercial_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			// Validate signals invalid text by throwing. Setting Cancel keeps focus in the field
			// until the value is corrected, and the exception itself is not passed on.
			try {componAgComercial.Validate(cpoAgComercial.Text);} catch {e.Cancel = true;}
		}

		/*
		 * BrabevexDate DataFinal -  - data final
		 *
		 */
		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
			componDataFinal.GotFocus(sender, e);
		}

		/// <summary>
		/// Follows the same throw-to-cancel pattern as cpoAgComercial_Validating. The raw text is
		/// passed on, and parsing it as a date is left to componDataFinal.
		/// </summary>
		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			try {componDataFinal.Validate(cpoDataFinal.Text);} catch {e.Cancel = true;}
		}

		/*
		 * BrabevexDate DataInicial -  - data inicial
		 *
		 */
		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
			componDataInicial.GotFocus(sender, e);
		}

		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			// Passes the raw date text on. Because the box has MaxLength 10, the component never
			// sees more than ten characters.
			try {componDataInicial.Validate(cpoDataInicial.Text);} catch {e.Cancel = true;}
		}

		/*
		 * BrabevexPercent ImpostoIRRF -  - imposto irrf
		 *
		 */
		public void cpoImpostoIRRF_GotFocus(object sender, System.EventArgs e) {
			componImpostoIRRF.GotFocus(sender, e);
		}

		public void cpoImpostoIRRF_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			// Passes the raw, right-aligned text of up to 16 characters, and leaves the percent
			// parsing to componImpostoIRRF.
			try {componImpostoIRRF.Validate(cpoImpostoIRRF.Text);} catch {e.Cancel = true;}
		}

		/*
		 * BrabevexBoolean PularPagina -  - pular página
		 *
		 */
		public void cpoPularPagina_GotFocus(object sender, System.EventArgs e) {
			componPularPagina.GotFocus(sender, e);
		}

		public void cpoPularPagina_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			// A checkbox has no meaningful text, so its Checked state is validated instead.
			try {componPularPagina.Validate(cpoPularPagina.Checked);} catch {e.Cancel = true;}
		}
		/*
		 * BrabevexAppObject Visao -  - tipo de visão
		 */
		public void cpoVisao_GotFocus(object sender, System.EventArgs e) {
			// Focus handling is the same as for the text fields, even though this control is a
			// drop-down list.
			componVisao.GotFocus(sender, e);
		}

		public void cpoVisao_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			// The combo is a DropDownList, so the text can only be one of the display entries
			// added in Prepare.
			try {componVisao.Validate(cpoVisao.Text);} catch {e.Cancel = true;}
		}

		/// <summary>
		/// Reached through componBrabevexFrm.FillHandler. The refreshing flag comes from the report
		/// form and is passed to all three steps unchanged.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing){
			try{
				// Fill runs in three steps, Pre, object fill and Pos, with the same refreshing
				// flag. Errors go to the same thread exception path used on close.
				componBrabevexFrm.FillObjectPre(refreshing);
				// Runs only when FillObjectPre returns without throwing. FillObjectPos likewise
				// runs only after FillObject succeeds.
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception oErro) {
				// Applies the same rule as in the close handler: an exception already recorded
				// with a nonzero Number is kept, and this one is not raised over it.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oErro.Message, oErro);
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region Hidden Members
		/// <summary>Code pour l'interface Brabevex.Client.Presentation.Forms.IFrmBrabevex</summary>
		string IFrmBrabevex.BrabevexFormName { get {return base.BrabevexFormName;}}
		/// <summary>
		/// The explicit interface members below only forward to the base form, so the framework
		/// reaches these members through the interfaces.
		/// </summary>
		Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get {return base.BrabevexFormLabelCtrl;}
		}
		Panel IFrmBrabevex.BrabevexActionsCtrl {
			get {return base.BrabevexActionsCtrl;}
		}
		Label IFrmBrabevex.BrabevexDescLineCtrl {
			get {return base.BrabevexDescLineCtrl;}
		}
		Button IFrmBrabevex.BrabevexStateCtrl {
			get {return base.BrabevexStateCtrl;}
		}
		/// <summary>
		/// Unlike the read-only members around it, this one and BrabevexCancelCtrl can also be set,
		/// which writes through to the base form.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get {return base.BrabevexAcceptCtrl;}
			set {base.BrabevexAcceptCtrl = value;}
		}
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get {return base.BrabevexCancelCtrl;}
			set {base.BrabevexCancelCtrl = value;}
		}

		/// <summary>Code pour l'interface Brabevex.Client.Presentation.Forms.IFrmBrabevexNet</summary>
		void IFrmBrabevexNet.Hide() {base.Hide();}
		/// <summary>
		/// Each IFrmBrabevexNet method calls base explicitly, so a call made through the interface
		/// runs the Form implementation on this same instance.
		/// </summary>
		void IFrmBrabevexNet.Show() {base.Show();}
		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog() {return base.ShowDialog();}
		void IFrmBrabevexNet.Close() {base.Close();}
		void IFrmBrabevexNet.SuspendLayout() {base.SuspendLayout();}
		void IFrmBrabevexNet.ResumeLayout(bool performLayout) {base.ResumeLayout(performLayout);}
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
			get {return base.StartPosition;}
			set {base.StartPosition = value;}
		}
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get {return base.FormBorderStyle;}
			set {base.FormBorderStyle = value;}
		}
		Point IFrmBrabevexNet.Location {
			get {return base.Location;}
			set {base.Location = value;}
		}
		/// <summary>
		/// Setting MdiParent through the interface changes the base form directly, so it takes
		/// effect on the window already shown.
		/// </summary>
		Form IFrmBrabevexNet.MdiParent {
			get {return base.MdiParent;}
			set {base.MdiParent = value;}
		}
		DialogResult IFrmBrabevexNet.DialogResult {
			get {return base.DialogResult;}
			set {base.DialogResult = value;}
		}
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {return base.BrabevexTools1Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {return base.BrabevexTools2Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {return base.BrabevexTools3Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get {return base.BrabevexFooterCtrl;}
		}
		Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get {return base.BrabevexCloseCtrl;}
		}
		Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get {return base.BrabevexHelpCtrl;}
		}
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get {return base.BrabevexTipCtrl;}
		}
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {return base.BrabevexFooterMsgCtrl;}
		}
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {return base.BrabevexFooterSignCtrl;}
		}
		Control.ControlCollection IFrmBrabevexNet.FormControls {
			get {return base.FormControls;}
		}
		/// <summary>
		/// The constructor sets Size from the presentation settings, and a later set through this
		/// interface replaces that size.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size { 
			get {return base.Size;}
			set {base.Size = value;}
		}
		#endregion
	}
}
