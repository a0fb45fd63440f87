#pragma warning disable 1591

namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
    #region Using directives

    using System;
    using System.Data;
    using Brabevex;
    using Brabevex.Client;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Reflection;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Resources;

    #endregion Using directives

    /// <summary>
    /// Designer class for ActEscrituracaoContabilDigital.
    /// </summary>
    public partial class ActEscrituracaoContabilDigital : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        #region private data storage

        private const string FORM_VERSION = "f7491785-87a5-434a-8feb-b66ce5d349e4";
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblDataInicialExercicio;
        private System.Windows.Forms.TextBox cpoDataInicialExercicio;
        private System.Windows.Forms.Label lblDataFinalExercicio;
        private System.Windows.Forms.TextBox cpoDataFinalExercicio;
        private System.Windows.Forms.Label lblNumeroOrderm;
        private System.Windows.Forms.TextBox cpoNumeroOrderm;
        private System.Windows.Forms.Label lblIndicadorSituacaoEspecial;
        private System.Windows.Forms.ComboBox cpoIndicadorSituacaoEspecial;
        private System.Windows.Forms.Label lblConsolidacao;
        private System.Windows.Forms.ComboBox cpoConsolidacao;
        private System.Windows.Forms.CheckBox cpoGerarRegistroEncerramento;
        private System.Windows.Forms.Label lblNivel;
        private System.Windows.Forms.TextBox cpoNivel;
        private System.Windows.Forms.Label lblVersaoLayout;
        private System.Windows.Forms.TextBox cpoVersaoLayout;
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexFinish;
        
        
        private ResourceManager resources = new System.Resources.ResourceManager(typeof(ActEscrituracaoContabilDigital));
        private BrabevexNum componBrabevexPKey;
        private BrabevexDate componDataInicialExercicio;
        private BrabevexDate componDataFinalExercicio;
        private BrabevexText componNumeroOrderm;
        private BrabevexAppObject componIndicadorSituacaoEspecial;
        private BrabevexAppObject componConsolidacao;
        private BrabevexBoolean componGerarRegistroEncerramento;
        private BrabevexNum componNivel;
        private BrabevexText componVersaoLayout;
        private BrabevexActionForm componBrabevexFrm;
        #endregion private data storage

        #region constructor

        /// <summary>
        /// Creates the action for the given thread context.
        /// </summary>
        /// <param name="thread">The thread context of the action.</param>
        public ActEscrituracaoContabilDigital(BrabevexThreadContext thread) : base(thread)
        {
            componBrabevexFrm = new BrabevexActionForm(Thread);
            InitializeComponent();
            base.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            ConfigureComponentHandler();
        }

        #endregion constructor

        #region base class overrides

        /// <summary>
        /// Releases the used resources when disposing.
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

        #endregion base class overrides

        #region CCGen - component handlers configuration

        private void ConfigureComponentHandler()
        {
            componBrabevexPKey = new BrabevexNum();
            componDataInicialExercicio = new BrabevexDate();
            componDataFinalExercicio = new BrabevexDate();
            componNumeroOrderm = new BrabevexText();
            componIndicadorSituacaoEspecial = new BrabevexAppObject();
            componConsolidacao = new BrabevexAppObject();
            componGerarRegistroEncerramento = new BrabevexBoolean();
            componNivel = new BrabevexNum();
            componVersaoLayout = new BrabevexText();
            // 
            // componBrabevexPKey
            // 
            componBrabevexPKey.Name = "BrabevexPKey";
            componBrabevexPKey.SourceName = "BrabevexPKey";
            componBrabevexPKey.Container = componBrabevexFrm;
            componBrabevexPKey.Required = false;
            componBrabevexPKey.Visible = false;
            // 
            // componDataInicialExercicio
            // 
            componDataInicialExercicio.Name = "DataInicialExercicio";
            componDataInicialExercicio.SourceName = "DataInicialExercicio";
            componDataInicialExercicio.Container = componBrabevexFrm;
            componDataInicialExercicio.LabelControl = lblDataInicialExercicio;
            componDataInicialExercicio.EKControl = cpoDataInicialExercicio;
            componDataInicialExercicio.ValidatingHandler = cpoDataInicialExercicio_Validating;
            componDataInicialExercicio.GotFocusHandler = cpoDataInicialExercicio_GotFocus;
            componDataInicialExercicio.Required = true;
            componDataInicialExercicio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componDataFinalExercicio
            // 
            componDataFinalExercicio.Name = "DataFinalExercicio";
            componDataFinalExercicio.SourceName = "DataFinalExercicio";
            componDataFinalExercicio.Container = componBrabevexFrm;
            componDataFinalExercicio.LabelControl = lblDataFinalExercicio;
            componDataFinalExercicio.EKControl = cpoDataFinalExercicio;
            componDataFinalExercicio.ValidatingHandler = cpoDataFinalExercicio_Validating;
            componDataFinalExercicio.GotFocusHandler = cpoDataFinalExercicio_GotFocus;
            componDataFinalExercicio.Required = true;
            componDataFinalExercicio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componNumeroOrderm
            // 
            componNumeroOrderm.Name = "NumeroOrderm";
            componNumeroOrderm.SourceName = "NumeroOrderm";
            componNumeroOrderm.Container = componBrabevexFrm;
            componNumeroOrderm.LabelControl = lblNumeroOrderm;
            componNumeroOrderm.EKControl = cpoNumeroOrderm;
            componNumeroOrderm.ValidatingHandler = cpoNumeroOrderm_Validating;
            componNumeroOrderm.GotFocusHandler = cpoNumeroOrderm_GotFocus;
            componNumeroOrderm.Required = true;
            componNumeroOrderm.Custom = true;
            componNumeroOrderm.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
            // 
            // componIndicadorSituacaoEspecial
            // 
            componIndicadorSituacaoEspecial.Name = "IndicadorSituacaoEspecial";
            componIndicadorSituacaoEspecial.SourceName = "IndicadorSituacaoEspecial";
            componIndicadorSituacaoEspecial.Container = componBrabevexFrm;
            componIndicadorSituacaoEspecial.LabelControl = lblIndicadorSituacaoEspecial;
            componIndicadorSituacaoEspecial.EKControl = cpoIndicadorSituacaoEspecial;
            componIndicadorSituacaoEspecial.ValidatingHandler = cpoIndicadorSituacaoEspecial_Validating;
            componIndicadorSituacaoEspecial.GotFocusHandler = cpoIndicadorSituacaoEspecial_GotFocus;
            componIndicadorSituacaoEspecial.Required = false;
            componIndicadorSituacaoEspecial.Custom = true;
            // 
            // componConsolidacao
            // 
            componConsolidacao.Name = "Consolidacao";
            componConsolidacao.SourceName = "Consolidacao";
            componConsolidacao.Container = componBrabevexFrm;
            componConsolidacao.LabelControl = lblConsolidacao;
            componConsolidacao.EKControl = cpoConsolidacao;
            componConsolidacao.ValidatingHandler = cpoConsolidacao_Validating;
            componConsolidacao.GotFocusHandler = cpoConsolidacao_GotFocus;
            componConsolidacao.Required = true;
            componConsolidacao.Custom = true;
            // 
            // componGerarRegistroEncerramento
            // 
            componGerarRegistroEncerramento.Name = "GerarRegistroEncerramento";
            componGerarRegistroEncerramento.SourceName = "GerarRegistroEncerramento";
            componGerarRegistroEncerramento.Container = componBrabevexFrm;
            componGerarRegistroEncerramento.EKControl = cpoGerarRegistroEncerramento;
            componGerarRegistroEncerramento.ValidatingHandler = cpoGerarRegistroEncerramento_Validating;
            componGerarRegistroEncerramento.GotFocusHandler = cpoGerarRegistroEncerramento_GotFocus;
            componGerarRegistroEncerramento.Required = false;
            componGerarRegistroEncerramento.DValueHandler = cpoGerarRegistroEncerramento_GetDValue;
            componGerarRegistroEncerramento.Custom = true;
            // 
            // componNivel
            // 
            componNivel.Name = "Nivel";
            componNivel.SourceName = "Nivel";
            componNivel.Container = componBrabevexFrm;
            componNivel.LabelControl = lblNivel;
            componNivel.EKControl = cpoNivel;
            componNivel.ValidatingHandler = cpoNivel_Validating;
            componNivel.GotFocusHandler = cpoNivel_GotFocus;
            componNivel.Required = false;
            componNivel.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,2", "");
            // 
            // componVersaoLayout
            // 
            componVersaoLayout.Name = "VersaoLayout";
            componVersaoLayout.SourceName = "VersaoLayout";
            componVersaoLayout.Container = componBrabevexFrm;
            componVersaoLayout.LabelControl = lblVersaoLayout;
            componVersaoLayout.EKControl = cpoVersaoLayout;
            componVersaoLayout.ValidatingHandler = cpoVersaoLayout_Validating;
            componVersaoLayout.GotFocusHandler = cpoVersaoLayout_GotFocus;
            componVersaoLayout.Required = false;
            componVersaoLayout.DValueHandler = cpoVersaoLayout_GetDValue;
            componVersaoLayout.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            
            componBrabevexFrm.Form = this;
            componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
            componBrabevexFrm.FinishControl = btnBrabevexFinish;
            componBrabevexFrm.SchType = 1;
            componBrabevexFrm.SetComplInfo("3236", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira.ActEscrituracaoContabilDigital", false);
            componBrabevexFrm.FillHandler = brabevexObject_Fill;
            componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;
            componBrabevexFrm.FinishHandler = btnBrabevexFinish_LinkClicked;
        }
        #endregion CCGen - component handlers configuration

        #region CCGen - action initialization

        /// <summary>
        /// Prepares the action for user interaction.
        /// </summary>
        /// <param name="activationInfo">The activation information about the action.</param>
        /// <param name="container">The container (desktop, tab or other action) where the action is activated.</param>
        /// <param name="returnedInfo">The returned information from other action to continue the processing.</param>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componIndicadorSituacaoEspecial, new object[] { "0", "1", "2", "3", "4" }, new object[] { "Abertura", "Cisão", "Fusão", "Incorporação", "Encerramento" });
            PelsaZa.SGE.ControleCl.ManipuladorFiltroMatrizFilial.MontarDropDownList(componConsolidacao);
            componConsolidacao.Validate("Empresa Corrente e Filiais");

            try
            {
                componNivel.Validate(ObterProfundidadePlanoContas());
            }
            catch
            {
                MessageBox.Show(this, "Não foi possível sugerir o nível do plano de contas.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion CCGen - action initialization

        #region CCGen - methods for remote calls

        /// <summary>
        /// Facade to hide all detail for refreshing only the needed objects.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }
        #endregion CCGen - methods for remote calls

        #region partial designer class support properties

        /// <summary>
        /// Gets the company form.
        /// </summary>
        public BrabevexActionForm FormCompon
        {
            get { return componBrabevexFrm; }
        }

        /// <summary>
        /// Gets the thread context.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get { return base.Thread as BrabevexThreadContext; }
        }

        /// <summary>
        /// The form's resource manager.
        /// </summary>
        public ResourceManager Resources
        {
            get { return resources; }
        }

        #endregion partial designer class support properties

        #region partial designer class support methods

        #region CCGen - component initialization

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActEscrituracaoContabilDigital));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblDataInicialExercicio = new System.Windows.Forms.Label();
            this.cpoDataInicialExercicio = new System.Windows.Forms.TextBox();
            this.lblDataFinalExercicio = new System.Windows.Forms.Label();
            this.cpoDataFinalExercicio = new System.Windows.Forms.TextBox();
            this.lblNumeroOrderm = new System.Windows.Forms.Label();
            this.cpoNumeroOrderm = new System.Windows.Forms.TextBox();
            this.lblIndicadorSituacaoEspecial = new System.Windows.Forms.Label();
            this.cpoIndicadorSituacaoEspecial = new System.Windows.Forms.ComboBox();
            this.lblConsolidacao = new System.Windows.Forms.Label();
            this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
            this.cpoGerarRegistroEncerramento = new System.Windows.Forms.CheckBox();
            this.lblNivel = new System.Windows.Forms.Label();
            this.cpoNivel = new System.Windows.Forms.TextBox();
            this.lblVersaoLayout = new System.Windows.Forms.Label();
            this.cpoVersaoLayout = new System.Windows.Forms.TextBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 244);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // lblDataInicialExercicio
            // 
            this.lblDataInicialExercicio.Name = "lblDataInicialExercicio";
            this.lblDataInicialExercicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataInicialExercicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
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
            this.cpoDataInicialExercicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataInicialExercicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.cpoDataInicialExercicio.TextAlign = HorizontalAlignment.Left;
            // 
            // lblDataFinalExercicio
            // 
            this.lblDataFinalExercicio.Name = "lblDataFinalExercicio";
            this.lblDataFinalExercicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataFinalExercicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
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
            this.cpoDataFinalExercicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataFinalExercicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.cpoDataFinalExercicio.TextAlign = HorizontalAlignment.Left;
            // 
            // lblNumeroOrderm
            // 
            this.lblNumeroOrderm.Name = "lblNumeroOrderm";
            this.lblNumeroOrderm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNumeroOrderm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblNumeroOrderm.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroOrderm.Location = new System.Drawing.Point(10, 66);
            this.lblNumeroOrderm.Size = new System.Drawing.Size(179, 17);
            this.lblNumeroOrderm.TabIndex = 6;
            this.lblNumeroOrderm.Text = "Número de Ordem ";
            this.lblNumeroOrderm.TabStop = false;
            this.lblNumeroOrderm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoNumeroOrderm
            // 
            this.cpoNumeroOrderm.Name = "cpoNumeroOrderm";
            this.cpoNumeroOrderm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoNumeroOrderm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoNumeroOrderm.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoNumeroOrderm.Location = new System.Drawing.Point(199, 66);
            this.cpoNumeroOrderm.Size = new System.Drawing.Size(151, 17);
            this.cpoNumeroOrderm.TabIndex = 7;
            this.cpoNumeroOrderm.Text = "";
            this.brabevexTip.SetToolTip(this.cpoNumeroOrderm, "Número de Ordem ");
            this.cpoNumeroOrderm.TabStop = true;
            this.cpoNumeroOrderm.MaxLength = 20;
            this.cpoNumeroOrderm.Multiline = false;
            this.cpoNumeroOrderm.WordWrap = false;
            this.cpoNumeroOrderm.TextAlign = HorizontalAlignment.Left;
            // 
            // lblIndicadorSituacaoEspecial
            // 
            this.lblIndicadorSituacaoEspecial.Name = "lblIndicadorSituacaoEspecial";
            this.lblIndicadorSituacaoEspecial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblIndicadorSituacaoEspecial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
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
            this.cpoIndicadorSituacaoEspecial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoIndicadorSituacaoEspecial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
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
            this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.cpoGerarRegistroEncerramento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoGerarRegistroEncerramento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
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
            this.lblNivel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNivel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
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
            this.cpoNivel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoNivel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.cpoNivel.TextAlign = HorizontalAlignment.Right;
            // 
            // lblVersaoLayout
            // 
            this.lblVersaoLayout.Name = "lblVersaoLayout";
            this.lblVersaoLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblVersaoLayout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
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
            this.cpoVersaoLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoVersaoLayout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.cpoVersaoLayout.TextAlign = HorizontalAlignment.Left;
            this.cpoBrabevexRoot.Controls.AddRange(new Control[] { 
                this.lblDataInicialExercicio, 
				this.cpoDataInicialExercicio, 
				this.lblDataFinalExercicio, 
				this.cpoDataFinalExercicio, 
				this.lblNumeroOrderm, 
				this.cpoNumeroOrderm, 
				this.lblIndicadorSituacaoEspecial, 
				this.cpoIndicadorSituacaoEspecial, 
				this.lblConsolidacao, 
				this.cpoConsolidacao, 
				this.cpoGerarRegistroEncerramento, 
				this.lblNivel, 
				this.cpoNivel, 
				this.lblVersaoLayout, 
				this.cpoVersaoLayout
			});
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 376);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexClearCtrls.TabIndex = 17;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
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
            this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 376);
            this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexFinish.TabIndex = 18;
            this.btnBrabevexFinish.Text = "Process  ";
            this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
            this.btnBrabevexFinish.TabStop = true;
            this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexFinish.UseMnemonic = true;
            this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexFinish.ImageIndex = 6;
            this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // 
            // FrmCCGAction
            // 
            this.Name = "ActEscrituracaoContabilDigital";
            this.Text = "Escrituração Contábil Digital";
            this.lblBrabevexFormName.Text = "Escrituração Contábil Digital";
            this.brabevexTip.SetToolTip(this, "Escrituração Contábil Digital");
            this.ShowInTaskbar = false;

            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.cpoBrabevexRoot,  
                                                                          this.btnBrabevexClearCtrls, 
				this.btnBrabevexFinish });
            this.ResumeLayout(false);
        }
        #endregion CCGen - component initialization

        #endregion partial designer class support methods

        #region Methods triggered by the environment - they may not be implemented

        /// <summary>
        /// Clears the action's controls. Control clearInformation_LinkClicked.
        /// </summary>
        /// <param name="sender">LinkLabel.</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs.</param>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Closes the action. Control close.
        /// </summary>
        /// <param name="sender">Button.</param>
        /// <param name="e">EventArgs.</param>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            DialogResult resultReturned = new DialogResult();
            bool analyzeReturnedValue = false;
            try
            {
                componBrabevexFrm.ClosePre(out resultReturned, out analyzeReturnedValue);
                componBrabevexFrm.Close(resultReturned, analyzeReturnedValue);
                componBrabevexFrm.ClosePos();
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Finishes the action. Control btnFinish_LinkClicked.
        /// </summary>
        /// <param name="sender">LinkLabel.</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs.</param>
        public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            DataSet setData = null;
            bool showExecutionResult = true;
            bool showResult = false;
            bool successfulExecution = false;
            try
            {
                componBrabevexFrm.ExecutePre();
                componBrabevexFrm.Execute(out showResult, out successfulExecution, out setData);

                if (successfulExecution)
                {
                    showExecutionResult = false;

                    #region Save File

                    string caminho = ObterCaminhoMaquinaLocal();
                    String pathArquivoGerado = this.SalvarArquivoExportacao(caminho);

                    if (pathArquivoGerado != null)
                    {
                        MessageBox.Show(this, string.Format("O arquivo foi salvo com sucesso em: {0}{1}. O relatório será exibido.", Environment.NewLine, pathArquivoGerado), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (Thread.Session.CustomValue.ContainsKey("ECD"))
                        {
                            BrabevexHashTable relatorioBloco9 = new BrabevexHashTable();
                            relatorioBloco9 = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar(Thread.Session.CustomValue["ECD"].ToString());
                            string pathRelatorioBloco9 = Path.Combine(caminho, relatorioBloco9["Relatorio_Arquivo"].ToString());

                            if (File.Exists(pathRelatorioBloco9))
                            {
                                File.Delete(pathRelatorioBloco9);
                            }

                            using (StreamWriter outfile = new StreamWriter(pathRelatorioBloco9, false, System.Text.Encoding.Default))
                            {
                                outfile.Write(relatorioBloco9["Relatorio"]);
                            }

                            Thread.Session.CustomValue.Remove("ECD");
                            Thread.Presentation.NavigateTo(pathRelatorioBloco9);
                        }
                    }
                    #endregion
                }

                if (showExecutionResult)
                {
                    componBrabevexFrm.ShowExecutionResult(showResult, successfulExecution, setData);
                }
                componBrabevexFrm.ExecutePos();
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            finally
            {
                if (setData != null)
                {
                    setData.Dispose();
                    setData = null;
                }
            }
        }

        /// <summary>
        /// Invokes the help on the local application. Control btnHelp_Click.
        /// </summary>
        /// <param name="sender">Button.</param>
        /// <param name="e">EventArgs.</param>
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Event handler when the component gets focus.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoConsolidacao_GotFocus(object sender, System.EventArgs e)
        {
            componConsolidacao.GotFocus(sender, e);
        }

        /// <summary>
        /// Event handler when the component is being validated.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoConsolidacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componConsolidacao.Validate(cpoConsolidacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Event handler when the component gets focus.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoDataFinalExercicio_GotFocus(object sender, System.EventArgs e)
        {
            componDataFinalExercicio.GotFocus(sender, e);
        }

        /// <summary>
        /// Event handler when the component is being validated.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoDataFinalExercicio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataFinalExercicio.Validate(cpoDataFinalExercicio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Event handler when the component gets focus.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoDataInicialExercicio_GotFocus(object sender, System.EventArgs e)
        {
            componDataInicialExercicio.GotFocus(sender, e);
        }

        /// <summary>
        /// Event handler when the component is being validated.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoDataInicialExercicio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataInicialExercicio.Validate(cpoDataInicialExercicio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoGerarRegistroEncerramento_GetDValue()
        {
            return "true";
        }

        /// <summary>
        /// Event handler when the component gets focus.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoGerarRegistroEncerramento_GotFocus(object sender, System.EventArgs e)
        {
            componGerarRegistroEncerramento.GotFocus(sender, e);
        }

        /// <summary>
        /// Event handler when the component is being validated.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoGerarRegistroEncerramento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componGerarRegistroEncerramento.Validate(cpoGerarRegistroEncerramento.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Event handler when the component gets focus.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoIndicadorSituacaoEspecial_GotFocus(object sender, System.EventArgs e)
        {
            componIndicadorSituacaoEspecial.GotFocus(sender, e);
        }

        /// <summary>
        /// Event handler when the component is being validated.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoIndicadorSituacaoEspecial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componIndicadorSituacaoEspecial.Validate(cpoIndicadorSituacaoEspecial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Event handler when the component gets focus.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoNivel_GotFocus(object sender, System.EventArgs e)
        {
            componNivel.GotFocus(sender, e);
        }

        /// <summary>
        /// Event handler when the component is being validated.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoNivel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNivel.Validate(cpoNivel.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Event handler when the component gets focus.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoNumeroOrderm_GotFocus(object sender, System.EventArgs e)
        {
            componNumeroOrderm.GotFocus(sender, e);
        }

        /// <summary>
        /// Event handler when the component is being validated.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoNumeroOrderm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNumeroOrderm.Validate(cpoNumeroOrderm.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private object cpoVersaoLayout_GetDValue()
        {
            return "1.00";
        }

        /// <summary>
        /// Event handler when the component gets focus.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoVersaoLayout_GotFocus(object sender, System.EventArgs e)
        {
            componVersaoLayout.GotFocus(sender, e);
        }

        /// <summary>
        /// Event handler when the component is being validated.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">Event arguments.</param>
        public void cpoVersaoLayout_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componVersaoLayout.Validate(cpoVersaoLayout.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the passed object with the control properties.
        /// </summary>
        /// <param name="refreshing">Indicates when the action needs to refresh the object.</param>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }

                Thread.Presentation.ShowException();
            }
        }
        #endregion Methods triggered by the environment - they may not be implemented



        #region Metodos implementados

        private int ObterProfundidadePlanoContas()
        {
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            DataSet setParameters = ((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(parameters);
            DataSet setResult = componBrabevexFrm.ProcessOperation("ObterProfundidadePlanoContas2191", setParameters);

            int pProfundidade = System.Convert.ToInt32(((BrabevexClientObject)componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(setResult));

            parameters.Dispose();
            parameters = null;

            setParameters.Dispose();
            setParameters = null;

            return pProfundidade;
        }

        private string SalvarArquivoExportacao(string caminho)
        {
            String reportDataContent = (string)Thread.Session.CustomValue[FORM_VERSION];

            if (reportDataContent != null)
            {
                if (reportDataContent != string.Empty)
                {
                    string nomeArquivo = string.Format("ECD_{0}_{1}_{2}.txt", Thread.Session.CustomValue["EmpresaCorrente"], PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataInicialExercicio).ToString("ddMMyyyy"), PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataFinalExercicio).ToString("ddMMyyyy"));

                    #region Save File

                    if (!caminho.Equals(string.Empty))
                    {
                        caminho = Path.Combine(caminho, nomeArquivo);

                        try
                        {
                            using (StreamWriter outfile = new StreamWriter(caminho, false, System.Text.Encoding.Default))
                            {
                                outfile.Write(reportDataContent);
                            }
                        }
                        catch (System.Security.SecurityException)
                        {
                            Thread.Exception.Raise("OfficeManager", 3, "O sistema não tem permissão de acessar o seu computador. Você deve configurar as permissões de acesso do Microsoft Framework .NET. Em caso de dúvida, contacte o suporte.");
                            throw;
                        }
                        catch (System.Exception e)
                        {
                            Thread.Exception.Raise("OfficeManager", 3, e.Message);
                            throw;
                        }
                    }
                    else                    {
                        return null;
                    }

                    #endregion
                }
            }
            return caminho;
        }

        private string ObterCaminhoMaquinaLocal()
        {
            using (FolderBrowserDialog diagoFileSave = new FolderBrowserDialog())
            {
                DialogResult result = diagoFileSave.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    return diagoFileSave.SelectedPath;
                }
            }

            return string.Empty;
        }

        #endregion

        #region IFrmBrabevex and IFrmBrabevexNet implementation

        string IFrmBrabevex.BrabevexFormName
        {
            get { return base.BrabevexFormName; }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return base.BrabevexFormLabelCtrl; }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return base.BrabevexActionsCtrl; }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return base.BrabevexDescLineCtrl; }
        }

        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get { return base.BrabevexStateCtrl; }
        }

        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return base.BrabevexAcceptCtrl; }
            set { base.BrabevexAcceptCtrl = value; }
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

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

        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get { return base.StartPosition; }
            set { base.StartPosition = value; }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get { return base.FormBorderStyle; }
            set { base.FormBorderStyle = value; }
        }

        System.Drawing.Point IFrmBrabevexNet.Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        Form IFrmBrabevexNet.MdiParent
        {
            get { return base.MdiParent; }
            set { base.MdiParent = value; }
        }

        DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return base.BrabevexTools1Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return base.BrabevexTools2Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return base.BrabevexTools3Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return base.BrabevexFooterCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return base.BrabevexCloseCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return base.BrabevexHelpCtrl; }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return base.BrabevexTipCtrl; }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return base.BrabevexFooterMsgCtrl; }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return base.BrabevexFooterSignCtrl; }
        }

        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        System.Drawing.Size IFrmBrabevexNet.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        #endregion IFrmBrabevex and IFrmBrabevexNet implementation
    }
}

#pragma warning restore 1591
