/*
 * Builds a report parameter form for the social contribution on charcoal. Each input field is a
 * component bound to a WinForms label, edit control and handlers, and shares one report component
 * as its container. The constructor creates that report component, then the controls, then binds
 * fields to controls. Prepare must then run to fill the base-date and view lists and pick their
 * defaults. Defaults come from the GetDValue handlers and input is checked in the Validating
 * handlers. Choosing the view enables or disables the grouping and rate fields, and fill and close
 * go through the report component in fixed pre, main and post steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Context;
using Brabevex.Collections;

namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios
{
    /// Summary description for RptContribuicaoSocial.

    public class RptContribuicaoSocial : Brabevex.Client.Presentation.Forms.FrmBrabevexReport,
    Brabevex.Client.Presentation.Forms.IFrmBrabevexNet,
    Brabevex.Client.Presentation.Forms.IFrmBrabevexReport,
    Brabevex.Client.Presentation.Forms.IFrmBrabevex
    {
        /// <summary>
        /// Passed as the version identifier to SetComplInfo when ConfigureComponentHandler runs; it
        /// is read nowhere else in this class.
        /// </summary>
        private string FORM_VERSION = "c2c3dfbd-f4b0-4b43-9750-1206e690b761";
        /// <summary>
        /// Error package name given to ValidacaoClassica for both date fields, always with message
        /// number 1.
        /// </summary>
        private const string PACOTE_MENSAGENS_ERRO = "RptContribuicaoSocialCl";
        /// <summary>
        /// Built once per form instance for this form's type and handed out unchanged through the
        /// Resources property.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(RptContribuicaoSocial));
        /// <summary>
        /// Numeric key component with no label or edit control; it is only registered with the
        /// report component.
        /// </summary>
        private BrabevexNum                componBrabevexPKey;
        /// <summary>
        /// Base-date component whose list and default caption are both set in Prepare, not by a
        /// provider.
        /// </summary>
        private BrabevexAppObject    componDataBase;
        /// <summary>
        /// Start-date component; its default is the text of the date one month before today.
        /// </summary>
        private BrabevexDate    componDataInicial;
        /// <summary>
        /// End-date component; its default is the text of today's date.
        /// </summary>
        private BrabevexDate    componDataFinal;
        private BrabevexAppObject    componTipoPessoa;
        /// <summary>
        /// View component whose key decides whether the grouping and both rate fields are enabled.
        /// </summary>
        private BrabevexAppObject    componVisao;
        /// <summary>
        /// Summary-only flag, bound to a checkbox whose own text is its caption, so it has no
        /// LabelControl.
        /// </summary>
        private BrabevexBoolean    componApenasResumo;
        /// <summary>
        /// State component with a search button and a description label beside its text box.
        /// </summary>
        private BrabevexUserObject    componEstado;
        /// <summary>
        /// Grouping flag that is forced to true whenever the view key turns to "IRNF".
        /// </summary>
        private BrabevexBoolean    componAgruparEstado;
        /// <summary>
        /// INSS rate, required, with a default of 1.3 and enabled only for views other than "IRNF".
        /// </summary>
        private BrabevexPercent    componAliquotaINSS;
        private BrabevexPercent    componAliquotaOutrasEntidades;
        /// <summary>
        /// Shared by every field component as Container; created in the constructor and disposed
        /// and cleared in Dispose().
        /// </summary>
        private BrabevexReportForm    componBrabevexFrm=null;

        /// Required designer variable.

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Holds every field control; the four action link labels are added to the form itself
        /// instead.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblDataBase;
        private System.Windows.Forms.ComboBox cpoDataBase;
        private System.Windows.Forms.Label lblDataInicial;
        private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFinal;
        private System.Windows.Forms.TextBox cpoDataFinal;
        private System.Windows.Forms.Label lblTipoPessoa;
        private System.Windows.Forms.ComboBox cpoTipoPessoa;
        private System.Windows.Forms.Label lblVisao;
        private System.Windows.Forms.ComboBox cpoVisao;
        private System.Windows.Forms.CheckBox cpoApenasResumo;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.TextBox cpoEstado;
        /// <summary>
        /// Search button tied to the state component as its SearchControl; its click handler in
        /// this class has no body.
        /// </summary>
        private System.Windows.Forms.Button btnEstado;
        /// <summary>
        /// Receives the description of the chosen state, as the state component's PFControl.
        /// </summary>
        private System.Windows.Forms.Label lblEstadoPF;
        private System.Windows.Forms.CheckBox cpoAgruparEstado;
        private System.Windows.Forms.Label lblAliquotaINSS;
        private System.Windows.Forms.TextBox cpoAliquotaINSS;
        private System.Windows.Forms.Label lblAliquotaOutrasEntidades;
        private System.Windows.Forms.TextBox cpoAliquotaOutrasEntidades;
        /// <summary>
        /// These four link labels become the report component's clear, visualize, print and save
        /// controls in ConfigureComponentHandler.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

        /// <summary>
        /// The base constructor runs first, so by the time InitializeComponent reads
        /// Thread.Presentation.ImageList for the buttons, the thread is already in place.
        /// </summary>
        public RptContribuicaoSocial(Brabevex.Client.Context.BrabevexThreadContext thread) :base(thread) {
            // The report component has to exist before InitializeComponent and before
            // ConfigureComponentHandler, which binds every field component to it as its container.
            componBrabevexFrm = new BrabevexReportForm(this.Thread);
            // ConfigureComponentHandler stores these controls as LabelControl, EKControl and
            // similar, so they must exist before it runs.
            InitializeComponent();
            //
            // Change the form size
            //
                this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
                // The form is skinned only after every control has been created and the size has
                // been set from the presentation settings.
                thread.Presentation.SetSkin(this);
            //
            // Declare the form as the receiver of events
            //
            ConfigureComponentHandler();
        }

        /// <summary>
        /// This parameterless override is the public entry point; the designer container and base
        /// form are handled by Dispose(bool), which it reaches through Dispose(true).
        /// </summary>
        public override void Dispose()
        {
            // The report component is disposed and cleared first, so a second call skips it
            // instead of disposing it twice.
            if (componBrabevexFrm != null) { componBrabevexFrm.Dispose(); componBrabevexFrm = null; }
            // Runs the override below, which disposes the designer container and then calls the
            // base form's dispose.
            Dispose(true);
        }

        private void ConfigureComponentHandler()
        {
            // Each field component is bound to its label, edit control and handlers. Name and
            // SourceName match the field names the report component works with.
            componBrabevexPKey = new BrabevexNum();
            // All eleven components are created first, so every field is non-null before any of
            // them is set up.
            componDataBase = new BrabevexAppObject();
            componDataInicial = new BrabevexDate();
            componDataFinal = new BrabevexDate();
            componTipoPessoa = new BrabevexAppObject();
            componVisao = new BrabevexAppObject();
            componApenasResumo = new BrabevexBoolean();
            componEstado = new BrabevexUserObject();
            componAgruparEstado = new BrabevexBoolean();
            componAliquotaINSS = new BrabevexPercent();
            componAliquotaOutrasEntidades = new BrabevexPercent();
                //
                // Atributo BrabevexPKey
                //
                this.componBrabevexPKey.Name = "BrabevexPKey";
                // Name and SourceName are the same string for every field in this method.
                this.componBrabevexPKey.SourceName = "BrabevexPKey";
                // Needs componBrabevexFrm to be non-null, which the constructor guarantees by
                // creating it before calling this method.
                this.componBrabevexPKey.Container = this.componBrabevexFrm;
                this.componBrabevexPKey.Required = false;
                // The key component is hidden and optional, and has no control on screen.
                this.componBrabevexPKey.Visible = false;
                //
                // Atributo DataBase
                //
                this.componDataBase.Name = "DataBase";
                this.componDataBase.SourceName = "DataBase";
                this.componDataBase.Container = this.componBrabevexFrm;
                this.componDataBase.LabelControl = this.lblDataBase;
                // EKControl is the control whose Text or Checked the matching Validating handler
                // reads and passes to Validate.
                this.componDataBase.EKControl = this.cpoDataBase;
                // The handlers are handed to the component rather than attached with += here, so
                // the component decides when they fire.
                this.componDataBase.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataBase_Validating);
                this.componDataBase.GotFocusHandler = new System.EventHandler(this.cpoDataBase_GotFocus);
                // Required is true for base date, both dates, view and both rates; it is false for
                // key, person type, summary, state and grouping.
                this.componDataBase.Required = true;
                // Base date and view are marked Custom, since their lists are built in Prepare
                // rather than drawn from a provider.
                this.componDataBase.Custom = true;
                //
                // Atributo DataInicial
                //
                this.componDataInicial.Name = "DataInicial";
                this.componDataInicial.SourceName = "DataInicial";
                this.componDataInicial.Container = this.componBrabevexFrm;
                this.componDataInicial.LabelControl = this.lblDataInicial;
                this.componDataInicial.EKControl = this.cpoDataInicial;
                this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
                this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
                this.componDataInicial.Required = true;
                // The component calls this handler when it needs a default, and gets the
                // short-date text for one month ago.
                this.componDataInicial.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDataInicial_GetDValue);
                //
                // Brabevex Providers
                //
                componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
                //
                // Atributo DataFinal
                //
                this.componDataFinal.Name = "DataFinal";
                this.componDataFinal.SourceName = "DataFinal";
                this.componDataFinal.Container = this.componBrabevexFrm;
                this.componDataFinal.LabelControl = this.lblDataFinal;
                this.componDataFinal.EKControl = this.cpoDataFinal;
                this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
                this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
                this.componDataFinal.Required = true;
                // Default comes from cpoDataFinal_GetDValue, which returns today's short-date
                // text.
                this.componDataFinal.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDataFinal_GetDValue);
                //
                // Brabevex Providers
                //
                componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
                //
                // Atributo TipoPessoa
                //
                this.componTipoPessoa.Name = "TipoPessoa";
                this.componTipoPessoa.SourceName = "TipoPessoa";
                this.componTipoPessoa.Container = this.componBrabevexFrm;
                this.componTipoPessoa.LabelControl = this.lblTipoPessoa;
                this.componTipoPessoa.EKControl = this.cpoTipoPessoa;
                this.componTipoPessoa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoPessoa_Validating);
                this.componTipoPessoa.GotFocusHandler = new System.EventHandler(this.cpoTipoPessoa_GotFocus);
                this.componTipoPessoa.Required = false;
                // Default comes from cpoTipoPessoa_GetDValue, which returns "F".
                this.componTipoPessoa.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoTipoPessoa_GetDValue);
                //
                // Brabevex Providers
                //
                componTipoPessoa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "F,1", "");
                // The person type list comes from a server provider, while the client provider
                // limits the value to one character.
                this.componTipoPessoa.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "TipoPessoa", "", "");
                //
                // Atributo Visao
                //
                this.componVisao.Name = "Visao";
                this.componVisao.SourceName = "Visao";
                this.componVisao.Container = this.componBrabevexFrm;
                this.componVisao.LabelControl = this.lblVisao;
                this.componVisao.EKControl = this.cpoVisao;
                this.componVisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVisao_Validating);
                this.componVisao.GotFocusHandler = new System.EventHandler(this.cpoVisao_GotFocus);
                // Required, with no DValueHandler; its starting value is picked by caption in
                // Prepare instead.
                this.componVisao.Required = true;
                this.componVisao.Custom = true;
                //
                // Atributo ApenasResumo
                //
                this.componApenasResumo.Name = "ApenasResumo";
                this.componApenasResumo.SourceName = "ApenasResumo";
                this.componApenasResumo.Container = this.componBrabevexFrm;
                // Bound to the checkbox alone, because the checkbox carries its own caption text.
                this.componApenasResumo.EKControl = this.cpoApenasResumo;
                this.componApenasResumo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoApenasResumo_Validating);
                this.componApenasResumo.GotFocusHandler = new System.EventHandler(this.cpoApenasResumo_GotFocus);
                // Unlike the grouping checkbox, this field has no DValueHandler.
                this.componApenasResumo.Required = false;
                //
                // Atributo Estado
                //
                this.componEstado.Name = "Estado";
                this.componEstado.SourceName = "Estado";
                this.componEstado.Container = this.componBrabevexFrm;
                this.componEstado.LabelControl = this.lblEstado;
                this.componEstado.EKControl = this.cpoEstado;
                this.componEstado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEstado_Validating);
                this.componEstado.GotFocusHandler = new System.EventHandler(this.cpoEstado_GotFocus);
                // The search button beside the text box is tied to this component, and the search
                // it starts is described by the SearchProvider set below.
                this.componEstado.SearchControl = this.btnEstado;
                // The description of the chosen state is shown in lblEstadoPF.
                this.componEstado.PFControl = this.lblEstadoPF;
                this.componEstado.Required = false;
                //
                // Brabevex Providers
                //
                componEstado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
                // The state takes two client providers, in slots 0 and 1, where the other fields
                // use only slot 0.
                componEstado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
                // The server provider names the entity used to look up a typed state value.
                this.componEstado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
                // This provider takes seven arguments, the last naming the field "Estado", which
                // matches the button's Tag.
                this.componEstado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "Estado");
                //
                // Atributo AgruparEstado
                //
                this.componAgruparEstado.Name = "AgruparEstado";
                this.componAgruparEstado.SourceName = "AgruparEstado";
                this.componAgruparEstado.Container = this.componBrabevexFrm;
                this.componAgruparEstado.EKControl = this.cpoAgruparEstado;
                this.componAgruparEstado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgruparEstado_Validating);
                this.componAgruparEstado.GotFocusHandler = new System.EventHandler(this.cpoAgruparEstado_GotFocus);
                this.componAgruparEstado.Required = false;
                // Default comes from cpoAgruparEstado_GetDValue, the text "false".
                this.componAgruparEstado.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoAgruparEstado_GetDValue);
                //
                // Atributo AliquotaINSS
                //
                this.componAliquotaINSS.Name = "AliquotaINSS";
                this.componAliquotaINSS.SourceName = "AliquotaINSS";
                this.componAliquotaINSS.Container = this.componBrabevexFrm;
                this.componAliquotaINSS.LabelControl = this.lblAliquotaINSS;
                this.componAliquotaINSS.EKControl = this.cpoAliquotaINSS;
                this.componAliquotaINSS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaINSS_Validating);
                this.componAliquotaINSS.GotFocusHandler = new System.EventHandler(this.cpoAliquotaINSS_GotFocus);
                // Required even though cpoVisao_Validating can disable it when the view key is
                // "IRNF".
                this.componAliquotaINSS.Required = true;
                // The default is 1.3, returned as a decimal.
                this.componAliquotaINSS.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoAliquotaINSS_GetDValue);
                //
                // Brabevex Providers
                //
                componAliquotaINSS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
                //
                // Atributo AliquotaOutrasEntidades
                //
                this.componAliquotaOutrasEntidades.Name = "AliquotaOutrasEntidades";
                this.componAliquotaOutrasEntidades.SourceName = "AliquotaOutrasEntidades";
                this.componAliquotaOutrasEntidades.Container = this.componBrabevexFrm;
                this.componAliquotaOutrasEntidades.LabelControl = this.lblAliquotaOutrasEntidades;
                this.componAliquotaOutrasEntidades.EKControl = this.cpoAliquotaOutrasEntidades;
                this.componAliquotaOutrasEntidades.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaOutrasEntidades_Validating);
                this.componAliquotaOutrasEntidades.GotFocusHandler = new System.EventHandler(this.cpoAliquotaOutrasEntidades_GotFocus);
                // Required, and disabled together with the INSS rate when the view key is "IRNF".
                this.componAliquotaOutrasEntidades.Required = true;
                // The default is 0.2, returned as a decimal.
                this.componAliquotaOutrasEntidades.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoAliquotaOutrasEntidades_GetDValue);
                //
                // Brabevex Providers
                //
                componAliquotaOutrasEntidades.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
            //
            // Form properties
            //
            this.componBrabevexFrm.Form = this;
            // The LinkClicked handlers for these four link labels have empty bodies in this class
            // and are not attached anywhere here.
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
            this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
            this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
            // Sets the report component's search type to the simple kind.
            this.componBrabevexFrm.SchType = BrabevexSchTypes.SCH_Simple;
            // This registers the form's number and version GUID with the report component;
            // FORM_VERSION must stay in step with the version the framework expects for this form.
            componBrabevexFrm.SetComplInfo("2458", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios.RptContribuicaoSocial", false);
            // Fill and close are routed through this form's handlers so their error handling
            // applies.
            this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
            // Closing is routed to btnBrabevexClose_Click, which runs ClosePre, Close and ClosePos
            // in that order.
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }

        /// <summary>
        /// Calling componVisao.Validate directly does not go through cpoVisao_Validating, so the
        /// enable rule does not run here. The default "Sem Retenção" maps to "CALC", which would
        /// leave the grouping and rate fields enabled anyway.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
            // The report form is prepared before the drop-down lists are built and their defaults
            // validated, since both lists are filled through components bound to it.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // The view list pairs keys with captions: "IRNF" shows as "Com Retenção" and "CALC" as
            // "Sem Retenção". Validation elsewhere compares against the key, so a changed key
            // breaks the enable rule in cpoVisao_Validating.
            PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componVisao, new object[] { "IRNF", "CALC" }, new object[] { "Com Retenção", "Sem Retenção" });
            
            // The default view is chosen by its caption, not its key, so this text must match a
            // caption given to MontarDropDownList just above.
            componVisao.Validate("Sem Retenção");
            
            // The base-date list maps "E" to "Emissão" and "R" to "Recebimento"; the form's
            // opening paragraph calls these issue and receipt dates.
            PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componDataBase, new object[] { "E", "R" }, new object[] { "Emissão", "Recebimento" });
            
            // As with the view, the default is set through the caption, which must match the list
            // built on the line above.
            componDataBase.Validate("Emissão");
            
        }

        /// <summary>
        /// Forwards to the report component and does nothing else.
        /// </summary>
        public virtual void RefreshObjects() {
            componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Hides the base member with new and returns the same report component that every field
        /// uses as its container.
        /// </summary>
        new public Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm FormCompon
        {
            get {
                return componBrabevexFrm;
            }
        }

        /// <summary>
        /// Hides the base member with new; the error handlers and InitializeComponent reach
        /// Presentation and Exception through this property.
        /// </summary>
        new public Brabevex.Client.Context.BrabevexThreadContext Thread
        {
            get {
                // This returns null if the base thread is not a BrabevexThreadContext, and callers
                // here use it without a check.
                return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
            }
        }

        /// <summary>
        /// Returns the manager created in the field initializer, so repeated reads give the same
        /// instance.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get { return resources; }
        }

        // //////////////////////////////////////////////////////////////////////
        // User event handler declaration (AUTO_USER_FUNC)


        #region User event handler area
        public void btnEstado_Click(object sender, EventArgs e) {
        }

        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        /// <summary>
        /// Runs only through the report component's CloseHandler; it is not attached to a button in
        /// this class.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e) {
            try {
                // Both locals are outputs of ClosePre and are passed on to Close unchanged.
                System.Windows.Forms.DialogResult dlgResult;
                bool optPF;
                // Closing runs in three steps: ClosePre decides the dialog result and the optPF
                // flag, Close uses both, and ClosePos runs last.
                this.componBrabevexFrm.ClosePre(out dlgResult, out optPF);
                // Uses the dialog result and flag exactly as ClosePre set them.
                this.componBrabevexFrm.Close(dlgResult, optPF ) ;
                // Runs only if Close returned without throwing.
                this.componBrabevexFrm.ClosePos();
            } catch(System.Exception ex) {
                // An exception already registered on the thread is kept; only an unregistered one
                // is wrapped under "BrabevexCl" number 36 before it is shown, so the first error's
                // details are not overwritten.
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                // The error is shown and not rethrown, so whoever called the close handler sees no
                // exception.
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexHelp_Click(object sender, EventArgs e) {
        }

        public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        /// <summary>
        /// Marked new, so it hides any base member with the same name; it is reached only through
        /// the DValueHandler delegate.
        /// </summary>
        new private object cpoAgruparEstado_GetDValue() {
            // The default for grouping by state is the text "false", not a bool.
            return "false";
        }

        /// <summary>
        /// Each GotFocus handler passes sender and arguments unchanged to its own component.
        /// </summary>
        public void cpoAgruparEstado_GotFocus(object sender, System.EventArgs e) {
            componAgruparEstado.GotFocus(sender, e);                
        }

        /// <summary>
        /// Checkbox fields pass the bool Checked to Validate, while text and combo fields pass
        /// their Text.
        /// </summary>
        public void cpoAgruparEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {                
                // Any failure while validating cancels the Validating event, which keeps focus on
                // the control until a valid value is given.
                componAgruparEstado.Validate(cpoAgruparEstado.Checked) ;
            } catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returned as a decimal literal, so no parsing takes place and the culture's decimal
        /// separator has no effect.
        /// </summary>
        private object cpoAliquotaINSS_GetDValue() {
            // The default INSS rate, 1,3% (the percent shown, as a number); with a 1000 base that gives 13.
            return 1.3m;
        }

        public void cpoAliquotaINSS_GotFocus(object sender, System.EventArgs e) {
            componAliquotaINSS.GotFocus(sender, e);                
        }

        /// <summary>
        /// The rate is validated from the raw text box text, limited to 11 characters by MaxLength.
        /// </summary>
        public void cpoAliquotaINSS_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {                
                componAliquotaINSS.Validate(cpoAliquotaINSS.Text) ;
            } catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Like the INSS default, this is a decimal literal, so no culture-dependent parsing
        /// happens.
        /// </summary>
        private object cpoAliquotaOutrasEntidades_GetDValue() {
            // The default rate for other entities, 0,2%, given the same way; a 1000 base gives 2.
            return 0.2m;
        }

        public void cpoAliquotaOutrasEntidades_GotFocus(object sender, System.EventArgs e) {
            componAliquotaOutrasEntidades.GotFocus(sender, e);                
        }

        /// <summary>
        /// Uses the same try/catch shape as the INSS rate; any exception keeps focus in the box.
        /// </summary>
        public void cpoAliquotaOutrasEntidades_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {                
                componAliquotaOutrasEntidades.Validate(cpoAliquotaOutrasEntidades.Text) ;
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoApenasResumo_GotFocus(object sender, System.EventArgs e) {
            componApenasResumo.GotFocus(sender, e);                
        }

        /// <summary>
        /// The summary flag is validated from Checked each time focus leaves the checkbox.
        /// </summary>
        public void cpoApenasResumo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {                
                componApenasResumo.Validate(cpoApenasResumo.Checked) ;
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoDataBase_GotFocus(object sender, System.EventArgs e) {
            componDataBase.GotFocus(sender, e);                
        }

        /// <summary>
        /// The combo is a DropDownList, so Text can only be one of the captions Prepare loaded,
        /// "Emissão" or "Recebimento".
        /// </summary>
        public void cpoDataBase_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {                
                componDataBase.Validate(cpoDataBase.Text) ;
            } catch {
                e.Cancel = true;
            }
        }

        new private object cpoDataFinal_GetDValue()
            {
            object value;
            System.DateTime hoje;

            // The default end date is today, as short date text in the current culture.
            hoje = System.DateTime.Today;
            value = hoje.Date.ToShortDateString();
            // Returns a string rather than a DateTime, so the component receives text in the same
            // form a user would type.
            return value;
        }

        /// <summary>
        /// Forwards focus to the end-date component, as the other GotFocus handlers do.
        /// </summary>
        public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
            componDataFinal.GotFocus(sender, e);                
        }

        public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // The date fields use the shared classic validation with this form's error package and
            // message number 1, not the try/catch pattern used by the other fields.
            PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componDataFinal, cpoDataFinal, PACOTE_MENSAGENS_ERRO, 1, false, Thread);
        }

        new private object cpoDataInicial_GetDValue()
            {
            object value;
            System.DateTime hoje;

            // Today has no time part. For example, on 15 May the start default is 15 April and the
            // end default is 15 May.
            hoje = System.DateTime.Today;
            // The default start date is one calendar month before today. AddMonths clamps to the
            // last valid day, so on 31 March the start becomes 28 or 29 February.
            System.DateTime mesPassado = hoje.AddMonths(-1);
            // The date is returned as text in the current culture's short date format, matching
            // what the user would type into the ten-character box.
            value = mesPassado.Date.ToShortDateString();
            return value;

        }

        public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
            componDataInicial.GotFocus(sender, e);                
        }

        /// <summary>
        /// Uses the same package, message number and flag as the end date, so both date fields
        /// report errors the same way.
        /// </summary>
        public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, componDataInicial, cpoDataInicial, PACOTE_MENSAGENS_ERRO, 1, false, Thread);
        }

        public void cpoEstado_GotFocus(object sender, System.EventArgs e) {
            componEstado.GotFocus(sender, e);                
        }

        /// <summary>
        /// The text passed here is at most 16 characters, because of the text box's MaxLength.
        /// </summary>
        public void cpoEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {                
                componEstado.Validate(cpoEstado.Text) ;
            } catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returned as a string, while the grouping default is also text and the rate defaults are
        /// decimals.
        /// </summary>
        private object cpoTipoPessoa_GetDValue() {
            // The default person type is "F", a single character that fits the "F,1" client
            // provider set for this field.
            return "F";
        }

        public void cpoTipoPessoa_GotFocus(object sender, System.EventArgs e) {
            componTipoPessoa.GotFocus(sender, e);                
        }

        /// <summary>
        /// Also a DropDownList, so its Text is one of the entries the component loaded from its
        /// server provider.
        /// </summary>
        public void cpoTipoPessoa_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {                
                componTipoPessoa.Validate(cpoTipoPessoa.Text) ;
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoVisao_GotFocus(object sender, System.EventArgs e) {
            componVisao.GotFocus(sender, e);                
        }

        /// <summary>
        /// Validate gets the caption shown, such as "Com Retenção", and the component then exposes
        /// its key, "IRNF", as EKValue.
        /// </summary>
        public void cpoVisao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {                
                componVisao.Validate(cpoVisao.Text) ;
                // ValueChanged is true only when this validation changed the value, so tabbing
                // through without changing the view skips the toggle.
                if (componVisao.ValueChanged) {
                    // The grouping checkbox and both contribution rates are enabled only when the
                    // chosen view key is not "IRNF", the view labelled "Com Retenção". The toggle
                    // runs only when ValueChanged is set, so re-validating the same view leaves
                    // the enabled state alone.
                    bool habilita = ((string)componVisao.EKValue != "IRNF");
                    // Picking "Com Retenção" gives key "IRNF" and false here. Picking "Sem
                    // Retenção" gives "CALC" and true, which enables the fields again but leaves
                    // grouping at true until the user changes it.
                    componAgruparEstado.Enabled = habilita;
                    // Both the component and its control are switched, so the component's Enabled
                    // state and the control's Enabled state stay in step.
                    cpoAgruparEstado.Enabled = habilita;
                    componAliquotaINSS.Enabled = habilita;
                    cpoAliquotaINSS.Enabled = habilita;
                    componAliquotaOutrasEntidades.Enabled = habilita;
                    cpoAliquotaOutrasEntidades.Enabled = habilita;
                    // When the rate fields are switched off for the "IRNF" view, grouping by state
                    // is forced on, so that view always reports grouped whatever the disabled
                    // checkbox showed.
                    if (!habilita) {
                        // This sets the component's value to true; cpoAgruparEstado.Checked is not
                        // written in this method.
                        componAgruparEstado.Validate(true);
                    }
                }
            } catch {
                // This also catches a failed cast when EKValue is not a string. A null EKValue
                // casts without error and counts as not "IRNF".
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only through the report component's FillHandler, with refreshing passed in
        /// unchanged by the report component.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try {
                // Filling runs in three fixed steps, before, main and after, each passing on the
                // same refreshing flag.
                this.componBrabevexFrm.FillObjectPre(refreshing);
                // Runs only if FillObjectPre did not throw, and FillObjectPos runs only if this
                // one did not throw either.
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            } catch(System.Exception ex) {
                // As in the close handler, the generic wrapper is raised only when no thread
                // exception number is set yet, and the error is then shown to the user either way.
                if (Thread.Exception.Number == 0) {
                    // Wraps the exception with ErrorCode.Unexpected under the "BrabevexCl" package
                    // and keeps the original as the inner exception.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                // The error is reported and swallowed, so a failed fill does not propagate to the
                // caller.
                Thread.Presentation.ShowException();
            }
        }
        #endregion
        // End of event handler declaration area (AUTO_GEN_TAG_CONTENT_END)
        // //////////////////////////////////////////////////////////////////////

        private string ObterContribuicaoSocial() {
            // The operation is called with an empty parameter table, so the server gets no filter
            // values from this screen.
            BrabevexHashTable parametros = new BrabevexHashTable(1);
            DataSet dsParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // Sends the named server operation with the parameter set and receives a DataSet, from
            // which GetReturnedValue extracts a single value.
            DataSet dsRetorno = componBrabevexFrm.ProcessOperation("ObterContribuicaoSocial878", dsParametros);
            // The server result is turned into text; Convert.ToString gives an empty string for a
            // null return.
            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsRetorno));
            // The parameter table and the parameter set are disposed here, but not the returned
            // set.
            parametros.Dispose();
            dsParametros.Dispose();
            // Returns the text form of the server value, for example "" when that value is null.
            return retorno;
        }

        /// Clean up any resources being used.

        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on an explicit dispose, not when called from
            // a finalizer.
            if( disposing ) components?.Dispose();
            // The base form is always disposed, whatever the value of disposing.
            base.Dispose( disposing );
        }

        // Required on designer
        #region Windows Form Designer generated code
        // (AUTO_ITEM_MODIFIER=0004201006101229-BEGIN)//
		/// This special method is required by Windows.Forms Designer support.
		/// <b>WARNING</b> DO NOT DELETE or EDIT the entire contents of this block using the code editor neither\n
		/// using the properties window, you can generate a backup copy of your code using the Windows 'clipboard'
		/// to save it.\n"
		/// You can place user code in the designated areas or change the values of initialization,\n
		/// Due to a Microsoft's oddity, if you decide to change the locations of controls, you will have to\n
		/// edit the code "by hand" as we call it.\n To do so you must delete the following line of code" \n\n
		/// "#region Windows Form Designer generated code"\n and move all controls first as you want, build and run to\n
		/// see the results. The controls should get to the place you want, after that you should build once more and
		/// then you re free to use the forms designer.

		private void InitializeComponent()
		{
			new System.Resources.ResourceManager(typeof(RptContribuicaoSocial));
			this.components = new System.ComponentModel.Container();//(AUTO_BEFORE_CREATE_CONTROLS)
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblDataBase = new System.Windows.Forms.Label();
            this.cpoDataBase = new System.Windows.Forms.ComboBox();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.cpoDataInicial = new System.Windows.Forms.TextBox();
            this.lblDataFinal = new System.Windows.Forms.Label();
            this.cpoDataFinal = new System.Windows.Forms.TextBox();
            this.lblTipoPessoa = new System.Windows.Forms.Label();
            this.cpoTipoPessoa = new System.Windows.Forms.ComboBox();
            this.lblVisao = new System.Windows.Forms.Label();
            this.cpoVisao = new System.Windows.Forms.ComboBox();
            this.cpoApenasResumo = new System.Windows.Forms.CheckBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.cpoEstado = new System.Windows.Forms.TextBox();
            this.btnEstado = new System.Windows.Forms.Button();
            this.lblEstadoPF = new System.Windows.Forms.Label();
            this.cpoAgruparEstado = new System.Windows.Forms.CheckBox();
            this.lblAliquotaINSS = new System.Windows.Forms.Label();
            this.cpoAliquotaINSS = new System.Windows.Forms.TextBox();
            this.lblAliquotaOutrasEntidades = new System.Windows.Forms.Label();
            this.cpoAliquotaOutrasEntidades = new System.Windows.Forms.TextBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();// (AUTO_AFTER_CREATE_CONTROLS)
			this.SuspendLayout();
            //
            // Panel cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 233);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;  // Label lblDataBase
            this.lblDataBase.Name = "lblDataBase";
            this.lblDataBase.Text = "Data Base";
            this.lblDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblDataBase.Location = new System.Drawing.Point(10, 10);
            this.lblDataBase.Size = new System.Drawing.Size(166, 17);
            this.lblDataBase.TabIndex = 2;
            this.lblDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataBase.TabStop = false;  // ComboBox cpoDataBase
            this.cpoDataBase.Name = "cpoDataBase";
            this.cpoDataBase.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataBase.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataBase.Location = new System.Drawing.Point(183, 10);
            this.cpoDataBase.Size = new System.Drawing.Size(220, 21);
            this.cpoDataBase.TabIndex = 3;
            this.cpoDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoDataBase.DropDownWidth =  121;
            this.cpoDataBase.MaxDropDownItems = 10;
            this.cpoDataBase.Sorted = true;
            this.brabevexTip.SetToolTip(this.cpoDataBase, "Data Base");
            this.cpoDataBase.TabStop = true;  // Label lblDataInicial
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Text = "Data Inicial";
            this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblDataInicial.Location = new System.Drawing.Point(10, 36);
            this.lblDataInicial.Size = new System.Drawing.Size(166, 17);
            this.lblDataInicial.TabIndex = 4;
            this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataInicial.TabStop = false;  // TextBox cpoDataInicial
            this.cpoDataInicial.Name = "cpoDataInicial";
            this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataInicial.Location = new System.Drawing.Point(183, 36);
            this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
            this.cpoDataInicial.TabIndex = 5;
            this.cpoDataInicial.MaxLength = 10;
            this.cpoDataInicial.Multiline = false;
            this.cpoDataInicial.WordWrap = false;
            this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
            this.cpoDataInicial.TabStop = true;  // Label lblDataFinal
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Text = "Data Final";
            this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblDataFinal.Location = new System.Drawing.Point(10, 62);
            this.lblDataFinal.Size = new System.Drawing.Size(166, 17);
            this.lblDataFinal.TabIndex = 6;
            this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataFinal.TabStop = false;  // TextBox cpoDataFinal
            this.cpoDataFinal.Name = "cpoDataFinal";
            this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataFinal.Location = new System.Drawing.Point(183, 62);
            this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
            this.cpoDataFinal.TabIndex = 7;
            this.cpoDataFinal.MaxLength = 10;
            this.cpoDataFinal.Multiline = false;
            this.cpoDataFinal.WordWrap = false;
            this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
            this.cpoDataFinal.TabStop = true;  // Label lblTipoPessoa
            this.lblTipoPessoa.Name = "lblTipoPessoa";
            this.lblTipoPessoa.Text = "Tipo de Pessoa";
            this.lblTipoPessoa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTipoPessoa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblTipoPessoa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblTipoPessoa.Location = new System.Drawing.Point(10, 88);
            this.lblTipoPessoa.Size = new System.Drawing.Size(166, 17);
            this.lblTipoPessoa.TabIndex = 8;
            this.lblTipoPessoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoPessoa.TabStop = false;  // ComboBox cpoTipoPessoa
            this.cpoTipoPessoa.Name = "cpoTipoPessoa";
            this.cpoTipoPessoa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTipoPessoa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoTipoPessoa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoTipoPessoa.Location = new System.Drawing.Point(183, 88);
            this.cpoTipoPessoa.Size = new System.Drawing.Size(131, 21);
            this.cpoTipoPessoa.TabIndex = 9;
            this.cpoTipoPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipoPessoa.DropDownWidth =  121;
            this.cpoTipoPessoa.MaxDropDownItems = 10;
            this.cpoTipoPessoa.Sorted = true;
            this.brabevexTip.SetToolTip(this.cpoTipoPessoa, "Tipo de Pessoa");
            this.cpoTipoPessoa.TabStop = true;  // Label lblVisao
            this.lblVisao.Name = "lblVisao";
            this.lblVisao.Text = "Visão";
            this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblVisao.Location = new System.Drawing.Point(10, 114);
            this.lblVisao.Size = new System.Drawing.Size(166, 17);
            this.lblVisao.TabIndex = 10;
            this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVisao.TabStop = false;  // ComboBox cpoVisao
            this.cpoVisao.Name = "cpoVisao";
            this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoVisao.Location = new System.Drawing.Point(183, 114);
            this.cpoVisao.Size = new System.Drawing.Size(357, 21);
            this.cpoVisao.TabIndex = 11;
            this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoVisao.DropDownWidth =  121;
            this.cpoVisao.MaxDropDownItems = 10;
            this.cpoVisao.Sorted = true;
            this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
            this.cpoVisao.TabStop = true;  // CheckBox cpoApenasResumo
            this.cpoApenasResumo.Name = "cpoApenasResumo";
            this.cpoApenasResumo.Text = "Apenas Resumo";
            this.cpoApenasResumo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoApenasResumo.Text = "Apenas Resumo";
            this.cpoApenasResumo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoApenasResumo.Location = new System.Drawing.Point(547, 114);
            this.cpoApenasResumo.Size = new System.Drawing.Size(123, 21);
            this.cpoApenasResumo.TabIndex = 12;
            this.cpoApenasResumo.Checked = false;
            this.cpoApenasResumo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoApenasResumo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoApenasResumo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoApenasResumo, "Apenas Resumo");
            this.cpoApenasResumo.TabStop = true;  // Label lblEstado
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Text = "Estado";
            this.lblEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEstado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblEstado.Location = new System.Drawing.Point(10, 140);
            this.lblEstado.Size = new System.Drawing.Size(166, 17);
            this.lblEstado.TabIndex = 13;
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEstado.TabStop = false;  // TextBox cpoEstado
            this.cpoEstado.Name = "cpoEstado";
            this.cpoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoEstado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoEstado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoEstado.Location = new System.Drawing.Point(183, 140);
            this.cpoEstado.Size = new System.Drawing.Size(124, 21);
            this.cpoEstado.TabIndex = 14;
            this.cpoEstado.MaxLength = 16;
            this.cpoEstado.Multiline = false;
            this.cpoEstado.WordWrap = false;
            this.cpoEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoEstado, "Estado");
            this.cpoEstado.TabStop = true;  // Button btnEstado
            this.btnEstado.Name = "btnEstado";
            this.btnEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEstado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnEstado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnEstado.Location = new System.Drawing.Point(307, 140);
            this.btnEstado.Size = new System.Drawing.Size(21, 21);
            this.btnEstado.TabIndex = 15;
            this.btnEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEstado.ImageList = Thread.Presentation.ImageList;
            this.btnEstado.ImageIndex = 12;
            this.btnEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEstado.BackColor = System.Drawing.Color.Transparent;
            this.btnEstado.TabStop = false;
            this.btnEstado.Tag = "Estado";  // Label lblEstadoPF
            this.lblEstadoPF.Name = "lblEstadoPF";
            this.lblEstadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEstadoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblEstadoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblEstadoPF.Location = new System.Drawing.Point(328, 140);
            this.lblEstadoPF.Size = new System.Drawing.Size(455, 21);
            this.lblEstadoPF.TabIndex = 16;
            this.lblEstadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEstadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEstadoPF.TabStop = false;  // CheckBox cpoAgruparEstado
            this.cpoAgruparEstado.Name = "cpoAgruparEstado";
            this.cpoAgruparEstado.Text = "Agrupar por Estado";
            this.cpoAgruparEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoAgruparEstado.Text = "Agrupar por Estado";
            this.cpoAgruparEstado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoAgruparEstado.Location = new System.Drawing.Point(790, 140);
            this.cpoAgruparEstado.Size = new System.Drawing.Size(0, 21);
            this.cpoAgruparEstado.TabIndex = 17;
            this.cpoAgruparEstado.Checked = false;
            this.cpoAgruparEstado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoAgruparEstado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoAgruparEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoAgruparEstado, "Agrupar por Estado");
            this.cpoAgruparEstado.TabStop = true;  // Label lblAliquotaINSS
            this.lblAliquotaINSS.Name = "lblAliquotaINSS";
            this.lblAliquotaINSS.Text = "Alíquota de INSS";
            this.lblAliquotaINSS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAliquotaINSS.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblAliquotaINSS.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblAliquotaINSS.Location = new System.Drawing.Point(10, 166);
            this.lblAliquotaINSS.Size = new System.Drawing.Size(166, 17);
            this.lblAliquotaINSS.TabIndex = 18;
            this.lblAliquotaINSS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAliquotaINSS.TabStop = false;  // TextBox cpoAliquotaINSS
            this.cpoAliquotaINSS.Name = "cpoAliquotaINSS";
            this.cpoAliquotaINSS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoAliquotaINSS.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoAliquotaINSS.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoAliquotaINSS.Location = new System.Drawing.Point(183, 166);
            this.cpoAliquotaINSS.Size = new System.Drawing.Size(76, 21);
            this.cpoAliquotaINSS.TabIndex = 19;
            this.cpoAliquotaINSS.MaxLength = 11;
            this.cpoAliquotaINSS.Multiline = false;
            this.cpoAliquotaINSS.WordWrap = false;
            this.cpoAliquotaINSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoAliquotaINSS, "Alíquota de INSS");
            this.cpoAliquotaINSS.TabStop = true;  // Label lblAliquotaOutrasEntidades
            this.lblAliquotaOutrasEntidades.Name = "lblAliquotaOutrasEntidades";
            this.lblAliquotaOutrasEntidades.Text = "Alíquota de Outras Entidades";
            this.lblAliquotaOutrasEntidades.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAliquotaOutrasEntidades.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblAliquotaOutrasEntidades.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblAliquotaOutrasEntidades.Location = new System.Drawing.Point(10, 192);
            this.lblAliquotaOutrasEntidades.Size = new System.Drawing.Size(166, 17);
            this.lblAliquotaOutrasEntidades.TabIndex = 20;
            this.lblAliquotaOutrasEntidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAliquotaOutrasEntidades.TabStop = false;  // TextBox cpoAliquotaOutrasEntidades
            this.cpoAliquotaOutrasEntidades.Name = "cpoAliquotaOutrasEntidades";
            this.cpoAliquotaOutrasEntidades.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoAliquotaOutrasEntidades.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoAliquotaOutrasEntidades.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoAliquotaOutrasEntidades.Location = new System.Drawing.Point(183, 192);
            this.cpoAliquotaOutrasEntidades.Size = new System.Drawing.Size(76, 21);
            this.cpoAliquotaOutrasEntidades.TabIndex = 21;
            this.cpoAliquotaOutrasEntidades.MaxLength = 11;
            this.cpoAliquotaOutrasEntidades.Multiline = false;
            this.cpoAliquotaOutrasEntidades.WordWrap = false;
            this.cpoAliquotaOutrasEntidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoAliquotaOutrasEntidades, "Alíquota de Outras Entidades");
            this.cpoAliquotaOutrasEntidades.TabStop = true;            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                   this.lblDataBase,
                                                   this.cpoDataBase,
                                                   this.lblDataInicial,
                                                   this.cpoDataInicial,
                                                   this.lblDataFinal,
                                                   this.cpoDataFinal,
                                                   this.lblTipoPessoa,
                                                   this.cpoTipoPessoa,
                                                   this.lblVisao,
                                                   this.cpoVisao,
                                                   this.cpoApenasResumo,
                                                   this.lblEstado,
                                                   this.cpoEstado,
                                                   this.btnEstado,
                                                   this.lblEstadoPF,
                                                   this.cpoAgruparEstado,
                                                   this.lblAliquotaINSS,
                                                   this.cpoAliquotaINSS,
                                                   this.lblAliquotaOutrasEntidades,
                                                   this.cpoAliquotaOutrasEntidades});
            //
            // Form LinkLabel btnBrabevexClearCtrls
            //
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 364);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 22;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
            this.btnBrabevexClearCtrls.TabStop = false;
            //
            // Form LinkLabel btnBrabevexVisualize
            //
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.Text = "Visualizar";
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 364);
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
            this.btnBrabevexVisualize.TabIndex = 23;
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
            this.btnBrabevexVisualize.TabStop = true;
            //
            // Form LinkLabel btnBrabevexPrint
            //
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.Text = "Imprimir";
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 364);
            this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexPrint.TabIndex = 24;
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
            this.btnBrabevexPrint.TabStop = true;
            //
            // Form LinkLabel btnBrabevexRptSave
            //
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.Text = "Salvar";
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 364);
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
            this.btnBrabevexRptSave.TabIndex = 25;
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
            this.btnBrabevexRptSave.TabStop = true;

            // Form
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                   this.cpoBrabevexRoot,
                                   this.btnBrabevexClearCtrls,
                                   this.btnBrabevexVisualize,
                                   this.btnBrabevexPrint,
                                   this.btnBrabevexRptSave});
            this.Name = "RptContribuicaoSocial";
            this.Text = "Contribuição Social do Carvão";
            this.lblBrabevexFormLabel.Text = "Contribuição Social do Carvão";
            this.brabevexTip.SetToolTip(this, "Contribuição Social do Carvão");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
		}
		// (AUTO_ITEM_MODIFIER=0004201006101229-BEGIN)//
        #endregion

        string IFrmBrabevex.BrabevexFormName {
            // Each IFrmBrabevex member is implemented explicitly and only forwards to the base
            // form member of the same name.
            get { return base.BrabevexFormName; }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl {
            get { return base.BrabevexFormLabelCtrl; }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl {
            get { return base.BrabevexActionsCtrl; }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl {
            get { return base.BrabevexDescLineCtrl; }
        }

        Button IFrmBrabevex.BrabevexStateCtrl {
            get { return base.BrabevexStateCtrl; }
        }

        /// <summary>
        /// The accept and cancel controls are the only IFrmBrabevex members with setters, and both
        /// write straight through to the base form.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
            get { return base.BrabevexAcceptCtrl; }
            set { base.BrabevexAcceptCtrl = value; }
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

        /// <summary>
        /// Each IFrmBrabevexNet method forwards to the base Form method of the same name, with
        /// nothing added before or after.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        void IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        /// <summary>
        /// Returns the base dialog result unchanged, so the dialog result and the Close handlers
        /// depend on the base form.
        /// </summary>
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

        /// <summary>
        /// The bool is passed through unchanged as the base ResumeLayout argument.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool valor)
        {
            base.ResumeLayout(valor);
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

        Point IFrmBrabevexNet.Location
        {
            get { return base.Location; }

            set { base.Location = value; }
        }

        /// <summary>
        /// Setting MdiParent through the interface sets it on this form itself.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
        {
            get { return base.MdiParent; }

            set { base.MdiParent = value; }
        }

        /// <summary>
        /// Casting to Form makes both accessors reach Form.DialogResult instead of this explicit
        /// interface property.
        /// </summary>
        System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
        {
            get { return ((System.Windows.Forms.Form) this).DialogResult; }

            set { ((System.Windows.Forms.Form) this).DialogResult = value; }
        }

        Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
            get { return base.BrabevexTools1Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
            get { return base.BrabevexTools2Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
            get { return base.BrabevexTools3Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexFooterCtrl {
            get { return base.BrabevexFooterCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexCloseCtrl {
            get { return base.BrabevexCloseCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl {
            get { return base.BrabevexHelpCtrl; }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
            get { return base.BrabevexTipCtrl; }
        }

        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
            get { return base.BrabevexFooterMsgCtrl; }
        }

        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
            get { return base.BrabevexFooterSignCtrl; }
        }

        /// <summary>
        /// Returns the base form's control collection, which includes the root panel and the four
        /// action link labels.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        /// <summary>
        /// Reads and writes the same Size the constructor sets from the presentation's form width
        /// and height.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            get { return base.Size; }

            set { base.Size = value; }
        }
    }
}
