/*
 * Collects eight free-text contract fields on two tabs, runs an action through a
 * BrabevexActionForm component when the Process link is clicked, and then prints the document the
 * action returns. The constructor creates the form component, builds the WinForms controls, and
 * then links one Brabevex component to each TextBox. The form component is also given the Fill,
 * Close and Finish handlers. On Finish, the typed texts go into a serialized table in the session
 * and the components are emptied before Execute; afterwards the values are restored from that
 * table and the entry is removed. Each handler records an error on the thread's exception object
 * only when none is recorded, and then shows it.
 */
namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	using System;
	using System.Data;	
	using System.Data.SqlTypes;
	using System.ComponentModel;
	using Brabevex;
	using Brabevex.Context;
	using Brabevex.Client;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Presentation.Forms;
	using System.Resources;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.Drawing;
	using Brabevex.Collections;
	using PelsaZa.OfficeManager.ControleGn;
	using PelsaZa.OfficeManager.ControleCl;
	using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
	
	/// <summary>
	/// The form hosts the WinForms controls and is also the IFrmBrabevexAction assigned to
	/// componBrabevexFrm.Form, so the form component calls back into this instance through that
	/// interface.
	/// </summary>
	public class ActContratosEmpreiteiros : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		#region Instance Data Members
		/// <summary>
		/// This is an instance field, not a constant, and only SetComplInfo in
		/// ConfigureComponentHandler reads it.
		/// </summary>
		private string FORM_VERSION = "11f6aeb0-3c5c-4b22-a11e-2eac0964ca6d";
		private TabControl cpoTabsContratoEmpreiteiros;
		private TabPage cpoContratoEmpreiteiros;
		private Label lblPrimeiraParteContratante;
		private TextBox cpoPrimeiraParteContratante;
		private Label lblSegundaParteContratante;
		private TextBox cpoSegundaParteContratante;
		private Label lblParteContratada;
		private TextBox cpoParteContratada;
		private Label lblParteTomadora;
		private TextBox cpoParteTomadora;
		private TabPage cpoContratoEmpreiteirosContinuacao;
		private Label lblObjetoContrato;
		private TextBox cpoObjetoContrato;
		private Label lblPrazoPrestacaoServico;
		private TextBox cpoPrazoPrestacaoServico;
		private Label lblPrecoFormaPagamento;
		private TextBox cpoPrecoFormaPagamento;
		private Label lblObservacoes;
		private TextBox cpoObservacoes;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;
		/// <summary>
		/// The key component is hidden and has no LabelControl or EKControl. It is not part of the
		/// table that AdicionarCamposSerializadosThread saves.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Each of the eight text components pairs with the cpo TextBox and lbl Label that share
		/// its suffix, and its Name matches a key of the saved field table.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componPrimeiraParteContratante;
		private Brabevex.Client.Component.Atomics.BrabevexText componSegundaParteContratante;
		private Brabevex.Client.Component.Atomics.BrabevexText componParteContratada;
		private Brabevex.Client.Component.Atomics.BrabevexText componParteTomadora;
		private Brabevex.Client.Component.Atomics.BrabevexText componObjetoContrato;
		private Brabevex.Client.Component.Atomics.BrabevexText componPrazoPrestacaoServico;
		private Brabevex.Client.Component.Atomics.BrabevexText componPrecoFormaPagamento;
		private Brabevex.Client.Component.Atomics.BrabevexText componObservacoes;
		/// <summary>
		/// This is the Container of every component above. Dispose disposes it and sets it to null,
		/// after which FormCompon returns null.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;

		/// <summary>
		/// InitializeComponent creates this container and Dispose disposes it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The constructor creates this field and the Resources property returns it.
		/// InitializeComponent declares a local of the same name that hides it.
		/// </summary>
		private System.Resources.ResourceManager resources ;
		#endregion
		
		#region Constructors/Destructors
		/// <summary>
		/// componBrabevexFrm is created before ConfigureComponentHandler, because every component's
		/// Container points at it. The controls from InitializeComponent must exist before
		/// components are linked to them.
		/// </summary>
		public ActContratosEmpreiteiros(BrabevexThreadContext thread) : base(thread)
		{
			resources = new System.Resources.ResourceManager (typeof (ActContratosEmpreiteiros));
			// The form component is created through this.Thread, the `as` cast of the base thread,
			// which the base constructor has already set.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(this.Thread);
			// InitializeComponent reads this.Thread.Presentation.ImageList for both link labels,
			// so it depends on the thread context being set by the base constructor.
			InitializeComponent();
			// The size comes from the presentation settings and replaces any size set during
			// InitializeComponent.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied after the size is set, as the last presentation step before the
			// components are linked.
			thread.Presentation.SetSkin(this);
			
			// Component strutures
			ConfigureComponentHandler();
		}		
		
		/// <summary>
		/// componBrabevexFrm is set to null after disposal, so a second Dispose call skips it.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm!=null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Unlike componBrabevexFrm, this field is not set to null after disposal.
			if (components != null) 
			{	
				components.Dispose();
				
			}	
			// The base class is disposed last, after the objects this form owns.
			base.Dispose();
		}
		#endregion
		
		#region Member Functions
		/// <summary>
		/// Builds one Brabevex component per field and links each to its label, TextBox, and
		/// Validating and GotFocus handlers. Each Name and SourceName matches the key used in the
		/// serialized field table.
		/// </summary>
		private void  ConfigureComponentHandler()
		{
			// All nine components are created before any of them is configured, so each
			// configuration block below can assume its field is non-null.
			componBrabevexPKey = new BrabevexNum();
			componPrimeiraParteContratante = new BrabevexText();
			componSegundaParteContratante = new BrabevexText();
			componParteContratada = new BrabevexText();
			componParteTomadora = new BrabevexText();
			componObjetoContrato = new BrabevexText();
			componPrazoPrestacaoServico = new BrabevexText();
			componPrecoFormaPagamento = new BrabevexText();
			componObservacoes = new BrabevexText();
			
			// componBrabevexPKey
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = 	this.componBrabevexFrm;
			// The key component is neither required nor visible, so it never takes user input on
			// this form.
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			
			// componPrimeiraParteContratante
			componPrimeiraParteContratante.Name = "PrimeiraParteContratante";
			componPrimeiraParteContratante.SourceName = "PrimeiraParteContratante";
			componPrimeiraParteContratante.Container = 	this.componBrabevexFrm;
			componPrimeiraParteContratante.LabelControl = this.lblPrimeiraParteContratante;
			componPrimeiraParteContratante.EKControl = this.cpoPrimeiraParteContratante;
			// The handler is handed to the component rather than subscribed on the TextBox,
			// because InitializeComponent attaches no events to the TextBoxes.
			componPrimeiraParteContratante.ValidatingHandler = new CancelEventHandler(this.cpoPrimeiraParteContratante_Validating);
			componPrimeiraParteContratante.GotFocusHandler = new EventHandler(this.cpoPrimeiraParteContratante_GotFocus);
			// All eight text components are Required = false. AdicionarCamposSerializadosThread
			// later passes an empty string to Validate on each of them.
			componPrimeiraParteContratante.Required = false;
			// Only the first provider slot is set. Each field is treated as a plain BrabevexText.
			componPrimeiraParteContratante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			// componSegundaParteContratante
			componSegundaParteContratante.Name = "SegundaParteContratante";
			componSegundaParteContratante.SourceName = "SegundaParteContratante";
			componSegundaParteContratante.Container = 	this.componBrabevexFrm;
			componSegundaParteContratante.LabelControl = this.lblSegundaParteContratante;
			componSegundaParteContratante.EKControl = this.cpoSegundaParteContratante;
			componSegundaParteContratante.ValidatingHandler = new CancelEventHandler(this.cpoSegundaParteContratante_Validating);
			componSegundaParteContratante.GotFocusHandler = new EventHandler(this.cpoSegundaParteContratante_GotFocus);
			componSegundaParteContratante.Required = false;
			componSegundaParteContratante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			// componParteContratada
			componParteContratada.Name = "ParteContratada";
			componParteContratada.SourceName = "ParteContratada";
			componParteContratada.Container = 	this.componBrabevexFrm;
			componParteContratada.LabelControl = this.lblParteContratada;
			componParteContratada.EKControl = this.cpoParteContratada;
			componParteContratada.ValidatingHandler = new CancelEventHandler(this.cpoParteContratada_Validating);
			componParteContratada.GotFocusHandler = new EventHandler(this.cpoParteContratada_GotFocus);
			componParteContratada.Required = false;
			componParteContratada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			// componParteTomadora
			componParteTomadora.Name = "ParteTomadora";
			componParteTomadora.SourceName = "ParteTomadora";
			componParteTomadora.Container = 	this.componBrabevexFrm;
			componParteTomadora.LabelControl = this.lblParteTomadora;
			componParteTomadora.EKControl = this.cpoParteTomadora;
			componParteTomadora.ValidatingHandler = new CancelEventHandler(this.cpoParteTomadora_Validating);
			componParteTomadora.GotFocusHandler = new EventHandler(this.cpoParteTomadora_GotFocus);
			componParteTomadora.Required = false;
			componParteTomadora.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			// componObjetoContrato
			componObjetoContrato.Name = "ObjetoContrato";
			componObjetoContrato.SourceName = "ObjetoContrato";
			componObjetoContrato.Container = 	this.componBrabevexFrm;
			componObjetoContrato.LabelControl = this.lblObjetoContrato;
			componObjetoContrato.EKControl = this.cpoObjetoContrato;
			componObjetoContrato.ValidatingHandler = new CancelEventHandler(this.cpoObjetoContrato_Validating);
			componObjetoContrato.GotFocusHandler = new EventHandler(this.cpoObjetoContrato_GotFocus);
			componObjetoContrato.Required = false;
			componObjetoContrato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			// componPrazoPrestacaoServico
			componPrazoPrestacaoServico.Name = "PrazoPrestacaoServico";
			componPrazoPrestacaoServico.SourceName = "PrazoPrestacaoServico";
			componPrazoPrestacaoServico.Container = 	this.componBrabevexFrm;
			componPrazoPrestacaoServico.LabelControl = this.lblPrazoPrestacaoServico;
			componPrazoPrestacaoServico.EKControl = this.cpoPrazoPrestacaoServico;
			componPrazoPrestacaoServico.ValidatingHandler = new CancelEventHandler(this.cpoPrazoPrestacaoServico_Validating);
			componPrazoPrestacaoServico.GotFocusHandler = new EventHandler(this.cpoPrazoPrestacaoServico_GotFocus);
			componPrazoPrestacaoServico.Required = false;
			componPrazoPrestacaoServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			// componPrecoFormaPagamento
			componPrecoFormaPagamento.Name = "PrecoFormaPagamento";
			componPrecoFormaPagamento.SourceName = "PrecoFormaPagamento";
			componPrecoFormaPagamento.Container = 	this.componBrabevexFrm;
			componPrecoFormaPagamento.LabelControl = this.lblPrecoFormaPagamento;
			componPrecoFormaPagamento.EKControl = this.cpoPrecoFormaPagamento;
			componPrecoFormaPagamento.ValidatingHandler = new CancelEventHandler(this.cpoPrecoFormaPagamento_Validating);
			componPrecoFormaPagamento.GotFocusHandler = new EventHandler(this.cpoPrecoFormaPagamento_GotFocus);
			componPrecoFormaPagamento.Required = false;
			componPrecoFormaPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			// componObservacoes
			componObservacoes.Name = "Observacoes";
			componObservacoes.SourceName = "Observacoes";
			componObservacoes.Container = 	this.componBrabevexFrm;
			componObservacoes.LabelControl = this.lblObservacoes;
			componObservacoes.EKControl = this.cpoObservacoes;
			componObservacoes.ValidatingHandler = new CancelEventHandler(this.cpoObservacoes_Validating);
			componObservacoes.GotFocusHandler = new EventHandler(this.cpoObservacoes_GotFocus);
			componObservacoes.Required = false;
			componObservacoes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			//Form Attributes 
			componBrabevexFrm.Form = (IFrmBrabevexAction) this;
			componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			// The schema type marks this form as an action form, in line with the Clear and Finish
			// controls assigned just above.
			componBrabevexFrm.SchType = BrabevexBaseForm.BrabevexSchFormType.BrabevexFormAction;
			// FORM_VERSION is passed here together with the form's full type name.
			componBrabevexFrm.SetComplInfo("4077", this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.ActContratosEmpreiteiros", false);
			
			// Filling the TabOrder list
			componBrabevexFrm.WithNextList.Add(this.cpoTabsContratoEmpreiteiros);
			
			// These three handlers are stored on the form component and are not subscribed on any
			// control here. Fill, close and finish therefore always reach this form through
			// componBrabevexFrm.
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}
		/// <summary>
		/// Forwards to the form component unchanged, so it needs componBrabevexFrm to be non-null,
		/// that is, it must not be called after Dispose.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo,  IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
				componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		/// <summary>
		/// Forwards to the form component, with the same rule as Prepare: it must not be called
		/// after Dispose.
		/// </summary>
		public virtual void RefreshObjects()
		{
				componBrabevexFrm.RefreshObjects();
		}
		/// <summary>
		/// Exposes the form component to callers. It returns null once Dispose has run.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}
		/// <summary>
		/// Hides the base Thread property with a typed view. Every handler in this class reads
		/// Exception, Presentation and Session through it.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get
			{
				// The cast uses `as`, so this property returns null if the base thread is not a
				// BrabevexThreadContext.
				return base.Thread as BrabevexThreadContext;
			}
		}
		public ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}
		/// <summary>
		/// Lays out two tab pages with four label and TextBox pairs each, stacked 96 pixels apart
		/// (labels at y 6, 102, 198 and 294, boxes 17 pixels lower), plus the Clear and Process
		/// links below the tabs. It uses brabevexTip and lblBrabevexFormName, which this class does
		/// not declare, and this.Thread for the image list. Layout is suspended while the controls
		/// are built and resumed without forcing a layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActContratosEmpreiteiros));
			this.components = new System.ComponentModel.Container();
			this.cpoTabsContratoEmpreiteiros = new System.Windows.Forms.TabControl();
			this.cpoContratoEmpreiteiros = new System.Windows.Forms.TabPage();
			this.lblPrimeiraParteContratante = new System.Windows.Forms.Label();
			this.cpoPrimeiraParteContratante = new System.Windows.Forms.TextBox();
			this.lblSegundaParteContratante = new System.Windows.Forms.Label();
			this.cpoSegundaParteContratante = new System.Windows.Forms.TextBox();
			this.lblParteContratada = new System.Windows.Forms.Label();
			this.cpoParteContratada = new System.Windows.Forms.TextBox();
			this.lblParteTomadora = new System.Windows.Forms.Label();
			this.cpoParteTomadora = new System.Windows.Forms.TextBox();
			this.cpoContratoEmpreiteirosContinuacao = new System.Windows.Forms.TabPage();
			this.lblObjetoContrato = new System.Windows.Forms.Label();
			this.cpoObjetoContrato = new System.Windows.Forms.TextBox();
			this.lblPrazoPrestacaoServico = new System.Windows.Forms.Label();
			this.cpoPrazoPrestacaoServico = new System.Windows.Forms.TextBox();
			this.lblPrecoFormaPagamento = new System.Windows.Forms.Label();
			this.cpoPrecoFormaPagamento = new System.Windows.Forms.TextBox();
			this.lblObservacoes = new System.Windows.Forms.Label();
			this.cpoObservacoes = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// cpoTabsContratoEmpreiteiros
			this.cpoTabsContratoEmpreiteiros.Name = "cpoTabsContratoEmpreiteiros";
			this.cpoTabsContratoEmpreiteiros.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsContratoEmpreiteiros.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsContratoEmpreiteiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabsContratoEmpreiteiros.Location = new System.Drawing.Point(10, 122);
			this.cpoTabsContratoEmpreiteiros.Size = new System.Drawing.Size(793, 473);
			this.cpoTabsContratoEmpreiteiros.TabIndex = 1;
			this.cpoTabsContratoEmpreiteiros.Text = "";
			this.cpoTabsContratoEmpreiteiros.TabStop = true;
			this.cpoTabsContratoEmpreiteiros.SelectedIndex = 0;
			// cpoContratoEmpreiteiros
			this.cpoContratoEmpreiteiros.Name = "cpoContratoEmpreiteiros";
			this.cpoContratoEmpreiteiros.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoContratoEmpreiteiros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoContratoEmpreiteiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoEmpreiteiros.Location = new System.Drawing.Point(0, 0);
			this.cpoContratoEmpreiteiros.Size = new System.Drawing.Size(785, 445);
			this.cpoContratoEmpreiteiros.TabIndex = 2;
			this.cpoContratoEmpreiteiros.Text = "Contratos Empreiteiros";
			this.cpoContratoEmpreiteiros.TabStop = true;
			this.cpoContratoEmpreiteiros.Tag = "";
			// lblPrimeiraParteContratante
			this.lblPrimeiraParteContratante.Name = "lblPrimeiraParteContratante";
			this.lblPrimeiraParteContratante.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPrimeiraParteContratante.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPrimeiraParteContratante.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrimeiraParteContratante.Location = new System.Drawing.Point(10, 6);
			this.lblPrimeiraParteContratante.Size = new System.Drawing.Size(186, 17);
			this.lblPrimeiraParteContratante.TabIndex = 3;
			this.lblPrimeiraParteContratante.Text = "Primeira parte Contratante";
			this.lblPrimeiraParteContratante.TabStop = false;
			this.lblPrimeiraParteContratante.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// cpoPrimeiraParteContratante
			this.cpoPrimeiraParteContratante.Name = "cpoPrimeiraParteContratante";
			this.cpoPrimeiraParteContratante.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPrimeiraParteContratante.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPrimeiraParteContratante.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPrimeiraParteContratante.Location = new System.Drawing.Point(10, 23);
			this.cpoPrimeiraParteContratante.Size = new System.Drawing.Size(745, 69);
			this.cpoPrimeiraParteContratante.TabIndex = 4;
			this.cpoPrimeiraParteContratante.Text = "";
			this.brabevexTip.SetToolTip(this.cpoPrimeiraParteContratante, "Primeira parte Contratante");
			this.cpoPrimeiraParteContratante.TabStop = true;
			this.cpoPrimeiraParteContratante.MaxLength = 0;
			this.cpoPrimeiraParteContratante.Multiline = true;
			this.cpoPrimeiraParteContratante.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoPrimeiraParteContratante.WordWrap = true;
			this.cpoPrimeiraParteContratante.AcceptsReturn = true;
			this.cpoPrimeiraParteContratante.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// lblSegundaParteContratante
			this.lblSegundaParteContratante.Name = "lblSegundaParteContratante";
			this.lblSegundaParteContratante.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSegundaParteContratante.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSegundaParteContratante.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSegundaParteContratante.Location = new System.Drawing.Point(10, 102);
			this.lblSegundaParteContratante.Size = new System.Drawing.Size(186, 17);
			this.lblSegundaParteContratante.TabIndex = 5;
			this.lblSegundaParteContratante.Text = "Segunda parte Contratante";
			this.lblSegundaParteContratante.TabStop = false;
			this.lblSegundaParteContratante.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// cpoSegundaParteContratante
			this.cpoSegundaParteContratante.Name = "cpoSegundaParteContratante";
			this.cpoSegundaParteContratante.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSegundaParteContratante.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSegundaParteContratante.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSegundaParteContratante.Location = new System.Drawing.Point(10, 119);
			this.cpoSegundaParteContratante.Size = new System.Drawing.Size(745, 69);
			this.cpoSegundaParteContratante.TabIndex = 6;
			this.cpoSegundaParteContratante.Text = "";
			this.brabevexTip.SetToolTip(this.cpoSegundaParteContratante, "Segunda parte Contratante");
			this.cpoSegundaParteContratante.TabStop = true;
			this.cpoSegundaParteContratante.MaxLength = 0;
			this.cpoSegundaParteContratante.Multiline = true;
			this.cpoSegundaParteContratante.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoSegundaParteContratante.WordWrap = true;
			this.cpoSegundaParteContratante.AcceptsReturn = true;
			this.cpoSegundaParteContratante.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// lblParteContratada
			this.lblParteContratada.Name = "lblParteContratada";
			this.lblParteContratada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblParteContratada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblParteContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblParteContratada.Location = new System.Drawing.Point(10, 198);
			this.lblParteContratada.Size = new System.Drawing.Size(186, 17);
			this.lblParteContratada.TabIndex = 7;
			this.lblParteContratada.Text = "Parte Contratada";
			this.lblParteContratada.TabStop = false;
			this.lblParteContratada.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// cpoParteContratada
			this.cpoParteContratada.Name = "cpoParteContratada";
			this.cpoParteContratada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoParteContratada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoParteContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoParteContratada.Location = new System.Drawing.Point(10, 215);
			this.cpoParteContratada.Size = new System.Drawing.Size(745, 69);
			this.cpoParteContratada.TabIndex = 8;
			this.cpoParteContratada.Text = "";
			this.brabevexTip.SetToolTip(this.cpoParteContratada, "Parte Contratada");
			this.cpoParteContratada.TabStop = true;
			this.cpoParteContratada.MaxLength = 0;
			this.cpoParteContratada.Multiline = true;
			this.cpoParteContratada.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoParteContratada.WordWrap = true;
			this.cpoParteContratada.AcceptsReturn = true;
			this.cpoParteContratada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// lblParteTomadora
			this.lblParteTomadora.Name = "lblParteTomadora";
			this.lblParteTomadora.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblParteTomadora.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblParteTomadora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblParteTomadora.Location = new System.Drawing.Point(10, 294);
			this.lblParteTomadora.Size = new System.Drawing.Size(186, 17);
			this.lblParteTomadora.TabIndex = 9;
			this.lblParteTomadora.Text = "Parte Tomadora";
			this.lblParteTomadora.TabStop = false;
			this.lblParteTomadora.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// cpoParteTomadora
			this.cpoParteTomadora.Name = "cpoParteTomadora";
			this.cpoParteTomadora.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoParteTomadora.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoParteTomadora.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoParteTomadora.Location = new System.Drawing.Point(10, 311);
			this.cpoParteTomadora.Size = new System.Drawing.Size(745, 69);
			this.cpoParteTomadora.TabIndex = 10;
			this.cpoParteTomadora.Text = "";
			this.brabevexTip.SetToolTip(this.cpoParteTomadora, "Parte Tomadora");
			this.cpoParteTomadora.TabStop = true;
			this.cpoParteTomadora.MaxLength = 0;
			this.cpoParteTomadora.Multiline = true;
			this.cpoParteTomadora.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoParteTomadora.WordWrap = true;
			this.cpoParteTomadora.AcceptsReturn = true;
			this.cpoParteTomadora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoContratoEmpreiteiros.Controls.AddRange(new System.Windows.Forms.Control[] {
																								  this.lblPrimeiraParteContratante,
																								  this.cpoPrimeiraParteContratante,
																								  this.lblSegundaParteContratante,
																								  this.cpoSegundaParteContratante,
																								  this.lblParteContratada,
																								  this.cpoParteContratada,
																								  this.lblParteTomadora,
																								  this.cpoParteTomadora});
			// cpoContratoEmpreiteirosContinuacao
			this.cpoContratoEmpreiteirosContinuacao.Name = "cpoContratoEmpreiteirosContinuacao";
			this.cpoContratoEmpreiteirosContinuacao.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoContratoEmpreiteirosContinuacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoContratoEmpreiteirosContinuacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoEmpreiteirosContinuacao.Location = new System.Drawing.Point(0, 0);
			this.cpoContratoEmpreiteirosContinuacao.Size = new System.Drawing.Size(785, 445);
			this.cpoContratoEmpreiteirosContinuacao.TabIndex = 11;
			this.cpoContratoEmpreiteirosContinuacao.Text = "Contrato Empreiteiros (Cont)";
			this.cpoContratoEmpreiteirosContinuacao.TabStop = true;
			this.cpoContratoEmpreiteirosContinuacao.Tag = "";
			// lblObjetoContrato
			this.lblObjetoContrato.Name = "lblObjetoContrato";
			this.lblObjetoContrato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblObjetoContrato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblObjetoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObjetoContrato.Location = new System.Drawing.Point(10, 6);
			this.lblObjetoContrato.Size = new System.Drawing.Size(213, 17);
			this.lblObjetoContrato.TabIndex = 12;
			this.lblObjetoContrato.Text = "Objeto do Contrato";
			this.lblObjetoContrato.TabStop = false;
			this.lblObjetoContrato.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// cpoObjetoContrato
			this.cpoObjetoContrato.Name = "cpoObjetoContrato";
			this.cpoObjetoContrato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoObjetoContrato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoObjetoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObjetoContrato.Location = new System.Drawing.Point(10, 23);
			this.cpoObjetoContrato.Size = new System.Drawing.Size(745, 69);
			this.cpoObjetoContrato.TabIndex = 13;
			this.cpoObjetoContrato.Text = "";
			this.brabevexTip.SetToolTip(this.cpoObjetoContrato, "Objeto do Contrato");
			this.cpoObjetoContrato.TabStop = true;
			this.cpoObjetoContrato.MaxLength = 0;
			this.cpoObjetoContrato.Multiline = true;
			this.cpoObjetoContrato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObjetoContrato.WordWrap = true;
			this.cpoObjetoContrato.AcceptsReturn = true;
			this.cpoObjetoContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// lblPrazoPrestacaoServico
			this.lblPrazoPrestacaoServico.Name = "lblPrazoPrestacaoServico";
			this.lblPrazoPrestacaoServico.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPrazoPrestacaoServico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPrazoPrestacaoServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrazoPrestacaoServico.Location = new System.Drawing.Point(10, 102);
			this.lblPrazoPrestacaoServico.Size = new System.Drawing.Size(213, 17);
			this.lblPrazoPrestacaoServico.TabIndex = 14;
			this.lblPrazoPrestacaoServico.Text = " Prazo da Prestação do Serviço";
			this.lblPrazoPrestacaoServico.TabStop = false;
			this.lblPrazoPrestacaoServico.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// cpoPrazoPrestacaoServico
			this.cpoPrazoPrestacaoServico.Name = "cpoPrazoPrestacaoServico";
			this.cpoPrazoPrestacaoServico.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPrazoPrestacaoServico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPrazoPrestacaoServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPrazoPrestacaoServico.Location = new System.Drawing.Point(10, 119);
			this.cpoPrazoPrestacaoServico.Size = new System.Drawing.Size(745, 69);
			this.cpoPrazoPrestacaoServico.TabIndex = 15;
			this.cpoPrazoPrestacaoServico.Text = "";
			this.brabevexTip.SetToolTip(this.cpoPrazoPrestacaoServico, " Prazo da Prestação do Serviço");
			this.cpoPrazoPrestacaoServico.TabStop = true;
			this.cpoPrazoPrestacaoServico.MaxLength = 0;
			this.cpoPrazoPrestacaoServico.Multiline = true;
			this.cpoPrazoPrestacaoServico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoPrazoPrestacaoServico.WordWrap = true;
			this.cpoPrazoPrestacaoServico.AcceptsReturn = true;
			this.cpoPrazoPrestacaoServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// lblPrecoFormaPagamento
			this.lblPrecoFormaPagamento.Name = "lblPrecoFormaPagamento";
			this.lblPrecoFormaPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPrecoFormaPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPrecoFormaPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecoFormaPagamento.Location = new System.Drawing.Point(10, 198);
			this.lblPrecoFormaPagamento.Size = new System.Drawing.Size(213, 17);
			this.lblPrecoFormaPagamento.TabIndex = 16;
			this.lblPrecoFormaPagamento.Text = "Preço e Forma de Pagamento";
			this.lblPrecoFormaPagamento.TabStop = false;
			this.lblPrecoFormaPagamento.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// cpoPrecoFormaPagamento
			this.cpoPrecoFormaPagamento.Name = "cpoPrecoFormaPagamento";
			this.cpoPrecoFormaPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPrecoFormaPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPrecoFormaPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPrecoFormaPagamento.Location = new System.Drawing.Point(10, 215);
			this.cpoPrecoFormaPagamento.Size = new System.Drawing.Size(745, 69);
			this.cpoPrecoFormaPagamento.TabIndex = 17;
			this.cpoPrecoFormaPagamento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoPrecoFormaPagamento, "Preço e Forma de Pagamento");
			this.cpoPrecoFormaPagamento.TabStop = true;
			this.cpoPrecoFormaPagamento.MaxLength = 0;
			this.cpoPrecoFormaPagamento.Multiline = true;
			this.cpoPrecoFormaPagamento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoPrecoFormaPagamento.WordWrap = true;
			this.cpoPrecoFormaPagamento.AcceptsReturn = true;
			this.cpoPrecoFormaPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// lblObservacoes
			this.lblObservacoes.Name = "lblObservacoes";
			this.lblObservacoes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblObservacoes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblObservacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacoes.Location = new System.Drawing.Point(10, 294);
			this.lblObservacoes.Size = new System.Drawing.Size(213, 17);
			this.lblObservacoes.TabIndex = 18;
			this.lblObservacoes.Text = "Observações";
			this.lblObservacoes.TabStop = false;
			this.lblObservacoes.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// cpoObservacoes
			this.cpoObservacoes.Name = "cpoObservacoes";
			this.cpoObservacoes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoObservacoes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoObservacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacoes.Location = new System.Drawing.Point(10, 311);
			this.cpoObservacoes.Size = new System.Drawing.Size(745, 69);
			this.cpoObservacoes.TabIndex = 19;
			this.cpoObservacoes.Text = "";
			this.brabevexTip.SetToolTip(this.cpoObservacoes, "Observações");
			this.cpoObservacoes.TabStop = true;
			this.cpoObservacoes.MaxLength = 0;
			this.cpoObservacoes.Multiline = true;
			this.cpoObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacoes.WordWrap = true;
			this.cpoObservacoes.AcceptsReturn = true;
			this.cpoObservacoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoContratoEmpreiteirosContinuacao.Controls.AddRange(new System.Windows.Forms.Control[] {
																											this.lblObjetoContrato,
																											this.cpoObjetoContrato,
																											this.lblPrazoPrestacaoServico,
																											this.cpoPrazoPrestacaoServico,
																											this.lblPrecoFormaPagamento,
																											this.cpoPrecoFormaPagamento,
																											this.lblObservacoes,
																											this.cpoObservacoes});
			this.cpoTabsContratoEmpreiteiros.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.cpoContratoEmpreiteiros,
																									  this.cpoContratoEmpreiteirosContinuacao});
			// btnBrabevexClearCtrls
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 605);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 20;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			// btnBrabevexFinish
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 605);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 21;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoTabsContratoEmpreiteiros,
																		  this.btnBrabevexClearCtrls,
																		  this.btnBrabevexFinish});
			this.Name = "ActContratosEmpreiteiros";
			this.Text = "Contratos de Empreiteiros";
			this.lblBrabevexFormName.Text = "Contratos de Empreiteiros";
			this.brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
		
		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Closes through the form component. ClosePre sets the dialog result and whether the close
		/// is evaluated, and Close and ClosePos use those values.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			// These initial values are overwritten by ClosePre's out parameters before Close uses
			// them.
			DialogResult dlgResult = DialogResult.None;
			bool evaluateClose = false;

			try
			{
				// The three calls run in order, and any throw stops the later steps. If ClosePre
				// throws, neither Close nor ClosePos runs.
				componBrabevexFrm.ClosePre(out dlgResult, out evaluateClose);
				componBrabevexFrm.Close(dlgResult, evaluateClose);
				componBrabevexFrm.ClosePos();
			}
			catch (System.Exception exception)
			{
				// A new exception is raised only when none is recorded yet, so an error already
				// raised by the component keeps its number.
				if (Thread.Exception.Number == 0)
				{
					// The original exception is passed as the inner exception, so its details are
					// kept with the recorded error.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// This is called even when an error was already recorded, so whichever error is on
				// the thread is the one shown.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Runs the action and then prints the result. The session entry holding the form fields is
		/// set before Execute and cleared after printing.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The result starts as null so that the finally block can tell whether Execute
			// produced a DataSet before anything threw.
			DataSet dataSetResult = null;
			bool executeResult = true;
			bool evaluateShowMessage = false;
			bool evaluateFinish = false;

			try
			{
				// ExecutePre runs before the fields are moved into the session, so it still sees
				// the component values.
				componBrabevexFrm.ExecutePre();
				// From here until the session entry is removed, the field texts live only in the
				// session table and the components hold empty values.
				AdicionarCamposSerializadosThread();
				// Execute runs while the session holds "camposSerializados". Its outputs drive
				// whether the result is shown and whether printing happens.
				componBrabevexFrm.Execute(out evaluateFinish, out evaluateShowMessage, out dataSetResult);
				if (executeResult)
				{
					// The result is shown before ExecutePos and before printing, using the flags
					// Execute returned.
					componBrabevexFrm.ShowExecutionResult(evaluateFinish, evaluateShowMessage, dataSetResult);
				}
				// ExecutePos still runs with the components empty, because the restore happens
				// only later.
				componBrabevexFrm.ExecutePos();
				// The recorded exception is cleared here, so the print step below can raise and
				// show its own error.
				Thread.Exception.Clear();
				// Printing has its own try, so a print failure is reported on its own and does not
				// pass to the outer handler.
				try
				{
					// The print step runs only when Execute set evaluateShowMessage. In that case
					// ImprimirContrato needs dataSetResult to hold a "dtTextoXML" table with at
					// least one row.
					if (evaluateShowMessage)
						ImprimirContrato(dataSetResult);
					// This line runs only when ImprimirContrato returns normally.
					RemoverCamposSerializadosThread();
				}
				catch (System.Exception fatalError)
				{
					// An exception is raised only when none is already recorded, so the first
					// recorded error is the one shown.
					if (Thread.Exception.Number == 0)
					{
						// Unlike the outer catch, this Raise is not given the original exception,
						// so only its message is recorded.
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fatalError.Message);
					}
					Thread.Presentation.ShowException();
				}
			}
			catch (System.Exception exception)
			{
				// This catches failures from ExecutePre through ExecutePos, including a throw from
				// the in-try restore. Print failures do not reach it, since they are caught above.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				// The saved field values are put back on every path, including when Execute or
				// printing throws.
				RemoverCamposSerializadosThread();
				// The result DataSet is disposed on every path, including when Execute or printing
				// throws.
				if (dataSetResult!=null)
				{
					// Example: if printing throws, the inner catch shows the error, the in-try
					// restore is skipped, and the finally restore still finds the session entry
					// and puts the eight values back before this Dispose runs. If the in-try
					// restore already ran, the finally call finds no entry and does nothing.
					dataSetResult.Dispose();
					dataSetResult=null;
				}
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Passes focus to the matching Brabevex component. The other GotFocus handlers below do the
		/// same for their fields.
		/// </summary>
		public void cpoObjetoContrato_GotFocus(object sender, EventArgs e)
		{
			// The sender and event arguments are passed on unchanged, so the component sees the
			// TextBox as the sender.
			componObjetoContrato.GotFocus(sender, e);
		}

		/// <summary>
		/// If Validate throws, the Validating event is cancelled, so focus stays on the TextBox
		/// until the value passes.
		/// </summary>
		public void cpoObjetoContrato_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// The TextBox's current text is validated directly. The exception is swallowed
				// with no message here, so the only visible effect is the cancelled event.
				componObjetoContrato.Validate(cpoObjetoContrato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacoes_GotFocus(object sender, EventArgs e)
		{
			// Same forwarding as cpoObjetoContrato_GotFocus, for the Observacoes field.
			componObservacoes.GotFocus(sender, e);
		}

		public void cpoObservacoes_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same rule as cpoObjetoContrato_Validating: a throwing Validate cancels the event
				// and keeps focus on this TextBox.
				componObservacoes.Validate(cpoObservacoes.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoParteContratada_GotFocus(object sender, EventArgs e)
		{
			// Forwards focus to the Parte Contratada component.
			componParteContratada.GotFocus(sender, e);
		}

		public void cpoParteContratada_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validates the Parte Contratada text, and cancels the event on failure.
				componParteContratada.Validate(cpoParteContratada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoParteTomadora_GotFocus(object sender, EventArgs e)
		{
			// Forwards focus to the Parte Tomadora component.
			componParteTomadora.GotFocus(sender, e);
		}

		public void cpoParteTomadora_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validates the Parte Tomadora text, and cancels the event on failure.
				componParteTomadora.Validate(cpoParteTomadora.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPrazoPrestacaoServico_GotFocus(object sender, EventArgs e)
		{
			// Forwards focus to the Prazo da Prestação component.
			componPrazoPrestacaoServico.GotFocus(sender, e);
		}

		public void cpoPrazoPrestacaoServico_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validates the deadline text, and cancels the event on failure.
				componPrazoPrestacaoServico.Validate(cpoPrazoPrestacaoServico.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPrecoFormaPagamento_GotFocus(object sender, EventArgs e)
		{
			// Forwards focus to the Preço e Forma de Pagamento component.
			componPrecoFormaPagamento.GotFocus(sender, e);
		}

		public void cpoPrecoFormaPagamento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validates the price and payment text, and cancels the event on failure.
				componPrecoFormaPagamento.Validate(cpoPrecoFormaPagamento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPrimeiraParteContratante_GotFocus(object sender, EventArgs e)
		{
			// Forwards focus to the Primeira Parte Contratante component.
			componPrimeiraParteContratante.GotFocus(sender, e);
		}

		public void cpoPrimeiraParteContratante_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validates the first contracting party text, and cancels the event on failure.
				componPrimeiraParteContratante.Validate(cpoPrimeiraParteContratante.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSegundaParteContratante_GotFocus(object sender, EventArgs e)
		{
			// Forwards focus to the Segunda Parte Contratante component.
			componSegundaParteContratante.GotFocus(sender, e);
		}

		public void cpoSegundaParteContratante_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validates the second contracting party text, and cancels the event on failure.
				componSegundaParteContratante.Validate(cpoSegundaParteContratante.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Fill handler registered in ConfigureComponentHandler. The Pre, main and Pos steps run in
		/// that order with the same refreshing flag.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// A throw in any step skips the later steps. For example, if FillObject throws,
				// FillObjectPos does not run for that call.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception exception)
			{
				// Same rule as the close and finish handlers: an error already on the thread keeps
				// its number, and a new one is raised only when the number is 0.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Copies the eight typed texts into a table and stores it in the session under
		/// "camposSerializados". This runs after ExecutePre and before Execute, so Execute finds
		/// the session entry and sees every component emptied.
		/// </summary>
		private void AdicionarCamposSerializadosThread()
		{
			// The texts are read from the TextBoxes, not the components, so they are captured
			// before the Validate(String.Empty) calls below clear the component values.
			BrabevexHashTable camposContrato = new BrabevexHashTable();
			// The keys are the same strings as the components' Name and SourceName, and
			// RemoverCamposSerializadosThread reads back exactly these eight keys.
			camposContrato.Add("PrimeiraParteContratante", this.cpoPrimeiraParteContratante.Text);
			camposContrato.Add("SegundaParteContratante", this.cpoSegundaParteContratante.Text);
			camposContrato.Add("ParteContratada", this.cpoParteContratada.Text);
			camposContrato.Add("ParteTomadora", this.cpoParteTomadora.Text);
			camposContrato.Add("ObjetoContrato", this.cpoObjetoContrato.Text);
			camposContrato.Add("PrazoPrestacaoServico", this.cpoPrazoPrestacaoServico.Text);
			camposContrato.Add("PrecoFormaPagamento", this.cpoPrecoFormaPagamento.Text);
			camposContrato.Add("Observacoes", this.cpoObservacoes.Text);
			// Each component is reset to an empty value. RemoverCamposSerializadosThread later
			// reads the saved table and puts the values back.
			this.componPrimeiraParteContratante.Validate(String.Empty);
			this.componSegundaParteContratante.Validate(String.Empty);
			this.componParteContratada.Validate(String.Empty);
			this.componParteTomadora.Validate(String.Empty);
			this.componObjetoContrato.Validate(String.Empty);
			this.componPrazoPrestacaoServico.Validate(String.Empty);
			this.componPrecoFormaPagamento.Validate(String.Empty);
			this.componObservacoes.Validate(String.Empty);
			// An entry left by an earlier run is removed first, so the Add below never meets an
			// existing key.
			if (Thread.Session.CustomValue.ContainsKey("camposSerializados"))
			{
				Thread.Session.CustomValue.Remove("camposSerializados");
			}
			// The table is stored in serialized form. RemoverCamposSerializadosThread turns the
			// stored value back into a table with ToString and UtilidadesGn.Desserializar.
			Thread.Session.CustomValue.Add("camposSerializados", UtilidadesGn.Serializar(camposContrato));
		}

		/// <summary>
		/// Undoes AdicionarCamposSerializadosThread. It restores each component value from the
		/// saved table, then drops the session entry. If the key is absent it does nothing.
		/// </summary>
		private void RemoverCamposSerializadosThread()
		{
			// btnBrabevexFinish_LinkClicked calls this twice, once after printing and once in its
			// finally block. After a normal run, the second call finds no entry.
			if (Thread.Session.CustomValue.ContainsKey("camposSerializados"))
			{
				// Every key read below must be in the table, since ToString is called on each
				// value. AdicionarCamposSerializadosThread always writes all eight.
				BrabevexHashTable camposContrato = UtilidadesGn.Desserializar(Thread.Session.CustomValue["camposSerializados"].ToString());
				// The values are restored by calling Validate with the saved text, the same way
				// the components were emptied. If one of these calls throws, the entry stays in
				// the session, and the next AdicionarCamposSerializadosThread removes it before
				// adding a new one.
				this.componPrimeiraParteContratante.Validate(camposContrato["PrimeiraParteContratante"].ToString());
				this.componSegundaParteContratante.Validate(camposContrato["SegundaParteContratante"].ToString());
				this.componParteContratada.Validate(camposContrato["ParteContratada"].ToString());
				this.componParteTomadora.Validate(camposContrato["ParteTomadora"].ToString());
				this.componObjetoContrato.Validate(camposContrato["ObjetoContrato"].ToString());
				this.componPrazoPrestacaoServico.Validate(camposContrato["PrazoPrestacaoServico"].ToString());
				this.componPrecoFormaPagamento.Validate(camposContrato["PrecoFormaPagamento"].ToString());
				this.componObservacoes.Validate(camposContrato["Observacoes"].ToString());
				// The entry is removed only after all eight values are restored.
				Thread.Session.CustomValue.Remove("camposSerializados");
			}
		}

		/// <summary>
		/// Expects a DataSet with a table "dtTextoXML" holding at least one row. The first column
		/// of row 0 is the serialized ParametrosImpressao.
		/// </summary>
		private void ImprimirContrato(DataSet textoXML)
		{
			// A missing "dtTextoXML" table or an empty table makes this line throw. Inside the
			// Finish handler, that is reported by the print step's own catch.
			String parametrosXML = textoXML.Tables["dtTextoXML"].Rows[0].ItemArray[0].ToString();
			ParametrosImpressao parametrosImpressao = ParametrosImpressao.Desserializar(parametrosXML);
			// The print mode comes from the deserialized parameters, not from the form, so the
			// action's result decides between the browser and a printer.
			switch(parametrosImpressao.Modo)
			{
				case ParametrosImpressao.ModoImpressao.Navegador:
					// UrlHTML is combined with the application's online report export path. An
					// absolute UrlHTML would replace that base, as Path.Combine does.
					String pathHTML = System.IO.Path.Combine(Thread.Session.Application.FullOnlineRptExpPath, parametrosImpressao.UrlHTML);
					// The browser path is opened first. The modal message box, owned by this form,
					// then blocks until the user closes it.
					Thread.Presentation.NavigateTo(pathHTML);
					MessageBox.Show(this, "O documento está disponível no navegador.");
					break;
				// Every mode other than Navegador goes to a text printer built by the factory for
				// that mode. The four calls run in this order: start preparation, add data, end
				// preparation, print.
				default:
					// The factory picks the printer type from the mode. The same parameters object
					// is passed to both the start-preparation step and the add-data step.
					ImpressoraTexto impressora = FabricaImpressora.Fabricar(parametrosImpressao.Modo);
					impressora.IniciarPreparacao(parametrosImpressao);
					impressora.AdicionarDados(parametrosImpressao);
					impressora.EncerrarPreparacao();
					impressora.Imprimir();
					break;
			}
		}		
#endregion
	}
}
