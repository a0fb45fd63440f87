/*
 * Collects the parameters of an accounting export on a Windows Forms screen, runs the export
 * through a Brabevex action form and saves the returned text to a file the user chooses. Each
 * input is built as a trio: a label, a WinForms control and a Brabevex component that holds the
 * value, validates it and is hosted by the shared action form in componBrabevexFrm. The
 * constructor needs a fixed order: create the action form, build the controls, then bind
 * components to controls. Prepare must run before the form is used, because it fills the combo
 * boxes, selects their defaults and suggests the aggregation level. On Process, a result DataSet
 * with an "FCONT" table has its first cell written to disk through SalvarArquivoExportacao.
 */
using System;
using System.Resources;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using Brabevex;
using Brabevex.Security;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using PelsaZa.OfficeManager;
using PelsaZa.SGE;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.ControleCl;


namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>
	/// Summary description for ActFCONT.
	/// </summary>
	public class ActFCONT : Brabevex.Client.Presentation.Forms.FrmBrabevexAction, IFrmBrabevexAction	   
	{

		#region Initialize
		/// <summary>
		/// Passed with the form code "4076" to SetComplInfo at the end of
		/// ConfigureComponentHandler. It is only used as that argument and is kept exactly as
		/// written.
		/// </summary>
		private string FORM_VERSION = "793a3884-5abe-4dfe-95c1-5b74a202d9f8";
		/// <summary>
		/// The base constructor runs first and supplies Thread, brabevexTip and
		/// lblBrabevexFormName, which InitializeComponent uses. The steps below depend on each
		/// other in the order they appear.
		/// </summary>
		public ActFCONT(BrabevexThreadContext thread) : base(thread)
		{
			// This instance is the one returned by the Resources property. InitializeComponent
			// creates its own local ResourceManager, which hides this field inside that method.
			resources = new System.Resources.ResourceManager(typeof(ActFCONT));
			// The action form must exist before ConfigureComponentHandler, which makes it the
			// Container of every component and gives it this form, the Clear and Process link
			// labels and the fill, close and finish handlers.
			componBrabevexFrm = new BrabevexActionForm(this.Thread);
			// Creates every label, input and link label. It reads Thread.Presentation.ImageList
			// for the two link labels, so the thread context must already be usable here.
			InitializeComponent();
			// Replaces the designer size with the width and height configured for the thread's
			// presentation, before the skin is applied.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Must come after InitializeComponent, because each component is given the already
			// created label and input controls as LabelControl and EKControl. Called earlier,
			// those references would still be null.
			ConfigureComponentHandler();		
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// The Brabevex form component is disposed first and its reference cleared, so a second
			// Dispose call does not dispose it again.
			if (componBrabevexFrm != null) 
			{
				componBrabevexFrm.Dispose(); 
				componBrabevexFrm = null; 
			}	
		
			// Holds the container created in InitializeComponent. It stays null if the constructor
			// failed before that call, hence the check.
			if(components != null)
			{
				components.Dispose();
			}
			// The base form is disposed last, after the action form and the designer container it
			// outlives.
			base.Dispose();
		}
		#endregion

		#region Designer code
		/// <summary>
		/// Panel placed under the form header that hosts every label and input. Only the two link
		/// labels are added directly to the form.
		/// </summary>
		private Panel cpoBrabevexRoot;
		/// <summary>
		/// Numeric component with no label or input control. ConfigureComponentHandler registers it
		/// under the name BrabevexPKey as hidden and not required.
		/// </summary>
		private BrabevexNum componBrabevexPKey; 
		private Label lblDataInicialExercicio;
		/// <summary>
		/// Typed Brabevex component for the start date. It receives the text of
		/// cpoDataInicialExercicio through the Validating handler and keeps the value that
		/// SalvarArquivoExportacao later reads for the file name.
		/// </summary>
		private BrabevexDate componDataInicialExercicio; 
		private TextBox cpoDataInicialExercicio;
		private Label lblDataFinalExercicio;
		private BrabevexDate componDataFinalExercicio; 
		private TextBox cpoDataFinalExercicio;
		private Label lblNumeroOrdem;
		/// <summary>
		/// Text component for the order number. Its provider argument shares the number 20 with the
		/// TextBox MaxLength, so change both together.
		/// </summary>
		private BrabevexText componNumeroOrdem; 
		private TextBox cpoNumeroOrdem;
		private Label lblIndicadorSituacaoEspecial;
		/// <summary>
		/// App-object components such as this one back the drop-down lists. Their items are loaded
		/// in MontarCombos, not in the designer code.
		/// </summary>
		private BrabevexAppObject componIndicadorSituacaoEspecial; 
		private ComboBox cpoIndicadorSituacaoEspecial;
		private Label lblConsolidacao;
		private BrabevexAppObject componConsolidacao; 
		private ComboBox cpoConsolidacao;
		/// <summary>
		/// Boolean component bound to a CheckBox. Its value comes from the Checked state rather
		/// than from text, and its default is supplied by cpoGerarRegistroEncerramento_GetDValue.
		/// </summary>
		private BrabevexBoolean componGerarRegistroEncerramento; 
		private CheckBox cpoGerarRegistroEncerramento;
		private Label lblNivel;
		/// <summary>
		/// Numeric component for the aggregation level. Prepare fills it with the depth returned by
		/// the server operation in ObterProfundidadePlanoContas.
		/// </summary>
		private BrabevexNum componNivel; 
		private TextBox cpoNivel;
		private Label lblVersaoLayout;
		private BrabevexText componVersaoLayout; 
		private TextBox cpoVersaoLayout;
		private Label lblTipoEscrituracao;
		private BrabevexAppObject componTipoEscrituracao; 
		private ComboBox cpoTipoEscrituracao;
		private Label lblNumeroReciboAnterior;
		private BrabevexText componNumeroReciboAnterior; 
		private TextBox cpoNumeroReciboAnterior;
		private Label lblFormaApuracao;
		private BrabevexAppObject componFormaApuracao; 
		private ComboBox cpoFormaApuracao;
		private Label lblFormaTributacao;
		private BrabevexAppObject componFormaTributacao; 
		private ComboBox cpoFormaTributacao;
		private Label lblTrimestreLucroArbitrado1;
		/// <summary>
		/// The four quarters each repeat the same pair: a lucro-arbitrado combo and an apuração
		/// combo. All eight are optional and share two item lists built in MontarCombos.
		/// </summary>
		private BrabevexAppObject componTrimestreLucroArbitrado1; 
		private ComboBox cpoTrimestreLucroArbitrado1;
		private Label lblApuracaoTrimestre1;
		private BrabevexAppObject componApuracaoTrimestre1; 
		private ComboBox cpoApuracaoTrimestre1;
		private Label lblTrimestreLucroArbitrado2;
		private BrabevexAppObject componTrimestreLucroArbitrado2; 
		private ComboBox cpoTrimestreLucroArbitrado2;
		private Label lblApuracaoTrimestre2;
		private BrabevexAppObject componApuracaoTrimestre2; 
		private ComboBox cpoApuracaoTrimestre2;
		private Label lblTrimestreLucroArbitrado3;
		private BrabevexAppObject componTrimestreLucroArbitrado3; 
		private ComboBox cpoTrimestreLucroArbitrado3;
		private Label lblApuracaoTrimestre3;
		private BrabevexAppObject componApuracaoTrimestre3; 
		private ComboBox cpoApuracaoTrimestre3;
		private Label lblTrimestreLucroArbitrado4;
		private BrabevexAppObject componTrimestreLucroArbitrado4; 
		private ComboBox cpoTrimestreLucroArbitrado4;
		private Label lblApuracaoTrimestre4;
		private BrabevexAppObject componApuracaoTrimestre4; 
		private ComboBox cpoApuracaoTrimestre4;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;
		/// <summary>
		/// Shared action form that hosts every component and runs prepare, fill, execute and close.
		/// It is set to null by Dispose.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;
		/// <summary>
		/// Designer container. It is created in InitializeComponent and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// ResourceManager for this form type, created in the constructor and exposed read-only
		/// through Resources.
		/// </summary>
		private ResourceManager resources;
		/// <summary>
		/// Exposes the shared action form to callers. It returns null once Dispose has run.
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			get {return componBrabevexFrm;}
		}
		/// <summary>
		/// Hides the base Thread property with the concrete context type. The as cast yields null
		/// if the base value is some other type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get {return base.Thread as BrabevexThreadContext;}
		}
		/// <summary>
		/// Returns the ResourceManager created in the constructor, not the local one built inside
		/// InitializeComponent.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get {return this.resources;}
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActFCONT));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicialExercicio = new System.Windows.Forms.Label();
			this.cpoDataInicialExercicio = new System.Windows.Forms.TextBox();
			this.lblDataFinalExercicio = new System.Windows.Forms.Label();
			this.cpoDataFinalExercicio = new System.Windows.Forms.TextBox();
			this.lblNumeroOrdem = new System.Windows.Forms.Label();
			this.cpoNumeroOrdem = new System.Windows.Forms.TextBox();
			this.lblIndicadorSituacaoEspecial = new System.Windows.Forms.Label();
			this.cpoIndicadorSituacaoEspecial = new System.Windows.Forms.ComboBox();
			this.lblConsolidacao = new System.Windows.Forms.Label();
			this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
			this.cpoGerarRegistroEncerramento = new System.Windows.Forms.CheckBox();
			this.lblNivel = new System.Windows.Forms.Label();
			this.cpoNivel = new System.Windows.Forms.TextBox();
			this.lblVersaoLayout = new System.Windows.Forms.Label();
			this.cpoVersaoLayout = new System.Windows.Forms.TextBox();
			this.lblTipoEscrituracao = new System.Windows.Forms.Label();
			this.cpoTipoEscrituracao = new System.Windows.Forms.ComboBox();
			this.lblNumeroReciboAnterior = new System.Windows.Forms.Label();
			this.cpoNumeroReciboAnterior = new System.Windows.Forms.TextBox();
			this.lblFormaApuracao = new System.Windows.Forms.Label();
			this.cpoFormaApuracao = new System.Windows.Forms.ComboBox();
			this.lblFormaTributacao = new System.Windows.Forms.Label();
			this.cpoFormaTributacao = new System.Windows.Forms.ComboBox();
			this.lblTrimestreLucroArbitrado1 = new System.Windows.Forms.Label();
			this.cpoTrimestreLucroArbitrado1 = new System.Windows.Forms.ComboBox();
			this.lblApuracaoTrimestre1 = new System.Windows.Forms.Label();
			this.cpoApuracaoTrimestre1 = new System.Windows.Forms.ComboBox();
			this.lblTrimestreLucroArbitrado2 = new System.Windows.Forms.Label();
			this.cpoTrimestreLucroArbitrado2 = new System.Windows.Forms.ComboBox();
			this.lblApuracaoTrimestre2 = new System.Windows.Forms.Label();
			this.cpoApuracaoTrimestre2 = new System.Windows.Forms.ComboBox();
			this.lblTrimestreLucroArbitrado3 = new System.Windows.Forms.Label();
			this.cpoTrimestreLucroArbitrado3 = new System.Windows.Forms.ComboBox();
			this.lblApuracaoTrimestre3 = new System.Windows.Forms.Label();
			this.cpoApuracaoTrimestre3 = new System.Windows.Forms.ComboBox();
			this.lblTrimestreLucroArbitrado4 = new System.Windows.Forms.Label();
			this.cpoTrimestreLucroArbitrado4 = new System.Windows.Forms.ComboBox();
			this.lblApuracaoTrimestre4 = new System.Windows.Forms.Label();
			this.cpoApuracaoTrimestre4 = new System.Windows.Forms.ComboBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 433);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			//
			// lblDataInicialExercicio
			//
			this.lblDataInicialExercicio.Name = "lblDataInicialExercicio";
			this.lblDataInicialExercicio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicialExercicio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataInicialExercicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataInicialExercicio.Location = new System.Drawing.Point(10, 12);
			this.lblDataInicialExercicio.Size = new System.Drawing.Size(179, 17);
			this.lblDataInicialExercicio.TabIndex = 2;
			this.lblDataInicialExercicio.Text = "Data Inicial de Exercício";
			this.lblDataInicialExercicio.TabStop = false;
			this.lblDataInicialExercicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataInicialExercicio
			//
			this.cpoDataInicialExercicio.Name = "cpoDataInicialExercicio";
			this.cpoDataInicialExercicio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicialExercicio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicialExercicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataInicialExercicio.Location = new System.Drawing.Point(199, 12);
			this.cpoDataInicialExercicio.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicialExercicio.TabIndex = 3;
			this.cpoDataInicialExercicio.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataInicialExercicio, "Data Inicial de Exercício");
			this.cpoDataInicialExercicio.TabStop = true;
			this.cpoDataInicialExercicio.MaxLength = 10;
			this.cpoDataInicialExercicio.Multiline = false;
			this.cpoDataInicialExercicio.WordWrap = false;
			this.cpoDataInicialExercicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDataFinalExercicio
			//
			this.lblDataFinalExercicio.Name = "lblDataFinalExercicio";
			this.lblDataFinalExercicio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataFinalExercicio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataFinalExercicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataFinalExercicio.Location = new System.Drawing.Point(10, 39);
			this.lblDataFinalExercicio.Size = new System.Drawing.Size(179, 17);
			this.lblDataFinalExercicio.TabIndex = 4;
			this.lblDataFinalExercicio.Text = "Data Final de Exercício";
			this.lblDataFinalExercicio.TabStop = false;
			this.lblDataFinalExercicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDataFinalExercicio
			//
			this.cpoDataFinalExercicio.Name = "cpoDataFinalExercicio";
			this.cpoDataFinalExercicio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataFinalExercicio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataFinalExercicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataFinalExercicio.Location = new System.Drawing.Point(199, 39);
			this.cpoDataFinalExercicio.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinalExercicio.TabIndex = 5;
			this.cpoDataFinalExercicio.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataFinalExercicio, "Data Final de Exercício");
			this.cpoDataFinalExercicio.TabStop = true;
			this.cpoDataFinalExercicio.MaxLength = 10;
			this.cpoDataFinalExercicio.Multiline = false;
			this.cpoDataFinalExercicio.WordWrap = false;
			this.cpoDataFinalExercicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblNumeroOrdem
			//
			this.lblNumeroOrdem.Name = "lblNumeroOrdem";
			this.lblNumeroOrdem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroOrdem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblNumeroOrdem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumeroOrdem.Location = new System.Drawing.Point(10, 66);
			this.lblNumeroOrdem.Size = new System.Drawing.Size(179, 17);
			this.lblNumeroOrdem.TabIndex = 6;
			this.lblNumeroOrdem.Text = "Número de Ordem ";
			this.lblNumeroOrdem.TabStop = false;
			this.lblNumeroOrdem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoNumeroOrdem
			//
			this.cpoNumeroOrdem.Name = "cpoNumeroOrdem";
			this.cpoNumeroOrdem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroOrdem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroOrdem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumeroOrdem.Location = new System.Drawing.Point(199, 66);
			this.cpoNumeroOrdem.Size = new System.Drawing.Size(151, 17);
			this.cpoNumeroOrdem.TabIndex = 7;
			this.cpoNumeroOrdem.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNumeroOrdem, "Número de Ordem ");
			this.cpoNumeroOrdem.TabStop = true;
			this.cpoNumeroOrdem.MaxLength = 20;
			this.cpoNumeroOrdem.Multiline = false;
			this.cpoNumeroOrdem.WordWrap = false;
			this.cpoNumeroOrdem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblIndicadorSituacaoEspecial
			//
			this.lblIndicadorSituacaoEspecial.Name = "lblIndicadorSituacaoEspecial";
			this.lblIndicadorSituacaoEspecial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblIndicadorSituacaoEspecial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblIndicadorSituacaoEspecial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndicadorSituacaoEspecial.Location = new System.Drawing.Point(10, 93);
			this.lblIndicadorSituacaoEspecial.Size = new System.Drawing.Size(179, 17);
			this.lblIndicadorSituacaoEspecial.TabIndex = 8;
			this.lblIndicadorSituacaoEspecial.Text = "Indicador de Situacao Especial";
			this.lblIndicadorSituacaoEspecial.TabStop = false;
			this.lblIndicadorSituacaoEspecial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoIndicadorSituacaoEspecial
			//
			this.cpoIndicadorSituacaoEspecial.Name = "cpoIndicadorSituacaoEspecial";
			this.cpoIndicadorSituacaoEspecial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoIndicadorSituacaoEspecial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoIndicadorSituacaoEspecial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoIndicadorSituacaoEspecial.Location = new System.Drawing.Point(199, 93);
			this.cpoIndicadorSituacaoEspecial.Size = new System.Drawing.Size(151, 17);
			this.cpoIndicadorSituacaoEspecial.TabIndex = 9;
			this.cpoIndicadorSituacaoEspecial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoIndicadorSituacaoEspecial, "Indicador de Situacao Especial");
			this.cpoIndicadorSituacaoEspecial.TabStop = true;
			this.cpoIndicadorSituacaoEspecial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoIndicadorSituacaoEspecial.DropDownWidth = 121;
			this.cpoIndicadorSituacaoEspecial.MaxDropDownItems = 10;
			this.cpoIndicadorSituacaoEspecial.Sorted = true;
			//
			// lblConsolidacao
			//
			this.lblConsolidacao.Name = "lblConsolidacao";
			this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConsolidacao.Location = new System.Drawing.Point(10, 120);
			this.lblConsolidacao.Size = new System.Drawing.Size(179, 17);
			this.lblConsolidacao.TabIndex = 10;
			this.lblConsolidacao.Text = "Escopo de Empresas";
			this.lblConsolidacao.TabStop = false;
			this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoConsolidacao
			//
			this.cpoConsolidacao.Name = "cpoConsolidacao";
			this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoConsolidacao.Location = new System.Drawing.Point(199, 120);
			this.cpoConsolidacao.Size = new System.Drawing.Size(186, 17);
			this.cpoConsolidacao.TabIndex = 11;
			this.cpoConsolidacao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Escopo de Empresas");
			this.cpoConsolidacao.TabStop = true;
			this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoConsolidacao.DropDownWidth = 121;
			this.cpoConsolidacao.MaxDropDownItems = 10;
			this.cpoConsolidacao.Sorted = true;
			//
			// cpoGerarRegistroEncerramento
			//
			this.cpoGerarRegistroEncerramento.Name = "cpoGerarRegistroEncerramento";
			this.cpoGerarRegistroEncerramento.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoGerarRegistroEncerramento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoGerarRegistroEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoGerarRegistroEncerramento.Location = new System.Drawing.Point(10, 157);
			this.cpoGerarRegistroEncerramento.Size = new System.Drawing.Size(316, 17);
			this.cpoGerarRegistroEncerramento.TabIndex = 12;
			this.cpoGerarRegistroEncerramento.Text = "Gerar Registros Encerramento de Exercício";
			this.brabevexTip.SetToolTip(this.cpoGerarRegistroEncerramento, "Gerar Registros Encerramento de Exercício");
			this.cpoGerarRegistroEncerramento.TabStop = true;
			this.cpoGerarRegistroEncerramento.Checked = false;
			this.cpoGerarRegistroEncerramento.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoGerarRegistroEncerramento.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoGerarRegistroEncerramento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblNivel
			//
			this.lblNivel.Name = "lblNivel";
			this.lblNivel.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNivel.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNivel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNivel.Location = new System.Drawing.Point(10, 184);
			this.lblNivel.Size = new System.Drawing.Size(179, 17);
			this.lblNivel.TabIndex = 13;
			this.lblNivel.Text = "Nível de Aglutinação";
			this.lblNivel.TabStop = false;
			this.lblNivel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoNivel
			//
			this.cpoNivel.Name = "cpoNivel";
			this.cpoNivel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNivel.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNivel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNivel.Location = new System.Drawing.Point(199, 184);
			this.cpoNivel.Size = new System.Drawing.Size(27, 17);
			this.cpoNivel.TabIndex = 14;
			this.cpoNivel.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNivel, "Nível de Aglutinação");
			this.cpoNivel.TabStop = true;
			this.cpoNivel.MaxLength = 2;
			this.cpoNivel.Multiline = false;
			this.cpoNivel.WordWrap = false;
			this.cpoNivel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// lblVersaoLayout
			//
			this.lblVersaoLayout.Name = "lblVersaoLayout";
			this.lblVersaoLayout.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVersaoLayout.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblVersaoLayout.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersaoLayout.Location = new System.Drawing.Point(10, 211);
			this.lblVersaoLayout.Size = new System.Drawing.Size(179, 17);
			this.lblVersaoLayout.TabIndex = 15;
			this.lblVersaoLayout.Text = "Versão do Layout";
			this.lblVersaoLayout.TabStop = false;
			this.lblVersaoLayout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoVersaoLayout
			//
			this.cpoVersaoLayout.Name = "cpoVersaoLayout";
			this.cpoVersaoLayout.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoVersaoLayout.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoVersaoLayout.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoVersaoLayout.Location = new System.Drawing.Point(199, 211);
			this.cpoVersaoLayout.Size = new System.Drawing.Size(41, 17);
			this.cpoVersaoLayout.TabIndex = 16;
			this.cpoVersaoLayout.Text = "";
			this.brabevexTip.SetToolTip(this.cpoVersaoLayout, "Versão do Layout");
			this.cpoVersaoLayout.TabStop = true;
			this.cpoVersaoLayout.MaxLength = 5;
			this.cpoVersaoLayout.Multiline = false;
			this.cpoVersaoLayout.WordWrap = false;
			this.cpoVersaoLayout.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblTipoEscrituracao
			//
			this.lblTipoEscrituracao.Name = "lblTipoEscrituracao";
			this.lblTipoEscrituracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoEscrituracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipoEscrituracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoEscrituracao.Location = new System.Drawing.Point(10, 238);
			this.lblTipoEscrituracao.Size = new System.Drawing.Size(179, 17);
			this.lblTipoEscrituracao.TabIndex = 17;
			this.lblTipoEscrituracao.Text = "Tipo de Escrituração";
			this.lblTipoEscrituracao.TabStop = false;
			this.lblTipoEscrituracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoTipoEscrituracao
			//
			this.cpoTipoEscrituracao.Name = "cpoTipoEscrituracao";
			this.cpoTipoEscrituracao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoEscrituracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoEscrituracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipoEscrituracao.Location = new System.Drawing.Point(199, 238);
			this.cpoTipoEscrituracao.Size = new System.Drawing.Size(220, 17);
			this.cpoTipoEscrituracao.TabIndex = 18;
			this.cpoTipoEscrituracao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoEscrituracao, "Tipo de Escrituração");
			this.cpoTipoEscrituracao.TabStop = true;
			this.cpoTipoEscrituracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoEscrituracao.DropDownWidth = 121;
			this.cpoTipoEscrituracao.MaxDropDownItems = 10;
			this.cpoTipoEscrituracao.Sorted = true;
			//
			// lblNumeroReciboAnterior
			//
			this.lblNumeroReciboAnterior.Name = "lblNumeroReciboAnterior";
			this.lblNumeroReciboAnterior.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroReciboAnterior.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroReciboAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumeroReciboAnterior.Location = new System.Drawing.Point(429, 238);
			this.lblNumeroReciboAnterior.Size = new System.Drawing.Size(179, 17);
			this.lblNumeroReciboAnterior.TabIndex = 19;
			this.lblNumeroReciboAnterior.Text = "Número de Recibo Anterior";
			this.lblNumeroReciboAnterior.TabStop = false;
			this.lblNumeroReciboAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoNumeroReciboAnterior
			//
			this.cpoNumeroReciboAnterior.Name = "cpoNumeroReciboAnterior";
			this.cpoNumeroReciboAnterior.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroReciboAnterior.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroReciboAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumeroReciboAnterior.Location = new System.Drawing.Point(618, 238);
			this.cpoNumeroReciboAnterior.Size = new System.Drawing.Size(145, 17);
			this.cpoNumeroReciboAnterior.TabIndex = 20;
			this.cpoNumeroReciboAnterior.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNumeroReciboAnterior, "Número de Recibo Anterior");
			this.cpoNumeroReciboAnterior.TabStop = true;
			this.cpoNumeroReciboAnterior.MaxLength = 41;
			this.cpoNumeroReciboAnterior.Multiline = false;
			this.cpoNumeroReciboAnterior.WordWrap = false;
			this.cpoNumeroReciboAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblFormaApuracao
			//
			this.lblFormaApuracao.Name = "lblFormaApuracao";
			this.lblFormaApuracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblFormaApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblFormaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormaApuracao.Location = new System.Drawing.Point(10, 265);
			this.lblFormaApuracao.Size = new System.Drawing.Size(179, 17);
			this.lblFormaApuracao.TabIndex = 21;
			this.lblFormaApuracao.Text = "Forma de Apuração";
			this.lblFormaApuracao.TabStop = false;
			this.lblFormaApuracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoFormaApuracao
			//
			this.cpoFormaApuracao.Name = "cpoFormaApuracao";
			this.cpoFormaApuracao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoFormaApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoFormaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoFormaApuracao.Location = new System.Drawing.Point(199, 265);
			this.cpoFormaApuracao.Size = new System.Drawing.Size(220, 17);
			this.cpoFormaApuracao.TabIndex = 22;
			this.cpoFormaApuracao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoFormaApuracao, "Forma de Apuração");
			this.cpoFormaApuracao.TabStop = true;
			this.cpoFormaApuracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoFormaApuracao.DropDownWidth = 121;
			this.cpoFormaApuracao.MaxDropDownItems = 10;
			this.cpoFormaApuracao.Sorted = true;
			//
			// lblFormaTributacao
			//
			this.lblFormaTributacao.Name = "lblFormaTributacao";
			this.lblFormaTributacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblFormaTributacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblFormaTributacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormaTributacao.Location = new System.Drawing.Point(10, 292);
			this.lblFormaTributacao.Size = new System.Drawing.Size(179, 17);
			this.lblFormaTributacao.TabIndex = 23;
			this.lblFormaTributacao.Text = "Forma de Tributação";
			this.lblFormaTributacao.TabStop = false;
			this.lblFormaTributacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoFormaTributacao
			//
			this.cpoFormaTributacao.Name = "cpoFormaTributacao";
			this.cpoFormaTributacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoFormaTributacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoFormaTributacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoFormaTributacao.Location = new System.Drawing.Point(199, 292);
			this.cpoFormaTributacao.Size = new System.Drawing.Size(220, 17);
			this.cpoFormaTributacao.TabIndex = 24;
			this.cpoFormaTributacao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoFormaTributacao, "Forma de Tributação");
			this.cpoFormaTributacao.TabStop = true;
			this.cpoFormaTributacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoFormaTributacao.DropDownWidth = 121;
			this.cpoFormaTributacao.MaxDropDownItems = 10;
			this.cpoFormaTributacao.Sorted = true;
			//
			// lblTrimestreLucroArbitrado1
			//
			this.lblTrimestreLucroArbitrado1.Name = "lblTrimestreLucroArbitrado1";
			this.lblTrimestreLucroArbitrado1.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTrimestreLucroArbitrado1.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTrimestreLucroArbitrado1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTrimestreLucroArbitrado1.Location = new System.Drawing.Point(10, 319);
			this.lblTrimestreLucroArbitrado1.Size = new System.Drawing.Size(179, 17);
			this.lblTrimestreLucroArbitrado1.TabIndex = 25;
			this.lblTrimestreLucroArbitrado1.Text = "1° Trimestre de Lucro Arbitrado";
			this.lblTrimestreLucroArbitrado1.TabStop = false;
			this.lblTrimestreLucroArbitrado1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoTrimestreLucroArbitrado1
			//
			this.cpoTrimestreLucroArbitrado1.Name = "cpoTrimestreLucroArbitrado1";
			this.cpoTrimestreLucroArbitrado1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTrimestreLucroArbitrado1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTrimestreLucroArbitrado1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTrimestreLucroArbitrado1.Location = new System.Drawing.Point(199, 319);
			this.cpoTrimestreLucroArbitrado1.Size = new System.Drawing.Size(220, 17);
			this.cpoTrimestreLucroArbitrado1.TabIndex = 26;
			this.cpoTrimestreLucroArbitrado1.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTrimestreLucroArbitrado1, "1° Trimestre de Lucro Arbitrado");
			this.cpoTrimestreLucroArbitrado1.TabStop = true;
			this.cpoTrimestreLucroArbitrado1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTrimestreLucroArbitrado1.DropDownWidth = 121;
			this.cpoTrimestreLucroArbitrado1.MaxDropDownItems = 10;
			this.cpoTrimestreLucroArbitrado1.Sorted = true;
			//
			// lblApuracaoTrimestre1
			//
			this.lblApuracaoTrimestre1.Name = "lblApuracaoTrimestre1";
			this.lblApuracaoTrimestre1.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblApuracaoTrimestre1.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblApuracaoTrimestre1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblApuracaoTrimestre1.Location = new System.Drawing.Point(429, 319);
			this.lblApuracaoTrimestre1.Size = new System.Drawing.Size(172, 17);
			this.lblApuracaoTrimestre1.TabIndex = 27;
			this.lblApuracaoTrimestre1.Text = "Apuração do 1° Trimestre";
			this.lblApuracaoTrimestre1.TabStop = false;
			this.lblApuracaoTrimestre1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoApuracaoTrimestre1
			//
			this.cpoApuracaoTrimestre1.Name = "cpoApuracaoTrimestre1";
			this.cpoApuracaoTrimestre1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoApuracaoTrimestre1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoApuracaoTrimestre1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoApuracaoTrimestre1.Location = new System.Drawing.Point(611, 319);
			this.cpoApuracaoTrimestre1.Size = new System.Drawing.Size(152, 17);
			this.cpoApuracaoTrimestre1.TabIndex = 28;
			this.cpoApuracaoTrimestre1.Text = "";
			this.brabevexTip.SetToolTip(this.cpoApuracaoTrimestre1, "Apuração do 1° Trimestre");
			this.cpoApuracaoTrimestre1.TabStop = true;
			this.cpoApuracaoTrimestre1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoApuracaoTrimestre1.DropDownWidth = 121;
			this.cpoApuracaoTrimestre1.MaxDropDownItems = 10;
			this.cpoApuracaoTrimestre1.Sorted = true;
			//
			// lblTrimestreLucroArbitrado2
			//
			this.lblTrimestreLucroArbitrado2.Name = "lblTrimestreLucroArbitrado2";
			this.lblTrimestreLucroArbitrado2.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTrimestreLucroArbitrado2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTrimestreLucroArbitrado2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTrimestreLucroArbitrado2.Location = new System.Drawing.Point(10, 346);
			this.lblTrimestreLucroArbitrado2.Size = new System.Drawing.Size(179, 17);
			this.lblTrimestreLucroArbitrado2.TabIndex = 29;
			this.lblTrimestreLucroArbitrado2.Text = "2° Trimestre de Lucro Arbitrado";
			this.lblTrimestreLucroArbitrado2.TabStop = false;
			this.lblTrimestreLucroArbitrado2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoTrimestreLucroArbitrado2
			//
			this.cpoTrimestreLucroArbitrado2.Name = "cpoTrimestreLucroArbitrado2";
			this.cpoTrimestreLucroArbitrado2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTrimestreLucroArbitrado2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTrimestreLucroArbitrado2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTrimestreLucroArbitrado2.Location = new System.Drawing.Point(199, 346);
			this.cpoTrimestreLucroArbitrado2.Size = new System.Drawing.Size(220, 17);
			this.cpoTrimestreLucroArbitrado2.TabIndex = 30;
			this.cpoTrimestreLucroArbitrado2.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTrimestreLucroArbitrado2, "2° Trimestre de Lucro Arbitrado");
			this.cpoTrimestreLucroArbitrado2.TabStop = true;
			this.cpoTrimestreLucroArbitrado2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTrimestreLucroArbitrado2.DropDownWidth = 121;
			this.cpoTrimestreLucroArbitrado2.MaxDropDownItems = 10;
			this.cpoTrimestreLucroArbitrado2.Sorted = true;
			//
			// lblApuracaoTrimestre2
			//
			this.lblApuracaoTrimestre2.Name = "lblApuracaoTrimestre2";
			this.lblApuracaoTrimestre2.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblApuracaoTrimestre2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblApuracaoTrimestre2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblApuracaoTrimestre2.Location = new System.Drawing.Point(429, 346);
			this.lblApuracaoTrimestre2.Size = new System.Drawing.Size(172, 17);
			this.lblApuracaoTrimestre2.TabIndex = 31;
			this.lblApuracaoTrimestre2.Text = "Apuração do 2° Trimestre";
			this.lblApuracaoTrimestre2.TabStop = false;
			this.lblApuracaoTrimestre2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoApuracaoTrimestre2
			//
			this.cpoApuracaoTrimestre2.Name = "cpoApuracaoTrimestre2";
			this.cpoApuracaoTrimestre2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoApuracaoTrimestre2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoApuracaoTrimestre2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoApuracaoTrimestre2.Location = new System.Drawing.Point(611, 346);
			this.cpoApuracaoTrimestre2.Size = new System.Drawing.Size(152, 17);
			this.cpoApuracaoTrimestre2.TabIndex = 32;
			this.cpoApuracaoTrimestre2.Text = "";
			this.brabevexTip.SetToolTip(this.cpoApuracaoTrimestre2, "Apuração do 2° Trimestre");
			this.cpoApuracaoTrimestre2.TabStop = true;
			this.cpoApuracaoTrimestre2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoApuracaoTrimestre2.DropDownWidth = 121;
			this.cpoApuracaoTrimestre2.MaxDropDownItems = 10;
			this.cpoApuracaoTrimestre2.Sorted = true;
			//
			// lblTrimestreLucroArbitrado3
			//
			this.lblTrimestreLucroArbitrado3.Name = "lblTrimestreLucroArbitrado3";
			this.lblTrimestreLucroArbitrado3.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTrimestreLucroArbitrado3.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTrimestreLucroArbitrado3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTrimestreLucroArbitrado3.Location = new System.Drawing.Point(10, 373);
			this.lblTrimestreLucroArbitrado3.Size = new System.Drawing.Size(179, 17);
			this.lblTrimestreLucroArbitrado3.TabIndex = 33;
			this.lblTrimestreLucroArbitrado3.Text = "3° Trimestre de Lucro Arbitrado";
			this.lblTrimestreLucroArbitrado3.TabStop = false;
			this.lblTrimestreLucroArbitrado3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoTrimestreLucroArbitrado3
			//
			this.cpoTrimestreLucroArbitrado3.Name = "cpoTrimestreLucroArbitrado3";
			this.cpoTrimestreLucroArbitrado3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTrimestreLucroArbitrado3.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTrimestreLucroArbitrado3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTrimestreLucroArbitrado3.Location = new System.Drawing.Point(199, 373);
			this.cpoTrimestreLucroArbitrado3.Size = new System.Drawing.Size(220, 17);
			this.cpoTrimestreLucroArbitrado3.TabIndex = 34;
			this.cpoTrimestreLucroArbitrado3.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTrimestreLucroArbitrado3, "3° Trimestre de Lucro Arbitrado");
			this.cpoTrimestreLucroArbitrado3.TabStop = true;
			this.cpoTrimestreLucroArbitrado3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTrimestreLucroArbitrado3.DropDownWidth = 121;
			this.cpoTrimestreLucroArbitrado3.MaxDropDownItems = 10;
			this.cpoTrimestreLucroArbitrado3.Sorted = true;
			//
			// lblApuracaoTrimestre3
			//
			this.lblApuracaoTrimestre3.Name = "lblApuracaoTrimestre3";
			this.lblApuracaoTrimestre3.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblApuracaoTrimestre3.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblApuracaoTrimestre3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblApuracaoTrimestre3.Location = new System.Drawing.Point(429, 373);
			this.lblApuracaoTrimestre3.Size = new System.Drawing.Size(172, 17);
			this.lblApuracaoTrimestre3.TabIndex = 35;
			this.lblApuracaoTrimestre3.Text = "Apuração do 3° Trimestre";
			this.lblApuracaoTrimestre3.TabStop = false;
			this.lblApuracaoTrimestre3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoApuracaoTrimestre3
			//
			this.cpoApuracaoTrimestre3.Name = "cpoApuracaoTrimestre3";
			this.cpoApuracaoTrimestre3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoApuracaoTrimestre3.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoApuracaoTrimestre3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoApuracaoTrimestre3.Location = new System.Drawing.Point(611, 373);
			this.cpoApuracaoTrimestre3.Size = new System.Drawing.Size(152, 17);
			this.cpoApuracaoTrimestre3.TabIndex = 36;
			this.cpoApuracaoTrimestre3.Text = "";
			this.brabevexTip.SetToolTip(this.cpoApuracaoTrimestre3, "Apuração do 3° Trimestre");
			this.cpoApuracaoTrimestre3.TabStop = true;
			this.cpoApuracaoTrimestre3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoApuracaoTrimestre3.DropDownWidth = 121;
			this.cpoApuracaoTrimestre3.MaxDropDownItems = 10;
			this.cpoApuracaoTrimestre3.Sorted = true;
			//
			// lblTrimestreLucroArbitrado4
			//
			this.lblTrimestreLucroArbitrado4.Name = "lblTrimestreLucroArbitrado4";
			this.lblTrimestreLucroArbitrado4.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTrimestreLucroArbitrado4.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTrimestreLucroArbitrado4.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTrimestreLucroArbitrado4.Location = new System.Drawing.Point(10, 400);
			this.lblTrimestreLucroArbitrado4.Size = new System.Drawing.Size(179, 17);
			this.lblTrimestreLucroArbitrado4.TabIndex = 37;
			this.lblTrimestreLucroArbitrado4.Text = "4° Trimestre de Lucro Arbitrado";
			this.lblTrimestreLucroArbitrado4.TabStop = false;
			this.lblTrimestreLucroArbitrado4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoTrimestreLucroArbitrado4
			//
			this.cpoTrimestreLucroArbitrado4.Name = "cpoTrimestreLucroArbitrado4";
			this.cpoTrimestreLucroArbitrado4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTrimestreLucroArbitrado4.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTrimestreLucroArbitrado4.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTrimestreLucroArbitrado4.Location = new System.Drawing.Point(199, 400);
			this.cpoTrimestreLucroArbitrado4.Size = new System.Drawing.Size(220, 17);
			this.cpoTrimestreLucroArbitrado4.TabIndex = 38;
			this.cpoTrimestreLucroArbitrado4.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTrimestreLucroArbitrado4, "4° Trimestre de Lucro Arbitrado");
			this.cpoTrimestreLucroArbitrado4.TabStop = true;
			this.cpoTrimestreLucroArbitrado4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTrimestreLucroArbitrado4.DropDownWidth = 121;
			this.cpoTrimestreLucroArbitrado4.MaxDropDownItems = 10;
			this.cpoTrimestreLucroArbitrado4.Sorted = true;
			//
			// lblApuracaoTrimestre4
			//
			this.lblApuracaoTrimestre4.Name = "lblApuracaoTrimestre4";
			this.lblApuracaoTrimestre4.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblApuracaoTrimestre4.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblApuracaoTrimestre4.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblApuracaoTrimestre4.Location = new System.Drawing.Point(429, 400);
			this.lblApuracaoTrimestre4.Size = new System.Drawing.Size(172, 17);
			this.lblApuracaoTrimestre4.TabIndex = 39;
			this.lblApuracaoTrimestre4.Text = "Apuração do 4° Trimestre";
			this.lblApuracaoTrimestre4.TabStop = false;
			this.lblApuracaoTrimestre4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoApuracaoTrimestre4
			//
			this.cpoApuracaoTrimestre4.Name = "cpoApuracaoTrimestre4";
			this.cpoApuracaoTrimestre4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoApuracaoTrimestre4.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoApuracaoTrimestre4.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoApuracaoTrimestre4.Location = new System.Drawing.Point(611, 400);
			this.cpoApuracaoTrimestre4.Size = new System.Drawing.Size(152, 17);
			this.cpoApuracaoTrimestre4.TabIndex = 40;
			this.cpoApuracaoTrimestre4.Text = "";
			this.brabevexTip.SetToolTip(this.cpoApuracaoTrimestre4, "Apuração do 4° Trimestre");
			this.cpoApuracaoTrimestre4.TabStop = true;
			this.cpoApuracaoTrimestre4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoApuracaoTrimestre4.DropDownWidth = 121;
			this.cpoApuracaoTrimestre4.MaxDropDownItems = 10;
			this.cpoApuracaoTrimestre4.Sorted = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataInicialExercicio,
				this.cpoDataInicialExercicio,
				this.lblDataFinalExercicio,
				this.cpoDataFinalExercicio,
				this.lblNumeroOrdem,
				this.cpoNumeroOrdem,
				this.lblIndicadorSituacaoEspecial,
				this.cpoIndicadorSituacaoEspecial,
				this.lblConsolidacao,
				this.cpoConsolidacao,
				this.cpoGerarRegistroEncerramento,
				this.lblNivel,
				this.cpoNivel,
				this.lblVersaoLayout,
				this.cpoVersaoLayout,
				this.lblTipoEscrituracao,
				this.cpoTipoEscrituracao,
				this.lblNumeroReciboAnterior,
				this.cpoNumeroReciboAnterior,
				this.lblFormaApuracao,
				this.cpoFormaApuracao,
				this.lblFormaTributacao,
				this.cpoFormaTributacao,
				this.lblTrimestreLucroArbitrado1,
				this.cpoTrimestreLucroArbitrado1,
				this.lblApuracaoTrimestre1,
				this.cpoApuracaoTrimestre1,
				this.lblTrimestreLucroArbitrado2,
				this.cpoTrimestreLucroArbitrado2,
				this.lblApuracaoTrimestre2,
				this.cpoApuracaoTrimestre2,
				this.lblTrimestreLucroArbitrado3,
				this.cpoTrimestreLucroArbitrado3,
				this.lblApuracaoTrimestre3,
				this.cpoApuracaoTrimestre3,
				this.lblTrimestreLucroArbitrado4,
				this.cpoTrimestreLucroArbitrado4,
				this.lblApuracaoTrimestre4,
				this.cpoApuracaoTrimestre4});
			//
			// btnBrabevexClearCtrls
			//
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 565);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 41;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 565);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 42;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			//
			// ActFCONT
			//
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexFinish});
			this.Name = "ActFCONT";
			this.Text = "FCONT";
			this.lblBrabevexFormName.Text = "FCONT";
			this.brabevexTip.SetToolTip(this, "FCONT");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region Component manipulator
		/// <summary>
		///  This method is used to configure the components onto this form.
		/// </summary>
		private void ConfigureComponentHandler()
		{			
			// Creates one component per input in the same order as the fields are declared. Each
			// one is then configured below before the action form itself is configured.
			this.componBrabevexPKey = new BrabevexNum();
			this.componDataInicialExercicio = new BrabevexDate();
			this.componDataFinalExercicio = new BrabevexDate();
			this.componNumeroOrdem = new BrabevexText();
			this.componIndicadorSituacaoEspecial = new BrabevexAppObject();
			this.componConsolidacao = new BrabevexAppObject();
			this.componGerarRegistroEncerramento = new BrabevexBoolean();
			this.componNivel = new BrabevexNum();
			this.componVersaoLayout = new BrabevexText();
			this.componTipoEscrituracao = new BrabevexAppObject();
			this.componNumeroReciboAnterior = new BrabevexText();
			this.componFormaApuracao = new BrabevexAppObject();
			this.componFormaTributacao = new BrabevexAppObject();
			this.componTrimestreLucroArbitrado1 = new BrabevexAppObject();
			this.componApuracaoTrimestre1 = new BrabevexAppObject();
			this.componTrimestreLucroArbitrado2 = new BrabevexAppObject();
			this.componApuracaoTrimestre2 = new BrabevexAppObject();
			this.componTrimestreLucroArbitrado3 = new BrabevexAppObject();
			this.componApuracaoTrimestre3 = new BrabevexAppObject();
			this.componTrimestreLucroArbitrado4 = new BrabevexAppObject();
			this.componApuracaoTrimestre4 = new BrabevexAppObject();
			//
			// componBrabevexPKey
			//
			this.componBrabevexPKey.Name = "BrabevexPKey";
			// Every component uses the same string for Name and SourceName.
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			// Registers the component with the shared action form. Components not given this
			// Container are not hosted by componBrabevexFrm.
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			// Hidden and not required. No control is attached, so the user never edits this value.
			this.componBrabevexPKey.Visible = false;
			//
			// componDataInicialExercicio
			//
			this.componDataInicialExercicio.Name = "DataInicialExercicio";
			this.componDataInicialExercicio.SourceName = "DataInicialExercicio";
			this.componDataInicialExercicio.Container = this.componBrabevexFrm;
			this.componDataInicialExercicio.LabelControl = this.lblDataInicialExercicio;
			this.componDataInicialExercicio.EKControl = this.cpoDataInicialExercicio;
			this.componDataInicialExercicio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInicialExercicio_Validating);
			this.componDataInicialExercicio.GotFocusHandler = new System.EventHandler(cpoDataInicialExercicio_GotFocus);
			// Both fiscal-year dates are required. They are also read unguarded by
			// SalvarArquivoExportacao when it builds the file name.
			this.componDataInicialExercicio.Required = true;
			// The first client provider names the BrabevexDate primitive used for this component.
			// The text box limits typed input to 10 characters.
			this.componDataInicialExercicio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			//
			// componDataFinalExercicio
			//
			this.componDataFinalExercicio.Name = "DataFinalExercicio";
			this.componDataFinalExercicio.SourceName = "DataFinalExercicio";
			this.componDataFinalExercicio.Container = this.componBrabevexFrm;
			this.componDataFinalExercicio.LabelControl = this.lblDataFinalExercicio;
			this.componDataFinalExercicio.EKControl = this.cpoDataFinalExercicio;
			// Same binding as the start date: Validating pushes the text into the component and
			// GotFocus forwards to it.
			this.componDataFinalExercicio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataFinalExercicio_Validating);
			this.componDataFinalExercicio.GotFocusHandler = new System.EventHandler(cpoDataFinalExercicio_GotFocus);
			this.componDataFinalExercicio.Required = true;
			this.componDataFinalExercicio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			//
			// componNumeroOrdem
			//
			this.componNumeroOrdem.Name = "NumeroOrdem";
			this.componNumeroOrdem.SourceName = "NumeroOrdem";
			this.componNumeroOrdem.Container = this.componBrabevexFrm;
			this.componNumeroOrdem.LabelControl = this.lblNumeroOrdem;
			this.componNumeroOrdem.EKControl = this.cpoNumeroOrdem;
			this.componNumeroOrdem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroOrdem_Validating);
			this.componNumeroOrdem.GotFocusHandler = new System.EventHandler(cpoNumeroOrdem_GotFocus);
			// Required text field. The designer also caps typed input at 20 characters.
			this.componNumeroOrdem.Required = true;
			this.componNumeroOrdem.Custom = true;
			// Provider BrabevexString with argument "v,20". The 20 matches
			// cpoNumeroOrdem.MaxLength.
			this.componNumeroOrdem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");
			//
			// componIndicadorSituacaoEspecial
			//
			this.componIndicadorSituacaoEspecial.Name = "IndicadorSituacaoEspecial";
			this.componIndicadorSituacaoEspecial.SourceName = "IndicadorSituacaoEspecial";
			this.componIndicadorSituacaoEspecial.Container = this.componBrabevexFrm;
			this.componIndicadorSituacaoEspecial.LabelControl = this.lblIndicadorSituacaoEspecial;
			this.componIndicadorSituacaoEspecial.EKControl = this.cpoIndicadorSituacaoEspecial;
			this.componIndicadorSituacaoEspecial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoIndicadorSituacaoEspecial_Validating);
			this.componIndicadorSituacaoEspecial.GotFocusHandler = new System.EventHandler(cpoIndicadorSituacaoEspecial_GotFocus);
			// Optional. MontarCombos loads its five items but selects no default, so it can stay
			// empty.
			this.componIndicadorSituacaoEspecial.Required = false;
			this.componIndicadorSituacaoEspecial.Custom = true;
			//
			// componConsolidacao
			//
			this.componConsolidacao.Name = "Consolidacao";
			this.componConsolidacao.SourceName = "Consolidacao";
			this.componConsolidacao.Container = this.componBrabevexFrm;
			this.componConsolidacao.LabelControl = this.lblConsolidacao;
			this.componConsolidacao.EKControl = this.cpoConsolidacao;
			this.componConsolidacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConsolidacao_Validating);
			this.componConsolidacao.GotFocusHandler = new System.EventHandler(cpoConsolidacao_GotFocus);
			// Required. MontarCombos preselects "Empresa Corrente e Filiais", so a fresh form
			// already satisfies the requirement.
			this.componConsolidacao.Required = true;
			this.componConsolidacao.Custom = true;
			//
			// componGerarRegistroEncerramento
			//
			this.componGerarRegistroEncerramento.Name = "GerarRegistroEncerramento";
			this.componGerarRegistroEncerramento.SourceName = "GerarRegistroEncerramento";
			this.componGerarRegistroEncerramento.Container = this.componBrabevexFrm;
			// No LabelControl is set, because the CheckBox shows its own caption.
			this.componGerarRegistroEncerramento.EKControl = this.cpoGerarRegistroEncerramento;
			this.componGerarRegistroEncerramento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoGerarRegistroEncerramento_Validating);
			this.componGerarRegistroEncerramento.GotFocusHandler = new System.EventHandler(cpoGerarRegistroEncerramento_GotFocus);
			this.componGerarRegistroEncerramento.Required = false;
			// The default value comes from cpoGerarRegistroEncerramento_GetDValue, which returns
			// the string "true" rather than a bool.
			this.componGerarRegistroEncerramento.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoGerarRegistroEncerramento_GetDValue);
			this.componGerarRegistroEncerramento.Custom = true;
			//
			// componNivel
			//
			this.componNivel.Name = "Nivel";
			this.componNivel.SourceName = "Nivel";
			this.componNivel.Container = this.componBrabevexFrm;
			this.componNivel.LabelControl = this.lblNivel;
			this.componNivel.EKControl = this.cpoNivel;
			this.componNivel.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNivel_Validating);
			this.componNivel.GotFocusHandler = new System.EventHandler(cpoNivel_GotFocus);
			this.componNivel.Required = false;
			// Optional natural-number provider with argument "v,2". The 2 matches the MaxLength of
			// cpoNivel, which holds two digits, for example a level of 12.
			this.componNivel.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,2","");
			//
			// componVersaoLayout
			//
			this.componVersaoLayout.Name = "VersaoLayout";
			this.componVersaoLayout.SourceName = "VersaoLayout";
			this.componVersaoLayout.Container = this.componBrabevexFrm;
			this.componVersaoLayout.LabelControl = this.lblVersaoLayout;
			this.componVersaoLayout.EKControl = this.cpoVersaoLayout;
			this.componVersaoLayout.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoVersaoLayout_Validating);
			this.componVersaoLayout.GotFocusHandler = new System.EventHandler(cpoVersaoLayout_GotFocus);
			this.componVersaoLayout.Required = false;
			// Default supplied by cpoVersaoLayout_GetDValue, which returns "1.00". That is four
			// characters and fits within MaxLength 5.
			this.componVersaoLayout.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoVersaoLayout_GetDValue);
			// Provider BrabevexWord with argument "v,5". The 5 matches cpoVersaoLayout.MaxLength.
			this.componVersaoLayout.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,5","");
			//
			// componTipoEscrituracao
			//
			this.componTipoEscrituracao.Name = "TipoEscrituracao";
			this.componTipoEscrituracao.SourceName = "TipoEscrituracao";
			this.componTipoEscrituracao.Container = this.componBrabevexFrm;
			this.componTipoEscrituracao.LabelControl = this.lblTipoEscrituracao;
			this.componTipoEscrituracao.EKControl = this.cpoTipoEscrituracao;
			this.componTipoEscrituracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoEscrituracao_Validating);
			this.componTipoEscrituracao.GotFocusHandler = new System.EventHandler(cpoTipoEscrituracao_GotFocus);
			// Required. MontarCombos preselects "Original".
			this.componTipoEscrituracao.Required = true;
			this.componTipoEscrituracao.Custom = true;
			//
			// componNumeroReciboAnterior
			//
			this.componNumeroReciboAnterior.Name = "NumeroReciboAnterior";
			this.componNumeroReciboAnterior.SourceName = "NumeroReciboAnterior";
			this.componNumeroReciboAnterior.Container = this.componBrabevexFrm;
			this.componNumeroReciboAnterior.LabelControl = this.lblNumeroReciboAnterior;
			this.componNumeroReciboAnterior.EKControl = this.cpoNumeroReciboAnterior;
			this.componNumeroReciboAnterior.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroReciboAnterior_Validating);
			this.componNumeroReciboAnterior.GotFocusHandler = new System.EventHandler(cpoNumeroReciboAnterior_GotFocus);
			this.componNumeroReciboAnterior.Required = false;
			// Optional string provider with argument "v,41". The 41 matches the TextBox MaxLength.
			this.componNumeroReciboAnterior.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,41","");
			//
			// componFormaApuracao
			//
			this.componFormaApuracao.Name = "FormaApuracao";
			this.componFormaApuracao.SourceName = "FormaApuracao";
			this.componFormaApuracao.Container = this.componBrabevexFrm;
			this.componFormaApuracao.LabelControl = this.lblFormaApuracao;
			this.componFormaApuracao.EKControl = this.cpoFormaApuracao;
			this.componFormaApuracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFormaApuracao_Validating);
			this.componFormaApuracao.GotFocusHandler = new System.EventHandler(cpoFormaApuracao_GotFocus);
			// Required. MontarCombos preselects "Anual".
			this.componFormaApuracao.Required = true;
			this.componFormaApuracao.Custom = true;
			//
			// componFormaTributacao
			//
			this.componFormaTributacao.Name = "FormaTributacao";
			this.componFormaTributacao.SourceName = "FormaTributacao";
			this.componFormaTributacao.Container = this.componBrabevexFrm;
			this.componFormaTributacao.LabelControl = this.lblFormaTributacao;
			this.componFormaTributacao.EKControl = this.cpoFormaTributacao;
			this.componFormaTributacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFormaTributacao_Validating);
			this.componFormaTributacao.GotFocusHandler = new System.EventHandler(cpoFormaTributacao_GotFocus);
			// Required. MontarCombos preselects "Real".
			this.componFormaTributacao.Required = true;
			this.componFormaTributacao.Custom = true;
			//
			// componTrimestreLucroArbitrado1
			//
			this.componTrimestreLucroArbitrado1.Name = "TrimestreLucroArbitrado1";
			this.componTrimestreLucroArbitrado1.SourceName = "TrimestreLucroArbitrado1";
			this.componTrimestreLucroArbitrado1.Container = this.componBrabevexFrm;
			this.componTrimestreLucroArbitrado1.LabelControl = this.lblTrimestreLucroArbitrado1;
			this.componTrimestreLucroArbitrado1.EKControl = this.cpoTrimestreLucroArbitrado1;
			this.componTrimestreLucroArbitrado1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTrimestreLucroArbitrado1_Validating);
			this.componTrimestreLucroArbitrado1.GotFocusHandler = new System.EventHandler(cpoTrimestreLucroArbitrado1_GotFocus);
			// The quarter components here and below are all optional, so a yearly apuração can
			// leave every quarter blank.
			this.componTrimestreLucroArbitrado1.Required = false;
			this.componTrimestreLucroArbitrado1.Custom = true;
			//
			// componApuracaoTrimestre1
			//
			this.componApuracaoTrimestre1.Name = "ApuracaoTrimestre1";
			this.componApuracaoTrimestre1.SourceName = "ApuracaoTrimestre1";
			this.componApuracaoTrimestre1.Container = this.componBrabevexFrm;
			this.componApuracaoTrimestre1.LabelControl = this.lblApuracaoTrimestre1;
			this.componApuracaoTrimestre1.EKControl = this.cpoApuracaoTrimestre1;
			this.componApuracaoTrimestre1.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoApuracaoTrimestre1_Validating);
			this.componApuracaoTrimestre1.GotFocusHandler = new System.EventHandler(cpoApuracaoTrimestre1_GotFocus);
			this.componApuracaoTrimestre1.Required = false;
			this.componApuracaoTrimestre1.Custom = true;
			//
			// componTrimestreLucroArbitrado2
			//
			this.componTrimestreLucroArbitrado2.Name = "TrimestreLucroArbitrado2";
			this.componTrimestreLucroArbitrado2.SourceName = "TrimestreLucroArbitrado2";
			this.componTrimestreLucroArbitrado2.Container = this.componBrabevexFrm;
			this.componTrimestreLucroArbitrado2.LabelControl = this.lblTrimestreLucroArbitrado2;
			this.componTrimestreLucroArbitrado2.EKControl = this.cpoTrimestreLucroArbitrado2;
			this.componTrimestreLucroArbitrado2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTrimestreLucroArbitrado2_Validating);
			this.componTrimestreLucroArbitrado2.GotFocusHandler = new System.EventHandler(cpoTrimestreLucroArbitrado2_GotFocus);
			this.componTrimestreLucroArbitrado2.Required = false;
			this.componTrimestreLucroArbitrado2.Custom = true;
			//
			// componApuracaoTrimestre2
			//
			this.componApuracaoTrimestre2.Name = "ApuracaoTrimestre2";
			this.componApuracaoTrimestre2.SourceName = "ApuracaoTrimestre2";
			this.componApuracaoTrimestre2.Container = this.componBrabevexFrm;
			this.componApuracaoTrimestre2.LabelControl = this.lblApuracaoTrimestre2;
			this.componApuracaoTrimestre2.EKControl = this.cpoApuracaoTrimestre2;
			this.componApuracaoTrimestre2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoApuracaoTrimestre2_Validating);
			this.componApuracaoTrimestre2.GotFocusHandler = new System.EventHandler(cpoApuracaoTrimestre2_GotFocus);
			this.componApuracaoTrimestre2.Required = false;
			this.componApuracaoTrimestre2.Custom = true;
			//
			// componTrimestreLucroArbitrado3
			//
			this.componTrimestreLucroArbitrado3.Name = "TrimestreLucroArbitrado3";
			this.componTrimestreLucroArbitrado3.SourceName = "TrimestreLucroArbitrado3";
			this.componTrimestreLucroArbitrado3.Container = this.componBrabevexFrm;
			this.componTrimestreLucroArbitrado3.LabelControl = this.lblTrimestreLucroArbitrado3;
			this.componTrimestreLucroArbitrado3.EKControl = this.cpoTrimestreLucroArbitrado3;
			this.componTrimestreLucroArbitrado3.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTrimestreLucroArbitrado3_Validating);
			this.componTrimestreLucroArbitrado3.GotFocusHandler = new System.EventHandler(cpoTrimestreLucroArbitrado3_GotFocus);
			this.componTrimestreLucroArbitrado3.Required = false;
			this.componTrimestreLucroArbitrado3.Custom = true;
			//
			// componApuracaoTrimestre3
			//
			this.componApuracaoTrimestre3.Name = "ApuracaoTrimestre3";
			this.componApuracaoTrimestre3.SourceName = "ApuracaoTrimestre3";
			this.componApuracaoTrimestre3.Container = this.componBrabevexFrm;
			this.componApuracaoTrimestre3.LabelControl = this.lblApuracaoTrimestre3;
			this.componApuracaoTrimestre3.EKControl = this.cpoApuracaoTrimestre3;
			this.componApuracaoTrimestre3.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoApuracaoTrimestre3_Validating);
			this.componApuracaoTrimestre3.GotFocusHandler = new System.EventHandler(cpoApuracaoTrimestre3_GotFocus);
			this.componApuracaoTrimestre3.Required = false;
			this.componApuracaoTrimestre3.Custom = true;
			//
			// componTrimestreLucroArbitrado4
			//
			this.componTrimestreLucroArbitrado4.Name = "TrimestreLucroArbitrado4";
			this.componTrimestreLucroArbitrado4.SourceName = "TrimestreLucroArbitrado4";
			this.componTrimestreLucroArbitrado4.Container = this.componBrabevexFrm;
			this.componTrimestreLucroArbitrado4.LabelControl = this.lblTrimestreLucroArbitrado4;
			this.componTrimestreLucroArbitrado4.EKControl = this.cpoTrimestreLucroArbitrado4;
			this.componTrimestreLucroArbitrado4.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTrimestreLucroArbitrado4_Validating);
			this.componTrimestreLucroArbitrado4.GotFocusHandler = new System.EventHandler(cpoTrimestreLucroArbitrado4_GotFocus);
			this.componTrimestreLucroArbitrado4.Required = false;
			this.componTrimestreLucroArbitrado4.Custom = true;
			//
			// componApuracaoTrimestre4
			//
			this.componApuracaoTrimestre4.Name = "ApuracaoTrimestre4";
			this.componApuracaoTrimestre4.SourceName = "ApuracaoTrimestre4";
			this.componApuracaoTrimestre4.Container = this.componBrabevexFrm;
			this.componApuracaoTrimestre4.LabelControl = this.lblApuracaoTrimestre4;
			this.componApuracaoTrimestre4.EKControl = this.cpoApuracaoTrimestre4;
			this.componApuracaoTrimestre4.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoApuracaoTrimestre4_Validating);
			this.componApuracaoTrimestre4.GotFocusHandler = new System.EventHandler(cpoApuracaoTrimestre4_GotFocus);
			this.componApuracaoTrimestre4.Required = false;
			this.componApuracaoTrimestre4.Custom = true;
			//
			// componBrabevexFrm
			//
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			// Gives the action form the Clear and Process link labels. The click of the Process
			// link is routed through FinishHandler, set below.
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;	
			// Marks the action form's schema type as Construct.
			this.componBrabevexFrm.SchType = Brabevex.Metadata.BrabevexObjectType.Construct;
			((BrabevexForm)this.componBrabevexFrm).SetComplInfo("4076",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.Controladoria.Contabilidade.Fronteira.ActFCONT",false);
			// Called by the action form to load object data. brabevexObject_Fill wraps it in
			// Pre/Fill/Pos and reports errors.
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			// Close requests go through btnBrabevexClose_Click, which runs ClosePre, Close and
			// ClosePos.
			this.componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			// Process requests go to btnBrabevexFinish_LinkClicked, which also saves the export
			// file.
			this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}
		#endregion

		#region Prepare
		/// <summary>
		/// This method is responsible to prepare this action form.
		/// </summary>
		/// <param name="activationInfo">Parameters to activate one action.</param>
		/// <param name="container">Component that represent the current user event.</param>
		/// <param name="returnedInfo">Parameters to return with action.</param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The action form is prepared first, so the components exist within an active form
			// before MontarCombos loads items and calls Validate on them.
			componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);
			// Loads every combo and selects the defaults for the required ones. It must run before
			// any user interaction, since the combos start empty.
			MontarCombos();
			try
			{
				// Suggests the aggregation level by validating the integer returned from the
				// server into componNivel. A failure in the operation, the conversion or the
				// validation is not fatal.
				componNivel.Validate(this.ObterProfundidadePlanoContas());
			}
			catch
			{
				// Any exception from the suggestion only shows this warning. Preparation still
				// completes and the user can type the level, which is optional.
				MessageBox.Show(this, "Não foi possível sugerir o nível do plano de contas.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}
		#endregion

		#region Refresh
		/// <summary>
		/// This method is responsible to refresh all objects on this form.
		/// </summary>
		public virtual void RefreshObjects()
		{
			// Delegates the refresh to the action form, which owns every component.
			componBrabevexFrm.RefreshObjects();
		}
		#endregion

		#region Handlers

		/// <summary>
		/// This method is the click handler of btnBrabevexClearCtrls component.
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		#region btnBrabevexClose code


		/// <summary>
		/// This method encapsulates all tasks necessary close this form.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			// Filled by ClosePre and passed unchanged to Close. The three calls must stay in Pre,
			// main, Pos order.
			DialogResult response;
			bool manterAberto;
			try
			{
				// ClosePre decides the dialog response and whether the form should stay open.
				// Close acts on both values.
				componBrabevexFrm.ClosePre(out response, out manterAberto);
				componBrabevexFrm.Close(response, manterAberto);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				// A Brabevex exception is raised only when none is already pending (Number 0), so an
				// error recorded deeper in the framework keeps its own code and message instead of
				// being overwritten by the generic one.
				if (Thread.Exception.Number == 0) 
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				// Shows the pending exception, whether it was raised in the line above or recorded
				// earlier by the framework.
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region btnBrabevexFinish code


		/// <summary>
		/// This method encapsulates all tasks necessary execute this process.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Starts as null so the finally block can tell whether Execute produced a DataSet that
			// needs disposing, even if ExecutePre threw first.
			DataSet result = null;
			// True unless the operation succeeds. It decides whether the framework's standard
			// result display runs.
			bool refaz = true;
			bool operacaoSucesso;
			bool response;
			try
			{
				try
				{
					// Pre, Execute and Pos calls bracket the operation. ExecutePos is reached only
					// if nothing before it throws.
					componBrabevexFrm.ExecutePre();
					componBrabevexFrm.Execute(out response, out operacaoSucesso,out result);
					// On success the standard result display is skipped. Instead, when the DataSet
					// carries an "FCONT" table, the export text is offered for saving.
					if (operacaoSucesso)
					{
						refaz = false;
						if ((result != null) && (result.Tables.Contains( "FCONT" ))) 
						{
							// Reads only row 0, column 0 as the whole file content. A table with
							// no rows, or a DBNull cell that fails the string cast, throws here
							// and ends up in the catch below.
							string dadosArquivoExportacao = (string)result.Tables["FCONT"].Rows[0][0];
							// The returned path, or null on cancel, is not used. Errors raised
							// inside are rethrown and shown by the catch below.
							SalvarArquivoExportacao(dadosArquivoExportacao);
						}
					}
					if (refaz == true) 
					{
						// Reached only when operacaoSucesso is false, so the user sees the
						// framework's result or error display instead of a save dialog.
						componBrabevexFrm.ShowExecutionResult(response,operacaoSucesso,result);
					}
					componBrabevexFrm.ExecutePos();
				}
				catch (Exception ex)
				{
					// As in the close handler, a code already recorded, such as code 3 from
					// SalvarArquivoExportacao, is kept instead of the generic Unexpected one.
					if (Thread.Exception.Number == 0) 
						Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				// Runs on success and on failure, so the result DataSet is always disposed once
				// Execute has returned it.
				if (result != null)
				{
					((IDisposable)result).Dispose();
					result = null;
				}
			}
		}
		#endregion

		/// <summary>
		/// This method is the click handler of btnBrabevexHelp component.
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoApuracaoTrimestre1 component.
		/// </summary>
		public void cpoApuracaoTrimestre1_GotFocus(object sender, EventArgs e)
		{
			// Each GotFocus handler only forwards the event to the control's component. The
			// component is responsible for any focus behaviour.
			componApuracaoTrimestre1.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoApuracaoTrimestre1 component.
		/// </summary>
		public void cpoApuracaoTrimestre1_Validating(object sender, CancelEventArgs e)
		{
			// The pattern used by every Validating handler: the control's current text goes to the
			// component's Validate. Any exception cancels the event, so the focus stays on the
			// invalid control.
			try 
			{
				// For combo boxes the value passed is the displayed text, for example "Real", not
				// the code "1" it was paired with in MontarCombos.
				componApuracaoTrimestre1.Validate(((Control)cpoApuracaoTrimestre1).Text);
			}
			catch
			{
				// Setting Cancel is the only reaction here. Showing a message, if any, is left to
				// the component.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoApuracaoTrimestre2 component.
		/// </summary>
		public void cpoApuracaoTrimestre2_GotFocus(object sender, EventArgs e)
		{
			componApuracaoTrimestre2.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoApuracaoTrimestre2 component.
		/// </summary>
		public void cpoApuracaoTrimestre2_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Same display-text validation as quarter 1. The combo offers the same five texts.
				componApuracaoTrimestre2.Validate(((Control)cpoApuracaoTrimestre2).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoApuracaoTrimestre3 component.
		/// </summary>
		public void cpoApuracaoTrimestre3_GotFocus(object sender, EventArgs e)
		{
			componApuracaoTrimestre3.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoApuracaoTrimestre3 component.
		/// </summary>
		public void cpoApuracaoTrimestre3_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Same display-text validation, applied to the third quarter.
				componApuracaoTrimestre3.Validate(((Control)cpoApuracaoTrimestre3).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoApuracaoTrimestre4 component.
		/// </summary>
		public void cpoApuracaoTrimestre4_GotFocus(object sender, EventArgs e)
		{
			componApuracaoTrimestre4.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoApuracaoTrimestre4 component.
		/// </summary>
		public void cpoApuracaoTrimestre4_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Same display-text validation, applied to the fourth quarter.
				componApuracaoTrimestre4.Validate(((Control)cpoApuracaoTrimestre4).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoConsolidacao component.
		/// </summary>
		public void cpoConsolidacao_GotFocus(object sender, EventArgs e)
		{
			componConsolidacao.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoConsolidacao component.
		/// </summary>
		public void cpoConsolidacao_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// This is the required company-scope combo. An exception from Validate blocks
				// leaving it.
				componConsolidacao.Validate(((Control)cpoConsolidacao).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoDataFinalExercicio component.
		/// </summary>
		public void cpoDataFinalExercicio_GotFocus(object sender, EventArgs e)
		{
			componDataFinalExercicio.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoDataFinalExercicio component.
		/// </summary>
		public void cpoDataFinalExercicio_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Date text of up to 10 characters is parsed by the component. Text it rejects
				// keeps the focus here.
				componDataFinalExercicio.Validate(((Control)cpoDataFinalExercicio).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoDataInicialExercicio component.
		/// </summary>
		public void cpoDataInicialExercicio_GotFocus(object sender, EventArgs e)
		{
			componDataInicialExercicio.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoDataInicialExercicio component.
		/// </summary>
		public void cpoDataInicialExercicio_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Validates the start date in the same way as the end date.
				componDataInicialExercicio.Validate(((Control)cpoDataInicialExercicio).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoFormaApuracao component.
		/// </summary>
		public void cpoFormaApuracao_GotFocus(object sender, EventArgs e)
		{
			componFormaApuracao.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoFormaApuracao component.
		/// </summary>
		public void cpoFormaApuracao_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Receives "Anual" or "Trimestral", the two texts loaded for this combo.
				componFormaApuracao.Validate(((Control)cpoFormaApuracao).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoFormaTributacao component.
		/// </summary>
		public void cpoFormaTributacao_GotFocus(object sender, EventArgs e)
		{
			componFormaTributacao.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoFormaTributacao component.
		/// </summary>
		public void cpoFormaTributacao_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Receives one of the four tributação texts loaded in MontarCombos.
				componFormaTributacao.Validate(((Control)cpoFormaTributacao).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Default-value callback for the checkbox component. It returns the string "true", so the
		/// component, not this code, converts it.
		/// </summary>
		private object cpoGerarRegistroEncerramento_GetDValue()
		{
			return "true";
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoGerarRegistroEncerramento component.
		/// </summary>
		public void cpoGerarRegistroEncerramento_GotFocus(object sender, EventArgs e)
		{
			componGerarRegistroEncerramento.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoGerarRegistroEncerramento component.
		/// </summary>
		public void cpoGerarRegistroEncerramento_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Unlike the other handlers, this one passes the bool Checked state instead of
				// control text.
				componGerarRegistroEncerramento.Validate(cpoGerarRegistroEncerramento.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoIndicadorSituacaoEspecial component.
		/// </summary>
		public void cpoIndicadorSituacaoEspecial_GotFocus(object sender, EventArgs e)
		{
			componIndicadorSituacaoEspecial.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoIndicadorSituacaoEspecial component.
		/// </summary>
		public void cpoIndicadorSituacaoEspecial_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// The combo may be empty, since no default is selected and the field is optional.
				// Its empty text is still handed to Validate.
				componIndicadorSituacaoEspecial.Validate(((Control)cpoIndicadorSituacaoEspecial).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoNivel component.
		/// </summary>
		public void cpoNivel_GotFocus(object sender, EventArgs e)
		{
			componNivel.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoNivel component.
		/// </summary>
		public void cpoNivel_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// The level text, at most two characters, is validated by the natural-number
				// provider. Text it rejects keeps the focus here.
				componNivel.Validate(((Control)cpoNivel).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoNumeroOrdem component.
		/// </summary>
		public void cpoNumeroOrdem_GotFocus(object sender, EventArgs e)
		{
			componNumeroOrdem.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoNumeroOrdem component.
		/// </summary>
		public void cpoNumeroOrdem_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Order-number text of up to 20 characters goes to the required string component.
				componNumeroOrdem.Validate(((Control)cpoNumeroOrdem).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoNumeroReciboAnterior component.
		/// </summary>
		public void cpoNumeroReciboAnterior_GotFocus(object sender, EventArgs e)
		{
			componNumeroReciboAnterior.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoNumeroReciboAnterior component.
		/// </summary>
		public void cpoNumeroReciboAnterior_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Optional receipt text of up to 41 characters.
				componNumeroReciboAnterior.Validate(((Control)cpoNumeroReciboAnterior).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoTipoEscrituracao component.
		/// </summary>
		public void cpoTipoEscrituracao_GotFocus(object sender, EventArgs e)
		{
			componTipoEscrituracao.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoTipoEscrituracao component.
		/// </summary>
		public void cpoTipoEscrituracao_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Receives "Original" or "Retificadora".
				componTipoEscrituracao.Validate(((Control)cpoTipoEscrituracao).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoTrimestreLucroArbitrado1 component.
		/// </summary>
		public void cpoTrimestreLucroArbitrado1_GotFocus(object sender, EventArgs e)
		{
			componTrimestreLucroArbitrado1.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoTrimestreLucroArbitrado1 component.
		/// </summary>
		public void cpoTrimestreLucroArbitrado1_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Receives one of the two lucro-arbitrado texts shared by all four quarter combos.
				componTrimestreLucroArbitrado1.Validate(((Control)cpoTrimestreLucroArbitrado1).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoTrimestreLucroArbitrado2 component.
		/// </summary>
		public void cpoTrimestreLucroArbitrado2_GotFocus(object sender, EventArgs e)
		{
			componTrimestreLucroArbitrado2.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoTrimestreLucroArbitrado2 component.
		/// </summary>
		public void cpoTrimestreLucroArbitrado2_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Same shared text list, applied to the second quarter.
				componTrimestreLucroArbitrado2.Validate(((Control)cpoTrimestreLucroArbitrado2).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoTrimestreLucroArbitrado3 component.
		/// </summary>
		public void cpoTrimestreLucroArbitrado3_GotFocus(object sender, EventArgs e)
		{
			componTrimestreLucroArbitrado3.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoTrimestreLucroArbitrado3 component.
		/// </summary>
		public void cpoTrimestreLucroArbitrado3_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Same shared text list, applied to the third quarter.
				componTrimestreLucroArbitrado3.Validate(((Control)cpoTrimestreLucroArbitrado3).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoTrimestreLucroArbitrado4 component.
		/// </summary>
		public void cpoTrimestreLucroArbitrado4_GotFocus(object sender, EventArgs e)
		{
			componTrimestreLucroArbitrado4.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoTrimestreLucroArbitrado4 component.
		/// </summary>
		public void cpoTrimestreLucroArbitrado4_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Same shared text list, applied to the fourth quarter.
				componTrimestreLucroArbitrado4.Validate(((Control)cpoTrimestreLucroArbitrado4).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Default-value callback for the layout version. It returns the string "1.00".
		/// </summary>
		private object cpoVersaoLayout_GetDValue()
		{
			return "1.00";
		}

		/// <summary>
		/// This method is the gotfocus handler of cpoVersaoLayout component.
		/// </summary>
		public void cpoVersaoLayout_GotFocus(object sender, EventArgs e)
		{
			componVersaoLayout.GotFocus(sender, e);
		}
		/// <summary>
		/// This method is the validating handler of cpoVersaoLayout component.
		/// </summary>
		public void cpoVersaoLayout_Validating(object sender, CancelEventArgs e)
		{
			try 
			{
				// Layout version text of up to 5 characters goes to the word provider.
				componVersaoLayout.Validate(((Control)cpoVersaoLayout).Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// This method is the fill handler of brabevexObject component.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			// Called by the action form through FillHandler. The refreshing flag is passed
			// unchanged to all three steps, which must run Pre, Fill, Pos in order.
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				// Follows the same rule as the other handlers: a code already recorded is kept,
				// otherwise the exception becomes an Unexpected Brabevex error.
				if (Thread.Exception.Number == 0) 
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region Metodos Auxiliares
		/// <summary>
		/// Método responsável por obter o valor do nivel da Conta Analitica do plano de contas.
		/// </summary>
		/// <returns>Nivel do plano de contas.</returns>
		private int ObterProfundidadePlanoContas()
		{
			// Asks the server for the plan-of-accounts depth and returns it as an int. Prepare
			// uses it as the suggested level.
			int resultado;
			// Empty table with capacity 1. The operation is called with no parameters.
			BrabevexHashTable parametros = new BrabevexHashTable(1);
			DataSet parametersSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
			// Runs the named server operation through the action form with the mounted parameter
			// set.
			DataSet resultSet = componBrabevexFrm.ProcessOperation("ObterProfundidadePlanoContas2248", parametersSet);
			// Convert.ToInt32 turns a null returned value into 0 and throws on DBNull or
			// non-numeric text. Prepare catches either case.
			resultado = Convert.ToInt32(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultSet));
			// The parameter table and set are disposed only after the value has been read.
			parametros.Dispose();
			parametros = null;
			parametersSet.Dispose();
			parametersSet = null;
			return resultado;
		}

		/// <summary>
		/// Método responsável por montar os combos da tela.
		/// </summary>
		private void MontarCombos()
		{
			// Codes and texts are paired by index, so "2" shows as "Arbitrado". Both arrays must
			// keep the same length and order.
			Object[] valoresApuracao = new Object[]{"0", "1", "2", "3", "4" };
			Object[] textosApuracao = new Object[]{"Fora do Período da Escrituração", "Real", "Arbitrado", "Presumido (Somente Trimestral)", "Inativo (Somente Trimestral)"};
			// The same two arrays feed all four apuração combos, which get no default selection.
			Utilidades.MontarDropDownList(ref componApuracaoTrimestre1, valoresApuracao, textosApuracao);
			Utilidades.MontarDropDownList(ref componApuracaoTrimestre2, valoresApuracao, textosApuracao);
			Utilidades.MontarDropDownList(ref componApuracaoTrimestre3, valoresApuracao, textosApuracao);
			Utilidades.MontarDropDownList(ref componApuracaoTrimestre4, valoresApuracao, textosApuracao);

			// The consolidation items come from a separate helper rather than fixed arrays here.
			ManipuladorFiltroMatrizFilial.MontarDropDownList(componConsolidacao);
			// Selects the default by display text. The string must match an item produced by the
			// helper above.
			componConsolidacao.Validate("Empresa Corrente e Filiais");

			// Two items, "A" for Anual and "T" for Trimestral. Validate then preselects Anual by
			// its text.
			Utilidades.MontarDropDownList(ref componFormaApuracao, new Object[] {"A", "T"}, new Object[] {"Anual", "Trimestral"});
			componFormaApuracao.Validate("Anual");

			Utilidades.MontarDropDownList(ref componFormaTributacao, new Object[] {"1", "2", "3", "4"}, new Object[] {"Real", "Real Arbitrado", " Real Presumido (Trimestral)", "Real Presumido Arbitrado (Trimestral)"});
			// Preselects by the text "Real", which is the entry paired with code "1".
			componFormaTributacao.Validate("Real");
			// Loaded without a default, which matches the optional Required setting of this
			// component.
			Utilidades.MontarDropDownList(ref componIndicadorSituacaoEspecial, new Object[] {"0", "1", "2", "3", "4"}, new Object[] {"Abertura", "Cisão", "Fusão", "Incorporação", "Encerramento"});
			Utilidades.MontarDropDownList(ref componTipoEscrituracao, new Object[] {"0", "1"}, new Object[] {"Original", "Retificadora"});
			// Preselects "Original", code "0", for the required escrituração type.
			componTipoEscrituracao.Validate("Original");
			// Shared by all four quarter combos: "0" means without lucro arbitrado and "1" means
			// with it. No default is selected.
			Object[] valores = new Object[]{"0", "1"};
			Object[] textos = new Object[]{"Trimestre sem Lucro Arbitrado", "Trimestre com Lucro Arbitrado" };
			Utilidades.MontarDropDownList(ref componTrimestreLucroArbitrado1, valores, textos);
			Utilidades.MontarDropDownList(ref componTrimestreLucroArbitrado2, valores, textos);
			Utilidades.MontarDropDownList(ref componTrimestreLucroArbitrado3, valores, textos);
			Utilidades.MontarDropDownList(ref componTrimestreLucroArbitrado4, valores, textos);
		}

		/// <summary>
		/// Função responsável por salvar os dados do arquivo de exportação solicitado pelo usuário.
		/// </summary>
		/// <param name="dadosArquivoExportacao">Dados do arquivo de exportação que será salvo no diretório selecionado pelo usuário.</param>
		/// <returns>Diretório e nome do arquivo que foi salvo. Caso o usuário tenha cancelado a operação, o retorno da função será null ou vazio.</returns>
		private String SalvarArquivoExportacao(String dadosArquivoExportacao)
		{
			// Returned unchanged when the data is null or empty, so an empty export opens no
			// dialog and returns String.Empty.
			String diretorioCompletoArquivo = String.Empty;

			// Only non-empty export text leads to the dialog and the write.
			if ((dadosArquivoExportacao != null) && (dadosArquivoExportacao != String.Empty)) 
			{
				// Selecionar local onde o arquivo será salvo.
				SaveFileDialog salvarArquivo = new SaveFileDialog();

				// O nome do arquivo a ser salvo terá o seguinte formato: FCONT_<codempresa>_<datainicio>_<datafim>.txt
				salvarArquivo.FileName = String.Format("FCONT_{0}_{1}_{2}.txt", ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"], ((DateTime)Utilidades.ObterValorCampoData(componDataInicialExercicio)).ToString("ddMMyyyy"), ((DateTime)Utilidades.ObterValorCampoData(componDataFinalExercicio)).ToString("ddMMyyyy"));

				// Modal dialog owned by this form. Only OK continues to the write.
				DialogResult result = salvarArquivo.ShowDialog(this);

				// Confirmar operação salvar arquivo,exibir mensagem caso ocorra algum erro e retornar o 
				// diretório e o nome do arquivo salvo caso a operação tenha sido realizada.
				if (result == DialogResult.OK)
				{
					// Full path chosen by the user. It is also the return value on success.
					diretorioCompletoArquivo = salvarArquivo.FileName;
					try	// tentar salvar o arquivo no diretório selecionado.
					{
						// append false overwrites any existing file. Encoding.Default writes with
						// the system's default code page, not UTF-8.
						StreamWriter arquivoSalvar = new StreamWriter(diretorioCompletoArquivo, false, Encoding.Default);
 
						//Só podemos escrever dentro do arquivo continuando a partir da última linha (in append mode) 
						//ou reescrevendo todo o arquivo novamente. Para reescrever o arquivo inteiro use no construtor  append = false

						try 
						{
							//Escrever os textos concatenados 
							arquivoSalvar.Write(dadosArquivoExportacao); 
						}
						finally
						{
							// Disposing the writer flushes the text and closes the file, even if
							// Write threw.
							if (arquivoSalvar != null)
								((IDisposable)arquivoSalvar).Dispose();
						}

					}
					catch (System.Security.SecurityException)		// Atribuir competência ao Form para coletar mensagem de erro.
					{
						// Records code 3 with a permissions message before rethrowing. The Process
						// handler's catch then sees a non-zero Number and keeps this message.
						Thread.Exception.Raise("OfficeManager", 3, "O sistema não tem permissão de acessar o seu computador. Você deve configurar as permissões de acesso do Microsoft Framework .NET. Em caso de dúvida, contacte o suporte.");
						throw;
					}
					catch (Exception er)		// Atribuir competência ao Form para coletar mensagem de erro.
					{
						// Any other failure, such as a locked file or a bad path, is recorded with
						// its own message under code 3 and rethrown to the Process handler.
						Thread.Exception.Raise("OfficeManager", 3, er.Message);
						throw;
					}

				}
				else // Cancelar operação salvar arquivo.
				{
					// null tells the caller that the user cancelled, which is different from the
					// String.Empty returned for empty data.
					return null;	//Indica para a quem chamou que a operação de salvar arquivo foi cancelada pelo usuário.
				}
			}

			// The saved file's full path, or String.Empty when there was nothing to save.
			return diretorioCompletoArquivo;
		}
		
		#endregion
	}
}
