/*
 * Provides a WinForms data-entry screen where one record holds a quantity and a destination result
 * center, tied to a hidden parent item and a hidden auto-numbered key. The constructor creates the
 * shared BrabevexEntryForm (componBrabevexFrm) first, builds the visible controls, and then binds
 * four field components and every toolbar handler to that entry form, so the three steps must run
 * in that order. Each toolbar handler runs the entry form's Pre, action and Pos calls in turn, and
 * any failure is recorded on Thread.Exception and shown through Thread.Presentation. Validating
 * the result center may call a server operation, and creating a record pre-fills the quantity from
 * the container form's Quantidade field. Editing is refused while the container form is not itself
 * in the ALTER event.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex;
    using Brabevex.Client;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Event;
    using Brabevex.Reflection;
    using PelsaZa.OfficeManager.ControleCl;

    /// <summary>
    /// Implements the Brabevex form interfaces explicitly at the end of the class, and each member
    /// there forwards to the inherited member of the same name. Field and record logic is left to
    /// componBrabevexFrm, and this class only wires controls and reacts to its callbacks.
    /// </summary>
    public class FrmRateioItemNFEProdutoCentroResultado : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexNet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.TextBox cpoQuantidade;
        private System.Windows.Forms.Label lblCentroResultadoDestino;
        private System.Windows.Forms.TextBox cpoCentroResultadoDestino;
        private System.Windows.Forms.Button btnCentroResultadoDestino;
        private System.Windows.Forms.Label lblCentroResultadoDestinoPF;
        /// <summary>
        /// Hidden key component with no label or editor; ConfigureComponentHandler registers it as
        /// the only entry in PKCompons.
        /// </summary>
        private BrabevexAutoNum componAutoId;
        private BrabevexNum componQuantidade;
        private BrabevexUserObject componCentroResultadoDestino;
        /// <summary>
        /// Hidden component with no label, editor or handlers on this form, so nothing typed here
        /// sets it; it still counts as Required and names ItemNFEProduto as its server provider.
        /// </summary>
        private BrabevexUserObject componItemNFE;
        /// <summary>
        /// Owns the record lifecycle for the form; every handler and helper goes through it,
        /// directly or via FormCompon, and Dispose releases it and sets it to null.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;
        /// <summary>
        /// Passed as the second argument of SetComplInfo when the entry form is configured.
        /// </summary>
        private string FORM_VERSION = "41999435-db6f-420b-be33-c85a31ee3fb6";
        /// <summary>
        /// Designer container created in InitializeComponent and disposed in Dispose when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Built once per instance for this form's type and exposed read-only through Resources.
        /// </summary>
        private System.Resources.ResourceManager resources = new ResourceManager(typeof(FrmRateioItemNFEProdutoCentroResultado));

        /// <summary>
        /// Returns the same object as componBrabevexFrm; after Dispose it returns null, so the
        /// helpers that read Container and Thread from it must not run after disposal.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }

        /// <summary>
        /// Hides the inherited Thread with a typed view; the handlers below dereference
        /// this.Thread.Exception and this.Thread.Presentation directly, so they rely on this cast
        /// succeeding.
        /// </summary>
        public BrabevexThreadContext Thread
        {
            get
            {
                // This returns null if the base thread is not a BrabevexThreadContext.
                return base.Thread as BrabevexThreadContext;
            }
        }

        /// <summary>
        /// Read-only access to the resource manager created in the field initializer.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get
            {
                return this.resources;
            }
        }

        /// <summary>
        /// The order of steps is required: the entry form must exist before
        /// ConfigureComponentHandler assigns it as each component's Container, and
        /// InitializeComponent already reads this.Thread.Presentation.ImageList for the search
        /// button.
        /// </summary>
        public FrmRateioItemNFEProdutoCentroResultado(BrabevexThreadContext thread) : 
                base(thread)
        {
            // Built from this.Thread, the cast view of the thread that base(thread) has just
            // stored.
            this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Replaces whatever size the base form had with the dimensions the presentation
            // supplies, so every form of this kind opens at the same size.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Applied after InitializeComponent so the skin reaches the controls that now exist.
            thread.Presentation.SetSkin(this);
            // Must follow InitializeComponent because it hands the labels, text boxes and button
            // created there to the field components.
            ConfigureComponentHandler();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        public override void Dispose()
        {
            // The null check and the null assignment below let Dispose run more than once without
            // disposing the entry form twice.
            if (this.componBrabevexFrm != null)
            {
                ((IDisposable)this.componBrabevexFrm).Dispose();
                this.componBrabevexFrm = null;
            }
            if (components != null)
            {
                components.Dispose();
            }
            // Called last so the form's own objects are released before the base form tears itself
            // down.
            base.Dispose();
        }

        /// <summary>
        /// Cria e posiciona os controles do formulario.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.cpoQuantidade = new System.Windows.Forms.TextBox();
            this.lblCentroResultadoDestino = new System.Windows.Forms.Label();
            this.cpoCentroResultadoDestino = new System.Windows.Forms.TextBox();
            this.btnCentroResultadoDestino = new System.Windows.Forms.Button();
            this.lblCentroResultadoDestinoPF = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            //
            // lblQuantidade
            //
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblQuantidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblQuantidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidade.Location = new System.Drawing.Point(10, 6);
            this.lblQuantidade.Size = new System.Drawing.Size(76, 17);
            this.lblQuantidade.TabIndex = 2;
            this.lblQuantidade.Text = "Quantidade";
            this.lblQuantidade.TabStop = false;
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoQuantidade
            //
            this.cpoQuantidade.Name = "cpoQuantidade";
            this.cpoQuantidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoQuantidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoQuantidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoQuantidade.Location = new System.Drawing.Point(10, 23);
            this.cpoQuantidade.Size = new System.Drawing.Size(124, 17);
            this.cpoQuantidade.TabIndex = 3;
            this.cpoQuantidade.Text = "";
            this.brabevexTip.SetToolTip(this.cpoQuantidade, "Quantidade do item da nota fiscal de entrada que compete ao centro de resultado no rateio.");
            this.cpoQuantidade.TabStop = true;
            this.cpoQuantidade.MaxLength = 16;
            this.cpoQuantidade.Multiline = false;
            this.cpoQuantidade.WordWrap = false;
            this.cpoQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lblCentroResultadoDestino
            //
            this.lblCentroResultadoDestino.Name = "lblCentroResultadoDestino";
            this.lblCentroResultadoDestino.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCentroResultadoDestino.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblCentroResultadoDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroResultadoDestino.Location = new System.Drawing.Point(10, 50);
            this.lblCentroResultadoDestino.Size = new System.Drawing.Size(137, 17);
            this.lblCentroResultadoDestino.TabIndex = 4;
            this.lblCentroResultadoDestino.Text = "Centro de Resultado";
            this.lblCentroResultadoDestino.TabStop = false;
            this.lblCentroResultadoDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoCentroResultadoDestino
            //
            this.cpoCentroResultadoDestino.Name = "cpoCentroResultadoDestino";
            this.cpoCentroResultadoDestino.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCentroResultadoDestino.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCentroResultadoDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCentroResultadoDestino.Location = new System.Drawing.Point(10, 67);
            this.cpoCentroResultadoDestino.Size = new System.Drawing.Size(282, 17);
            this.cpoCentroResultadoDestino.TabIndex = 5;
            this.cpoCentroResultadoDestino.Text = "";
            this.brabevexTip.SetToolTip(this.cpoCentroResultadoDestino, "Centro de resultado para o qual se destina a quantidade especificada no rateio.");
            this.cpoCentroResultadoDestino.TabStop = true;
            this.cpoCentroResultadoDestino.MaxLength = 39;
            this.cpoCentroResultadoDestino.Multiline = false;
            this.cpoCentroResultadoDestino.WordWrap = false;
            this.cpoCentroResultadoDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            //
            // btnCentroResultadoDestino
            //
            this.btnCentroResultadoDestino.Name = "btnCentroResultadoDestino";
            this.btnCentroResultadoDestino.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCentroResultadoDestino.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCentroResultadoDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCentroResultadoDestino.Location = new System.Drawing.Point(302, 67);
            this.btnCentroResultadoDestino.Size = new System.Drawing.Size(22, 22);
            this.btnCentroResultadoDestino.TabIndex = 6;
            this.btnCentroResultadoDestino.Text = "";
            this.btnCentroResultadoDestino.TabStop = false;
            this.btnCentroResultadoDestino.Tag = "CentroResultadoDestino";
            this.btnCentroResultadoDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCentroResultadoDestino.ImageList = this.Thread.Presentation.ImageList;
            this.btnCentroResultadoDestino.ImageIndex = 12;
            this.btnCentroResultadoDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCentroResultadoDestino.BackColor = System.Drawing.Color.Transparent;
            //
            // lblCentroResultadoDestinoPF
            //
            this.lblCentroResultadoDestinoPF.Name = "lblCentroResultadoDestinoPF";
            this.lblCentroResultadoDestinoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCentroResultadoDestinoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblCentroResultadoDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroResultadoDestinoPF.Location = new System.Drawing.Point(334, 67);
            this.lblCentroResultadoDestinoPF.Size = new System.Drawing.Size(429, 21);
            this.lblCentroResultadoDestinoPF.TabIndex = 7;
            this.lblCentroResultadoDestinoPF.Text = "";
            this.lblCentroResultadoDestinoPF.TabStop = false;
            this.lblCentroResultadoDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCentroResultadoDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            //
            // cpoBrabevexRoot controls
            //
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblQuantidade,
                this.cpoQuantidade,
                this.lblCentroResultadoDestino,
                this.cpoCentroResultadoDestino,
                this.btnCentroResultadoDestino,
                this.lblCentroResultadoDestinoPF});
            //
            // FrmRateioItemNFEProdutoCentroResultado
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoBrabevexRoot});
            this.Name = "FrmRateioItemNFEProdutoCentroResultado";
            this.Text = "Rateio dos Produtos da NFE por Centro de Resultado";
            this.lblBrabevexFormName.Text = "Rateio dos Produtos da NFE por Centro de Resultado";
            this.brabevexTip.SetToolTip(this, "Rateios de um item de nota fiscal de entrada por centro de resultado.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Configura os handler das variaveis do componente do formulario
        /// </summary>
        private void ConfigureComponentHandler()
        {
            /// <summary>
            /// AutoId
            /// </summary>
            this.componAutoId = new BrabevexAutoNum();
            // Name and SourceName are both AutoId; the component has no controls and is hidden,
            // yet it is Required.
            this.componAutoId.Name = "AutoId";
            this.componAutoId.SourceName = "AutoId";
            this.componAutoId.Container = this.componBrabevexFrm;
            this.componAutoId.Required = true;
            this.componAutoId.Visible = false;

            /// <summary>
            /// Quantidade
            /// </summary>
            this.componQuantidade = new BrabevexNum();
            // Binds the Quantidade field to its label and text box, routes the text box Validating
            // and GotFocus events to this form's handlers, and marks it Required.
            this.componQuantidade.Name = "Quantidade";
            this.componQuantidade.SourceName = "Quantidade";
            this.componQuantidade.Container = this.componBrabevexFrm;
            this.componQuantidade.LabelControl = this.lblQuantidade;
            this.componQuantidade.EKControl = this.cpoQuantidade;
            this.componQuantidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidade_Validating);
            this.componQuantidade.GotFocusHandler = new EventHandler(this.cpoQuantidade_GotFocus);
            this.componQuantidade.Required = true;
            // Slot 0 of ClientProviders names BrabevexNumber from Brabevex.Primitive as the
            // client-side type, with the format string passed through as given.
            this.componQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

            /// <summary>
            /// CentroResultadoDestino
            /// </summary>
            this.componCentroResultadoDestino = new BrabevexUserObject();
            // The result-center field uses every hook the quantity field uses, plus a search
            // button and a PFControl label placed next to the text box.
            this.componCentroResultadoDestino.Name = "CentroResultadoDestino";
            this.componCentroResultadoDestino.SourceName = "CentroResultadoDestino";
            this.componCentroResultadoDestino.Container = this.componBrabevexFrm;
            this.componCentroResultadoDestino.LabelControl = this.lblCentroResultadoDestino;
            this.componCentroResultadoDestino.EKControl = this.cpoCentroResultadoDestino;
            this.componCentroResultadoDestino.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCentroResultadoDestino_Validating);
            this.componCentroResultadoDestino.GotFocusHandler = new EventHandler(this.cpoCentroResultadoDestino_GotFocus);
            // The button's Tag, CentroResultadoDestino, matches this component's Name.
            this.componCentroResultadoDestino.SearchControl = this.btnCentroResultadoDestino;
            this.componCentroResultadoDestino.PFControl = this.lblCentroResultadoDestinoPF;
            this.componCentroResultadoDestino.Required = true;
            // Two client providers fill slots 0 and 1 in order, a BrabevexString and a
            // BrabevexNatural, each with its own format string.
            this.componCentroResultadoDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            this.componCentroResultadoDestino.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            // Names the CentroResultado entity from the e-SGE assembly as the server type, while
            // search and expansion open SelCentroResultado and FrmCentroResultado from
            // PelsaZa.SGE.Fronteira, both captioned Centro de Resultado.
            this.componCentroResultadoDestino.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
            this.componCentroResultadoDestino.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "Centro de Resultado");
            this.componCentroResultadoDestino.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado", "", "Centro de Resultado");

            /// <summary>
            /// ItemNFE
            /// </summary>
            this.componItemNFE = new BrabevexUserObject();
            // Unlike the other components, ItemNFE gets only a server provider and Visible =
            // false, with no label, editor or search hooks.
            this.componItemNFE.Name = "ItemNFE";
            this.componItemNFE.SourceName = "ItemNFE";
            this.componItemNFE.Container = this.componBrabevexFrm;
            this.componItemNFE.Required = true;
            this.componItemNFE.Visible = false;
            this.componItemNFE.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ItemNFEProduto", "", "");

            /// <summary>
            /// FormDataCompon 
            /// </summary>
            this.componBrabevexFrm.Form = this;

            // The result center is the only component feeding the description line that
            // brabevexDescLine_Refresh reads and writes back.
            this.componBrabevexFrm.DescLineCompons[0] = this.componCentroResultadoDestino;

            // AutoId is the sole primary-key component.
            this.componBrabevexFrm.PKCompons[0] = this.componAutoId;

            // Searching for records of this form opens SelRateioItemNFEProdutoCentroResultado from
            // this form's own namespace.
            this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelRateioItemNFEProdutoCentroResultado", "", "");
            // Registers the form id, FORM_VERSION, the entity name and its full type name, with
            // the final flag set to false.
            this.componBrabevexFrm.SetComplInfo("3760",this.FORM_VERSION,"RateioItemNFEProdutoCentroResultado","PelsaZa.SGE.Entidade.RateioItemNFEProdutoCentroResultado" ,false);
            // Each toolbar action is delegated back to the matching public handler of this class;
            // the entry form decides when to invoke them.
            this.componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
            this.componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
            this.componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
            this.componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
            this.componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
            this.componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
            this.componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
            // The tree, expansion, description-line and fill callbacks use the framework's own
            // delegate types rather than EventHandler.
            this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
            this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
            this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }

        /// <summary>
        /// Forwards activation to the entry form through a cast to BrabevexForm; it is virtual so a
        /// derived form can add steps around this call.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            ((BrabevexForm)this.componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
        }

        /// <summary>
        /// Forwards to the entry form's RefreshObjects through the same cast.
        /// </summary>
        public virtual void RefreshObjects()
        {
            ((BrabevexForm)this.componBrabevexFrm).RefreshObjects();
        }

        /// <summary>
        /// Eventos acionados pelo evento Click do Botao btnCentroResultadoDestino.
        ///  
        /// Atributos deste botão:
        /// - FrameToDock: Inferior
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// Botão que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void btnCentroResultadoDestino_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Acoes Executadas pelo botao btnBrabevexAdSearch
        /// </summary>
        ///
        /// <param name="sender">
        /// Botao que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parametro do sistema.
        /// </param>
        /// 
        public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
        {
            // Advanced search takes two clicks: the first prepares the filter, and a second click
            // while the object event is SEARCH recovers the matching objects.
            try
            {
                // CurrentEvent is read from the entry form's Objects, so the branch follows the
                // state that the previous click left behind.
                if (((BrabevexForm)this.componBrabevexFrm).Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.SEARCH)
                {
                    this.componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    this.componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (Exception exc)
            {
                // A generic Unexpected error is raised only when no error number is set yet, so a
                // specific error already recorded keeps its code and text; the error is shown
                // either way.
                if(this.Thread.Exception.Number == 0)
                     this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Acoes Executadas pelo botao btnBrabevexClose
        /// </summary>
        ///
        /// <param name="sender">
        /// Botao que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parametro do sistema.
        /// </param>
        ///
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            // Both values are produced by ClosePre and consumed by Close.
            DialogResult dialogResult;
            bool refreshQuery;

            // ClosePos runs only if ClosePre and Close both return without throwing.
            try
            {
                ((BrabevexForm)this.componBrabevexFrm).ClosePre(out dialogResult, out refreshQuery);
                ((BrabevexForm)this.componBrabevexFrm).Close(dialogResult, refreshQuery);
                ((BrabevexForm)this.componBrabevexFrm).ClosePos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Acoes Executadas pelo botao btnBrabevexDelete
        /// </summary>
        ///
        /// <param name="sender">
        /// Botao que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parametro do sistema.
        /// </param>
        public void btnBrabevexDelete_Click(object sender, EventArgs e)
        {
            // Pre, action and Pos run in this order, and a throw at any step skips the rest and
            // goes straight to the error display.
            try
            {
                this.componBrabevexFrm.DeleteObjectPre();
                this.componBrabevexFrm.DeleteObject();
                this.componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Acoes Executadas pelo botao btnBrabevexEdit
        /// </summary>
        ///
        /// <param name="sender">
        /// Botao que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parametro do sistema.
        /// </param>
        public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // When this form is nested in a container that is not in the ALTER event, editing
                // stops here with a message before EditObjectPre runs. With no container, as when
                // the form is opened on its own, editing goes ahead.
                if (this.FormCompon.Container != null && this.FormCompon.Container.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.ALTER)
                {
                    // The message tells the user to edit the invoice item first; MessageBox is
                    // used directly here, not Thread.Presentation.
                    MessageBox.Show("Para editar este item, é necessário editar o item da nota fiscal.");
                    return;
                }
                // Reached only when the container check above passes.
                this.componBrabevexFrm.EditObjectPre();
                this.componBrabevexFrm.EditObject();
                this.componBrabevexFrm.EditObjectPos();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Eventos acionados pelo evento Click do Botao btnBrabevexFirst.
        ///  
        /// Atributos deste botão:
        /// - Caption: &lt;
        /// - FrameToDock: Navegação
        /// - ShortcutKey: ctrl+shift+p
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// Botão que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Eventos acionados pelo evento Click do Botao btnBrabevexHelp.
        ///  
        /// Atributos deste botão:
        /// - FrameToDock: Inferior
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// Botão que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Eventos acionados pelo evento Click do Botao btnBrabevexLast.
        ///  
        /// Atributos deste botão:
        /// - Caption: &gt;
        /// - FrameToDock: Navegação
        /// - ShortcutKey: ctrl+shift+u
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// Botão que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void btnBrabevexLast_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Acoes Executadas pelo botao btnBrabevexNew
        /// </summary>
        ///
        /// <param name="sender">
        /// Botao que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parametro do sistema.
        /// </param>
        public void btnBrabevexNew_Click(object sender, EventArgs e)
        {
            // Creation follows the same Pre, action and Pos order as the other toolbar actions.
            try
            {
                this.componBrabevexFrm.CreateNewObjectPre();
                this.componBrabevexFrm.CreateNewObject();
                this.componBrabevexFrm.CreateNewObjectPos();

                // Runs after CreateNewObjectPos so the default lands on the new object; if any
                // creation step throws, no quantity is suggested.
                this.SugerirQuantidade();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Eventos acionados pelo evento Click do Botao btnBrabevexNext.
        ///  
        /// Atributos deste botão:
        /// - Caption: &gt;&gt;
        /// - FrameToDock: Navegação
        /// - ShortcutKey: ctrl+shift+l
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// Botão que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void btnBrabevexNext_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Eventos acionados pelo evento Click do Botao btnBrabevexPrevious.
        ///  
        /// Atributos deste botão:
        /// - Caption: &lt;&lt;
        /// - FrameToDock: Navegação
        /// - ShortcutKey: ctrl+shift+y
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// Botão que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Acoes Executadas pelo botao btnBrabevexSave
        /// </summary>
        ///
        /// <param name="sender">
        /// Botao que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parametro do sistema.
        /// </param>
        ///
        public void btnBrabevexSave_Click(object sender, EventArgs e)
        {
            // Set by SaveObjectPre and handed on to SaveObjectPos, so the Pos step knows which
            // event the save completed.
            TELOSOBJECT_EVENT_TYPE eventInProcess;

            try
            {
                this.componBrabevexFrm.SaveObjectPre(out eventInProcess);
                // The server call sits between the two client steps, and a server failure skips
                // SaveObjectPos.
                this.componBrabevexFrm.SaveObjectOnServer();
                this.componBrabevexFrm.SaveObjectPos(eventInProcess);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Acoes Executadas pelo botao btnBrabevexSearch
        /// </summary>
        ///
        /// <param name="sender">
        /// Botao que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parametro do sistema.
        /// </param>
        ///
        public void btnBrabevexSearch_Click(object sender, EventArgs e)
        {
            // Plain search is a single call, unlike the two-click advanced search.
            try
            {
                this.componBrabevexFrm.SearchObject();
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Eventos acionados pelo evento Click do Botao btnBrabevexState.
        ///  
        /// Atributos deste botão:
        /// - FrameToDock: Inferior
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// Botão que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void btnBrabevexState_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Acoes Executadas pelo botao btnBrabevexUndo
        /// </summary>
        ///
        /// <param name="sender">
        /// Botao que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parametro do sistema.
        /// </param>
        /// 
        public void btnBrabevexUndo_Click(object sender, EventArgs e)
        {
            // Filled by UndoObjectEventPre, passed by reference so UndoObjectEvent can change it,
            // and then given to UndoObjectEventPos.
            TELOSOBJECT_EVENT_TYPE eventError;

            try
            {
                this.componBrabevexFrm.UndoObjectEventPre(out eventError);
                this.componBrabevexFrm.UndoObjectEvent(ref eventError);
                this.componBrabevexFrm.UndoObjectEventPos(eventError);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Eventos acionados pelo evento GotFocus do TextBox cpoCentroResultadoDestino.
        ///  
        /// Atributos deste mEK: 
        /// - FrameToDock: (none)
        /// - Justification: Left
        /// - Mask: (none)
        /// - MaxChar: 39
        /// - Name: ResDestino
        /// - Required: Yes
        /// - Separator: No
        /// - TabStop: Yes
        /// - Width: 39
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// TextBox que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void cpoCentroResultadoDestino_GotFocus(object sender, System.EventArgs e)
        {
            // Passes the focus event on to the component unchanged.
            this.componCentroResultadoDestino.GotFocus(sender, e);

        }

        /// <summary>
        /// Eventos acionados pelo evento Validating do TextBox cpoCentroResultadoDestino.
        ///  
        /// Atributos deste mEK: 
        /// - FrameToDock: (none)
        /// - Justification: Left
        /// - Mask: (none)
        /// - MaxChar: 39
        /// - Name: ResDestino
        /// - Required: Yes
        /// - Separator: No
        /// - TabStop: Yes
        /// - Width: 39
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// TextBox que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void cpoCentroResultadoDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int idCentro;

            // Clearing first makes the Number == 0 test in the outer catch depend only on what
            // happens during this validation.
            this.Thread.Exception.Clear();
            
            try
            {
                // The inner catch records an OfficeManager code 1 error naming the typed text and
                // then rethrows. Because the error number is now set, the outer catch shows that
                // message instead of a generic one.
                try
                {
                    this.componCentroResultadoDestino.Validate(((Control)this.cpoCentroResultadoDestino).Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, "Valor: " + ((Control)this.cpoCentroResultadoDestino).Text);
                    throw;
                }

                // The server check runs only when validation changed the value, so leaving the
                // field without editing it does not call the server.
                if (this.componCentroResultadoDestino.ValueChanged)
                {
                    // Reads the validated component's value as an integer id.
                    idCentro = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componCentroResultadoDestino);

                    // Ids of zero or less skip the server check. For example, with id 15 and
                    // VerificarCentroResultado(15) returning false, the message that the center
                    // must be a detail and not deactivated is raised and thrown.
                    if (idCentro > 0 && !VerificarCentroResultado(idCentro))
                    {
                        this.Thread.Exception.Raise("OfficeManager", 1, "O centro de resultado tem que ser detalhe e não pode estar desativado.");
                        // Throws with the recorded description so control reaches the outer catch,
                        // which shows it and cancels validation.
                        throw new Exception(this.Thread.Exception.FullDescription);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this Raise passes no inner exception; the error is
                // shown in every case.
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                this.Thread.Presentation.ShowException();

                // The component is cleared after the message, so a rejected entry does not stay in
                // the field.
                PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(this.componCentroResultadoDestino);

                // Cancelling keeps focus in the result-center text box until a value passes.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Eventos acionados pelo evento GotFocus do TextBox cpoQuantidade.
        ///  
        /// Atributos deste mEK: 
        /// - FrameToDock: (none)
        /// - Justification: Direita
        /// - MaxChar: 16
        /// - Name: Quantidade
        /// - Required: Yes
        /// - Separator: Yes
        /// - TabStop: Yes
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// TextBox que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void cpoQuantidade_GotFocus(object sender, System.EventArgs e)
        {
            // Passes the focus event on to the quantity component unchanged.
            this.componQuantidade.GotFocus(sender, e);
        }

        /// <summary>
        /// Eventos acionados pelo evento Validating do TextBox cpoQuantidade.
        ///  
        /// Atributos deste mEK: 
        /// - FrameToDock: (none)
        /// - Justification: Direita
        /// - MaxChar: 16
        /// - Name: Quantidade
        /// - Required: Yes
        /// - Separator: Yes
        /// - TabStop: Yes
        ///  
        /// </summary>
        ///
        /// <param name="sender">
        /// TextBox que acionou o evento.
        /// </param>
        ///
        /// <param name="e">
        /// Parâmetro do sistema.
        /// </param>
        ///
        public void cpoQuantidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A failed quantity validation only cancels the event and keeps focus in the field;
            // nothing is raised on Thread.Exception or shown from here.
            try
            {
                this.componQuantidade.Validate(((Control)this.cpoQuantidade).Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Acoes Executadas pelo descline brabevexDescLine
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            // Reads the description line from the entry form and writes it straight back; the
            // entry form invokes this as its RefreshDescLineHandler.
            string descLine; 

            try
            { 
                descLine = this.componBrabevexFrm.GetDescLine();
                this.componBrabevexFrm.SetDescLine(descLine);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Acoes Executadas pelo brabevexObject brabevexObject
        /// </summary>
        ///
        /// <param name="refreshing">Indica se esta atualizando o
        /// objeto</param>
        /// 
        public void brabevexObject_Fill(bool refreshing)
        {
            // The same refreshing flag is passed to all three fill steps, so each step knows
            // whether it is a refresh.
            try
            { 
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception exc)
            {
                if (this.Thread.Exception.Number == 0)
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Registered as the LeaveExpansionHandler and left empty, so leaving an expansion adds no
        /// step on this form.
        /// </summary>
        public void brabevexObject_LeaveExpansion()
        {

        }

        /// <summary>
        /// Registered as the UpdateTreeHandler and left empty, so tree updates add no step on this
        /// form.
        /// </summary>
        public void brabevexObject_UpdateTree()
        {

        }

        #region Métodos e Atributos de Apresentação

        /// <summary>
        /// Asks the server whether the center may be used. It packs idCentro into a one-entry
        /// hashtable, turns that into a parameter DataSet through RMDataBroker, runs the named
        /// operation on the entry form, and converts the returned value to bool.
        /// </summary>
        private bool VerificarCentroResultado(int idCentro)
        {
            BrabevexHashTable htbArgument;
            DataSet dstArguments;
            DataSet dstProcOperation;

            // Capacity 1 matches the single argument stored in it.
            htbArgument = new BrabevexHashTable(1);
            htbArgument["idCentro"] = idCentro;

            // The broker comes from the entry form's thread, not from this.Thread.
            dstArguments = this.FormCompon.Thread.RMDataBroker.MountParametersSet(htbArgument);

            dstProcOperation = this.FormCompon.ProcessOperation("VerificarCentroResultado2067", dstArguments);

            // The result is read before dstProcOperation is disposed, because the value is taken
            // from that DataSet.
            bool teste = Convert.ToBoolean(this.FormCompon.Thread.RMDataBroker.GetReturnedValue(dstProcOperation));
            // The three objects are disposed and their references set to null only when every call
            // above succeeded.
            htbArgument.Dispose();
            htbArgument = null;
            dstArguments.Dispose();
            dstArguments = null;
            dstProcOperation.Dispose();
            dstProcOperation = null;

            return teste;
        }


        /// <summary>
        /// Zero and negative values count as not entered, so a quantity of 0 still gets a
        /// suggestion.
        /// </summary>
        private bool FoiInformadaQuantidade()
        {
            decimal quantidade;

            quantidade = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componQuantidade);

            return quantidade > 0;
        }

        /// <summary>
        /// Returns 0 when there is no container or the container has no Quantidade component;
        /// otherwise it returns the container's Quantidade as a decimal, such as 12.5.
        /// </summary>
        private decimal LerQuantidadeItem()
        {
            decimal quantidade;

            quantidade = 0;

            // Contains is checked first so that the read below only runs when the container has
            // the named component.
            if (this.FormCompon.Container != null && this.FormCompon.Container.Compons.Contains("Quantidade"))
            {
                quantidade = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal((BrabevexForm)this.FormCompon.Container, "Quantidade");
            }

            return quantidade;
        }

        /// <summary>
        /// Called from the New handler. If the current quantity is 0 and the container's Quantidade
        /// is 12.5, the field is validated to 12.5; a standalone form validates 0 instead.
        /// </summary>
        private void SugerirQuantidade()
        {
            if (!FoiInformadaQuantidade())
            {
                // This uses the Validate overload that takes a decimal, so the value goes straight
                // into the component without being typed into the text box.
                this.componQuantidade.Validate(LerQuantidadeItem());
            }
        }


        #endregion

        #region Atributos, propriedades e métodos da interface de apresentação.

        /// <summary>
        /// Members from here to the end implement the Brabevex interfaces explicitly, each
        /// forwarding to the inherited member of the same name, so framework code holding only the
        /// interface can reach the toolbar buttons, panels and window operations.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl {  get { return base.BrabevexSearchCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {  get { return base.BrabevexAdSearchCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl {  get { return base.BrabevexDeleteCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl {  get { return base.BrabevexSaveCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl {  get { return base.BrabevexEditCtrl; } }


        /// <summary>
        /// Navigation buttons, the navigation label and the navigation panel belong to
        /// IFrmBrabevexData.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl {  get { return base.BrabevexNewCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl {  get { return base.BrabevexUndoCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl {  get { return base.BrabevexLastCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl {  get { return base.BrabevexPreviousCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl {  get { return base.BrabevexNextCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl {  get { return base.BrabevexFirstCtrl; } }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl {  get { return base.BrabevexNavLabelCtrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl {  get { return base.BrabevexNavCtrl; } }


        /// <summary>
        /// The form name and the header, action, description-line and state controls belong to
        /// IFrmBrabevex.
        /// </summary>
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName { get { return base.BrabevexFormName; } }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {  get { return base.BrabevexFormLabelCtrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {  get { return base.BrabevexActionsCtrl; } }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {  get { return base.BrabevexDescLineCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {  get { return base.BrabevexStateCtrl; } }

        /// <summary>
        /// Accept and cancel controls are the only IFrmBrabevex members with setters, and both
        /// write straight to the base properties.
        /// </summary>
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl { set { base.BrabevexAcceptCtrl = value; } get { return base.BrabevexAcceptCtrl; } }

        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl { set { base.BrabevexCancelCtrl = value; } get { return base.BrabevexCancelCtrl; } }


        /// <summary>
        /// The IFrmBrabevexNet window operations call the base Form methods, so the interface
        /// behaves exactly like the form itself.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        /// <summary>
        /// Returns the base dialog result unchanged.
        /// </summary>
        DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
            return base.ShowDialog();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
            base.Close();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        /// <summary>
        /// The position, border, location, MDI parent and dialog-result properties read and write
        /// the base form's values.
        /// </summary>
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition { set { base.StartPosition = value; } get { return base.StartPosition; } }

        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle { set { base.FormBorderStyle = value; } get { return base.FormBorderStyle; } }

        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location { set { base.Location = value; } get { return base.Location; } }

        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent { set { base.MdiParent = value; } get { return base.MdiParent; } }

        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult { set { base.DialogResult = value; } get { return base.DialogResult; } }

        /// <summary>
        /// Tool panels, footer parts, the close and help buttons and the tooltip are exposed
        /// read-only.
        /// </summary>
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {  get { return base.BrabevexTools1Ctrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {  get { return base.BrabevexTools2Ctrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {  get { return base.BrabevexTools3Ctrl; } }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {  get { return base.BrabevexFooterCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {  get { return base.BrabevexCloseCtrl; } }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {  get { return base.BrabevexHelpCtrl; } }

        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {  get { return base.BrabevexTipCtrl; } }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {  get { return base.BrabevexFooterMsgCtrl; } }

        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {  get { return base.BrabevexFooterSignCtrl; } }

        /// <summary>
        /// Exposes the inherited FormControls collection.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls { get { return base.FormControls; } }

        /// <summary>
        /// Setting Size through the interface changes the same base Size that the constructor sets
        /// from the presentation.
        /// </summary>
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size { set { base.Size = value; } get { return base.Size; } }

        #endregion
    }
}
