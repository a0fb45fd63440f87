/*
 * Builds a report parameter screen with start date, end date and fuel pump fields, and hands its
 * behaviour to a BrabevexReportForm component created in the constructor. The constructor's order
 * matters. The form component exists before InitializeComponent lays out the controls, and
 * ConfigureComponentHandler runs last because it binds those controls to per-field components
 * whose Container is the form component. The form's own handlers forward focus and validation to
 * the field components and cancel the focus change when validation throws. Fill and close each run
 * a pre, main and post step on the form component and report failures through the thread's
 * exception object. The interface members at the end expose inherited form controls and window
 * operations by forwarding to them.
 */
namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client;
    /// <summary>
    /// Report form for pump fuelling data; it inherits the Brabevex report base and meets its
    /// report, form and .NET-form interfaces mostly by forwarding to the base or to
    /// componBrabevexFrm.
    /// </summary>
    public class RptApontamentoBomba : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Assigned in the constructor before ConfigureComponentHandler runs, because that method
        /// reads it.
        /// </summary>
        private string                      FORM_VERSION;
        /// <summary>
        /// Holds the three field rows, added in InitializeComponent; the four action links sit
        /// directly on the form, not in this panel.
        /// </summary>
        private Panel                       cpoBrabevexRoot;
        private Label                       lblDataInicio;
        private TextBox                     cpoDataInicio;
        private Label                       lblDataFinal;
        private TextBox                     cpoDataFinal;
        private Label                       lblBomba;
        private TextBox                     cpoBomba;
        private Button                      btnBomba;
        private Label                       lblBombaPF;
        private LinkLabel                   btnBrabevexClearCtrls;
        private LinkLabel                   btnBrabevexVisualize;
        private LinkLabel                   btnBrabevexPrint;
        private LinkLabel                   btnBrabevexRptSave;
        /// <summary>
        /// Key component with no label or editable control attached; ConfigureComponentHandler
        /// makes it invisible and not required.
        /// </summary>
        private BrabevexNum                    componBrabevexPKey;
        private BrabevexDate                   componDataInicio;
        private BrabevexDate                   componDataFinal;
        private BrabevexUserObject             componBomba;
        /// <summary>
        /// Owned by this form: created in the constructor, disposed and set to null in Dispose, so
        /// FormCompon returns null after disposal.
        /// </summary>
        private BrabevexReportForm             componBrabevexFrm;
        private System.ComponentModel.Container 
                                            components = null;
        private System.Resources.ResourceManager 
                                            resources;
        public  BrabevexReportForm             FormCompon { get { return componBrabevexFrm; } }
        /// <summary>
        /// Casts the base thread with as, so the result is null if the base holds another context
        /// type; the constructor passes this cast value to BrabevexReportForm.
        /// </summary>
        public  new BrabevexThreadContext      Thread { get { return base.Thread as BrabevexThreadContext; } }
        /// <summary>
        /// Returns the field created in the constructor; InitializeComponent declares a local of
        /// the same name, so it never assigns this field.
        /// </summary>
        public  System.Resources.ResourceManager 
                                            Resources { get { return resources; } }
        // Constructor
        public  RptApontamentoBomba(BrabevexThreadContext thread) : base(thread)
        {
            // Identifies this form's layout version; it is handed to componBrabevexFrm.SetComplInfo
            // together with the form id "3720", so changing it changes how the framework
            // recognises this form.
            FORM_VERSION = "89cd0e9f-5c01-4c47-9002-506ac03b6731";
            // Correct Log Form compatibility
            components       = null;
            // Created before InitializeComponent, which builds and uses its own local
            // ResourceManager; this field is the one exposed through Resources.
            resources        = new System.Resources.ResourceManager(typeof(RptApontamentoBomba));
            // Create Brabevex component
            componBrabevexFrm   = new BrabevexReportForm(Thread);
            // Form Window Designer generated code   
            InitializeComponent();
            // Correct Log Form compatibility
            base.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Brabevex Skin definition
            thread.Presentation.SetSkin(this);
            // Create components
            ConfigureComponentHandler();
        }
        // IDisposable
        public override void Dispose()
        {
            // Nulling after disposal makes a second Dispose call skip the form component instead
            // of disposing it twice.
            if (componBrabevexFrm != null)
            {
                 componBrabevexFrm.Dispose();
                 componBrabevexFrm = null;
            }
            // components is the container created in InitializeComponent, so it is null only if
            // that method never ran.
            if (components != null)
            {
                components.Dispose();
            }
            // Base disposal runs last, after the Brabevex component that still refers to this form
            // through its Form property.
            base.Dispose();
        }
        /// <summary>
        /// Must run after InitializeComponent, since every LabelControl, EKControl, SearchControl,
        /// PFControl and action control assignment reads fields that method creates; called earlier
        /// they would all be null.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // Hidden, optional key holder; it is bound to the report container like the visible
            // fields but has no controls attached.
            componBrabevexPKey                         = new BrabevexNum();
            // BrabevexPKey Handler
            componBrabevexPKey.Name                    = "BrabevexPKey";
            // SourceName equals Name for every field component here, but the two are set
            // separately, so renaming one leaves the other unchanged.
            componBrabevexPKey.SourceName              = "BrabevexPKey";
            componBrabevexPKey.Container               = componBrabevexFrm;
            // Required
            componBrabevexPKey.Required                = false;
            // Visible
            componBrabevexPKey.Visible                 = false;
            // Start date: required, marked Custom, with a BrabevexDate client provider in slot 0.
            componDataInicio                        = new BrabevexDate();
            // DataInicio Handler
            componDataInicio.Name                   = "DataInicio";
            componDataInicio.SourceName             = "DataInicio";
            componDataInicio.Container              = componBrabevexFrm;
            // Label Control
            componDataInicio.LabelControl           = lblDataInicio;
            // EditableControl
            componDataInicio.EKControl              = cpoDataInicio;
            // Event Handler
            componDataInicio.ValidatingHandler      = new CancelEventHandler(cpoDataInicio_Validating);
            // GotFocus and Validating are routed through the component rather than wired on the
            // TextBox here, so the component decides when they fire.
            componDataInicio.GotFocusHandler        = new EventHandler(cpoDataInicio_GotFocus);
            // Required
            componDataInicio.Required               = true;
            // Custom
            componDataInicio.Custom                 = true;
            // Client Provider
            componDataInicio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // End date: configured the same way as the start date, with its own label, text box
            // and handlers.
            componDataFinal                         = new BrabevexDate();
            // DataFinal Handler
            componDataFinal.Name                    = "DataFinal";
            componDataFinal.SourceName              = "DataFinal";
            componDataFinal.Container               = componBrabevexFrm;
            // Label Control
            componDataFinal.LabelControl            = lblDataFinal;
            // EditableControl
            componDataFinal.EKControl               = cpoDataFinal;
            // Event Handler
            componDataFinal.ValidatingHandler       = new CancelEventHandler(cpoDataFinal_Validating);
            componDataFinal.GotFocusHandler         = new EventHandler(cpoDataFinal_GotFocus);
            // Required
            componDataFinal.Required                = true;
            // Custom
            componDataFinal.Custom                  = true;
            // Client Provider
            componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // Pump: a user object rather than a primitive, so besides label and text box it gets a
            // search button, a description label, two client providers, a server entity provider
            // and a search screen provider.
            componBomba                             = new BrabevexUserObject();
            // Bomba Handler
            componBomba.Name                        = "Bomba";
            componBomba.SourceName                  = "Bomba";
            // Setting Container is what ties each field to componBrabevexFrm; every field
            // component here gets the same assignment.
            componBomba.Container                   = componBrabevexFrm;
            // Label Control
            componBomba.LabelControl                = lblBomba;
            // EditableControl
            componBomba.EKControl                   = cpoBomba;
            // Event Handler
            componBomba.ValidatingHandler           = new CancelEventHandler(cpoBomba_Validating);
            componBomba.GotFocusHandler             = new EventHandler(cpoBomba_GotFocus);
            // Search control
            componBomba.SearchControl               = btnBomba;
            // Primary key find
            componBomba.PFControl                   = lblBombaPF;
            // Required
            componBomba.Required                    = true;
            // Client provider
            componBomba.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // Second client provider for the pump, a string with the same "v,10" argument, next to
            // the word type in slot 0.
            componBomba.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            // Server provider
            componBomba.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-CtrlManutencao", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade", "BombaCombustivel", "", "");
            // The lookup button opens this selection screen; the server provider above resolves
            // the typed value, and the description appears in lblBombaPF.
            componBomba.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmBombaCombustivel", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Fronteira", "SelBombaCombustivel", "", "Bomba de Combustível");
            // Form
            componBrabevexFrm.Form = this;
            // Clear control
            componBrabevexFrm.ClearControl             = btnBrabevexClearCtrls;
            // Visualize control
            componBrabevexFrm.VisualizeControl         = btnBrabevexVisualize;
            // Print control
            componBrabevexFrm.PrintControl             = btnBrabevexPrint;
            // Save control
            componBrabevexFrm.SaveControl              = btnBrabevexRptSave;
            // BrabevexSch constraint
            componBrabevexFrm.SchType                  = 1;
            // Compl Info
            componBrabevexFrm.SetComplInfo("3720", FORM_VERSION, "BrabevexObject", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio.RptApontamentoBomba", false);
            // Fill 
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
            // Closing goes through btnBrabevexClose_Click, so the ClosePre, Close and ClosePos
            // sequence and its error handling also run when the framework closes the report.
            componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
        }
        // IFrmBrabevexReport
        public  virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // All activation state is kept by the form component; this form holds none of its own.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        /// <summary>
        /// Forwards to the form component; this form keeps no data of its own to refresh.
        /// </summary>
        public  virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }
        /// <summary>
        /// Creates and places the controls between SuspendLayout and ResumeLayout(false). It reads
        /// Thread.Presentation.ImageList for the button images, so the thread must already be
        /// available when the constructor calls it. Colours are given as alpha, red, green, blue;
        /// label backgrounds with alpha 0 are fully transparent.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptApontamentoBomba));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblDataInicio = new System.Windows.Forms.Label();
            this.cpoDataInicio = new System.Windows.Forms.TextBox();
            this.lblDataFinal = new System.Windows.Forms.Label();
            this.cpoDataFinal = new System.Windows.Forms.TextBox();
            this.lblBomba = new System.Windows.Forms.Label();
            this.cpoBomba = new System.Windows.Forms.TextBox();
            this.btnBomba = new System.Windows.Forms.Button();
            this.lblBombaPF = new System.Windows.Forms.Label();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // cpoBrabevexRoot
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 99);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // lblDataInicio
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataInicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblDataInicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataInicio.Location = new System.Drawing.Point(10, 12);
            this.lblDataInicio.Size = new System.Drawing.Size(144, 17);
            this.lblDataInicio.TabIndex = 2;
            this.lblDataInicio.Text = "Data Inicial";
            this.lblDataInicio.TabStop = false;
            this.lblDataInicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoDataInicio
            this.cpoDataInicio.Name = "cpoDataInicio";
            this.cpoDataInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataInicio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataInicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataInicio.Location = new System.Drawing.Point(164, 12);
            this.cpoDataInicio.Size = new System.Drawing.Size(110, 17);
            this.cpoDataInicio.TabIndex = 3;
            this.cpoDataInicio.Text = "";
            brabevexTip.SetToolTip(this.cpoDataInicio, "Data Inicial");
            this.cpoDataInicio.TabStop = true;
            this.cpoDataInicio.MaxLength = 10;
            this.cpoDataInicio.Multiline = false;
            this.cpoDataInicio.WordWrap = false;
            this.cpoDataInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // lblDataFinal
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFinal.Location = new System.Drawing.Point(10, 39);
            this.lblDataFinal.Size = new System.Drawing.Size(144, 17);
            this.lblDataFinal.TabIndex = 4;
            this.lblDataFinal.Text = "Data Final";
            this.lblDataFinal.TabStop = false;
            this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoDataFinal
            this.cpoDataFinal.Name = "cpoDataFinal";
            this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataFinal.Location = new System.Drawing.Point(164, 39);
            this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
            this.cpoDataFinal.TabIndex = 5;
            this.cpoDataFinal.Text = "";
            brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
            this.cpoDataFinal.TabStop = true;
            this.cpoDataFinal.MaxLength = 10;
            this.cpoDataFinal.Multiline = false;
            this.cpoDataFinal.WordWrap = false;
            this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // lblBomba
            this.lblBomba.Name = "lblBomba";
            this.lblBomba.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblBomba.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblBomba.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBomba.Location = new System.Drawing.Point(10, 66);
            this.lblBomba.Size = new System.Drawing.Size(144, 17);
            this.lblBomba.TabIndex = 6;
            this.lblBomba.Text = "Bomba de Combustível";
            this.lblBomba.TabStop = false;
            this.lblBomba.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoBomba
            this.cpoBomba.Name = "cpoBomba";
            this.cpoBomba.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoBomba.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoBomba.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBomba.Location = new System.Drawing.Point(164, 66);
            this.cpoBomba.Size = new System.Drawing.Size(158, 17);
            this.cpoBomba.TabIndex = 7;
            this.cpoBomba.Text = "";
            brabevexTip.SetToolTip(this.cpoBomba, "Bomba de combustível");
            this.cpoBomba.TabStop = true;
            this.cpoBomba.MaxLength = 21;
            this.cpoBomba.Multiline = false;
            this.cpoBomba.WordWrap = false;
            this.cpoBomba.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // btnBomba
            this.btnBomba.Name = "btnBomba";
            this.btnBomba.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBomba.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBomba.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBomba.Location = new System.Drawing.Point(332, 66);
            this.btnBomba.Size = new System.Drawing.Size(22, 22);
            this.btnBomba.TabIndex = 8;
            this.btnBomba.Text = "";
            this.btnBomba.TabStop = false;
            this.btnBomba.Tag = "Bomba";
            this.btnBomba.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBomba.ImageList = Thread.Presentation.ImageList;
            this.btnBomba.ImageIndex = 12;
            this.btnBomba.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBomba.BackColor = Color.Transparent;
            // lblBombaPF
            this.lblBombaPF.Name = "lblBombaPF";
            this.lblBombaPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblBombaPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblBombaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBombaPF.Location = new System.Drawing.Point(364, 66);
            this.lblBombaPF.Size = new System.Drawing.Size(399, 21);
            this.lblBombaPF.TabIndex = 9;
            this.lblBombaPF.Text = "";
            this.lblBombaPF.TabStop = false;
            this.lblBombaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBombaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Contents
            this.cpoBrabevexRoot.Controls.AddRange(new Control[] {
               this.lblDataInicio
              ,this.cpoDataInicio
              ,this.lblDataFinal
              ,this.cpoDataFinal
              ,this.lblBomba
              ,this.cpoBomba
              ,this.btnBomba
              ,this.lblBombaPF
            });
            // btnBrabevexClearCtrls
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 231);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexClearCtrls.TabIndex = 10;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // btnBrabevexVisualize
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 231);
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
            this.btnBrabevexVisualize.TabIndex = 11;
            this.btnBrabevexVisualize.Text = "Visualize ";
            brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
            this.btnBrabevexVisualize.TabStop = true;
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // btnBrabevexPrint
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 231);
            this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexPrint.TabIndex = 12;
            this.btnBrabevexPrint.Text = "Print   ";
            brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
            this.btnBrabevexPrint.TabStop = true;
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // btnBrabevexRptSave
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 231);
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
            this.btnBrabevexRptSave.TabIndex = 13;
            this.btnBrabevexRptSave.Text = "Save  ";
            brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
            this.btnBrabevexRptSave.TabStop = true;
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // RptApontamentoBomba
            this.Controls.AddRange(new Control[] {
               cpoBrabevexRoot
              ,btnBrabevexClearCtrls
              ,btnBrabevexVisualize
              ,btnBrabevexPrint
              ,btnBrabevexRptSave
            });
            this.Name = "RptApontamentoBomba";
            this.Text = "Folha de Controle de Abastecimento de Bomba";
            this.lblBrabevexFormName.Text = "Folha de Controle de Abastecimento de Bomba";
            brabevexTip.SetToolTip(this, "Relatório sobre o consumo de combustível nas bombas de combustível (apontamento de bomba).");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        // Components Control
        public void btnBomba_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Empty handler: clearing is done by the form component through ClearControl, set in
        /// ConfigureComponentHandler.
        /// </summary>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Public because it is also installed as the form component's CloseHandler; an exception
        /// in any of the three steps skips the remaining ones and is shown to the user.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            // ClosePre may set result and cancel through ref; Close receives the values it leaves,
            // so a pre-close step can veto or change the outcome.
            DialogResult result = default(DialogResult);
            // ClosePre takes both arguments by out, so it must assign them; these initial values
            // are overwritten before Close reads them.
            bool cancel = false;
            try
            {
                // Pre Close
                componBrabevexFrm.ClosePre(out result, out cancel);
                // Close
                componBrabevexFrm.Close(result, cancel);
                // ClosePos
                componBrabevexFrm.ClosePos();
            }
            catch (System.Exception ex)
            {
                // A number other than zero means an exception is already recorded on the thread;
                // raising again would replace that more specific error with the generic one.
                if (Thread.Exception.Number == 0)
                {
                    // Wraps the caught exception under the general unexpected code and keeps it as
                    // the inner exception.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                // Runs in both branches, so an exception recorded earlier on the thread is
                // displayed too.
                Thread.Presentation.ShowException();
            }
        }
        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Empty handler: printing is done by the form component through PrintControl.
        /// </summary>
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Empty handler: saving is done by the form component through SaveControl.
        /// </summary>
        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Empty handler: visualising is done by the form component through VisualizeControl.
        /// </summary>
        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Forwards the event unchanged to the pump component, which was given this method as its
        /// GotFocusHandler.
        /// </summary>
        public void cpoBomba_GotFocus(object sender, System.EventArgs e)
        {
              componBomba.GotFocus(sender, e);
        }
        public void cpoBomba_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
              // The bare catch traps every exception type, so any failure inside Validate, not
              // only a rejected value, cancels the focus change.
              try
              {
                 // Validates the raw text; a pump value must satisfy the server provider lookup,
                 // and empty input is judged against Required = true by the component.
                 componBomba.Validate(cpoBomba.Text);
              }
              catch
              {
                 // A failed Validate keeps focus in the pump field instead of letting the user
                 // leave it with a value the component rejected; the exception itself is not shown
                 // here.
                 e.Cancel = true;
              }
        }
        /// <summary>
        /// Forwards the end-date focus event to its component, as the pump handler does.
        /// </summary>
        public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
        {
              componDataFinal.GotFocus(sender, e);
        }
        public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
              try
              {
                 // Passes the raw text; the component does any parsing to a date.
                 componDataFinal.Validate(cpoDataFinal.Text);
              }
              catch
              {
                 // Same rule for the end date: any exception from Validate cancels the focus
                 // change.
                 e.Cancel = true;
              }
        }
        /// <summary>
        /// Forwards the start-date focus event to its component.
        /// </summary>
        public void cpoDataInicio_GotFocus(object sender, System.EventArgs e)
        {
              componDataInicio.GotFocus(sender, e);
        }
        public void cpoDataInicio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
              try
              {
                 // Passes the raw text box contents, which InitializeComponent limits to ten
                 // characters.
                 componDataInicio.Validate(cpoDataInicio.Text);
              }
              catch
              {
                 // Same rule for the start date: any exception from Validate cancels the focus
                 // change.
                 e.Cancel = true;
              }
        }
        /// <summary>
        /// Installed as FillHandler; the pre, main and post steps run in that order with the same
        /// refreshing flag, and a failure in one skips the later steps.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            // FillObjectPre has already taken effect if FillObject then throws; nothing here
            // undoes it.
            try
            {
                // Pre Fill
                componBrabevexFrm.FillObjectPre(refreshing);
                // Fill
                componBrabevexFrm.FillObject(refreshing);
                // Pos Fill
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception e)
            {		
                // Same rule as in btnBrabevexClose_Click: only record the caught exception when
                // nothing has been raised on the thread yet, then always show it to the user.
                if (Thread.Exception.Number == 0)
                {
                    // Raised with the same source and code as close errors, so those two values
                    // alone do not tell a fill failure from a close failure.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                }
                // Called whether or not this handler raised the exception, so the user always sees
                // the error.
                Thread.Presentation.ShowException();
            }
        }
        // IFrmBrabevex
        string IFrmBrabevex.BrabevexFormName 
        { 
           // Explicit interface members: callable only through an IFrmBrabevex reference, each
           // forwarding to the inherited member of the same name.
           get{return BrabevexFormName;} 
        }
        Label IFrmBrabevex.BrabevexFormLabelCtrl
        { 
           get{return BrabevexFormLabelCtrl;}  
        }
        Panel IFrmBrabevex.BrabevexActionsCtrl
        { 
           get{return BrabevexActionsCtrl;}  
        }
        Label IFrmBrabevex.BrabevexDescLineCtrl
        { 
           get{return BrabevexDescLineCtrl;}  
        }
        Button IFrmBrabevex.BrabevexStateCtrl
        { 
           get{return BrabevexStateCtrl;}  
        }
        /// <summary>
        /// Setter writes through to the inherited property, so a value set through the interface is
        /// what the form itself uses.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        { 
           get{return BrabevexAcceptCtrl;} 
           set{BrabevexAcceptCtrl = value;} 
        }
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        { 
           get{return BrabevexCancelCtrl;} 
           set{BrabevexCancelCtrl = value;} 
        }
        // IFrmBrabevexNet
        void IFrmBrabevexNet.Hide()
        {
           // Inside an explicit implementation the simple name resolves to the inherited
           // Form.Hide, not back to this member, so there is no recursion.
           Hide();
        }
        void IFrmBrabevexNet.Show()
        {
           Show();
        }
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
           // Returns the modal result of Form.ShowDialog directly.
           return ShowDialog();
        }
        void IFrmBrabevexNet.Close()
        {
           // Closes the window through Form.Close; this path does not itself call ClosePre, Close
           // or ClosePos on the form component as btnBrabevexClose_Click does.
           Close();
        }
        void IFrmBrabevexNet.SuspendLayout()
        {
           // Callers through the interface must pair this with ResumeLayout, just as with the Form
           // methods it forwards to.
           this.SuspendLayout();
        }
        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
           this.ResumeLayout(performLayout);
        }
        /// <summary>
        /// From here the read-write properties forward get and set to the Form properties of the
        /// same name without extra logic.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
        {
           get{return StartPosition;}
           set{StartPosition = value;}
        }
        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
           get{return FormBorderStyle;}
           set{FormBorderStyle = value;}
        }
        Point IFrmBrabevexNet.Location
        {
           get{return Location;}
           set{Location = value;}
        }
        Form IFrmBrabevexNet.MdiParent
        {
           get{return MdiParent;}
           set{MdiParent = value;}
        }
        System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
        {
           get{return DialogResult;}
           set{DialogResult = value;}
        }
        /// <summary>
        /// Toolbar, footer, close and help buttons, tooltip and footer controls are read-only
        /// through the interface and come from inherited base members.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        { 
           get{return BrabevexTools1Ctrl;}  
        }
        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        { 
           get{return BrabevexTools2Ctrl;}  
        }
        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        { 
           get{return BrabevexTools3Ctrl;}  
        }
        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        { 
           get{return BrabevexFooterCtrl;}  
        }
        Button IFrmBrabevexNet.BrabevexCloseCtrl
        { 
           get{return BrabevexCloseCtrl;}  
        }
        Button IFrmBrabevexNet.BrabevexHelpCtrl
        { 
           get{return BrabevexHelpCtrl;}  
        }
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        { 
           get{return BrabevexTipCtrl;}  
        }
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        { 
           get{return BrabevexFooterMsgCtrl;}  
        }
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        { 
           get{return BrabevexFooterSignCtrl;}  
        }
        /// <summary>
        /// Read-only, forwarding the inherited FormControls member.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        { 
           get{return FormControls;} 
        }
        Size IFrmBrabevexNet.Size
        {
           // Setting Size through the interface replaces the size the constructor took from
           // FormWidth and FormHeight.
           get{return Size;}
           set{Size = value;}
        }
    }
}
