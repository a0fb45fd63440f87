/*
 * A Windows Forms screen lets the user pick a material group and a warehouse, fetch the matching
 * products from a server operation, and check some of them in a list. The constructor creates the
 * Brabevex form component first, then builds the designer controls, then binds each lookup field
 * and the product grid to that component. Prepare attaches the "mark all" check box and reshapes
 * the grid columns. Recuperar sends the two ids to the server, turns the XML answer into a DataSet
 * and loads it through a ManipuladorListView. Processar copies the checked rows into a new
 * DataSet, stores it as XML under "ProdutosSelecionados" in the session's custom Hashtable, and
 * closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using Brabevex;
using Brabevex.Primitive;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;

using Brabevex.Client.Data;
using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
    /// <summary>
    /// Selection screen on FrmBrabevexAction; one BrabevexActionForm is the Container of every
    /// field and of the grid.
    /// </summary>
    public class ActSelecionarProdutos : FrmBrabevexAction, IFrmBrabevexAction
    {
        /// <summary>
        /// Null until the first fetch. PopularGrid replaces it on every fetch, and the mark-all
        /// handler does nothing while it is null.
        /// </summary>
        private ManipuladorListView manipuladorGrid;

        /// <summary>
        /// Hidden, optional numeric field bound to the BrabevexPKey source; it has no visible
        /// control.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        private BrabevexUserObject componGrupo;
        private BrabevexUserObject componAlmoxarifado;
        /// <summary>
        /// Wraps dgProdutos and calls the MountColumns, Fill and MountRow handlers set in
        /// ConfigureComponentHandler.
        /// </summary>
        private BrabevexGrid componDgProdutos;
        /// <summary>
        /// Created in the constructor, exposed through FormCompon, and set to null by Dispose.
        /// </summary>
        private BrabevexActionForm componBrabevexFrm;
        #region Windows Forms Controls Declaration
        private Panel cpoBrabevexRoot;
        private Label lblGrupo;
        private TextBox cpoGrupo;
        private Button btnGrupo;
        private Label lblGrupoPF;
        private Label lblAlmoxarifado;
        private TextBox cpoAlmoxarifado;
        private Button btnAlmoxarifado;
        private Label lblAlmoxarifadoPF;
        private Button btnRecuperar;
        private LinkLabel lblProdutos;
        /// <summary>
        /// Processar reads the Tag of each checked item here as a DataRow.
        /// </summary>
        private ListView dgProdutos;
        /// <summary>
        /// Its CheckedChanged handler is attached in Prepare, not in InitializeComponent.
        /// </summary>
        private CheckBox cpoMarcarTodos;
        private LinkLabel btnBrabevexClearCtrls;
        private LinkLabel btnBrabevexFinish;
        #endregion
        private System.ComponentModel.IContainer components;

        public BrabevexActionForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }
        /// <summary>
        /// Hides the base Thread; the as-cast yields null when the base context is not a
        /// BrabevexThreadContext.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get { return (base.Thread as BrabevexThreadContext); }
        }

        /// <summary>
        /// Passed with form id "3165" to SetComplInfo; the string is used exactly as written.
        /// </summary>
        private string FORM_VERSION = "2520d6f6-b674-4f6e-930e-9919e18cae2e";
        /// <summary>
        /// InitializeComponent declares a local ResourceManager with the same name, so this field
        /// is not the one used inside it.
        /// </summary>
        private System.Resources.ResourceManager resources =
             new System.Resources.ResourceManager(typeof(ActSelecionarProdutos));
        public System.Resources.ResourceManager Resources
        {
            get
            {
                return resources;
            }
        }

        public ActSelecionarProdutos(BrabevexThreadContext thread) : base(thread)
        {
            // The form component is created before InitializeComponent and before the handlers are
            // configured, because ConfigureComponentHandler uses it as the container of every
            // field.
            this.componBrabevexFrm = new BrabevexActionForm(this.Thread);
            // InitializeComponent reads Thread.Presentation.ImageList for the search and link
            // buttons, so Thread must already resolve to a BrabevexThreadContext here.
            this.InitializeComponent();

            // Ajusta tamanho do form
            this.Size = new Size(thread.Presentation.FormWidth,
                                 thread.Presentation.FormHeight);

            thread.Presentation.SetSkin(this);

            // create Component's handlers
            this.ConfigureComponentHandler();
        }

        /// <summary>
        /// componBrabevexFrm is set to null after disposal, so a second call to Dispose skips it.
        /// </summary>
        public override void Dispose()
        {
            if (this.componBrabevexFrm != null)
            {
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm = null;
            }
            // Dispose the Master Form
            Dispose(true);
        }

        /// <summary>
        /// Runs once from the constructor, after InitializeComponent, because it reads the controls
        /// that method creates. It binds each lookup field's label, entry box, search button and
        /// description label, then the grid handlers, then the form-level links and handlers.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            this.componBrabevexPKey = new BrabevexNum();
            this.componBrabevexPKey.Name = "BrabevexPKey";
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            this.componBrabevexPKey.Visible = false;

            this.componGrupo = new BrabevexUserObject();
            this.componGrupo.Name = "Grupo";
            this.componGrupo.SourceName = "Grupo";
            this.componGrupo.Container = this.componBrabevexFrm;
            this.componGrupo.LabelControl = this.lblGrupo;
            this.componGrupo.EKControl = this.cpoGrupo;
            // Validating and GotFocus go to this class's handlers, which call back into
            // componGrupo.
            this.componGrupo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGrupo_Validating);
            this.componGrupo.GotFocusHandler = new EventHandler(this.cpoGrupo_GotFocus);
            // btnGrupo works as the search button through this property; btnGrupo_Click is not
            // attached.
            this.componGrupo.SearchControl = this.btnGrupo;
            this.componGrupo.PFControl = this.lblGrupoPF;
            this.componGrupo.Required = false;
            // The group key is kept as an auto number on the client, while the warehouse below
            // uses two word slots configured with "v,10".
            this.componGrupo.ClientProviders[0] = new BrabevexProviderInfo(
                    "", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componGrupo.ServerProvider = new BrabevexProviderInfo(
                    "", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoMateriais", "", "");
            this.componGrupo.SearchProvider = new BrabevexProviderInfo(
                    "", "FrmGrupoMateriais", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "", "frm:1046", "Grupo");

            this.componAlmoxarifado = new BrabevexUserObject();
            this.componAlmoxarifado.Name = "Almoxarifado";
            this.componAlmoxarifado.SourceName = "Almoxarifado";
            this.componAlmoxarifado.Container = this.componBrabevexFrm;
            this.componAlmoxarifado.LabelControl = this.lblAlmoxarifado;
            this.componAlmoxarifado.EKControl = this.cpoAlmoxarifado;
            this.componAlmoxarifado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlmoxarifado_Validating);
            this.componAlmoxarifado.GotFocusHandler = new EventHandler(this.cpoAlmoxarifado_GotFocus);
            this.componAlmoxarifado.SearchControl = this.btnAlmoxarifado;
            this.componAlmoxarifado.PFControl = this.lblAlmoxarifadoPF;
            this.componAlmoxarifado.Required = false;
            this.componAlmoxarifado.ClientProviders[0] = new BrabevexProviderInfo(
                    "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componAlmoxarifado.ClientProviders[1] = new BrabevexProviderInfo(
                    "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componAlmoxarifado.ServerProvider = new BrabevexProviderInfo(
                    "", "e-SGE", "PelsaZa.SGE.Entidade", "Almoxarifado", "", "");
            this.componAlmoxarifado.SearchProvider = new BrabevexProviderInfo(
                    "", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelAlmoxarifado", "", "frm:1056", "Almoxarifado");

            // Recuperar is attached directly rather than through a component, so a click goes
            // straight to btnRecuperar_Click.
            this.btnRecuperar.Click += new EventHandler(this.btnRecuperar_Click);

            this.componDgProdutos = new BrabevexGrid();
            this.componDgProdutos.Name = "Produtos";
            this.componDgProdutos.ObjectName = "Produtos";
            this.componDgProdutos.Container = this.componBrabevexFrm;
            this.componDgProdutos.LabelControl = this.lblProdutos;
            this.componDgProdutos.GridControl = this.dgProdutos;
            // With DisableNew and DisableExpand set, the grid offers no new-row or expand action;
            // its rows come from PopularGrid.
            this.componDgProdutos.GridType = BrabevexGrid.GRID_TYPE.EDITEXTABLE;
            this.componDgProdutos.DisableNew = true;
            this.componDgProdutos.DisableExpand = true;
            this.componDgProdutos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgProdutos_MountColumns);
            this.componDgProdutos.FillHandler = new BrabevexGridFillHandler(this.dgProdutos_Fill);
            this.componDgProdutos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgProdutos_MountRow);

            // The form component gets its form and link controls only after every field has been
            // pointed at it.
            this.componBrabevexFrm.Form = this;
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
            // The fixed search type, together with the complementary info, ties this form to its
            // form id and FORM_VERSION; changing these values changes how the form component
            // identifies the screen.
            this.componBrabevexFrm.SchType = BrabevexSchForm.SEARCH_TYPE.FIXED;
            this.componBrabevexFrm.SetComplInfo("3165", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira.ActSelecionarProdutos", false);
            // The CloseHandler set here is also called by btnBrabevexFinish_LinkClicked to close
            // after a selection is stored.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
            this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
        }

        #region Component Designer generated code
        /// <summary>
        /// Releases the designer container only when disposing is true, then lets the base class
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// All fields sit in cpoBrabevexRoot at fixed positions, while the Limpar and Processar
        /// links sit directly on the form. cpoGrupo accepts up to 9 characters, right-aligned;
        /// cpoAlmoxarifado accepts up to 21, left-aligned.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources =
                 new System.Resources.ResourceManager(typeof(ActSelecionarProdutos));
            this.components = new System.ComponentModel.Container();

            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.cpoGrupo = new System.Windows.Forms.TextBox();
            this.btnGrupo = new System.Windows.Forms.Button();
            this.lblGrupoPF = new System.Windows.Forms.Label();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.cpoAlmoxarifado = new System.Windows.Forms.TextBox();
            this.btnAlmoxarifado = new System.Windows.Forms.Button();
            this.lblAlmoxarifadoPF = new System.Windows.Forms.Label();
            this.btnRecuperar = new System.Windows.Forms.Button();
            this.lblProdutos = new System.Windows.Forms.LinkLabel();
            this.dgProdutos = new System.Windows.Forms.ListView();
            this.cpoMarcarTodos = new System.Windows.Forms.CheckBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();

            this.SuspendLayout();

            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(245))), (((System.Byte)(245))), (((System.Byte)(245))));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(70))), (((System.Byte)(130))), (((System.Byte)(180))));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 471);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            // 
            // lblGrupo
            // 
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Text = "Grupo";
            this.lblGrupo.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblGrupo.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.lblGrupo.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(70))), (((System.Byte)(130))), (((System.Byte)(180))));
            this.lblGrupo.Location = new System.Drawing.Point(10, 10);
            this.lblGrupo.Size = new System.Drawing.Size(88, 17);
            this.lblGrupo.TabIndex = 2;
            this.lblGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGrupo.TabStop = false;
            // 
            // cpoGrupo
            // 
            this.cpoGrupo.Name = "cpoGrupo";
            this.cpoGrupo.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoGrupo.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.cpoGrupo.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(0))), (((System.Byte)(0))), (((System.Byte)(0))));
            this.cpoGrupo.Location = new System.Drawing.Point(105, 10);
            this.cpoGrupo.Size = new System.Drawing.Size(110, 21);
            this.cpoGrupo.TabIndex = 3;
            this.cpoGrupo.MaxLength = 9;
            this.cpoGrupo.Multiline = false;
            this.cpoGrupo.WordWrap = false;
            this.cpoGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            brabevexTip.SetToolTip(this.cpoGrupo, "Grupo");
            this.cpoGrupo.TabStop = true;
            // 
            // btnGrupo
            // 
            this.btnGrupo.Name = "btnGrupo";
            this.btnGrupo.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnGrupo.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(0))), (((System.Byte)(0))), (((System.Byte)(0))));
            this.btnGrupo.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(0))), (((System.Byte)(0))), (((System.Byte)(0))));
            this.btnGrupo.Location = new System.Drawing.Point(215, 10);
            this.btnGrupo.Size = new System.Drawing.Size(21, 21);
            this.btnGrupo.TabIndex = 4;
            this.btnGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnGrupo.ImageList = Thread.Presentation.ImageList;
            this.btnGrupo.ImageIndex = 12;
            this.btnGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnGrupo.BackColor = System.Drawing.Color.Transparent;
            this.btnGrupo.TabStop = false;
            this.btnGrupo.Tag = "Grupo";
            // 
            // lblGrupoPF
            // 
            this.lblGrupoPF.Name = "lblGrupoPF";
            this.lblGrupoPF.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblGrupoPF.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.lblGrupoPF.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(128))), (((System.Byte)(128))), (((System.Byte)(128))));
            this.lblGrupoPF.Location = new System.Drawing.Point(236, 10);
            this.lblGrupoPF.Size = new System.Drawing.Size(547, 21);
            this.lblGrupoPF.TabIndex = 5;
            this.lblGrupoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGrupoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGrupoPF.TabStop = false;
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.Text = "Almoxarifado";
            this.lblAlmoxarifado.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblAlmoxarifado.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.lblAlmoxarifado.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(70))), (((System.Byte)(130))), (((System.Byte)(180))));
            this.lblAlmoxarifado.Location = new System.Drawing.Point(10, 36);
            this.lblAlmoxarifado.Size = new System.Drawing.Size(88, 17);
            this.lblAlmoxarifado.TabIndex = 6;
            this.lblAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlmoxarifado.TabStop = false;
            // 
            // cpoAlmoxarifado
            // 
            this.cpoAlmoxarifado.Name = "cpoAlmoxarifado";
            this.cpoAlmoxarifado.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoAlmoxarifado.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.cpoAlmoxarifado.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(0))), (((System.Byte)(0))), (((System.Byte)(0))));
            this.cpoAlmoxarifado.Location = new System.Drawing.Point(105, 36);
            this.cpoAlmoxarifado.Size = new System.Drawing.Size(110, 21);
            this.cpoAlmoxarifado.TabIndex = 7;
            this.cpoAlmoxarifado.MaxLength = 21;
            this.cpoAlmoxarifado.Multiline = false;
            this.cpoAlmoxarifado.WordWrap = false;
            this.cpoAlmoxarifado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(this.cpoAlmoxarifado, "Almoxarifado");
            this.cpoAlmoxarifado.TabStop = true;
            // 
            // btnAlmoxarifado
            // 
            this.btnAlmoxarifado.Name = "btnAlmoxarifado";
            this.btnAlmoxarifado.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnAlmoxarifado.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(0))), (((System.Byte)(0))), (((System.Byte)(0))));
            this.btnAlmoxarifado.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(0))), (((System.Byte)(0))), (((System.Byte)(0))));
            this.btnAlmoxarifado.Location = new System.Drawing.Point(215, 36);
            this.btnAlmoxarifado.Size = new System.Drawing.Size(21, 21);
            this.btnAlmoxarifado.TabIndex = 8;
            this.btnAlmoxarifado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAlmoxarifado.ImageList = Thread.Presentation.ImageList;
            this.btnAlmoxarifado.ImageIndex = 12;
            this.btnAlmoxarifado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAlmoxarifado.BackColor = System.Drawing.Color.Transparent;
            this.btnAlmoxarifado.TabStop = false;
            this.btnAlmoxarifado.Tag = "Almoxarifado";
            // 
            // lblAlmoxarifadoPF
            // 
            this.lblAlmoxarifadoPF.Name = "lblAlmoxarifadoPF";
            this.lblAlmoxarifadoPF.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblAlmoxarifadoPF.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.lblAlmoxarifadoPF.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(128))), (((System.Byte)(128))), (((System.Byte)(128))));
            this.lblAlmoxarifadoPF.Location = new System.Drawing.Point(236, 36);
            this.lblAlmoxarifadoPF.Size = new System.Drawing.Size(358, 21);
            this.lblAlmoxarifadoPF.TabIndex = 9;
            this.lblAlmoxarifadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlmoxarifadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAlmoxarifadoPF.TabStop = false;
            // 
            // btnRecuperar
            // 
            this.btnRecuperar.Name = "btnRecuperar";
            this.btnRecuperar.Text = "Recuperar";
            this.btnRecuperar.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnRecuperar.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.btnRecuperar.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(0))), (((System.Byte)(0))), (((System.Byte)(0))));
            this.btnRecuperar.Location = new System.Drawing.Point(601, 36);
            this.btnRecuperar.Size = new System.Drawing.Size(83, 30);
            this.btnRecuperar.TabIndex = 10;
            this.btnRecuperar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            brabevexTip.SetToolTip(this.btnRecuperar, "Recuperar");
            this.btnRecuperar.TabStop = true;
            // 
            // lblProdutos
            // 
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.Text = "Produtos";
            this.lblProdutos.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblProdutos.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.lblProdutos.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(70))), (((System.Byte)(130))), (((System.Byte)(180))));
            this.lblProdutos.Location = new System.Drawing.Point(10, 71);
            this.lblProdutos.Size = new System.Drawing.Size(69, 17);
            this.lblProdutos.TabIndex = 11;
            this.lblProdutos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblProdutos.UseMnemonic = true;
            this.lblProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProdutos.TabStop = true;
            // 
            // dgProdutos
            // 
            this.dgProdutos.Name = "dgProdutos";
            this.dgProdutos.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.dgProdutos.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(245))), (((System.Byte)(245))), (((System.Byte)(245))));
            this.dgProdutos.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(0))), (((System.Byte)(0))), (((System.Byte)(255))));
            this.dgProdutos.Location = new System.Drawing.Point(10, 88);
            this.dgProdutos.Size = new System.Drawing.Size(773, 332);
            this.dgProdutos.TabIndex = 12;
            this.dgProdutos.TabStop = false;
            // 
            // cpoMarcarTodos
            // 
            this.cpoMarcarTodos.Name = "cpoMarcarTodos";
            this.cpoMarcarTodos.Text = "Marcar Todos";
            this.cpoMarcarTodos.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoMarcarTodos.Text = "Marcar Todos";
            this.cpoMarcarTodos.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(70))), (((System.Byte)(130))), (((System.Byte)(180))));
            this.cpoMarcarTodos.Location = new System.Drawing.Point(10, 430);
            this.cpoMarcarTodos.Size = new System.Drawing.Size(116, 21);
            this.cpoMarcarTodos.TabIndex = 13;
            this.cpoMarcarTodos.Checked = false;
            this.cpoMarcarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoMarcarTodos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoMarcarTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            brabevexTip.SetToolTip(this.cpoMarcarTodos, "Marcar Todos");
            this.cpoMarcarTodos.TabStop = true;
            this.cpoBrabevexRoot.Controls.AddRange(
                new System.Windows.Forms.Control[]
                    { this.lblGrupo
                    , this.cpoGrupo
                    , this.btnGrupo
                    , this.lblGrupoPF
                    , this.lblAlmoxarifado
                    , this.cpoAlmoxarifado
                    , this.btnAlmoxarifado
                    , this.lblAlmoxarifadoPF
                    , this.btnRecuperar
                    , this.lblProdutos
                    , this.dgProdutos
                    , this.cpoMarcarTodos
                    });

            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(65))), (((System.Byte)(105))), (((System.Byte)(225))));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 602);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 14;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
            this.btnBrabevexClearCtrls.TabStop = false;
            // 
            // btnBrabevexFinish
            // 
            this.btnBrabevexFinish.Name = "btnBrabevexFinish";
            this.btnBrabevexFinish.Text = "Processar";
            this.btnBrabevexFinish.Font = new System.Drawing.Font(
                "Comic Sans MS", 8.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(0)))
                , (((System.Byte)(255))), (((System.Byte)(255))), (((System.Byte)(255))));
            this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(
                (((System.Byte)(255)))
                , (((System.Byte)(65))), (((System.Byte)(105))), (((System.Byte)(225))));
            this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 602);
            this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
            this.btnBrabevexFinish.TabIndex = 15;
            this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexFinish.UseMnemonic = true;
            this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexFinish.ImageIndex = 6;
            this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
            this.btnBrabevexFinish.TabStop = true;
            // 
            // ActSelecionarProdutos
            // 
            this.Controls.AddRange(
                new System.Windows.Forms.Control[]
                    { this.cpoBrabevexRoot
                    , this.btnBrabevexClearCtrls
                    , this.btnBrabevexFinish
                    });
            this.Name = "ActSelecionarProdutos";
            this.Text = "Selecionar Produtos";
            this.lblBrabevexFormLabel.Text = "Selecionar Produtos";
            brabevexTip.SetToolTip(this, "");

            this.ShowInTaskbar = false;

            this.ResumeLayout(false);
        }
        #endregion

        #region Window's Implementation - Properties and Methods (Events)
        /// <summary>
        /// Not attached in this class; btnAlmoxarifado is handed to componAlmoxarifado as its
        /// SearchControl instead.
        /// </summary>
        public void btnAlmoxarifado_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Not attached in this class; btnGrupo is handed to componGrupo as its SearchControl.
        /// </summary>
        public void btnGrupo_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Has no try/catch, unlike the other handlers, so a failure in the server call, the XML
        /// conversion or the grid load leaves this method as an exception.
        /// </summary>
        public void btnRecuperar_Click(object sender, System.EventArgs e)
        {
            // Convert.ToInt32 turns a null PKValue into 0, so an empty group or warehouse field is
            // sent to the server as 0 rather than failing here.
            int idGrupoMateriais = Convert.ToInt32(this.componGrupo.PKValue);
            // A PKValue of 12 becomes 12; a value Convert.ToInt32 cannot read throws here, before
            // any server call.
            int idAlmoxarifado = Convert.ToInt32(this.componAlmoxarifado.PKValue);
           
            // The server answers with an XML string, which is turned back into a DataSet before
            // the grid is filled.
            DataSet resultado = UtilidadesGn.XMLParaDataSet(this.RecuperarProdutos(idGrupoMateriais, idAlmoxarifado));
           
            // PopularGrid reads Tables[0], so the converted XML must yield at least one table.
            this.PopularGrid(resultado);
        }

        /// <summary>
        /// Not attached in this class; the Limpar link is given to componBrabevexFrm as
        /// ClearControl.
        /// </summary>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Registered as the form component's CloseHandler. btnBrabevexFinish_LinkClicked also
        /// calls it with null sender and args, which this code never reads.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult resultClosePre;
                bool closeExecuted;

                // ClosePre decides the dialog result and whether closing ran; both are passed to
                // Close, so the three steps must stay in this order.
                this.FormCompon.ClosePre(out resultClosePre, out closeExecuted);
                this.FormCompon.Close(resultClosePre, closeExecuted);
                this.FormCompon.ClosePos();
            }
            catch (Exception exception)
            {
                // An error is raised only when none is already set on the thread, so a more
                // specific error raised deeper in the close steps is kept and shown.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl",
                        (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION,
                        exception.Message, exception);

                // Shows whatever error is now set on the thread, whether raised here or earlier in
                // the close steps.
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Clears any earlier error first, so the Number check in the catch below sees only
        /// failures from this run and a stale error cannot block a new one from being raised.
        /// </summary>
        public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                //Criar DataSet
                DataSet produtos = new DataSet();
                
                // Reused for each checked item; it points at the source row, not at a copy.
                DataRow drLinhaProduto;

                // The table is added unnamed and reached by index 0, so it must stay the only
                // table in this DataSet.
                produtos.Tables.Add();

                // Columns added by name only are of type string, and they follow the same order as
                // the values passed to Rows.Add below; reordering one without the other swaps
                // fields.
                produtos.Tables[0].Columns.Add("MaterialCodigo");

                produtos.Tables[0].Columns.Add("MaterialDescricao");

                produtos.Tables[0].Columns.Add("MaterialAutoId");

                produtos.Tables[0].Columns.Add("MaterialEKey");

                // With nothing checked the loop adds no rows; an empty table is still serialized
                // and stored, and the form still closes.
                foreach (ListViewItem linhaSelecionada in this.dgProdutos.CheckedItems )
                {

                    // Each checked item's Tag must hold a DataRow that has the four columns read
                    // below; otherwise the cast or the column lookup throws and the catch reports
                    // it instead of returning a selection.
                    drLinhaProduto = (DataRow)linhaSelecionada.Tag;

                    // Values are taken by column name, so the source rows may hold other columns
                    // as well. After the loop, the session's CustomValue must be a Hashtable or
                    // the store cast throws into the catch.
                    produtos.Tables[0].Rows.Add(
                        drLinhaProduto["MaterialCodigo"],
                        drLinhaProduto["MaterialDescricao"],
                        drLinhaProduto["MaterialAutoId"],
                        drLinhaProduto["MaterialEKey"]);

                }

                ((System.Collections.Hashtable)(Thread.Session.CustomValue))["ProdutosSelecionados"] = UtilidadesGn.DataSetParaXML(produtos);

                // Closing goes through the form component's CloseHandler, the same close path the
                // form component uses, so the selection is stored before the form closes.
                FormCompon.CloseHandler(null, null);
            }
            catch (Exception exception)
            {
                // Unlike the other handlers, this Raise passes no inner exception, only the
                // message.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl",
                        (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION,
                        exception.Message);

                // Resetting WasShowed makes ShowException display this error even if an earlier
                // one on the thread was already shown.
                Thread.Exception.WasShowed = false;

                // Shown after WasShowed is reset, so this failure always reaches the user.
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Delegates focus handling to the component so it can react to the field being entered.
        /// </summary>
        public void cpoAlmoxarifado_GotFocus(object sender, System.EventArgs e)
        {
            this.componAlmoxarifado.GotFocus(sender, e);
        }

        /// <summary>
        /// Any exception from Validate cancels the event, which keeps focus in the field until it
        /// holds a value the component accepts.
        /// </summary>
        public void cpoAlmoxarifado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The raw text is handed to the component; it decides the accepted value, and any
                // exception it raises is treated as rejection.
                this.componAlmoxarifado.Validate(this.cpoAlmoxarifado.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same delegation as the warehouse field, for the group entry.
        /// </summary>
        public void cpoGrupo_GotFocus(object sender, System.EventArgs e)
        {
            this.componGrupo.GotFocus(sender, e);
        }

        /// <summary>
        /// Same rule as the warehouse field: any validation failure cancels and holds focus here.
        /// </summary>
        public void cpoGrupo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The component validates the text exactly as typed in cpoGrupo.
                this.componGrupo.Validate(this.cpoGrupo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Called by componDgProdutos. hasModifiedRows is passed through by ref, so Fill can report
        /// changed rows back to the grid component.
        /// </summary>
        public void dgProdutos_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color rowDefaultColor;
                // FillPre yields the default row color that Fill needs, so these calls cannot be
                // reordered.
                this.componDgProdutos.FillPre(refreshing, out rowDefaultColor);
                this.componDgProdutos.Fill(refreshing, rowDefaultColor, ref hasModifiedRows);
                this.componDgProdutos.FillPos(refreshing);
            }
            catch (Exception exception)
            {
                // As in the other handlers, an already raised error is kept and only an unnumbered
                // failure is wrapped as an operation failure.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl",
                        (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION,
                        exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Called by componDgProdutos to build the columns. hasAppCols travels by ref through
        /// MountColumns, and MontarGrid later removes and adds columns on the same ListView.
        /// </summary>
        public void dgProdutos_MountColumns(ref bool hasAppCols)
        {
            try
            {
                this.componDgProdutos.MountColumnsPre();
                this.componDgProdutos.MountColumns(ref hasAppCols);
                this.componDgProdutos.MountColumnsPos();
            }
            catch (Exception exception)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl",
                        (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION,
                        exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Returns null when building the row fails, after the error has been shown; callers get no
        /// item for that row.
        /// </summary>
        public ListViewItem dgProdutos_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            // returned value in case of error
            ListViewItem dataRow = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE objEventType;
                BrabevexHashTable objectData;
                // MountRowPre supplies the event type and data that MountRow needs, so the Pre,
                // main and Pos steps must run in this order.
                this.componDgProdutos.MountRowPre(objRow, out objEventType, out objectData, ref modified);
                // MountRow builds the item from the data that MountRowPre returned; when it
                // throws, dataRow stays null.
                dataRow = this.componDgProdutos.MountRow(objRow, objEventType, objectData, rowIndex);
                // Receives the item just built, after MountRow has set it.
                this.componDgProdutos.MountRowPos(dataRow);
            }
            catch (Exception exception)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl",
                        (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION,
                        exception.Message, exception);

                Thread.Presentation.ShowException();
            }

            return dataRow;
        }

        /// <summary>
        /// Runs the form component's fill in its Pre, main and Pos steps, reporting any failure
        /// through the thread's exception object.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception exception)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl",
                        (int)CORE_EXCEPTION.OPERATION_FAILURE_EXCEPTION,
                        exception.Message, exception);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The form component's Prepare runs first, then the check-box handler is attached and the
        /// columns are reshaped. Each further call would attach one more handler and remove two
        /// more columns.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            this.cpoMarcarTodos.CheckedChanged += new System.EventHandler(this.cpoMarcarTodos_CheckedChanged);
            
            // Runs after the form component's Prepare; the grid must hold at least three columns
            // by then.
            MontarGrid();

        }

        /// <summary>
        /// Delegates entirely to the form component.
        /// </summary>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }
        #endregion

        #region Assistant methods
        /// <summary>
        /// Sends the group and warehouse ids to the server operation and returns its single
        /// returned value as a string; a null return becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private string RecuperarProdutos(int idGrupoMateriais, int idAlmoxarifado)
        {
            // Capacity 2 matches the two named parameters put in below.
            BrabevexHashTable hPar = new BrabevexHashTable(2);
            hPar["idGrupoMateriais"] = idGrupoMateriais;
            hPar["idAlmoxarifado"] = idAlmoxarifado;

            //Criar DataSet
            DataSet events = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hPar);

            // Runs the named server operation through the form component, with the parameter set
            // built above.
            DataSet returnSet = this.componBrabevexFrm.ProcessOperation("RecuperarProdutos1734", events);

            // The broker pulls the operation's single return value out of returnSet;
            // Convert.ToString turns a null into "".
            string returnedValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));

            // The parameter table and the request set are disposed once the returned value has
            // been read, since returnSet is not needed after that.
            hPar.Dispose();
            hPar = null;
            events.Dispose();
            events = null;

            return returnedValue;
        }

        /// <summary>
        /// Does nothing before the first fetch. PopularGrid does not read the box, so checking it
        /// before a fetch leaves the new rows unmarked until it is toggled again.
        /// </summary>
        private void cpoMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (manipuladorGrid != null)
            {
                this.manipuladorGrid.MarcarTudo(this.cpoMarcarTodos.Checked);
            }
        }

        /// <summary>
        /// Turns on the check boxes used for the selection and replaces the two removed columns
        /// with code and product columns of 100 and 400 pixels.
        /// </summary>
        private void MontarGrid()
        {
            // Check boxes are needed because Processar reads dgProdutos.CheckedItems.
            this.dgProdutos.CheckBoxes = true;
            // Column 2 is removed before column 1 so that the second removal still targets the
            // original column; the other order would shift the indexes and drop the wrong column.
            // The grid must already have at least three columns here, or the indexer throws.
            this.dgProdutos.Columns.Remove(dgProdutos.Columns[2]);
            this.dgProdutos.Columns.Remove(dgProdutos.Columns[1]);
            // "Código" and "Produto" are appended after the remaining column, at 100 and 400
            // pixels.
            this.dgProdutos.Columns.Add("Código", 100, HorizontalAlignment.Left);
            this.dgProdutos.Columns.Add("Produto", 400, HorizontalAlignment.Left);
        }

        private void PopularGrid(DataSet resultado)
        {
            // Old items are removed first so repeated fetches do not stack rows from earlier
            // searches.
            this.dgProdutos.Items.Clear();
            // A new helper is built over the first table's rows on every fetch, so the mark-all
            // box acts on the latest result.
            this.manipuladorGrid = new ManipuladorListView(this.dgProdutos, resultado.Tables[0].Rows);
            this.manipuladorGrid.AssociarDados();
            this.manipuladorGrid.AlternarCorLinhas(); 
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value changes, which then marks or
        /// unmarks every row once a grid helper exists.
        /// </summary>
        private void AlterarEstadoCheckBoxesMarcarTodos(bool estado)
        {
            this.cpoMarcarTodos.Checked = estado;
        }
        #endregion
    }
}
