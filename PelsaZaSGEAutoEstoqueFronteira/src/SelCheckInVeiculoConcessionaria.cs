/*
 * Builds a search screen over dealership vehicle check-in records: a panel of optional filter
 * fields, Clear and Recover buttons, and a ListView results grid. The constructor creates the
 * BrabevexSearchForm component and lays out the Windows Forms controls. ConfigureComponentHandler
 * then binds each control to a Brabevex component whose Container is either that form component or
 * the grid component, and registers this class's methods as the framework's callbacks. From then
 * on the framework drives the screen through those methods (fill, column and row mounting, New,
 * Edit, Expand, Delete, Select, Close), while the field Validating handlers pass each entered
 * value to its component and cancel the focus change if validation throws. Errors are reported
 * through the shared Thread.Exception state and Thread.Presentation.ShowException.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

#region Class

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>
	/// This is the search screen for dealership vehicle check-ins. Behaviour lives in
	/// componBrabevexFrm and componDgBrabevexObjs, and the methods here wrap the framework's Pre, main
	/// and Pos steps in a shared error handler.
	/// </summary>
	public class SelCheckInVeiculoConcessionaria : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IFrmBrabevexNet
	{
		#region Brabevex Designer

		#region Variables

		// Brabevex Objects Components
		private BrabevexNum componNumeroOrdemServico;
		/// <summary>
		/// Hidden filter component: ConfigureComponentHandler gives it a Container and sets Visible
		/// to false, but assigns it no label, edit control or handlers.
		/// </summary>
		private BrabevexNum componAutoId;
		/// <summary>
		/// Lookup filters: each of these four components is bound to a text box, a search button
		/// and a gray Fixed3D label set as its PFControl, and carries client, server and search
		/// providers.
		/// </summary>
		private BrabevexUserObject componVeiculoEntrante;
		private BrabevexUserObject componVaga;
		private BrabevexUserObject componConferente;
		private BrabevexUserObject componConcessionaria;
		/// <summary>
		/// Bound to the cpoAberto check box; its Validating handler passes the Checked value rather
		/// than any text.
		/// </summary>
		private BrabevexBoolean componAberto;
		/// <summary>
		/// Result grid columns: each one's Container is componDgBrabevexObjs. DataEntrada and
		/// HoraEntrada appear only among these columns and have no matching filter field.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsNumeroOrdemServico;
		/// <summary>
		/// Hidden column that carries the AutoId name the grid's expand filter refers to.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		private BrabevexUserObjectColumn componDgBrabevexObjsVeiculoEntrante;
		private BrabevexUserObjectColumn componDgBrabevexObjsVaga;
		private BrabevexUserObjectColumn componDgBrabevexObjsConferente;
		private BrabevexUserObjectColumn componDgBrabevexObjsConcessionaria;
		private BrabevexDateColumn componDgBrabevexObjsDataEntrada;
		/// <summary>
		/// A numeric column type whose client provider is BrabevexTime.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsHoraEntrada;
		private BrabevexBooleanColumn componDgBrabevexObjsAberto;
		
		// Brabevex Components
		private BrabevexGrid componDgBrabevexObjs;
		/// <summary>
		/// Created in the constructor before the layout code runs, exposed through FormCompon, and
		/// disposed and set to null in Dispose().
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;

		// Windows Forms Components
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the filter labels, text boxes, search buttons, PF labels and the Aberto check box.
		/// It spans y 130 to 316 (130 + 186), so the Clear and Recover buttons at y 321 and the
		/// grid at y 356 sit below it directly on the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumeroOrdemServico;
		private System.Windows.Forms.TextBox cpoNumeroOrdemServico;
		private System.Windows.Forms.Label lblVeiculoEntrante;
		private System.Windows.Forms.TextBox cpoVeiculoEntrante;
		/// <summary>
		/// Handed to componVeiculoEntrante as SearchControl; its Tag holds the same string as that
		/// component's Name.
		/// </summary>
		private System.Windows.Forms.Button btnVeiculoEntrante;
		/// <summary>
		/// The layout code gives this label no Text, so it starts empty; it is handed to
		/// componVeiculoEntrante as PFControl.
		/// </summary>
		private System.Windows.Forms.Label lblVeiculoEntrantePF;
		private System.Windows.Forms.Label lblVaga;
		private System.Windows.Forms.TextBox cpoVaga;
		private System.Windows.Forms.Button btnVaga;
		private System.Windows.Forms.Label lblVagaPF;
		private System.Windows.Forms.Label lblConferente;
		private System.Windows.Forms.TextBox cpoConferente;
		private System.Windows.Forms.Button btnConferente;
		private System.Windows.Forms.Label lblConferentePF;
		private System.Windows.Forms.Label lblConcessionaria;
		private System.Windows.Forms.TextBox cpoConcessionaria;
		private System.Windows.Forms.Button btnConcessionaria;
		private System.Windows.Forms.Label lblConcessionariaPF;
		/// <summary>
		/// Starts unchecked, because the layout code sets Checked to false.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoAberto;
		/// <summary>
		/// Handed to componBrabevexFrm as ClearComponsControl.
		/// </summary>
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		/// <summary>
		/// Handed to componBrabevexFrm as RecoverControl and also set as the form's AcceptButton,
		/// so pressing Enter on the form clicks it.
		/// </summary>
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// This ListView is driven by componDgBrabevexObjs, which receives it as GridControl.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;

		#endregion

		#region Properties

			/// <summary>
			/// Indicates this component's BrabevexSearchForm 
			/// </summary>
			public BrabevexSearchForm FormCompon
			{
				// Returns the live field, so after Dispose() it returns null.
				get { return this.componBrabevexFrm; }
			}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs the instance of class.
		/// </summary> 
		public SelCheckInVeiculoConcessionaria(BrabevexThreadContext thread) : base(thread)
		{
			// Built from this.Thread, the derived property that casts the base thread. It must
			// exist before ConfigureComponentHandler, which uses it as Container for the filters
			// and the grid and then sets its form, grid and button links.
			this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);
			// This runs after the base constructor because the layout code reads
			// this.Thread.Presentation.ImageList for the button icons. It must also come before
			// ConfigureComponentHandler, which hands the text boxes, labels and buttons created
			// here to the Brabevex components.
			this.InitializeComponent();
			// The layout code sets no size for the form itself, so its size comes from the
			// thread's presentation settings.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Applied once all controls have been created and added and the form has its final
			// size.
			thread.Presentation.SetSkin(this);
			// Until this returns, every Brabevex component field except componBrabevexFrm is still
			// null.
			this.ConfigureComponentHandler();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// The null check and reset mean a second Dispose() call skips the form component and
			// goes straight to Dispose(true).
			if (this.componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			// Releases the designer container and then the base form.
			this.Dispose(true);
		}

		/// <summary>
		/// Clean up the designer components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is created in InitializeComponent; when disposing is false, only the base
			// call runs.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Hides the base Thread with an as-cast, so it yields null when the base thread is not a
		/// BrabevexThreadContext. The layout code and the catch blocks that report errors
		/// dereference it without a check, so the base must hold that type.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; } 
		}

		#endregion

		#region Screen Resources

		// Resource loader
		private ResourceManager resources = new ResourceManager(typeof(SelCheckInVeiculoConcessionaria));

		/// <summary>
		/// Returns the Resource Manager for this Form
		/// </summary>
		public ResourceManager Resources
		{
			// The ResourceManager is built by a field initializer keyed to this form's type, which
			// C# runs before the base constructor.
			get 
			{ 
				return this.resources; 
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Creates and lays out the screen controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumeroOrdemServico = new System.Windows.Forms.Label();
			this.cpoNumeroOrdemServico = new System.Windows.Forms.TextBox();
			this.lblVeiculoEntrante = new System.Windows.Forms.Label();
			this.cpoVeiculoEntrante = new System.Windows.Forms.TextBox();
			this.btnVeiculoEntrante = new System.Windows.Forms.Button();
			this.lblVeiculoEntrantePF = new System.Windows.Forms.Label();
			this.lblVaga = new System.Windows.Forms.Label();
			this.cpoVaga = new System.Windows.Forms.TextBox();
			this.btnVaga = new System.Windows.Forms.Button();
			this.lblVagaPF = new System.Windows.Forms.Label();
			this.lblConferente = new System.Windows.Forms.Label();
			this.cpoConferente = new System.Windows.Forms.TextBox();
			this.btnConferente = new System.Windows.Forms.Button();
			this.lblConferentePF = new System.Windows.Forms.Label();
			this.lblConcessionaria = new System.Windows.Forms.Label();
			this.cpoConcessionaria = new System.Windows.Forms.TextBox();
			this.btnConcessionaria = new System.Windows.Forms.Button();
			this.lblConcessionariaPF = new System.Windows.Forms.Label();
			this.cpoAberto = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// cpoBrabevexRoot
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 186);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// lblNumeroOrdemServico
			this.lblNumeroOrdemServico.Name = "lblNumeroOrdemServico";
			this.lblNumeroOrdemServico.Text = "Número de O.S. de Check-In";
			this.lblNumeroOrdemServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumeroOrdemServico.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroOrdemServico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroOrdemServico.Location = new System.Drawing.Point(10, 10);
			this.lblNumeroOrdemServico.Size = new System.Drawing.Size(163, 17);
			this.lblNumeroOrdemServico.TabIndex = 2;
			this.lblNumeroOrdemServico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroOrdemServico.TabStop = false;
			// cpoNumeroOrdemServico
			this.cpoNumeroOrdemServico.Name = "cpoNumeroOrdemServico";
			this.cpoNumeroOrdemServico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumeroOrdemServico.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroOrdemServico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroOrdemServico.Location = new System.Drawing.Point(180, 10);
			this.cpoNumeroOrdemServico.Size = new System.Drawing.Size(76, 21);
			this.cpoNumeroOrdemServico.TabIndex = 3;
			this.cpoNumeroOrdemServico.MaxLength = 9;
			this.cpoNumeroOrdemServico.Multiline = false;
			this.cpoNumeroOrdemServico.WordWrap = false;
			this.cpoNumeroOrdemServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumeroOrdemServico, "Número da ordem de serviço do check-in.");
			this.cpoNumeroOrdemServico.TabStop = true;
			// lblVeiculoEntrante
			this.lblVeiculoEntrante.Name = "lblVeiculoEntrante";
			this.lblVeiculoEntrante.Text = "Veículo";
			this.lblVeiculoEntrante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVeiculoEntrante.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculoEntrante.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblVeiculoEntrante.Location = new System.Drawing.Point(10, 36);
			this.lblVeiculoEntrante.Size = new System.Drawing.Size(163, 17);
			this.lblVeiculoEntrante.TabIndex = 4;
			this.lblVeiculoEntrante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVeiculoEntrante.TabStop = false;
			// cpoVeiculoEntrante
			this.cpoVeiculoEntrante.Name = "cpoVeiculoEntrante";
			this.cpoVeiculoEntrante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoVeiculoEntrante.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoVeiculoEntrante.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoVeiculoEntrante.Location = new System.Drawing.Point(180, 36);
			this.cpoVeiculoEntrante.Size = new System.Drawing.Size(131, 21);
			this.cpoVeiculoEntrante.TabIndex = 5;
			this.cpoVeiculoEntrante.MaxLength = 17;
			this.cpoVeiculoEntrante.Multiline = false;
			this.cpoVeiculoEntrante.WordWrap = false;
			this.cpoVeiculoEntrante.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoVeiculoEntrante, "Veículo que efetuou o check-in.");
			this.cpoVeiculoEntrante.TabStop = true;
			// btnVeiculoEntrante
			this.btnVeiculoEntrante.Name = "btnVeiculoEntrante";
			this.btnVeiculoEntrante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVeiculoEntrante.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculoEntrante.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVeiculoEntrante.Location = new System.Drawing.Point(311, 36);
			this.btnVeiculoEntrante.Size = new System.Drawing.Size(21, 21);
			this.btnVeiculoEntrante.TabIndex = 6;
			this.btnVeiculoEntrante.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculoEntrante.ImageList = this.Thread.Presentation.ImageList;
			this.btnVeiculoEntrante.ImageIndex = 12;
			this.btnVeiculoEntrante.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVeiculoEntrante.BackColor = System.Drawing.Color.Transparent;
			this.btnVeiculoEntrante.TabStop = false;
			this.btnVeiculoEntrante.Tag = "VeiculoEntrante";
			// lblVeiculoEntrantePF
			this.lblVeiculoEntrantePF.Name = "lblVeiculoEntrantePF";
			this.lblVeiculoEntrantePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVeiculoEntrantePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVeiculoEntrantePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblVeiculoEntrantePF.Location = new System.Drawing.Point(332, 36);
			this.lblVeiculoEntrantePF.Size = new System.Drawing.Size(131, 21);
			this.lblVeiculoEntrantePF.TabIndex = 7;
			this.lblVeiculoEntrantePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVeiculoEntrantePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVeiculoEntrantePF.TabStop = false;
			// lblVaga
			this.lblVaga.Name = "lblVaga";
			this.lblVaga.Text = "Vaga";
			this.lblVaga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVaga.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVaga.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblVaga.Location = new System.Drawing.Point(10, 62);
			this.lblVaga.Size = new System.Drawing.Size(163, 17);
			this.lblVaga.TabIndex = 8;
			this.lblVaga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVaga.TabStop = false;
			// cpoVaga
			this.cpoVaga.Name = "cpoVaga";
			this.cpoVaga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoVaga.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoVaga.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoVaga.Location = new System.Drawing.Point(180, 62);
			this.cpoVaga.Size = new System.Drawing.Size(158, 21);
			this.cpoVaga.TabIndex = 9;
			this.cpoVaga.MaxLength = 21;
			this.cpoVaga.Multiline = false;
			this.cpoVaga.WordWrap = false;
			this.cpoVaga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoVaga, "Vaga na qual o veículo foi alocado.");
			this.cpoVaga.TabStop = true;
			// btnVaga
			this.btnVaga.Name = "btnVaga";
			this.btnVaga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVaga.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVaga.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnVaga.Location = new System.Drawing.Point(338, 62);
			this.btnVaga.Size = new System.Drawing.Size(21, 21);
			this.btnVaga.TabIndex = 10;
			this.btnVaga.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVaga.ImageList = this.Thread.Presentation.ImageList;
			this.btnVaga.ImageIndex = 12;
			this.btnVaga.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnVaga.BackColor = System.Drawing.Color.Transparent;
			this.btnVaga.TabStop = false;
			this.btnVaga.Tag = "Vaga";
			// lblVagaPF
			this.lblVagaPF.Name = "lblVagaPF";
			this.lblVagaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVagaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVagaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblVagaPF.Location = new System.Drawing.Point(359, 62);
			this.lblVagaPF.Size = new System.Drawing.Size(83, 21);
			this.lblVagaPF.TabIndex = 11;
			this.lblVagaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVagaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVagaPF.TabStop = false;
			// lblConferente
			this.lblConferente.Name = "lblConferente";
			this.lblConferente.Text = "Vistoriador";
			this.lblConferente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConferente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConferente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblConferente.Location = new System.Drawing.Point(10, 88);
			this.lblConferente.Size = new System.Drawing.Size(163, 17);
			this.lblConferente.TabIndex = 12;
			this.lblConferente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblConferente.TabStop = false;
			// cpoConferente
			this.cpoConferente.Name = "cpoConferente";
			this.cpoConferente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoConferente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoConferente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoConferente.Location = new System.Drawing.Point(180, 88);
			this.cpoConferente.Size = new System.Drawing.Size(117, 21);
			this.cpoConferente.TabIndex = 13;
			this.cpoConferente.MaxLength = 15;
			this.cpoConferente.Multiline = false;
			this.cpoConferente.WordWrap = false;
			this.cpoConferente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoConferente, "Responsável da empresa que conferiu o veículo no check-in.");
			this.cpoConferente.TabStop = true;
			// btnConferente
			this.btnConferente.Name = "btnConferente";
			this.btnConferente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConferente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnConferente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnConferente.Location = new System.Drawing.Point(297, 88);
			this.btnConferente.Size = new System.Drawing.Size(21, 21);
			this.btnConferente.TabIndex = 14;
			this.btnConferente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnConferente.ImageList = this.Thread.Presentation.ImageList;
			this.btnConferente.ImageIndex = 12;
			this.btnConferente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnConferente.BackColor = System.Drawing.Color.Transparent;
			this.btnConferente.TabStop = false;
			this.btnConferente.Tag = "Conferente";
			// lblConferentePF
			this.lblConferentePF.Name = "lblConferentePF";
			this.lblConferentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConferentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConferentePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblConferentePF.Location = new System.Drawing.Point(318, 88);
			this.lblConferentePF.Size = new System.Drawing.Size(255, 21);
			this.lblConferentePF.TabIndex = 15;
			this.lblConferentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblConferentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblConferentePF.TabStop = false;
			// lblConcessionaria
			this.lblConcessionaria.Name = "lblConcessionaria";
			this.lblConcessionaria.Text = "Cliente";
			this.lblConcessionaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConcessionaria.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConcessionaria.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblConcessionaria.Location = new System.Drawing.Point(10, 114);
			this.lblConcessionaria.Size = new System.Drawing.Size(163, 17);
			this.lblConcessionaria.TabIndex = 16;
			this.lblConcessionaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblConcessionaria.TabStop = false;
			// cpoConcessionaria
			this.cpoConcessionaria.Name = "cpoConcessionaria";
			this.cpoConcessionaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoConcessionaria.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoConcessionaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoConcessionaria.Location = new System.Drawing.Point(180, 114);
			this.cpoConcessionaria.Size = new System.Drawing.Size(131, 21);
			this.cpoConcessionaria.TabIndex = 17;
			this.cpoConcessionaria.MaxLength = 17;
			this.cpoConcessionaria.Multiline = false;
			this.cpoConcessionaria.WordWrap = false;
			this.cpoConcessionaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoConcessionaria, "Cliente");
			this.cpoConcessionaria.TabStop = true;
			// btnConcessionaria
			this.btnConcessionaria.Name = "btnConcessionaria";
			this.btnConcessionaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConcessionaria.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnConcessionaria.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnConcessionaria.Location = new System.Drawing.Point(311, 114);
			this.btnConcessionaria.Size = new System.Drawing.Size(21, 21);
			this.btnConcessionaria.TabIndex = 18;
			this.btnConcessionaria.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnConcessionaria.ImageList = this.Thread.Presentation.ImageList;
			this.btnConcessionaria.ImageIndex = 12;
			this.btnConcessionaria.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnConcessionaria.BackColor = System.Drawing.Color.Transparent;
			this.btnConcessionaria.TabStop = false;
			this.btnConcessionaria.Tag = "Concessionaria";
			// lblConcessionariaPF
			this.lblConcessionariaPF.Name = "lblConcessionariaPF";
			this.lblConcessionariaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConcessionariaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConcessionariaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblConcessionariaPF.Location = new System.Drawing.Point(332, 114);
			this.lblConcessionariaPF.Size = new System.Drawing.Size(289, 21);
			this.lblConcessionariaPF.TabIndex = 19;
			this.lblConcessionariaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblConcessionariaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblConcessionariaPF.TabStop = false;
			// cpoAberto
			this.cpoAberto.Name = "cpoAberto";
			this.cpoAberto.Text = "Aberto";
			this.cpoAberto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoAberto.Text = "Aberto";
			this.cpoAberto.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoAberto.Location = new System.Drawing.Point(10, 145);
			this.cpoAberto.Size = new System.Drawing.Size(80, 21);
			this.cpoAberto.TabIndex = 20;
			this.cpoAberto.Checked = false;
			this.cpoAberto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoAberto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAberto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoAberto, "Indica se o check-in está em aberto, ou seja, se não teve o check-out.");
			this.cpoAberto.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblNumeroOrdemServico,
				this.cpoNumeroOrdemServico,
				this.lblVeiculoEntrante,
				this.cpoVeiculoEntrante,
				this.btnVeiculoEntrante,
				this.lblVeiculoEntrantePF,
				this.lblVaga,
				this.cpoVaga,
				this.btnVaga,
				this.lblVagaPF,
				this.lblConferente,
				this.cpoConferente,
				this.btnConferente,
				this.lblConferentePF,
				this.lblConcessionaria,
				this.cpoConcessionaria,
				this.btnConcessionaria,
				this.lblConcessionariaPF,
				this.cpoAberto});
			// btnBrabevexClearCtrls
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 321);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexClearCtrls.TabIndex = 21;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// btnBrabevexRecover
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 321);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexRecover.TabIndex = 22;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
			this.btnBrabevexRecover.TabStop = true;
			// dgBrabevexObjs
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 356);
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 200);
			this.dgBrabevexObjs.TabIndex = 23;
			this.dgBrabevexObjs.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexRecover,
				this.dgBrabevexObjs});
			// SelCheckInVeiculoConcessionaria
			this.Name = "SelCheckInVeiculoConcessionaria";
			this.Text = "Selecionar Check-In";
			this.lblBrabevexFormLabel.Text = "Selecionar Check-In";
			this.brabevexTip.SetToolTip(this, "Check-in de veículo de concessionária no Auto Estoque.");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);
		}

		#endregion

		#region Component Definition

		/// <summary>
		/// Screen version id
		/// </summary>
		private String FORM_VERSION = "d59efa72-8fe9-460f-a79b-2ddf27447f80";

		/// <summary>
		/// Setups all the components.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Instance components
			this.componNumeroOrdemServico = new BrabevexNum();
			// All components are created before any is configured, because configuration
			// cross-links them: each column's Container is componDgBrabevexObjs, which is created
			// at the end of this block.
			this.componAutoId = new BrabevexNum();
			this.componVeiculoEntrante = new BrabevexUserObject();
			this.componVaga = new BrabevexUserObject();
			this.componConferente = new BrabevexUserObject();
			this.componConcessionaria = new BrabevexUserObject();
			this.componAberto = new BrabevexBoolean();
			this.componDgBrabevexObjsNumeroOrdemServico = new BrabevexNumColumn();
			this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			this.componDgBrabevexObjsVeiculoEntrante = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsVaga = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsConferente = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsConcessionaria = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsDataEntrada = new BrabevexDateColumn();
			this.componDgBrabevexObjsHoraEntrada = new BrabevexNumColumn();
			this.componDgBrabevexObjsAberto = new BrabevexBooleanColumn();
			this.componDgBrabevexObjs = new BrabevexGrid();

			// NumeroOrdemServico configuration
			this.componNumeroOrdemServico.Name = "NumeroOrdemServico";
            this.componNumeroOrdemServico.SourceName = "NumeroOrdemServico";
            // Attaching to componBrabevexFrm makes this a filter of the search form, whereas the
            // columns configured below have the grid component as Container.
            this.componNumeroOrdemServico.Container = this.componBrabevexFrm;
            this.componNumeroOrdemServico.LabelControl = lblNumeroOrdemServico;
            this.componNumeroOrdemServico.EKControl = this.cpoNumeroOrdemServico;
            // The Validating and GotFocus methods of this class are passed in here as delegates;
            // the layout code subscribes to no control events itself.
            this.componNumeroOrdemServico.ValidatingHandler = new CancelEventHandler(this.cpoNumeroOrdemServico_Validating);
            this.componNumeroOrdemServico.GotFocusHandler = new EventHandler(this.cpoNumeroOrdemServico_GotFocus);
            // None of the filter components here sets Required to true.
            this.componNumeroOrdemServico.Required = false;
            // The NumeroOrdemServico grid column repeats this provider with identical arguments.
            this.componNumeroOrdemServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// AutoId configuration
			this.componAutoId.Name = "AutoId";
            this.componAutoId.SourceName = "AutoId";
            this.componAutoId.Container = this.componBrabevexFrm;
            this.componAutoId.Required = false;
            // Invisible, with no edit control; its only link to the screen is the Container.
            this.componAutoId.Visible = false;
			// VeiculoEntrante configuration
			this.componVeiculoEntrante.Name = "VeiculoEntrante";
            this.componVeiculoEntrante.SourceName = "VeiculoEntrante";
            this.componVeiculoEntrante.Container = this.componBrabevexFrm;
            this.componVeiculoEntrante.LabelControl = lblVeiculoEntrante;
            this.componVeiculoEntrante.EKControl = this.cpoVeiculoEntrante;
            this.componVeiculoEntrante.ValidatingHandler = new CancelEventHandler(this.cpoVeiculoEntrante_Validating);
            this.componVeiculoEntrante.GotFocusHandler = new EventHandler(this.cpoVeiculoEntrante_GotFocus);
            this.componVeiculoEntrante.SearchControl = this.btnVeiculoEntrante;
            this.componVeiculoEntrante.PFControl = lblVeiculoEntrantePF;
            this.componVeiculoEntrante.Required = false;
            // The VeiculoEntrante grid column repeats both this client provider and the server
            // provider below.
            this.componVeiculoEntrante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,17", "");
            // Names the VeiculoConcessionaria entity under e-AutoEstoque, while Conferente and
            // Concessionaria point to entities under e-SGE.
            this.componVeiculoEntrante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "VeiculoConcessionaria", "", "");
            // Names the SelVeiculoConcessionaria screen in this same namespace; its last argument
            // matches the label text Veículo.
            this.componVeiculoEntrante.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelVeiculoConcessionaria", "", "frm:4262", "Veículo");
			// Vaga configuration
			this.componVaga.Name = "Vaga";
            this.componVaga.SourceName = "Vaga";
            this.componVaga.Container = this.componBrabevexFrm;
            this.componVaga.LabelControl = lblVaga;
            this.componVaga.EKControl = this.cpoVaga;
            this.componVaga.ValidatingHandler = new CancelEventHandler(this.cpoVaga_Validating);
            this.componVaga.GotFocusHandler = new EventHandler(this.cpoVaga_GotFocus);
            this.componVaga.SearchControl = this.btnVaga;
            this.componVaga.PFControl = lblVagaPF;
            this.componVaga.Required = false;
            // Vaga carries two client providers, a BrabevexWord at index 0 and a BrabevexAlphaNum
            // at index 1, with the same argument string.
            this.componVaga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componVaga.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", "");
            this.componVaga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "VagaEstacionamento", "", "");
            this.componVaga.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVagaEstacionamento", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelVagaEstacionamento", "", "frm:4272", "Vaga");
			// Conferente configuration
			this.componConferente.Name = "Conferente";
            this.componConferente.SourceName = "Conferente";
            this.componConferente.Container = this.componBrabevexFrm;
            this.componConferente.LabelControl = lblConferente;
            this.componConferente.EKControl = this.cpoConferente;
            this.componConferente.ValidatingHandler = new CancelEventHandler(this.cpoConferente_Validating);
            this.componConferente.GotFocusHandler = new EventHandler(this.cpoConferente_GotFocus);
            this.componConferente.SearchControl = this.btnConferente;
            this.componConferente.PFControl = lblConferentePF;
            this.componConferente.Required = false;
            // BrabevexString is used only for Conferente, and its argument string is copied
            // unchanged to the Conferente grid column.
            this.componConferente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,15", "");
            this.componConferente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
            // The last argument is Vistoriador, the label text, not the field name Conferente.
            this.componConferente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Vistoriador");
			// Concessionaria configuration
			this.componConcessionaria.Name = "Concessionaria";
            this.componConcessionaria.SourceName = "Concessionaria";
            this.componConcessionaria.Container = this.componBrabevexFrm;
            this.componConcessionaria.LabelControl = lblConcessionaria;
            this.componConcessionaria.EKControl = this.cpoConcessionaria;
            this.componConcessionaria.ValidatingHandler = new CancelEventHandler(this.cpoConcessionaria_Validating);
            this.componConcessionaria.GotFocusHandler = new EventHandler(this.cpoConcessionaria_GotFocus);
            this.componConcessionaria.SearchControl = this.btnConcessionaria;
            this.componConcessionaria.PFControl = lblConcessionariaPF;
            this.componConcessionaria.Required = false;
            // Custom is set only on Concessionaria, both here and on its grid column.
            this.componConcessionaria.Custom = true;
            this.componConcessionaria.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // The second client provider here is BrabevexInteger, whereas Vaga's second one is
            // BrabevexAlphaNum.
            this.componConcessionaria.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            this.componConcessionaria.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
            // The client search screen comes from the Financeiro.ContasReceber.Fronteira
            // namespace, not from the AutoEstoque one.
            this.componConcessionaria.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
			// Aberto configuration
			this.componAberto.Name = "Aberto";
            this.componAberto.SourceName = "Aberto";
            this.componAberto.Container = this.componBrabevexFrm;
            // No LabelControl is set, because the check box shows its own text.
            this.componAberto.EKControl = this.cpoAberto;
            this.componAberto.ValidatingHandler = new CancelEventHandler(this.cpoAberto_Validating);
            this.componAberto.GotFocusHandler = new EventHandler(this.cpoAberto_GotFocus);
            this.componAberto.Required = false;
			// DgBrabevexObjsNumeroOrdemServico configuration
			this.componDgBrabevexObjsNumeroOrdemServico.Name = "NumeroOrdemServico";
            this.componDgBrabevexObjsNumeroOrdemServico.SourceName = "NumeroOrdemServico";
            // Columns attach to the grid component, whose column mounting runs through
            // dgBrabevexObjs_MountColumns.
            this.componDgBrabevexObjsNumeroOrdemServico.Container = this.componDgBrabevexObjs;
            // Column header text, the same as the matching filter label.
            this.componDgBrabevexObjsNumeroOrdemServico.Label = "Número de O.S. de Check-In";
            this.componDgBrabevexObjsNumeroOrdemServico.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_RIGHT;
            this.componDgBrabevexObjsNumeroOrdemServico.DataLength = 9;
            this.componDgBrabevexObjsNumeroOrdemServico.PfLength = 26;
            // PfType is 0 on every column except Concessionaria, which uses 1.
            this.componDgBrabevexObjsNumeroOrdemServico.PfType = 0;
            this.componDgBrabevexObjsNumeroOrdemServico.Required = false;
            this.componDgBrabevexObjsNumeroOrdemServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// DgBrabevexObjsAutoId configuration
			this.componDgBrabevexObjsAutoId.Name = "AutoId";
            this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
            this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsAutoId.Label = "AutoId";
            this.componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_RIGHT;
            this.componDgBrabevexObjsAutoId.DataLength = 9;
            this.componDgBrabevexObjsAutoId.PfLength = 9;
            this.componDgBrabevexObjsAutoId.PfType = 0;
            this.componDgBrabevexObjsAutoId.Required = false;
            // Hidden column, kept so that rows carry the AutoId value named by the expand filter.
            this.componDgBrabevexObjsAutoId.Visible = false;
			// DgBrabevexObjsVeiculoEntrante configuration
			this.componDgBrabevexObjsVeiculoEntrante.Name = "VeiculoEntrante";
            this.componDgBrabevexObjsVeiculoEntrante.SourceName = "VeiculoEntrante";
            this.componDgBrabevexObjsVeiculoEntrante.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsVeiculoEntrante.Label = "Veículo";
            this.componDgBrabevexObjsVeiculoEntrante.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
            // DataLength is 9 here while PfLength is 17. Only the date, time and Aberto columns
            // use a DataLength other than 9 (10, 8 and 1).
            this.componDgBrabevexObjsVeiculoEntrante.DataLength = 9;
            this.componDgBrabevexObjsVeiculoEntrante.PfLength = 17;
            this.componDgBrabevexObjsVeiculoEntrante.PfType = 0;
            this.componDgBrabevexObjsVeiculoEntrante.Required = false;
            this.componDgBrabevexObjsVeiculoEntrante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,17", "");
            this.componDgBrabevexObjsVeiculoEntrante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "VeiculoConcessionaria", "", "");
			// DgBrabevexObjsVaga configuration
			this.componDgBrabevexObjsVaga.Name = "Vaga";
            this.componDgBrabevexObjsVaga.SourceName = "Vaga";
            this.componDgBrabevexObjsVaga.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsVaga.Label = "Vaga";
            this.componDgBrabevexObjsVaga.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
            this.componDgBrabevexObjsVaga.DataLength = 9;
            this.componDgBrabevexObjsVaga.PfLength = 10;
            this.componDgBrabevexObjsVaga.PfType = 0;
            this.componDgBrabevexObjsVaga.Required = false;
            this.componDgBrabevexObjsVaga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // The same two client providers as the Vaga filter, in the same order.
            this.componDgBrabevexObjsVaga.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,10", "");
            this.componDgBrabevexObjsVaga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-AutoEstoque", "PelsaZa.SGE.AutoEstoque.Entidade", "VagaEstacionamento", "", "");
			// DgBrabevexObjsConferente configuration
			this.componDgBrabevexObjsConferente.Name = "Conferente";
            this.componDgBrabevexObjsConferente.SourceName = "Conferente";
            this.componDgBrabevexObjsConferente.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsConferente.Label = "Vistoriador";
            this.componDgBrabevexObjsConferente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
            this.componDgBrabevexObjsConferente.DataLength = 9;
            this.componDgBrabevexObjsConferente.PfLength = 35;
            this.componDgBrabevexObjsConferente.PfType = 0;
            this.componDgBrabevexObjsConferente.Required = false;
            this.componDgBrabevexObjsConferente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,15", "");
            this.componDgBrabevexObjsConferente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// DgBrabevexObjsConcessionaria configuration
			this.componDgBrabevexObjsConcessionaria.Name = "Concessionaria";
            this.componDgBrabevexObjsConcessionaria.SourceName = "Concessionaria";
            this.componDgBrabevexObjsConcessionaria.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsConcessionaria.Label = "Cliente";
            this.componDgBrabevexObjsConcessionaria.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
            this.componDgBrabevexObjsConcessionaria.DataLength = 9;
            this.componDgBrabevexObjsConcessionaria.PfLength = 40;
            // The only column with PfType 1; it also has the largest PfLength, 40.
            this.componDgBrabevexObjsConcessionaria.PfType = 1;
            this.componDgBrabevexObjsConcessionaria.Required = false;
            this.componDgBrabevexObjsConcessionaria.Custom = true;
            this.componDgBrabevexObjsConcessionaria.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgBrabevexObjsConcessionaria.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
            this.componDgBrabevexObjsConcessionaria.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			// DgBrabevexObjsDataEntrada configuration
			this.componDgBrabevexObjsDataEntrada.Name = "DataEntrada";
            this.componDgBrabevexObjsDataEntrada.SourceName = "DataEntrada";
            this.componDgBrabevexObjsDataEntrada.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsDataEntrada.Label = "Data de Entrada";
            this.componDgBrabevexObjsDataEntrada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
            // DataEntrada and HoraEntrada have no filter counterpart; a DataLength of 10 is used
            // only here.
            this.componDgBrabevexObjsDataEntrada.DataLength = 10;
            this.componDgBrabevexObjsDataEntrada.PfLength = 15;
            this.componDgBrabevexObjsDataEntrada.PfType = 0;
            this.componDgBrabevexObjsDataEntrada.Required = false;
            // BrabevexDate is given empty argument strings.
            this.componDgBrabevexObjsDataEntrada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// DgBrabevexObjsHoraEntrada configuration
			this.componDgBrabevexObjsHoraEntrada.Name = "HoraEntrada";
            this.componDgBrabevexObjsHoraEntrada.SourceName = "HoraEntrada";
            this.componDgBrabevexObjsHoraEntrada.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsHoraEntrada.Label = "Hora de Entrada";
            this.componDgBrabevexObjsHoraEntrada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
            this.componDgBrabevexObjsHoraEntrada.DataLength = 8;
            this.componDgBrabevexObjsHoraEntrada.PfLength = 15;
            this.componDgBrabevexObjsHoraEntrada.PfType = 0;
            this.componDgBrabevexObjsHoraEntrada.Required = false;
            // A BrabevexNumColumn that still takes BrabevexTime as its client provider.
            this.componDgBrabevexObjsHoraEntrada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// DgBrabevexObjsAberto configuration
			this.componDgBrabevexObjsAberto.Name = "Aberto";
            this.componDgBrabevexObjsAberto.SourceName = "Aberto";
            this.componDgBrabevexObjsAberto.Container = this.componDgBrabevexObjs;
            this.componDgBrabevexObjsAberto.Label = "Aberto";
            // The only centered column.
            this.componDgBrabevexObjsAberto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_CENTER;
            this.componDgBrabevexObjsAberto.DataLength = 1;
            this.componDgBrabevexObjsAberto.PfLength = 6;
            this.componDgBrabevexObjsAberto.PfType = 0;
            // Like AutoId, this column gets no client provider.
            this.componDgBrabevexObjsAberto.Required = false;
			// Grid Check-In do Veículo de Concessionaria configuration
			this.componDgBrabevexObjs.Name = "CheckInVeiculoConcessionaria";
            // ObjectName differs from Name, which holds the entity name
            // CheckInVeiculoConcessionaria.
            this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
            this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
            // The grid has no caption label.
            this.componDgBrabevexObjs.LabelControl = null;
            // The ListView created in the layout code becomes the grid's display control.
            this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
            // Expandable grid type; expansion is described by ExpandProvider and ExpandFiltersDef
            // below.
            this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.GRID_EXPANDABLE;
            // Names the FrmCheckInVeiculoConcessionaria form; its last argument is a single space,
            // where the lookup search providers pass a caption.
            this.componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCheckInVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "FrmCheckInVeiculoConcessionaria", "", "frm:4274", " ");
            // Single expand filter: AutoId compared with "=", value type VALUES_ORIGIN, and null
            // as the last argument.
            this.componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUES_ORIGIN, null);
            // The five grid action delegates point at the dgBrabevexObjs_*_Click methods of this
            // class.
            this.componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
            this.componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
            this.componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
            this.componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
            this.componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
            // Three delegates, for column mounting, grid fill and per-row mounting.
            this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
            this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
            this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
			// Brabevex Object Form  configuration
			this.componBrabevexFrm.Form = this;
            // The links run both ways: the grid's Container is componBrabevexFrm, and here the
            // form component is given the grid along with its Recover and Clear buttons.
            this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
            this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
            this.componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
            // BrabevexSelLblCtrl is not declared in this class, so it comes from the base form.
            this.componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
            // Passes an id string, FORM_VERSION, the entity name, the entity's full type name and
            // false.
            this.componBrabevexFrm.SetComplInfo("4275", this.FORM_VERSION, "CheckInVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Entidade.CheckInVeiculoConcessionaria", false);
            // The search form calls brabevexObject_Fill and btnBrabevexClose_Click through these two
            // handlers.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}

		#endregion
		
		#region Form Handling Methods

		/// <summary>
		/// Prepares the frame to be activated.
		/// </summary>
		/// <param name="activationInfo">Information used in activation.</param>
		/// <param name="container">Form that activates this.</param>
		/// <param name="returnedInfo">Screen return patterns. E.g: return type...</param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Activation state is held by componBrabevexFrm; the Edit, Expand and New handlers
			// later read its ActivationInfo.ExpandOnDoubleClick. Prepare has no error handler, so
			// an exception here propagates to the caller.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// Refreshes this object in screen
		/// </summary>
		public virtual void RefreshObjects()
		{
			// No error handler here; exceptions reach the caller.
			this.componBrabevexFrm.RefreshObjects();
		}

		#endregion

		#region Handler Methods

		/// <summary>
		/// Event handler of the Clear button.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void btnBrabevexClearCtrls_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Event handler of the Close button.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				DialogResult result;
				bool canceled;

				// ClosePre decides the dialog result and whether closing is canceled. Both values
				// are passed unchanged to Close, and ClosePos runs afterwards.
				this.componBrabevexFrm.ClosePre(out result, out canceled);
				this.componBrabevexFrm.Close(result, canceled);
				this.componBrabevexFrm.ClosePos();
			}
			catch(Exception exc) 
			{
				// The generic "BrabevexCl" 36 error is raised only when no error is pending (Number
				// is 0). An error already raised inside the framework therefore keeps its own
				// number and message, and whichever one is pending is then shown. The exception
				// never leaves the handler, and every handler below repeats this pattern.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				// Runs whether the error was raised by this catch block or was already pending.
				this.Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Event handler of the Help button.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void btnBrabevexHelp_Click(object sender, EventArgs e) {}
		
		/// <summary>
		/// Event handler of the Recover button.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
		{
			
		}

		#endregion

		#region Grid Handling Methods

		/// <summary>
		/// Event triggered after filling the data grid.
		/// </summary>
		/// <param name="hasModifiedRows">Flag to indicate if the grid has any modified row.</param>
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Declared before the try so that FillPre can assign it through out and Fill can use
			// it.
			System.Drawing.Color readOnlyColor;
			try
			{
				this.componDgBrabevexObjs.FillPre(refreshing, out readOnlyColor);
				// hasModifiedRows is passed by ref from the caller through to the grid component,
				// so whatever the grid sets reaches the framework.
				this.componDgBrabevexObjs.Fill(refreshing, readOnlyColor, ref hasModifiedRows);
				// refreshing is passed to all three steps.
				this.componDgBrabevexObjs.FillPos(refreshing);
			}
			catch(Exception exc) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Mount the grid's columns.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgBrabevexObjs.MountColumnsPre();
				// hasAppCols is passed by ref, so the grid component's value reaches this method's
				// caller.
				this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
				this.componDgBrabevexObjs.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Mounts a grid row.
		/// </summary>
		/// <param name="objRow">Data row.</param>
		/// <param name="rowIndex">Row index.</param>
		/// <param name="modified">Indicates of the row was modified.</param>
		/// <returns>The mounted list view row.</returns>
		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null so that a failure in any of the three steps returns null after the
			// error is shown.
			ListViewItem item = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE echange;
				BrabevexHashTable complInfo;
				// MountRowPre produces the echange and complInfo values that MountRow needs, and
				// may change modified through ref.
				this.componDgBrabevexObjs.MountRowPre(objRow, out echange, out complInfo, ref modified);
				item = this.componDgBrabevexObjs.MountRow(objRow, echange, complInfo, rowIndex);
				// MountRowPos receives the item that MountRow built.
				this.componDgBrabevexObjs.MountRowPos(item);
			}
			catch(Exception exc) 
			{
				// The error is shown here and the method still returns normally.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
			// Null when any step threw.
			return item;
		}

		#endregion

		#region Dialog Handling Method
		
		/// <summary>
		/// Event handler of button Delete in the menu bar. Removes the current selected record.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componDgBrabevexObjs.DeleteObjectPre();
				// DeleteObject returns a count, which is handed on to DeleteObjectPos.
				int objsDeleted = this.componDgBrabevexObjs.DeleteObject();
				this.componDgBrabevexObjs.DeleteObjectPos(objsDeleted);
			}
			catch(Exception exc) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Event handler of button Edit in the menu bar. Edits the current selected record.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componDgBrabevexObjs.EditObjectPre();
				// With ExpandOnDoubleClick set in the activation, Edit calls ReturnResult with the
				// EDIT event type instead of EditObject.
				if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_EDIT);
				else
					this.componDgBrabevexObjs.EditObject();

				// EditObjectPos runs after either branch.
				this.componDgBrabevexObjs.EditObjectPos();
			}
			catch(Exception exc) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
			
		/// <summary>
		/// Event handler of button Expand in the menu bar. Expands the current selected record.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			// Only the expand handler shows a wait cursor; the finally block restores the default
			// cursor after success and after an error.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				this.componDgBrabevexObjs.ExpandObjectPre();
				// On this branch ReturnResult is called with no event type, unlike the EDIT and
				// NEW variants.
				if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult();	
				else
					this.componDgBrabevexObjs.ExpandObject();
				
				this.componDgBrabevexObjs.ExpandObjectPos();
			}
			catch(Exception exc) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
			finally { Cursor.Current = Cursors.Default; }
		}
		

		/// <summary>
		/// Event handler of button New in the menu bar. Creates a new record.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.componDgBrabevexObjs.CreateNewObjectPre();
				// Same switch as Edit: with ExpandOnDoubleClick set, New calls ReturnResult with
				// the NEW event type instead of CreateNewObject.
				if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_NEW);
				else
					this.componDgBrabevexObjs.CreateNewObject();
				
				this.componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch(Exception exc) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Event handler of button Select in the menu bar. Returns the selected record.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Select runs no Pre or Pos step, only ReturnResult.
				this.componDgBrabevexObjs.ReturnResult();
			}
			catch(Exception exc) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		
		#endregion

		#region Control Handling Methods

		/// <summary>
		/// Event handler of the client search button.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void btnConcessionaria_Click(object sender, EventArgs e)
		{}

		/// <summary>
		/// Event handler of the inspector search button.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void btnConferente_Click(object sender, EventArgs e)
		{}

		/// <summary>
		/// Fill this screen, when it is not a grid form.
		/// </summary>
		/// <param name="refreshing">Indicates if the current activation is to update an object; the same instance of a object.</param>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// Non-grid fill path of the search form; refreshing is passed to all three steps.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception exc) 
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				this.Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Event handler of  when the field looses the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoAberto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validation errors are not shown here. Any exception from Validate is swallowed and
			// only e.Cancel is set, which makes Windows Forms keep focus in the control.
			try 
			{
				// Passes Checked, a bool, where the text fields pass their Text.
				this.componAberto.Validate(this.cpoAberto.Checked);
			}
			catch 
			{
				// Any exception type cancels the focus change, not only validation failures.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Event handler of  when the field gets the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoAberto_GotFocus (System.Object sender, System.EventArgs e) 
		{
			// Focus handling is forwarded unchanged to the Brabevex component.
			this.componAberto.GotFocus(sender, e);
		}

		/// <summary>
		/// Event handler of  when the field looses the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoConcessionaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The raw text box string goes to the component, which rejects it by throwing.
				this.componConcessionaria.Validate(this.cpoConcessionaria.Text);
			}
			catch 
			{
				// Focus stays in cpoConcessionaria until Validate stops throwing or the value is
				// changed.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Event handler of  when the field gets the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoConcessionaria_GotFocus (System.Object sender, System.EventArgs e) 
		{
			this.componConcessionaria.GotFocus(sender, e);
		}

		/// <summary>
		/// Event handler of  when the field looses the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoConferente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Same pattern as the other text fields: the text is passed unchanged and a throw
				// cancels the focus change.
				this.componConferente.Validate(this.cpoConferente.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Event handler of  when the field gets the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoConferente_GotFocus (System.Object sender, System.EventArgs e) 
		{
			this.componConferente.GotFocus(sender, e);
		}

		/// <summary>
		/// Event handler of  when the field looses the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoNumeroOrdemServico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The text box already limits input to 9 characters through MaxLength; further
				// checks happen inside Validate.
				this.componNumeroOrdemServico.Validate(this.cpoNumeroOrdemServico.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Event handler of  when the field gets the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoNumeroOrdemServico_GotFocus (System.Object sender, System.EventArgs e) 
		{
			this.componNumeroOrdemServico.GotFocus(sender, e);
		}

		/// <summary>
		/// Event handler of  when the field looses the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoVaga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The Vaga text box allows up to 21 characters through MaxLength.
				this.componVaga.Validate(this.cpoVaga.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Event handler of  when the field gets the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoVaga_GotFocus (System.Object sender, System.EventArgs e) 
		{
			this.componVaga.GotFocus(sender, e);
		}

		/// <summary>
		/// Event handler of the parking spot search button.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void btnVaga_Click(object sender, EventArgs e)
		{}

		/// <summary>
		/// Event handler of  when the field looses the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoVeiculoEntrante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// The Veiculo text box allows up to 17 characters through MaxLength.
				this.componVeiculoEntrante.Validate(this.cpoVeiculoEntrante.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Event handler of  when the field gets the focus.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void cpoVeiculoEntrante_GotFocus (System.Object sender, System.EventArgs e) 
		{
			this.componVeiculoEntrante.GotFocus(sender, e);
		}

		/// <summary>
		/// Event handler of the vehicle search button.
		/// </summary>
		/// <param name="sender">Who sent the event.</param>
		/// <param name="e">Event parameters.</param>
		public void btnVeiculoEntrante_Click(object sender, EventArgs e)
		{}
		#endregion
		#endregion
	}
}
#endregion
