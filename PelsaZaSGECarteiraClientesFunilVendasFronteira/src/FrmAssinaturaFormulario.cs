/*
 * Builds the data-entry window for one sales-funnel record at its form-signing stage. The window
 * has a header panel and up to seven tabs of text boxes, check boxes and lookup fields, and each
 * one is bound to a Brabevex field component that validates its input and names its providers. The
 * constructor creates componBrabevexFrm first, then the WinForms controls, and then
 * ConfigureComponentHandler builds the field components and points each one at componBrabevexFrm
 * or at the appointments grid component, so that order must hold. Prepare must run before the
 * window is used: it sets the phase value, hides the new-correspondent lookup and hooks the
 * forward check box. Every toolbar, grid and fill event comes back into wrapper methods here,
 * which run a pre, a main and a post step on the Brabevex components and share one catch pattern.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Exceptions;
using Brabevex.Event;
using Brabevex.Reflection;

using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>
	/// FrmAssinaturaFormulario : Assinatura Formulário
	/// </summary>
	public class FrmAssinaturaFormulario : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
        // Componente(s) que armazena(m) a(s) propriedade(s)
        BrabevexAutoNum        componAutoId;
        /// <summary>
        /// Holds the registration date. Like every compon field, it stays null until
        /// ConfigureComponentHandler runs inside the constructor, so nothing may use these fields
        /// earlier.
        /// </summary>
        BrabevexDate           componDataRegistro;
        /// <summary>
        /// Paired with componDataRegistro. btnBrabevexEdit_Click writes this time before the date,
        /// and each value goes through Validate as text built from the system clock.
        /// </summary>
        BrabevexNum            componHoraRegistro;
        /// <summary>
        /// Nome and NumeroAPF sit in the header above the tabs and are both disabled in
        /// ConfigureComponentHandler, so the user can see them but not type into them.
        /// </summary>
        BrabevexText           componNome;
        BrabevexText           componNumeroAPF;
        /// <summary>
        /// Signing date and time are the only date and time inputs that ConfigureComponentHandler
        /// does not disable, and their Required setting is flipped by the forward check box.
        /// </summary>
        BrabevexDate           componDataAssinaturaFormulario;
        BrabevexNum            componHoraAssinaturaFormulario;
        /// <summary>
        /// btnBrabevexSave_Click reads this value. The check box's CheckedChanged event is hooked
        /// in Prepare and changes the visibility, enabling or Required setting of four other
        /// components.
        /// </summary>
        BrabevexBoolean        componEncaminharNovaAnalise;
        /// <summary>
        /// Prepare hides this lookup, and it is shown and enabled only while
        /// cpoEncaminharNovaAnalise is checked. No code in this form marks it Required.
        /// </summary>
        BrabevexUserObject     componNovoCorrespondenteAnalise;
        /// <summary>
        /// Disabled summary of the report. New text goes into componInsercaoRelato instead, which
        /// becomes Required while forwarding is checked.
        /// </summary>
        BrabevexText           componSumarioRelato;
        BrabevexText           componInsercaoRelato;
        /// <summary>
        /// Disabled text. Whether its control is empty decides, in
        /// VerificarVisibilidadeAbaReanalise, if the history tab is shown at all.
        /// </summary>
        BrabevexText           componHistoricoReanaliseCredito;
        /// <summary>
        /// Registered as DescLineCompons[0] of componBrabevexFrm. It is the only description-line
        /// entry this form sets.
        /// </summary>
        BrabevexUserObject     componProposta;
        /// <summary>
        /// Status lookup on the tab captioned "Contrato". Both the provider argument and the text
        /// box limit its code to 2 characters.
        /// </summary>
        BrabevexUserObject     componSituacao;
        /// <summary>
        /// A BrabevexNum with a BrabevexNatural provider. Its text box allows 9 characters and is
        /// the only right-aligned text box on the form.
        /// </summary>
        BrabevexNum            componContratoNumero;
        /// <summary>
        /// Disabled contract date that uses the same BrabevexDate provider as every other date
        /// field.
        /// </summary>
        BrabevexDate           componContratoData;

        // Componente(s) que armazena(m) os campos do GRID
        BrabevexAutoNumColumn      componDgAssinaturaFormularioAutoId;
        /// <summary>
        /// Column components of the appointments grid. Their Container is
        /// componDgAssinaturaFormulario and not componBrabevexFrm, so they describe the grid's rows
        /// rather than fields of the record itself.
        /// </summary>
        BrabevexDateColumn         componDgAssinaturaFormularioDataAgendamento;
        BrabevexNumColumn          componDgAssinaturaFormularioHoraAgendamento;
        /// <summary>
        /// The two confirmation columns are boolean, centered and one character wide.
        /// </summary>
        BrabevexBooleanColumn      componDgAssinaturaFormularioAgendamentoConfirmado;
        BrabevexBooleanColumn      componDgAssinaturaFormularioVisitaConfirmada;
        /// <summary>
        /// Corretor is the only grid column not marked Required and the only one with PfType 1.
        /// </summary>
        BrabevexUserObjectColumn   componDgAssinaturaFormularioCorretor;
        BrabevexUserObjectColumn   componDgAssinaturaFormularioFunilVenda;
        /// <summary>
        /// A hidden application-object column. The grid's third expand filter compares this same
        /// attribute with a fixed string.
        /// </summary>
        BrabevexAppObjectColumn    componDgAssinaturaFormularioTipoAgendamento;

        // Componente que gerencia o GRID
        BrabevexGrid              componDgAssinaturaFormulario;
        /// <summary>
        /// Both FGTS flags are marked Required but disabled, so the user sees their state on the
        /// FGTS tab but cannot change it.
        /// </summary>
        BrabevexBoolean        componUtilizaFGTS;
        BrabevexBoolean        componDocumentacaoDisponivelFGTS;
        /// <summary>
        /// Debit and reimbursement dates for FGTS. Both are disabled BrabevexDate fields laid out
        /// one below the other on the FGTS tab.
        /// </summary>
        BrabevexDate           componDataDebitoFGTS;
        BrabevexDate           componDataRessarcimentosFGTS;
        /// <summary>
        /// Set up like componNovoCorrespondenteAnalise, with the same server entity and search
        /// form, but disabled and with its own caption.
        /// </summary>
        BrabevexUserObject     componResponsavelConferencia;
        BrabevexDate           componDataConferencia;
        /// <summary>
        /// Multiline, disabled notes field that fills most of the conference tab.
        /// </summary>
        BrabevexText           componDocumentacaoConferida;

		// Componente controlador do formulário
        BrabevexEntryForm		componBrabevexFrm;

		/// <summary>
		/// Container for designer-created components. Dispose(bool) disposes it only when disposing
		/// is true.
		/// </summary>
		private System.ComponentModel.IContainer components; // Requerido para o 'designer' de componentes
		/// <summary>
		/// Root panel that holds the four header fields and cpoTabsDados. The constructor later
		/// resizes the form from the presentation settings, but nothing shown anchors or docks this
		/// panel, so it keeps its designer size of 793 by 528.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private Label lblDataRegistro;
		private TextBox cpoDataRegistro;
		private Label lblHoraRegistro;
		private TextBox cpoHoraRegistro;
		private Label lblNome;
		private TextBox cpoNome;
		private Label lblNumeroAPF;
		private TextBox cpoNumeroAPF;
		/// <summary>
		/// Receives the seven tab pages at the end of InitializeComponent. The history page is the
		/// only one whose presence changes at runtime. ConfigureComponentHandler adds this control
		/// to componBrabevexFrm.WithNextList.
		/// </summary>
		private TabControl cpoTabsDados;
		private TabPage cpoTabAssinaturaFormulario;
		private Label lblDataAssinaturaFormulario;
		private TextBox cpoDataAssinaturaFormulario;
		private Label lblHoraAssinaturaFormulario;
		private TextBox cpoHoraAssinaturaFormulario;
		/// <summary>
		/// Its CheckedChanged event is hooked in Prepare, not in InitializeComponent, so toggling
		/// the box before Prepare runs changes no other field.
		/// </summary>
		private CheckBox cpoEncaminharNovaAnalise;
		private Label lblNovoCorrespondenteAnalise;
		private TextBox cpoNovoCorrespondenteAnalise;
		/// <summary>
		/// Lookup button passed to componNovoCorrespondenteAnalise as its SearchControl. Its Tag
		/// holds the field name, and its image comes from Thread.Presentation.ImageList, so Thread
		/// and Presentation must already be set when InitializeComponent runs.
		/// </summary>
		private Button btnNovoCorrespondenteAnalise;
		/// <summary>
		/// Gray, bordered label used as the component's PFControl. The designer gives it no text of
		/// its own.
		/// </summary>
		private Label lblNovoCorrespondenteAnalisePF;
		private TabPage cpoTabRelato;
		private Label lblSumarioRelato;
		private TextBox cpoSumarioRelato;
		private Label lblInsercaoRelato;
		private TextBox cpoInsercaoRelato;
		/// <summary>
		/// The tab that VerificarVisibilidadeAbaReanalise removes and re-adds. This field keeps the
		/// page object alive while it is detached from cpoTabsDados.
		/// </summary>
		private TabPage cpoTabHistoricoReanalise;
		private Label lblHistoricoReanaliseCredito;
        private TextBox cpoHistoricoReanaliseCredito;
        /// <summary>
        /// Captioned "Contrato". Every field on it (proposal, status, contract number and contract
        /// date) is disabled in ConfigureComponentHandler.
        /// </summary>
        private TabPage cpoTabProposta;
        private Label lblProposta;
        private TextBox cpoProposta;
        private Button btnProposta;
        private Label lblPropostaPF;
        private Label lblSituacao;
        private TextBox cpoSituacao;
        private Button btnSituacao;
        private Label lblSituacaoPF;
        private Label lblContratoNumero;
        private TextBox cpoContratoNumero;
        private Label lblContratoData;
        private TextBox cpoContratoData;
        /// <summary>
        /// Tab that holds only the appointments list. Its grid component has new, edit and delete
        /// disabled.
        /// </summary>
        private TabPage cpoTabAgendamentos;
        /// <summary>
        /// A LinkLabel with TabStop true, passed to the grid component as its LabelControl.
        /// </summary>
        private LinkLabel lblAssinaturaFormulario;
        /// <summary>
        /// A plain ListView. Its columns and rows are built by the grid component through
        /// dgAssinaturaFormulario_MountColumns, dgAssinaturaFormulario_Fill and
        /// dgAssinaturaFormulario_MountRow.
        /// </summary>
        private ListView dgAssinaturaFormulario;
        /// <summary>
        /// FGTS tab with two check boxes and two date fields. ConfigureComponentHandler disables
        /// all four.
        /// </summary>
        private TabPage cpoTabAnaliseFGTS;
        private CheckBox cpoUtilizaFGTS;
        private CheckBox cpoDocumentacaoDisponivelFGTS;
        private Label lblDataDebitoFGTS;
        private TextBox cpoDataDebitoFGTS;
        private Label lblDataRessarcimentosFGTS;
        private TextBox cpoDataRessarcimentosFGTS;
        /// <summary>
        /// Conference tab with the responsible-person lookup, its date and the multiline notes. All
        /// of them are disabled.
        /// </summary>
        private TabPage cpoTabConferenciaDocumentacao;
        private Label lblResponsavelConferencia;
        private TextBox cpoResponsavelConferencia;
        private Button btnResponsavelConferencia;
        private Label lblResponsavelConferenciaPF;
        private Label lblDataConferencia;
        private TextBox cpoDataConferencia;
        private Label lblDocumentacaoConferida;
        private TextBox cpoDocumentacaoConferida;

		/// <summary>
		/// Passed to componBrabevexFrm.SetComplInfo as the form version, next to the form number
		/// and entity names. It is an instance field and not a constant.
		/// </summary>
		private string FORM_VERSION = "668cd7aa-8bf9-43f8-b2de-8c66c75210c4";
		


		// Componentes controladores de propriedades **************************

		System.Resources.ResourceManager resources		= new System.Resources.ResourceManager(typeof(FrmAssinaturaFormulario));


		// ********************************************************************
		/// <summary>
		/// Class constructor.
		/// </summary>
        public FrmAssinaturaFormulario(BrabevexThreadContext thread)
            : base(thread)
        {
            // Criação dos componentes que armazenam ou dão acesso
            // às diferentes propriedades do negócio
            componBrabevexFrm = new BrabevexEntryForm(this.Thread);

            // Required for Windows Form Designer support
            InitializeComponent();

            // Modifica o tamanho da tela com base em suas configurações
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Seleciona o 'skin' de apresentação
			thread.Presentation.SetSkin(this);

            // Configura os handlers para os eventos relativos aos componentes
            // do formulário
            ConfigureComponentHandler();
        }

        /// <summary>
        /// Libera recursos de gerenciamento da memória alocados pela classe.
        /// </summary>
        public override void Dispose()
        {
            // The entry-form controller is disposed before base.Dispose and the field is then set
            // to null, so a second call to Dispose skips it instead of disposing it twice.
            if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

            // Base cleanup runs last, after this form's own controller has been released.
            base.Dispose();
        }

		/// <summary>
		/// Libera os componentes criados pelo 'designer'.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is false on the finalizer path, where managed objects such as this
			// container must not be touched, so the container is released only when disposing is
			// true.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base Form disposal handles the controls in its own Controls tree.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAssinaturaFormulario));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataRegistro = new System.Windows.Forms.Label();
			this.cpoDataRegistro = new System.Windows.Forms.TextBox();
			this.lblHoraRegistro = new System.Windows.Forms.Label();
			this.cpoHoraRegistro = new System.Windows.Forms.TextBox();
			this.lblNome = new System.Windows.Forms.Label();
			this.cpoNome = new System.Windows.Forms.TextBox();
			this.lblNumeroAPF = new System.Windows.Forms.Label();
			this.cpoNumeroAPF = new System.Windows.Forms.TextBox();
			this.cpoTabsDados = new System.Windows.Forms.TabControl();
			this.cpoTabAssinaturaFormulario = new System.Windows.Forms.TabPage();
			this.lblDataAssinaturaFormulario = new System.Windows.Forms.Label();
			this.cpoDataAssinaturaFormulario = new System.Windows.Forms.TextBox();
			this.lblHoraAssinaturaFormulario = new System.Windows.Forms.Label();
			this.cpoHoraAssinaturaFormulario = new System.Windows.Forms.TextBox();
			this.cpoEncaminharNovaAnalise = new System.Windows.Forms.CheckBox();
			this.lblNovoCorrespondenteAnalise = new System.Windows.Forms.Label();
			this.cpoNovoCorrespondenteAnalise = new System.Windows.Forms.TextBox();
			this.btnNovoCorrespondenteAnalise = new System.Windows.Forms.Button();
			this.lblNovoCorrespondenteAnalisePF = new System.Windows.Forms.Label();
			this.cpoTabRelato = new System.Windows.Forms.TabPage();
			this.lblSumarioRelato = new System.Windows.Forms.Label();
			this.cpoSumarioRelato = new System.Windows.Forms.TextBox();
			this.lblInsercaoRelato = new System.Windows.Forms.Label();
			this.cpoInsercaoRelato = new System.Windows.Forms.TextBox();
			this.cpoTabHistoricoReanalise = new System.Windows.Forms.TabPage();
			this.lblHistoricoReanaliseCredito = new System.Windows.Forms.Label();
			this.cpoHistoricoReanaliseCredito = new System.Windows.Forms.TextBox();
			this.cpoTabProposta = new System.Windows.Forms.TabPage();
			this.lblProposta = new System.Windows.Forms.Label();
			this.cpoProposta = new System.Windows.Forms.TextBox();
			this.btnProposta = new System.Windows.Forms.Button();
			this.lblPropostaPF = new System.Windows.Forms.Label();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.TextBox();
			this.btnSituacao = new System.Windows.Forms.Button();
			this.lblSituacaoPF = new System.Windows.Forms.Label();
			this.lblContratoNumero = new System.Windows.Forms.Label();
			this.cpoContratoNumero = new System.Windows.Forms.TextBox();
			this.lblContratoData = new System.Windows.Forms.Label();
			this.cpoContratoData = new System.Windows.Forms.TextBox();
			this.cpoTabAgendamentos = new System.Windows.Forms.TabPage();
			this.lblAssinaturaFormulario = new System.Windows.Forms.LinkLabel();
			this.dgAssinaturaFormulario = new System.Windows.Forms.ListView();
			this.cpoTabAnaliseFGTS = new System.Windows.Forms.TabPage();
			this.cpoUtilizaFGTS = new System.Windows.Forms.CheckBox();
			this.cpoDocumentacaoDisponivelFGTS = new System.Windows.Forms.CheckBox();
			this.lblDataDebitoFGTS = new System.Windows.Forms.Label();
			this.cpoDataDebitoFGTS = new System.Windows.Forms.TextBox();
			this.lblDataRessarcimentosFGTS = new System.Windows.Forms.Label();
			this.cpoDataRessarcimentosFGTS = new System.Windows.Forms.TextBox();
			this.cpoTabConferenciaDocumentacao = new System.Windows.Forms.TabPage();
			this.lblResponsavelConferencia = new System.Windows.Forms.Label();
			this.cpoResponsavelConferencia = new System.Windows.Forms.TextBox();
			this.btnResponsavelConferencia = new System.Windows.Forms.Button();
			this.lblResponsavelConferenciaPF = new System.Windows.Forms.Label();
			this.lblDataConferencia = new System.Windows.Forms.Label();
			this.cpoDataConferencia = new System.Windows.Forms.TextBox();
			this.lblDocumentacaoConferida = new System.Windows.Forms.Label();
			this.cpoDocumentacaoConferida = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblDataRegistro
			// 
			this.lblDataRegistro.Name = "lblDataRegistro";
			this.lblDataRegistro.Text = "Data Registro";
			this.lblDataRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRegistro.Location = new System.Drawing.Point(10, 10);
			this.lblDataRegistro.Size = new System.Drawing.Size(87, 17);
			this.lblDataRegistro.TabIndex = 2;
			this.lblDataRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRegistro.TabStop = false;
			// 
			// cpoDataRegistro
			// 
			this.cpoDataRegistro.Name = "cpoDataRegistro";
			this.cpoDataRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRegistro.Location = new System.Drawing.Point(10, 27);
			this.cpoDataRegistro.Size = new System.Drawing.Size(110, 21);
			this.cpoDataRegistro.TabIndex = 3;
			this.cpoDataRegistro.MaxLength = 10;
			this.cpoDataRegistro.Multiline = false;
			this.cpoDataRegistro.WordWrap = false;
			this.cpoDataRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataRegistro, "Data Registro");
			this.cpoDataRegistro.TabStop = true;
			// 
			// lblHoraRegistro
			// 
			this.lblHoraRegistro.Name = "lblHoraRegistro";
			this.lblHoraRegistro.Text = "Hora de Registro";
			this.lblHoraRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHoraRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblHoraRegistro.Location = new System.Drawing.Point(127, 10);
			this.lblHoraRegistro.Size = new System.Drawing.Size(103, 17);
			this.lblHoraRegistro.TabIndex = 4;
			this.lblHoraRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraRegistro.TabStop = false;
			// 
			// cpoHoraRegistro
			// 
			this.cpoHoraRegistro.Name = "cpoHoraRegistro";
			this.cpoHoraRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoHoraRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraRegistro.Location = new System.Drawing.Point(127, 27);
			this.cpoHoraRegistro.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraRegistro.TabIndex = 5;
			this.cpoHoraRegistro.MaxLength = 8;
			this.cpoHoraRegistro.Multiline = false;
			this.cpoHoraRegistro.WordWrap = false;
			this.cpoHoraRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraRegistro, "Hora de Registro");
			this.cpoHoraRegistro.TabStop = true;
			// 
			// lblNome
			// 
			this.lblNome.Name = "lblNome";
			this.lblNome.Text = "Nome";
			this.lblNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNome.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNome.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNome.Location = new System.Drawing.Point(10, 53);
			this.lblNome.Size = new System.Drawing.Size(46, 17);
			this.lblNome.TabIndex = 6;
			this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNome.TabStop = false;
			// 
			// cpoNome
			// 
			this.cpoNome.Name = "cpoNome";
			this.cpoNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNome.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNome.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNome.Location = new System.Drawing.Point(10, 70);
			this.cpoNome.Size = new System.Drawing.Size(701, 21);
			this.cpoNome.TabIndex = 7;
			this.cpoNome.MaxLength = 100;
			this.cpoNome.Multiline = false;
			this.cpoNome.WordWrap = false;
			this.cpoNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNome, "Nome");
			this.cpoNome.TabStop = true;
			// 
			// lblNumeroAPF
			// 
			this.lblNumeroAPF.Name = "lblNumeroAPF";
			this.lblNumeroAPF.Text = "Número APF";
			this.lblNumeroAPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumeroAPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroAPF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroAPF.Location = new System.Drawing.Point(10, 96);
			this.lblNumeroAPF.Size = new System.Drawing.Size(80, 17);
			this.lblNumeroAPF.TabIndex = 8;
			this.lblNumeroAPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroAPF.TabStop = false;
			// 
			// cpoNumeroAPF
			// 
			this.cpoNumeroAPF.Name = "cpoNumeroAPF";
			this.cpoNumeroAPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumeroAPF.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroAPF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroAPF.Location = new System.Drawing.Point(10, 113);
			this.cpoNumeroAPF.Size = new System.Drawing.Size(117, 21);
			this.cpoNumeroAPF.TabIndex = 9;
			this.cpoNumeroAPF.MaxLength = 15;
			this.cpoNumeroAPF.Multiline = false;
			this.cpoNumeroAPF.WordWrap = false;
			this.cpoNumeroAPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNumeroAPF, "Número APF");
			this.cpoNumeroAPF.TabStop = true;
			// 
			// cpoTabsDados
			// 
			this.cpoTabsDados.Name = "cpoTabsDados";
			this.cpoTabsDados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabsDados.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsDados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsDados.Location = new System.Drawing.Point(10, 139);
			this.cpoTabsDados.Size = new System.Drawing.Size(773, 379);
			this.cpoTabsDados.TabIndex = 10;
			this.cpoTabsDados.SelectedIndex = 0;
			this.cpoTabsDados.TabStop = true;
			// 
			// cpoTabAssinaturaFormulario
			// 
			this.cpoTabAssinaturaFormulario.Name = "cpoTabAssinaturaFormulario";
			this.cpoTabAssinaturaFormulario.Text = "Assinatura Formulário";
			this.cpoTabAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAssinaturaFormulario.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAssinaturaFormulario.Size = new System.Drawing.Size(765, 350);
			this.cpoTabAssinaturaFormulario.TabIndex = 11;
			this.cpoTabAssinaturaFormulario.TabStop = true;
			this.cpoTabAssinaturaFormulario.Tag = "";
			// 
			// lblDataAssinaturaFormulario
			// 
			this.lblDataAssinaturaFormulario.Name = "lblDataAssinaturaFormulario";
			this.lblDataAssinaturaFormulario.Text = "Data Assinatura Formulário";
			this.lblDataAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataAssinaturaFormulario.Location = new System.Drawing.Point(10, 10);
			this.lblDataAssinaturaFormulario.Size = new System.Drawing.Size(157, 17);
			this.lblDataAssinaturaFormulario.TabIndex = 12;
			this.lblDataAssinaturaFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAssinaturaFormulario.TabStop = false;
			// 
			// cpoDataAssinaturaFormulario
			// 
			this.cpoDataAssinaturaFormulario.Name = "cpoDataAssinaturaFormulario";
			this.cpoDataAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAssinaturaFormulario.Location = new System.Drawing.Point(10, 27);
			this.cpoDataAssinaturaFormulario.Size = new System.Drawing.Size(110, 21);
			this.cpoDataAssinaturaFormulario.TabIndex = 13;
			this.cpoDataAssinaturaFormulario.MaxLength = 10;
			this.cpoDataAssinaturaFormulario.Multiline = false;
			this.cpoDataAssinaturaFormulario.WordWrap = false;
			this.cpoDataAssinaturaFormulario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataAssinaturaFormulario, "Data assinatura formulário.");
			this.cpoDataAssinaturaFormulario.TabStop = true;
			// 
			// lblHoraAssinaturaFormulario
			// 
			this.lblHoraAssinaturaFormulario.Name = "lblHoraAssinaturaFormulario";
			this.lblHoraAssinaturaFormulario.Text = "Hora Assinatura Formulário";
			this.lblHoraAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHoraAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblHoraAssinaturaFormulario.Location = new System.Drawing.Point(10, 53);
			this.lblHoraAssinaturaFormulario.Size = new System.Drawing.Size(158, 17);
			this.lblHoraAssinaturaFormulario.TabIndex = 14;
			this.lblHoraAssinaturaFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraAssinaturaFormulario.TabStop = false;
			// 
			// cpoHoraAssinaturaFormulario
			// 
			this.cpoHoraAssinaturaFormulario.Name = "cpoHoraAssinaturaFormulario";
			this.cpoHoraAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoHoraAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraAssinaturaFormulario.Location = new System.Drawing.Point(10, 70);
			this.cpoHoraAssinaturaFormulario.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraAssinaturaFormulario.TabIndex = 15;
			this.cpoHoraAssinaturaFormulario.MaxLength = 8;
			this.cpoHoraAssinaturaFormulario.Multiline = false;
			this.cpoHoraAssinaturaFormulario.WordWrap = false;
			this.cpoHoraAssinaturaFormulario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraAssinaturaFormulario, "Hora assinatura formulário.");
			this.cpoHoraAssinaturaFormulario.TabStop = true;
			// 
			// cpoEncaminharNovaAnalise
			// 
			this.cpoEncaminharNovaAnalise.Name = "cpoEncaminharNovaAnalise";
			this.cpoEncaminharNovaAnalise.Text = "Encaminhar Para Nova Análise";
			this.cpoEncaminharNovaAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoEncaminharNovaAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoEncaminharNovaAnalise.Location = new System.Drawing.Point(10, 101);
			this.cpoEncaminharNovaAnalise.Size = new System.Drawing.Size(202, 21);
			this.cpoEncaminharNovaAnalise.TabIndex = 16;
			this.cpoEncaminharNovaAnalise.Checked = false;
			this.cpoEncaminharNovaAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoEncaminharNovaAnalise.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoEncaminharNovaAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoEncaminharNovaAnalise, "Encaminhar para nova análise.");
			this.cpoEncaminharNovaAnalise.TabStop = true;
			// 
			// lblNovoCorrespondenteAnalise
			// 
			this.lblNovoCorrespondenteAnalise.Name = "lblNovoCorrespondenteAnalise";
			this.lblNovoCorrespondenteAnalise.Text = "Novo Correspondente";
			this.lblNovoCorrespondenteAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNovoCorrespondenteAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNovoCorrespondenteAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNovoCorrespondenteAnalise.Location = new System.Drawing.Point(10, 127);
			this.lblNovoCorrespondenteAnalise.Size = new System.Drawing.Size(127, 17);
			this.lblNovoCorrespondenteAnalise.TabIndex = 17;
			this.lblNovoCorrespondenteAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNovoCorrespondenteAnalise.TabStop = false;
			// 
			// cpoNovoCorrespondenteAnalise
			// 
			this.cpoNovoCorrespondenteAnalise.Name = "cpoNovoCorrespondenteAnalise";
			this.cpoNovoCorrespondenteAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNovoCorrespondenteAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNovoCorrespondenteAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNovoCorrespondenteAnalise.Location = new System.Drawing.Point(10, 144);
			this.cpoNovoCorrespondenteAnalise.Size = new System.Drawing.Size(117, 21);
			this.cpoNovoCorrespondenteAnalise.TabIndex = 18;
			this.cpoNovoCorrespondenteAnalise.MaxLength = 15;
			this.cpoNovoCorrespondenteAnalise.Multiline = false;
			this.cpoNovoCorrespondenteAnalise.WordWrap = false;
			this.cpoNovoCorrespondenteAnalise.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNovoCorrespondenteAnalise, "Novo Correspondente");
			this.cpoNovoCorrespondenteAnalise.TabStop = true;
			// 
			// btnNovoCorrespondenteAnalise
			// 
			this.btnNovoCorrespondenteAnalise.Name = "btnNovoCorrespondenteAnalise";
			this.btnNovoCorrespondenteAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNovoCorrespondenteAnalise.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNovoCorrespondenteAnalise.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNovoCorrespondenteAnalise.Location = new System.Drawing.Point(127, 144);
			this.btnNovoCorrespondenteAnalise.Size = new System.Drawing.Size(21, 21);
			this.btnNovoCorrespondenteAnalise.TabIndex = 19;
			this.btnNovoCorrespondenteAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNovoCorrespondenteAnalise.ImageList = this.Thread.Presentation.ImageList;
			this.btnNovoCorrespondenteAnalise.ImageIndex = 12;
			this.btnNovoCorrespondenteAnalise.BackColor = System.Drawing.Color.Transparent;
			this.btnNovoCorrespondenteAnalise.TabStop = false;
			this.btnNovoCorrespondenteAnalise.Tag = "NovoCorrespondenteAnalise";
			// 
			// lblNovoCorrespondenteAnalisePF
			// 
			this.lblNovoCorrespondenteAnalisePF.Name = "lblNovoCorrespondenteAnalisePF";
			this.lblNovoCorrespondenteAnalisePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNovoCorrespondenteAnalisePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNovoCorrespondenteAnalisePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblNovoCorrespondenteAnalisePF.Location = new System.Drawing.Point(148, 144);
			this.lblNovoCorrespondenteAnalisePF.Size = new System.Drawing.Size(255, 21);
			this.lblNovoCorrespondenteAnalisePF.TabIndex = 20;
			this.lblNovoCorrespondenteAnalisePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNovoCorrespondenteAnalisePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNovoCorrespondenteAnalisePF.TabStop = false;
			this.cpoTabAssinaturaFormulario.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataAssinaturaFormulario,
				this.cpoDataAssinaturaFormulario,
				this.lblHoraAssinaturaFormulario,
				this.cpoHoraAssinaturaFormulario,
				this.cpoEncaminharNovaAnalise,
				this.lblNovoCorrespondenteAnalise,
				this.cpoNovoCorrespondenteAnalise,
				this.btnNovoCorrespondenteAnalise,
				this.lblNovoCorrespondenteAnalisePF});
			// 
			// cpoTabRelato
			// 
			this.cpoTabRelato.Name = "cpoTabRelato";
			this.cpoTabRelato.Text = "Relato";
			this.cpoTabRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabRelato.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabRelato.Location = new System.Drawing.Point(0, 0);
			this.cpoTabRelato.Size = new System.Drawing.Size(765, 350);
			this.cpoTabRelato.TabIndex = 21;
			this.cpoTabRelato.TabStop = true;
			this.cpoTabRelato.Tag = "";
			// 
			// lblSumarioRelato
			// 
			this.lblSumarioRelato.Name = "lblSumarioRelato";
			this.lblSumarioRelato.Text = "Relato";
			this.lblSumarioRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSumarioRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSumarioRelato.Location = new System.Drawing.Point(10, 10);
			this.lblSumarioRelato.Size = new System.Drawing.Size(49, 17);
			this.lblSumarioRelato.TabIndex = 22;
			this.lblSumarioRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSumarioRelato.TabStop = false;
			// 
			// cpoSumarioRelato
			// 
			this.cpoSumarioRelato.Name = "cpoSumarioRelato";
			this.cpoSumarioRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoSumarioRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSumarioRelato.Location = new System.Drawing.Point(10, 27);
			this.cpoSumarioRelato.Size = new System.Drawing.Size(745, 208);
			this.cpoSumarioRelato.TabIndex = 23;
			this.cpoSumarioRelato.MaxLength = 0;
			this.cpoSumarioRelato.Multiline = true;
			this.cpoSumarioRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoSumarioRelato.WordWrap = true;
			this.cpoSumarioRelato.AcceptsReturn = true;
			this.cpoSumarioRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoSumarioRelato, "Relato");
			this.cpoSumarioRelato.TabStop = true;
			// 
			// lblInsercaoRelato
			// 
			this.lblInsercaoRelato.Name = "lblInsercaoRelato";
			this.lblInsercaoRelato.Text = "Inserção Relato";
			this.lblInsercaoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblInsercaoRelato.Location = new System.Drawing.Point(10, 240);
			this.lblInsercaoRelato.Size = new System.Drawing.Size(98, 17);
			this.lblInsercaoRelato.TabIndex = 24;
			this.lblInsercaoRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInsercaoRelato.TabStop = false;
			// 
			// cpoInsercaoRelato
			// 
			this.cpoInsercaoRelato.Name = "cpoInsercaoRelato";
			this.cpoInsercaoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoInsercaoRelato.Location = new System.Drawing.Point(10, 257);
			this.cpoInsercaoRelato.Size = new System.Drawing.Size(745, 69);
			this.cpoInsercaoRelato.TabIndex = 25;
			this.cpoInsercaoRelato.MaxLength = 0;
			this.cpoInsercaoRelato.Multiline = true;
			this.cpoInsercaoRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoInsercaoRelato.WordWrap = true;
			this.cpoInsercaoRelato.AcceptsReturn = true;
			this.cpoInsercaoRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoInsercaoRelato, "Inserção Relato");
			this.cpoInsercaoRelato.TabStop = true;
			this.cpoTabRelato.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblSumarioRelato,
				this.cpoSumarioRelato,
				this.lblInsercaoRelato,
				this.cpoInsercaoRelato});
			// 
			// cpoTabHistoricoReanalise
			// 
			this.cpoTabHistoricoReanalise.Name = "cpoTabHistoricoReanalise";
			this.cpoTabHistoricoReanalise.Text = "Histórico Reanálise";
			this.cpoTabHistoricoReanalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabHistoricoReanalise.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabHistoricoReanalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabHistoricoReanalise.Location = new System.Drawing.Point(0, 0);
			this.cpoTabHistoricoReanalise.Size = new System.Drawing.Size(765, 350);
			this.cpoTabHistoricoReanalise.TabIndex = 26;
			this.cpoTabHistoricoReanalise.TabStop = true;
			this.cpoTabHistoricoReanalise.Tag = "";
			// 
			// lblHistoricoReanaliseCredito
			// 
			this.lblHistoricoReanaliseCredito.Name = "lblHistoricoReanaliseCredito";
			this.lblHistoricoReanaliseCredito.Text = "Histórico Reanálise Crédito";
			this.lblHistoricoReanaliseCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHistoricoReanaliseCredito.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHistoricoReanaliseCredito.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblHistoricoReanaliseCredito.Location = new System.Drawing.Point(10, 10);
			this.lblHistoricoReanaliseCredito.Size = new System.Drawing.Size(158, 17);
			this.lblHistoricoReanaliseCredito.TabIndex = 27;
			this.lblHistoricoReanaliseCredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHistoricoReanaliseCredito.TabStop = false;
			// 
			// cpoHistoricoReanaliseCredito
			// 
			this.cpoHistoricoReanaliseCredito.Name = "cpoHistoricoReanaliseCredito";
			this.cpoHistoricoReanaliseCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoHistoricoReanaliseCredito.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHistoricoReanaliseCredito.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHistoricoReanaliseCredito.Location = new System.Drawing.Point(10, 27);
			this.cpoHistoricoReanaliseCredito.Size = new System.Drawing.Size(745, 347);
			this.cpoHistoricoReanaliseCredito.TabIndex = 28;
			this.cpoHistoricoReanaliseCredito.MaxLength = 0;
			this.cpoHistoricoReanaliseCredito.Multiline = true;
			this.cpoHistoricoReanaliseCredito.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoHistoricoReanaliseCredito.WordWrap = true;
			this.cpoHistoricoReanaliseCredito.AcceptsReturn = true;
			this.cpoHistoricoReanaliseCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHistoricoReanaliseCredito, "Histórico dos campos para reanálise de crédito.");
			this.cpoHistoricoReanaliseCredito.TabStop = true;
			this.cpoTabHistoricoReanalise.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblHistoricoReanaliseCredito,
				this.cpoHistoricoReanaliseCredito});
			// 
			// cpoTabProposta
			// 
			this.cpoTabProposta.Name = "cpoTabProposta";
			this.cpoTabProposta.Text = "Contrato";
			this.cpoTabProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabProposta.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabProposta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabProposta.Location = new System.Drawing.Point(0, 0);
			this.cpoTabProposta.Size = new System.Drawing.Size(765, 350);
			this.cpoTabProposta.TabIndex = 29;
			this.cpoTabProposta.TabStop = true;
			this.cpoTabProposta.Tag = "";
			// 
			// lblProposta
			// 
			this.lblProposta.Name = "lblProposta";
			this.lblProposta.Text = "Contrato";
			this.lblProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProposta.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProposta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblProposta.Location = new System.Drawing.Point(10, 10);
			this.lblProposta.Size = new System.Drawing.Size(61, 17);
			this.lblProposta.TabIndex = 30;
			this.lblProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProposta.TabStop = false;
			// 
			// cpoProposta
			// 
			this.cpoProposta.Name = "cpoProposta";
			this.cpoProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoProposta.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoProposta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoProposta.Location = new System.Drawing.Point(10, 27);
			this.cpoProposta.Size = new System.Drawing.Size(151, 21);
			this.cpoProposta.TabIndex = 31;
			this.cpoProposta.MaxLength = 20;
			this.cpoProposta.Multiline = false;
			this.cpoProposta.WordWrap = false;
			this.cpoProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoProposta, "Proposta feita no funil de venda.");
			this.cpoProposta.TabStop = true;
			// 
			// btnProposta
			// 
			this.btnProposta.Name = "btnProposta";
			this.btnProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnProposta.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProposta.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProposta.Location = new System.Drawing.Point(161, 27);
			this.btnProposta.Size = new System.Drawing.Size(21, 21);
			this.btnProposta.TabIndex = 32;
			this.btnProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProposta.ImageList = this.Thread.Presentation.ImageList;
			this.btnProposta.ImageIndex = 12;
			this.btnProposta.BackColor = System.Drawing.Color.Transparent;
			this.btnProposta.TabStop = false;
			this.btnProposta.Tag = "Proposta";
			// 
			// lblPropostaPF
			// 
			this.lblPropostaPF.Name = "lblPropostaPF";
			this.lblPropostaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPropostaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPropostaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPropostaPF.Location = new System.Drawing.Point(182, 27);
			this.lblPropostaPF.Size = new System.Drawing.Size(220, 21);
			this.lblPropostaPF.TabIndex = 33;
			this.lblPropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPropostaPF.TabStop = false;
			// 
			// lblSituacao
			// 
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Text = "Situação Contrato";
			this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSituacao.Location = new System.Drawing.Point(10, 53);
			this.lblSituacao.Size = new System.Drawing.Size(110, 17);
			this.lblSituacao.TabIndex = 34;
			this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacao.TabStop = false;
			// 
			// cpoSituacao
			// 
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSituacao.Location = new System.Drawing.Point(10, 70);
			this.cpoSituacao.Size = new System.Drawing.Size(34, 21);
			this.cpoSituacao.TabIndex = 35;
			this.cpoSituacao.MaxLength = 2;
			this.cpoSituacao.Multiline = false;
			this.cpoSituacao.WordWrap = false;
			this.cpoSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação Contrato");
			this.cpoSituacao.TabStop = true;
			// 
			// btnSituacao
			// 
			this.btnSituacao.Name = "btnSituacao";
			this.btnSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSituacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacao.Location = new System.Drawing.Point(44, 70);
			this.btnSituacao.Size = new System.Drawing.Size(21, 21);
			this.btnSituacao.TabIndex = 36;
			this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSituacao.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacao.ImageIndex = 12;
			this.btnSituacao.BackColor = System.Drawing.Color.Transparent;
			this.btnSituacao.TabStop = false;
			this.btnSituacao.Tag = "Situacao";
			// 
			// lblSituacaoPF
			// 
			this.lblSituacaoPF.Name = "lblSituacaoPF";
			this.lblSituacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSituacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblSituacaoPF.Location = new System.Drawing.Point(65, 70);
			this.lblSituacaoPF.Size = new System.Drawing.Size(234, 21);
			this.lblSituacaoPF.TabIndex = 37;
			this.lblSituacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoPF.TabStop = false;
			// 
			// lblContratoNumero
			// 
			this.lblContratoNumero.Name = "lblContratoNumero";
			this.lblContratoNumero.Text = "Número do Contrato";
			this.lblContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContratoNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblContratoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblContratoNumero.Location = new System.Drawing.Point(10, 96);
			this.lblContratoNumero.Size = new System.Drawing.Size(119, 17);
			this.lblContratoNumero.TabIndex = 38;
			this.lblContratoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoNumero.TabStop = false;
			// 
			// cpoContratoNumero
			// 
			this.cpoContratoNumero.Name = "cpoContratoNumero";
			this.cpoContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoContratoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoContratoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoContratoNumero.Location = new System.Drawing.Point(10, 113);
			this.cpoContratoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoContratoNumero.TabIndex = 39;
			this.cpoContratoNumero.MaxLength = 9;
			this.cpoContratoNumero.Multiline = false;
			this.cpoContratoNumero.WordWrap = false;
			this.cpoContratoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoContratoNumero, "Número do Contrato");
			this.cpoContratoNumero.TabStop = true;
			// 
			// lblContratoData
			// 
			this.lblContratoData.Name = "lblContratoData";
			this.lblContratoData.Text = "Data do Contrato";
			this.lblContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContratoData.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblContratoData.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblContratoData.Location = new System.Drawing.Point(10, 139);
			this.lblContratoData.Size = new System.Drawing.Size(103, 17);
			this.lblContratoData.TabIndex = 40;
			this.lblContratoData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoData.TabStop = false;
			// 
			// cpoContratoData
			// 
			this.cpoContratoData.Name = "cpoContratoData";
			this.cpoContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoContratoData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoContratoData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoContratoData.Location = new System.Drawing.Point(10, 156);
			this.cpoContratoData.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoData.TabIndex = 41;
			this.cpoContratoData.MaxLength = 10;
			this.cpoContratoData.Multiline = false;
			this.cpoContratoData.WordWrap = false;
			this.cpoContratoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoContratoData, "Data do Contrato");
			this.cpoContratoData.TabStop = true;
			this.cpoTabProposta.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblProposta,
				this.cpoProposta,
				this.btnProposta,
				this.lblPropostaPF,
				this.lblSituacao,
				this.cpoSituacao,
				this.btnSituacao,
				this.lblSituacaoPF,
				this.lblContratoNumero,
				this.cpoContratoNumero,
				this.lblContratoData,
				this.cpoContratoData});
			// 
			// cpoTabAgendamentos
			// 
			this.cpoTabAgendamentos.Name = "cpoTabAgendamentos";
			this.cpoTabAgendamentos.Text = "Agendamentos";
			this.cpoTabAgendamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabAgendamentos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAgendamentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAgendamentos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAgendamentos.Size = new System.Drawing.Size(765, 350);
			this.cpoTabAgendamentos.TabIndex = 42;
			this.cpoTabAgendamentos.TabStop = true;
			this.cpoTabAgendamentos.Tag = "";
			// 
			// lblAssinaturaFormulario
			// 
			this.lblAssinaturaFormulario.Name = "lblAssinaturaFormulario";
			this.lblAssinaturaFormulario.Text = "Assinaturas Formulários";
			this.lblAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAssinaturaFormulario.Location = new System.Drawing.Point(10, 10);
			this.lblAssinaturaFormulario.Size = new System.Drawing.Size(172, 17);
			this.lblAssinaturaFormulario.TabIndex = 43;
			this.lblAssinaturaFormulario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblAssinaturaFormulario.UseMnemonic = true;
			this.lblAssinaturaFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAssinaturaFormulario.TabStop = true;
			// 
			// dgAssinaturaFormulario
			// 
			this.dgAssinaturaFormulario.Name = "dgAssinaturaFormulario";
			this.dgAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgAssinaturaFormulario.Location = new System.Drawing.Point(10, 27);
			this.dgAssinaturaFormulario.Size = new System.Drawing.Size(745, 90);
			this.dgAssinaturaFormulario.TabIndex = 44;
			this.dgAssinaturaFormulario.TabStop = false;
			this.cpoTabAgendamentos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblAssinaturaFormulario,
				this.dgAssinaturaFormulario});
			// 
			// cpoTabAnaliseFGTS
			// 
			this.cpoTabAnaliseFGTS.Name = "cpoTabAnaliseFGTS";
			this.cpoTabAnaliseFGTS.Text = "Análise FGTS";
			this.cpoTabAnaliseFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabAnaliseFGTS.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAnaliseFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAnaliseFGTS.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAnaliseFGTS.Size = new System.Drawing.Size(765, 350);
			this.cpoTabAnaliseFGTS.TabIndex = 50;
			this.cpoTabAnaliseFGTS.TabStop = true;
			this.cpoTabAnaliseFGTS.Tag = "";
			// 
			// cpoUtilizaFGTS
			// 
			this.cpoUtilizaFGTS.Name = "cpoUtilizaFGTS";
			this.cpoUtilizaFGTS.Text = "Utiliza FGTS";
			this.cpoUtilizaFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoUtilizaFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoUtilizaFGTS.Location = new System.Drawing.Point(10, 15);
			this.cpoUtilizaFGTS.Size = new System.Drawing.Size(112, 21);
			this.cpoUtilizaFGTS.TabIndex = 51;
			this.cpoUtilizaFGTS.Checked = false;
			this.cpoUtilizaFGTS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoUtilizaFGTS.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoUtilizaFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoUtilizaFGTS, "Indica se utiliza FGTS.");
			this.cpoUtilizaFGTS.TabStop = true;
			// 
			// cpoDocumentacaoDisponivelFGTS
			// 
			this.cpoDocumentacaoDisponivelFGTS.Name = "cpoDocumentacaoDisponivelFGTS";
			this.cpoDocumentacaoDisponivelFGTS.Text = "Documentação Disponível FGTS";
			this.cpoDocumentacaoDisponivelFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDocumentacaoDisponivelFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDocumentacaoDisponivelFGTS.Location = new System.Drawing.Point(10, 46);
			this.cpoDocumentacaoDisponivelFGTS.Size = new System.Drawing.Size(208, 21);
			this.cpoDocumentacaoDisponivelFGTS.TabIndex = 52;
			this.cpoDocumentacaoDisponivelFGTS.Checked = false;
			this.cpoDocumentacaoDisponivelFGTS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDocumentacaoDisponivelFGTS.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDocumentacaoDisponivelFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoDocumentacaoDisponivelFGTS, "Documentação disponível do FGTS.");
			this.cpoDocumentacaoDisponivelFGTS.TabStop = true;
			// 
			// lblDataDebitoFGTS
			// 
			this.lblDataDebitoFGTS.Name = "lblDataDebitoFGTS";
			this.lblDataDebitoFGTS.Text = "Data Débito FGTS";
			this.lblDataDebitoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataDebitoFGTS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataDebitoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataDebitoFGTS.Location = new System.Drawing.Point(10, 72);
			this.lblDataDebitoFGTS.Size = new System.Drawing.Size(110, 17);
			this.lblDataDebitoFGTS.TabIndex = 53;
			this.lblDataDebitoFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataDebitoFGTS.TabStop = false;
			// 
			// cpoDataDebitoFGTS
			// 
			this.cpoDataDebitoFGTS.Name = "cpoDataDebitoFGTS";
			this.cpoDataDebitoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataDebitoFGTS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataDebitoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataDebitoFGTS.Location = new System.Drawing.Point(10, 89);
			this.cpoDataDebitoFGTS.Size = new System.Drawing.Size(110, 21);
			this.cpoDataDebitoFGTS.TabIndex = 54;
			this.cpoDataDebitoFGTS.MaxLength = 10;
			this.cpoDataDebitoFGTS.Multiline = false;
			this.cpoDataDebitoFGTS.WordWrap = false;
			this.cpoDataDebitoFGTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataDebitoFGTS, "Data de débito do FGTS.");
			this.cpoDataDebitoFGTS.TabStop = true;
			// 
			// lblDataRessarcimentosFGTS
			// 
			this.lblDataRessarcimentosFGTS.Name = "lblDataRessarcimentosFGTS";
			this.lblDataRessarcimentosFGTS.Text = "Data Ressarcimentos FGTS";
			this.lblDataRessarcimentosFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataRessarcimentosFGTS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRessarcimentosFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRessarcimentosFGTS.Location = new System.Drawing.Point(10, 115);
			this.lblDataRessarcimentosFGTS.Size = new System.Drawing.Size(155, 17);
			this.lblDataRessarcimentosFGTS.TabIndex = 55;
			this.lblDataRessarcimentosFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRessarcimentosFGTS.TabStop = false;
			// 
			// cpoDataRessarcimentosFGTS
			// 
			this.cpoDataRessarcimentosFGTS.Name = "cpoDataRessarcimentosFGTS";
			this.cpoDataRessarcimentosFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataRessarcimentosFGTS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRessarcimentosFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRessarcimentosFGTS.Location = new System.Drawing.Point(10, 132);
			this.cpoDataRessarcimentosFGTS.Size = new System.Drawing.Size(110, 21);
			this.cpoDataRessarcimentosFGTS.TabIndex = 56;
			this.cpoDataRessarcimentosFGTS.MaxLength = 10;
			this.cpoDataRessarcimentosFGTS.Multiline = false;
			this.cpoDataRessarcimentosFGTS.WordWrap = false;
			this.cpoDataRessarcimentosFGTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataRessarcimentosFGTS, "Data Ressarcimentos FGTS");
			this.cpoDataRessarcimentosFGTS.TabStop = true;
			this.cpoTabAnaliseFGTS.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoUtilizaFGTS,
				this.cpoDocumentacaoDisponivelFGTS,
				this.lblDataDebitoFGTS,
				this.cpoDataDebitoFGTS,
				this.lblDataRessarcimentosFGTS,
				this.cpoDataRessarcimentosFGTS});
			// 
			// cpoTabConferenciaDocumentacao
			// 
			this.cpoTabConferenciaDocumentacao.Name = "cpoTabConferenciaDocumentacao";
			this.cpoTabConferenciaDocumentacao.Text = "Conferência Documentação";
			this.cpoTabConferenciaDocumentacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabConferenciaDocumentacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabConferenciaDocumentacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabConferenciaDocumentacao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabConferenciaDocumentacao.Size = new System.Drawing.Size(765, 350);
			this.cpoTabConferenciaDocumentacao.TabIndex = 57;
			this.cpoTabConferenciaDocumentacao.TabStop = true;
			this.cpoTabConferenciaDocumentacao.Tag = "";
			// 
			// lblResponsavelConferencia
			// 
			this.lblResponsavelConferencia.Name = "lblResponsavelConferencia";
			this.lblResponsavelConferencia.Text = "Responsável Conferência";
			this.lblResponsavelConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResponsavelConferencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelConferencia.Location = new System.Drawing.Point(10, 10);
			this.lblResponsavelConferencia.Size = new System.Drawing.Size(146, 17);
			this.lblResponsavelConferencia.TabIndex = 58;
			this.lblResponsavelConferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelConferencia.TabStop = false;
			// 
			// cpoResponsavelConferencia
			// 
			this.cpoResponsavelConferencia.Name = "cpoResponsavelConferencia";
			this.cpoResponsavelConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoResponsavelConferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelConferencia.Location = new System.Drawing.Point(10, 27);
			this.cpoResponsavelConferencia.Size = new System.Drawing.Size(117, 21);
			this.cpoResponsavelConferencia.TabIndex = 59;
			this.cpoResponsavelConferencia.MaxLength = 15;
			this.cpoResponsavelConferencia.Multiline = false;
			this.cpoResponsavelConferencia.WordWrap = false;
			this.cpoResponsavelConferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoResponsavelConferencia, "Responsável pela conferência de documentação.");
			this.cpoResponsavelConferencia.TabStop = true;
			// 
			// btnResponsavelConferencia
			// 
			this.btnResponsavelConferencia.Name = "btnResponsavelConferencia";
			this.btnResponsavelConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResponsavelConferencia.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelConferencia.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelConferencia.Location = new System.Drawing.Point(127, 27);
			this.btnResponsavelConferencia.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelConferencia.TabIndex = 60;
			this.btnResponsavelConferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelConferencia.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelConferencia.ImageIndex = 12;
			this.btnResponsavelConferencia.BackColor = System.Drawing.Color.Transparent;
			this.btnResponsavelConferencia.TabStop = false;
			this.btnResponsavelConferencia.Tag = "ResponsavelConferencia";
			// 
			// lblResponsavelConferenciaPF
			// 
			this.lblResponsavelConferenciaPF.Name = "lblResponsavelConferenciaPF";
			this.lblResponsavelConferenciaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResponsavelConferenciaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelConferenciaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelConferenciaPF.Location = new System.Drawing.Point(148, 27);
			this.lblResponsavelConferenciaPF.Size = new System.Drawing.Size(255, 21);
			this.lblResponsavelConferenciaPF.TabIndex = 61;
			this.lblResponsavelConferenciaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelConferenciaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelConferenciaPF.TabStop = false;
			// 
			// lblDataConferencia
			// 
			this.lblDataConferencia.Name = "lblDataConferencia";
			this.lblDataConferencia.Text = "Data Conferência";
			this.lblDataConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataConferencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataConferencia.Location = new System.Drawing.Point(10, 53);
			this.lblDataConferencia.Size = new System.Drawing.Size(108, 17);
			this.lblDataConferencia.TabIndex = 62;
			this.lblDataConferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataConferencia.TabStop = false;
			// 
			// cpoDataConferencia
			// 
			this.cpoDataConferencia.Name = "cpoDataConferencia";
			this.cpoDataConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataConferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataConferencia.Location = new System.Drawing.Point(10, 70);
			this.cpoDataConferencia.Size = new System.Drawing.Size(110, 21);
			this.cpoDataConferencia.TabIndex = 63;
			this.cpoDataConferencia.MaxLength = 10;
			this.cpoDataConferencia.Multiline = false;
			this.cpoDataConferencia.WordWrap = false;
			this.cpoDataConferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataConferencia, "Data da conferência da documentação.");
			this.cpoDataConferencia.TabStop = true;
			// 
			// lblDocumentacaoConferida
			// 
			this.lblDocumentacaoConferida.Name = "lblDocumentacaoConferida";
			this.lblDocumentacaoConferida.Text = "Documentação Conferida";
			this.lblDocumentacaoConferida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocumentacaoConferida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentacaoConferida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDocumentacaoConferida.Location = new System.Drawing.Point(10, 96);
			this.lblDocumentacaoConferida.Size = new System.Drawing.Size(146, 17);
			this.lblDocumentacaoConferida.TabIndex = 64;
			this.lblDocumentacaoConferida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentacaoConferida.TabStop = false;
			// 
			// cpoDocumentacaoConferida
			// 
			this.cpoDocumentacaoConferida.Name = "cpoDocumentacaoConferida";
			this.cpoDocumentacaoConferida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDocumentacaoConferida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDocumentacaoConferida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocumentacaoConferida.Location = new System.Drawing.Point(10, 113);
			this.cpoDocumentacaoConferida.Size = new System.Drawing.Size(745, 225);
			this.cpoDocumentacaoConferida.TabIndex = 65;
			this.cpoDocumentacaoConferida.MaxLength = 0;
			this.cpoDocumentacaoConferida.Multiline = true;
			this.cpoDocumentacaoConferida.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoDocumentacaoConferida.WordWrap = true;
			this.cpoDocumentacaoConferida.AcceptsReturn = true;
			this.cpoDocumentacaoConferida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDocumentacaoConferida, "Documentação conferida.");
			this.cpoDocumentacaoConferida.TabStop = true;
			this.cpoTabConferenciaDocumentacao.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblResponsavelConferencia,
				this.cpoResponsavelConferencia,
				this.btnResponsavelConferencia,
				this.lblResponsavelConferenciaPF,
				this.lblDataConferencia,
				this.cpoDataConferencia,
				this.lblDocumentacaoConferida,
				this.cpoDocumentacaoConferida});
			this.cpoTabsDados.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabAssinaturaFormulario,
				this.cpoTabRelato,
				this.cpoTabHistoricoReanalise,
				this.cpoTabProposta,
				this.cpoTabAgendamentos,
				this.cpoTabAnaliseFGTS,
				this.cpoTabConferenciaDocumentacao});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataRegistro,
				this.cpoDataRegistro,
				this.lblHoraRegistro,
				this.cpoHoraRegistro,
				this.lblNome,
				this.cpoNome,
				this.lblNumeroAPF,
				this.cpoNumeroAPF,
				this.cpoTabsDados});
			// 
			// FrmAssinaturaFormulario
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			this.Name = "FrmAssinaturaFormulario";
			this.Text = "Assinatura Formulário";
			this.lblBrabevexFormLabel.Text = "Assinatura Formulário";
			this.brabevexTip.SetToolTip(this, "Assinatura formulário");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion


        // METODOS - Criação e configuração dos handlers relativos aos componentes

        private void ConfigureComponentHandler()
        {
            // Instancia Handler
            componAutoId = new BrabevexAutoNum();

            // Instancia Handler
            componDataRegistro = new BrabevexDate();

            // Instancia Handler
            componHoraRegistro = new BrabevexNum();

            // Instancia Handler
            componNome = new BrabevexText();

            // Instancia Handler
            componNumeroAPF = new BrabevexText();

            // Instancia Handler
            componDataAssinaturaFormulario = new BrabevexDate();

            // Instancia Handler
            componHoraAssinaturaFormulario = new BrabevexNum();

            // Instancia Handler
            componEncaminharNovaAnalise = new BrabevexBoolean();

            // Instancia Handler
            componNovoCorrespondenteAnalise = new BrabevexUserObject();

            // Instancia Handler
            componSumarioRelato = new BrabevexText();

            // Instancia Handler
            componInsercaoRelato = new BrabevexText();

            // Instancia Handler
            componHistoricoReanaliseCredito = new BrabevexText();

            // Instancia Handler
            componProposta = new BrabevexUserObject();

            // Instancia Handler
            componSituacao = new BrabevexUserObject();

            // Instancia Handler
            componContratoNumero = new BrabevexNum();

            // Instancia Handler
            componContratoData = new BrabevexDate();

            // Instancia Handler
            componDgAssinaturaFormularioAutoId = new BrabevexAutoNumColumn();

            // Instancia Handler
            componDgAssinaturaFormularioDataAgendamento = new BrabevexDateColumn();

            // Instancia Handler
            componDgAssinaturaFormularioHoraAgendamento = new BrabevexNumColumn();

            // Instancia Handler
            componDgAssinaturaFormularioAgendamentoConfirmado = new BrabevexBooleanColumn();

            // Instancia Handler
            componDgAssinaturaFormularioVisitaConfirmada = new BrabevexBooleanColumn();

            // Instancia Handler
            componDgAssinaturaFormularioCorretor = new BrabevexUserObjectColumn();

            // Instancia Handler
            componDgAssinaturaFormularioFunilVenda = new BrabevexUserObjectColumn();

            // Instancia Handler
            componDgAssinaturaFormularioTipoAgendamento = new BrabevexAppObjectColumn();

            // Instancia o gerenciador da coleção de componentes de referência
            componDgAssinaturaFormulario = new BrabevexGrid();

            // Instancia Handler
            componUtilizaFGTS = new BrabevexBoolean();

            // Instancia Handler
            componDocumentacaoDisponivelFGTS = new BrabevexBoolean();

            // Instancia Handler
            componDataDebitoFGTS = new BrabevexDate();

            // Instancia Handler
            componDataRessarcimentosFGTS = new BrabevexDate();

            // Instancia Handler
            componResponsavelConferencia = new BrabevexUserObject();

            // Instancia Handler
            componDataConferencia = new BrabevexDate();

            // Instancia Handler
            componDocumentacaoConferida = new BrabevexText();

            #region BrabevexAutoNum AutoId

            // Primary key of the record, registered further down as PKCompons[0]. It has no label
            // or input control, and Visible is false, so it never appears on screen.
            componAutoId.Name = "AutoId";																// Nome do Componente
            componAutoId.SourceName = "AutoId";															// Fonte de Informação
            componAutoId.Container = componBrabevexFrm;													// Container
            componAutoId.Required = true;																// Obrigatoriedade
            componAutoId.Visible = false;																// Exibe rótulo do campo na tela

            #endregion

            #region BrabevexDate DataRegistro

            // Every edit field follows this order. Name and SourceName link the component to the
            // record attribute, Container links it to componBrabevexFrm, and LabelControl and
            // EKControl bind the WinForms label and input. The two handler fields point at this
            // form's wrapper methods, which only forward to the component.
            componDataRegistro.Name = "DataRegistro";													// Nome do Componente
            componDataRegistro.SourceName = "DataRegistro";												// Fonte de Informação
            componDataRegistro.Container = componBrabevexFrm;												// Container
            componDataRegistro.LabelControl = lblDataRegistro;											// Rótulo
            componDataRegistro.EKControl = cpoDataRegistro;												// Controle
            componDataRegistro.ValidatingHandler = new CancelEventHandler(cpoDataRegistro_Validating);	// Handler de Validação
            componDataRegistro.GotFocusHandler = new EventHandler(cpoDataRegistro_GotFocus);			// Handler de GotFocus
            componDataRegistro.Required = false;														// Obrigatoriedade
            // Registration date and time are disabled and are filled only by btnBrabevexEdit_Click.
            componDataRegistro.Enabled = false;															// Habilitação
            // Slot 0 names the Brabevex.Primitive type for the field's value. Every date text box
            // on the form allows 10 characters.
            componDataRegistro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");		// Provider [0]

            #endregion

            #region BrabevexNum HoraRegistro

            // Shares the registration rule with componDataRegistro, but btnBrabevexEdit_Click sets
            // this one first.
            componHoraRegistro.Name = "HoraRegistro";													// Nome do Componente
            componHoraRegistro.SourceName = "HoraRegistro";												// Fonte de Informação
            componHoraRegistro.Container = componBrabevexFrm;												// Container
            componHoraRegistro.LabelControl = lblHoraRegistro;											// Rótulo
            componHoraRegistro.EKControl = cpoHoraRegistro;												// Controle
            componHoraRegistro.ValidatingHandler = new CancelEventHandler(cpoHoraRegistro_Validating);	// Handler de Validação
            componHoraRegistro.GotFocusHandler = new EventHandler(cpoHoraRegistro_GotFocus);			// Handler de GotFocus
            componHoraRegistro.Required = false;														// Obrigatoriedade
            componHoraRegistro.Enabled = false;															// Habilitação
            // HoraRegistro is a BrabevexNum with a BrabevexTime provider, so it holds a time of day. Its
            // text box allows 8 characters.
            componHoraRegistro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime");		// Provider [0]

            #endregion

            #region BrabevexText Nome

            // Disabled name field. The provider argument carries 100, the same as the text box's
            // MaxLength.
            componNome.Name = "Nome";																	// Nome do Componente
            componNome.SourceName = "Nome";																// Fonte de Informação
            componNome.Container = componBrabevexFrm;														// Container
            componNome.LabelControl = lblNome;															// Rótulo
            componNome.EKControl = cpoNome;																// Controle
            componNome.ValidatingHandler = new CancelEventHandler(cpoNome_Validating);					// Handler de Validação
            componNome.GotFocusHandler = new EventHandler(cpoNome_GotFocus);							// Handler de GotFocus
            componNome.Required = false;																// Obrigatoriedade
            componNome.Enabled = false;																	// Habilitação
            componNome.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100");		// Provider [0]

            #endregion

            #region BrabevexText NumeroAPF

            // The provider argument carries 15, matching the text box's MaxLength of 15.
            componNumeroAPF.Name = "NumeroAPF";															// Nome do Componente
            componNumeroAPF.SourceName = "NumeroAPF";													// Fonte de Informação
            componNumeroAPF.Container = componBrabevexFrm;													// Container
            componNumeroAPF.LabelControl = lblNumeroAPF;												// Rótulo
            componNumeroAPF.EKControl = cpoNumeroAPF;													// Controle
            componNumeroAPF.ValidatingHandler = new CancelEventHandler(cpoNumeroAPF_Validating);		// Handler de Validação
            componNumeroAPF.GotFocusHandler = new EventHandler(cpoNumeroAPF_GotFocus);					// Handler de GotFocus
            componNumeroAPF.Required = false;															// Obrigatoriedade
            componNumeroAPF.Enabled = false;															// Habilitação
            componNumeroAPF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");	// Provider [0]

            #endregion

            #region BrabevexDate DataAssinaturaFormulario

            // Starts as Required. cpoEncaminharNovaAnalise_CheckedChanged sets Required to the
            // opposite of the check box, so checking the box makes the signing date optional and
            // clearing it makes the date required again. Enabled is not set here, unlike for the
            // header fields.
            componDataAssinaturaFormulario.Name = "DataAssinaturaFormulario";							// Nome do Componente
            componDataAssinaturaFormulario.SourceName = "DataAssinaturaFormulario";						// Fonte de Informação
            componDataAssinaturaFormulario.Container = componBrabevexFrm;									// Container
            componDataAssinaturaFormulario.LabelControl = lblDataAssinaturaFormulario;					// Rótulo
            componDataAssinaturaFormulario.EKControl = cpoDataAssinaturaFormulario;						// Controle
            componDataAssinaturaFormulario.ValidatingHandler = new CancelEventHandler(cpoDataAssinaturaFormulario_Validating);	// Handler de Validação
            componDataAssinaturaFormulario.GotFocusHandler = new EventHandler(cpoDataAssinaturaFormulario_GotFocus);		// Handler de GotFocus
            componDataAssinaturaFormulario.Required = true;												// Obrigatoriedade
            componDataAssinaturaFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");		// Provider [0]

            #endregion

            #region BrabevexNum HoraAssinaturaFormulario

            // Enabled is not set here either, as for the signing date, while the registration time
            // just above is set to false.
            componHoraAssinaturaFormulario.Name = "HoraAssinaturaFormulario";							// Nome do Componente
            componHoraAssinaturaFormulario.SourceName = "HoraAssinaturaFormulario";						// Fonte de Informação
            componHoraAssinaturaFormulario.Container = componBrabevexFrm;									// Container
            componHoraAssinaturaFormulario.LabelControl = lblHoraAssinaturaFormulario;					// Rótulo
            componHoraAssinaturaFormulario.EKControl = cpoHoraAssinaturaFormulario;						// Controle
            componHoraAssinaturaFormulario.ValidatingHandler = new CancelEventHandler(cpoHoraAssinaturaFormulario_Validating);	// Handler de Validação
            componHoraAssinaturaFormulario.GotFocusHandler = new EventHandler(cpoHoraAssinaturaFormulario_GotFocus);		// Handler de GotFocus
            componHoraAssinaturaFormulario.Required = true;												// Obrigatoriedade
            // Same rule as the signing date: required unless forwarding is checked. The provider
            // is BrabevexTime on a BrabevexNum, and the text box allows 8 characters.
            componHoraAssinaturaFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime");		// Provider [0]

            #endregion

            #region BrabevexBoolean EncaminharNovaAnalise

            // A check-box component. It has no LabelControl because the check box shows its own
            // text, it has no client provider, and its validating wrapper passes Checked instead
            // of Text.
            componEncaminharNovaAnalise.Name = "EncaminharNovaAnalise";								// Nome do Componente
            componEncaminharNovaAnalise.SourceName = "EncaminharNovaAnalise";							// Fonte de Informação
            componEncaminharNovaAnalise.Container = componBrabevexFrm;										// Container
            componEncaminharNovaAnalise.EKControl = cpoEncaminharNovaAnalise;							// Controle
            componEncaminharNovaAnalise.ValidatingHandler = new CancelEventHandler(cpoEncaminharNovaAnalise_Validating);	// Handler de Validação
            componEncaminharNovaAnalise.GotFocusHandler = new EventHandler(cpoEncaminharNovaAnalise_GotFocus);			// Handler de GotFocus
            // The flag is read in btnBrabevexSave_Click and may be reset there when the user declines
            // the confirmation.
            componEncaminharNovaAnalise.Required = true;												// Obrigatoriedade

            #endregion

            #region BrabevexUserObject NovoCorrespondenteAnalise

            // A lookup component. Besides the usual wiring it takes SearchControl (the button
            // beside the code box) and PFControl (the gray label after it). It also takes server,
            // search and expand providers that name the entity and the forms behind the lookup.
            componNovoCorrespondenteAnalise.Name = "NovoCorrespondenteAnalise";							// Nome do Componente
            componNovoCorrespondenteAnalise.SourceName = "NovoCorrespondenteAnalise";					// Fonte de Informação
            componNovoCorrespondenteAnalise.Container = componBrabevexFrm;									// Container
            componNovoCorrespondenteAnalise.LabelControl = lblNovoCorrespondenteAnalise;				// Rótulo
            componNovoCorrespondenteAnalise.EKControl = cpoNovoCorrespondenteAnalise;					// Controle
            componNovoCorrespondenteAnalise.ValidatingHandler = new CancelEventHandler(cpoNovoCorrespondenteAnalise_Validating);		// Handler de Validação
            componNovoCorrespondenteAnalise.GotFocusHandler = new EventHandler(cpoNovoCorrespondenteAnalise_GotFocus);					// Handler de GotFocus
            componNovoCorrespondenteAnalise.SearchControl = btnNovoCorrespondenteAnalise;				// Botão de chamada ao Form de Pesquisa
            componNovoCorrespondenteAnalise.PFControl = lblNovoCorrespondenteAnalisePF;					// Controle para a PF
            // Left optional here. Prepare hides it, and only the CheckedChanged handler shows and
            // enables it again.
            componNovoCorrespondenteAnalise.Required = false;											// Obrigatoriedade
            componNovoCorrespondenteAnalise.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");		// Provider [0]
            // Same server entity and search form as componResponsavelConferencia. The two differ
            // only in the caption passed to their search and expand providers and in how they are
            // enabled.
            componNovoCorrespondenteAnalise.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");			// Server Provider
            componNovoCorrespondenteAnalise.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Novo Correspondente");		// Search Provider
            componNovoCorrespondenteAnalise.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Novo Correspondente");		// Expand Provider after Search

            #endregion

            #region BrabevexText SumarioRelato

            // Disabled report summary. Its text box has MaxLength 0, which in WinForms means no
            // fixed length limit.
            componSumarioRelato.Name = "SumarioRelato";													// Nome do Componente
            componSumarioRelato.SourceName = "SumarioRelato";											// Fonte de Informação
            componSumarioRelato.Container = componBrabevexFrm;												// Container
            componSumarioRelato.LabelControl = lblSumarioRelato;										// Rótulo
            componSumarioRelato.EKControl = cpoSumarioRelato;											// Controle
            componSumarioRelato.ValidatingHandler = new CancelEventHandler(cpoSumarioRelato_Validating);// Handler de Validação
            componSumarioRelato.GotFocusHandler = new EventHandler(cpoSumarioRelato_GotFocus);			// Handler de GotFocus
            componSumarioRelato.Required = false;														// Obrigatoriedade
            componSumarioRelato.Enabled = false;														// Habilitação
            componSumarioRelato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");		// Provider [0]

            #endregion

            #region BrabevexText InsercaoRelato

            // The editable counterpart to the summary. It has no Enabled setting and stays
            // optional until the forward box is checked, which makes it Required.
            componInsercaoRelato.Name = "InsercaoRelato";												// Nome do Componente
            componInsercaoRelato.SourceName = "InsercaoRelato";											// Fonte de Informação
            componInsercaoRelato.Container = componBrabevexFrm;											// Container
            componInsercaoRelato.LabelControl = lblInsercaoRelato;										// Rótulo
            componInsercaoRelato.EKControl = cpoInsercaoRelato;											// Controle
            componInsercaoRelato.ValidatingHandler = new CancelEventHandler(cpoInsercaoRelato_Validating);// Handler de Validação
            componInsercaoRelato.GotFocusHandler = new EventHandler(cpoInsercaoRelato_GotFocus);		// Handler de GotFocus
            componInsercaoRelato.Required = false;														// Obrigatoriedade
            componInsercaoRelato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");		// Provider [0]

            #endregion

            #region BrabevexText HistoricoReanaliseCredito

            // Disabled history field. An empty text here hides the whole history tab.
            componHistoricoReanaliseCredito.Name = "HistoricoReanaliseCredito";							// Nome do Componente
            componHistoricoReanaliseCredito.SourceName = "HistoricoReanaliseCredito";					// Fonte de Informação
            componHistoricoReanaliseCredito.Container = componBrabevexFrm;									// Container
            componHistoricoReanaliseCredito.LabelControl = lblHistoricoReanaliseCredito;				// Rótulo
            componHistoricoReanaliseCredito.EKControl = cpoHistoricoReanaliseCredito;					// Controle
            componHistoricoReanaliseCredito.ValidatingHandler = new CancelEventHandler(cpoHistoricoReanaliseCredito_Validating);	// Handler de Validação
            componHistoricoReanaliseCredito.GotFocusHandler = new EventHandler(cpoHistoricoReanaliseCredito_GotFocus);			// Handler de GotFocus
            componHistoricoReanaliseCredito.Required = false;											// Obrigatoriedade
            componHistoricoReanaliseCredito.Enabled = false;											// Habilitação
            componHistoricoReanaliseCredito.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");		// Provider [0]

            #endregion

            #region BrabevexUserObject Proposta

            // Contract lookup with two client providers: a word in slot 0 and a natural number in
            // slot 1. The text box allows 20 characters.
            componProposta.Name = "Proposta";															// Nome do Componente
            componProposta.SourceName = "Proposta";														// Fonte de Informação
            componProposta.Container = componBrabevexFrm;													// Container
            componProposta.LabelControl = lblProposta;													// Rótulo
            componProposta.EKControl = cpoProposta;														// Controle
            componProposta.ValidatingHandler = new CancelEventHandler(cpoProposta_Validating);			// Handler de Validação
            componProposta.GotFocusHandler = new EventHandler(cpoProposta_GotFocus);					// Handler de GotFocus
            componProposta.SearchControl = btnProposta;													// Botão de chamada ao Form de Pesquisa
            componProposta.PFControl = lblPropostaPF;													// Controle para a PF
            componProposta.Required = false;															// Obrigatoriedade
            componProposta.Enabled = false;																// Habilitação
            componProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");		// Provider [0]
            componProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");	// Provider [1]
            // The server entity and the search and expand forms of this lookup come from the
            // CarteiraClientes namespaces, unlike the Responsavel lookups, which use the SGE ones.
            componProposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade");	// Server Provider
            componProposta.SearchProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Contrato");		// Search Provider
            componProposta.ExpandProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "Contrato");		// Expand Provider after Search

            #endregion

            #region BrabevexUserObject Situacao

            // Status lookup. The provider argument 2 matches the text box's MaxLength of 2.
            componSituacao.Name = "Situacao";															// Nome do Componente
            componSituacao.SourceName = "Situacao";														// Fonte de Informação
            componSituacao.Container = componBrabevexFrm;													// Container
            componSituacao.LabelControl = lblSituacao;													// Rótulo
            componSituacao.EKControl = cpoSituacao;														// Controle
            componSituacao.ValidatingHandler = new CancelEventHandler(cpoSituacao_Validating);			// Handler de Validação
            componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);					// Handler de GotFocus
            componSituacao.SearchControl = btnSituacao;													// Botão de chamada ao Form de Pesquisa
            componSituacao.PFControl = lblSituacaoPF;													// Controle para a PF
            componSituacao.Required = false;															// Obrigatoriedade
            componSituacao.Enabled = false;																// Habilitação
            componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2");	// Provider [0]
            componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda");			// Server Provider
            componSituacao.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");		// Search Provider
            componSituacao.ExpandProvider = new BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");		// Expand Provider after Search

            #endregion

            #region BrabevexNum ContratoNumero

            // Disabled natural-number field. The provider argument 9 matches the text box's 9
            // characters.
            componContratoNumero.Name = "ContratoNumero";												// Nome do Componente
            componContratoNumero.SourceName = "ContratoNumero";											// Fonte de Informação
            componContratoNumero.Container = componBrabevexFrm;											// Container
            componContratoNumero.LabelControl = lblContratoNumero;										// Rótulo
            componContratoNumero.EKControl = cpoContratoNumero;											// Controle
            componContratoNumero.ValidatingHandler = new CancelEventHandler(cpoContratoNumero_Validating);// Handler de Validação
            componContratoNumero.GotFocusHandler = new EventHandler(cpoContratoNumero_GotFocus);		// Handler de GotFocus
            componContratoNumero.Required = false;														// Obrigatoriedade
            componContratoNumero.Enabled = false;														// Habilitação
            componContratoNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9");		// Provider [0]

            #endregion

            #region BrabevexDate ContratoData

            // Disabled contract date with the same provider as the other date fields.
            componContratoData.Name = "ContratoData";													// Nome do Componente
            componContratoData.SourceName = "ContratoData";												// Fonte de Informação
            componContratoData.Container = componBrabevexFrm;												// Container
            componContratoData.LabelControl = lblContratoData;											// Rótulo
            componContratoData.EKControl = cpoContratoData;												// Controle
            componContratoData.ValidatingHandler = new CancelEventHandler(cpoContratoData_Validating);	// Handler de Validação
            componContratoData.GotFocusHandler = new EventHandler(cpoContratoData_GotFocus);			// Handler de GotFocus
            componContratoData.Required = false;														// Obrigatoriedade
            componContratoData.Enabled = false;															// Habilitação
            componContratoData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");		// Provider [0]

            #endregion

            #region BrabevexAutoNumColumn AutoId

            // Hidden key column of the grid rows, with PfLength 0.
            componDgAssinaturaFormularioAutoId.Name = "AutoId";											// Nome do Componente
            componDgAssinaturaFormularioAutoId.SourceName = "AutoId";									// Fonte de Informação
            componDgAssinaturaFormularioAutoId.Container = componDgAssinaturaFormulario;				// Container
            componDgAssinaturaFormularioAutoId.Label = "AutoId";										// Título
            componDgAssinaturaFormularioAutoId.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;				// Alinhamento
            componDgAssinaturaFormularioAutoId.DataLength = 9;											// Número de caracteres do campo na tela
            componDgAssinaturaFormularioAutoId.PfLength = 0;											// Define qual o tamanho da coluna na PF
            componDgAssinaturaFormularioAutoId.PfType = 0;												// Define o tipo de campo na PF
            componDgAssinaturaFormularioAutoId.Required = true;											// Obrigatoriedade
            componDgAssinaturaFormularioAutoId.Visible = false;											// Exibe rótulo do campo na tela

            #endregion

            #region BrabevexDateColumn DataAgendamento

            // DataLength is the on-screen width in characters: 10 fits a date, matching the date
            // text boxes. PfLength sets a separate size for the column.
            componDgAssinaturaFormularioDataAgendamento.Name = "DataAgendamento";						// Nome do Componente
            componDgAssinaturaFormularioDataAgendamento.SourceName = "DataAgendamento";					// Fonte de Informação
            componDgAssinaturaFormularioDataAgendamento.Container = componDgAssinaturaFormulario;		// Container
            componDgAssinaturaFormularioDataAgendamento.Label = "Data do Agendamento";					// Título
            componDgAssinaturaFormularioDataAgendamento.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;		// Alinhamento
            componDgAssinaturaFormularioDataAgendamento.DataLength = 10;								// Número de caracteres do campo na tela
            componDgAssinaturaFormularioDataAgendamento.PfLength = 19;									// Define qual o tamanho da coluna na PF
            componDgAssinaturaFormularioDataAgendamento.PfType = 0;										// Define o tipo de campo na PF
            componDgAssinaturaFormularioDataAgendamento.Required = true;								// Obrigatoriedade
            componDgAssinaturaFormularioDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");		// Provider [0]

            #endregion

            #region BrabevexNumColumn HoraAgendamento

            // A time column: a BrabevexNumColumn with a BrabevexTime provider, and DataLength 8
            // like the time text boxes.
            componDgAssinaturaFormularioHoraAgendamento.Name = "HoraAgendamento";						// Nome do Componente
            componDgAssinaturaFormularioHoraAgendamento.SourceName = "HoraAgendamento";					// Fonte de Informação
            componDgAssinaturaFormularioHoraAgendamento.Container = componDgAssinaturaFormulario;		// Container
            componDgAssinaturaFormularioHoraAgendamento.Label = "Hora de Agendamento";					// Título
            componDgAssinaturaFormularioHoraAgendamento.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;		// Alinhamento
            componDgAssinaturaFormularioHoraAgendamento.DataLength = 8;									// Número de caracteres do campo na tela
            componDgAssinaturaFormularioHoraAgendamento.PfLength = 19;									// Define qual o tamanho da coluna na PF
            componDgAssinaturaFormularioHoraAgendamento.PfType = 0;										// Define o tipo de campo na PF
            componDgAssinaturaFormularioHoraAgendamento.Required = true;								// Obrigatoriedade
            componDgAssinaturaFormularioHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime");		// Provider [0]

            #endregion

            #region BrabevexBooleanColumn AgendamentoConfirmado

            // DataLength 1 and centered alignment apply to both boolean columns. Only their
            // PfLength differs.
            componDgAssinaturaFormularioAgendamentoConfirmado.Name = "AgendamentoConfirmado";			// Nome do Componente
            componDgAssinaturaFormularioAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";		// Fonte de Informação
            componDgAssinaturaFormularioAgendamentoConfirmado.Container = componDgAssinaturaFormulario;	// Container
            componDgAssinaturaFormularioAgendamentoConfirmado.Label = "Agendamento Confirmado";			// Título
            componDgAssinaturaFormularioAgendamentoConfirmado.DataAlign = BrabevexColumn.DATA_ALIGN.CENTER;// Alinhamento
            componDgAssinaturaFormularioAgendamentoConfirmado.DataLength = 1;							// Número de caracteres do campo na tela
            componDgAssinaturaFormularioAgendamentoConfirmado.PfLength = 22;							// Define qual o tamanho da coluna na PF
            componDgAssinaturaFormularioAgendamentoConfirmado.PfType = 0;								// Define o tipo de campo na PF
            componDgAssinaturaFormularioAgendamentoConfirmado.Required = true;							// Obrigatoriedade

            #endregion

            #region BrabevexBooleanColumn VisitaConfirmada

            componDgAssinaturaFormularioVisitaConfirmada.Name = "VisitaConfirmada";						// Nome do Componente
            componDgAssinaturaFormularioVisitaConfirmada.SourceName = "VisitaConfirmada";				// Fonte de Informação
            componDgAssinaturaFormularioVisitaConfirmada.Container = componDgAssinaturaFormulario;		// Container
            componDgAssinaturaFormularioVisitaConfirmada.Label = "Visita Confirmada";					// Título
            componDgAssinaturaFormularioVisitaConfirmada.DataAlign = BrabevexColumn.DATA_ALIGN.CENTER;		// Alinhamento
            componDgAssinaturaFormularioVisitaConfirmada.DataLength = 1;								// Número de caracteres do campo na tela
            componDgAssinaturaFormularioVisitaConfirmada.PfLength = 17;									// Define qual o tamanho da coluna na PF
            componDgAssinaturaFormularioVisitaConfirmada.PfType = 0;									// Define o tipo de campo na PF
            componDgAssinaturaFormularioVisitaConfirmada.Required = true;								// Obrigatoriedade

            #endregion

            #region BrabevexUserObjectColumn Corretor

            // Has two word providers, slot 0 with argument 10 and slot 1 with argument 15, and a
            // server provider naming the AgenteComercial entity.
            componDgAssinaturaFormularioCorretor.Name = "Corretor";										// Nome do Componente
            componDgAssinaturaFormularioCorretor.SourceName = "Corretor";								// Fonte de Informação
            componDgAssinaturaFormularioCorretor.Container = componDgAssinaturaFormulario;				// Container
            componDgAssinaturaFormularioCorretor.Label = "Corretor";									// Título
            componDgAssinaturaFormularioCorretor.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;				// Alinhamento
            componDgAssinaturaFormularioCorretor.DataLength = 9;										// Número de caracteres do campo na tela
            componDgAssinaturaFormularioCorretor.PfLength = 50;											// Define qual o tamanho da coluna na PF
            componDgAssinaturaFormularioCorretor.PfType = 1;											// Define o tipo de campo na PF
            componDgAssinaturaFormularioCorretor.Required = false;										// Obrigatoriedade
            componDgAssinaturaFormularioCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");		// Provider [0]
            componDgAssinaturaFormularioCorretor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");		// Provider [1]
            componDgAssinaturaFormularioCorretor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial");	// Server Provider

            #endregion

            #region BrabevexUserObjectColumn FunilVenda

            // Hidden Required column whose server provider is FunilVendaEmpreendimento. That is
            // the same entity name passed to SetComplInfo for this whole form.
            componDgAssinaturaFormularioFunilVenda.Name = "FunilVenda";									// Nome do Componente
            componDgAssinaturaFormularioFunilVenda.SourceName = "FunilVenda";							// Fonte de Informação
            componDgAssinaturaFormularioFunilVenda.Container = componDgAssinaturaFormulario;			// Container
            componDgAssinaturaFormularioFunilVenda.Label = "Funil Venda";								// Título
            componDgAssinaturaFormularioFunilVenda.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;				// Alinhamento
            componDgAssinaturaFormularioFunilVenda.DataLength = 9;										// Número de caracteres do campo na tela
            componDgAssinaturaFormularioFunilVenda.PfLength = 19;										// Define qual o tamanho da coluna na PF
            componDgAssinaturaFormularioFunilVenda.PfType = 0;											// Define o tipo de campo na PF
            componDgAssinaturaFormularioFunilVenda.Required = true;									// Obrigatoriedade
            componDgAssinaturaFormularioFunilVenda.Visible = false;									// Exibe rótulo do campo na tela
            componDgAssinaturaFormularioFunilVenda.ServerProvider = new BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento");	// Server Provider

            #endregion

            #region BrabevexAppObjectColumn TipoAgendamento

            // Hidden enumeration column. The expand filter in slot 2 compares this attribute with
            // a fixed string.
            componDgAssinaturaFormularioTipoAgendamento.Name = "TipoAgendamento";						// Nome do Componente
            componDgAssinaturaFormularioTipoAgendamento.SourceName = "TipoAgendamento";					// Fonte de Informação
            componDgAssinaturaFormularioTipoAgendamento.Container = componDgAssinaturaFormulario;		// Container
            componDgAssinaturaFormularioTipoAgendamento.Label = "Tipo Agendamento";						// Título
            componDgAssinaturaFormularioTipoAgendamento.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;		// Alinhamento
            componDgAssinaturaFormularioTipoAgendamento.DataLength = 2;									// Número de caracteres do campo na tela
            componDgAssinaturaFormularioTipoAgendamento.PfLength = 23;									// Define qual o tamanho da coluna na PF
            componDgAssinaturaFormularioTipoAgendamento.PfType = 0;										// Define o tipo de campo na PF
            componDgAssinaturaFormularioTipoAgendamento.Required = true;								// Obrigatoriedade
            componDgAssinaturaFormularioTipoAgendamento.Visible = false;								// Exibe rótulo do campo na tela
            componDgAssinaturaFormularioTipoAgendamento.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento");	// Server Provider

            #endregion

            #region BrabevexGrid AssinaturaFormulario

            // Formulário contendo o GRID
            componDgAssinaturaFormulario.Name = "AssinaturaFormulario";									// Nome do Componente
            // ObjectName and SourceName differ: the data source is the AgendamentosFunil
            // attribute, while the grid object is named AssinaturaFormulario.
            componDgAssinaturaFormulario.ObjectName = "AssinaturaFormulario";							// Objeto relacionado ao Grid
            componDgAssinaturaFormulario.SourceName = "AgendamentosFunil";								// Fonte de Informação
            // The grid is itself a component of componBrabevexFrm, so its columns sit one level
            // below the record's fields.
            componDgAssinaturaFormulario.Container = componBrabevexFrm;									// Container
            componDgAssinaturaFormulario.LabelControl = lblAssinaturaFormulario;						// Rótulo
            componDgAssinaturaFormulario.GridControl = dgAssinaturaFormulario;							// GRID
            componDgAssinaturaFormulario.GridType = BrabevexGrid.GRID_TYPE.GRID;							// Tipo do GRID
            // Expanding a grid row opens the appointment form named in this provider, captioned
            // like the grid label.
            componDgAssinaturaFormulario.ExpandProvider = new BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Assinaturas Formulários");		// Ativação do formulário com intuito de expansão
            // Three filters shape the expand query. Slots 0 and 1 both compare FunilVenda with "="
            // and take the value from the container (VALUE_TYPE.CONTAINER with a null literal),
            // and slot 1 is joined by AND. Slot 2 adds TipoAgendamento equal to the fixed string
            // given.
            componDgAssinaturaFormulario.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda", "", "=", BrabevexFilterDef.VALUE_TYPE.CONTAINER, null);	// Filtro da consulta a ser disparada na expansão
            componDgAssinaturaFormulario.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda", "AND", "=", BrabevexFilterDef.VALUE_TYPE.CONTAINER, null);	// Filtro da consulta a ser disparada na expansão
            componDgAssinaturaFormulario.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento", "AND", "=", BrabevexFilterDef.VALUE_TYPE.STRING, "SF");	// Filtro da consulta a ser disparada na expansão
            // With new, edit and delete all disabled, the grid is read-only here. Only expand and
            // undo handlers are installed for user actions.
            componDgAssinaturaFormulario.DisableNew = true;												// Desabilitar o botão de New do GRID
            componDgAssinaturaFormulario.DisableEdit = true;											// Desabilitar o botão de Edit do GRID
            componDgAssinaturaFormulario.DisableDelete = true;											// Desabilitar o botão de Delete do GRID
            componDgAssinaturaFormulario.ExpandHandler = new EventHandler(dgAssinaturaFormulario_Expand_Click);		// Handler de expansão
            componDgAssinaturaFormulario.UndoHandler = new EventHandler(dgAssinaturaFormulario_Undo_Click);			// Handler de undo
            // The grid calls back into the three wrapper methods for columns, fill and each row.
            // Each wrapper runs the grid component's pre, main and post step in that order.
            componDgAssinaturaFormulario.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAssinaturaFormulario_MountColumns);	// Handler que configura as colunas
            componDgAssinaturaFormulario.FillHandler = new BrabevexGridFillHandler(dgAssinaturaFormulario_Fill);							// Handler de preenchimento
            componDgAssinaturaFormulario.MountRowHandler = new BrabevexGridMountRowHandler(dgAssinaturaFormulario_MountRow);				// Handler de montagem da linha

            #endregion

            #region BrabevexBoolean UtilizaFGTS

            // Disabled but Required check-box component. Its wrapper validates the Checked value.
            componUtilizaFGTS.Name = "UtilizaFGTS";														// Nome do Componente
            componUtilizaFGTS.SourceName = "UtilizaFGTS";												// Fonte de Informação
            componUtilizaFGTS.Container = componBrabevexFrm;												// Container
            componUtilizaFGTS.EKControl = cpoUtilizaFGTS;												// Controle
            componUtilizaFGTS.ValidatingHandler = new CancelEventHandler(cpoUtilizaFGTS_Validating);	// Handler de Validação
            componUtilizaFGTS.GotFocusHandler = new EventHandler(cpoUtilizaFGTS_GotFocus);				// Handler de GotFocus
            componUtilizaFGTS.Required = true;															// Obrigatoriedade
            componUtilizaFGTS.Enabled = false;															// Habilitação

            #endregion

            #region BrabevexBoolean DocumentacaoDisponivelFGTS

            // Same setup as componUtilizaFGTS: no label, no provider, Required and disabled.
            componDocumentacaoDisponivelFGTS.Name = "DocumentacaoDisponivelFGTS";						// Nome do Componente
            componDocumentacaoDisponivelFGTS.SourceName = "DocumentacaoDisponivelFGTS";					// Fonte de Informação
            componDocumentacaoDisponivelFGTS.Container = componBrabevexFrm;								// Container
            componDocumentacaoDisponivelFGTS.EKControl = cpoDocumentacaoDisponivelFGTS;					// Controle
            componDocumentacaoDisponivelFGTS.ValidatingHandler = new CancelEventHandler(cpoDocumentacaoDisponivelFGTS_Validating);	// Handler de Validação
            componDocumentacaoDisponivelFGTS.GotFocusHandler = new EventHandler(cpoDocumentacaoDisponivelFGTS_GotFocus);			// Handler de GotFocus
            componDocumentacaoDisponivelFGTS.Required = true;											// Obrigatoriedade
            componDocumentacaoDisponivelFGTS.Enabled = false;											// Habilitação

            #endregion

            #region BrabevexDate DataDebitoFGTS

            // Like the rest of the FGTS tab, both FGTS dates are disabled.
            componDataDebitoFGTS.Name = "DataDebitoFGTS";												// Nome do Componente
            componDataDebitoFGTS.SourceName = "DataDebitoFGTS";											// Fonte de Informação
            componDataDebitoFGTS.Container = componBrabevexFrm;											// Container
            componDataDebitoFGTS.LabelControl = lblDataDebitoFGTS;										// Rótulo
            componDataDebitoFGTS.EKControl = cpoDataDebitoFGTS;											// Controle
            componDataDebitoFGTS.ValidatingHandler = new CancelEventHandler(cpoDataDebitoFGTS_Validating);	// Handler de Validação
            componDataDebitoFGTS.GotFocusHandler = new EventHandler(cpoDataDebitoFGTS_GotFocus);		// Handler de GotFocus
            componDataDebitoFGTS.Required = false;														// Obrigatoriedade
            componDataDebitoFGTS.Enabled = false;														// Habilitação
            componDataDebitoFGTS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");		// Provider [0]

            #endregion

            #region BrabevexDate DataRessarcimentosFGTS

            componDataRessarcimentosFGTS.Name = "DataRessarcimentosFGTS";								// Nome do Componente
            componDataRessarcimentosFGTS.SourceName = "DataRessarcimentosFGTS";							// Fonte de Informação
            componDataRessarcimentosFGTS.Container = componBrabevexFrm;									// Container
            componDataRessarcimentosFGTS.LabelControl = lblDataRessarcimentosFGTS;						// Rótulo
            componDataRessarcimentosFGTS.EKControl = cpoDataRessarcimentosFGTS;							// Controle
            componDataRessarcimentosFGTS.ValidatingHandler = new CancelEventHandler(cpoDataRessarcimentosFGTS_Validating);	// Handler de Validação
            componDataRessarcimentosFGTS.GotFocusHandler = new EventHandler(cpoDataRessarcimentosFGTS_GotFocus);		// Handler de GotFocus
            componDataRessarcimentosFGTS.Required = false;												// Obrigatoriedade
            componDataRessarcimentosFGTS.Enabled = false;												// Habilitação
            componDataRessarcimentosFGTS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");		// Provider [0]

            #endregion

            #region BrabevexUserObject ResponsavelConferencia

            // Its SearchControl and PFControl are the button and gray label beside the code box on
            // the conference tab. The component is disabled, so the lookup cannot be opened from
            // here.
            componResponsavelConferencia.Name = "ResponsavelConferencia";								// Nome do Componente
            componResponsavelConferencia.SourceName = "ResponsavelConferencia";							// Fonte de Informação
            componResponsavelConferencia.Container = componBrabevexFrm;									// Container
            componResponsavelConferencia.LabelControl = lblResponsavelConferencia;						// Rótulo
            componResponsavelConferencia.EKControl = cpoResponsavelConferencia;							// Controle
            componResponsavelConferencia.ValidatingHandler = new CancelEventHandler(cpoResponsavelConferencia_Validating);		// Handler de Validação
            componResponsavelConferencia.GotFocusHandler = new EventHandler(cpoResponsavelConferencia_GotFocus);					// Handler de GotFocus
            componResponsavelConferencia.SearchControl = btnResponsavelConferencia;						// Botão de chamada ao Form de Pesquisa
            componResponsavelConferencia.PFControl = lblResponsavelConferenciaPF;						// Controle para a PF
            componResponsavelConferencia.Required = false;												// Obrigatoriedade
            componResponsavelConferencia.Enabled = false;												// Habilitação
            componResponsavelConferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15");		// Provider [0]
            componResponsavelConferencia.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel");			// Server Provider
            componResponsavelConferencia.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Conferência");		// Search Provider
            componResponsavelConferencia.ExpandProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Conferência");		// Expand Provider after Search

            #endregion

            #region BrabevexDate DataConferencia

            // Disabled date of the document check.
            componDataConferencia.Name = "DataConferencia";												// Nome do Componente
            componDataConferencia.SourceName = "DataConferencia";										// Fonte de Informação
            componDataConferencia.Container = componBrabevexFrm;											// Container
            componDataConferencia.LabelControl = lblDataConferencia;									// Rótulo
            componDataConferencia.EKControl = cpoDataConferencia;										// Controle
            componDataConferencia.ValidatingHandler = new CancelEventHandler(cpoDataConferencia_Validating);	// Handler de Validação
            componDataConferencia.GotFocusHandler = new EventHandler(cpoDataConferencia_GotFocus);		// Handler de GotFocus
            componDataConferencia.Required = false;														// Obrigatoriedade
            componDataConferencia.Enabled = false;														// Habilitação
            componDataConferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate");		// Provider [0]

            #endregion

            #region BrabevexText DocumentacaoConferida

            // Disabled multiline notes, using the BrabevexText provider like the report fields.
            componDocumentacaoConferida.Name = "DocumentacaoConferida";									// Nome do Componente
            componDocumentacaoConferida.SourceName = "DocumentacaoConferida";							// Fonte de Informação
            componDocumentacaoConferida.Container = componBrabevexFrm;										// Container
            componDocumentacaoConferida.LabelControl = lblDocumentacaoConferida;						// Rótulo
            componDocumentacaoConferida.EKControl = cpoDocumentacaoConferida;							// Controle
            componDocumentacaoConferida.ValidatingHandler = new CancelEventHandler(cpoDocumentacaoConferida_Validating);// Handler de Validação
            componDocumentacaoConferida.GotFocusHandler = new EventHandler(cpoDocumentacaoConferida_GotFocus);	// Handler de GotFocus
            componDocumentacaoConferida.Required = false;												// Obrigatoriedade
            componDocumentacaoConferida.Enabled = false;												// Habilitação
            componDocumentacaoConferida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText");		// Provider [0]

            #endregion

            #region ENTRY FORM

            // Envio da referência do Form para o Form de Entrada, o qual
            // é responsável por manipular eventos de preenchimento de linha 
            // do GRID quando este é expandido.
            componBrabevexFrm.Form = this;
			
			// Inclusão dos componentes referentes à Chave dos Dados
            componBrabevexFrm.DescLineCompons[0] = componProposta;
            // AutoId is the only key component, in slot 0 of PKCompons, while componProposta
            // supplies the description line.
            componBrabevexFrm.PKCompons[0] = componAutoId;

            // Informações do objeto a ser pesquisado
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelPesquisaPosVenda", "", "frm:5237", string.Empty);

			// Informações de complementares relacionadas aos Forms
			componBrabevexFrm.SetComplInfo("5237",
										FORM_VERSION,
										"FunilVendaEmpreendimento",
										"PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento",
										false);
			
			// Inclui a lista de componentes do formulário na lista From navegação
            componBrabevexFrm.WithNextList.Add(cpoTabsDados);
			
			// Instalação dos handlers de navegação
            componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
			// Every toolbar action of componBrabevexFrm is routed to one of this form's methods
			// further down. Each of those runs the controller's own pre, main and post steps
			// inside the shared catch.
			componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
			// The tree-update and leave-expansion callbacks point at methods with empty bodies.
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
            // The description-line refresh reads the line from componBrabevexFrm and writes it
            // straight back.
            componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			// Every fill goes through brabevexObject_Fill, which also re-checks the history tab's
			// visibility.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			// btnBrabevexSave_Click also calls this close method directly after a confirmed
			// forwarding save.
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);

            #endregion
        }


        // MÉTODOS - Manipulação do Form

		/// <summary>
		/// 
		/// </summary>
		/// <param name="activationInfo"></param>
		/// <param name="container"></param>
		/// <param name="returnedInfo"></param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The phase value goes into the activation info before componBrabevexFrm.Prepare receives
			// it. Setting it after that call would leave Prepare without it. This form always asks
			// for the same phase.
			activationInfo.CustomValue["Fase"] = "AF";

			// Runs after "Fase" has been set and before the tab check, so
			// VerificarVisibilidadeAbaReanalise sees whatever text the controller has put in the
			// history box by then. With an empty box the history tab is removed.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

			VerificarVisibilidadeAbaReanalise();

			// Define a não visibilidade do campo Novo Correspondente
			componNovoCorrespondenteAnalise.Visible = false;

			// Adiciona o tratamento do campo "Encaminhar Para Nova Análise".
            cpoEncaminharNovaAnalise.CheckedChanged += new EventHandler(cpoEncaminharNovaAnalise_CheckedChanged);
		}

		/// <summary>
		/// 
		/// </summary>
		public virtual void RefreshObjects()
		{
			// Forwards to the controller. This form adds no refresh logic of its own.
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Componente controlador do formulário.
		/// </summary>
        public BrabevexEntryForm FormCompon { get { return this.componBrabevexFrm; } }

		/// <summary>
		/// 
		/// </summary>
		public BrabevexThreadContext Thread	{ 
			// Uses "as", so the property returns null instead of throwing when the base context
			// has another type. InitializeComponent reads Thread.Presentation through it to set
			// the buttons' image list.
			get {	return base.Thread as BrabevexThreadContext; }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public System.Resources.ResourceManager Resources {
			get {
			// Returns the instance field set by its initializer, not the local variable of the
			// same name inside InitializeComponent.
			return resources;
			}
		}
	
		// MÉTODOS - Manipulação de Eventos

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnNovoCorrespondenteAnalise_Click(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnProposta_Click(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnResponsavelConferencia_Click(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnSituacao_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
        {
            // Advanced search takes one of two routes. While the controller's current event is
            // POST_EXPAND, AdRecoverObjects fetches the objects that match the filters; otherwise
            // AdPrepareFiltering sets up the filter definition.
            try {
				// Verifica se é PostExpand
				if (componBrabevexFrm.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.POST_EXPAND)
				{
					// Recupera os objetos que satisfazem as condições dos filtros
					componBrabevexFrm.AdRecoverObjects();
				}
				else
				{
					// Prepara a definição dos filtros
					componBrabevexFrm.AdPrepareFiltering();
				}
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					// A nonzero Number means an error was already raised deeper in the call. Only
					// when none is pending is the caught exception wrapped as BrabevexCl error 36, so
					// an earlier, more specific error is not overwritten. ShowException then
					// displays whichever error is current.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// Closing runs three steps in order. ClosePre fills result and actionNeeded, which go
			// unchanged into Close, and ClosePos runs last.
			try {
				DialogResult result;
				bool         actionNeeded;

				// Executa o pré-evento do fechamento
				componBrabevexFrm.ClosePre(out result, out actionNeeded);

				// Fecha o formulário
				componBrabevexFrm.Close(result, actionNeeded);

				// Executa o pós-evento do fechamento
				componBrabevexFrm.ClosePos();
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					// Same rule as in btnBrabevexAdSearch_Click: the exception is wrapped only when
					// no error is pending, then shown.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			// Delete runs its pre, main and post steps. An exception in any step skips the rest
			// and lands in the catch.
			try {
				// Executa o pré-evento do form
				componBrabevexFrm.DeleteObjectPre();
			
				// Apreensão do/os objeto(s) de interesse
				componBrabevexFrm.DeleteObject();
			
				// Executa o pós-evento do form
				componBrabevexFrm.DeleteObjectPos();
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					// Same rule as the other toolbar handlers: an error already pending on the
					// thread keeps priority over the one caught here.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			// The registration stamp is written only after all three edit steps return. If any
			// step throws, the catch runs and the stamp is not set.
			try {
				// Executa o pré-evento do edit
				componBrabevexFrm.EditObjectPre();
			
				// Edição do objeto de interesse
				componBrabevexFrm.EditObject();
			
				// Executa o pós-evento do edit
				componBrabevexFrm.EditObjectPos();

				// Atribui a data/hora do sistema aos campos:
				// - Data Registro
				// - Hora Registro
				componHoraRegistro.Validate(System.DateTime.Now.ToShortTimeString());
				// Both strings follow the current culture's short time and date patterns and go in
				// through Validate as if typed. Validate is called directly, so the disabled state
				// of these fields does not block it.
				componDataRegistro.Validate(System.DateTime.Now.ToShortDateString());
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					// An exception from the stamp calls lands here as well, after the edit itself
					// has already completed.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			// New-record creation in three steps, using the shared catch.
			try {
				// Executa o pré-evento do new
				componBrabevexFrm.CreateNewObjectPre();

				// Criação do objeto de interesse
				componBrabevexFrm.CreateNewObject();

				// Executa o pós-evento do new
				componBrabevexFrm.CreateNewObjectPos();
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					// Same rule: the caught exception is wrapped only when no thread error is
					// pending, and the current error is then shown.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			// Forwarding is settled before any save step runs. The flag is read from the
			// component, and the confirmation dialog appears at most once per save.
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				bool encaminharNovaAnalise;

				// Verificar Encaminhamento para Nova Análise
				encaminharNovaAnalise = Utilidades.ObterValorCampoBoolean(componEncaminharNovaAnalise);
				// The && short-circuits, so the dialog appears only when the flag is true. If the
				// user answers No, both the component and the local flag become false, the save
				// still goes ahead, and the window stays open afterwards.
				if (encaminharNovaAnalise == true && ConfirmarEncaminhamento() == false)
				{
					componEncaminharNovaAnalise.Validate(false);
					encaminharNovaAnalise = false;
				}

				// Executa o pré-evento do save
				componBrabevexFrm.SaveObjectPre(out eventType);
			
				// Salva o objeto no Server
				componBrabevexFrm.SaveObjectOnServer();
			
				// Executa o pós-evento do save
				componBrabevexFrm.SaveObjectPos(eventType);

				// Close runs only when forwarding was confirmed and all three save steps returned.
				// A failed save lands in the catch, so the window stays open.
				if (encaminharNovaAnalise == true)
				{
					// Fecha a tela
					this.btnBrabevexClose_Click(sender, e);
				}
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					// A save failure is reported the same way as any other toolbar failure.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			// Search is a single controller call, with no pre or post step on this form.
			try {
				// Executa a pesquisa
				componBrabevexFrm.SearchObject();
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			// eventType comes from UndoObjectEventPre, may be changed by UndoObjectEvent through
			// ref, and that possibly updated value goes to UndoObjectEventPos.
			try
			{
				TELOSOBJECT_EVENT_TYPE eventType;

				// Tratamento do pré-evento do undo
				componBrabevexFrm.UndoObjectEventPre(out eventType);

				// Tratamento do evento post-new
				componBrabevexFrm.UndoObjectEvent(ref eventType);

				// Tratamento do pos-evento do undo
				componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch(Exception exception)
			{
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					// Same wrapping and display rule as the other toolbar handlers.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoContratoData_GotFocus(object sender, EventArgs e)
		{
			// The GotFocus wrappers forward the event unchanged to their component.
			componContratoData.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoContratoData_Validating(object sender, CancelEventArgs e)
		{
			// The Validating wrappers pass the control's raw text to the component. Any exception
			// from Validate sets e.Cancel, which in WinForms keeps focus in the control, and the
			// exception itself is not rethrown.
			try {
				componContratoData.Validate(cpoContratoData.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoContratoNumero_GotFocus(object sender, EventArgs e)
		{
			componContratoNumero.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoContratoNumero_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Text of up to 9 characters goes to the component backed by the BrabevexNatural
				// provider.
				componContratoNumero.Validate(cpoContratoNumero.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataAssinaturaFormulario_GotFocus(object sender, EventArgs e)
		{
			componDataAssinaturaFormulario.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
		{
			try {
				// One of the few enabled inputs on the form. This handler runs when focus leaves
				// the signing date box.
				componDataAssinaturaFormulario.Validate(cpoDataAssinaturaFormulario.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataConferencia_GotFocus(object sender, EventArgs e)
		{
			componDataConferencia.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataConferencia_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDataConferencia.Validate(cpoDataConferencia.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataDebitoFGTS_GotFocus(object sender, EventArgs e)
		{
			componDataDebitoFGTS.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataDebitoFGTS_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDataDebitoFGTS.Validate(cpoDataDebitoFGTS.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataRegistro_GotFocus(object sender, EventArgs e)
		{
			componDataRegistro.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataRegistro_Validating(object sender, CancelEventArgs e)
		{
			try {
				// A disabled control cannot take focus, so this event does not fire from user
				// input. The registration date is filled by the direct Validate call in
				// btnBrabevexEdit_Click instead.
				componDataRegistro.Validate(cpoDataRegistro.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataRessarcimentosFGTS_GotFocus(object sender, EventArgs e)
		{
			componDataRessarcimentosFGTS.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDataRessarcimentosFGTS_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDataRessarcimentosFGTS.Validate(cpoDataRessarcimentosFGTS.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDocumentacaoConferida_GotFocus(object sender, EventArgs e)
		{
			componDocumentacaoConferida.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDocumentacaoConferida_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDocumentacaoConferida.Validate(cpoDocumentacaoConferida.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, EventArgs e)
		{
			componDocumentacaoDisponivelFGTS.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Check-box wrapper: Checked, a bool, goes to Validate instead of Text.
				componDocumentacaoDisponivelFGTS.Validate(cpoDocumentacaoDisponivelFGTS.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoEncaminharNovaAnalise_GotFocus(object sender, EventArgs e)
		{
			componEncaminharNovaAnalise.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoEncaminharNovaAnalise_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Same bool route for the forward box. Its CheckedChanged handler reacts as soon
				// as the check state changes, while this runs only when focus leaves the box.
				componEncaminharNovaAnalise.Validate(cpoEncaminharNovaAnalise.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoHistoricoReanaliseCredito_GotFocus(object sender, EventArgs e)
		{
			componHistoricoReanaliseCredito.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoHistoricoReanaliseCredito_Validating(object sender, CancelEventArgs e)
		{
			try {
				componHistoricoReanaliseCredito.Validate(cpoHistoricoReanaliseCredito.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoHoraAssinaturaFormulario_GotFocus(object sender, EventArgs e)
		{
			componHoraAssinaturaFormulario.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoHoraAssinaturaFormulario_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Same text route as the signing date. Whether an empty value is accepted follows
				// the Required setting that the forward box toggles.
				componHoraAssinaturaFormulario.Validate(cpoHoraAssinaturaFormulario.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoHoraRegistro_GotFocus(object sender, EventArgs e)
		{
			componHoraRegistro.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoHoraRegistro_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Like the registration date, this disabled box is filled by Validate in
				// btnBrabevexEdit_Click rather than through this event.
				componHoraRegistro.Validate(cpoHoraRegistro.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoInsercaoRelato_GotFocus(object sender, EventArgs e)
		{
			componInsercaoRelato.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoInsercaoRelato_Validating(object sender, CancelEventArgs e)
		{
			try {
				// The only enabled field on the report tab. Its text goes straight to the
				// component.
				componInsercaoRelato.Validate(cpoInsercaoRelato.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoNome_GotFocus(object sender, EventArgs e)
		{
			componNome.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoNome_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNome.Validate(cpoNome.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoNovoCorrespondenteAnalise_GotFocus(object sender, EventArgs e)
		{
			componNovoCorrespondenteAnalise.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoNovoCorrespondenteAnalise_Validating(object sender, CancelEventArgs e)
		{
			try {
				// Validates the code typed beside the search button. The field is hidden and
				// disabled unless forwarding is checked.
				componNovoCorrespondenteAnalise.Validate(cpoNovoCorrespondenteAnalise.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoNumeroAPF_GotFocus(object sender, EventArgs e)
		{
			componNumeroAPF.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoNumeroAPF_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNumeroAPF.Validate(cpoNumeroAPF.Text);
			} catch {
				e.Cancel = true;
			}
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void cpoProposta_GotFocus(object sender, EventArgs e)
        {
            componProposta.GotFocus(sender, e);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void cpoProposta_Validating(object sender, CancelEventArgs e)
        {
            try {
                // The contract lookup is disabled, so in practice its value is not typed here.
                componProposta.Validate(cpoProposta.Text);
            } catch {
                e.Cancel = true;
            }
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoResponsavelConferencia_GotFocus(object sender, EventArgs e)
		{
			componResponsavelConferencia.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoResponsavelConferencia_Validating(object sender, CancelEventArgs e)
		{
			try {
				componResponsavelConferencia.Validate(cpoResponsavelConferencia.Text);
			} catch {
				e.Cancel = true;
			}
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void cpoSituacao_GotFocus(object sender, EventArgs e)
        {
            componSituacao.GotFocus(sender, e);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void cpoSituacao_Validating(object sender, CancelEventArgs e)
        {
            try {
                componSituacao.Validate(cpoSituacao.Text);
            } catch {
                e.Cancel = true;
            }
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoSumarioRelato_GotFocus(object sender, EventArgs e)
		{
			componSumarioRelato.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoSumarioRelato_Validating(object sender, CancelEventArgs e)
		{
			try {
				componSumarioRelato.Validate(cpoSumarioRelato.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoUtilizaFGTS_GotFocus(object sender, EventArgs e)
		{
			componUtilizaFGTS.GotFocus(sender, e);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void cpoUtilizaFGTS_Validating(object sender, CancelEventArgs e)
		{
			try {
				// The third check-box wrapper that passes Checked.
				componUtilizaFGTS.Validate(cpoUtilizaFGTS.Checked);
			} catch {
				e.Cancel = true;
			}
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="refreshing"></param>
        /// <param name="hasModifiedRows"></param>
        public void dgAssinaturaFormulario_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // The grid fills in three steps. FillPre returns the row color, which Fill then uses,
            // and hasModifiedRows travels by ref through Fill back to the caller.
            try
            {
                // Executa o pré-evento do fill
				System.Drawing.Color fillColor;
                componDgAssinaturaFormulario.FillPre(refreshing, out fillColor);

                // Executa o evento do fill
                componDgAssinaturaFormulario.Fill(refreshing, fillColor, ref hasModifiedRows);

                // Executa o pós-evento do fill
                componDgAssinaturaFormulario.FillPos(refreshing);
            }
            catch (Exception exception)
            {
                // Caso nenhuma exceção tenha sido inicializada (ThreadException)
                if (Thread.Exception.Number == 0)
                {
                    // A fill failure is wrapped and shown here and is not passed on to the grid's
                    // caller.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // Apresentação da exceção
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="hasAppCols"></param>
        public void dgAssinaturaFormulario_MountColumns(ref bool hasAppCols)
        {
            // Columns are built in pre, main and post order. hasAppCols travels by ref through
            // MountColumns back to the grid.
            try
            {
                // Monta colunas do GRID
                componDgAssinaturaFormulario.MountColumnsPre();

                // Monta colunas do GRID
                componDgAssinaturaFormulario.MountColumns(ref hasAppCols);

                // Monta colunas do GRID
                componDgAssinaturaFormulario.MountColumnsPos();
            }
            catch (Exception exception)
            {
                // Caso nenhuma exceção tenha sido inicializada (ThreadException)
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // Apresentação da exceção
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objRow"></param>
        /// <param name="rowIndex"></param>
        /// <param name="modified"></param>
        /// <returns></returns>
        public ListViewItem dgAssinaturaFormulario_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Inicializa o objeto que corresponde a linha do GRID
            ListViewItem row = null;

            // If any step throws, row stays null, and the grid receives null after the error has
            // been shown.
            try
            {
                // Declarações
                TELOSOBJECT_EVENT_TYPE eventType;
                Brabevex.Collections.BrabevexHashTable fields;

                // Executa o pré-evento do mountrow
                componDgAssinaturaFormulario.MountRowPre(objRow, out eventType, out fields, ref modified);

                // Monta a linha do grid
                row = componDgAssinaturaFormulario.MountRow(objRow, eventType, fields, rowIndex);

                // Executa o evento do mountrow
                componDgAssinaturaFormulario.MountRowPos(row);
            }
            catch (Exception exception)
            {
                // Caso nenhuma exceção tenha sido inicializada (ThreadException)
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // Apresentação da exceção
                Thread.Presentation.ShowException();
            }

            return row;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgAssinaturaFormulario_Expand_Click(object sender, EventArgs e)
        {
            // Atribuí um ícone de 'wait' do sistema operacional
            Cursor.Current = Cursors.WaitCursor;

            // The wait cursor set just before this block is reset in finally, so it returns to the
            // default whether expansion succeeds or fails.
            try
            {
                // Executa o pré-evento do expand button
                componDgAssinaturaFormulario.ExpandObjectPre();

                // Expansão do objeto de interesse
                componDgAssinaturaFormulario.ExpandObject();

                // Executa o pós-evento do expand button
                componDgAssinaturaFormulario.ExpandObjectPos();
            }
            catch (Exception exception)
            {
                // Caso nenhuma exceção tenha sido inicializada (ThreadException)
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // Apresentação da exceção
                Thread.Presentation.ShowException();
            }
            finally
            {
                // Atribuí o ícone default do sistema operacional
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dgAssinaturaFormulario_Undo_Click(object sender, EventArgs e)
        {
            // UndoObjectEvent returns the index of the undone row, and UndoObjectEventPos receives
            // that index.
            try
            {
                // Executa o pré-evento do undo por evento p/ objeto em lote
                componDgAssinaturaFormulario.UndoObjectEventPre();

                // Tratamento do evento post-new
                int undoneRowIndex = componDgAssinaturaFormulario.UndoObjectEvent();

                // Executa o pós-evento do undo por evento p/ objeto em lote
                componDgAssinaturaFormulario.UndoObjectEventPos(undoneRowIndex);
            }
            catch (Exception exception)
            {
                // Caso nenhuma exceção tenha sido inicializada (ThreadException)
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // Apresentação da exceção
                Thread.Presentation.ShowException();
            }
        }

		/// <summary>
		/// 
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try {
				// The line is built by the controller and written back without change.
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try {
				// Executa o pré-evento do Fill
				componBrabevexFrm.FillObjectPre(refreshing);

				// Executa a apreensão das informações
				componBrabevexFrm.FillObject(refreshing);

				// Executa o pós-evento do Fill
				componBrabevexFrm.FillObjectPos(refreshing);

				// Skipped when any fill step throws, so the history tab keeps its previous state
				// in that case.
				VerificarVisibilidadeAbaReanalise();
			} catch (Exception exception) {
				// Caso nenhuma exceção tenha sido inicializada (ThreadException)
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Apresentação da exceção
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
			// Não faz nada	
		}
		
		/// <summary>
		/// 
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
			// Não faz nada	
		}

        /// <summary>
        /// 
        /// </summary>
        private void VerificarVisibilidadeAbaReanalise()
        {
            // Only an exact empty string hides the tab. Text made only of spaces keeps it shown.
            if (this.cpoHistoricoReanaliseCredito.Text == string.Empty)
            {
                // Contains checks whether the page is currently a child of the tab control, so
                // Remove runs only while the page is attached.
                if (this.cpoTabsDados.Contains(this.cpoTabHistoricoReanalise))
                {
                    this.cpoTabsDados.TabPages.Remove(this.cpoTabHistoricoReanalise);
                }
            }
            else
            {
                if (!this.cpoTabsDados.Contains(this.cpoTabHistoricoReanalise))
                {
                    // TabPages.Add appends at the end, so a re-shown history tab appears after the
                    // conference tab instead of third.
                    this.cpoTabsDados.TabPages.Add(this.cpoTabHistoricoReanalise);
                }
            }
        }

        /// <summary>
        /// Evento ocorrido na seleção da opção Encaminhar Para Nova Análise da aba Assinatura Formulário
        /// </summary>
        /// <param name="sender">Campo de marcação para encaminhar nova análise</param>
        /// <param name="e">Parâmetros do evento</param>
        private void cpoEncaminharNovaAnalise_CheckedChanged(object sender, EventArgs e)
        {
            // All five settings follow one check state. Checking the box shows and enables the
            // new-correspondent lookup, makes the report insertion Required, and makes the signing
            // date and time optional; clearing it reverses each of these.
            componNovoCorrespondenteAnalise.Visible = cpoEncaminharNovaAnalise.Checked;
            componNovoCorrespondenteAnalise.Enabled = cpoEncaminharNovaAnalise.Checked;
            componInsercaoRelato.Required = cpoEncaminharNovaAnalise.Checked;
            componDataAssinaturaFormulario.Required = !cpoEncaminharNovaAnalise.Checked;
            componHoraAssinaturaFormulario.Required = !cpoEncaminharNovaAnalise.Checked;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool ConfirmarEncaminhamento()
		{
			DialogResult decisao;
			bool decidir;


			// Modal Yes/No box with an exclamation icon, shown on the UI thread during the save.
			decisao = MessageBox.Show("O atributo Encaminhar Para Nova Análise está marcado, portanto este processo irá voltar o funil para a fase \"Análise FTGS\" e todos os campos preenchidos ateriormente serão apagados." + Environment.NewLine + "Confirmar operação?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			// Any result other than Yes returns false, so the save goes ahead with forwarding
			// cleared.
			if (decisao == DialogResult.Yes)
			{
				decidir = true;
			}
			else
			{
				decidir = false;
			}

			return decidir;
		}
    }
}
