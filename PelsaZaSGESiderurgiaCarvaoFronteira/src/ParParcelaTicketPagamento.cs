/*
 * Collects one instalment's number, amount and free-text note in a Brabevex parameter form, and
 * checks each field when focus leaves it. The constructor builds the controls.
 * ConfigureComponentHandler then binds a Brabevex component to each control and registers the new,
 * undo, fill, description-line and close handlers on the shared BrabevexParameterForm.
 * ValidarNumero, ValidarValor and ValidarObservacao each save the component's value before
 * checking. On failure they raise an error, put that value back and cancel the focus change.
 * ValidarObservacao also calls the server through ObterObservacao and writes the merged note into
 * the free-text component. The interface regions pass each member straight to the base form.
 */
using System;
using Brabevex.Client.Context;
using Brabevex.Client;
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using System.Windows.Forms;
using Brabevex.Collections;
using System.Data;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira {
    /// <summary>
    /// A parameter form for one instalment of a payment ticket. The number and amount must be
    /// positive, and picking a standard note appends its server text to the free-text note, up to
    /// 250 characters.
    /// </summary>
    public class ParParcelaTicketPagamento: FrmBrabevexParameter, IFrmBrabevexParameter, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		/// <summary>
		/// The root panel holds every input control and is the only control InitializeComponent
		/// adds directly to this form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumeroParcela;
		private System.Windows.Forms.TextBox cpoNumeroParcela;
		private System.Windows.Forms.Label lblValorParcela;
		private System.Windows.Forms.TextBox cpoValorParcela;
		private System.Windows.Forms.Label lblObservacao;
		private System.Windows.Forms.TextBox cpoObservacao;
		private System.Windows.Forms.Button btnObservacao;
		private System.Windows.Forms.Label lblObservacaoPF;
		private System.Windows.Forms.Label lblObservacaoInformada;
		private System.Windows.Forms.TextBox cpoObservacaoInformada;
        /// <summary>
        /// These two components get no label or input control in ConfigureComponentHandler, so they
        /// carry values only under their source names.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        private BrabevexNum componBrabevexParent;
        private BrabevexNum componNumeroParcela;
        private BrabevexNum componValorParcela;
        /// <summary>
        /// The typed code is resolved by this component's server provider, and btnObservacao and
        /// lblObservacaoPF are wired to it as its search and PF controls.
        /// </summary>
        private BrabevexUserObject componObservacao;
        private BrabevexText componObservacaoInformada;
        /// <summary>
        /// This is passed to SetComplInfo together with the form identifier; nothing else in this
        /// class reads it.
        /// </summary>
        private string FORM_VERSION = "0229f3d3-472d-4ab2-b17c-6cc2a4450d55";
        /// <summary>
        /// Every form-level handler and the three field validators go through this one instance;
        /// Dispose releases it and sets it to null.
        /// </summary>
        private BrabevexParameterForm componBrabevexFrm;

        public ParParcelaTicketPagamento(BrabevexThreadContext thread): base(thread){
            // InitializeComponent replaces this null with a new container, and Dispose releases
            // that container only when it is set.
            components = null;
            resources = new System.Resources.ResourceManager(typeof(ParParcelaTicketPagamento));
            // Thread here is the property defined below, which casts base.Thread to
            // BrabevexThreadContext.
            componBrabevexFrm = new BrabevexParameterForm(Thread);
            InitializeComponent();
            // The size is taken from the presentation after InitializeComponent, so it overrides
            // any size the designer code sets.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied to the finished form, after all controls exist and the size has
            // been set.
            thread.Presentation.SetSkin(this);
            // This must run after InitializeComponent, because it wires the Brabevex components to
            // controls that are created there.
            ConfigureComponentHandler();
        }
        /// <summary>
        /// Dispose releases this only when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components;
        private System.Resources.ResourceManager resources;
        /// <summary>
        /// The parameter form component is disposed before the base form, and the field is nulled
        /// so a second Dispose skips it.
        /// </summary>
        public override void Dispose(){
            if (componBrabevexFrm != null){
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            if (components != null){
                components.Dispose();
            }
            // The base form is disposed last, after the parameter form component and the
            // container.
            base.Dispose();
        }
        /// <summary>
        /// Every visible component follows the same pattern: Name equals SourceName, Container is
        /// the shared parameter form, and it gets a label, an input control, focus and validating
        /// handlers, a Required flag and a client provider for its value type.
        /// </summary>
        void ConfigureComponentHandler(){
            componBrabevexPKey = new BrabevexNum();
            componBrabevexParent = new BrabevexNum();
            componNumeroParcela = new BrabevexNum();
            componValorParcela = new BrabevexNum();
            componObservacao = new BrabevexUserObject();
            componObservacaoInformada = new BrabevexText();
            componBrabevexPKey.Name = "BrabevexPKey";
            componBrabevexPKey.SourceName = "BrabevexPKey";
            componBrabevexPKey.Container = componBrabevexFrm;
            componBrabevexPKey.Required = false;
            componBrabevexPKey.Visible = false;
            componBrabevexParent.Name = "BrabevexParent";
            componBrabevexParent.SourceName = "BrabevexParent";
            componBrabevexParent.Container = componBrabevexFrm;
            componBrabevexParent.Required = false;
            componBrabevexParent.Visible = false;
            componNumeroParcela.Name = "NumeroParcela";
            componNumeroParcela.SourceName = "NumeroParcela";
            componNumeroParcela.Container = componBrabevexFrm;
            componNumeroParcela.LabelControl = lblNumeroParcela;
            componNumeroParcela.EKControl = cpoNumeroParcela;
            // The validating and focus handlers are given to the component, not attached to the
            // text box here; each handler forwards to one of the Validar methods or to the
            // component's GotFocus.
            componNumeroParcela.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroParcela_Validating);
            componNumeroParcela.GotFocusHandler = new System.EventHandler(cpoNumeroParcela_GotFocus);
            componNumeroParcela.Required = true;
            // Matches the text box MaxLength of 2, so instalment numbers run from 1 to 99.
            componNumeroParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,2", "");
            componValorParcela.Name = "ValorParcela";
            componValorParcela.SourceName = "ValorParcela";
            componValorParcela.Container = componBrabevexFrm;
            componValorParcela.LabelControl = lblValorParcela;
            componValorParcela.EKControl = cpoValorParcela;
            componValorParcela.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorParcela_Validating);
            componValorParcela.GotFocusHandler = new System.EventHandler(cpoValorParcela_GotFocus);
            componValorParcela.Required = true;
            // No extra argument is given to the currency provider; the only length limit is the
            // text box MaxLength of 13 set in InitializeComponent.
            componValorParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            componObservacao.Name = "Observacao";
            componObservacao.SourceName = "Observacao";
            componObservacao.Container = componBrabevexFrm;
            componObservacao.LabelControl = lblObservacao;
            componObservacao.EKControl = cpoObservacao;
            componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacao_Validating);
            componObservacao.GotFocusHandler = new System.EventHandler(cpoObservacao_GotFocus);
            componObservacao.SearchControl = btnObservacao;
            componObservacao.PFControl = lblObservacaoPF;
            // The code is optional. An empty code never reaches the server lookup in
            // ValidarObservacao.
            componObservacao.Required = false;
            // Matches the code box MaxLength of 5.
            componObservacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
            // The server provider resolves the typed code to a record whose PKValue is then used
            // by ObterObservacao.
            componObservacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Observacao", "", "");
            // The search provider names a selection form in another namespace, and btnObservacao
            // is the search control that goes with it.
            componObservacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelObservacao", "", "Observação");
            componObservacaoInformada.Name = "ObservacaoInformada";
            componObservacaoInformada.SourceName = "ObservacaoInformada";
            componObservacaoInformada.Container = componBrabevexFrm;
            componObservacaoInformada.LabelControl = lblObservacaoInformada;
            componObservacaoInformada.EKControl = cpoObservacaoInformada;
            componObservacaoInformada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacaoInformada_Validating);
            componObservacaoInformada.GotFocusHandler = new System.EventHandler(cpoObservacaoInformada_GotFocus);
            // The free-text note is optional, and its length is limited only through Prepare and
            // ValidarObservacao.
            componObservacaoInformada.Required = false;
            componObservacaoInformada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            // This links the parameter form back to this window before the event handlers below
            // are registered on it.
            componBrabevexFrm.Form = this;
            // The description line is built from the amount only.
            componBrabevexFrm.DescLineCompons[0] = componValorParcela;
            // The hidden key component is the form's primary key. It is never shown or required on
            // input.
            componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
            // The identifier, FORM_VERSION and the full type name of this class are handed to the
            // parameter form here.
            componBrabevexFrm.SetComplInfo("3058", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ParParcelaTicketPagamento", false);
            // These five delegates are the form-level events this class handles, and each one
            // wraps its work in the same try/catch reporting pattern.
            componBrabevexFrm.NewHandler = new System.EventHandler(btnBrabevexNew_Click);
            componBrabevexFrm.UndoHandler = new System.EventHandler(btnBrabevexUndo_Click);
            componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
            componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
        }
        /// <summary>
        /// The three arguments are passed to the parameter form unchanged, and only the note length
        /// is adjusted afterwards.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo){
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // MaxLength is set here, after Prepare, and replaces the 0 set in InitializeComponent,
            // which means no limit. This keeps typed text within the same 250 characters that
            // ValidarObservacao enforces.
            cpoObservacaoInformada.MaxLength = 250;
        }
        /// <summary>
        /// Refreshing is left entirely to the parameter form.
        /// </summary>
        public virtual void RefreshObjects(){
            componBrabevexFrm.RefreshObjects();
        }
        /// <summary>
        /// Exposes the shared parameter form, so callers reach the same instance the handlers use.
        /// </summary>
        public BrabevexParameterForm FormCompon{
            get{ return componBrabevexFrm;}
        }
        /// <summary>
        /// Because this uses an as-cast, it returns null when the base context is not a
        /// BrabevexThreadContext, and every handler that reaches Thread.Exception or
        /// Thread.Presentation depends on it.
        /// </summary>
        public BrabevexThreadContext Thread{
            get{ return base.Thread as BrabevexThreadContext;}
        }
        public System.Resources.ResourceManager Resources{
            get{ return resources;}
        }
		/// <summary>
		/// Lays out a 793 by 473 root panel at (10, 122) holding ten labels, text boxes and the
		/// search button. It reads Thread.Presentation.ImageList for the button image, so the
		/// thread context must already be set when the constructor calls it. It also uses
		/// brabevexTip and lblBrabevexFormName from the base form.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ParParcelaTicketPagamento));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumeroParcela = new System.Windows.Forms.Label();
			this.cpoNumeroParcela = new System.Windows.Forms.TextBox();
			this.lblValorParcela = new System.Windows.Forms.Label();
			this.cpoValorParcela = new System.Windows.Forms.TextBox();
			this.lblObservacao = new System.Windows.Forms.Label();
			this.cpoObservacao = new System.Windows.Forms.TextBox();
			this.btnObservacao = new System.Windows.Forms.Button();
			this.lblObservacaoPF = new System.Windows.Forms.Label();
			this.lblObservacaoInformada = new System.Windows.Forms.Label();
			this.cpoObservacaoInformada = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 473);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblNumeroParcela
			// 
			this.lblNumeroParcela.Name = "lblNumeroParcela";
			this.lblNumeroParcela.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNumeroParcela.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNumeroParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroParcela.Location = new System.Drawing.Point(10, 6);
			this.lblNumeroParcela.Size = new System.Drawing.Size(76, 17);
			this.lblNumeroParcela.TabIndex = 2;
			this.lblNumeroParcela.Text = "Número";
			this.lblNumeroParcela.TabStop = false;
			this.lblNumeroParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNumeroParcela
			// 
			this.cpoNumeroParcela.Name = "cpoNumeroParcela";
			this.cpoNumeroParcela.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNumeroParcela.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNumeroParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroParcela.Location = new System.Drawing.Point(96, 6);
			this.cpoNumeroParcela.Size = new System.Drawing.Size(27, 17);
			this.cpoNumeroParcela.TabIndex = 3;
			this.cpoNumeroParcela.Text = "";
			brabevexTip.SetToolTip(this.cpoNumeroParcela, "Número");
			this.cpoNumeroParcela.TabStop = true;
			this.cpoNumeroParcela.MaxLength = 2;
			this.cpoNumeroParcela.Multiline = false;
			this.cpoNumeroParcela.WordWrap = false;
			this.cpoNumeroParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblValorParcela
			// 
			this.lblValorParcela.Name = "lblValorParcela";
			this.lblValorParcela.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorParcela.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblValorParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorParcela.Location = new System.Drawing.Point(10, 33);
			this.lblValorParcela.Size = new System.Drawing.Size(76, 17);
			this.lblValorParcela.TabIndex = 4;
			this.lblValorParcela.Text = "Valor";
			this.lblValorParcela.TabStop = false;
			this.lblValorParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoValorParcela
			// 
			this.cpoValorParcela.Name = "cpoValorParcela";
			this.cpoValorParcela.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorParcela.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorParcela.Location = new System.Drawing.Point(96, 33);
			this.cpoValorParcela.Size = new System.Drawing.Size(103, 17);
			this.cpoValorParcela.TabIndex = 5;
			this.cpoValorParcela.Text = "";
			brabevexTip.SetToolTip(this.cpoValorParcela, "Valor");
			this.cpoValorParcela.TabStop = true;
			this.cpoValorParcela.MaxLength = 13;
			this.cpoValorParcela.Multiline = false;
			this.cpoValorParcela.WordWrap = false;
			this.cpoValorParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblObservacao
			// 
			this.lblObservacao.Name = "lblObservacao";
			this.lblObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacao.Location = new System.Drawing.Point(10, 60);
			this.lblObservacao.Size = new System.Drawing.Size(76, 17);
			this.lblObservacao.TabIndex = 6;
			this.lblObservacao.Text = "Observação";
			this.lblObservacao.TabStop = false;
			this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoObservacao
			// 
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacao.Location = new System.Drawing.Point(96, 60);
			this.cpoObservacao.Size = new System.Drawing.Size(41, 17);
			this.cpoObservacao.TabIndex = 7;
			this.cpoObservacao.Text = "";
			brabevexTip.SetToolTip(this.cpoObservacao, "Observação");
			this.cpoObservacao.TabStop = true;
			this.cpoObservacao.MaxLength = 5;
			this.cpoObservacao.Multiline = false;
			this.cpoObservacao.WordWrap = false;
			this.cpoObservacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnObservacao
			// 
			this.btnObservacao.Name = "btnObservacao";
			this.btnObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnObservacao.Location = new System.Drawing.Point(147, 60);
			this.btnObservacao.Size = new System.Drawing.Size(22, 22);
			this.btnObservacao.TabIndex = 8;
			this.btnObservacao.Text = "";
			this.btnObservacao.TabStop = false;
			this.btnObservacao.Tag = "Observacao";
			this.btnObservacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnObservacao.ImageList = this.Thread.Presentation.ImageList;
			this.btnObservacao.ImageIndex = 12;
			this.btnObservacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnObservacao.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblObservacaoPF
			// 
			this.lblObservacaoPF.Name = "lblObservacaoPF";
			this.lblObservacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblObservacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblObservacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacaoPF.Location = new System.Drawing.Point(179, 60);
			this.lblObservacaoPF.Size = new System.Drawing.Size(282, 21);
			this.lblObservacaoPF.TabIndex = 9;
			this.lblObservacaoPF.Text = "";
			this.lblObservacaoPF.TabStop = false;
			this.lblObservacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblObservacaoInformada
			// 
			this.lblObservacaoInformada.Name = "lblObservacaoInformada";
			this.lblObservacaoInformada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblObservacaoInformada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblObservacaoInformada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacaoInformada.Location = new System.Drawing.Point(10, 87);
			this.lblObservacaoInformada.Size = new System.Drawing.Size(76, 17);
			this.lblObservacaoInformada.TabIndex = 10;
			this.lblObservacaoInformada.Text = "Observação";
			this.lblObservacaoInformada.TabStop = false;
			this.lblObservacaoInformada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoObservacaoInformada
			// 
			this.cpoObservacaoInformada.Name = "cpoObservacaoInformada";
			this.cpoObservacaoInformada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoObservacaoInformada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoObservacaoInformada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacaoInformada.Location = new System.Drawing.Point(96, 87);
			this.cpoObservacaoInformada.Size = new System.Drawing.Size(667, 52);
			this.cpoObservacaoInformada.TabIndex = 11;
			this.cpoObservacaoInformada.Text = "";
			brabevexTip.SetToolTip(this.cpoObservacaoInformada, "Observação");
			this.cpoObservacaoInformada.TabStop = true;
			this.cpoObservacaoInformada.MaxLength = 0;
			this.cpoObservacaoInformada.Multiline = true;
			this.cpoObservacaoInformada.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacaoInformada.WordWrap = true;
			this.cpoObservacaoInformada.AcceptsReturn = true;
			this.cpoObservacaoInformada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblNumeroParcela, 
			this.cpoNumeroParcela, 
			this.lblValorParcela, 
			this.cpoValorParcela, 
			this.lblObservacao, 
			this.cpoObservacao, 
			this.btnObservacao, 
			this.lblObservacaoPF, 
			this.lblObservacaoInformada, 
			this.cpoObservacaoInformada});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoBrabevexRoot});
			this.Name = "ParParcelaTicketPagamento";
			this.Text = "Parcela de Ticket de Pagamento";
			lblBrabevexFormName.Text = "Parcela de Ticket de Pagamento";
			brabevexTip.SetToolTip(this, "Parcela de ticket de pagamento.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		
		
		public void btnObservacao_Click( Object sender, System.EventArgs e){
		}
		
		/// <summary>
		/// Registered as the parameter form's CloseHandler. Any exception from the three close
		/// steps is reported on the thread and shown, so it never leaves the event.
		/// </summary>
		public void btnBrabevexClose_Click( Object sender, System.EventArgs e){
			System.Windows.Forms.DialogResult dialogResult;
			bool closeForm;
			try{
				// ClosePre decides the dialog result and whether to close. Close and ClosePos must
				// run after it, in this order.
				componBrabevexFrm.ClosePre(out dialogResult, out closeForm);
				componBrabevexFrm.Close(dialogResult, closeForm);
				componBrabevexFrm.ClosePos();
			}
			catch(System.Exception ex){
				// An error is raised only if none is pending yet, so a more specific error raised
				// deeper in the call is the one shown.
				if(Thread.Exception.Number == 0 ) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				// This runs whether or not Raise was called just above, so a pending error from
				// deeper code is the one shown.
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexFirst_Click( Object sender, System.EventArgs e){
		}
		
		public void btnBrabevexHelp_Click( Object sender, System.EventArgs e){
		}
		
		public void btnBrabevexLast_Click( Object sender, System.EventArgs e){
		}
		
		/// <summary>
		/// Registered as NewHandler in ConfigureComponentHandler.
		/// </summary>
		public void btnBrabevexNew_Click( Object sender, System.EventArgs e){
			try{
				// The Pre, main and Pos steps run in this order, and an exception in any of them
				// stops the rest.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch(System.Exception ex){
				// This follows the same rule as the close handler: an unexpected error is raised
				// only when no error number is pending.
				if(Thread.Exception.Number == 0 ) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexNext_Click( Object sender, System.EventArgs e){
		}
		
		public void btnBrabevexPrevious_Click( Object sender, System.EventArgs e){
		}
		
		public void btnBrabevexState_Click( Object sender, System.EventArgs e){
		}
		
		/// <summary>
		/// Registered as UndoHandler in ConfigureComponentHandler.
		/// </summary>
		public void btnBrabevexUndo_Click( Object sender, System.EventArgs e){
			TELOSOBJECT_EVENT_TYPE eventType;
			try{
				// Undo runs in three steps: the Pre step produces the event type, Undo fills it in
				// again, and the Pos step receives the final value.
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch(System.Exception ex){
				if(Thread.Exception.Number == 0 ) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Each GotFocus handler forwards the sender and arguments to its component unchanged.
		/// </summary>
		public void cpoNumeroParcela_GotFocus( Object sender, System.EventArgs e){
			componNumeroParcela.GotFocus(sender, e);
		}
		
		/// <summary>
		/// ValidarNumero sets e.Cancel when it rejects the entry, which keeps focus in the text
		/// box.
		/// </summary>
		public void cpoNumeroParcela_Validating( Object sender, System.ComponentModel.CancelEventArgs e){		
			ValidarNumero(e);
		}
		
		public void cpoObservacao_GotFocus( Object sender, System.EventArgs e){
			componObservacao.GotFocus(sender, e);
		}
		
		/// <summary>
		/// The server lookup and the change to the note all happen inside ValidarObservacao, when
		/// focus leaves the code field.
		/// </summary>
		public void cpoObservacao_Validating( Object sender, System.ComponentModel.CancelEventArgs e){		
			ValidarObservacao(e);
		}
		
		public void cpoObservacaoInformada_GotFocus( Object sender, System.EventArgs e){
			componObservacaoInformada.GotFocus(sender, e);
		}
		
		public void cpoObservacaoInformada_Validating( Object sender, System.ComponentModel.CancelEventArgs e){
			try{
				// Free text has no extra rule beyond the component's own check, so any failure
				// just cancels leaving the field without raising an error.
				componObservacaoInformada.Validate(cpoObservacaoInformada.Text);
			}
			catch{
				// Unlike the other fields, this path raises no error and restores no previous
				// value; it only cancels.
				e.Cancel = true;
			}
		}
		
		public void cpoValorParcela_GotFocus( Object sender, System.EventArgs e){
			componValorParcela.GotFocus(sender, e);
		}
		
		public void cpoValorParcela_Validating( Object sender, System.ComponentModel.CancelEventArgs e){		
			ValidarValor(e);
		}
		
		/// <summary>
		/// Registered as RefreshDescLineHandler. The line comes from the components in
		/// DescLineCompons, which hold only the amount.
		/// </summary>
		public void brabevexDescLine_Refresh(){
			try{
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch(System.Exception ex){
				if(Thread.Exception.Number == 0 ) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Registered as FillHandler, and the same refreshing flag is passed to all three fill
		/// steps.
		/// </summary>
		public void brabevexObject_Fill( bool refreshing){
			try{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(System.Exception ex){
				if(Thread.Exception.Number == 0 ) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// This makes a single server call. The id is sent as the only parameter, and the returned
		/// value is converted to a string.
		/// </summary>
		private string ObterObservacao( int idObservacao){
			BrabevexHashTable hash;
			DataSet parameters;
			DataSet returned;
			string ret;
			// The hash is sized for a single entry, the id under the key idObservacao.
			hash = new BrabevexHashTable(1);
			hash["idObservacao"] = idObservacao;
			// The parameter DataSet is built from the hash by the thread's data broker, and the
			// operation call below consumes it.
			parameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
			returned = componBrabevexFrm.ProcessOperation("ObterObservacao1688", parameters);
			// The result is the text later searched for inside the note, so this must be a string.
			ret = System.Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returned));
			// The hash and parameter set are disposed only after ret holds the converted result.
			hash.Dispose();
			hash = null;
			parameters.Dispose();
			parameters = null;
			return ret;
		}
		
		/// <summary>
		/// Checks the instalment number: it must pass the component's validation and be greater
		/// than zero. Otherwise the previous value is restored and focus stays in the field.
		/// </summary>
		private void ValidarNumero( System.ComponentModel.CancelEventArgs e){
			object value;
			// The value is read before Validate, so the catch block can put it back after a failed
			// entry.
			value = componNumeroParcela.EKValue;
			try{
				componNumeroParcela.Validate(cpoNumeroParcela.Text);
				// Validate accepts the text, but zero or a negative number is then rejected by
				// throwing into the same catch, so both cases produce the same error and restore.
				if (Utilidades.ObterValorCampoInteiro(componNumeroParcela) <= 0) throw new Exception();
			}
			catch{
				// The rejected text is the error's argument. Unlike the click handlers, this
				// raises without checking for a pending error.
				Thread.Exception.Raise("f-Carvao", 4, cpoNumeroParcela.Text);
				// The value captured before Validate is put back, so a rejected entry leaves the
				// component holding its last accepted value rather than the rejected text.
				componNumeroParcela.Validate(value);
				// Cancelling the Validating event keeps focus in the text box until a valid number
				// is entered.
				e.Cancel = true;
				return;
			}
		}
		
		/// <summary>
		/// Follows the same steps as ValidarNumero, but for the amount. For example, "0,00" passes
		/// the currency check, then ObterValorCampoDecimal returns 0, so the entry is rejected, the
		/// earlier amount is restored and focus stays.
		/// </summary>
		private void ValidarValor( System.ComponentModel.CancelEventArgs e){
			object value;
			value = componValorParcela.EKValue;
			try{
				componValorParcela.Validate(cpoValorParcela.Text);
				// As with the number, the amount must be strictly greater than zero; zero is
				// rejected like malformed input.
				if (Utilidades.ObterValorCampoDecimal(componValorParcela) <= 0) throw new Exception();
			}
			catch{
				Thread.Exception.Raise("f-Carvao", 4, cpoValorParcela.Text);
				// This puts back the amount that was held before the rejected entry.
				componValorParcela.Validate(value);
				e.Cancel = true;
				return;
			}
		}
		
		/// <summary>
		/// Looks up the chosen standard note, appends it to the free text unless it is already
		/// there, and then clears the code field.
		/// </summary>
		private void ValidarObservacao( System.ComponentModel.CancelEventArgs e){
			object value;
			string textoObservacao;
			string observacao;
			// Saved so the catch can restore the code field if the validation, the lookup or the
			// merge fails.
			value = componObservacao.EKValue;
			try{
				componObservacao.Validate(cpoObservacao.Text);
				// If the code is unchanged or empty, nothing else runs, and the field keeps
				// whatever Validate left.
				if (componObservacao.ValueChanged && (cpoObservacao.Text != string.Empty)){
					textoObservacao = string.Empty;
					// A separator line is added only when free text already exists, so an empty
					// note becomes just the looked-up text, with no leading blank line.
					if (cpoObservacaoInformada.Text != string.Empty){
						// Environment.NewLine is two characters on Windows, so the separator
						// counts twice toward the 250-character limit.
						textoObservacao = cpoObservacaoInformada.Text + System.Environment.NewLine;
					}
					// Convert.ToInt32 throws on a key that cannot be converted, which sends
					// control to the catch. If the server result is null, Convert.ToString gives
					// an empty string. IndexOf of an empty string returns 0, so nothing is
					// appended, but the code field is still cleared.
					observacao = ObterObservacao(System.Convert.ToInt32(componObservacao.PKValue));
					// The lookup runs only when the code field changed and is non-empty, so
					// tabbing through an unchanged or blank code never calls the server.
					if (textoObservacao.IndexOf(observacao) == -1){
						textoObservacao = textoObservacao + observacao;
						// The cut keeps the first 250 characters, so existing text wins and the
						// appended part is what gets lost. Example: 240 characters of text plus a
						// newline and a 30-character note give 272, which is cut back to 250.
						if (textoObservacao.Length > 250){
							textoObservacao = textoObservacao.Substring(0, 250);
						}
						// The merged note is written through the note component's own Validate,
						// not assigned to the text box.
						componObservacaoInformada.Validate(textoObservacao);
					}
					// The code field is cleared after every successful lookup, whether or not text
					// was appended, so the same code can be chosen again later and the field never
					// keeps a value.
					componObservacao.Validate(string.Empty);
				}
			}
			catch{
				// Any failure here, including a failed server lookup or a non-numeric key,
				// restores the code field's previous value and keeps focus on it.
				Thread.Exception.Raise("f-Carvao", 4, cpoObservacao.Text);
				// This restores the code that was held before the failed entry.
				componObservacao.Validate(value);
				e.Cancel = true;
				return;
			}
		}
#region Brabevex.Client.Presentation.Forms.IFrmBrabevexData Members

		/// <summary>
		/// Each IFrmBrabevexData member is an explicit implementation that returns the matching
		/// base-form control, so callers using the interface get the same control objects as the
		/// base form.
		/// </summary>
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl {
			get {
				return base.BrabevexNewCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl {
			get {
				return base.BrabevexUndoCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl {
			get {
				return base.BrabevexLastCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl {
			get {
				return base.BrabevexPreviousCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl {
			get {
				return base.BrabevexNextCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl {
			get {
				return base.BrabevexFirstCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl {
			get {
				return base.BrabevexNavLabelCtrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl {
			get {
				return base.BrabevexNavCtrl;
			}
		}

#endregion

#region Brabevex.Client.Presentation.Forms.IFrmBrabevex Members

		/// <summary>
		/// These IFrmBrabevex members return the base form's name, labels, panels and buttons
		/// unchanged.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {
			get {
				return base.BrabevexFormName;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {
			get {
				return base.BrabevexFormLabelCtrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {
			get {
				return base.BrabevexActionsCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return base.BrabevexDescLineCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {
			get {
				return base.BrabevexStateCtrl;
			}
		}

		/// <summary>
		/// The setter writes straight to the base form, so an accept button set through the
		/// interface is the same one the base form uses.
		/// </summary>
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
			get {
				return base.BrabevexAcceptCtrl;
			}
			set {
				base.BrabevexAcceptCtrl = value;
			}
		}

		/// <summary>
		/// Like the accept control, the cancel control set through the interface is stored on the
		/// base form.
		/// </summary>
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
			get {
				return base.BrabevexCancelCtrl;
			}
			set {
				base.BrabevexCancelCtrl = value;
			}
		}

		#endregion
		#region Brabevex.Client.Presentation.Forms.IFrmBrabevexNet Members

		/// <summary>
		/// Each IFrmBrabevexNet method is an explicit implementation that calls the base Form
		/// method of the same name, so calls made through the interface reach the base form.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
			base.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
			base.Show();
		}

		/// <summary>
		/// The dialog result comes from the base form's modal ShowDialog and is passed back
		/// unchanged.
		/// </summary>
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
			return base.ShowDialog();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
			base.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
			base.SuspendLayout();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool autoLayout) {
			base.ResumeLayout(autoLayout);
		}

		/// <summary>
		/// The remaining IFrmBrabevexNet properties read and write the base form's values directly.
		/// </summary>
		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
			get {
				return base.StartPosition;
			}
			set {
				base.StartPosition = value;
			}
		}

		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
			get {
				return base.FormBorderStyle;
			}
			set {
				base.FormBorderStyle = value;
			}
		}

		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
			get {
				return base.Location;
			}
			set {
				base.Location = value;
			}
		}

		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
			get {
				return base.MdiParent;
			}
			set {
				base.MdiParent = value;
			}
		}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
			get {
				return base.DialogResult;
			}
			set {
				base.DialogResult = value;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {
				return base.BrabevexTools1Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {
				return base.BrabevexTools2Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {
				return base.BrabevexTools3Ctrl;
			}
		}

		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
			get {
				return base.BrabevexFooterCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return base.BrabevexCloseCtrl;
			}
		}

		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return base.BrabevexHelpCtrl;
			}
		}

		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return base.BrabevexTipCtrl;
			}
		}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return base.BrabevexFooterMsgCtrl;
			}
		}

		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return base.BrabevexFooterSignCtrl;
			}
		}

		/// <summary>
		/// Returns the base form's FormControls collection, not the root panel's children.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
			get {
				return base.FormControls;
			}
		}


		/// <summary>
		/// Setting the size through the interface replaces the size the constructor took from the
		/// presentation.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
			get {
				return base.Size;
			}
			set {
				base.Size = value;
			}
		}

		#endregion


    }

}
