/*
 * Lists sales-funnel entries filtered by name, CPF, hold status, previous phase, hold date range
 * and note, and puts one checked entry on hold or takes it off hold. The constructor builds the
 * WinForms controls. ConfigureComponentHandler then wraps each control in a framework component
 * bound to the shared action form componBrabevexFrm. Prepare must run after that to add the grid
 * columns and the mode and selection handlers. A search serializes the filters into a hash table,
 * calls the server through ProcessOperation and loads the returned XML into the list view. The
 * action button sends the checked row's AutoId, the mode flag and the note through a second server
 * operation, then empties the list.
 */
using System;
using System.Data;

using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Context;
using Brabevex.Collections;

using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

using Brabevex.Server;

using System.Resources;
using System.ComponentModel;

using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public class ActGerenciarPendencias : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{


        /// <summary>
        /// Button captions for the two modes. cpoPendencia_CheckedChanged picks one from the
        /// checkbox state, and Processar sends the same checkbox state as JaPendentes, so caption
        /// and server action stay paired.
        /// </summary>
        private const string RETIRAR_PENDENCIA = "Retirar Pendência";
        private const string INCLUIR_PENDENCIA = "Incluir Pendência";

		#region Declaração de componentes

		/// <summary>
		/// Framework wrappers, one per data field plus the grid. ConfigureComponentHandler creates
		/// them after the controls exist and links each one to its WinForms control, with
		/// componBrabevexFrm as its Container.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexText componNome;
		private BrabevexText componCPF;
		private BrabevexBoolean componPendencia;
		private BrabevexUserObject componFaseAnterior;
		private BrabevexDate componDataInicialPendencia;
		private BrabevexDate componDataFinalPendencia;
		private BrabevexText componRelato;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgGridFunis;
		private BrabevexText componRelatoPendencia;
		/// <summary>
		/// Shared action-form wrapper that every component names as its Container. It is created
		/// first in the constructor and released in Dispose().
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;

		#endregion

		#region Declaração de controles

		/// <summary>
		/// Container created in InitializeComponent and released by Dispose(bool) only when
		/// disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.TextBox cpoNome;
		private System.Windows.Forms.Label lblCPF;
		private System.Windows.Forms.TextBox cpoCPF;
		private System.Windows.Forms.CheckBox cpoPendencia;
		private System.Windows.Forms.GroupBox cpoGroupFiltroPendencias;
		private System.Windows.Forms.Label lblFaseAnterior;
		private System.Windows.Forms.TextBox cpoFaseAnterior;
		private System.Windows.Forms.Button btnFaseAnterior;
		private System.Windows.Forms.Label lblFaseAnteriorPF;
		private System.Windows.Forms.Label lblDataInicialPendencia;
		private System.Windows.Forms.TextBox cpoDataInicialPendencia;
		private System.Windows.Forms.Label lblDataFinalPendencia;
		private System.Windows.Forms.TextBox cpoDataFinalPendencia;
		private System.Windows.Forms.Label lblRelato;
		private System.Windows.Forms.TextBox cpoRelato;
		private System.Windows.Forms.Button btnPesquisar;
		private System.Windows.Forms.LinkLabel lblGridFunis;
		private System.Windows.Forms.ListView dgGridFunis;
		private System.Windows.Forms.GroupBox cpoGroupDadosPendencia;
		private System.Windows.Forms.Label lblRelatoPendencia;
		private System.Windows.Forms.TextBox cpoRelatoPendencia;
		private System.Windows.Forms.Button btnAcaoPendencia;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;

		#endregion


		#region FormCompon

		/// <summary>
		/// Exposes the action-form wrapper; dgGridFunis_ItemActivate passes it to ExpandObject as
		/// the owning form.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm FormCompon
		{
    		get  { return componBrabevexFrm; }
		}

		#endregion

		#region Thread

		/// <summary>
		/// Recasts the base thread to the client thread type; because of the as cast, any other
		/// thread type yields null.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		#endregion

		#region Resources

		/// <summary>
		/// Returns the per-instance resource manager field below.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Releases the framework form wrapper before the base disposal. Setting the field to null
		/// makes a second call skip it.
		/// </summary>
		public override void Dispose() 
		{
			if (componBrabevexFrm != null) 
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			Dispose(true);
		}

		/// <summary>
		/// Only the explicit path, with disposing true, releases the designer container; the base
		/// class runs its own disposal in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
		
		/// <summary>
		/// Passed together with the form code to SetComplInfo in ConfigureComponentHandler.
		/// </summary>
		private string FORM_VERSION = "aabc10f8-efc7-495d-a8c6-1730b1935251";
		/// <summary>
		/// Resource manager created for this form type when the instance is built and exposed
		/// through the Resources property.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActGerenciarPendencias));

		#region Construtor

		/// <summary>
		/// The action-form wrapper must exist before InitializeComponent and
		/// ConfigureComponentHandler, because the components bind to it as their Container.
		/// </summary>
		public ActGerenciarPendencias(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Thread here is the property that recasts the thread stored by base(thread), so the
			// base constructor must already have run.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(Thread);

			// InitializeComponent reads Thread.Presentation.ImageList for three of its buttons, so
			// it also depends on the thread set by the base constructor.
			InitializeComponent();
			// The designer size is overridden by the size configured for the thread's
			// presentation, and the skin is applied after the controls exist.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      thread.Presentation.SetSkin(this);
			// Runs last because it assigns the controls created above by reference; called
			// earlier, every EKControl, LabelControl and GridControl would be set to null.
			ConfigureComponentHandler();
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Creates every control, sets its position, font, colors, length limit and tab order, and
		/// nests it. The phase and date filters go into cpoGroupFiltroPendencias, the pendency note
		/// into cpoGroupDadosPendencia, and everything else except the clear and finish links into
		/// cpoBrabevexRoot. Tooltips go through brabevexTip, which comes from the base form.
		/// SuspendLayout and ResumeLayout(false) bracket the work so the form does not lay out
		/// again after each control is added. Both multiline note boxes use MaxLength 0, which in
		/// WinForms means no practical length limit.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActGerenciarPendencias));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNome = new System.Windows.Forms.Label();
			this.cpoNome = new System.Windows.Forms.TextBox();
			this.lblCPF = new System.Windows.Forms.Label();
			this.cpoCPF = new System.Windows.Forms.TextBox();
			this.cpoPendencia = new System.Windows.Forms.CheckBox();
			this.cpoGroupFiltroPendencias = new System.Windows.Forms.GroupBox();
			this.lblFaseAnterior = new System.Windows.Forms.Label();
			this.cpoFaseAnterior = new System.Windows.Forms.TextBox();
			this.btnFaseAnterior = new System.Windows.Forms.Button();
			this.lblFaseAnteriorPF = new System.Windows.Forms.Label();
			this.lblDataInicialPendencia = new System.Windows.Forms.Label();
			this.cpoDataInicialPendencia = new System.Windows.Forms.TextBox();
			this.lblDataFinalPendencia = new System.Windows.Forms.Label();
			this.cpoDataFinalPendencia = new System.Windows.Forms.TextBox();
			this.lblRelato = new System.Windows.Forms.Label();
			this.cpoRelato = new System.Windows.Forms.TextBox();
			this.btnPesquisar = new System.Windows.Forms.Button();
			this.lblGridFunis = new System.Windows.Forms.LinkLabel();
			this.dgGridFunis = new System.Windows.Forms.ListView();
			this.cpoGroupDadosPendencia = new System.Windows.Forms.GroupBox();
			this.lblRelatoPendencia = new System.Windows.Forms.Label();
			this.cpoRelatoPendencia = new System.Windows.Forms.TextBox();
			this.btnAcaoPendencia = new System.Windows.Forms.Button();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 514);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblNome
			// 
			this.lblNome.Name = "lblNome";
			this.lblNome.Text = "Nome";
			this.lblNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNome.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNome.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNome.Location = new System.Drawing.Point(10, 10);
			this.lblNome.Size = new System.Drawing.Size(46, 17);
			this.lblNome.TabIndex = 2;
			this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNome.TabStop = false;
			// 
			// cpoNome
			// 
			this.cpoNome.Name = "cpoNome";
			this.cpoNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNome.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNome.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNome.Location = new System.Drawing.Point(63, 10);
			this.cpoNome.Size = new System.Drawing.Size(454, 21);
			this.cpoNome.TabIndex = 3;
			this.cpoNome.MaxLength = 64;
			this.cpoNome.Multiline = false;
			this.cpoNome.WordWrap = false;
			this.cpoNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNome, "Nome da pessoa que foi sondada.");
			this.cpoNome.TabStop = true;
			// 
			// lblCPF
			// 
			this.lblCPF.Name = "lblCPF";
			this.lblCPF.Text = "CPF";
			this.lblCPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCPF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCPF.Location = new System.Drawing.Point(10, 36);
			this.lblCPF.Size = new System.Drawing.Size(46, 17);
			this.lblCPF.TabIndex = 4;
			this.lblCPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCPF.TabStop = false;
			// 
			// cpoCPF
			// 
			this.cpoCPF.Name = "cpoCPF";
			this.cpoCPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCPF.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCPF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCPF.Location = new System.Drawing.Point(63, 36);
			this.cpoCPF.Size = new System.Drawing.Size(117, 21);
			this.cpoCPF.TabIndex = 5;
			this.cpoCPF.MaxLength = 15;
			this.cpoCPF.Multiline = false;
			this.cpoCPF.WordWrap = false;
			this.cpoCPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCPF, "CPF");
			this.cpoCPF.TabStop = true;
			// 
			// cpoPendencia
			// 
			this.cpoPendencia.Name = "cpoPendencia";
			this.cpoPendencia.Text = "Pendente";
			this.cpoPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoPendencia.Location = new System.Drawing.Point(10, 67);
			this.cpoPendencia.Size = new System.Drawing.Size(91, 21);
			this.cpoPendencia.TabIndex = 6;
			this.cpoPendencia.Checked = false;
			this.cpoPendencia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPendencia.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPendencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoPendencia, "Pendente");
			this.cpoPendencia.TabStop = true;
			// 
			// cpoGroupFiltroPendencias
			// 
			this.cpoGroupFiltroPendencias.Name = "cpoGroupFiltroPendencias";
			this.cpoGroupFiltroPendencias.Text = "Filtros Pendências";
			this.cpoGroupFiltroPendencias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoGroupFiltroPendencias.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoGroupFiltroPendencias.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoGroupFiltroPendencias.Location = new System.Drawing.Point(108, 67);
			this.cpoGroupFiltroPendencias.Size = new System.Drawing.Size(649, 117);
			this.cpoGroupFiltroPendencias.TabIndex = 7;
			this.cpoGroupFiltroPendencias.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGroupFiltroPendencias.TabStop = false;
			// 
			// lblFaseAnterior
			// 
			this.lblFaseAnterior.Name = "lblFaseAnterior";
			this.lblFaseAnterior.Text = "Fase Anterior à Pedência";
			this.lblFaseAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFaseAnterior.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblFaseAnterior.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblFaseAnterior.Location = new System.Drawing.Point(10, 20);
			this.lblFaseAnterior.Size = new System.Drawing.Size(145, 17);
			this.lblFaseAnterior.TabIndex = 8;
			this.lblFaseAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFaseAnterior.TabStop = false;
			// 
			// cpoFaseAnterior
			// 
			this.cpoFaseAnterior.Name = "cpoFaseAnterior";
			this.cpoFaseAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoFaseAnterior.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoFaseAnterior.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoFaseAnterior.Location = new System.Drawing.Point(162, 20);
			this.cpoFaseAnterior.Size = new System.Drawing.Size(124, 21);
			this.cpoFaseAnterior.TabIndex = 9;
			this.cpoFaseAnterior.MaxLength = 16;
			this.cpoFaseAnterior.Multiline = false;
			this.cpoFaseAnterior.WordWrap = false;
			this.cpoFaseAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoFaseAnterior, "Fase Anterior à Pedência");
			this.cpoFaseAnterior.TabStop = true;
			// 
			// btnFaseAnterior
			// 
			this.btnFaseAnterior.Name = "btnFaseAnterior";
			this.btnFaseAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFaseAnterior.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnFaseAnterior.Location = new System.Drawing.Point(286, 20);
			this.btnFaseAnterior.Size = new System.Drawing.Size(21, 21);
			this.btnFaseAnterior.TabIndex = 10;
			this.btnFaseAnterior.ImageList = Thread.Presentation.ImageList;
			this.btnFaseAnterior.ImageIndex = 12;
			this.btnFaseAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFaseAnterior.BackColor = System.Drawing.Color.Transparent;
			this.btnFaseAnterior.TabStop = false;
			this.btnFaseAnterior.Tag = "FaseAnterior";
			// 
			// lblFaseAnteriorPF
			// 
			this.lblFaseAnteriorPF.Name = "lblFaseAnteriorPF";
			this.lblFaseAnteriorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFaseAnteriorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblFaseAnteriorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblFaseAnteriorPF.Location = new System.Drawing.Point(307, 20);
			this.lblFaseAnteriorPF.Size = new System.Drawing.Size(456, 21);
			this.lblFaseAnteriorPF.TabIndex = 11;
			this.lblFaseAnteriorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFaseAnteriorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFaseAnteriorPF.TabStop = false;
			// 
			// lblDataInicialPendencia
			// 
			this.lblDataInicialPendencia.Name = "lblDataInicialPendencia";
			this.lblDataInicialPendencia.Text = "Inicial";
			this.lblDataInicialPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataInicialPendencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicialPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataInicialPendencia.Location = new System.Drawing.Point(10, 46);
			this.lblDataInicialPendencia.Size = new System.Drawing.Size(52, 17);
			this.lblDataInicialPendencia.TabIndex = 12;
			this.lblDataInicialPendencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicialPendencia.TabStop = false;
			// 
			// cpoDataInicialPendencia
			// 
			this.cpoDataInicialPendencia.Name = "cpoDataInicialPendencia";
			this.cpoDataInicialPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataInicialPendencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicialPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicialPendencia.Location = new System.Drawing.Point(69, 46);
			this.cpoDataInicialPendencia.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicialPendencia.TabIndex = 13;
			this.cpoDataInicialPendencia.MaxLength = 10;
			this.cpoDataInicialPendencia.Multiline = false;
			this.cpoDataInicialPendencia.WordWrap = false;
			this.cpoDataInicialPendencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicialPendencia, "Inicial");
			this.cpoDataInicialPendencia.TabStop = true;
			// 
			// lblDataFinalPendencia
			// 
			this.lblDataFinalPendencia.Name = "lblDataFinalPendencia";
			this.lblDataFinalPendencia.Text = "Final";
			this.lblDataFinalPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataFinalPendencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataFinalPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataFinalPendencia.Location = new System.Drawing.Point(186, 46);
			this.lblDataFinalPendencia.Size = new System.Drawing.Size(42, 17);
			this.lblDataFinalPendencia.TabIndex = 14;
			this.lblDataFinalPendencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinalPendencia.TabStop = false;
			// 
			// cpoDataFinalPendencia
			// 
			this.cpoDataFinalPendencia.Name = "cpoDataFinalPendencia";
			this.cpoDataFinalPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataFinalPendencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataFinalPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataFinalPendencia.Location = new System.Drawing.Point(235, 46);
			this.cpoDataFinalPendencia.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinalPendencia.TabIndex = 15;
			this.cpoDataFinalPendencia.MaxLength = 10;
			this.cpoDataFinalPendencia.Multiline = false;
			this.cpoDataFinalPendencia.WordWrap = false;
			this.cpoDataFinalPendencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinalPendencia, "Final");
			this.cpoDataFinalPendencia.TabStop = true;
			// 
			// lblRelato
			// 
			this.lblRelato.Name = "lblRelato";
			this.lblRelato.Text = "Relato";
			this.lblRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblRelato.Location = new System.Drawing.Point(10, 72);
			this.lblRelato.Size = new System.Drawing.Size(49, 17);
			this.lblRelato.TabIndex = 16;
			this.lblRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRelato.TabStop = false;
			// 
			// cpoRelato
			// 
			this.cpoRelato.Name = "cpoRelato";
			this.cpoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRelato.Location = new System.Drawing.Point(66, 72);
			this.cpoRelato.Size = new System.Drawing.Size(564, 35);
			this.cpoRelato.TabIndex = 17;
			this.cpoRelato.MaxLength = 0;
			this.cpoRelato.Multiline = true;
			this.cpoRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoRelato.WordWrap = true;
			this.cpoRelato.AcceptsReturn = true;
			this.cpoRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoRelato, "Relato");
			this.cpoRelato.TabStop = true;
			this.cpoGroupFiltroPendencias.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblFaseAnterior,
				this.cpoFaseAnterior,
				this.btnFaseAnterior,
				this.lblFaseAnteriorPF,
				this.lblDataInicialPendencia,
				this.cpoDataInicialPendencia,
				this.lblDataFinalPendencia,
				this.cpoDataFinalPendencia,
				this.lblRelato,
				this.cpoRelato});
			// 
			// btnPesquisar
			// 
			this.btnPesquisar.Name = "btnPesquisar";
			this.btnPesquisar.Text = "Pesquisar";
			this.btnPesquisar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPesquisar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.btnPesquisar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.btnPesquisar.Location = new System.Drawing.Point(10, 189);
			this.btnPesquisar.Size = new System.Drawing.Size(69, 30);
			this.btnPesquisar.TabIndex = 18;
			this.btnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.brabevexTip.SetToolTip(this.btnPesquisar, "Pesquisar");
			this.btnPesquisar.TabStop = true;
			// 
			// lblGridFunis
			// 
			this.lblGridFunis.Name = "lblGridFunis";
			this.lblGridFunis.Text = "Filtrados";
			this.lblGridFunis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGridFunis.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblGridFunis.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblGridFunis.Location = new System.Drawing.Point(10, 224);
			this.lblGridFunis.Size = new System.Drawing.Size(76, 17);
			this.lblGridFunis.TabIndex = 19;
			this.lblGridFunis.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblGridFunis.UseMnemonic = true;
			this.lblGridFunis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGridFunis.TabStop = true;
			// 
			// dgGridFunis
			// 
			this.dgGridFunis.Name = "dgGridFunis";
			this.dgGridFunis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgGridFunis.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgGridFunis.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgGridFunis.Location = new System.Drawing.Point(10, 241);
			this.dgGridFunis.Size = new System.Drawing.Size(773, 176);
			this.dgGridFunis.TabIndex = 20;
			this.dgGridFunis.TabStop = false;
			// 
			// cpoGroupDadosPendencia
			// 
			this.cpoGroupDadosPendencia.Name = "cpoGroupDadosPendencia";
			this.cpoGroupDadosPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoGroupDadosPendencia.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoGroupDadosPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoGroupDadosPendencia.Location = new System.Drawing.Point(10, 422);
			this.cpoGroupDadosPendencia.Size = new System.Drawing.Size(628, 72);
			this.cpoGroupDadosPendencia.TabIndex = 21;
			this.cpoGroupDadosPendencia.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGroupDadosPendencia.TabStop = false;
			// 
			// lblRelatoPendencia
			// 
			this.lblRelatoPendencia.Name = "lblRelatoPendencia";
			this.lblRelatoPendencia.Text = "Relato Pendência";
			this.lblRelatoPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRelatoPendencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRelatoPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblRelatoPendencia.Location = new System.Drawing.Point(12, 12);
			this.lblRelatoPendencia.Size = new System.Drawing.Size(104, 17);
			this.lblRelatoPendencia.TabIndex = 22;
			this.lblRelatoPendencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRelatoPendencia.TabStop = false;
			// 
			// cpoRelatoPendencia
			// 
			this.cpoRelatoPendencia.Name = "cpoRelatoPendencia";
			this.cpoRelatoPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoRelatoPendencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRelatoPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRelatoPendencia.Location = new System.Drawing.Point(123, 12);
			this.cpoRelatoPendencia.Size = new System.Drawing.Size(495, 52);
			this.cpoRelatoPendencia.TabIndex = 23;
			this.cpoRelatoPendencia.MaxLength = 0;
			this.cpoRelatoPendencia.Multiline = true;
			this.cpoRelatoPendencia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoRelatoPendencia.WordWrap = true;
			this.cpoRelatoPendencia.AcceptsReturn = true;
			this.cpoRelatoPendencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoRelatoPendencia, "Relato Pendência");
			this.cpoRelatoPendencia.TabStop = true;
			this.cpoGroupDadosPendencia.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblRelatoPendencia,
				this.cpoRelatoPendencia});
			// 
			// btnAcaoPendencia
			// 
			this.btnAcaoPendencia.Name = "btnAcaoPendencia";
			this.btnAcaoPendencia.Text = "Ação na Pendência";
			this.btnAcaoPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAcaoPendencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.btnAcaoPendencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.btnAcaoPendencia.Location = new System.Drawing.Point(645, 422);
			this.btnAcaoPendencia.Size = new System.Drawing.Size(124, 30);
			this.btnAcaoPendencia.TabIndex = 24;
			this.btnAcaoPendencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.brabevexTip.SetToolTip(this.btnAcaoPendencia, "Ação na Pendência");
			this.btnAcaoPendencia.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblNome,
				this.cpoNome,
				this.lblCPF,
				this.cpoCPF,
				this.cpoPendencia,
				this.cpoGroupFiltroPendencias,
				this.btnPesquisar,
				this.lblGridFunis,
				this.dgGridFunis,
				this.cpoGroupDadosPendencia,
				this.btnAcaoPendencia});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 645);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 25;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Text = "Processar";
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 645);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexFinish.TabIndex = 26;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
			this.btnBrabevexFinish.TabStop = true;
			// 
			// ActGerenciarPendencias
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexFinish});
			this.Name = "ActGerenciarPendencias";
			this.Text = "Gerenciar Pendências";
			this.lblBrabevexFormLabel.Text = "Gerenciar Pendências";
			this.brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		#endregion


		#region ConfigurarComponentes

		/// <summary>
		/// Second setup stage. For each field it creates the framework component and gives it a
		/// name, a source name, a container, its controls, its Validating and GotFocus handlers and
		/// its type providers. It also wires the two buttons, configures the grid component and
		/// registers the action form with its close, fill and finish handlers. The controls must
		/// already exist, which the constructor guarantees by calling InitializeComponent first.
		/// </summary>
		private void ConfigureComponentHandler(){

			componBrabevexPKey = new BrabevexNum();
			componNome = new BrabevexText();
			componCPF = new BrabevexText();
			componPendencia = new BrabevexBoolean();
			componFaseAnterior = new BrabevexUserObject();
			componDataInicialPendencia = new BrabevexDate();
			componDataFinalPendencia = new BrabevexDate();
			componRelato = new BrabevexText();
			componDgGridFunis = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componRelatoPendencia = new BrabevexText();

			//  
			// componBrabevexPKey
			// 
			this.componBrabevexPKey.Name = "BrabevexPKey";
			// The key component gets no label or edit control, and Visible false keeps it off
			// screen.
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;

			// 
			// componNome
			// 
			this.componNome.Name = "Nome";
			this.componNome.SourceName = "Nome";
			this.componNome.Container = this.componBrabevexFrm;
			this.componNome.LabelControl = this.lblNome;
			this.componNome.EKControl = this.cpoNome;
			this.componNome.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNome_Validating);
			this.componNome.GotFocusHandler = new System.EventHandler(this.cpoNome_GotFocus);
			this.componNome.Required = false;
			this.componNome.Custom = true;
			// The name field is limited to 64 characters, matching the text box MaxLength of 64.
			this.componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,64",""); 
			// 
			// componCPF
			// 
			this.componCPF.Name = "CPF";
			this.componCPF.SourceName = "CPF";
			this.componCPF.Container = this.componBrabevexFrm;
			this.componCPF.LabelControl = this.lblCPF;
			this.componCPF.EKControl = this.cpoCPF;
			this.componCPF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCPF_Validating);
			this.componCPF.GotFocusHandler = new System.EventHandler(this.cpoCPF_GotFocus);
			this.componCPF.Required = false;
			// The CPF provider comes from outside Brabevex.Primitive, but Pesquisar sends
			// cpoCPF.Text, the raw box text, rather than a value typed by this component.
			this.componCPF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","t-OfficeManager","PelsaZa.OfficeManager.Tipos","BribeNexCPFCNPJNIF","",""); 
			// 
			// componPendencia
			// 
			this.componPendencia.Name = "Pendencia";
			this.componPendencia.SourceName = "Pendencia";
			this.componPendencia.Container = this.componBrabevexFrm;
			// No LabelControl is set, because the checkbox shows its own caption.
			this.componPendencia.EKControl = this.cpoPendencia;
			this.componPendencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPendencia_Validating);
			this.componPendencia.GotFocusHandler = new System.EventHandler(this.cpoPendencia_GotFocus);
			this.componPendencia.Required = false;

			// 
			// componFaseAnterior
			// 
			this.componFaseAnterior.Name = "FaseAnterior";
			this.componFaseAnterior.SourceName = "FaseAnterior";
			this.componFaseAnterior.Container = this.componBrabevexFrm;
			this.componFaseAnterior.LabelControl = this.lblFaseAnterior;
			this.componFaseAnterior.EKControl = this.cpoFaseAnterior;
			this.componFaseAnterior.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFaseAnterior_Validating);
			this.componFaseAnterior.GotFocusHandler = new System.EventHandler(this.cpoFaseAnterior_GotFocus);
			this.componFaseAnterior.SearchControl = this.btnFaseAnterior;
			this.componFaseAnterior.PFControl = this.lblFaseAnteriorPF;
			this.componFaseAnterior.Required = false;
			// Phase lookup: the code typed in the box is limited to 10 characters and the
			// description to 5. The search button opens the phase selection form, and the chosen
			// description appears in the read-only label beside the box.
			this.componFaseAnterior.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componFaseAnterior.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			this.componFaseAnterior.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FaseFunilVenda","","");
			this.componFaseAnterior.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmFaseFunilVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelFaseFunilVenda","","frm:5141","Fase Anterior à Pedência");

			// 
			// componDataInicialPendencia
			// 
			this.componDataInicialPendencia.Name = "DataInicialPendencia";
			this.componDataInicialPendencia.SourceName = "DataInicialPendencia";
			this.componDataInicialPendencia.Container = this.componBrabevexFrm;
			this.componDataInicialPendencia.LabelControl = this.lblDataInicialPendencia;
			this.componDataInicialPendencia.EKControl = this.cpoDataInicialPendencia;
			this.componDataInicialPendencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicialPendencia_Validating);
			this.componDataInicialPendencia.GotFocusHandler = new System.EventHandler(this.cpoDataInicialPendencia_GotFocus);
			this.componDataInicialPendencia.Required = false;
			// Both date components use the same date provider; Pesquisar reads their typed values
			// through ObterValorCampoData.
			this.componDataInicialPendencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","",""); 
			// 
			// componDataFinalPendencia
			// 
			this.componDataFinalPendencia.Name = "DataFinalPendencia";
			this.componDataFinalPendencia.SourceName = "DataFinalPendencia";
			this.componDataFinalPendencia.Container = this.componBrabevexFrm;
			this.componDataFinalPendencia.LabelControl = this.lblDataFinalPendencia;
			this.componDataFinalPendencia.EKControl = this.cpoDataFinalPendencia;
			this.componDataFinalPendencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinalPendencia_Validating);
			this.componDataFinalPendencia.GotFocusHandler = new System.EventHandler(this.cpoDataFinalPendencia_GotFocus);
			this.componDataFinalPendencia.Required = false;
			this.componDataFinalPendencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","",""); 
			// 
			// componRelato
			// 
			this.componRelato.Name = "Relato";
			this.componRelato.SourceName = "Relato";
			this.componRelato.Container = this.componBrabevexFrm;
			this.componRelato.LabelControl = this.lblRelato;
			this.componRelato.EKControl = this.cpoRelato;
			this.componRelato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRelato_Validating);
			this.componRelato.GotFocusHandler = new System.EventHandler(this.cpoRelato_GotFocus);
			this.componRelato.Required = false;
			this.componRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

			// 
			// btnPesquisar
			// 
			this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
			// 
			// componDgGridFunis
			// 
			this.componDgGridFunis.Name = "GridFunis";
			// The grid component takes ObjectName rather than SourceName and gets the New, Expand,
			// Undo, MountColumns, Fill and MountRow handlers. Search results, though, are loaded
			// straight into dgGridFunis by MostrarResultadoPesquisa.
			this.componDgGridFunis.ObjectName = "GridFunis";
			this.componDgGridFunis.Container = this.componBrabevexFrm;
			this.componDgGridFunis.LabelControl = this.lblGridFunis;
			this.componDgGridFunis.GridControl = this.dgGridFunis;
			this.componDgGridFunis.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.List;
			this.componDgGridFunis.NewHandler = new System.EventHandler(this.dgGridFunis_New_Click);
			this.componDgGridFunis.ExpandHandler = new System.EventHandler(this.dgGridFunis_Expand_Click);
			this.componDgGridFunis.UndoHandler = new System.EventHandler(this.dgGridFunis_Undo_Click);
			this.componDgGridFunis.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgGridFunis_MountColumns);
			this.componDgGridFunis.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgGridFunis_Fill);
			this.componDgGridFunis.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgGridFunis_MountRow);


			// 
			// componRelatoPendencia
			// 
			this.componRelatoPendencia.Name = "RelatoPendencia";
			this.componRelatoPendencia.SourceName = "RelatoPendencia";
			this.componRelatoPendencia.Container = this.componBrabevexFrm;
			this.componRelatoPendencia.LabelControl = this.lblRelatoPendencia;
			this.componRelatoPendencia.EKControl = this.cpoRelatoPendencia;
			this.componRelatoPendencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRelatoPendencia_Validating);
			this.componRelatoPendencia.GotFocusHandler = new System.EventHandler(this.cpoRelatoPendencia_GotFocus);
			this.componRelatoPendencia.Required = false;
			this.componRelatoPendencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

			// 
			// btnAcaoPendencia
			// 
			this.btnAcaoPendencia.Click += new System.EventHandler(this.btnAcaoPendencia_Click);

			// 
			// BrabevexActionForm1
			// 
			this.componBrabevexFrm.Form = this;
			// Hands the two link labels to the wrapper; Prepare later hides the finish link.
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			this.componBrabevexFrm.SchType = Brabevex.Client.Component.Compounds.Forms.BrabevexSchForm.SEARCH_TYPE.Action;
			// Registers the form with the framework under its code and version. The operations
			// called through ProcessOperation are resolved against this registration.
			this.componBrabevexFrm.SetComplInfo
			(
				"5620",
				FORM_VERSION,
				"BrabevexObject",
				"PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.ActGerenciarPendencias",
				false
			);
			// These handlers are attached after SetComplInfo, once the form is registered.
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);

		}
		
		/// <summary>
		/// Activates the wrapper, then resets the grid and attaches the screen's own handlers. Each
		/// call adds another subscription to ItemCheck, ItemActivate and CheckedChanged, so the
		/// form expects one Prepare per instance.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container,
			Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			// Wrapper activation comes first, with the caller's activation info, container and
			// return slot.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

			// The columns must exist before any search fills the grid.
			// PrepararGridResultadoPesquisa also turns on CheckBoxes, which the single-selection
			// handler below depends on.
			PrepararGridResultadoPesquisa();
			dgGridFunis.ItemCheck += new ItemCheckEventHandler(dgGridFunis_ItemCheck);
			dgGridFunis.ItemActivate += new EventHandler(dgGridFunis_ItemActivate);

			// The framework's Process link is hidden. The real action goes through
			// btnAcaoPendencia, which sends the data through the Processar operation instead of
			// the generic Execute.
			btnBrabevexFinish.Visible = false;
			cpoPendencia.CheckedChanged += new EventHandler(cpoPendencia_CheckedChanged);
			// Called once by hand so the button text and the enabled groups match the checkbox's
			// initial unchecked state. CheckedChanged only fires on a change, so without this call
			// the button would keep its designer caption.
			cpoPendencia_CheckedChanged(null, null);
		}

		/// <summary>
		/// Delegates entirely to the action-form wrapper.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		#endregion
		#region DataBroker Methods

		/// <summary>
		/// Each data-broker wrapper sends one named parameter to a server operation and converts
		/// the single returned value. The parameter hash table and the DataSet are disposed here,
		/// but the returned DataSet is not.
		/// </summary>
		private DateTime ObterDataPendencia(int idFunil)
		{
			BrabevexHashTable hashParams = new BrabevexHashTable(1);
			hashParams["idFunil"] = idFunil;
			// MountParametersSet packs the hash table into the DataSet shape that ProcessOperation
			// takes; the operation name string selects the server method.
			DataSet dsParams = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashParams);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation("ObterDataPendencia3555", dsParams);
			// Convert.ToDateTime turns a null return into DateTime.MinValue and throws on text it
			// cannot parse.
			DateTime dataReturn = Convert.ToDateTime(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));
			hashParams.Dispose(); hashParams = null;
			dsParams.Dispose(); dsParams = null;
			return dataReturn;
		}
		/// <summary>
		/// Server call used by the parameterless Pesquisar overload, which builds the serialized
		/// filter string.
		/// </summary>
		private string Pesquisar(string filtrosSerializados)
		{
			BrabevexHashTable hashParams = new BrabevexHashTable(1);
			hashParams["filtrosSerializados"] = filtrosSerializados;
			DataSet dsParams = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashParams);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation("Pesquisar3556", dsParams);
			// Convert.ToString turns a null return value into an empty string, which
			// XMLParaDataSet then receives.
			string stringReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));
			hashParams.Dispose(); hashParams = null;
			dsParams.Dispose(); dsParams = null;
			return stringReturn;
		}
		/// <summary>
		/// Server call used by the parameterless Processar; its returned string is ignored there.
		/// </summary>
		private string Processar(string dadosSerializados)
		{
			BrabevexHashTable hashParams = new BrabevexHashTable(1);
			hashParams["dadosSerializados"] = dadosSerializados;
			DataSet dsParams = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hashParams);
			DataSet dsReturn = componBrabevexFrm.ProcessOperation("Processar3557", dsParams);
			string stringReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsReturn));
			hashParams.Dispose(); hashParams = null;
			dsParams.Dispose(); dsParams = null;
			return stringReturn;
		}
		#endregion

		#region Métodos dos componentes

		#region Comuns de formulário

			#region Handlers de validação e get focus

		/// <summary>
		/// Each GotFocus handler only forwards to its component.
		/// </summary>
		public void cpoNome_GotFocus(object sender, EventArgs e)
		{
			componNome.GotFocus(sender, e);
		}

			
		/// <summary>
		/// Any exception from Validate cancels the Validating event, which keeps focus in the box
		/// until the text passes. The exception is swallowed here, not shown.
		/// </summary>
		public void cpoNome_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				componNome.Validate(cpoNome.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoCPF_GotFocus(object sender, EventArgs e)
		{
			componCPF.GotFocus(sender, e);
		}

			
		public void cpoCPF_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				componCPF.Validate(cpoCPF.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPendencia_GotFocus(object sender, EventArgs e)
		{
			componPendencia.GotFocus(sender, e);
		}

			
		/// <summary>
		/// Same pattern as cpoNome_Validating, but it validates the checkbox's Checked value
		/// instead of text.
		/// </summary>
		public void cpoPendencia_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				componPendencia.Validate(cpoPendencia.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoFaseAnterior_GotFocus(object sender, EventArgs e)
		{
			componFaseAnterior.GotFocus(sender, e);
		}

			
		/// <summary>
		/// Validates the typed phase code through the phase component, which is configured with
		/// server and search providers.
		/// </summary>
		public void cpoFaseAnterior_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				componFaseAnterior.Validate(cpoFaseAnterior.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataInicialPendencia_GotFocus(object sender, EventArgs e)
		{
			componDataInicialPendencia.GotFocus(sender, e);
		}

			
		public void cpoDataInicialPendencia_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				componDataInicialPendencia.Validate(cpoDataInicialPendencia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataFinalPendencia_GotFocus(object sender, EventArgs e)
		{
			componDataFinalPendencia.GotFocus(sender, e);
		}

			
		public void cpoDataFinalPendencia_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				componDataFinalPendencia.Validate(cpoDataFinalPendencia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRelato_GotFocus(object sender, EventArgs e)
		{
			componRelato.GotFocus(sender, e);
		}

			
		public void cpoRelato_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				componRelato.Validate(cpoRelato.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRelatoPendencia_GotFocus(object sender, EventArgs e)
		{
			componRelatoPendencia.GotFocus(sender, e);
		}

			
		/// <summary>
		/// Same swallow-and-cancel pattern as the other text validators.
		/// </summary>
		public void cpoRelatoPendencia_Validating(object sender, CancelEventArgs e) 
		{
			try
			{
				componRelatoPendencia.Validate(cpoRelatoPendencia.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}



			#endregion
			#region GridHandlerComuns

		/// <summary>
		/// Registered as the grid component's FillHandler. The three calls run in order, and an
		/// exception in any of them skips the rest and goes to the catch.
		/// </summary>
		public void dgGridFunis_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color rowColor;
				// FillPre supplies the row color that Fill uses; FillPos runs only after both
				// succeed.
				componDgGridFunis.FillPre(refreshing, out rowColor);
				componDgGridFunis.Fill(refreshing, rowColor, ref hasModifiedRows);
				componDgGridFunis.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				// Number zero means no error has been classified yet. Only then is the generic
				// client code raised, so a more specific error set further down is not
				// overwritten.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				// Displays whatever error the thread now holds, whether it was raised here or
				// earlier.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// hasAppCols is passed by reference through MountColumns, so the caller sees whatever the
		/// component sets.
		/// </summary>
		public void dgGridFunis_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgGridFunis.MountColumnsPre();
			
				componDgGridFunis.MountColumns(ref hasAppCols);
			
				componDgGridFunis.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
			
		/// <summary>
		/// Returns null when any step throws, after the error is shown, so the caller receives no
		/// row item.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgGridFunis_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			System.Windows.Forms.ListViewItem ret = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable updatedKeys;
				// The event type and updated keys produced here feed MountRow for the same
				// DataRow.
				componDgGridFunis.MountRowPre(objRow, out eventType, out updatedKeys, ref modified);
			
				ret = componDgGridFunis.MountRow(objRow, eventType, updatedKeys, rowIndex);
				
				componDgGridFunis.MountRowPos(ret);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			
			return ret;
		}
		public void dgGridFunis_Expand_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Registered as the grid's NewHandler; it follows the same Pre, action, Pos order with the
		/// shared error handling.
		/// </summary>
		public void dgGridFunis_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgGridFunis.CreateNewObjectPre();
				componDgGridFunis.CreateNewObject();
				componDgGridFunis.CreateNewObjectPos();
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgGridFunis_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgGridFunis.UndoObjectEventPre();
				// The undo result is passed to UndoObjectEventPos so the final step can depend on
				// it.
				int result = componDgGridFunis.UndoObjectEvent();
				componDgGridFunis.UndoObjectEventPos(result);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

			#endregion
			#region Comuns de tela

		/// <summary>
		/// Registered as the wrapper's FinishHandler for the Processar link, which Prepare hides.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) 
		{
			bool rows = true;
			// Declared outside the try so that the finally block can reach it.
			DataSet conjParametros = null;

			try
			{
				componBrabevexFrm.ExecutePre();

				bool updateQuery;
				bool resultado;
				componBrabevexFrm.Execute(out resultado, out  updateQuery, out conjParametros);
				
				// rows is always true, so the execution result is always shown.
				if (rows) 
				{
					componBrabevexFrm.ShowExecutionResult(resultado, updateQuery, conjParametros);
				}

				componBrabevexFrm.ExecutePos();

			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			} 
			finally 
			{
				// The parameter DataSet from Execute is disposed whether execution succeeded or
				// threw.
				if (conjParametros != null) { conjParametros.Dispose(); conjParametros = null; } 
			}
		}


		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Registered as the action form's FillHandler in ConfigureComponentHandler.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{			
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}		
		}
		#endregion

		#endregion

		public void btnFaseAnterior_Click(object sender, System.EventArgs e)
		{

		}

    /// <summary>
    /// Double-clicking or activating a row opens that lead's history form. It uses the AutoId of
    /// the focused row, which is not necessarily the checked one.
    /// </summary>
    private void dgGridFunis_ItemActivate(object sender, EventArgs e)
    {
      string formName = "FrmConsultaHistoricoInteressados";
      string NSpace = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
      string providerName = "FrmConsultaHistoricoInteressados";
      // Describes the history form to open, by name, namespace and provider.
      BrabevexProviderInfo frmProvider = new BrabevexProviderInfo(formName, NSpace, providerName, "1");

      // Recupera a linha das informações serializadas
      DataRow data = (DataRow)dgGridFunis.FocusedItem.Tag;
      // AutoId is read from the DataRow stored in the item's Tag; the hidden AutoId column in the
      // list is not consulted.
      object autoId = data["AutoId"];

      // Realiza a expansão da instância
      BrabevexEntryForm.ExpandObject(autoId,
                                  null,
                                  frmProvider,
                                  "",
                                  FormCompon,
                                  Thread);
    }

    /// <summary>
    /// The pendency checkbox switches the screen between two modes. Checked lists leads already on
    /// hold: the hold filters are enabled and the action removes the hold. Unchecked lists leads
    /// not on hold: the note box is enabled and the action places a hold. Hold dates and notes only
    /// make sense for leads on hold, which is why the two groups are enabled exclusively.
    /// </summary>
    private void cpoPendencia_CheckedChanged(object sender, EventArgs e)
    {
      btnAcaoPendencia.Text = cpoPendencia.Checked ? RETIRAR_PENDENCIA : INCLUIR_PENDENCIA;
      cpoGroupFiltroPendencias.Enabled = cpoPendencia.Checked;
      cpoGroupDadosPendencia.Enabled = !cpoPendencia.Checked;
    }

    /// <summary>
    /// The grid behaves as single-select on top of ListView checkboxes. The event fires before the
    /// new check is applied, so clearing every already-checked item leaves only the one being
    /// checked. Unchecking an item needs nothing else done, so only the Checked transition is
    /// handled.
    /// </summary>
    private void dgGridFunis_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      // Setting item.Checked to false below raises ItemCheck again with NewValue Unchecked, and
      // this test skips that case, so the handler does not loop. The item being checked is not in
      // CheckedItems yet, so it is the one left checked.
      if (e.NewValue == CheckState.Checked)
      {
        // desmarca outros itens
        foreach (ListViewItem item in dgGridFunis.CheckedItems)
        {
          item.Checked = false;
        }
      }
    }

    /// <summary>
    /// Gathers every filter into a hash table, serializes it and sends it to the server's Pesquisar
    /// operation. The XML that comes back is turned into a DataSet for the grid. Name, CPF and
    /// Relato are sent as raw text, so an empty box sends an empty string. The phase and dates go
    /// through the Utilidades helpers that read the typed component values.
    /// </summary>
    private void Pesquisar()
    {
      // Clearing first matters because the catch only raises the generic code when Number is zero;
      // a number left over from an earlier failure would otherwise hide this one.
      Thread.Exception.Clear();
      try
      {
        BrabevexHashTable hashPesq = new BrabevexHashTable();

        // The phase goes through a helper that reads the component's typed value as an integer
        // rather than the box text.
        hashPesq["FaseAnterior"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componFaseAnterior);
        hashPesq["Nome"] = cpoNome.Text;
        hashPesq["CPF"] = cpoCPF.Text;
        // The hold filter is always sent. The date and note filters are read even while their
        // group is disabled, so values typed earlier in the other mode are still sent.
        hashPesq["Pendencia"] = cpoPendencia.Checked;
        hashPesq["DataInicialPendencia"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataInicialPendencia);
        hashPesq["DataFinalPendencia"] = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataFinalPendencia);
        hashPesq["Relato"] = cpoRelato.Text;

        // The hash table is serialized, sent, and the returned XML is rebuilt as a DataSet. For
        // example, an unchecked box with only Nome typed sends Pendencia false, that name, an
        // empty CPF and an empty Relato.
        string resultado = Pesquisar(PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Serializar(hashPesq));
        DataSet ds = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(resultado);
        MostrarResultadoPesquisa(ds);
      }
      catch (Exception e)
      {
        // WasShowed is reset so that ShowException displays this error even if an earlier one was
        // already shown. An exception number already set by a lower layer is kept; only an
        // unclassified error gets the generic client code.
        Thread.Exception.WasShowed = false;
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message);
        }
        Thread.Presentation.ShowException();
      }
    }

    private void MostrarResultadoPesquisa(DataSet resultado)
    {
      // Items.Clear keeps the columns built by PrepararGridResultadoPesquisa; the ListView's
      // Clear() would remove them too.
      dgGridFunis.Items.Clear();

      // A null result, a result with no tables, or an empty first table all count as "nothing
      // found". The grid was already emptied above, so stale rows never stay on screen.
      if ((resultado == null) || (resultado.Tables.Count < 1) || (resultado.Tables[0].Rows.Count < 1))
      {
        MessageBox.Show("Nenhum item encontrado.");
        return;
      }

      // The helper binds and colors only the first table's rows; any other tables in the DataSet
      // are left unused.
      PelsaZa.OfficeManager.ControleCl.ManipuladorListView componenteGrid = new PelsaZa.OfficeManager.ControleCl.ManipuladorListView(dgGridFunis, resultado.Tables[0].Rows);
      componenteGrid.AssociarDados();
      componenteGrid.AlternarCorLinhas();
    }

    /// <summary>
    /// Clear() removes both the columns and the items. The first 20-pixel column holds the row
    /// checkbox. AutoId has zero width, so it is carried but hidden; ItemActivate and
    /// ObterIdItemMarcado read it from the row's DataRow.
    /// </summary>
    private void PrepararGridResultadoPesquisa()
    {
      dgGridFunis.Clear();
      // The nine columns add up to 20+0+250+60+40+150+130+120+500 = 1270 pixels, wider than the
      // 773-pixel list, so the list scrolls horizontally.
      dgGridFunis.Columns.Add("", 20, HorizontalAlignment.Left);
      dgGridFunis.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
      dgGridFunis.Columns.Add("Nome", 250, HorizontalAlignment.Left);
      dgGridFunis.Columns.Add("Unidade", 60, HorizontalAlignment.Left);
      dgGridFunis.Columns.Add("Bloco", 40, HorizontalAlignment.Left);
      dgGridFunis.Columns.Add("Empreendimento", 150, HorizontalAlignment.Left);
      dgGridFunis.Columns.Add("Fase Anterior Pendência", 130, HorizontalAlignment.Left);
      dgGridFunis.Columns.Add("Data Pendência", 120, HorizontalAlignment.Left);
      dgGridFunis.Columns.Add("Relato", 500, HorizontalAlignment.Left);
      dgGridFunis.CheckBoxes = true;
    }

    /// <summary>
    /// Returns the AutoId of the first checked row, or null when nothing is checked. Because the
    /// ItemCheck handler keeps at most one row checked, the first row is the only one. Each row's
    /// Tag must be the DataRow set by the grid binder; otherwise the cast throws.
    /// </summary>
    private object ObterIdItemMarcado()
    {
      // The loop returns on its first pass, so at most one item is read.
      foreach (ListViewItem listViewItem in dgGridFunis.CheckedItems)
      {
        DataRow dataRow = (DataRow)listViewItem.Tag;
        return dataRow["AutoId"];
      }
      return null;
    }

    private void Processar()
    {
      // Cleared for the same reason as in Pesquisar, so the catch can tell an unclassified error
      // apart.
      Thread.Exception.Clear();
      try
      {
        string relatoPendencia = cpoRelatoPendencia.Text;
        // Both values are read before validation, so each message below reflects the screen at the
        // moment of the click.
        object autoId = ObterIdItemMarcado();
        // The note is required only when putting a lead on hold, that is, when the filter box is
        // unchecked and the button reads "Incluir Pendência". When taking a lead off hold the note
        // may be empty. The note check runs before the selection check, so a missing note is
        // reported first even when no row is checked.
        if (String.IsNullOrEmpty(relatoPendencia) && !cpoPendencia.Checked)
        {
          MessageBox.Show("É obrigatório preencher o relato da pendência.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else if (autoId == null)
        {
          MessageBox.Show("Nenhum item foi selecionado na grid.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
          BrabevexHashTable hashPesq = new BrabevexHashTable();
          hashPesq["AutoId"] = autoId;
          // JaPendentes tells the server which way to move the lead. Checked means the listed
          // leads are already on hold and this is a removal; unchecked means an inclusion. It must
          // stay in step with the button text set in cpoPendencia_CheckedChanged.
          hashPesq["JaPendentes"] = cpoPendencia.Checked;
          hashPesq["RelatoPendencia"] = relatoPendencia;
          // The server's returned string is not read. Success is assumed whenever no exception is
          // thrown, and any failure goes to the catch below.
          Processar(PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Serializar(hashPesq));
          System.Windows.Forms.MessageBox.Show("Ação Concluída!");
          btnBrabevexClearCtrls_LinkClicked(null, null);
          // The result list is emptied after a change, so the row just changed cannot be sent
          // again without a new search. The previous check state goes with the cleared items.
          dgGridFunis.Items.Clear();
        }
      }
      catch (Exception e)
      {
        Thread.Exception.WasShowed = false;
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message);
        }
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Registered as the wrapper's CloseHandler. ClosePre produces the dialog result and flag that
    /// Close consumes, and ClosePos runs only if both succeed.
    /// </summary>
    public void btnBrabevexClose_Click(object sender, System.EventArgs e)
    {
      try
      {
        bool resultado;
        DialogResult dialresul;
        componBrabevexFrm.ClosePre(out dialresul, out resultado);
        componBrabevexFrm.Close(dialresul, resultado);
        componBrabevexFrm.ClosePos();
      }
      catch(Exception exc)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
        }
        Thread.Presentation.ShowException();
      }
    }

    public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {

    }

    /// <summary>
    /// Wired to btnPesquisar.Click in ConfigureComponentHandler; it runs the whole search,
    /// including its own error display.
    /// </summary>
    public void btnPesquisar_Click(object sender, System.EventArgs e)
    {
      Pesquisar();
    }

    /// <summary>
    /// Wired to btnAcaoPendencia.Click; the caption set by the mode checkbox tells the user which
    /// action Processar will send.
    /// </summary>
    public void btnAcaoPendencia_Click(object sender, System.EventArgs e)
    {
      Processar();
    }

		#endregion

		#region IFrmBrabevex

		/// <summary>
		/// The IFrmBrabevex members are explicit implementations that return the base form's
		/// controls and name unchanged.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get { return base.BrabevexFormName; }
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return base.BrabevexActionsCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return base.BrabevexDescLineCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{
			get { return base.BrabevexStateCtrl; }
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			get { return base.BrabevexAcceptCtrl; }
			// The accept and cancel button setters write through to the base form.
			set { base.BrabevexAcceptCtrl = value; }
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}

		#endregion

		#region IFrmBrabevexNet

		/// <summary>
		/// Inside the class, this.Hide() resolves to the form's own public Hide, not back to this
		/// explicit interface member, so it does not recurse; the same holds for Show, ShowDialog,
		/// Close and the layout methods below.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			this.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			this.Show();
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}

		void IFrmBrabevexNet.Close()
		{
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}

		/// <summary>
		/// Window placement and style properties read and write the form's own values directly.
		/// </summary>
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
		{
			get { return this.StartPosition; }
			set { this.StartPosition = value; }
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			get { return this.FormBorderStyle; }
			set { this.FormBorderStyle = value; }
		}

		System.Drawing.Point IFrmBrabevexNet.Location
		{
			get { return this.Location; }
			set { this.Location = value; }
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
		{
			get { return this.MdiParent; }
			set { this.MdiParent = value; }
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
		{
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}

		/// <summary>
		/// The tool, footer, close, help and tooltip controls are the base form's, exposed
		/// read-only through the interface.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return base.BrabevexTools1Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return base.BrabevexTools3Ctrl; }
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return base.BrabevexHelpCtrl; }
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return base.BrabevexTipCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return base.BrabevexFooterSignCtrl; }
		}

		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}

		/// <summary>
		/// Size writes go to the form itself, the same property the constructor sets from the
		/// presentation settings.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size
		{
			get { return this.Size; }
			set { this.Size = value; }
		}

		#endregion
  }
}
