/*
 * Windows Forms data-entry screen for account-type records, built on the Brabevex framework. The
 * constructor creates the entry-form component, builds the designer controls, applies the
 * presentation size and skin, and then binds each control to a field through one component object
 * per field. Each toolbar action runs a framework Pre, main and Pos sequence on the entry form.
 * New, edit, save, undo, fill and Prepare then re-enable the classification combo and reload its
 * label from the hidden two-character code. Save maps the chosen label back to that code before
 * the object goes to the server. Errors in these handlers are raised on the thread context and
 * shown, never rethrown.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

//Brabevex framework classes
using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Data-entry form for account types. The Brabevex components wire each control to an entity
	/// field. The fiscal classification combo is not one of them: it is kept in step with the
	/// hidden ClassificacaoConta field by hand.
	/// </summary>
	public class FrmTipoConta : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
        /// <summary>
        /// Passed to SetComplInfo together with the entity name. Keep it constant unless the form's
        /// identity is meant to change.
        /// </summary>
        private string FORM_VERSION = "ca07c3d1-55c8-42e1-a943-72b07f97f751";
		/// <summary>
		/// Panel that holds every field control. The designer places it at (10, 122) with a size of
		/// 793 by 512, below the base form's own header controls.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.CheckBox cpoMutuo;
		private System.Windows.Forms.CheckBox cpoMutuoComFilhas;
		private System.Windows.Forms.CheckBox cpoAplicacao;
		private System.Windows.Forms.CheckBox cpoGerarFluxo;
		private System.Windows.Forms.CheckBox cpoGarantida;
		private System.Windows.Forms.Label lblClassificacaoConta;
		private System.Windows.Forms.TextBox cpoClassificacaoConta;
		private System.Windows.Forms.Label lblClassificacaoFiscalTipo;
		/// <summary>
		/// The only field control with no component. Its Text is a display label that is translated
		/// to and from cpoClassificacaoConta's code by RecuperarClassificacaoFiscal and the save
		/// handler.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoClassificacaoFiscalTipo;
		/// <summary>
		/// Designer container. It is created in InitializeComponent and disposed in Dispose, so it
		/// stays null if construction fails before InitializeComponent runs.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Returned by the Resources property. InitializeComponent declares a local of the same
		/// name, which shadows this field inside that method.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTipoConta));
		/// <summary>
		/// Each compon field pairs one control with one field. All of them are null until
		/// ConfigureComponentHandler runs at the end of the constructor.
		/// </summary>
		private BrabevexAutoNum componAutoId = null;
		private BrabevexText componCodigo = null;
		private BrabevexText componDescricao = null;
		private BrabevexBoolean componMutuo = null;
		private BrabevexBoolean componMutuoComFilhas = null;
		private BrabevexBoolean componAplicacao = null;
		private BrabevexBoolean componGerarFluxo = null;
		private BrabevexBoolean componGarantida = null;
		private BrabevexText componClassificacaoConta = null;
		/// <summary>
		/// Owns the record state read through Objects.CurrentEvent and drives every create, edit,
		/// save, undo, delete, search and close step. It is the first object the constructor
		/// builds, and Dispose releases it first.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm = null;

        #region dispose

        /// <summary>
        /// The entry form component is disposed first and then nulled, so a second Dispose call
        /// skips it. After that come the designer container and then the base form.
        /// </summary>
        public override void Dispose()
        {
            if (this.componBrabevexFrm != null)
            {
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm = null;
            };
            if (this.components != null) 
            {
                this.components.Dispose();
            };

            base.Dispose();
        }

        #endregion dispose

        #region main constructor

        /// <summary>
        /// The thread context is passed to the base form and to the entry form, and its
        /// presentation settings supply the form size and skin.
        /// </summary>
        public FrmTipoConta(BrabevexThreadContext thread)
            : base(thread)
        {     
           // This must be created before ConfigureComponentHandler, because every component's
           // Container is set to it there.
           this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);

            this.InitializeComponent();
            // The size comes from the presentation settings and overrides whatever the designer
            // layout would give.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied only after InitializeComponent has created the controls it may
            // style.
            thread.Presentation.SetSkin(this);
            // Binding has to follow InitializeComponent, because each component is handed label
            // and edit controls that are null before that call.
            this.ConfigureComponentHandler();
        }

        #endregion main constructor

        /// <summary>
        /// Sets up one component per field with its container, controls, validation and focus
        /// handlers and Required flag. It then configures the entry form itself: description line,
        /// primary key, search provider, complementary info and every toolbar and framework
        /// callback.
        /// </summary>
        private void ConfigureComponentHandler() {
        
			//BrabevexAutoNum componAutoId
			this.componAutoId = new BrabevexAutoNum();
			// Every component here uses the same string for Name and SourceName. SourceName is the
			// name of the entity field it maps to.
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			// AutoId is the primary key only. It is hidden and not required because its value is
			// not typed by the user.
			this.componAutoId.Container = this.componBrabevexFrm;;
			this.componAutoId.Required = false;
			this.componAutoId.Visible = false;

			//BrabevexText componCodigo
			this.componCodigo = new BrabevexText();
			this.componCodigo.Name = "Codigo";
			this.componCodigo.SourceName = "Codigo";
			this.componCodigo.Container = this.componBrabevexFrm;;
			this.componCodigo.LabelControl = this.lblCodigo;
			this.componCodigo.EKControl = this.cpoCodigo;
			this.componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
			this.componCodigo.GotFocusHandler = new System.EventHandler(this.cpoCodigo_GotFocus);
			this.componCodigo.Required = true;
			// The numbers inside these provider strings equal the MaxLength values set in
			// InitializeComponent for the same field: 3 for Codigo, 25 for Descricao and 2 for
			// ClassificacaoConta.
			this.componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,3", "");

			//BrabevexText componDescricao
			this.componDescricao = new BrabevexText();
			this.componDescricao.Name = "Descricao";
			this.componDescricao.SourceName = "Descricao";
			this.componDescricao.Container = this.componBrabevexFrm;;
			this.componDescricao.LabelControl = this.lblDescricao;
			this.componDescricao.EKControl = this.cpoDescricao;
			this.componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
			this.componDescricao.GotFocusHandler = new System.EventHandler(this.cpoDescricao_GotFocus);
			this.componDescricao.Required = true;
			this.componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25", "");

			//BrabevexBoolean componMutuo
			this.componMutuo = new BrabevexBoolean();
			this.componMutuo.Name = "Mutuo";
			this.componMutuo.SourceName = "Mutuo";
			this.componMutuo.Container = this.componBrabevexFrm;;
			this.componMutuo.EKControl = this.cpoMutuo;
			this.componMutuo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMutuo_Validating);
			this.componMutuo.GotFocusHandler = new System.EventHandler(this.cpoMutuo_GotFocus);
			// The five check boxes are all Required. Their Validating handlers pass the Checked
			// bool, not text.
			this.componMutuo.Required = true;

			//BrabevexBoolean componMutuoComFilhas
			this.componMutuoComFilhas = new BrabevexBoolean();
			this.componMutuoComFilhas.Name = "MutuoComFilhas";
			this.componMutuoComFilhas.SourceName = "MutuoComFilhas";
			this.componMutuoComFilhas.Container = this.componBrabevexFrm;;
			this.componMutuoComFilhas.EKControl = this.cpoMutuoComFilhas;
			this.componMutuoComFilhas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMutuoComFilhas_Validating);
			this.componMutuoComFilhas.GotFocusHandler = new System.EventHandler(this.cpoMutuoComFilhas_GotFocus);
			this.componMutuoComFilhas.Required = true;

			//BrabevexBoolean componAplicacao
			this.componAplicacao = new BrabevexBoolean();
			this.componAplicacao.Name = "Aplicacao";
			this.componAplicacao.SourceName = "Aplicacao";
			this.componAplicacao.Container = this.componBrabevexFrm;;
			this.componAplicacao.EKControl = this.cpoAplicacao;
			this.componAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAplicacao_Validating);
			this.componAplicacao.GotFocusHandler = new System.EventHandler(this.cpoAplicacao_GotFocus);
			this.componAplicacao.Required = true;
			// Aplicacao is the only boolean with a default-value handler. The other check boxes
			// get no default from this form.
			this.componAplicacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoAplicacao_GetDValue);

			//BrabevexBoolean componGerarFluxo
			this.componGerarFluxo = new BrabevexBoolean();
			this.componGerarFluxo.Name = "GerarFluxo";
			this.componGerarFluxo.SourceName = "GerarFluxo";
			this.componGerarFluxo.Container = this.componBrabevexFrm;;
			this.componGerarFluxo.EKControl = this.cpoGerarFluxo;
			this.componGerarFluxo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGerarFluxo_Validating);
			this.componGerarFluxo.GotFocusHandler = new System.EventHandler(this.cpoGerarFluxo_GotFocus);
			this.componGerarFluxo.Required = true;

			//BrabevexBoolean componGarantida
			this.componGarantida = new BrabevexBoolean();
			this.componGarantida.Name = "Garantida";
			this.componGarantida.SourceName = "Garantida";
			this.componGarantida.Container = this.componBrabevexFrm;;
			this.componGarantida.EKControl = this.cpoGarantida;
			this.componGarantida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGarantida_Validating);
			this.componGarantida.GotFocusHandler = new System.EventHandler(this.cpoGarantida_GotFocus);
			this.componGarantida.Required = true;

			//BrabevexText componClassificacaoConta
			this.componClassificacaoConta = new BrabevexText();
			this.componClassificacaoConta.Name = "ClassificacaoConta";
			this.componClassificacaoConta.SourceName = "ClassificacaoConta";
			this.componClassificacaoConta.Container = this.componBrabevexFrm;;
			this.componClassificacaoConta.LabelControl = this.lblClassificacaoConta;
			this.componClassificacaoConta.EKControl = this.cpoClassificacaoConta;
			this.componClassificacaoConta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClassificacaoConta_Validating);
			this.componClassificacaoConta.GotFocusHandler = new System.EventHandler(this.cpoClassificacaoConta_GotFocus);
			// Not required, because the value is filled from the combo at save time rather than
			// typed. An empty combo leaves it blank.
			this.componClassificacaoConta.Required = false;
			// A length of 2 fits the codes "00", "01" and "02" that the combo maps to and from.
			this.componClassificacaoConta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");

			//BrabevexDataForm componBrabevexFrm
			this.componBrabevexFrm.Form = this;
			((BrabevexDataForm)this.componBrabevexFrm).DescLineCompons[0] = this.componCodigo;
			((BrabevexDataForm)this.componBrabevexFrm).DescLineCompons[1] = this.componDescricao;
			((BrabevexDataForm)this.componBrabevexFrm).PKCompons[0] = this.componAutoId;
			// Names the SelTipoConta type in this same namespace as the search provider.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoConta", "", "");
			// The entity is given both by its short name "TipoConta" and by its full type name,
			// alongside FORM_VERSION.
			this.componBrabevexFrm.SetComplInfo("1141", FORM_VERSION, "TipoConta", "PelsaZa.SGE.Entidade.TipoConta", false);
			// Each toolbar action is routed to a btnBrabevex method below. First, Help, Last,
			// Next, Previous and State are not assigned here.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			((BrabevexDataForm)this.componBrabevexFrm).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// UpdateTree and LeaveExpansion are wired to methods with empty bodies.
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			((BrabevexDataForm)this.componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			// Loading a record goes through brabevexObject_Fill, which also resyncs the combo
			// after the fill steps.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }

		/// <summary>
		/// The framework Prepare runs first, so the object state and field values exist before the
		/// combo is filled and synced from them.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            // The text box stays bound as the stored two-character code but is never shown. The
            // combo below is the visible editor for the same value.
            this.cpoClassificacaoConta.Visible = false;
            this.lblClassificacaoConta.Visible = false;
            // The empty entry lets the user leave the classification unset. The combo is Sorted,
            // but since every label starts with its code, the order stays empty, 00, 01, 02.
            object[] itens = { string.Empty, "00 - Sem Conta", "01 - Conta Corrente", "02 - Conta Poupança" };
            this.cpoClassificacaoFiscalTipo.Items.AddRange(itens);
            // Enable first, then load the displayed label from the stored code. Every handler that
            // changes object state repeats this pair after its framework step.
            this.ControlarClassificacaoFiscal();
            this.RecuperarClassificacaoFiscal();
		}

		/// <summary>
		/// Delegates to the entry form with no extra work. Unlike Fill, it does not resync the
		/// combo.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Returns the same object as componBrabevexFrm. ControlarClassificacaoFiscal reads the
		/// current event through it.
		/// </summary>
		public BrabevexEntryForm FormCompon 
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread and casts it with "as", so it is null if the base context is not a
		/// BrabevexThreadContext. Every catch block below relies on it being set.
		/// </summary>
		public new BrabevexThreadContext Thread 
		{
			get
			{
				return (base.Thread as BrabevexThreadContext);
			}
		}

        /// <summary>
        /// Returns the field, not the local ResourceManager that InitializeComponent creates.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get
            {
                return this.resources;
            }
        }

        #region componenthandler region

		/// <summary>
		/// Designer layout. The classification text box is limited to 2 characters, and the combo
		/// is a sorted DropDownList with no items until Prepare adds them. brabevexTip and
		/// lblBrabevexFormName are inherited from the base form.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTipoConta));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.cpoMutuo = new System.Windows.Forms.CheckBox();
			this.cpoMutuoComFilhas = new System.Windows.Forms.CheckBox();
			this.cpoAplicacao = new System.Windows.Forms.CheckBox();
			this.cpoGerarFluxo = new System.Windows.Forms.CheckBox();
			this.cpoGarantida = new System.Windows.Forms.CheckBox();
			this.lblClassificacaoConta = new System.Windows.Forms.Label();
			this.cpoClassificacaoConta = new System.Windows.Forms.TextBox();
			this.lblClassificacaoFiscalTipo = new System.Windows.Forms.Label();
			this.cpoClassificacaoFiscalTipo = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
			// 
			// lblCodigo
			// 
			this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblCodigo.Location = new System.Drawing.Point(10, 6);
			this.lblCodigo.TabIndex = 2;
			this.lblCodigo.TabStop = false;
			this.lblCodigo.Text = "Código";
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Size = new System.Drawing.Size(48, 17);
			// 
			// cpoCodigo
			// 
			this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCodigo.Location = new System.Drawing.Point(10, 23);
			this.cpoCodigo.MaxLength = 3;
			this.cpoCodigo.Multiline = false;
			this.cpoCodigo.TabIndex = 3;
			this.cpoCodigo.TabStop = true;
			this.cpoCodigo.Text = "";
			this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCodigo.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoCodigo, "Código");
			this.cpoCodigo.Name = "cpoCodigo";
			this.cpoCodigo.Size = new System.Drawing.Size(34, 17);
			// 
			// lblDescricao
			// 
			this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDescricao.Location = new System.Drawing.Point(10, 50);
			this.lblDescricao.TabIndex = 4;
			this.lblDescricao.TabStop = false;
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Size = new System.Drawing.Size(69, 17);
			// 
			// cpoDescricao
			// 
			this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDescricao.Location = new System.Drawing.Point(10, 67);
			this.cpoDescricao.MaxLength = 25;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.TabIndex = 5;
			this.cpoDescricao.TabStop = true;
			this.cpoDescricao.Text = "";
			this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDescricao.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição");
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Size = new System.Drawing.Size(186, 17);
			// 
			// cpoMutuo
			// 
			this.cpoMutuo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoMutuo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMutuo.Checked = false;
			this.cpoMutuo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoMutuo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMutuo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoMutuo.Location = new System.Drawing.Point(10, 104);
			this.cpoMutuo.TabIndex = 6;
			this.cpoMutuo.TabStop = true;
			this.cpoMutuo.Text = "Mútuo";
			this.cpoMutuo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMutuo, "Mútuo");
			this.cpoMutuo.Name = "cpoMutuo";
			this.cpoMutuo.Size = new System.Drawing.Size(62, 17);
			// 
			// cpoMutuoComFilhas
			// 
			this.cpoMutuoComFilhas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoMutuoComFilhas.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMutuoComFilhas.Checked = false;
			this.cpoMutuoComFilhas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoMutuoComFilhas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMutuoComFilhas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoMutuoComFilhas.Location = new System.Drawing.Point(10, 141);
			this.cpoMutuoComFilhas.TabIndex = 7;
			this.cpoMutuoComFilhas.TabStop = true;
			this.cpoMutuoComFilhas.Text = "Mútuo com Empresas Filhas";
			this.cpoMutuoComFilhas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMutuoComFilhas, "Conta mútuo cadastrada na empresa mãe em que as empresas filhas podem utilizar");
			this.cpoMutuoComFilhas.Name = "cpoMutuoComFilhas";
			this.cpoMutuoComFilhas.Size = new System.Drawing.Size(206, 17);
			// 
			// cpoAplicacao
			// 
			this.cpoAplicacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoAplicacao.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAplicacao.Checked = false;
			this.cpoAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAplicacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoAplicacao.Location = new System.Drawing.Point(10, 178);
			this.cpoAplicacao.TabIndex = 8;
			this.cpoAplicacao.TabStop = true;
			this.cpoAplicacao.Text = "Aplicacao";
			this.cpoAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoAplicacao, "Conta de Aplicação (Sim/Não)");
			this.cpoAplicacao.Name = "cpoAplicacao";
			this.cpoAplicacao.Size = new System.Drawing.Size(96, 17);
			// 
			// cpoGerarFluxo
			// 
			this.cpoGerarFluxo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoGerarFluxo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoGerarFluxo.Checked = false;
			this.cpoGerarFluxo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoGerarFluxo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGerarFluxo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoGerarFluxo.Location = new System.Drawing.Point(10, 215);
			this.cpoGerarFluxo.TabIndex = 9;
			this.cpoGerarFluxo.TabStop = true;
			this.cpoGerarFluxo.Text = "Gerar Fluxo de Caixa";
			this.cpoGerarFluxo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoGerarFluxo, "Gera fluxo de Caixa ?");
			this.cpoGerarFluxo.Name = "cpoGerarFluxo";
			this.cpoGerarFluxo.Size = new System.Drawing.Size(172, 17);
			// 
			// cpoGarantida
			// 
			this.cpoGarantida.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoGarantida.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoGarantida.Checked = false;
			this.cpoGarantida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cpoGarantida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGarantida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoGarantida.Location = new System.Drawing.Point(10, 252);
			this.cpoGarantida.TabIndex = 10;
			this.cpoGarantida.TabStop = true;
			this.cpoGarantida.Text = "Garantida";
			this.cpoGarantida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoGarantida, "Conta Garantida");
			this.cpoGarantida.Name = "cpoGarantida";
			this.cpoGarantida.Size = new System.Drawing.Size(96, 17);
			// 
			// lblClassificacaoConta
			// 
			this.lblClassificacaoConta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClassificacaoConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClassificacaoConta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblClassificacaoConta.Location = new System.Drawing.Point(10, 279);
			this.lblClassificacaoConta.TabIndex = 11;
			this.lblClassificacaoConta.TabStop = false;
			this.lblClassificacaoConta.Text = "Classificação de conta";
			this.lblClassificacaoConta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClassificacaoConta.Name = "lblClassificacaoConta";
			this.lblClassificacaoConta.Size = new System.Drawing.Size(158, 17);
			// 
			// cpoClassificacaoConta
			// 
			this.cpoClassificacaoConta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoClassificacaoConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoClassificacaoConta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoClassificacaoConta.Location = new System.Drawing.Point(10, 296);
			this.cpoClassificacaoConta.MaxLength = 2;
			this.cpoClassificacaoConta.Multiline = false;
			this.cpoClassificacaoConta.TabIndex = 12;
			this.cpoClassificacaoConta.TabStop = true;
			this.cpoClassificacaoConta.Text = "";
			this.cpoClassificacaoConta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoClassificacaoConta.WordWrap = false;
			this.brabevexTip.SetToolTip(this.cpoClassificacaoConta, "Classificação de conta");
			this.cpoClassificacaoConta.Name = "cpoClassificacaoConta";
			this.cpoClassificacaoConta.Size = new System.Drawing.Size(27, 17);
			// 
			// lblClassificacaoFiscalTipo
			// 
			this.lblClassificacaoFiscalTipo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClassificacaoFiscalTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClassificacaoFiscalTipo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblClassificacaoFiscalTipo.Location = new System.Drawing.Point(10, 323);
			this.lblClassificacaoFiscalTipo.TabIndex = 13;
			this.lblClassificacaoFiscalTipo.TabStop = false;
			this.lblClassificacaoFiscalTipo.Text = "Classificação da Conta";
			this.lblClassificacaoFiscalTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClassificacaoFiscalTipo.Name = "lblClassificacaoFiscalTipo";
			this.lblClassificacaoFiscalTipo.Size = new System.Drawing.Size(158, 17);
			// 
			// cpoClassificacaoFiscalTipo
			// 
			this.cpoClassificacaoFiscalTipo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoClassificacaoFiscalTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoClassificacaoFiscalTipo.DropDownWidth = 121;
			this.cpoClassificacaoFiscalTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoClassificacaoFiscalTipo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoClassificacaoFiscalTipo.Location = new System.Drawing.Point(10, 340);
			this.cpoClassificacaoFiscalTipo.MaxDropDownItems = 10;
			this.cpoClassificacaoFiscalTipo.Sorted = true;
			this.cpoClassificacaoFiscalTipo.TabIndex = 14;
			this.cpoClassificacaoFiscalTipo.TabStop = true;
			this.cpoClassificacaoFiscalTipo.Text = "";
			this.brabevexTip.SetToolTip(this.cpoClassificacaoFiscalTipo, "Classificação da Conta");
			this.cpoClassificacaoFiscalTipo.Name = "cpoClassificacaoFiscalTipo";
			this.cpoClassificacaoFiscalTipo.Size = new System.Drawing.Size(138, 17);
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lblCodigo,
																					   this.cpoCodigo,
																					   this.lblDescricao,
																					   this.cpoDescricao,
																					   this.cpoMutuo,
																					   this.cpoMutuoComFilhas,
																					   this.cpoAplicacao,
																					   this.cpoGerarFluxo,
																					   this.cpoGarantida,
																					   this.lblClassificacaoConta,
																					   this.cpoClassificacaoConta,
																					   this.lblClassificacaoFiscalTipo,
																					   this.cpoClassificacaoFiscalTipo});
			// 
			// FrmTipoConta
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot});
			this.Name = "FrmTipoConta";
			this.Text = "Tipo de Conta";
			this.lblBrabevexFormName.Text = "Tipo de Conta";
			this.brabevexTip.SetToolTip(this, "Tipo de Conta");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);


        }
        #endregion

        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The first advanced-search click, outside SEARCH state, only opens the filter. A
				// second click while in SEARCH state runs the query.
				if(this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.SEARCH)
				{
					this.componBrabevexFrm.AdPrepareFiltering();
                    return;
				}

                this.componBrabevexFrm.AdRecoverObjects();
			}
			catch(Exception ex)
			{
				// A nonzero number means an error was already raised further down. Only a bare
				// exception is wrapped here, so the original error is the one shown.
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				// The exception is not rethrown, so a failed advanced search leaves the form open
				// in whatever state the framework had reached.
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The combo is not resynced here because the form is closing. ClosePos runs only if Close
		/// returns without throwing.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			DialogResult resdi = DialogResult.None;;
			bool hideForm = false;;

			try
			{
				// ClosePre decides the dialog result and whether the form is hidden. Close must
				// receive exactly those values.
				this.componBrabevexFrm.ClosePre(out  resdi, out  hideForm);
				this.componBrabevexFrm.Close(resdi, hideForm);
				this.componBrabevexFrm.ClosePos();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The three steps run strictly in order, and an exception in any of them skips the
				// rest and goes to the shared error handling.
				this.componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				this.componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// If EditObjectPre throws, neither the edit nor the combo sync runs, and the combo
				// keeps its previous enabled state.
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();
                // This runs after EditObjectPos so the state is already EDIT and the combo becomes
                // enabled.
                this.ControlarClassificacaoFiscal();
                this.RecuperarClassificacaoFiscal();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// First, Help, Last, Previous, Next and State handlers have empty bodies and are not wired
		/// in ConfigureComponentHandler.
		/// </summary>
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same Pre, main and Pos order as edit. A failure partway through leaves the combo
				// unsynced for that call.
				this.componBrabevexFrm.CreateNewObjectPre();
				this.componBrabevexFrm.CreateNewObject();
				this.componBrabevexFrm.CreateNewObjectPos();
                // The new object's fields are cleared or defaulted by this point, so the combo
                // follows the empty or default code.
                this.ControlarClassificacaoFiscal();
                this.RecuperarClassificacaoFiscal();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			// Set by SaveObjectPre to the event being saved (create or edit) and handed to
			// SaveObjectPos. The state may differ once the save is done.
			TELOSOBJECT_EVENT_TYPE eventT = TELOSOBJECT_EVENT_TYPE.NONE;;

			try
			{
				this.componBrabevexFrm.SaveObjectPre(out  eventT);

                // This is the reverse of the table in RecuperarClassificacaoFiscal, mapping the
                // visible label to the stored code. For example, "01 - Conta Corrente" becomes
                // "01". Both tables must list the same entries.
                BrabevexHashTable tabela = new BrabevexHashTable();
                // The empty key maps to the empty string, so the empty combo entry has a match in
                // the table.
                tabela.Add(string.Empty, string.Empty);
                tabela.Add("00 - Sem Conta", "00");
                tabela.Add("01 - Conta Corrente", "01");
                tabela.Add("02 - Conta Poupança", "02");

                // With no selection, the field is cleared.
                if (!this.cpoClassificacaoFiscalTipo.Text.Equals(string.Empty))
                {
                    // This must run after SaveObjectPre and before SaveObjectOnServer. Otherwise
                    // the combo choice would not be part of the saved object.
                    this.componClassificacaoConta.Validate(tabela[this.cpoClassificacaoFiscalTipo.Text]);
                }
                else
                {
                    this.componClassificacaoConta.Validate(string.Empty);
                }

				// By this point the hidden field holds the code taken from the combo. A failure
				// here or in SaveObjectPos skips the resync, and the combo stays enabled.
				this.componBrabevexFrm.SaveObjectOnServer();
				this.componBrabevexFrm.SaveObjectPos(eventT);
                // After saving, the state is no longer CREATE or EDIT, so the combo is disabled
                // again and shows the code as stored.
                this.ControlarClassificacaoFiscal();
                this.RecuperarClassificacaoFiscal();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A single framework call with no Pre or Pos step and no combo sync.
				this.componBrabevexFrm.SearchObject();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			TELOSOBJECT_EVENT_TYPE eventT = TELOSOBJECT_EVENT_TYPE.NONE;

			try
			{
				this.componBrabevexFrm.UndoObjectEventPre(out  eventT);
				// This overwrites the value from UndoObjectEventPre. SaveObjectPos... rather,
				// UndoObjectEventPos receives the event that was actually undone.
				this.componBrabevexFrm.UndoObjectEvent(ref  eventT);
				// Receives the event value after UndoObjectEvent may have changed it by ref.
				this.componBrabevexFrm.UndoObjectEventPos(eventT);
                // Undo restores the stored code, so the combo label must be reloaded from it.
                this.ControlarClassificacaoFiscal();
                this.RecuperarClassificacaoFiscal();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		 /// <summary>
		 /// Default for Aplicacao on new objects. It is returned as the string "false", not as a
		 /// bool.
		 /// </summary>
		 private  object cpoAplicacao_GetDValue()
		{
			// The same pattern as the other field defaults, with a string value in place of a
			// bool.
			return("false");
		}

		/// <summary>
		/// Each GotFocus handler passes sender and args unchanged to its component.
		/// </summary>
		public void cpoAplicacao_GotFocus(object sender, System.EventArgs e)
		{
			this.componAplicacao.GotFocus(sender, e);
		}

		public void cpoAplicacao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Any validation failure cancels the Validating event, which keeps focus on the
				// control. The same pattern is used for every field below.
				this.componAplicacao.Validate(this.cpoAplicacao.Checked);
			}
			catch
			{
				e.Cancel = true;
			};
		}

		public void cpoClassificacaoConta_GotFocus(object sender, System.EventArgs e)
		{
			this.componClassificacaoConta.GotFocus(sender, e);
		}

		/// <summary>
		/// Prepare hides this text box, so the combo choice reaches the field through the save
		/// handler rather than through this handler.
		/// </summary>
		public void cpoClassificacaoConta_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componClassificacaoConta.Validate(this.cpoClassificacaoConta.Text);
			}
			catch
			{
				// Unlike the toolbar handlers, field validation neither raises the error on the
				// thread nor shows it. It only cancels the focus change.
				e.Cancel = true;
			};
		}

		public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
		{
			this.componCodigo.GotFocus(sender, e);
		}

		public void cpoCodigo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The raw text is passed as typed. MaxLength 3 on the text box already caps its
				// length.
				this.componCodigo.Validate(this.cpoCodigo.Text);
			}
			catch
			{
				e.Cancel = true;
			};
		}

		public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
		{
			this.componDescricao.GotFocus(sender, e);
		}

		public void cpoDescricao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componDescricao.Validate(this.cpoDescricao.Text);
			}
			catch
			{
				e.Cancel = true;
			};
		}

		public void cpoGarantida_GotFocus(object sender, System.EventArgs e)
		{
			this.componGarantida.GotFocus(sender, e);
		}

		public void cpoGarantida_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componGarantida.Validate(this.cpoGarantida.Checked);
			}
			catch
			{
				e.Cancel = true;
			};
		}

		public void cpoGerarFluxo_GotFocus(object sender, System.EventArgs e)
		{
			this.componGerarFluxo.GotFocus(sender, e);
		}

		public void cpoGerarFluxo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componGerarFluxo.Validate(this.cpoGerarFluxo.Checked);
			}
			catch
			{
				e.Cancel = true;
			};
		}

		public void cpoMutuo_GotFocus(object sender, System.EventArgs e)
		{
			this.componMutuo.GotFocus(sender, e);
		}

		public void cpoMutuo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componMutuo.Validate(this.cpoMutuo.Checked);
			}
			catch
			{
				e.Cancel = true;
			};
		}

		public void cpoMutuoComFilhas_GotFocus(object sender, System.EventArgs e)
		{
			this.componMutuoComFilhas.GotFocus(sender, e);
		}

		public void cpoMutuoComFilhas_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componMutuoComFilhas.Validate(this.cpoMutuoComFilhas.Checked);
			}
			catch
			{
				e.Cancel = true;
			};
		}

		/// <summary>
		/// The description line comes from the components set as DescLineCompons, Codigo and
		/// Descricao, and is written back with no change made by this form.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = this.componBrabevexFrm.GetDescLine();

                this.componBrabevexFrm.SetDescLine(descLine);
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Called by the framework through FillHandler. The refreshing value comes from the caller
		/// and is not inspected here.
		/// </summary>
		public void brabevexObject_Fill(Boolean refreshing)
		{
			try
			{
				// The refreshing flag is passed unchanged to all three fill steps.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
                // The combo is synced after FillObjectPos, once the hidden code field holds the
                // loaded value.
                this.ControlarClassificacaoFiscal();
                this.RecuperarClassificacaoFiscal();
			}
			catch(Exception ex)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Bound as LeaveExpansionHandler and UpdateTreeHandler; both bodies are empty.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}

		public void brabevexObject_UpdateTree()
		{
		}

        /// <summary>
        /// Its result depends only on the current event, so calling it repeatedly is harmless.
        /// CREATE and EDIT enable the combo, and every other value, including NONE and SEARCH,
        /// disables it.
        /// </summary>
        private void ControlarClassificacaoFiscal()
        {
            // The combo is editable only while creating or editing. In every other state it is
            // read-only display.
            if (TELOSOBJECT_EVENT_TYPE.CREATE == this.FormCompon.Objects.CurrentEvent || TELOSOBJECT_EVENT_TYPE.EDIT == this.FormCompon.Objects.CurrentEvent)
            {
                this.cpoClassificacaoFiscalTipo.Enabled = true;
            }
            else
            {
                this.cpoClassificacaoFiscalTipo.Enabled = false;
            }
        }

        /// <summary>
        /// Maps the stored code back to its combo label. For example, "02" becomes "02 - Conta
        /// Poupança", and an empty code selects the empty entry. Because the combo is a
        /// DropDownList, Text only takes effect when it matches an item.
        /// </summary>
        private void RecuperarClassificacaoFiscal()
        {
            // The table is rebuilt on every call and mirrors the one in the save handler with keys
            // and values swapped.
            BrabevexHashTable tabela = new BrabevexHashTable();
            tabela.Add(string.Empty, string.Empty);
            tabela.Add("00", "00 - Sem Conta");
            tabela.Add("01", "01 - Conta Corrente");
            tabela.Add("02", "02 - Conta Poupança");

            // The hidden text must be empty, "00", "01" or "02" for a label to be found. Setting
            // Text on a DropDownList selects the matching item, so the empty key selects the empty
            // first entry.
            this.cpoClassificacaoFiscalTipo.Text = tabela[this.cpoClassificacaoConta.Text].ToString();
            this.cpoClassificacaoConta.Refresh();
        }
	}
}
