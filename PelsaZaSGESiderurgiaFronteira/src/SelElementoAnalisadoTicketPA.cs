/*
 * Implements a Windows Forms search screen for ElementoAnalisadoTicketPA records that filters by
 * ticket and by chemical element. The constructor first creates the shared form component, then
 * the designer controls, then applies the thread's size and skin. ConfigureComponentHandler then
 * binds those controls to Brabevex field, column and grid components, all of which hang off
 * componBrabevexFrm. From then on the framework drives the form through the handlers registered
 * there: grid column mounting, grid and form fills, per-row mounting, and the new, edit, delete,
 * expand, select and close actions. Each handler uses the same Pre, action, Pos sequence and the
 * same error reporting.
 */
namespace PelsaZa.SGE.Siderurgia.Fronteira {

    using System;
    using System.Drawing;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;
    using System.ComponentModel;

    using Brabevex;
    using Brabevex.Event;
    using Brabevex.Reflection;
    using Brabevex.Collections;
    using Brabevex.Context;
    using Brabevex.Client.Context;
    using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client;

    /// <summary>
    /// Search form for analysed chemical elements of finished-product tickets. All filtering, grid
    /// filling and record actions go through componBrabevexFrm and componDgBrabevexObjs, and this class
    /// only wires controls and handlers to them.
    /// </summary>
    public class SelElementoAnalisadoTicketPA : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet {

        /// <summary>
        /// Passed to SetComplInfo together with the form id, so changing it changes how the
        /// framework identifies this form.
        /// </summary>
        private string FORM_VERSION = "d00b17fe-1f21-4418-93e5-32cb4c2cd6cf";

        /// <summary>
        /// Panel that holds both filter rows. The ticket label, entry box, lookup button and
        /// description label, and the element label and combo, are added to it rather than to the
        /// form.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblTicket;
        /// <summary>
        /// Ticket key entry, which the designer limits to 20 characters. Its Text is what
        /// cpoTicket_Validating hands to componTicket.Validate.
        /// </summary>
        private System.Windows.Forms.TextBox cpoTicket;
        private System.Windows.Forms.Button btnTicket;
        /// <summary>
        /// Description label for the ticket. It is given to componTicket as PFControl, the designer
        /// leaves it empty, and the designer gives it a sunken border.
        /// </summary>
        private System.Windows.Forms.Label lblTicketPF;
        private System.Windows.Forms.Label lblElementoQuimicoAnalisado;
        /// <summary>
        /// The designer makes this a sorted DropDownList, so the user can only pick an existing
        /// entry. Its Text is what the Validating handler passes to componElementoQuimicoAnalisado.
        /// </summary>
        private System.Windows.Forms.ComboBox cpoElementoQuimicoAnalisado;
        private System.Windows.Forms.Button btnBrabevexClearCtrls;
        private System.Windows.Forms.Button btnBrabevexRecover;
        /// <summary>
        /// ListView that componDgBrabevexObjs drives as its GridControl. Its rows come back from
        /// dgBrabevexObjs_MountRow, one ListViewItem per data row.
        /// </summary>
        private System.Windows.Forms.ListView dgBrabevexObjs;

        /// <summary>
        /// The three filter components stay null until ConfigureComponentHandler runs, so the
        /// handlers that use them depend on the constructor having finished.
        /// </summary>
        private BrabevexNum componAutoId;
        private BrabevexUserObject componTicket;
        private BrabevexAppObject componElementoQuimicoAnalisado;

        /// <summary>
        /// Grid column components. Their Container is componDgBrabevexObjs, not the form component.
        /// </summary>
        private BrabevexNumColumn componDgBrabevexObjsAutoId;
        private BrabevexUserObjectColumn componDgBrabevexObjsTicket;
        private BrabevexAppObjectColumn componDgBrabevexObjsElementoQuimicoAnalisado;
        private BrabevexGrid componDgBrabevexObjs;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Built once for this type and returned by the Resources property. InitializeComponent
        /// works with its own local manager, not with this field.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelElementoAnalisadoTicketPA));

        /// <summary>
        /// Shared by every filter field and by the grid as their Container. It also holds
        /// ActivationInfo, which the new, edit and expand handlers read. It is created in the
        /// constructor before anything else.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;

        /// <summary>
        /// The thread goes to the base constructor. The Thread property, used here and inside
        /// InitializeComponent, reads it back from the base.
        /// </summary>
        public SelElementoAnalisadoTicketPA(BrabevexThreadContext thread) : base (thread) {
            // The form component must exist before InitializeComponent and
            // ConfigureComponentHandler run, because the Brabevex components set Container to it and
            // the designer code uses Thread.
            componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm(Thread);
            // The designer code assigns Thread.Presentation.ImageList to the buttons, so the base
            // must already hold the thread when this runs.
            InitializeComponent();
            // Sizing and skinning come after InitializeComponent so that the thread's presentation
            // settings override the designer layout.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            ConfigureComponentHandler();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public override void Dispose() {

            // componBrabevexFrm is set to null after disposal, so a second Dispose call skips it.
            if (componBrabevexFrm != null) {
                // The form component is disposed before components and before the base form's own
                // Dispose.
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }

            // components is created early in InitializeComponent, so it stays null only if the
            // constructor failed before that point.
            if (components != null) {
                components.Dispose();
            }

            // The base Dispose runs last, after this class's own components are released.
            base.Dispose();
        }

        /// <summary>
        /// Builds the Brabevex components that bind the search fields and grid columns to entity
        /// attributes. It must run after InitializeComponent, because it hands the designer
        /// controls to those components.
        /// </summary>
        private void ConfigureComponentHandler() {

            //
            // Brabevex Components
            //
            componAutoId = new BrabevexNum();
            // Filter on the ticket. It has a lookup button and a description label, and it is
            // backed by the TicketPA entity.
            componTicket = new BrabevexUserObject();
            // Filter on the chemical element, backed by the ElementoQuimico entity. It has no
            // lookup button, and the value is picked from the combo box.
            componElementoQuimicoAnalisado = new BrabevexAppObject();

            //
            // Grid's Brabevex Columns
            //
            componDgBrabevexObjsAutoId = new BrabevexNumColumn();
            // The ticket and element columns repeat the filter fields' Name, SourceName and
            // providers, so the grid shows the same attributes that the filters constrain.
            componDgBrabevexObjsTicket = new BrabevexUserObjectColumn();
            componDgBrabevexObjsElementoQuimicoAnalisado = new BrabevexAppObjectColumn();

            //
            // Brabevex Grids
            //
            componDgBrabevexObjs = new BrabevexGrid();


            //
            // componAutoId
            //
            componAutoId.Name = "AutoId";
            // SourceName must match the attribute name on the entity, because the framework binds
            // values by this name.
            componAutoId.SourceName = "AutoId";
            // Every filter field gets componBrabevexFrm as its Container. The grid columns instead
            // use componDgBrabevexObjs.
            componAutoId.Container = componBrabevexFrm;
            componAutoId.Required = false;
            // AutoId gets no label, entry control or handlers and is hidden, so it cannot be used
            // as a filter on this screen.
            componAutoId.Visible = false;

            //
            // componTicket
            //
            componTicket.Name = "Ticket";
            componTicket.SourceName = "Ticket";
            componTicket.Container = componBrabevexFrm;
            // These four assignments hand the component the designer label, entry box, lookup
            // button and description label, in that order.
            componTicket.LabelControl = this.lblTicket;
            componTicket.EKControl = this.cpoTicket;
            // The Validating and GotFocus handlers are handed to the component here rather than
            // attached to the control in this code. The handlers themselves just forward to
            // componTicket.
            componTicket.ValidatingHandler = new CancelEventHandler(this.cpoTicket_Validating);
            componTicket.GotFocusHandler = new System.EventHandler(this.cpoTicket_GotFocus);
            componTicket.SearchControl = this.btnTicket;
            componTicket.PFControl = this.lblTicketPF;
            // Required is false on every field and column in this method.
            componTicket.Required = false;
            // The two client providers are indexed 0 and 1, and the argument strings are passed to
            // Brabevex unchanged.
            componTicket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componTicket.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            // The ticket resolves against TicketPA in PelsaZa.SGE.Siderurgia.Entidade, while the
            // element field below uses ElementoQuimico in PelsaZa.SGE.Entidade.
            componTicket.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");
            // The lookup button opens the SelTicketPA search form to pick a ticket.
            componTicket.SearchProvider = new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "Ticket de Produto Acabado");

            //
            // componElementoQuimicoAnalisado
            //
            componElementoQuimicoAnalisado.Name = "ElementoQuimicoAnalisado";
            componElementoQuimicoAnalisado.SourceName = "ElementoQuimicoAnalisado";
            // Same container as the ticket field, so both filters belong to one search form
            // component.
            componElementoQuimicoAnalisado.Container = componBrabevexFrm;
            componElementoQuimicoAnalisado.LabelControl = this.lblElementoQuimicoAnalisado;
            // Here the entry control is a ComboBox, where the ticket field uses a TextBox.
            componElementoQuimicoAnalisado.EKControl = this.cpoElementoQuimicoAnalisado;
            componElementoQuimicoAnalisado.ValidatingHandler = new CancelEventHandler(this.cpoElementoQuimicoAnalisado_Validating);
            componElementoQuimicoAnalisado.GotFocusHandler = new System.EventHandler(this.cpoElementoQuimicoAnalisado_GotFocus);
            // The element field gets neither SearchControl nor PFControl assignments, so only
            // LabelControl and EKControl bind it to the screen.
            componElementoQuimicoAnalisado.Required = false;
            // Only client provider index 0 is set for the element field, against indexes 0 and 1
            // for the ticket.
            componElementoQuimicoAnalisado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componElementoQuimicoAnalisado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "", "");

            //
            // componDgBrabevexObjsAutoId
            //
            componDgBrabevexObjsAutoId.Name = "AutoId";
            componDgBrabevexObjsAutoId.SourceName = "AutoId";
            componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
            componDgBrabevexObjsAutoId.Label = "AutoId";
            // The numeric key is right-aligned, while the ticket and element columns are
            // left-aligned.
            componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            // DataLength 9 is kept the same across the AutoId, ticket and element columns.
            componDgBrabevexObjsAutoId.DataLength = 9;
            // AutoId has no description part, so its PfLength and PfType are both 0.
            componDgBrabevexObjsAutoId.PfLength = 0;
            componDgBrabevexObjsAutoId.PfType = 0;
            componDgBrabevexObjsAutoId.Required = false;
            // AutoId is hidden in the grid, but it must stay as a column because the expand filter
            // below reads it to open the selected record.
            componDgBrabevexObjsAutoId.Visible = false;

            //
            // componDgBrabevexObjsTicket
            //
            componDgBrabevexObjsTicket.Name = "Ticket";
            componDgBrabevexObjsTicket.SourceName = "Ticket";
            componDgBrabevexObjsTicket.Container = this.componDgBrabevexObjs;
            // Column headers repeat the filter label texts shown by the designer labels.
            componDgBrabevexObjsTicket.Label = "Ticket de Produto Acabado";
            componDgBrabevexObjsTicket.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            componDgBrabevexObjsTicket.DataLength = 9;
            // PfLength sets the width of the description shown next to the key, which is 25 here
            // and 42 for the element column.
            componDgBrabevexObjsTicket.PfLength = 25;
            componDgBrabevexObjsTicket.PfType = 0;
            componDgBrabevexObjsTicket.Required = false;
            // Same two client providers and server provider as the ticket filter field, with the
            // same argument strings.
            componDgBrabevexObjsTicket.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componDgBrabevexObjsTicket.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componDgBrabevexObjsTicket.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");

            //
            // componDgBrabevexObjsElementoQuimicoAnalisado
            //
            componDgBrabevexObjsElementoQuimicoAnalisado.Name = "ElementoQuimicoAnalisado";
            componDgBrabevexObjsElementoQuimicoAnalisado.SourceName = "ElementoQuimicoAnalisado";
            componDgBrabevexObjsElementoQuimicoAnalisado.Container = this.componDgBrabevexObjs;
            componDgBrabevexObjsElementoQuimicoAnalisado.Label = "Elemento Químico";
            componDgBrabevexObjsElementoQuimicoAnalisado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            componDgBrabevexObjsElementoQuimicoAnalisado.DataLength = 9;
            // 42 gives the element description a wider space than the ticket's 25.
            componDgBrabevexObjsElementoQuimicoAnalisado.PfLength = 42;
            componDgBrabevexObjsElementoQuimicoAnalisado.PfType = 0;
            componDgBrabevexObjsElementoQuimicoAnalisado.Required = false;
            componDgBrabevexObjsElementoQuimicoAnalisado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componDgBrabevexObjsElementoQuimicoAnalisado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "", "");

            //
            // componDgBrabevexObjs
            // 
            componDgBrabevexObjs.Name = "ElementoAnalisadoTicketPA";
            // This Brabevex grid drives the ListView dgBrabevexObjs. MULTIPLE lets more than one row be
            // selected at a time.
            componDgBrabevexObjs.ObjectName = "BrabevexObjs";
            componDgBrabevexObjs.Container = componBrabevexFrm;
            // The grid has no caption label bound to it.
            componDgBrabevexObjs.LabelControl = null;
            componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
            componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.MULTIPLE;
            // Expanding a row opens FrmElementoAnalisadoTicketPA.
            componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmElementoAnalisadoTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmElementoAnalisadoTicketPA", "", "");
            // The record being expanded is found by AutoId equality, so the AutoId column must
            // stay in the grid.
            componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_NUM, null);
            // Each action handler is a method of this form that runs a Pre step, the action and a
            // Pos step on this grid component.
            componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
            componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
            componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
            componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
            componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
            // These three are the grid's build callbacks: columns first, then the fill, which
            // produces one ListViewItem per DataRow through the row handler.
            componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
            componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
            componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);

            //
            // componBrabevexFrm
            //
            componBrabevexFrm.Form = this;
            // These settings connect the form component to the grid, the search and clear buttons,
            // and the selection label. The grid must be fully configured before this point.
            componBrabevexFrm.GridCompon = componDgBrabevexObjs;
            // The Search button, which the designer also makes the form's AcceptButton, so
            // pressing Enter clicks it.
            componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
            componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
            // BrabevexSelLblCtrl is inherited from the base search form.
            componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
            // This call registers the form id, the version above and the entity type whose objects
            // this form searches.
            componBrabevexFrm.SetComplInfo("3538", FORM_VERSION, "ElementoAnalisadoTicketPA", "PelsaZa.SGE.Siderurgia.Entidade.ElementoAnalisadoTicketPA", false);
            // Form-level fill goes to brabevexObject_Fill, and closing goes to
            // btnBrabevexClose_Click, which wraps the three close steps.
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);

        }

        /// <summary>
        /// Passes activation info, such as ExpandOnDoubleClick, to the form component. The action
        /// handlers below read ActivationInfo, so Prepare must run before them.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        /// <summary>
        /// Delegates to the form component, like the other public members of this class.
        /// </summary>
        public virtual void RefreshObjects() {
            componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Returns the same instance the handlers use. After Dispose it returns null.
        /// </summary>
        public BrabevexSearchForm FormCompon {
            get {
                return componBrabevexFrm;
            }
        }

        /// <summary>
        /// This hides the base Thread property and casts it to BrabevexThreadContext. The cast gives
        /// null if the base thread is another type.
        /// </summary>
        public new BrabevexThreadContext Thread {
            get {
                return base.Thread as BrabevexThreadContext;
            }
        }

        /// <summary>
        /// Hides the base member of the same name and returns the manager built for this type.
        /// </summary>
        public new ResourceManager Resources {
            get {
                return resources;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The local ResourceManager hides the field with the same name.
        /// </summary>
        private void InitializeComponent() {

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelElementoAnalisadoTicketPA));

            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblTicket = new System.Windows.Forms.Label();
            this.cpoTicket = new System.Windows.Forms.TextBox();
            this.btnTicket = new System.Windows.Forms.Button();
            this.lblTicketPF = new System.Windows.Forms.Label();
            this.lblElementoQuimicoAnalisado = new System.Windows.Forms.Label();
            this.cpoElementoQuimicoAnalisado = new System.Windows.Forms.ComboBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
            this.btnBrabevexRecover = new System.Windows.Forms.Button();
            this.dgBrabevexObjs = new System.Windows.Forms.ListView();
            this.SuspendLayout();

            //
            // cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = Color.FromArgb(245, 245, 245);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 72);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;

            //
            // lblTicket
            //
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.BackColor = Color.FromArgb(0, 255, 255, 255);
            this.lblTicket.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
            this.lblTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTicket.Location = new System.Drawing.Point(10, 12);
            this.lblTicket.Size = new System.Drawing.Size(179, 17);
            this.lblTicket.TabIndex = 2;
            this.lblTicket.Text = "Ticket de Produto Acabado";
            this.lblTicket.TabStop = false;
            this.lblTicket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoTicket
            //
            this.cpoTicket.Name = "cpoTicket";
            this.cpoTicket.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTicket.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTicket.Location = new System.Drawing.Point(199, 12);
            this.cpoTicket.Size = new System.Drawing.Size(151, 17);
            this.cpoTicket.TabIndex = 3;
            this.cpoTicket.Text = "";
            this.brabevexTip.SetToolTip(this.cpoTicket, "Ticket de produto acabado analisado.");
            this.cpoTicket.TabStop = true;
            this.cpoTicket.MaxLength = 20;
            this.cpoTicket.Multiline = false;
            this.cpoTicket.WordWrap = false;
            this.cpoTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            //
            // btnTicket
            //
            this.btnTicket.Name = "btnTicket";
            this.btnTicket.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTicket.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTicket.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnTicket.Location = new System.Drawing.Point(360, 12);
            this.btnTicket.Size = new System.Drawing.Size(22, 22);
            this.btnTicket.TabIndex = 4;
            this.btnTicket.Text = "";
            this.btnTicket.TabStop = false;
            this.btnTicket.Tag = "Ticket";
            this.btnTicket.FlatStyle = FlatStyle.Standard;
            this.btnTicket.ImageList = Thread.Presentation.ImageList;
            this.btnTicket.ImageIndex = 12;
            this.btnTicket.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTicket.BackColor = System.Drawing.Color.Transparent;

            //
            // lblTicketPF
            //
            this.lblTicketPF.Name = "lblTicketPF";
            this.lblTicketPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTicketPF.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.lblTicketPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTicketPF.Location = new System.Drawing.Point(392, 12);
            this.lblTicketPF.Size = new System.Drawing.Size(62, 21);
            this.lblTicketPF.TabIndex = 5;
            this.lblTicketPF.Text = "";
            this.lblTicketPF.TabStop = false;
            this.lblTicketPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTicketPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            //
            // lblElementoQuimicoAnalisado
            //
            this.lblElementoQuimicoAnalisado.Name = "lblElementoQuimicoAnalisado";
            this.lblElementoQuimicoAnalisado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblElementoQuimicoAnalisado.ForeColor = System.Drawing.Color.FromArgb(70, 130, 180);
            this.lblElementoQuimicoAnalisado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblElementoQuimicoAnalisado.Location = new System.Drawing.Point(10, 39);
            this.lblElementoQuimicoAnalisado.Size = new System.Drawing.Size(179, 17);
            this.lblElementoQuimicoAnalisado.TabIndex = 6;
            this.lblElementoQuimicoAnalisado.Text = "Elemento Químico";
            this.lblElementoQuimicoAnalisado.TabStop = false;
            this.lblElementoQuimicoAnalisado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // cpoElementoQuimicoAnalisado
            //
            this.cpoElementoQuimicoAnalisado.Name = "cpoElementoQuimicoAnalisado";
            this.cpoElementoQuimicoAnalisado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoElementoQuimicoAnalisado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoElementoQuimicoAnalisado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoElementoQuimicoAnalisado.Location = new System.Drawing.Point(199, 39);
            this.cpoElementoQuimicoAnalisado.Size = new System.Drawing.Size(303, 17);
            this.cpoElementoQuimicoAnalisado.TabIndex = 7;
            this.cpoElementoQuimicoAnalisado.Text = "";
            this.brabevexTip.SetToolTip(this.cpoElementoQuimicoAnalisado, "Elemento químico analisado.");
            this.cpoElementoQuimicoAnalisado.TabStop = true;
            this.cpoElementoQuimicoAnalisado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoElementoQuimicoAnalisado.DropDownWidth = 121;
            this.cpoElementoQuimicoAnalisado.MaxDropDownItems = 10;
            this.cpoElementoQuimicoAnalisado.Sorted = true;

            //
            // cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblTicket,
                this.cpoTicket,
                this.btnTicket,
                this.lblTicketPF,
                this.lblElementoQuimicoAnalisado,
                this.cpoElementoQuimicoAnalisado
            });

            //
            // btnBrabevexClearCtrls
            //
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(65, 105, 225);
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 226);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 8;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 4;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // btnBrabevexRecover
            //
            this.btnBrabevexRecover.Name = "btnBrabevexRecover";
            this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(65, 105, 225);
            this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 226);
            this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
            this.btnBrabevexRecover.TabIndex = 9;
            this.btnBrabevexRecover.Text = " Search  ";
            this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
            this.btnBrabevexRecover.TabStop = true;
            this.btnBrabevexRecover.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRecover.ImageIndex = 5;
            this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            //
            // dgBrabevexObjs
            //
            this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgBrabevexObjs.BackColor = Color.FromArgb(245, 245, 245);
            this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 266);
            this.dgBrabevexObjs.Name = "dgBrabevexObjs";
            this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 328);
            this.dgBrabevexObjs.TabIndex = 10;
            this.dgBrabevexObjs.TabStop = true;

            //
            // SelElementoAnalisadoTicketPA
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoBrabevexRoot,
                this.btnBrabevexClearCtrls,
                this.btnBrabevexRecover,
                this.dgBrabevexObjs
            });

            this.Name = "SelElementoAnalisadoTicketPA";
            this.Text = "Select Elemento Analisado de um Ticket de Produto Acabado";
            this.lblBrabevexFormName.Text = "Select Elemento Analisado de um Ticket de Produto Acabado";
            this.brabevexTip.SetToolTip(this, "Elemento analisado de um ticket de produto acabado (boletim de análise química).");
            this.ShowInTaskbar = false;
            this.AcceptButton = this.btnBrabevexRecover;
            this.ResumeLayout(false);
        }

        #endregion

        public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// Close runs in three steps. ClosePre can set the dialog result and the rollback flag, and
        /// Close uses both values.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e) {

            // These starting values are always replaced by ClosePre, because C# requires an out
            // argument to be assigned by the callee.
            System.Windows.Forms.DialogResult returnResult = System.Windows.Forms.DialogResult.None;
            bool rollback = false;

            try {
                componBrabevexFrm.ClosePre(out returnResult, out rollback);
                componBrabevexFrm.Close(returnResult, rollback);
                // ClosePos runs only if ClosePre and Close both returned without throwing.
                componBrabevexFrm.ClosePos();
            } catch (System.Exception e2) {
                // The exception is raised only when none is already pending on the thread, so an
                // earlier and more specific error is kept. An error is always shown.
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {

        }

        public void btnBrabevexRecover_Click(object sender, System.EventArgs e) {

        }

        public void btnTicket_Click(object sender, System.EventArgs e) {

        }

        public void cpoElementoQuimicoAnalisado_GotFocus(object sender, System.EventArgs e) {
            // Forwards the focus event unchanged to the element component.
            componElementoQuimicoAnalisado.GotFocus(sender, e);
        }

        /// <summary>
        /// If validation throws, the event is cancelled and focus stays on the combo box until the
        /// value is valid.
        /// </summary>
        public void cpoElementoQuimicoAnalisado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The combo's displayed Text is validated, not its selected index or item.
                componElementoQuimicoAnalisado.Validate(this.cpoElementoQuimicoAnalisado.Text);
            } catch {
                // An exception of any type cancels the event, and the exception object itself is
                // discarded here.
                e.Cancel = true;
            }
        }

        public void cpoTicket_GotFocus(object sender, System.EventArgs e) {
            // Forwards the focus event unchanged to the ticket component.
            componTicket.GotFocus(sender, e);
        }

        /// <summary>
        /// If validation throws, the event is cancelled and focus stays on the ticket box.
        /// </summary>
        public void cpoTicket_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The raw TextBox text is passed as typed.
                componTicket.Validate(this.cpoTicket.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows) {

            // Empty only satisfies definite assignment, because FillPre must assign this out
            // argument before Fill reads it.
            System.Drawing.Color gridColorAttrib = System.Drawing.Color.Empty;

            try {

                // FillPre chooses the row colour that Fill uses. Both methods report through
                // hasModifiedRows back to the caller.
                componDgBrabevexObjs.FillPre(refreshing, out gridColorAttrib);
                // hasModifiedRows is passed by reference, so whatever Fill sets reaches the grid
                // code that called this handler.
                componDgBrabevexObjs.Fill(refreshing, gridColorAttrib, ref hasModifiedRows);
                // FillPos runs only when both FillPre and Fill completed.
                componDgBrabevexObjs.FillPos(refreshing);

            } catch (Exception e) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void dgBrabevexObjs_MountColumns(ref bool hasAppCols) {

            try {

                componDgBrabevexObjs.MountColumnsPre();
                // hasAppCols is passed by reference, so MountColumns' value reaches the caller of
                // this handler.
                componDgBrabevexObjs.MountColumns(ref hasAppCols);
                componDgBrabevexObjs.MountColumnsPos();

            } catch (Exception e) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds one ListView row for a data row. If an error occurs, it returns null after the
        /// error is shown.
        /// </summary>
        public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified) {

            // listViewItem must start at null because the catch path returns it. eventType and
            // attrList are overwritten by MountRowPre as out arguments.
            ListViewItem listViewItem = null;
            TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
            BrabevexHashTable attrList = null;

            try {

                // MountRowPre sets the event type and the attribute list that MountRow uses for
                // this row.
                componDgBrabevexObjs.MountRowPre(objRow, out eventType, out attrList, ref modified);
                listViewItem = componDgBrabevexObjs.MountRow(objRow, eventType, attrList, rowIndex);
                // MountRowPos receives the built item before it is returned to the grid.
                componDgBrabevexObjs.MountRowPos(listViewItem);

            } catch (Exception e) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                }
                Thread.Presentation.ShowException();
            }

            return listViewItem;
        }

        /// <summary>
        /// Unlike the new, edit and expand handlers, delete does not check ExpandOnDoubleClick, so
        /// it always deletes through the grid component.
        /// </summary>
        public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e) {

            try {

                componDgBrabevexObjs.DeleteObjectPre();
                // The number of deleted objects goes to DeleteObjectPos. It may be zero if nothing
                // was removed.
                int numDeletedObjs = componDgBrabevexObjs.DeleteObject();
                // DeleteObjectPos runs only if DeleteObject returned, so a failed delete skips it.
                componDgBrabevexObjs.DeleteObjectPos(numDeletedObjs);

            } catch (Exception e2) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e) {

            try {

                // EditObjectPre runs before the branch in both modes.
                componDgBrabevexObjs.EditObjectPre();

                // When the form is opened with ExpandOnDoubleClick, the edit action returns the
                // selection to the caller marked as EXPAND instead of opening an editor.
                if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true) {
                    componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EXPAND);
                } else {
                    componDgBrabevexObjs.EditObject();
                }

                // EditObjectPos runs after either branch.
                componDgBrabevexObjs.EditObjectPos();

            } catch (Exception e2) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
                }
                Thread.Presentation.ShowException();
            }

        }

        /// <summary>
        /// In ExpandOnDoubleClick mode this handler calls ReturnResult with no event type, whereas
        /// the edit handler passes EXPAND explicitly.
        /// </summary>
        public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e) {

            // The wait cursor is reset in finally, so it is cleared even when the expand fails.
            Cursor.Current = Cursors.WaitCursor;
            try {

                // ExpandObjectPre runs while the wait cursor is already showing.
                componDgBrabevexObjs.ExpandObjectPre();

                // When ExpandOnDoubleClick is set, the selection is returned to the caller instead
                // of the record being opened.
                if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true) {
                    componDgBrabevexObjs.ReturnResult();
                } else {
                    // Opening the record uses the grid's ExpandProvider and the AutoId expand
                    // filter set in ConfigureComponentHandler.
                    componDgBrabevexObjs.ExpandObject();
                }

                // ExpandObjectPos runs after either branch but is skipped if an earlier step
                // throws.
                componDgBrabevexObjs.ExpandObjectPos();

            } catch (System.Exception e2) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
                }
                Thread.Presentation.ShowException();
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Follows the same shape as the edit handler: a Pre step, a branch on ExpandOnDoubleClick,
        /// then a Pos step.
        /// </summary>
        public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e) {

            try {

                componDgBrabevexObjs.CreateNewObjectPre();

                // When ExpandOnDoubleClick is set, NEW is returned to the caller instead of a new
                // object being created here.
                if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true) {
                    componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW);
                } else {
                    componDgBrabevexObjs.CreateNewObject();
                }

                // CreateNewObjectPos runs after either branch.
                componDgBrabevexObjs.CreateNewObjectPos();

            } catch (Exception e2) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Unlike the other row actions, select has no Pre or Pos step and does not read
        /// ActivationInfo.
        /// </summary>
        public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e) {

            try {

                // Returns the selected rows to the form or component that opened this search.
                componDgBrabevexObjs.ReturnResult();

            } catch (Exception e2) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e2.Message, e2);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Fills the form object in three steps: FillObjectPre, then FillObject, then
        /// FillObjectPos. Errors are reported in the same way as in the grid handlers.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {

            try {

                // refreshing is passed unchanged to all three steps.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                // FillObjectPos runs only if FillObjectPre and FillObject both succeeded.
                componBrabevexFrm.FillObjectPos(refreshing);
            } catch (Exception e) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The explicit interface members below only pass through to the matching base form
        /// members.
        /// </summary>
        System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexSelLblCtrl {
            get {
                return base.BrabevexSelLblCtrl;
            }
        }

        System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexConstrLblCtrl {
            get {
                return base.BrabevexConstrLblCtrl;
            }
        }

        string IFrmBrabevex.BrabevexFormName {
            get {
                return base.BrabevexFormName;
            }
        }

        System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
            get {
                return base.BrabevexFormLabelCtrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
            get {
                return base.BrabevexActionsCtrl;
            }
        }

        System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
            get {
                return base.BrabevexDescLineCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
            get {
                return base.BrabevexStateCtrl;
            }
        }

        /// <summary>
        /// The setter writes through, so assigning via the interface changes the base form's accept
        /// control.
        /// </summary>
        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
            get {
                return base.BrabevexAcceptCtrl;
            }
            set {
                base.BrabevexAcceptCtrl = value;
            }
        }

        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
            get {
                return base.BrabevexCancelCtrl;
            }
            set {
                base.BrabevexCancelCtrl = value;
            }
        }

        /// <summary>
        /// Hide, Show, ShowDialog and Close call the base implementations directly, not through any
        /// other member of this class.
        /// </summary>
        void IFrmBrabevexNet.Hide() {
            base.Hide();
        }

        void IFrmBrabevexNet.Show() {
            base.Show();
        }

        /// <summary>
        /// Runs the form modally and returns the base form's dialog result.
        /// </summary>
        System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog() {
            return base.ShowDialog();
        }

        /// <summary>
        /// Calls the base Close directly, not btnBrabevexClose_Click.
        /// </summary>
        void IFrmBrabevexNet.Close() {
            base.Close();
        }

        void IFrmBrabevexNet.SuspendLayout() {
            base.SuspendLayout();
        }

        /// <summary>
        /// The argument is passed unchanged as the base ResumeLayout's performLayout flag.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool a) {
            base.ResumeLayout(a);
        }

        System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
            get {
                return base.StartPosition;
            }
            set {
                base.StartPosition = value;
            }
        }

        System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
            get {
                return base.FormBorderStyle;
            }
            set {
                base.FormBorderStyle = value;
            }
        }

        /// <summary>
        /// Reads and writes the base form's screen position.
        /// </summary>
        System.Drawing.Point IFrmBrabevexNet.Location {
            get {
                return base.Location;
            }
            set {
                base.Location = value;
            }
        }

        System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
            get {
                return base.MdiParent;
            }
            set {
                base.MdiParent = value;
            }
        }

        /// <summary>
        /// Reads and writes the base form's DialogResult.
        /// </summary>
        System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                base.DialogResult = value;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
            get {
                return base.BrabevexTools1Ctrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
            get {
                return base.BrabevexTools2Ctrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
            get {
                return base.BrabevexTools3Ctrl;
            }
        }

        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
            get {
                return base.BrabevexFooterCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
            get {
                return base.BrabevexCloseCtrl;
            }
        }

        System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
            get {
                return base.BrabevexHelpCtrl;
            }
        }

        System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
            get {
                return base.BrabevexTipCtrl;
            }
        }

        System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
            get {
                return base.BrabevexFooterMsgCtrl;
            }
        }

        System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
            get {
                return base.BrabevexFooterSignCtrl;
            }
        }

        /// <summary>
        /// Returns the base form's FormControls collection as it stands.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
            get {
                return base.FormControls;
            }
        }

        /// <summary>
        /// Setting Size through this member replaces the presentation size the constructor applied.
        /// </summary>
        System.Drawing.Size IFrmBrabevexNet.Size {
            get {
                return base.Size;
            }
            set {
                base.Size = value;
            }
        }
    }
}
