/*
 * Edits one ElementoAnalisadoTicketPA record. The user picks a chemical element and types the
 * value found, while the lot and order limits are shown read-only. The constructor builds the
 * WinForms layout, applies the presentation context's size and skin, and then binds each control
 * to a Brabevex field component, with all components sharing one BrabevexEntryForm as their
 * Container. After that, the framework calls the handlers attached to that entry form, and most of
 * them run a Pre, action and Pos sequence with shared error display. The focus and validation
 * events of each input are forwarded to that input's own field component. The explicit interface
 * members at the end expose the base form's controls and Form members to the framework through its
 * interfaces.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using System.Resources;
using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    /// <summary>
    /// Data-entry form for one chemical element analysed on a finished-product ticket. Field layout
    /// comes from InitializeComponent, and field behaviour comes from the Brabevex components built in
    /// ConfigureComponentHandler. All record actions (new, edit, undo, delete, save, search, fill,
    /// close) are routed through componBrabevexFrm.
    /// </summary>
    public class FrmElementoAnalisadoTicketPA : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Passed to SetComplInfo together with the form code. Keep this value when editing the
        /// screen, because it identifies this form's version to the Brabevex framework.
        /// </summary>
        private string FORM_VERSION;
        /// <summary>
        /// Root panel that holds the three group boxes. InitializeComponent adds only this panel to
        /// the form's Controls, so every field control on the screen sits inside it.
        /// </summary>
        private Panel cpoBrabevexRoot;
        /// <summary>
        /// First group box, holding the element combo and the found-value box, which are the two
        /// inputs that belong to required field components.
        /// </summary>
        private GroupBox cpoGrupoBoletim;
        private Label lblElementoQuimicoAnalisado;
        private ComboBox cpoElementoQuimicoAnalisado;
        private Label lblValorEncontrado;
        private TextBox cpoValorEncontrado;
        /// <summary>
        /// Lot group with the minimum, maximum and average boxes. All three are bound to components
        /// that ConfigureComponentHandler sets to disabled and not required.
        /// </summary>
        private GroupBox cpoGrupoLote;
        private Label lblMinimoLote;
        private TextBox cpoMinimoLote;
        private Label lblMaximoLote;
        private TextBox cpoMaximoLote;
        private Label lblMediaLote;
        private TextBox cpoMediaLote;
        /// <summary>
        /// Order group with the minimum and maximum boxes, which are also bound to disabled,
        /// optional components.
        /// </summary>
        private GroupBox cpoGrupoPedido;
        private Label lblMinimoPedido;
        private TextBox cpoMinimoPedido;
        private Label lblMaximoPedido;
        private TextBox cpoMaximoPedido;
        /// <summary>
        /// Hidden, required key component. It has no label or input control and is the only entry
        /// in PKCompons.
        /// </summary>
        private BrabevexAutoNum componAutoId;
        /// <summary>
        /// Binds the element combo. Its server provider comes from the e-SGE entity namespace, not
        /// the Siderurgia one.
        /// </summary>
        private BrabevexAppObject componElementoQuimicoAnalisado;
        /// <summary>
        /// The value found in the analysis. It is the only BrabevexNum component left enabled in
        /// ConfigureComponentHandler.
        /// </summary>
        private BrabevexNum componValorEncontrado;
        private BrabevexNum componMinimoLote;
        private BrabevexNum componMaximoLote;
        private BrabevexNum componMediaLote;
        private BrabevexNum componMinimoPedido;
        private BrabevexNum componMaximoPedido;
        /// <summary>
        /// Hidden, required link to the owning TicketPA. Like componAutoId it has no screen
        /// control, and it is set up only with a server provider.
        /// </summary>
        private BrabevexUserObject componTicket;
        /// <summary>
        /// Created in the constructor and set to null by Dispose. The handlers and FormCompon read
        /// it without a null check, so they depend on Dispose not having run yet.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;
        /// <summary>
        /// The order matters. componBrabevexFrm must exist before ConfigureComponentHandler, which
        /// uses it as the Container of every field component. InitializeComponent must run before
        /// that, because the field components take the label and input controls it creates.
        /// </summary>
        public FrmElementoAnalisadoTicketPA(BrabevexThreadContext thread) : base(thread)
        {
            // Assigned before ConfigureComponentHandler runs, because that method reads it when
            // calling SetComplInfo.
            FORM_VERSION = "b5cd59f9-b30a-49c5-9711-a1559fa06584";
            // Starts as null. InitializeComponent then replaces it with a new Container, and
            // Dispose checks it for null before disposing.
            components = null;
            // This replaces the ResourceManager that the base form may have created.
            // InitializeComponent builds its own local instance and does not use this field.
            resources = new System.Resources.ResourceManager(typeof(Fronteira.FrmElementoAnalisadoTicketPA));
            // Uses the Thread property, not the thread parameter. That property casts base.Thread
            // with as, so it yields null if the base context is not a BrabevexThreadContext.
            componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);
            InitializeComponent();
            // The size and skin are applied after the layout is built, so the sizes set in
            // InitializeComponent are overridden by the presentation context.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // SetSkin receives the whole form after the resize, so it reaches every control that
            // InitializeComponent added under cpoBrabevexRoot.
            thread.Presentation.SetSkin(this);
            ConfigureComponentHandler();
        }
        /// <summary>
        /// componBrabevexFrm is set to null after disposal so a second Dispose call does not dispose
        /// it again. The base class is disposed last, after this form's own parts.
        /// </summary>
        public override void Dispose()
        {
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            // components is not set to null after disposal, unlike componBrabevexFrm.
            if (components != null)
            {
                components.Dispose();
            }
            base.Dispose();
        }
        /// <summary>
        /// Binds each screen control to a Brabevex component that handles validation, required checks
        /// and mapping to the entity property named in SourceName. SourceName must match the
        /// property name on ElementoAnalisadoTicketPA.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // All nine field components are created here before any of them is configured. None is
            // added to the components Container.
            componAutoId = new BrabevexAutoNum();
            componElementoQuimicoAnalisado = new BrabevexAppObject();
            componValorEncontrado = new BrabevexNum();
            componMinimoLote = new BrabevexNum();
            componMaximoLote = new BrabevexNum();
            componMediaLote = new BrabevexNum();
            componMinimoPedido = new BrabevexNum();
            componMaximoPedido = new BrabevexNum();
            componTicket = new BrabevexUserObject();

            //
            // componAutoId
            //

            this.componAutoId.Name = "AutoId";
            // Name and SourceName are set to the same text for every component in this method.
            this.componAutoId.SourceName = "AutoId";
            this.componAutoId.Container = componBrabevexFrm;
            // Required but with no LabelControl or EKControl, so the user never types this value.
            this.componAutoId.Required = true;
            this.componAutoId.Visible = false;
            // 
            // componElementoQuimicoAnalisado
            // 
            this.componElementoQuimicoAnalisado.Name = "ElementoQuimicoAnalisado";
            this.componElementoQuimicoAnalisado.SourceName = "ElementoQuimicoAnalisado";
            this.componElementoQuimicoAnalisado.Container = componBrabevexFrm;
            // Every visible field follows this pattern: a label, an input, a Validating handler
            // and a GotFocus handler. A new field needs all four, plus a control created in
            // InitializeComponent.
            this.componElementoQuimicoAnalisado.LabelControl = lblElementoQuimicoAnalisado;
            this.componElementoQuimicoAnalisado.EKControl = cpoElementoQuimicoAnalisado;
            // InitializeComponent subscribes to no events on the controls. These handler
            // properties are the only place where the form's Validating and GotFocus methods are
            // linked to each field.
            this.componElementoQuimicoAnalisado.ValidatingHandler = new CancelEventHandler(this.cpoElementoQuimicoAnalisado_Validating);
            this.componElementoQuimicoAnalisado.GotFocusHandler = new EventHandler(this.cpoElementoQuimicoAnalisado_GotFocus);
            this.componElementoQuimicoAnalisado.Required = true;
            // The element combo starts disabled. The Brabevex form decides when it can be edited.
            this.componElementoQuimicoAnalisado.Enabled = false;
            // The client provider defines how the typed value is formatted. The server provider
            // resolves the value to an ElementoQuimico entity.
            this.componElementoQuimicoAnalisado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componElementoQuimicoAnalisado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ElementoQuimico", "", "");
            // 
            // componValorEncontrado
            // 
            this.componValorEncontrado.Name = "ValorEncontrado";
            // The only typed field whose component stays enabled. The combo above starts disabled.
            this.componValorEncontrado.SourceName = "ValorEncontrado";
            this.componValorEncontrado.Container = componBrabevexFrm;
            this.componValorEncontrado.LabelControl = lblValorEncontrado;
            this.componValorEncontrado.EKControl = cpoValorEncontrado;
            // cpoValorEncontrado_Validating passes the raw box text to
            // componValorEncontrado.Validate, and any exception there cancels the event.
            this.componValorEncontrado.ValidatingHandler = new CancelEventHandler(this.cpoValorEncontrado_Validating);
            this.componValorEncontrado.GotFocusHandler = new EventHandler(this.cpoValorEncontrado_GotFocus);
            // This is the only required field the user types in. All lot and order fields below
            // are optional and disabled, so they only display values filled in from the record.
            this.componValorEncontrado.Required = true;
            // The "v,8,3" parameter is passed unchanged to the BrabevexNumber provider. The text box
            // MaxLength of 9 set in InitializeComponent must stay consistent with it.
            this.componValorEncontrado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
            // 
            // componMinimoLote
            // 
            this.componMinimoLote.Name = "MinimoLote";
            this.componMinimoLote.SourceName = "MinimoLote";
            this.componMinimoLote.Container = componBrabevexFrm;
            this.componMinimoLote.LabelControl = lblMinimoLote;
            this.componMinimoLote.EKControl = cpoMinimoLote;
            this.componMinimoLote.ValidatingHandler = new CancelEventHandler(this.cpoMinimoLote_Validating);
            this.componMinimoLote.GotFocusHandler = new EventHandler(this.cpoMinimoLote_GotFocus);
            // Required false together with Enabled false. The same pair is repeated for the other
            // four lot and order components.
            this.componMinimoLote.Required = false;
            // Lot and order values are read-only on this screen.
            this.componMinimoLote.Enabled = false;
            // All five display fields use the same number provider parameters as ValorEncontrado,
            // and each of their text boxes also has MaxLength 9.
            this.componMinimoLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
            // 
            // componMaximoLote
            // 
            this.componMaximoLote.Name = "MaximoLote";
            // Same layout and provider as the minimum lot field. Only the bound property and the
            // controls differ.
            this.componMaximoLote.SourceName = "MaximoLote";
            this.componMaximoLote.Container = componBrabevexFrm;
            this.componMaximoLote.LabelControl = lblMaximoLote;
            this.componMaximoLote.EKControl = cpoMaximoLote;
            this.componMaximoLote.ValidatingHandler = new CancelEventHandler(this.cpoMaximoLote_Validating);
            this.componMaximoLote.GotFocusHandler = new EventHandler(this.cpoMaximoLote_GotFocus);
            this.componMaximoLote.Required = false;
            this.componMaximoLote.Enabled = false;
            this.componMaximoLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
            // 
            // componMediaLote
            // 
            this.componMediaLote.Name = "MediaLote";
            // The average lot field is configured the same way as the minimum and maximum lot
            // fields.
            this.componMediaLote.SourceName = "MediaLote";
            this.componMediaLote.Container = componBrabevexFrm;
            this.componMediaLote.LabelControl = lblMediaLote;
            this.componMediaLote.EKControl = cpoMediaLote;
            this.componMediaLote.ValidatingHandler = new CancelEventHandler(this.cpoMediaLote_Validating);
            this.componMediaLote.GotFocusHandler = new EventHandler(this.cpoMediaLote_GotFocus);
            this.componMediaLote.Required = false;
            this.componMediaLote.Enabled = false;
            this.componMediaLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
            // 
            // componMinimoPedido
            // 
            this.componMinimoPedido.Name = "MinimoPedido";
            // The order fields repeat the lot field setup and point at controls inside
            // cpoGrupoPedido.
            this.componMinimoPedido.SourceName = "MinimoPedido";
            this.componMinimoPedido.Container = componBrabevexFrm;
            this.componMinimoPedido.LabelControl = lblMinimoPedido;
            this.componMinimoPedido.EKControl = cpoMinimoPedido;
            this.componMinimoPedido.ValidatingHandler = new CancelEventHandler(this.cpoMinimoPedido_Validating);
            this.componMinimoPedido.GotFocusHandler = new EventHandler(this.cpoMinimoPedido_GotFocus);
            this.componMinimoPedido.Required = false;
            this.componMinimoPedido.Enabled = false;
            this.componMinimoPedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
            // 
            // componMaximoPedido
            // 
            this.componMaximoPedido.Name = "MaximoPedido";
            this.componMaximoPedido.SourceName = "MaximoPedido";
            this.componMaximoPedido.Container = componBrabevexFrm;
            this.componMaximoPedido.LabelControl = lblMaximoPedido;
            this.componMaximoPedido.EKControl = cpoMaximoPedido;
            this.componMaximoPedido.ValidatingHandler = new CancelEventHandler(this.cpoMaximoPedido_Validating);
            this.componMaximoPedido.GotFocusHandler = new EventHandler(this.cpoMaximoPedido_GotFocus);
            this.componMaximoPedido.Required = false;
            this.componMaximoPedido.Enabled = false;
            this.componMaximoPedido.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,8,3", "");
            // 
            // componTicket
            // 
            this.componTicket.Name = "Ticket";
            this.componTicket.SourceName = "Ticket";
            this.componTicket.Container = componBrabevexFrm;
            // Required and hidden like componAutoId. Its value cannot come from any control on
            // this form.
            this.componTicket.Required = true;
            this.componTicket.Visible = false;
            // The provider's second argument differs from the element's (e-Siderurgia versus
            // e-SGE), and each matches the namespace of its entity class.
            this.componTicket.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");
            //			
            // BrabevexForm
            //			            
            this.componBrabevexFrm.Form = this;
            // The element combo supplies the description line shown for the current record, which
            // is rebuilt in brabevexDescLine_Refresh.
            this.componBrabevexFrm.DescLineCompons[0] = componElementoQuimicoAnalisado;
            // Exactly one description-line component and one primary-key component are registered,
            // each at index 0.
            this.componBrabevexFrm.PKCompons[0] = componAutoId;
            // Search opens the SelElementoAnalisadoTicketPA form from this namespace.
            this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelElementoAnalisadoTicketPA", "", "");
            // Links the form to its code, its version and the server entity class that this screen
            // edits.
            this.componBrabevexFrm.SetComplInfo("3536", this.FORM_VERSION, "ElementoAnalisadoTicketPA", "PelsaZa.SGE.Siderurgia.Entidade.ElementoAnalisadoTicketPA", false);
            // Twelve framework actions are linked here. The First, Last, Next, Previous, Help and
            // State click methods are not assigned to any of these properties.
            this.componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
            this.componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
            this.componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
            this.componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
            this.componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
            this.componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
            this.componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
            this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
            this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
            this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
            // Fill is the only action whose handler takes a parameter, the refreshing flag, which
            // brabevexObject_Fill forwards to all three steps.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
        }
        #region Inner Class
        /// <summary>
        /// Returns the shared entry-form component. The cast is to its own declared type, so it
        /// cannot fail, but the property returns null after Dispose.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get { return (BrabevexEntryForm)this.componBrabevexFrm; }
        }
        /// <summary>
        /// Hides the inherited Thread member with a typed view. The as cast returns null instead of
        /// throwing when the base context is of another type.
        /// </summary>
        public BrabevexThreadContext Thread
        {
            get { return base.Thread as BrabevexThreadContext; }
        }
        /// <summary>
        /// Exposes the manager set in the constructor, not the local one that InitializeComponent
        /// creates and then discards.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get { return this.resources; }
        }
        #endregion
        #region Inner Class Interface
        /// <summary>
        /// The activation call made by the framework is passed on unchanged to the entry-form
        /// component.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        /// <summary>
        /// Delegates without a try block. Exceptions from the component reach the caller instead of
        /// the shared error display used by the button handlers.
        /// </summary>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }
        #endregion

        #region Sections
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose. None of the controls built in
        /// InitializeComponent is added to it.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set in the constructor. The local variable with the same name inside InitializeComponent
        /// shadows this field and leaves it unchanged.
        /// </summary>
        private System.Resources.ResourceManager resources;

        /// <summary>
        /// This builds three group boxes (analysis, lot, order) inside cpoBrabevexRoot. TabIndex
        /// values run in on-screen order. brabevexTip and lblBrabevexFormName come from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Fronteira.FrmElementoAnalisadoTicketPA));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.cpoGrupoBoletim = new System.Windows.Forms.GroupBox();
            this.lblElementoQuimicoAnalisado = new System.Windows.Forms.Label();
            this.cpoElementoQuimicoAnalisado = new System.Windows.Forms.ComboBox();
            this.lblValorEncontrado = new System.Windows.Forms.Label();
            this.cpoValorEncontrado = new System.Windows.Forms.TextBox();
            this.cpoGrupoLote = new System.Windows.Forms.GroupBox();
            this.lblMinimoLote = new System.Windows.Forms.Label();
            this.cpoMinimoLote = new System.Windows.Forms.TextBox();
            this.lblMaximoLote = new System.Windows.Forms.Label();
            this.cpoMaximoLote = new System.Windows.Forms.TextBox();
            this.lblMediaLote = new System.Windows.Forms.Label();
            this.cpoMediaLote = new System.Windows.Forms.TextBox();
            this.cpoGrupoPedido = new System.Windows.Forms.GroupBox();
            this.lblMinimoPedido = new System.Windows.Forms.Label();
            this.cpoMinimoPedido = new System.Windows.Forms.TextBox();
            this.lblMaximoPedido = new System.Windows.Forms.Label();
            this.cpoMaximoPedido = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.Text = "";
            //
            // cpoGrupoBoletim
            //
            this.cpoGrupoBoletim.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoGrupoBoletim.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cpoGrupoBoletim.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoGrupoBoletim.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoGrupoBoletim.Location = new System.Drawing.Point(10, 6);
            this.cpoGrupoBoletim.Name = "cpoGrupoBoletim";
            this.cpoGrupoBoletim.Size = new System.Drawing.Size(773, 116);
            this.cpoGrupoBoletim.TabIndex = 2;
            this.cpoGrupoBoletim.TabStop = false;
            this.cpoGrupoBoletim.Text = "Boletim de Análise Química";
            //
            // lblElementoQuimicoAnalisado
            //
            this.lblElementoQuimicoAnalisado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblElementoQuimicoAnalisado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblElementoQuimicoAnalisado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblElementoQuimicoAnalisado.Location = new System.Drawing.Point(10, 16);
            this.lblElementoQuimicoAnalisado.Name = "lblElementoQuimicoAnalisado";
            this.lblElementoQuimicoAnalisado.Size = new System.Drawing.Size(117, 17);
            this.lblElementoQuimicoAnalisado.TabIndex = 3;
            this.lblElementoQuimicoAnalisado.TabStop = false;
            this.lblElementoQuimicoAnalisado.Text = "Elemento Químico";
            this.lblElementoQuimicoAnalisado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoElementoQuimicoAnalisado
            //
            this.cpoElementoQuimicoAnalisado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoElementoQuimicoAnalisado.CausesValidation = true;
            this.cpoElementoQuimicoAnalisado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoElementoQuimicoAnalisado.DropDownWidth = 121;
            this.cpoElementoQuimicoAnalisado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoElementoQuimicoAnalisado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoElementoQuimicoAnalisado.Location = new System.Drawing.Point(10, 33);
            this.cpoElementoQuimicoAnalisado.MaxDropDownItems = 10;
            this.cpoElementoQuimicoAnalisado.Name = "cpoElementoQuimicoAnalisado";
            this.cpoElementoQuimicoAnalisado.Size = new System.Drawing.Size(303, 17);
            this.brabevexTip.SetToolTip(this.cpoElementoQuimicoAnalisado, "Elemento químico analisado.");
            this.cpoElementoQuimicoAnalisado.Sorted = true;
            this.cpoElementoQuimicoAnalisado.TabIndex = 4;
            this.cpoElementoQuimicoAnalisado.TabStop = true;
            this.cpoElementoQuimicoAnalisado.Text = "";
            //
            // lblValorEncontrado
            //
            this.lblValorEncontrado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblValorEncontrado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblValorEncontrado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblValorEncontrado.Location = new System.Drawing.Point(10, 60);
            this.lblValorEncontrado.Name = "lblValorEncontrado";
            this.lblValorEncontrado.Size = new System.Drawing.Size(117, 17);
            this.lblValorEncontrado.TabIndex = 5;
            this.lblValorEncontrado.TabStop = false;
            this.lblValorEncontrado.Text = "Valor Encontrado";
            this.lblValorEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoValorEncontrado
            //
            this.cpoValorEncontrado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoValorEncontrado.CausesValidation = true;
            this.cpoValorEncontrado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoValorEncontrado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoValorEncontrado.Location = new System.Drawing.Point(10, 77);
            this.cpoValorEncontrado.MaxLength = 9;
            this.cpoValorEncontrado.Multiline = false;
            this.cpoValorEncontrado.Name = "cpoValorEncontrado";
            this.cpoValorEncontrado.Size = new System.Drawing.Size(76, 17);
            this.brabevexTip.SetToolTip(this.cpoValorEncontrado, "Valor encontrado na análise do elemento.");
            this.cpoValorEncontrado.TabIndex = 6;
            this.cpoValorEncontrado.TabStop = true;
            this.cpoValorEncontrado.Text = "";
            this.cpoValorEncontrado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoValorEncontrado.WordWrap = false;
            this.cpoGrupoBoletim.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                          this.lblElementoQuimicoAnalisado,
                                                                                          this.cpoElementoQuimicoAnalisado,
                                                                                          this.lblValorEncontrado,
                                                                                          this.cpoValorEncontrado});
            //
            // cpoGrupoLote
            //
            this.cpoGrupoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoGrupoLote.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cpoGrupoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoGrupoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoGrupoLote.Location = new System.Drawing.Point(10, 132);
            this.cpoGrupoLote.Name = "cpoGrupoLote";
            this.cpoGrupoLote.Size = new System.Drawing.Size(773, 72);
            this.cpoGrupoLote.TabIndex = 7;
            this.cpoGrupoLote.TabStop = false;
            this.cpoGrupoLote.Text = "Lote";
            //
            // lblMinimoLote
            //
            this.lblMinimoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblMinimoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMinimoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblMinimoLote.Location = new System.Drawing.Point(10, 16);
            this.lblMinimoLote.Name = "lblMinimoLote";
            this.lblMinimoLote.Size = new System.Drawing.Size(69, 17);
            this.lblMinimoLote.TabIndex = 8;
            this.lblMinimoLote.TabStop = false;
            this.lblMinimoLote.Text = "Mín. Lote";
            this.lblMinimoLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoMinimoLote
            //
            this.cpoMinimoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoMinimoLote.CausesValidation = true;
            this.cpoMinimoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoMinimoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoMinimoLote.Location = new System.Drawing.Point(10, 33);
            this.cpoMinimoLote.MaxLength = 9;
            this.cpoMinimoLote.Multiline = false;
            this.cpoMinimoLote.Name = "cpoMinimoLote";
            this.cpoMinimoLote.Size = new System.Drawing.Size(76, 17);
            this.brabevexTip.SetToolTip(this.cpoMinimoLote, "Mínimo do lote de produção.");
            this.cpoMinimoLote.TabIndex = 9;
            this.cpoMinimoLote.TabStop = true;
            this.cpoMinimoLote.Text = "";
            this.cpoMinimoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoMinimoLote.WordWrap = false;
            //
            // lblMaximoLote
            //
            this.lblMaximoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblMaximoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMaximoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblMaximoLote.Location = new System.Drawing.Point(96, 16);
            this.lblMaximoLote.Name = "lblMaximoLote";
            this.lblMaximoLote.Size = new System.Drawing.Size(69, 17);
            this.lblMaximoLote.TabIndex = 10;
            this.lblMaximoLote.TabStop = false;
            this.lblMaximoLote.Text = "Máx. Lote";
            this.lblMaximoLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoMaximoLote
            //
            this.cpoMaximoLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoMaximoLote.CausesValidation = true;
            this.cpoMaximoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoMaximoLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoMaximoLote.Location = new System.Drawing.Point(96, 33);
            this.cpoMaximoLote.MaxLength = 9;
            this.cpoMaximoLote.Multiline = false;
            this.cpoMaximoLote.Name = "cpoMaximoLote";
            this.cpoMaximoLote.Size = new System.Drawing.Size(76, 17);
            this.brabevexTip.SetToolTip(this.cpoMaximoLote, "Máximo do lote de produção.");
            this.cpoMaximoLote.TabIndex = 11;
            this.cpoMaximoLote.TabStop = true;
            this.cpoMaximoLote.Text = "";
            this.cpoMaximoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoMaximoLote.WordWrap = false;
            //
            // lblMediaLote
            //
            this.lblMediaLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblMediaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMediaLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblMediaLote.Location = new System.Drawing.Point(182, 16);
            this.lblMediaLote.Name = "lblMediaLote";
            this.lblMediaLote.Size = new System.Drawing.Size(76, 17);
            this.lblMediaLote.TabIndex = 12;
            this.lblMediaLote.TabStop = false;
            this.lblMediaLote.Text = "Média Lote";
            this.lblMediaLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoMediaLote
            //
            this.cpoMediaLote.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoMediaLote.CausesValidation = true;
            this.cpoMediaLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoMediaLote.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoMediaLote.Location = new System.Drawing.Point(182, 33);
            this.cpoMediaLote.MaxLength = 9;
            this.cpoMediaLote.Multiline = false;
            this.cpoMediaLote.Name = "cpoMediaLote";
            this.cpoMediaLote.Size = new System.Drawing.Size(76, 17);
            this.brabevexTip.SetToolTip(this.cpoMediaLote, "Média do lote de produção.");
            this.cpoMediaLote.TabIndex = 13;
            this.cpoMediaLote.TabStop = true;
            this.cpoMediaLote.Text = "";
            this.cpoMediaLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoMediaLote.WordWrap = false;
            this.cpoGrupoLote.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                       this.lblMinimoLote,
                                                                                       this.cpoMinimoLote,
                                                                                       this.lblMaximoLote,
                                                                                       this.cpoMaximoLote,
                                                                                       this.lblMediaLote,
                                                                                       this.cpoMediaLote});
            //
            // cpoGrupoPedido
            //
            this.cpoGrupoPedido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoGrupoPedido.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cpoGrupoPedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoGrupoPedido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoGrupoPedido.Location = new System.Drawing.Point(10, 214);
            this.cpoGrupoPedido.Name = "cpoGrupoPedido";
            this.cpoGrupoPedido.Size = new System.Drawing.Size(773, 72);
            this.cpoGrupoPedido.TabIndex = 14;
            this.cpoGrupoPedido.TabStop = false;
            this.cpoGrupoPedido.Text = "Pedido";
            //
            // lblMinimoPedido
            //
            this.lblMinimoPedido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblMinimoPedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMinimoPedido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblMinimoPedido.Location = new System.Drawing.Point(10, 16);
            this.lblMinimoPedido.Name = "lblMinimoPedido";
            this.lblMinimoPedido.Size = new System.Drawing.Size(82, 17);
            this.lblMinimoPedido.TabIndex = 15;
            this.lblMinimoPedido.TabStop = false;
            this.lblMinimoPedido.Text = "Mín. Pedido";
            this.lblMinimoPedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoMinimoPedido
            //
            this.cpoMinimoPedido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoMinimoPedido.CausesValidation = true;
            this.cpoMinimoPedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoMinimoPedido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoMinimoPedido.Location = new System.Drawing.Point(10, 33);
            this.cpoMinimoPedido.MaxLength = 9;
            this.cpoMinimoPedido.Multiline = false;
            this.cpoMinimoPedido.Name = "cpoMinimoPedido";
            this.cpoMinimoPedido.Size = new System.Drawing.Size(76, 17);
            this.brabevexTip.SetToolTip(this.cpoMinimoPedido, "Mínimo do pedido de venda.");
            this.cpoMinimoPedido.TabIndex = 16;
            this.cpoMinimoPedido.TabStop = true;
            this.cpoMinimoPedido.Text = "";
            this.cpoMinimoPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoMinimoPedido.WordWrap = false;
            //
            // lblMaximoPedido
            //
            this.lblMaximoPedido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblMaximoPedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMaximoPedido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblMaximoPedido.Location = new System.Drawing.Point(102, 16);
            this.lblMaximoPedido.Name = "lblMaximoPedido";
            this.lblMaximoPedido.Size = new System.Drawing.Size(82, 17);
            this.lblMaximoPedido.TabIndex = 17;
            this.lblMaximoPedido.TabStop = false;
            this.lblMaximoPedido.Text = "Máx. Pedido";
            this.lblMaximoPedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cpoMaximoPedido
            //
            this.cpoMaximoPedido.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoMaximoPedido.CausesValidation = true;
            this.cpoMaximoPedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoMaximoPedido.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoMaximoPedido.Location = new System.Drawing.Point(102, 33);
            this.cpoMaximoPedido.MaxLength = 9;
            this.cpoMaximoPedido.Multiline = false;
            this.cpoMaximoPedido.Name = "cpoMaximoPedido";
            this.cpoMaximoPedido.Size = new System.Drawing.Size(76, 17);
            this.brabevexTip.SetToolTip(this.cpoMaximoPedido, "Máximo do pedido de venda.");
            this.cpoMaximoPedido.TabIndex = 18;
            this.cpoMaximoPedido.TabStop = true;
            this.cpoMaximoPedido.Text = "";
            this.cpoMaximoPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoMaximoPedido.WordWrap = false;
            this.cpoGrupoPedido.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                         this.lblMinimoPedido,
                                                                                         this.cpoMinimoPedido,
                                                                                         this.lblMaximoPedido,
                                                                                         this.cpoMaximoPedido});
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                       this.cpoGrupoBoletim,
                                                                                       this.cpoGrupoLote,
                                                                                       this.cpoGrupoPedido});
            //
            // FrmElementoAnalisadoTicketPA
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.cpoBrabevexRoot});
            this.Name = "FrmElementoAnalisadoTicketPA";
            this.Text = "Elemento Analisado de um Ticket de Produto Acabado";
            this.lblBrabevexFormName.Text = "Elemento Analisado de um Ticket de Produto Acabado";
            this.brabevexTip.SetToolTip(this, "Elemento analisado de um ticket de produto acabado (boletim de análise química).");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        #endregion

        #region Methods
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The button toggles between two states. The first press prepares the advanced
                // filter, and pressing it again while a filter is in progress retrieves the
                // matching objects.
                if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.OBJECT_FILTER)
                {
                    // The filter state is read from componBrabevexFrm.Objects.CurrentEvent at each
                    // click, so the form keeps no flag of its own for the two-step toggle.
                    componBrabevexFrm.AdPrepareFiltering();
                }
                else
                {
                    componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (Exception ex)
            {
                // All handlers share this pattern. An error that Brabevex has already registered
                // (non-zero Number) is shown as it is. Any other exception is first wrapped as
                // BrabevexCl error 36, so the presentation layer always has an error to display.
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                // ShowException takes no argument. It shows whatever error Thread.Exception holds
                // at that point, either one the framework raised earlier or the one just raised
                // above.
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            // These starting values are overwritten by ClosePre through its out parameters before
            // Close reads them.
            System.Windows.Forms.DialogResult retDialog = System.Windows.Forms.DialogResult.None;
            bool isManagerShowing = false;
            try
            {
                // ClosePre decides the dialog result and whether a manager form is showing, and
                // Close and ClosePos act on those values.
                componBrabevexFrm.ClosePre(out retDialog, out isManagerShowing);
                componBrabevexFrm.Close(retDialog, isManagerShowing);
                // ClosePos runs only if Close returns without throwing.
                componBrabevexFrm.ClosePos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each action follows a fixed Pre, action, Pos sequence. An exception at any step
                // skips the steps after it and goes to the shared error display.
                componBrabevexFrm.DeleteObjectPre();
                // If DeleteObjectPre throws, neither DeleteObject nor DeleteObjectPos is called.
                componBrabevexFrm.DeleteObject();
                componBrabevexFrm.DeleteObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same three-step order as delete. EditObjectPos runs only after EditObject
                // returns.
                componBrabevexFrm.EditObjectPre();
                componBrabevexFrm.EditObject();
                componBrabevexFrm.EditObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Record navigation is not implemented on this form, so these buttons do nothing.
        /// </summary>
        public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Empty like the navigation methods, and not assigned to any handler property of
        /// componBrabevexFrm.
        /// </summary>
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
                // NewHandler points at this method. The three creation steps run strictly in this
                // order.
                componBrabevexFrm.CreateNewObjectPre();
                componBrabevexFrm.CreateNewObject();
                componBrabevexFrm.CreateNewObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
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
            // SaveObjectPre records whether the save is an insert or an update, and SaveObjectPos
            // receives that same event type.
            TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
            try
            {
                // SaveObjectPre sets eventType through its out parameter, which replaces the
                // default before anything reads it.
                componBrabevexFrm.SaveObjectPre(out eventType);
                // The object is saved on the server between the Pre and Pos steps.
                componBrabevexFrm.SaveObjectOnServer();
                // Runs only after SaveObjectOnServer returns. A failed server save skips this step
                // and goes to the error display.
                componBrabevexFrm.SaveObjectPos(eventType);

            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A single call with no Pre or Pos step, unlike the other record actions.
                componBrabevexFrm.SearchObject();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Empty and not linked to any handler property of componBrabevexFrm.
        /// </summary>
        public void btnBrabevexState_Click(object sender, System.EventArgs e)
        {
        }
        
        public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
        {
            // UndoObjectEvent can change the event type passed in by reference, and
            // UndoObjectEventPos receives the changed value.
            TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
            try
            {
                // Replaces the default eventType through its out parameter before UndoObjectEvent
                // receives it by reference.
                componBrabevexFrm.UndoObjectEventPre(out eventType);
                componBrabevexFrm.UndoObjectEvent(ref eventType);
                // Receives the value as UndoObjectEvent left it, which may differ from the value
                // UndoObjectEventPre returned.
                componBrabevexFrm.UndoObjectEventPos(eventType);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Each GotFocus method only forwards sender and event args to its field component, with no
        /// try block, so an exception there reaches the caller.
        /// </summary>
        public void cpoElementoQuimicoAnalisado_GotFocus(object sender, System.EventArgs e)
        {
            componElementoQuimicoAnalisado.GotFocus(sender, e);
        }
        /// <summary>
        /// Any exception thrown by the component's validation cancels the Validating event, which
        /// keeps focus on the field. The error itself is not shown here.
        /// </summary>
        public void cpoElementoQuimicoAnalisado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The combo uses DropDownList style, so Text holds the selected item's text, or an
                // empty string when nothing is selected.
                componElementoQuimicoAnalisado.Validate(cpoElementoQuimicoAnalisado.Text);
            }
            catch
            {
                // Only the cancel flag is set. Nothing is passed to Thread.Exception or shown
                // here.
                e.Cancel = true;
            }
        }
        public void cpoMaximoLote_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards focus to the maximum lot component. Its component is disabled, so this runs
            // only if the framework enables the field.
            componMaximoLote.GotFocus(sender, e);
        }
        public void cpoMaximoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A value the field rejects keeps focus in the field.
                componMaximoLote.Validate(cpoMaximoLote.Text.ToString());
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoMaximoPedido_GotFocus(object sender, System.EventArgs e)
        {
            componMaximoPedido.GotFocus(sender, e);
        }
        public void cpoMaximoPedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // ToString on a string returns the same text, so the value passed is exactly the
                // box content.
                componMaximoPedido.Validate(cpoMaximoPedido.Text.ToString());
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoMediaLote_GotFocus(object sender, System.EventArgs e)
        {
            componMediaLote.GotFocus(sender, e);
        }
        public void cpoMediaLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same pattern as the other lot fields: a rejected value keeps focus in the
                // average box.
                componMediaLote.Validate(cpoMediaLote.Text.ToString());
            }
            catch
            {
                // The lot and order boxes are bound to disabled components, but their Validating
                // methods follow the same pattern as the editable field.
                e.Cancel = true;
            }
        }
        public void cpoMinimoLote_GotFocus(object sender, System.EventArgs e)
        {
            componMinimoLote.GotFocus(sender, e);
        }
        public void cpoMinimoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The minimum lot text goes to its component unchanged, with no trimming or
                // parsing in the form.
                componMinimoLote.Validate(cpoMinimoLote.Text.ToString());
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoMinimoPedido_GotFocus(object sender, System.EventArgs e)
        {
            componMinimoPedido.GotFocus(sender, e);
        }
        public void cpoMinimoPedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The minimum order value is checked only by componMinimoPedido, not compared with
                // the maximum here.
                componMinimoPedido.Validate(cpoMinimoPedido.Text.ToString());
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoValorEncontrado_GotFocus(object sender, System.EventArgs e)
        {
            componValorEncontrado.GotFocus(sender, e);
        }
        public void cpoValorEncontrado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Whether an empty box passes is decided by componValorEncontrado, the one typed
                // field marked Required.
                componValorEncontrado.Validate(cpoValorEncontrado.Text.ToString());
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// RefreshDescLineHandler points here. Both the read and the write go through
        /// componBrabevexFrm, and this method holds no text of its own.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                // The description line is read from the component and then written back, which
                // refreshes the text shown from the DescLineCompons.
                string descLine = componBrabevexFrm.GetDescLine();
                componBrabevexFrm.SetDescLine(descLine);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// The refreshing flag is passed to all three fill steps, so each step can tell a reload of
        /// the current object apart from an initial fill.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                // FillObject runs only after FillObjectPre returns, and FillObjectPos only after
                // FillObject returns.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Left empty because the form has no tree or expansion view, but the methods are still
        /// attached in ConfigureComponentHandler.
        /// </summary>
        public void brabevexObject_LeaveExpansion()
        {
        }
        public void brabevexObject_UpdateTree()
        {
        }
        #endregion

        #region FormInterface
        /// <summary>
        /// The explicit interface members below pass through to the base form's controls and Form
        /// members, so the Brabevex framework can reach them through its interfaces.
        /// </summary>
        Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
        {
            get { return this.BrabevexSearchCtrl; }
        }
        Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
        {
            get { return this.BrabevexAdSearchCtrl; }
        }
        Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
        {
            get { return this.BrabevexDeleteCtrl; }
        }
        Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
        {
            get { return this.BrabevexSaveCtrl; }
        }
        Button IFrmBrabevexDataEntry.BrabevexEditCtrl
        {
            get { return this.BrabevexEditCtrl; }
        }
        /// <summary>
        /// IFrmBrabevexData exposes the new, undo and navigation buttons. The navigation click
        /// methods above are empty, so those buttons have no effect through this form's handlers.
        /// </summary>
        Button IFrmBrabevexData.BrabevexNewCtrl
        {
            get { return this.BrabevexNewCtrl; }
        }
        Button IFrmBrabevexData.BrabevexUndoCtrl
        {
            get { return this.BrabevexUndoCtrl; }
        }
        Button IFrmBrabevexData.BrabevexLastCtrl
        {
            get { return this.BrabevexLastCtrl; }
        }
        Button IFrmBrabevexData.BrabevexPreviousCtrl
        {
            get { return this.BrabevexPreviousCtrl; }
        }
        Button IFrmBrabevexData.BrabevexNextCtrl
        {
            get { return this.BrabevexNextCtrl; }
        }
        Button IFrmBrabevexData.BrabevexFirstCtrl
        {
            get { return this.BrabevexFirstCtrl; }
        }
        Label IFrmBrabevexData.BrabevexNavLabelCtrl
        {
            get { return this.BrabevexNavLabelCtrl; }
        }
        Panel IFrmBrabevexData.BrabevexNavCtrl
        {
            get { return this.BrabevexNavCtrl; }
        }
        /// <summary>
        /// Returns the base form's name value. InitializeComponent separately sets the text of
        /// lblBrabevexFormName.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get { return this.BrabevexFormName; }
        }
        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return this.BrabevexFormLabelCtrl; }
        }
        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return this.BrabevexActionsCtrl; }
        }
        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return this.BrabevexDescLineCtrl; }
        }
        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get { return this.BrabevexStateCtrl; }
        }
        /// <summary>
        /// The accept and cancel controls are the only IFrmBrabevex members here with setters. Both
        /// read and write the inherited properties.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return this.BrabevexAcceptCtrl; }
            set { this.BrabevexAcceptCtrl = value; }
        }
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return this.BrabevexCancelCtrl; }
            set { this.BrabevexCancelCtrl = value; }
        }
        /// <summary>
        /// Inside an explicit interface implementation, this.Hide resolves to the inherited Form
        /// member, not to the interface member, so these calls do not recurse.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            this.Hide();
        }
        void IFrmBrabevexNet.Show()
        {
            this.Show();
        }
        /// <summary>
        /// Returns the inherited ShowDialog result, which blocks until the form closes.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return this.ShowDialog();
        }
        void IFrmBrabevexNet.Close()
        {
            this.Close();
        }
        /// <summary>
        /// As with Form itself, each SuspendLayout made through this interface needs a matching
        /// ResumeLayout.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            this.SuspendLayout();
        }
        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            this.ResumeLayout(performLayout);
        }
        /// <summary>
        /// StartPosition takes effect only when the form is next shown, so callers must set it
        /// before Show or ShowDialog.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            get { return this.StartPosition; }
            set { this.StartPosition = value; }
        }
        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get { return this.FormBorderStyle; }
            set { this.FormBorderStyle = value; }
        }
        System.Drawing.Point IFrmBrabevexNet.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }
        /// <summary>
        /// Setting MdiParent makes the form an MDI child, and WinForms does not allow an MDI child
        /// to be shown with ShowDialog.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }
        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes the dialog, and the value
        /// becomes ShowDialog's return value.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }
        ////////////////////////////////////////////////////////
        //Main Form Controls Accessors
        ////////////////////////////////////////////////////////
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            // The tool, footer, close, help and tip accessors below return the base form's
            // controls unchanged and have no setters.
            get { return this.BrabevexTools1Ctrl; }
        }
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return this.BrabevexTools2Ctrl; }
        }
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return this.BrabevexTools3Ctrl; }
        }
        System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return this.BrabevexFooterCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return this.BrabevexCloseCtrl; }
        }
        System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return this.BrabevexHelpCtrl; }
        }
        System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return this.BrabevexTipCtrl; }
        }
        System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return this.BrabevexFooterMsgCtrl; }
        }
        System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return this.BrabevexFooterSignCtrl; }
        }
        /// <summary>
        /// Returns base.FormControls, not this.Controls, which is where InitializeComponent adds
        /// cpoBrabevexRoot.
        /// </summary>
        System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }
        /// <summary>
        /// The constructor sets Size from the presentation context, and this setter lets the
        /// framework change it again after construction.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }
        #endregion
    }
}
