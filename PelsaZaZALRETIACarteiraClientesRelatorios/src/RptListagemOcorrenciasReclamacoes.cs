/*
 * Builds a report filter form that collects an optional sales proposal, a start date, an end date
 * and two include flags, and hands them to a Brabevex report form component that clears, previews,
 * prints, saves, fills and closes the report. The constructor creates that component first, lays
 * out the WinForms controls, applies the presentation size and skin, and then binds each control
 * to an atomic Brabevex field component. The focus and validation handlers of each field forward
 * to that field's component, and a validation error only cancels the event. The report component
 * calls back into the fill and close handlers. Each runs staged pre, main and post calls and
 * reports failures through the thread's exception holder.
 */
namespace PelsaZa.ZALRETIA.CarteiraClientes.Relatorios {
    using System;
    using Brabevex.Client.Context;
    using System.Resources;
    using System.Windows.Forms;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Component.Atomics;
    using System.ComponentModel;
    using Brabevex.Client.Presentation.Forms;
    using System.Drawing;
    using Brabevex.Reflection;
    using Brabevex.Client;
    /// <summary>
    /// The form holds the controls, the field components and a resource manager. Preparing,
    /// refreshing, filling and closing are passed on to componBrabevexFrm rather than done here.
    /// </summary>
    public class RptListagemOcorrenciasReclamacoes : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
        /// <summary>
        /// This identifier is passed to SetComplInfo together with the form number, and it
        /// identifies this form layout to the report component.
        /// </summary>
        private string FORM_VERSION = "f0a199f3-1f29-4c8d-befa-86f96872bfe2";
        /// <summary>
        /// Every field component uses this as its Container. Dispose() sets it to null, so Prepare,
        /// RefreshObjects and FormCompon rely on being used before that.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;
        /// <summary>
        /// Of the six field components, only this one gets no label, edit control or event
        /// handlers.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// This is the only field with a search button, a PF label, a server provider and two
        /// client providers.
        /// </summary>
        private BrabevexUserObject componProposta;
        /// <summary>
        /// The two date components are configured the same way, differing only in their controls
        /// and handlers.
        /// </summary>
        private BrabevexDate componDataInicial;
        private BrabevexDate componDataFinal;
        /// <summary>
        /// The two boolean components get their starting values from DValueHandler methods, not
        /// from the designer's Checked setting.
        /// </summary>
        private BrabevexBoolean componOcorrencias;
        private BrabevexBoolean componReclamacoes;
        /// <summary>
        /// This is the instance returned by the Resources property. InitializeComponent builds its
        /// own local ResourceManager for the same type.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(RptListagemOcorrenciasReclamacoes));
        /// <summary>
        /// InitializeComponent creates this container, and Dispose(bool) releases it only when
        /// disposing is true.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The panel holds the ten filter controls. The four action links are added straight to the
        /// form, outside the panel.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblProposta;
        private System.Windows.Forms.TextBox cpoProposta;
        private System.Windows.Forms.Button btnProposta;
        private System.Windows.Forms.Label lblPropostaPF;
        private System.Windows.Forms.Label lblDataInicial;
        private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFinal;
        private System.Windows.Forms.TextBox cpoDataFinal;
        private System.Windows.Forms.CheckBox cpoOcorrencias;
        private System.Windows.Forms.CheckBox cpoReclamacoes;
        /// <summary>
        /// These four links are handed to the report component as its clear, visualize, print and
        /// save controls.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

        /// <summary>
        /// The thread argument is dereferenced directly for FormWidth, FormHeight and SetSkin, so a
        /// null context fails here before any field is wired.
        /// </summary>
        public RptListagemOcorrenciasReclamacoes(BrabevexThreadContext thread) : base(thread) {
            // The report form component is created before ConfigureComponentHandler, because every
            // field component takes it as its Container and the form buttons are attached to it.
            this.componBrabevexFrm = new BrabevexReportForm(this.Thread);
            // ConfigureComponentHandler must run after InitializeComponent, because it wires the
            // label, text box, button and check box fields into the Brabevex components, and before
            // that call those fields are still null. InitializeComponent itself reads
            // Thread.Presentation.ImageList, so it relies on the base constructor having stored
            // the thread context first.
            this.InitializeComponent();
            // The form size comes from the presentation settings, so it overrides any size set in
            // the designer code.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is applied after the size is set and before the Brabevex components exist.
            thread.Presentation.SetSkin(this);
            ConfigureComponentHandler();
        }

        public override void Dispose() {
            // The field is cleared after disposal, so a second call to Dispose() skips the
            // component and only reaches the base class.
            if ((object)componBrabevexFrm != (object)null) {
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm = (BrabevexReportForm)null;
            }
            // This runs even when the report component was already released by an earlier call.
            base.Dispose();
        }

        /// <summary>
        /// Each field component gets the same text for Name and SourceName and is attached to the
        /// shared report component. Its controls and handlers are linked next. The report form
        /// itself is configured last, once all fields exist.
        /// </summary>
        private void ConfigureComponentHandler() {
            this.componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
            this.componProposta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            this.componDataInicial = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componDataFinal = new Brabevex.Client.Component.Atomics.BrabevexDate();
            this.componOcorrencias = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            this.componReclamacoes = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            // 
            // BrabevexPKey
            // 
            this.componBrabevexPKey.Name = "BrabevexPKey";
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            // Setting Container links this hidden key component to the same report component as
            // the visible fields.
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            // The primary key component is neither visible nor required. It has no edit control,
            // so it holds a value without any user input.
            this.componBrabevexPKey.Visible = false;
            // 
            // Proposta
            // 
            this.componProposta.Name = "Proposta";
            this.componProposta.SourceName = "Proposta";
            this.componProposta.Container = this.componBrabevexFrm;
            this.componProposta.LabelControl = this.lblProposta;
            // This text box is the one whose Text cpoProposta_Validating passes to Validate, so
            // the two must refer to the same control.
            this.componProposta.EKControl = this.cpoProposta;
            // The handler delegates point back to this form's methods. The component holds them,
            // so they stay reachable while the component is alive.
            this.componProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProposta_Validating);
            this.componProposta.GotFocusHandler = new System.EventHandler(this.cpoProposta_GotFocus);
            // The search button opens the proposal lookup described by SearchProvider below.
            // PFControl is the read-only label beside the text box.
            this.componProposta.SearchControl = this.btnProposta;
            this.componProposta.PFControl = this.lblPropostaPF;
            // All filters are optional. Leaving Proposta and both dates empty does not block
            // running the report.
            this.componProposta.Required = false;
            // Proposta has two client providers at indices 0 and 1. Each date field has one, and
            // the boolean fields have none.
            this.componProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
#line hidden
            this.componProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
#line default
            // Proposta values are resolved against the server entity named here. SearchProvider
            // names the lookup form and its caption.
            this.componProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-ZALRETIA", "PelsaZa.ZALRETIA.Entidade", "PropostaVendaUnidade", "", "");
            this.componProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.ZALRETIA.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Proposta de Venda");
            // 
            // DataInicial
            // 
            this.componDataInicial.Name = "DataInicial";
            this.componDataInicial.SourceName = "DataInicial";
            this.componDataInicial.Container = this.componBrabevexFrm;
            this.componDataInicial.LabelControl = this.lblDataInicial;
            this.componDataInicial.EKControl = this.cpoDataInicial;
            this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
            this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
            this.componDataInicial.Required = false;
            // The date fields use the BrabevexDate primitive. The designer also caps their text
            // boxes at 10 characters through MaxLength.
            this.componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // DataFinal
            // 
            this.componDataFinal.Name = "DataFinal";
            this.componDataFinal.SourceName = "DataFinal";
            this.componDataFinal.Container = this.componBrabevexFrm;
            this.componDataFinal.LabelControl = this.lblDataFinal;
            this.componDataFinal.EKControl = this.cpoDataFinal;
            this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
            this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
            this.componDataFinal.Required = false;
            // This class does not compare DataInicial with DataFinal. Each date is validated on
            // its own in its own handler.
            this.componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // Ocorrencias
            // 
            this.componOcorrencias.Name = "Ocorrencias";
            this.componOcorrencias.SourceName = "Ocorrencias";
            this.componOcorrencias.Container = this.componBrabevexFrm;
            // The boolean fields have no LabelControl, and the check box's own Text serves as its
            // caption.
            this.componOcorrencias.EKControl = this.cpoOcorrencias;
            this.componOcorrencias.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOcorrencias_Validating);
            this.componOcorrencias.GotFocusHandler = new System.EventHandler(this.cpoOcorrencias_GotFocus);
            // No ClientProviders are set for the boolean fields. Only the Checked value reaches
            // Validate.
            this.componOcorrencias.Required = false;
            // DValueHandler supplies the value used when the field is reset to its default.
            this.componOcorrencias.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoOcorrencias_GetDValue);
            // 
            // Reclamacoes
            // 
            this.componReclamacoes.Name = "Reclamacoes";
            this.componReclamacoes.SourceName = "Reclamacoes";
            this.componReclamacoes.Container = this.componBrabevexFrm;
            this.componReclamacoes.EKControl = this.cpoReclamacoes;
            this.componReclamacoes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoReclamacoes_Validating);
            this.componReclamacoes.GotFocusHandler = new System.EventHandler(this.cpoReclamacoes_GotFocus);
            this.componReclamacoes.Required = false;
            this.componReclamacoes.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoReclamacoes_GetDValue);
            // 
            // BrabevexForm
            // 
            this.componBrabevexFrm.Form = this;
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
            this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
            this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
            this.componBrabevexFrm.SchType = 1;
            // The "5617" passed here is the form number. It is given next to the full type name,
            // which must match this class's namespace and name.
            this.componBrabevexFrm.SetComplInfo("5617", FORM_VERSION, "BrabevexObject", "PelsaZa.ZALRETIA.CarteiraClientes.Relatorios.RptListagemOcorrenciasReclamacoes", false);
            // The report component calls back into brabevexObject_Fill to load data, and into
            // btnBrabevexClose_Click to close. Renaming either method requires updating these
            // delegates.
            this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
            // CloseHandler points at btnBrabevexClose_Click, a method of this form, so close
            // requests come back through the error handling there.
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }

        /// <summary>
        /// This must be called after construction and before Dispose(), because componBrabevexFrm
        /// is null after disposal.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
            // Activation data and the returned-info holder are handed straight to the report
            // component. This form keeps no copy of them.
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        public virtual void RefreshObjects() {
            // The refresh is passed straight to the report component with no work of its own, so
            // it has the same lifetime limit as Prepare.
            this.componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// This exposes the report component so callers can reach Prepare, refresh and close logic
        /// without going through the form.
        /// </summary>
        public BrabevexReportForm FormCompon {
            // This returns the same instance the fields use as Container, or null once Dispose()
            // has run.
            get { return this.componBrabevexFrm; }
        }
        /// <summary>
        /// This hides the base Thread with a typed view. The cast yields null if the base context
        /// is not a BrabevexThreadContext.
        /// </summary>
        new public BrabevexThreadContext Thread {
            // The catch blocks in the close and fill handlers dereference this property. They rely
            // on the base context really being a BrabevexThreadContext.
            get { return base.Thread as BrabevexThreadContext; }
        }

        public System.Resources.ResourceManager Resources {
            // This returns the field's manager, not the local one used while building controls.
            get { return this.resources; }
        }

        public void btnProposta_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
            try {
                // Both locals are out arguments of ClosePre, so the language ensures they are
                // assigned before Close reads them.
                DialogResult droperation;
                bool shouldFill;
                // ClosePre decides the dialog result and whether a refill is needed. Close
                // consumes both values, so these three calls must stay in this order.
                this.componBrabevexFrm.ClosePre(out droperation, out shouldFill);
                this.componBrabevexFrm.Close(droperation, shouldFill);
                // ClosePos runs only if ClosePre and Close returned without throwing. A failure in
                // ClosePre skips the other two steps.
                this.componBrabevexFrm.ClosePos();
            } catch (System.Exception exception) {
                // A new error is raised only when the thread holds no pending exception (Number
                // 0). An error already recorded deeper in the close sequence keeps its own number
                // and message. Either way the current exception is then shown to the user.
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // The exception display runs whether or not a new error was raised just above.
                this.Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
        }

        public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
        }

        public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
            // Focus handling is passed through with the original sender and arguments, so the
            // component sees the real text box.
            this.componDataFinal.GotFocus(sender, e);
        }

        /// <summary>
        /// This is a WinForms Validating handler. Setting Cancel keeps focus in the control until
        /// the value passes.
        /// </summary>
        public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Any exception from Validate cancels the event and keeps focus in the field. The
                // message is not shown here, and nothing besides the cancel is reported back.
                this.componDataFinal.Validate(this.cpoDataFinal.Text);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
            this.componDataInicial.GotFocus(sender, e);
        }

        public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // This works like the end date handler. The raw text, including an empty string,
                // goes to Validate unchanged.
                this.componDataInicial.Validate(this.cpoDataInicial.Text);
            } catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The report component calls this through DValueHandler. Changing the returned string
        /// changes the starting state of the Ocorrencias filter.
        /// </summary>
        private object cpoOcorrencias_GetDValue() {
            // This is the default value for the Ocorrencias check box. It is returned as the
            // string "true" rather than a bool, so occurrences start included even though the
            // designer leaves the box unchecked.
            return "true";
        }

        public void cpoOcorrencias_GotFocus(object sender, System.EventArgs e) {
            // This passes through like the other focus handlers, and the sender here is the check
            // box.
            this.componOcorrencias.GotFocus(sender, e);
        }

        public void cpoOcorrencias_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The check box passes its bool Checked value, while the text fields pass their
                // raw Text.
                this.componOcorrencias.Validate(this.cpoOcorrencias.Checked);
            } catch {
                e.Cancel = true;
            }
        }

        public void cpoProposta_GotFocus(object sender, System.EventArgs e) {
            this.componProposta.GotFocus(sender, e);
        }

        /// <summary>
        /// Only the proposal's typed text is validated here. The description label lblPropostaPF is
        /// not read or written by this class.
        /// </summary>
        public void cpoProposta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // With Required false, an empty proposal goes to Validate as an empty string like
                // any other text.
                this.componProposta.Validate(this.cpoProposta.Text);
            } catch {
                e.Cancel = true;
            }
        }

        private object cpoReclamacoes_GetDValue() {
            // This is the default value for the Reclamacoes check box. Returning the string
            // "false" makes complaints start excluded.
            return "false";
        }

        public void cpoReclamacoes_GotFocus(object sender, System.EventArgs e) {
            // Focus handling for Reclamacoes is passed through unchanged.
            this.componReclamacoes.GotFocus(sender, e);
        }

        public void cpoReclamacoes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // As with Ocorrencias, the bool Checked value is passed, not the caption text.
                this.componReclamacoes.Validate(this.cpoReclamacoes.Checked);
            } catch {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The report component calls this through FillHandler and supplies the refreshing flag,
        /// which this method passes on unchanged.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try {
                // The fill runs in three stages: pre, main and post. Each stage receives the same
                // refreshing flag, so a refresh and a first fill follow the same path.
                this.componBrabevexFrm.FillObjectPre(refreshing);
                // If FillObjectPre throws, neither FillObject nor FillObjectPos runs, and control
                // goes to the catch block.
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            } catch (System.Exception exception) {
                // This follows the same rule as the close handler. An already recorded exception
                // is kept, and otherwise the failure is wrapped as code 36. The error is shown
                // instead of being rethrown, so a failed fill leaves the form open.
                if (this.Thread.Exception.Number == 0) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
                }
                // The exception is shown here and not rethrown, so the caller of FillHandler sees
                // a normal return.
                this.Thread.Presentation.ShowException();
            }
        }

#line hidden
        /// <summary>
        /// This overload releases the designer container. The parameterless Dispose() above
        /// releases the Brabevex report form, and the two paths are separate.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // When disposing is false, the designer container is not touched, but
            // base.Dispose(bool) still runs.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This creates all controls between SuspendLayout and ResumeLayout(false), so layout is
        /// deferred until every control is added. brabevexTip and lblBrabevexFormLabel are not
        /// declared here and come from FrmBrabevexReport. Filter controls take TabIndex 2 to 11 in
        /// top-to-bottom order, and the action links take 12 to 15. The Limpar link is not a tab
        /// stop. The links sit at y = 296, below the panel, which spans y = 126 to 291 (126 + 165).
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptListagemOcorrenciasReclamacoes));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblProposta = new System.Windows.Forms.Label();
            this.cpoProposta = new System.Windows.Forms.TextBox();
            this.btnProposta = new System.Windows.Forms.Button();
            this.lblPropostaPF = new System.Windows.Forms.Label();
            this.lblDataInicial = new System.Windows.Forms.Label();
            this.cpoDataInicial = new System.Windows.Forms.TextBox();
            this.lblDataFinal = new System.Windows.Forms.Label();
            this.cpoDataFinal = new System.Windows.Forms.TextBox();
            this.cpoOcorrencias = new System.Windows.Forms.CheckBox();
            this.cpoReclamacoes = new System.Windows.Forms.CheckBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 165);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.TabStop = false;
            // 
            // lblProposta
            // 
            this.lblProposta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProposta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblProposta.Location = new System.Drawing.Point(10, 10);
            this.lblProposta.Name = "lblProposta";
            this.lblProposta.Size = new System.Drawing.Size(110, 17);
            this.lblProposta.TabIndex = 2;
            this.lblProposta.Text = "Proposta de Venda";
            this.lblProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProposta.TabStop = false;
            // 
            // cpoProposta
            // 
            this.cpoProposta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoProposta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoProposta.Location = new System.Drawing.Point(127, 10);
            this.cpoProposta.MaxLength = 20;
            this.cpoProposta.Multiline = false;
            this.cpoProposta.Name = "cpoProposta";
            this.cpoProposta.Size = new System.Drawing.Size(151, 21);
            this.cpoProposta.TabIndex = 3;
            this.cpoProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoProposta, "Proposta de Venda");
            this.cpoProposta.WordWrap = false;
            this.cpoProposta.TabStop = true;
            // 
            // btnProposta
            // 
            this.btnProposta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProposta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnProposta.ImageIndex = 12;
            this.btnProposta.ImageList = Thread.Presentation.ImageList;
            this.btnProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnProposta.BackColor = System.Drawing.Color.Transparent;
            this.btnProposta.Location = new System.Drawing.Point(278, 10);
            this.btnProposta.Name = "btnProposta";
            this.btnProposta.Size = new System.Drawing.Size(21, 21);
            this.btnProposta.TabIndex = 4;
            this.btnProposta.TabStop = false;
            this.btnProposta.Tag = ((object)("Proposta"));
            // 
            // lblPropostaPF
            // 
            this.lblPropostaPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPropostaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPropostaPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblPropostaPF.Location = new System.Drawing.Point(299, 10);
            this.lblPropostaPF.Name = "lblPropostaPF";
            this.lblPropostaPF.Size = new System.Drawing.Size(220, 21);
            this.lblPropostaPF.TabIndex = 5;
            this.lblPropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPropostaPF.TabStop = false;
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDataInicial.Location = new System.Drawing.Point(10, 36);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(110, 17);
            this.lblDataInicial.TabIndex = 6;
            this.lblDataInicial.Text = "Data Inicial";
            this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataInicial.TabStop = false;
            // 
            // cpoDataInicial
            // 
            this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataInicial.Location = new System.Drawing.Point(127, 36);
            this.cpoDataInicial.MaxLength = 10;
            this.cpoDataInicial.Multiline = false;
            this.cpoDataInicial.Name = "cpoDataInicial";
            this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
            this.cpoDataInicial.TabIndex = 7;
            this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
            this.cpoDataInicial.WordWrap = false;
            this.cpoDataInicial.TabStop = true;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDataFinal.Location = new System.Drawing.Point(10, 62);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(110, 17);
            this.lblDataFinal.TabIndex = 8;
            this.lblDataFinal.Text = "Data Final";
            this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataFinal.TabStop = false;
            // 
            // cpoDataFinal
            // 
            this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDataFinal.Location = new System.Drawing.Point(127, 62);
            this.cpoDataFinal.MaxLength = 10;
            this.cpoDataFinal.Multiline = false;
            this.cpoDataFinal.Name = "cpoDataFinal";
            this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
            this.cpoDataFinal.TabIndex = 9;
            this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
            this.cpoDataFinal.WordWrap = false;
            this.cpoDataFinal.TabStop = true;
            // 
            // cpoOcorrencias
            // 
            this.cpoOcorrencias.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoOcorrencias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoOcorrencias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoOcorrencias.Location = new System.Drawing.Point(10, 93);
            this.cpoOcorrencias.Name = "cpoOcorrencias";
            this.cpoOcorrencias.Size = new System.Drawing.Size(109, 21);
            this.cpoOcorrencias.TabIndex = 10;
            this.cpoOcorrencias.TabStop = true;
            this.cpoOcorrencias.Text = "Ocorrências";
            this.cpoOcorrencias.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoOcorrencias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoOcorrencias, "Ocorrências");
            this.cpoOcorrencias.Checked = false;
            this.cpoOcorrencias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoOcorrencias.Text = "Ocorrências";
            // 
            // cpoReclamacoes
            // 
            this.cpoReclamacoes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoReclamacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoReclamacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoReclamacoes.Location = new System.Drawing.Point(10, 124);
            this.cpoReclamacoes.Name = "cpoReclamacoes";
            this.cpoReclamacoes.Size = new System.Drawing.Size(110, 21);
            this.cpoReclamacoes.TabIndex = 11;
            this.cpoReclamacoes.TabStop = true;
            this.cpoReclamacoes.Text = "Reclamações";
            this.cpoReclamacoes.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoReclamacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoReclamacoes, "Reclamações");
            this.cpoReclamacoes.Checked = false;
            this.cpoReclamacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoReclamacoes.Text = "Reclamações";
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.lblProposta,
                    this.cpoProposta,
                    this.btnProposta,
                    this.lblPropostaPF,
                    this.lblDataInicial,
                    this.cpoDataInicial,
                    this.lblDataFinal,
                    this.cpoDataFinal,
                    this.cpoOcorrencias,
                    this.cpoReclamacoes});
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 296);
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 12;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            // 
            // btnBrabevexVisualize
            // 
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 296);
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
            this.btnBrabevexVisualize.TabIndex = 13;
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.TabStop = true;
            this.btnBrabevexVisualize.Text = "Visualizar";
            // 
            // btnBrabevexPrint
            // 
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 296);
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexPrint.TabIndex = 14;
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.TabStop = true;
            this.btnBrabevexPrint.Text = "Imprimir";
            // 
            // btnBrabevexRptSave
            // 
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 296);
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
            this.btnBrabevexRptSave.TabIndex = 15;
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.TabStop = true;
            this.btnBrabevexRptSave.Text = "Salvar";
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.cpoBrabevexRoot,
                    this.btnBrabevexClearCtrls,
                    this.btnBrabevexVisualize,
                    this.btnBrabevexPrint,
                    this.btnBrabevexRptSave});
            this.Name = "RptListagemOcorrenciasReclamacoes";
            this.Text = "Listagem de Ocorrências e Reclamações";
            this.lblBrabevexFormLabel.Text = "Listagem de Ocorrências e Reclamações";
            this.brabevexTip.SetToolTip(this, "");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
#line default
    }
}
