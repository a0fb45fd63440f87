/*
 * Lets the user filter incoming fiscal notes by number, receipt date range, supplier and operation
 * type, list the matches in a checkable ListView, and hand the access keys of the checked rows
 * back to the opening screen. The constructor builds the WinForms controls and then binds each one
 * to a Brabevex component under the shared componBrabevexFrm, which Prepare later prepares with
 * the caller's activation data. Pressing Recuperar packs the filters into a hash table, sends its
 * text to a server operation and turns the returned XML into list rows. Finishing collects the
 * checked rows' ChaveAcesso values, stores them serialized in the container's activation info and
 * then runs the same close sequence as a plain close.
 */
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Summary description for ActSelecionarNotasFiscaisEntrada.
	/// </summary>
	public class ActSelecionarNotasFiscaisEntrada : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Holds the filter fields, the Recuperar button, the result list and the Marcar Todas
		/// checkbox. The Clear and Process links are added to the form itself, outside this panel.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblFiltroNumero;
		private System.Windows.Forms.TextBox cpoFiltroNumero;
		private System.Windows.Forms.Label lblFiltroDataRecebimentoInicial;
		private System.Windows.Forms.TextBox cpoFiltroDataRecebimentoInicial;
		private System.Windows.Forms.Label lblFiltroDataRecebimentoFinal;
		private System.Windows.Forms.TextBox cpoFiltroDataRecebimentoFinal;
		private System.Windows.Forms.Label lblFiltroFornecedor;
		private System.Windows.Forms.TextBox cpoFiltroFornecedor;
		private System.Windows.Forms.Button btnFiltroFornecedor;
		private System.Windows.Forms.Label lblFiltroFornecedorPF;
		private System.Windows.Forms.Label lblFiltroTipoOperacaoNF;
		private System.Windows.Forms.TextBox cpoFiltroTipoOperacaoNF;
		private System.Windows.Forms.Button btnFiltroTipoOperacaoNF;
		private System.Windows.Forms.Label lblFiltroTipoOperacaoNFPF;
		private System.Windows.Forms.Button btnRecuperar;
		private System.Windows.Forms.LinkLabel lblNotasFiscaisEntrada;
		/// <summary>
		/// Result list. PrepararGridNotasFiscais gives it checkboxes and six columns,
		/// ExibirResultadoPesquisa fills it, and PassarChavesAcessoNotasFiscaisSelecionadas reads
		/// the Tag rows of its checked items.
		/// </summary>
		private System.Windows.Forms.ListView dgNotasFiscaisEntrada;
		private System.Windows.Forms.CheckBox cpoMarcarTodas;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;

		/// <summary>
		/// Hidden, optional numeric component with no label or edit control attached, registered
		/// with componBrabevexFrm under the name BrabevexPKey.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexNum componFiltroNumero;
		private BrabevexDate componFiltroDataRecebimentoInicial;
		private BrabevexDate componFiltroDataRecebimentoFinal;
		private BrabevexUserObject componFiltroFornecedor;
		private BrabevexUserObject componFiltroTipoOperacaoNF;
		private BrabevexGrid componDgNotasFiscaisEntrada;
		/// <summary>
		/// Framework form that each of the seven Brabevex components here names as its Container.
		/// It is created in the constructor before InitializeComponent, and Dispose disposes it and
		/// sets it to null.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;

		// The form version
		private string FORM_VERSION = "4cf9e1c8-dbbc-4038-977d-5642c9c4553e";
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Resource manager for this type, exposed through Resources. InitializeComponent declares
		/// a local with the same name, so that method does not touch this field.
		/// </summary>
		private System.Resources.ResourceManager resources;

		/// <summary>
		/// The thread must already have Presentation set up. The constructor and
		/// InitializeComponent read its form size, skin and ImageList.
		/// </summary>
		public ActSelecionarNotasFiscaisEntrada(BrabevexThreadContext thread) : base((object) thread)
		{
			// Created before InitializeComponent and ConfigureComponentHandler, so it exists when
			// the components are given it as their Container. Thread here is this class's
			// property, which casts the thread stored by the base constructor.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			resources = new System.Resources.ResourceManager(typeof(PelsaZa.SGE.NotasFiscais.Fronteira.ActSelecionarNotasFiscaisEntrada));

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Size comes from the thread's presentation settings after InitializeComponent, so it
			// overrides any size set in the designer code.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied after InitializeComponent has added all controls and after the
			// size is set, so it reaches the complete control tree.
			thread.Presentation.SetSkin(this as IFrmBrabevexNet);
			// This must run after InitializeComponent, because it attaches the Brabevex components to
			// controls created there.
			ConfigureComponentHandler();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// componBrabevexFrm is set to null after disposal, so a second Dispose call does not
			// dispose it again.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// The constructor always creates this container in InitializeComponent, so the null
			// check matters only when that method did not run.
			if( components != null )
				components.Dispose();
			base.Dispose();
		}

		#region Component Handler Configuration
		/// <summary>
		/// Creates the seven Brabevex components and links each one to its label, edit control,
		/// validation and focus handlers, value providers and the shared componBrabevexFrm. It then
		/// points componBrabevexFrm at this form and its Clear and Finish links. It needs both the
		/// controls from InitializeComponent and the componBrabevexFrm instance from the
		/// constructor.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			this.componBrabevexPKey = new BrabevexNum();
			this.componFiltroNumero = new BrabevexNum();
			this.componFiltroDataRecebimentoInicial = new BrabevexDate();
			this.componFiltroDataRecebimentoFinal = new BrabevexDate();
			this.componFiltroFornecedor = new BrabevexUserObject();
			this.componFiltroTipoOperacaoNF = new BrabevexUserObject();
			this.componDgNotasFiscaisEntrada = new BrabevexGrid();
			// 
			// componBrabevexPKey
			// 
			this.componBrabevexPKey.Name = "BrabevexPKey";
			// SourceName equals Name for each field component here, while the grid is identified
			// through ObjectName instead.
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;
			// 
			// componFiltroNumero
			// 
			this.componFiltroNumero.Name = "FiltroNumero";
			this.componFiltroNumero.SourceName = "FiltroNumero";
			this.componFiltroNumero.Container = this.componBrabevexFrm;
			this.componFiltroNumero.LabelControl = this.lblFiltroNumero;
			// EKControl is the text box that this component edits. The matching Validating and
			// GotFocus methods below pass that box's text and focus events to it.
			this.componFiltroNumero.EKControl = this.cpoFiltroNumero;
			this.componFiltroNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFiltroNumero_Validating);
			this.componFiltroNumero.GotFocusHandler = new System.EventHandler(this.cpoFiltroNumero_GotFocus);
			// None of the five filter components is marked Required, so a search can be started
			// with every filter field empty.
			this.componFiltroNumero.Required = false;
			// Only the first client provider is set. Together with MaxLength 9 on the text box,
			// this caps the number filter at nine digits.
			this.componFiltroNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// 
			// componFiltroDataRecebimentoInicial
			// 
			this.componFiltroDataRecebimentoInicial.Name = "FiltroDataRecebimentoInicial";
			this.componFiltroDataRecebimentoInicial.SourceName = "FiltroDataRecebimentoInicial";
			this.componFiltroDataRecebimentoInicial.Container = this.componBrabevexFrm;
			this.componFiltroDataRecebimentoInicial.LabelControl = this.lblFiltroDataRecebimentoInicial;
			this.componFiltroDataRecebimentoInicial.EKControl = this.cpoFiltroDataRecebimentoInicial;
			this.componFiltroDataRecebimentoInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFiltroDataRecebimentoInicial_Validating);
			this.componFiltroDataRecebimentoInicial.GotFocusHandler = new System.EventHandler(this.cpoFiltroDataRecebimentoInicial_GotFocus);
			this.componFiltroDataRecebimentoInicial.Required = false;
			// Each date component has one client provider whose argument string is empty, unlike
			// the numeric and lookup fields, which pass a short argument such as v,9.
			this.componFiltroDataRecebimentoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componFiltroDataRecebimentoFinal
			// 
			this.componFiltroDataRecebimentoFinal.Name = "FiltroDataRecebimentoFinal";
			this.componFiltroDataRecebimentoFinal.SourceName = "FiltroDataRecebimentoFinal";
			this.componFiltroDataRecebimentoFinal.Container = this.componBrabevexFrm;
			this.componFiltroDataRecebimentoFinal.LabelControl = this.lblFiltroDataRecebimentoFinal;
			this.componFiltroDataRecebimentoFinal.EKControl = this.cpoFiltroDataRecebimentoFinal;
			this.componFiltroDataRecebimentoFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFiltroDataRecebimentoFinal_Validating);
			this.componFiltroDataRecebimentoFinal.GotFocusHandler = new System.EventHandler(this.cpoFiltroDataRecebimentoFinal_GotFocus);
			this.componFiltroDataRecebimentoFinal.Required = false;
			this.componFiltroDataRecebimentoFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componFiltroFornecedor
			// 
			this.componFiltroFornecedor.Name = "FiltroFornecedor";
			this.componFiltroFornecedor.SourceName = "FiltroFornecedor";
			this.componFiltroFornecedor.Container = this.componBrabevexFrm;
			this.componFiltroFornecedor.LabelControl = this.lblFiltroFornecedor;
			this.componFiltroFornecedor.EKControl = this.cpoFiltroFornecedor;
			this.componFiltroFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFiltroFornecedor_Validating);
			this.componFiltroFornecedor.GotFocusHandler = new System.EventHandler(this.cpoFiltroFornecedor_GotFocus);
			// SearchControl is the small button beside the text box and PFControl is the bordered
			// label to its right. InitializeComponent gives that button the Tag FiltroFornecedor.
			this.componFiltroFornecedor.SearchControl = this.btnFiltroFornecedor;
			this.componFiltroFornecedor.PFControl = this.lblFiltroFornecedorPF;
			this.componFiltroFornecedor.Required = false;
			// The supplier field has two client providers plus a server entity and a search
			// screen. The "..." button opens the search screen, and the PF label shows the
			// description of the supplier found.
			this.componFiltroFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componFiltroFornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// ServerProvider names the Credor entity from PelsaZa.SGE.Entidade as this field's
			// server-side type.
			this.componFiltroFornecedor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// The last argument, Fornecedor, is the same text as the field's label.
			this.componFiltroFornecedor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Fornecedor");
			// 
			// componFiltroTipoOperacaoNF
			// 
			this.componFiltroTipoOperacaoNF.Name = "FiltroTipoOperacaoNF";
			this.componFiltroTipoOperacaoNF.SourceName = "FiltroTipoOperacaoNF";
			this.componFiltroTipoOperacaoNF.Container = this.componBrabevexFrm;
			this.componFiltroTipoOperacaoNF.LabelControl = this.lblFiltroTipoOperacaoNF;
			this.componFiltroTipoOperacaoNF.EKControl = this.cpoFiltroTipoOperacaoNF;
			this.componFiltroTipoOperacaoNF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFiltroTipoOperacaoNF_Validating);
			this.componFiltroTipoOperacaoNF.GotFocusHandler = new System.EventHandler(this.cpoFiltroTipoOperacaoNF_GotFocus);
			this.componFiltroTipoOperacaoNF.SearchControl = this.btnFiltroTipoOperacaoNF;
			this.componFiltroTipoOperacaoNF.PFControl = this.lblFiltroTipoOperacaoNFPF;
			this.componFiltroTipoOperacaoNF.Required = false;
			this.componFiltroTipoOperacaoNF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The second provider here is alphanumeric with v,5, whereas the supplier's second
			// provider is natural with v,6.
			this.componFiltroTipoOperacaoNF.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			// The operation type uses three client providers. The text box's MaxLength of 24
			// leaves room for this composite entry.
			this.componFiltroTipoOperacaoNF.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			// Mirrors the supplier setup with the TipoOperacaoNF entity and the SelTipoOperacaoNF
			// search screen, whose final argument again matches the field's label text.
			this.componFiltroTipoOperacaoNF.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
			this.componFiltroTipoOperacaoNF.SearchProvider = new BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "Tipo de Operação");
			// 
			// btnRecuperar
			// 
			this.btnRecuperar.Click += new EventHandler(this.btnRecuperar_Click);
			// 
			// componDgNotasFiscaisEntrada
			// 
			this.componDgNotasFiscaisEntrada.Name = "NotasFiscaisEntrada";
			// The grid is identified by the ObjectName NotasFiscaisEntrada and shows its rows in
			// the dgNotasFiscaisEntrada ListView.
			this.componDgNotasFiscaisEntrada.ObjectName = "NotasFiscaisEntrada";
			this.componDgNotasFiscaisEntrada.Container = this.componBrabevexFrm;
			this.componDgNotasFiscaisEntrada.LabelControl = this.lblNotasFiscaisEntrada;
			this.componDgNotasFiscaisEntrada.GridControl = this.dgNotasFiscaisEntrada;
			this.componDgNotasFiscaisEntrada.GridType = BrabevexGrid.GRID_TYPE.GRID_OPERATIONATTRIB;
			// The New, Expand and Undo handlers each run the grid's Pre, main and Pos steps. The
			// three mounting and fill handlers assigned next do the same for building columns,
			// filling and creating rows.
			this.componDgNotasFiscaisEntrada.NewHandler = new System.EventHandler(this.dgNotasFiscaisEntrada_New_Click);
			this.componDgNotasFiscaisEntrada.ExpandHandler = new System.EventHandler(this.dgNotasFiscaisEntrada_Expand_Click);
			this.componDgNotasFiscaisEntrada.UndoHandler = new System.EventHandler(this.dgNotasFiscaisEntrada_Undo_Click);
			this.componDgNotasFiscaisEntrada.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgNotasFiscaisEntrada_MountColumns);
			this.componDgNotasFiscaisEntrada.FillHandler = new BrabevexGridFillHandler(this.dgNotasFiscaisEntrada_Fill);
			this.componDgNotasFiscaisEntrada.MountRowHandler = new BrabevexGridMountRowHandler(this.dgNotasFiscaisEntrada_MountRow);
			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form = this;
			// The Clear and Finish link labels are handed to the framework form. Of the two, only
			// Finish gets a handler, through FinishHandler below.
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			// SetComplInfo ties this screen to its registered identifier and FORM_VERSION. If the
			// version string changes, it must match the registration.
			this.componBrabevexFrm.SchType = 1;
			this.componBrabevexFrm.SetComplInfo("4085", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Fronteira.ActSelecionarNotasFiscaisEntrada", false);
			// These route framework events to brabevexObject_Fill, btnBrabevexClose_Click and
			// btnBrabevexFinish_LinkClicked. The finish handler reaches the close path again by
			// invoking CloseHandler.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		} // ConfigureComponentHandler

		#endregion
		/// <summary>
		/// Preparing the framework form comes first, then the grid columns are built, then the
		/// select-all handler is attached. Calling Prepare twice would attach that handler twice.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The framework form is prepared with the caller's activation, container and returned
			// info. PassarChavesAcessoNotasFiscaisSelecionadas later reads FormCompon.Container to
			// hand back its result.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			this.PrepararGridNotasFiscais();
			// The handler is attached after the grid is prepared. Toggling "Marcar Todas" before
			// any search therefore loops over no items.
			this.cpoMarcarTodas.CheckedChanged += new EventHandler(this.cpoMarcarTodas_CheckedChanged);
		} // Prepare

		/// <summary>
		/// Forwards to the framework form and does no work of its own.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		} // RefreshObjects

		/// <summary>
		/// Exposes componBrabevexFrm, which is null once Dispose has run.
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread with a typed view. The as cast yields null if the base object is
		/// not a BrabevexThreadContext, and the Thread.Exception and Thread.Presentation calls in
		/// this class would then throw NullReferenceException.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get
			{
				return (base.Thread as BrabevexThreadContext);
			}
		}

		/// <summary>
		/// Returns the manager built in the constructor for this class's type.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActSelecionarNotasFiscaisEntrada));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblFiltroNumero = new System.Windows.Forms.Label();
			this.cpoFiltroNumero = new System.Windows.Forms.TextBox();
			this.lblFiltroDataRecebimentoInicial = new System.Windows.Forms.Label();
			this.cpoFiltroDataRecebimentoInicial = new System.Windows.Forms.TextBox();
			this.lblFiltroDataRecebimentoFinal = new System.Windows.Forms.Label();
			this.cpoFiltroDataRecebimentoFinal = new System.Windows.Forms.TextBox();
			this.lblFiltroFornecedor = new System.Windows.Forms.Label();
			this.cpoFiltroFornecedor = new System.Windows.Forms.TextBox();
			this.btnFiltroFornecedor = new System.Windows.Forms.Button();
			this.lblFiltroFornecedorPF = new System.Windows.Forms.Label();
			this.lblFiltroTipoOperacaoNF = new System.Windows.Forms.Label();
			this.cpoFiltroTipoOperacaoNF = new System.Windows.Forms.TextBox();
			this.btnFiltroTipoOperacaoNF = new System.Windows.Forms.Button();
			this.lblFiltroTipoOperacaoNFPF = new System.Windows.Forms.Label();
			this.btnRecuperar = new System.Windows.Forms.Button();
			this.lblNotasFiscaisEntrada = new System.Windows.Forms.LinkLabel();
			this.dgNotasFiscaisEntrada = new System.Windows.Forms.ListView();
			this.cpoMarcarTodas = new System.Windows.Forms.CheckBox();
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
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 485);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblFiltroNumero
			// 
			this.lblFiltroNumero.Name = "lblFiltroNumero";
			this.lblFiltroNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFiltroNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFiltroNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiltroNumero.Location = new System.Drawing.Point(10, 12);
			this.lblFiltroNumero.Size = new System.Drawing.Size(192, 17);
			this.lblFiltroNumero.TabIndex = 2;
			this.lblFiltroNumero.Text = "Número";
			this.lblFiltroNumero.TabStop = false;
			this.lblFiltroNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFiltroNumero
			// 
			this.cpoFiltroNumero.Name = "cpoFiltroNumero";
			this.cpoFiltroNumero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFiltroNumero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFiltroNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFiltroNumero.Location = new System.Drawing.Point(212, 12);
			this.cpoFiltroNumero.Size = new System.Drawing.Size(76, 17);
			this.cpoFiltroNumero.TabIndex = 3;
			this.cpoFiltroNumero.Text = "";
			brabevexTip.SetToolTip(this.cpoFiltroNumero, "Número");
			this.cpoFiltroNumero.TabStop = true;
			this.cpoFiltroNumero.MaxLength = 9;
			this.cpoFiltroNumero.Multiline = false;
			this.cpoFiltroNumero.WordWrap = false;
			this.cpoFiltroNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFiltroDataRecebimentoInicial
			// 
			this.lblFiltroDataRecebimentoInicial.Name = "lblFiltroDataRecebimentoInicial";
			this.lblFiltroDataRecebimentoInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFiltroDataRecebimentoInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFiltroDataRecebimentoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiltroDataRecebimentoInicial.Location = new System.Drawing.Point(10, 39);
			this.lblFiltroDataRecebimentoInicial.Size = new System.Drawing.Size(192, 17);
			this.lblFiltroDataRecebimentoInicial.TabIndex = 4;
			this.lblFiltroDataRecebimentoInicial.Text = "Data de Recebimento Inicial";
			this.lblFiltroDataRecebimentoInicial.TabStop = false;
			this.lblFiltroDataRecebimentoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFiltroDataRecebimentoInicial
			// 
			this.cpoFiltroDataRecebimentoInicial.Name = "cpoFiltroDataRecebimentoInicial";
			this.cpoFiltroDataRecebimentoInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFiltroDataRecebimentoInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFiltroDataRecebimentoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFiltroDataRecebimentoInicial.Location = new System.Drawing.Point(212, 39);
			this.cpoFiltroDataRecebimentoInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoFiltroDataRecebimentoInicial.TabIndex = 5;
			this.cpoFiltroDataRecebimentoInicial.Text = "";
			brabevexTip.SetToolTip(this.cpoFiltroDataRecebimentoInicial, "Data de Recebimento Inicial");
			this.cpoFiltroDataRecebimentoInicial.TabStop = true;
			this.cpoFiltroDataRecebimentoInicial.MaxLength = 10;
			this.cpoFiltroDataRecebimentoInicial.Multiline = false;
			this.cpoFiltroDataRecebimentoInicial.WordWrap = false;
			this.cpoFiltroDataRecebimentoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblFiltroDataRecebimentoFinal
			// 
			this.lblFiltroDataRecebimentoFinal.Name = "lblFiltroDataRecebimentoFinal";
			this.lblFiltroDataRecebimentoFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFiltroDataRecebimentoFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFiltroDataRecebimentoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiltroDataRecebimentoFinal.Location = new System.Drawing.Point(332, 39);
			this.lblFiltroDataRecebimentoFinal.Size = new System.Drawing.Size(179, 17);
			this.lblFiltroDataRecebimentoFinal.TabIndex = 6;
			this.lblFiltroDataRecebimentoFinal.Text = "Data de Recebimento Final";
			this.lblFiltroDataRecebimentoFinal.TabStop = false;
			this.lblFiltroDataRecebimentoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFiltroDataRecebimentoFinal
			// 
			this.cpoFiltroDataRecebimentoFinal.Name = "cpoFiltroDataRecebimentoFinal";
			this.cpoFiltroDataRecebimentoFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFiltroDataRecebimentoFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFiltroDataRecebimentoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFiltroDataRecebimentoFinal.Location = new System.Drawing.Point(521, 39);
			this.cpoFiltroDataRecebimentoFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoFiltroDataRecebimentoFinal.TabIndex = 7;
			this.cpoFiltroDataRecebimentoFinal.Text = "";
			brabevexTip.SetToolTip(this.cpoFiltroDataRecebimentoFinal, "Data de Recebimento Final");
			this.cpoFiltroDataRecebimentoFinal.TabStop = true;
			this.cpoFiltroDataRecebimentoFinal.MaxLength = 10;
			this.cpoFiltroDataRecebimentoFinal.Multiline = false;
			this.cpoFiltroDataRecebimentoFinal.WordWrap = false;
			this.cpoFiltroDataRecebimentoFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblFiltroFornecedor
			// 
			this.lblFiltroFornecedor.Name = "lblFiltroFornecedor";
			this.lblFiltroFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFiltroFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFiltroFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiltroFornecedor.Location = new System.Drawing.Point(10, 66);
			this.lblFiltroFornecedor.Size = new System.Drawing.Size(192, 17);
			this.lblFiltroFornecedor.TabIndex = 8;
			this.lblFiltroFornecedor.Text = "Fornecedor";
			this.lblFiltroFornecedor.TabStop = false;
			this.lblFiltroFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFiltroFornecedor
			// 
			this.cpoFiltroFornecedor.Name = "cpoFiltroFornecedor";
			this.cpoFiltroFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFiltroFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFiltroFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFiltroFornecedor.Location = new System.Drawing.Point(212, 66);
			this.cpoFiltroFornecedor.Size = new System.Drawing.Size(131, 17);
			this.cpoFiltroFornecedor.TabIndex = 9;
			this.cpoFiltroFornecedor.Text = "";
			brabevexTip.SetToolTip(this.cpoFiltroFornecedor, "Fornecedor");
			this.cpoFiltroFornecedor.TabStop = true;
			this.cpoFiltroFornecedor.MaxLength = 17;
			this.cpoFiltroFornecedor.Multiline = false;
			this.cpoFiltroFornecedor.WordWrap = false;
			this.cpoFiltroFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnFiltroFornecedor
			// 
			this.btnFiltroFornecedor.Name = "btnFiltroFornecedor";
			this.btnFiltroFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFiltroFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFiltroFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFiltroFornecedor.Location = new System.Drawing.Point(353, 66);
			this.btnFiltroFornecedor.Size = new System.Drawing.Size(22, 22);
			this.btnFiltroFornecedor.TabIndex = 10;
			this.btnFiltroFornecedor.Text = "";
			this.btnFiltroFornecedor.TabStop = false;
			this.btnFiltroFornecedor.Tag = ((object) "FiltroFornecedor");
			this.btnFiltroFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFiltroFornecedor.ImageList = Thread.Presentation.ImageList;
			this.btnFiltroFornecedor.ImageIndex = 12;
			this.btnFiltroFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFiltroFornecedor.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblFiltroFornecedorPF
			// 
			this.lblFiltroFornecedorPF.Name = "lblFiltroFornecedorPF";
			this.lblFiltroFornecedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFiltroFornecedorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFiltroFornecedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiltroFornecedorPF.Location = new System.Drawing.Point(385, 66);
			this.lblFiltroFornecedorPF.Size = new System.Drawing.Size(351, 21);
			this.lblFiltroFornecedorPF.TabIndex = 11;
			this.lblFiltroFornecedorPF.Text = "";
			this.lblFiltroFornecedorPF.TabStop = false;
			this.lblFiltroFornecedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFiltroFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblFiltroTipoOperacaoNF
			// 
			this.lblFiltroTipoOperacaoNF.Name = "lblFiltroTipoOperacaoNF";
			this.lblFiltroTipoOperacaoNF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFiltroTipoOperacaoNF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFiltroTipoOperacaoNF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiltroTipoOperacaoNF.Location = new System.Drawing.Point(10, 93);
			this.lblFiltroTipoOperacaoNF.Size = new System.Drawing.Size(192, 17);
			this.lblFiltroTipoOperacaoNF.TabIndex = 12;
			this.lblFiltroTipoOperacaoNF.Text = "Tipo de Operação";
			this.lblFiltroTipoOperacaoNF.TabStop = false;
			this.lblFiltroTipoOperacaoNF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFiltroTipoOperacaoNF
			// 
			this.cpoFiltroTipoOperacaoNF.Name = "cpoFiltroTipoOperacaoNF";
			this.cpoFiltroTipoOperacaoNF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFiltroTipoOperacaoNF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFiltroTipoOperacaoNF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFiltroTipoOperacaoNF.Location = new System.Drawing.Point(212, 93);
			this.cpoFiltroTipoOperacaoNF.Size = new System.Drawing.Size(179, 17);
			this.cpoFiltroTipoOperacaoNF.TabIndex = 13;
			this.cpoFiltroTipoOperacaoNF.Text = "";
			brabevexTip.SetToolTip(this.cpoFiltroTipoOperacaoNF, "Tipo de Operação");
			this.cpoFiltroTipoOperacaoNF.TabStop = true;
			this.cpoFiltroTipoOperacaoNF.MaxLength = 24;
			this.cpoFiltroTipoOperacaoNF.Multiline = false;
			this.cpoFiltroTipoOperacaoNF.WordWrap = false;
			this.cpoFiltroTipoOperacaoNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnFiltroTipoOperacaoNF
			// 
			this.btnFiltroTipoOperacaoNF.Name = "btnFiltroTipoOperacaoNF";
			this.btnFiltroTipoOperacaoNF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFiltroTipoOperacaoNF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFiltroTipoOperacaoNF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFiltroTipoOperacaoNF.Location = new System.Drawing.Point(401, 93);
			this.btnFiltroTipoOperacaoNF.Size = new System.Drawing.Size(22, 22);
			this.btnFiltroTipoOperacaoNF.TabIndex = 14;
			this.btnFiltroTipoOperacaoNF.Text = "";
			this.btnFiltroTipoOperacaoNF.TabStop = false;
			this.btnFiltroTipoOperacaoNF.Tag = ((object) "FiltroTipoOperacaoNF");
			this.btnFiltroTipoOperacaoNF.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFiltroTipoOperacaoNF.ImageList = Thread.Presentation.ImageList;
			this.btnFiltroTipoOperacaoNF.ImageIndex = 12;
			this.btnFiltroTipoOperacaoNF.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFiltroTipoOperacaoNF.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblFiltroTipoOperacaoNFPF
			// 
			this.lblFiltroTipoOperacaoNFPF.Name = "lblFiltroTipoOperacaoNFPF";
			this.lblFiltroTipoOperacaoNFPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFiltroTipoOperacaoNFPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFiltroTipoOperacaoNFPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiltroTipoOperacaoNFPF.Location = new System.Drawing.Point(433, 93);
			this.lblFiltroTipoOperacaoNFPF.Size = new System.Drawing.Size(227, 21);
			this.lblFiltroTipoOperacaoNFPF.TabIndex = 15;
			this.lblFiltroTipoOperacaoNFPF.Text = "";
			this.lblFiltroTipoOperacaoNFPF.TabStop = false;
			this.lblFiltroTipoOperacaoNFPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFiltroTipoOperacaoNFPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// btnRecuperar
			// 
			this.btnRecuperar.Name = "btnRecuperar";
			this.btnRecuperar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnRecuperar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecuperar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRecuperar.Location = new System.Drawing.Point(10, 120);
			this.btnRecuperar.Size = new System.Drawing.Size(103, 30);
			this.btnRecuperar.TabIndex = 16;
			this.btnRecuperar.Text = "Recuperar";
			brabevexTip.SetToolTip(this.btnRecuperar, "Recuperar");
			this.btnRecuperar.TabStop = true;
			this.btnRecuperar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			// 
			// lblNotasFiscaisEntrada
			// 
			this.lblNotasFiscaisEntrada.Name = "lblNotasFiscaisEntrada";
			this.lblNotasFiscaisEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNotasFiscaisEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNotasFiscaisEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNotasFiscaisEntrada.Location = new System.Drawing.Point(10, 160);
			this.lblNotasFiscaisEntrada.Size = new System.Drawing.Size(172, 17);
			this.lblNotasFiscaisEntrada.TabIndex = 17;
			this.lblNotasFiscaisEntrada.Text = "Notas Fiscais de Entrada";
			this.lblNotasFiscaisEntrada.TabStop = true;
			this.lblNotasFiscaisEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblNotasFiscaisEntrada.UseMnemonic = true;
			this.lblNotasFiscaisEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgNotasFiscaisEntrada
			// 
			this.dgNotasFiscaisEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgNotasFiscaisEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgNotasFiscaisEntrada.Location = new System.Drawing.Point(10, 177);
			this.dgNotasFiscaisEntrada.Name = "dgNotasFiscaisEntrada";
			this.dgNotasFiscaisEntrada.Size = new System.Drawing.Size(773, 255);
			this.dgNotasFiscaisEntrada.TabIndex = 18;
			this.dgNotasFiscaisEntrada.TabStop = false;
			// 
			// cpoMarcarTodas
			// 
			this.cpoMarcarTodas.Name = "cpoMarcarTodas";
			this.cpoMarcarTodas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoMarcarTodas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoMarcarTodas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMarcarTodas.Location = new System.Drawing.Point(10, 452);
			this.cpoMarcarTodas.Size = new System.Drawing.Size(117, 17);
			this.cpoMarcarTodas.TabIndex = 19;
			this.cpoMarcarTodas.Text = "Marcar Todas";
			brabevexTip.SetToolTip(this.cpoMarcarTodas, "Marcar Todas");
			this.cpoMarcarTodas.TabStop = true;
			this.cpoMarcarTodas.Checked = false;
			this.cpoMarcarTodas.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMarcarTodas.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMarcarTodas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lblFiltroNumero,
																					   this.cpoFiltroNumero,
																					   this.lblFiltroDataRecebimentoInicial,
																					   this.cpoFiltroDataRecebimentoInicial,
																					   this.lblFiltroDataRecebimentoFinal,
																					   this.cpoFiltroDataRecebimentoFinal,
																					   this.lblFiltroFornecedor,
																					   this.cpoFiltroFornecedor,
																					   this.btnFiltroFornecedor,
																					   this.lblFiltroFornecedorPF,
																					   this.lblFiltroTipoOperacaoNF,
																					   this.cpoFiltroTipoOperacaoNF,
																					   this.btnFiltroTipoOperacaoNF,
																					   this.lblFiltroTipoOperacaoNFPF,
																					   this.btnRecuperar,
																					   this.lblNotasFiscaisEntrada,
																					   this.dgNotasFiscaisEntrada,
																					   this.cpoMarcarTodas});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 617);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 20;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 617);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 21;
			this.btnBrabevexFinish.Text = "Process  ";
			brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot,
																		  this.btnBrabevexClearCtrls,
																		  this.btnBrabevexFinish});
			this.Name = "ActSelecionarNotasFiscaisEntrada";
			this.Text = "Selecionar Notas Fiscais de Entrada";
			this.lblBrabevexFormName.Text = "Selecionar Notas Fiscais de Entrada";
			brabevexTip.SetToolTip(this, "Permite selecionar diversas notas fiscais de entrada.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		} // InitializeComponent
		#endregion

		#region User Code
		#region Handlers da ActSelecionarNotasFiscaisEntrada
		#region Handlers de Controles do Formulario
		/// <summary>
		/// Passes the focus event on to the matching component unchanged. Each of the other
		/// GotFocus methods below follows the same one-line pattern for its own field.
		/// </summary>
		public void cpoFiltroNumero_GotFocus(object sender, System.EventArgs e)
		{
			componFiltroNumero.GotFocus(sender, e);
		} // cpoFiltroNumero_GotFocus

		/// <summary>
		/// A failed validation of any kind cancels the event, so focus stays in the field until the
		/// text is accepted or cleared. The same pattern repeats for each filter field.
		/// </summary>
		public void cpoFiltroNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The raw text is validated as it stands, so an empty box is validated as empty
				// text. Deciding what is invalid is left to the component.
				componFiltroNumero.Validate(this.cpoFiltroNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		} // cpoFiltroNumero_Validating

		public void cpoFiltroDataRecebimentoInicial_GotFocus(object sender, System.EventArgs e)
		{
			componFiltroDataRecebimentoInicial.GotFocus(sender, e);
		} // cpoFiltroDataRecebimentoInicial_GotFocus

		public void cpoFiltroDataRecebimentoInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFiltroDataRecebimentoInicial.Validate(this.cpoFiltroDataRecebimentoInicial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		} // cpoFiltroDataRecebimentoInicial_Validating

		public void cpoFiltroDataRecebimentoFinal_GotFocus(object sender, System.EventArgs e)
		{
			componFiltroDataRecebimentoFinal.GotFocus(sender, e);
		} // cpoFiltroDataRecebimentoFinal_GotFocus

		public void cpoFiltroDataRecebimentoFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFiltroDataRecebimentoFinal.Validate(this.cpoFiltroDataRecebimentoFinal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		} // cpoFiltroDataRecebimentoFinal_Validating

		public void cpoFiltroFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			componFiltroFornecedor.GotFocus(sender, e);
		} // cpoFiltroFornecedor_GotFocus

		/// <summary>
		/// The supplier text is checked by componFiltroFornecedor using the providers and server
		/// entity set in ConfigureComponentHandler.
		/// </summary>
		public void cpoFiltroFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFiltroFornecedor.Validate(this.cpoFiltroFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		} // cpoFiltroFornecedor_Validating

		public void btnFiltroFornecedor_Click(object sender, System.EventArgs e)
		{
		} // btnFiltroFornecedor_Click

		public void cpoFiltroTipoOperacaoNF_GotFocus(object sender, System.EventArgs e)
		{
			componFiltroTipoOperacaoNF.GotFocus(sender, e);
		} // cpoFiltroTipoOperacaoNF_GotFocus

		public void cpoFiltroTipoOperacaoNF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componFiltroTipoOperacaoNF.Validate(this.cpoFiltroTipoOperacaoNF.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		} // cpoFiltroTipoOperacaoNF_Validating

		public void btnFiltroTipoOperacaoNF_Click(object sender, System.EventArgs e)
		{
		} // btnFiltroTipoOperacaoNF_Click

		/// <summary>
		/// Runs the search and reports any failure instead of letting it escape the click event.
		/// </summary>
		public void btnRecuperar_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.EfetuarPesquisa();
			}
			catch (Exception exception)
			{
				// A non-zero number means an error has already been recorded with more detail, so
				// the generic code 36 is raised only when nothing was recorded. Either way the
				// current error is shown.
				if (Thread.Exception.Number == 0)
				{
					// Unlike most handlers here, this raise does not pass the original exception
					// along.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				}
				Thread.Presentation.ShowException();
			}
		} // btnRecuperar_Click

		public void dgNotasFiscaisEntrada_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The three steps run in this order. An exception in one step skips the steps
				// after it and goes to the shared reporting block.
				componDgNotasFiscaisEntrada.CreateNewObjectPre();
				componDgNotasFiscaisEntrada.CreateNewObject();
				componDgNotasFiscaisEntrada.CreateNewObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		} // dgNotasFiscaisEntrada_New_Click

		public void dgNotasFiscaisEntrada_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is reset in finally, so it is cleared even when the expansion fails.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgNotasFiscaisEntrada.ExpandObjectPre();
				componDgNotasFiscaisEntrada.ExpandObject();
				componDgNotasFiscaisEntrada.ExpandObjectPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		} // dgNotasFiscaisEntrada_Expand_Click

		public void dgNotasFiscaisEntrada_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgNotasFiscaisEntrada.UndoObjectEventPre();
				// The undo's affected-row count is passed to the Pos step, which ties that step to
				// the result of the main step.
				int totalRowsAffected = componDgNotasFiscaisEntrada.UndoObjectEvent();
				componDgNotasFiscaisEntrada.UndoObjectEventPos(totalRowsAffected);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		} // dgNotasFiscaisEntrada_Undo_Click

		/// <summary>
		/// These grid handlers wrap the framework's Pre, main and Pos steps in a fixed order. Any
		/// error is reported instead of being thrown to the ListView.
		/// </summary>
		public void dgNotasFiscaisEntrada_MountColumns(ref bool hasAppCols) 
		{
			try 
			{
				componDgNotasFiscaisEntrada.MountColumnsPre();
				// hasAppCols is passed by reference, so the framework's main step can change the
				// caller's flag.
				componDgNotasFiscaisEntrada.MountColumns(ref hasAppCols);
				componDgNotasFiscaisEntrada.MountColumnsPos();
			} 
			catch (Exception exception) 
			{
				if (Thread.Exception.Number == 0) 
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		} // dgNotasFiscaisEntrada_MountColumns

		public void dgNotasFiscaisEntrada_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			Color rowColor;
			try
			{
				// FillPre supplies the row colour that Fill then uses. If FillPre throws, Fill and
				// FillPos do not run.
				componDgNotasFiscaisEntrada.FillPre(refreshing, out rowColor);
				componDgNotasFiscaisEntrada.Fill(refreshing, rowColor, ref hasModifiedRows);
				componDgNotasFiscaisEntrada.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		} // dgNotasFiscaisEntrada_Fill

		/// <summary>
		/// If mounting fails, this returns null after the error is shown.
		/// </summary>
		public ListViewItem dgNotasFiscaisEntrada_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Stays null unless MountRow succeeds. If MountRowPos throws afterward, the item that
			// was already built is still returned.
			ListViewItem itemList = null;
			TELOSOBJECT_EVENT_TYPE eventType;
			BrabevexHashTable hashEvent;
			try
			{
				// MountRowPre outputs the event type and event table for this row and may change
				// modified. Both outputs then go into MountRow together with the row index.
				componDgNotasFiscaisEntrada.MountRowPre(objRow, out eventType, out hashEvent, ref modified);
				itemList = componDgNotasFiscaisEntrada.MountRow(objRow, eventType, hashEvent, rowIndex);
				componDgNotasFiscaisEntrada.MountRowPos(itemList);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			return itemList;
		} // dgNotasFiscaisEntrada_MountRow

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// Same three-step pattern for the form object itself, with refreshing passed to
				// each step.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		} // brabevexObject_Fill

		/// <summary>
		/// Assigned as componBrabevexFrm.CloseHandler and also reached from the finish handler
		/// through that property.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			DialogResult result;
			bool confirmClose;
			try
			{
				// ClosePre produces the dialog result and the confirm flag that Close consumes.
				// ClosePos runs only if Close returns normally.
				componBrabevexFrm.ClosePre(out result, out confirmClose);
				componBrabevexFrm.Close(result, confirmClose);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		} // btnBrabevexClose_Click

		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The keys must be stored before the close runs. The container reads them after
				// this form goes away, and reversing the order would lose the selection.
				this.PassarChavesAcessoNotasFiscaisSelecionadas();
				// This calls the configured close handler directly rather than through the link,
				// so finishing follows the same ClosePre/Close/ClosePos path as a plain close. If
				// storing the keys throws, this line is skipped and the form stays open.
				componBrabevexFrm.CloseHandler(null, null);
			}
			catch (Exception exception)
			{
				// The close path reports its own errors in btnBrabevexClose_Click, so this block
				// mainly receives failures from collecting or storing the keys. Only the message
				// is passed on here, not the exception.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message);
				}
				Thread.Presentation.ShowException();
			}
		} // btnBrabevexFinish_LinkClicked

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		} // btnBrabevexHelp_Click

		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{	
		} // btnBrabevexClearCtrls_LinkClicked
		#endregion
		/// <summary>
		/// This runs the server-side operation with a single "filtros" parameter and returns its
		/// value as text, which is expected to be XML or empty. Convert.ToString turns a null
		/// return into an empty string, which the display step treats as no results.
		/// </summary>
		private string RecuperarNotasFiscaisEntrada(string filtros)
		{
			BrabevexHashTable transformer = new BrabevexHashTable(1);
			// The key filtros is the single parameter name handed to the server operation.
			transformer["filtros"] = filtros;
			
			// The data broker turns the one-entry table into the parameter DataSet that
			// ProcessOperation takes.
			DataSet parametersSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(transformer);

			DataSet resultTransformerSet = componBrabevexFrm.ProcessOperation(
				"RecuperarNotasFiscaisEntrada2260",
				parametersSet);

			// GetReturnedValue extracts the operation's return value from the result set before it
			// is converted to text.
			string resultado =  Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultTransformerSet));
			// The temporary table and parameter set are released only when everything succeeds. An
			// exception from the operation skips these lines.
			transformer.Dispose();
			transformer = null;
			parametersSet.Dispose();
			parametersSet = null;
			return resultado;
		} // RecuperarNotasFiscaisEntrada
		#region Tratamento de atividades de pre e pós amarracao de objetos
		private void PrepararGridNotasFiscais()
		{
			// Clear removes both items and columns. Because Prepare calls this method, the columns
			// are rebuilt from scratch and never stack up.
			this.dgNotasFiscaisEntrada.Clear();
			// CheckBoxes must be enabled for CheckedItems, and for the Marcar Todas loop, to have
			// any effect.
			this.dgNotasFiscaisEntrada.CheckBoxes = true;
			// This narrow, untitled first column holds the row checkbox, which sits in front of
			// the data columns.
			this.dgNotasFiscaisEntrada.Columns.Add(String.Empty, 20, HorizontalAlignment.Left);
			// Data columns start at index 1, after the checkbox column: Número 1, Série 2,
			// Recebimento 3, Fornecedor 4 and Valor Total 5.
			this.dgNotasFiscaisEntrada.Columns.Add("Número", 80, HorizontalAlignment.Right);
			this.dgNotasFiscaisEntrada.Columns.Add("Série", 50, HorizontalAlignment.Right);
			this.dgNotasFiscaisEntrada.Columns.Add("Recebimento", 80, HorizontalAlignment.Right);
			this.dgNotasFiscaisEntrada.Columns.Add("Fornecedor", 240, HorizontalAlignment.Left);
			this.dgNotasFiscaisEntrada.Columns.Add("Valor Total", 120, HorizontalAlignment.Right);
		} // PrepararGridNotasFiscais

		/// <summary>
		/// Empty filter fields go through the same Utilidades helpers as filled ones, so the
		/// operation receives all five keys. The order they are added in does not matter to a hash
		/// table.
		/// </summary>
		private BrabevexHashTable EmpacotarFiltros()
		{
			// The five keys name the filter fields, and EfetuarPesquisa sends the whole table to
			// the server as its text form.
			BrabevexHashTable hFiltros = new BrabevexHashTable();
			// Supplier and operation type are read with the same integer helper as Numero, while
			// the two dates use the date helper.
			hFiltros.Add("Fornecedor", Utilidades.ObterValorCampoInteiro(this.componFiltroFornecedor));
			hFiltros.Add("DataRecebimentoFinal", Utilidades.ObterValorCampoData(this.componFiltroDataRecebimentoFinal));
			hFiltros.Add("DataRecebimentoInicial", Utilidades.ObterValorCampoData(this.componFiltroDataRecebimentoInicial));
			hFiltros.Add("Numero", Utilidades.ObterValorCampoInteiro(this.componFiltroNumero));
			hFiltros.Add("TipoOperacaoNF", Utilidades.ObterValorCampoInteiro(this.componFiltroTipoOperacaoNF));				
			
			return hFiltros;
		} // EmpacotarFiltros

		/// <summary>
		/// Replaces the list contents with the rows parsed from the XML result, or shows a message
		/// when no rows come back.
		/// </summary>
		private void ExibirResultadoPesquisa(string resultado)
		{
			// Earlier results are removed first, so a search that finds nothing leaves an empty
			// grid instead of stale rows.
			this.dgNotasFiscaisEntrada.Items.Clear();

			// Null and empty results skip parsing, so the XML helper only ever receives non-empty
			// text.
			if (resultado != null && resultado != String.Empty)
			{
				// The operation's text is passed unchanged. A parse failure propagates out through
				// EfetuarPesquisa to btnRecuperar_Click, which reports it.
				DataSet resultadoDataSet = UtilidadesGn.XMLParaDataSet(resultado);
				// Only the first table is shown. A result whose first table has no rows falls
				// through to the message below.
				if(resultadoDataSet.Tables.Count > 0 && resultadoDataSet.Tables[0].Rows.Count > 0)
				{
					ManipuladorListView manipuladorListView = new ManipuladorListView(this.dgNotasFiscaisEntrada, resultadoDataSet.Tables[0].Rows);
					// Column indexes follow the order set in PrepararGridNotasFiscais. Index 3 is
					// "Recebimento", shown as a short date in the current culture. Inserting a
					// column there shifts these indexes.
					manipuladorListView.RegistrarFormatador(3, DateTimeFormatInfo.CurrentInfo, "{0:d}");
					// Index 5 is "Valor Total", formatted as currency in the current culture. For
					// example, 1234.5 appears as the local currency form of 1,234.50.
					manipuladorListView.RegistrarFormatador(5, NumberFormatInfo.CurrentInfo, "{0:C}");
					// The alternating row colours and the two formatters are configured on the
					// helper before AssociarDados binds the rows.
					manipuladorListView.AlternarCorLinhas();
					manipuladorListView.AssociarDados();
				}
			}
			// The message also appears when the operation returned nothing or a dataset with no
			// tables. In every case the grid has already been emptied above.
			if(this.dgNotasFiscaisEntrada.Items.Count < 1)
			{
				// The message box is modal to this form and uses the form's caption as its title.
				MessageBox.Show(this, "Nenhum registro recuperado", this.Text);
			}
		} // ExibirResultadoPesquisa

		/// <summary>
		/// Attached in Prepare rather than in InitializeComponent, so setting Checked in the
		/// designer code does not trigger this loop.
		/// </summary>
		private void cpoMarcarTodas_CheckedChanged(object sender, EventArgs e)
		{
			// This sets every row currently listed to the checkbox's state. A new search does not
			// reset the checkbox, so fresh rows start unchecked even while it shows checked.
			foreach (ListViewItem itemList in this.dgNotasFiscaisEntrada.Items)
			{
				// Every listed row takes the same state, so unchecking Marcar Todas also clears
				// rows the user checked one by one.
				itemList.Checked = this.cpoMarcarTodas.Checked;
			}
		} // cpoMarcarTodas_CheckedChanged

		/// <summary>
		/// Builds a set of access keys from the checked rows and stores it for the opener. The
		/// finish handler calls it before the form closes.
		/// </summary>
		private void PassarChavesAcessoNotasFiscaisSelecionadas()
		{
			// The table serves as a set: each key is added on its own, without a value, through
			// the single-argument Add below.
			BrabevexHashTable chavesAcessoNotasFiscaisSelecionadas = new BrabevexHashTable();
			// Only checked rows count. Highlighted but unchecked rows are ignored.
			foreach (ListViewItem itemList in this.dgNotasFiscaisEntrada.CheckedItems)
			{
				// The Tag is expected to hold the source DataRow, which is attached when the
				// ListView is bound to the result rows.
				DataRow rowNotaFiscal = (DataRow) itemList.Tag;
				// The cast to string assumes every result row has a non-null "ChaveAcesso" column.
				// A DBNull value or a missing column throws here, and the caller reports it
				// without closing the form.
				string chaveAcessoNotaFiscal = (string) rowNotaFiscal["ChaveAcesso"];
				// A key checked twice is added only once, so the caller never receives duplicates.
				// ContainsKey is tested first because Add on an existing key is not relied upon
				// here.
				if(!chavesAcessoNotasFiscaisSelecionadas.ContainsKey(chaveAcessoNotaFiscal))
				{
					chavesAcessoNotasFiscaisSelecionadas.Add(chaveAcessoNotaFiscal);
				}
			}
			// When the form was opened with no container, the selection is built but never handed
			// back. Finishing still closes the form.
			if(this.FormCompon.Container != null)
			{
				// The opener reads the selection from this CustomValue slot by name, so the key
				// string and the serialized table form are a contract with that screen. Renaming
				// either silently breaks the handoff.
				this.FormCompon.Container.ActivationInfo.CustomValue["ActSelecionarNotasFiscaisEntrada_Retorno"] = UtilidadesGn.Serializar(chavesAcessoNotasFiscaisSelecionadas);
			}
		} // PassarChavesAcessoNotasFiscaisSelecionadas

		/// <summary>
		/// The flow is: gather filters, run the server query, then redisplay. Exceptions reach
		/// btnRecuperar_Click, which reports them.
		/// </summary>
		private void EfetuarPesquisa()
		{
			// Filters are read from the components on each search, so any edits made since the
			// previous search take effect.
			BrabevexHashTable hFiltros = this.EmpacotarFiltros();
			// The filters are passed to the server operation as the table's string form. The
			// operation must parse that same text format.
			string resultado = this.RecuperarNotasFiscaisEntrada(hFiltros.ToString());
			// Display runs only after the server call returns. If that call throws, the previous
			// rows stay in the list, because the clearing happens inside ExibirResultadoPesquisa.
			this.ExibirResultadoPesquisa(resultado);
		} // EfetuarPesquisa
		#endregion
		#endregion
		#endregion
	} // ActSelecionarNotasFiscaisEntrada
} // PelsaZa.SGE.NotasFiscais.Fronteira
