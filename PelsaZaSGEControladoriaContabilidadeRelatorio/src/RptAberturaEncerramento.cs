/*
 * Builds a parameter screen that collects a book name, a book number, a sheet count and an opening
 * and a closing date for the report, and hands them to one report form component that also
 * receives the clear, visualize, print and save links. The constructor creates that component
 * first, then lays out the controls, then binds one field component per edit box to it, so each
 * box's focus and validating events reach the handlers in this class. Each validating handler
 * passes the typed text to its field component and, when it is rejected, cancels the focus change;
 * the numeric and date handlers also record and show a numbered error. The two date handlers then
 * call DataPreValidate, which enforces the date order and restores the earlier value on failure.
 * Fill and close requests come back from the form component and run its staged calls inside error
 * handling.
 */
namespace PelsaZa.SGE.Controladoria.Contabilidade.Relatorio
{    
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Resources;

    using Brabevex;
    using Brabevex.Reflection;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client;
    /// <summary>
    /// Representação da tela de emissão de termos de abertura e encerramento.
    /// 
    /// @project: PelsaZa
    /// @package: SGE::Controladoria::Contabilidade::Relatorio
    /// @subject: Emissão de Termos de Abertura e Encerramento (925)
    /// </summary>
    public class RptAberturaEncerramento : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Passed to SetComplInfo in ConfigureComponentHandler as the form's identifier; it is not
        /// read anywhere else in this class.
        /// </summary>
        private string FORM_VERSION = "28856a2b-a145-4afb-a2a5-1a2cc3f9a0d4";
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose after the report form component.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Set only by the constructor and returned by the Resources property. InitializeComponent
        /// declares a local of the same name, so what it creates never reaches this field.
        /// </summary>
        private ResourceManager resources = null;
#region Variables
        /// <summary>
        /// Panel that holds the five label and edit box pairs; the four link labels sit outside it,
        /// directly on the form.
        /// </summary>
        private Panel cpoBrabevexRoot = null;
        private Label lblLivro = null;
        private TextBox cpoLivro = null;
        private Label lblNumeroLivro = null;
        private TextBox cpoNumeroLivro = null;
        private Label lblNumeroFolhas = null;
        private TextBox cpoNumeroFolhas = null;
        private Label lblDataAbertura = null;
        private TextBox cpoDataAbertura = null;
        private Label lblDataEncerramento = null;
        private TextBox cpoDataEncerramento = null;
        private LinkLabel btnBrabevexClearCtrls = null;
        private LinkLabel btnBrabevexVisualize = null;
        private LinkLabel btnBrabevexPrint = null;
        private LinkLabel btnBrabevexRptSave = null;
        /// <summary>
        /// Hidden numeric key field. It has no label or edit box, so no handler in this class ever
        /// validates it.
        /// </summary>
        private BrabevexNum componBrabevexPKey = null;
        private BrabevexText componLivro = null;
        private BrabevexNum componNumeroLivro = null;
        private BrabevexNum componNumeroFolhas = null;
        private BrabevexDate componDataAbertura = null;
        private BrabevexDate componDataEncerramento = null;
#endregion
        /// <summary>
        /// Shared report component. Every field component names it as its Container, it owns the
        /// fill and close flow, and Dispose releases it before the base form.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm = null;

        /// <summary>
        /// The order matters here. InitializeComponent reads Thread.Presentation.ImageList, so the
        /// base constructor must have stored the thread first. ConfigureComponentHandler links the
        /// components to controls and to componBrabevexFrm, so it must run after both exist. Otherwise
        /// the links would be null.
        /// </summary>
        public RptAberturaEncerramento(BrabevexThreadContext thread) : base (thread)
        {
            //
            // Required for Windows Form Designer support
            //
            resources = new System.Resources.ResourceManager(typeof(RptAberturaEncerramento));
            // Built through the Thread property, which casts base.Thread with "as"; if the stored
            // context is not a BrabevexThreadContext, null is passed here.
            componBrabevexFrm = new BrabevexReportForm(Thread);
            InitializeComponent();
            // Set after InitializeComponent so that the presentation's form size takes effect over
            // the designer layout.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // Runs after InitializeComponent, so the controls it created are already on the form
            // when the skin is set.
            thread.Presentation.SetSkin(this);
            // Must stay last. Only now do both the edit boxes and componBrabevexFrm exist for the
            // field components to point at.
            ConfigureComponentHandler();
        }

        /// <summary>
        /// componBrabevexFrm is set to null after disposal, so a repeated Dispose call skips it.
        /// </summary>
        public override void Dispose()
        {
            // Disposes the report component before the designer container and before base.Dispose.
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            if (components != null)
            {
                // Finalize / Release unmanaged resources. When overriding Dispose, always
                // call the base Form Dispose() to ensure proper disposal of the form.
                components.Dispose();
            }
            // Called on every path, whether or not either field above was set.
            base.Dispose();
        }

        #region Configures the component handlers
        /// <summary>
        /// Binds each field component to its label, its edit box and its handlers. Every field
        /// except the hidden key is required before the report can run.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // New instances are created on each call. The constructor is the only caller, so each
            // field gets exactly one component.
            this.componBrabevexPKey = new BrabevexNum();
            this.componLivro = new BrabevexText();
            this.componNumeroLivro = new BrabevexNum();
            this.componNumeroFolhas = new BrabevexNum();
            this.componDataAbertura = new BrabevexDate();
            this.componDataEncerramento = new BrabevexDate();
            // 
            // componBrabevexPKey
            // 
            this.componBrabevexPKey.Name = "BrabevexPKey";
            // SourceName is set equal to Name for every field in this method.
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            // The key is neither required nor visible, so it plays no part in the user's input.
            this.componBrabevexPKey.Required = false;
            this.componBrabevexPKey.Visible = false;
            // 
            // componLivro
            // 
            this.componLivro.Name = "Livro";
            this.componLivro.SourceName = "Livro";
            this.componLivro.Container = this.componBrabevexFrm;
            this.componLivro.LabelControl = this.lblLivro;
            // The edit box whose Text each Validating handler passes to Validate.
            this.componLivro.EKControl = this.cpoLivro;
            // InitializeComponent subscribes to no events, so this assignment is the only link
            // between cpoLivro and its handler. The same holds for the other four boxes.
            this.componLivro.ValidatingHandler = new CancelEventHandler(this.cpoLivro_Validating);
            this.componLivro.GotFocusHandler = new EventHandler(this.cpoLivro_GotFocus);
            // Required is true here and on the other four visible fields.
            this.componLivro.Required = true;
            // The length 32 matches cpoLivro.MaxLength. Change both together.
            this.componLivro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,32", "");
            // 
            // componNumeroLivro
            // 
            this.componNumeroLivro.Name = "NumeroLivro";
            this.componNumeroLivro.SourceName = "NumeroLivro";
            this.componNumeroLivro.Container = this.componBrabevexFrm;
            this.componNumeroLivro.LabelControl = this.lblNumeroLivro;
            this.componNumeroLivro.EKControl = this.cpoNumeroLivro;
            this.componNumeroLivro.ValidatingHandler = new CancelEventHandler(this.cpoNumeroLivro_Validating);
            this.componNumeroLivro.GotFocusHandler = new EventHandler(this.cpoNumeroLivro_GotFocus);
            this.componNumeroLivro.Required = true;
            // The length 6 matches cpoNumeroLivro.MaxLength. Change both together.
            this.componNumeroLivro.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            // 
            // componNumeroFolhas
            // 
            this.componNumeroFolhas.Name = "NumeroFolhas";
            this.componNumeroFolhas.SourceName = "NumeroFolhas";
            this.componNumeroFolhas.Container = this.componBrabevexFrm;
            this.componNumeroFolhas.LabelControl = this.lblNumeroFolhas;
            this.componNumeroFolhas.EKControl = this.cpoNumeroFolhas;
            this.componNumeroFolhas.ValidatingHandler = new CancelEventHandler(this.cpoNumeroFolhas_Validating);
            this.componNumeroFolhas.GotFocusHandler = new EventHandler(this.cpoNumeroFolhas_GotFocus);
            this.componNumeroFolhas.Required = true;
            // The length 6 matches cpoNumeroFolhas.MaxLength. Change both together.
            this.componNumeroFolhas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            // 
            // componDataAbertura
            // 
            this.componDataAbertura.Name = "DataAbertura";
            this.componDataAbertura.SourceName = "DataAbertura";
            this.componDataAbertura.Container = this.componBrabevexFrm;
            this.componDataAbertura.LabelControl = this.lblDataAbertura;
            this.componDataAbertura.EKControl = this.cpoDataAbertura;
            this.componDataAbertura.ValidatingHandler = new CancelEventHandler(this.cpoDataAbertura_Validating);
            this.componDataAbertura.GotFocusHandler = new EventHandler(this.cpoDataAbertura_GotFocus);
            this.componDataAbertura.Required = true;
            // The date provider gets no length argument. The typed length is limited only by the
            // box's MaxLength of 10.
            this.componDataAbertura.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componDataEncerramento
            // 
            this.componDataEncerramento.Name = "DataEncerramento";
            this.componDataEncerramento.SourceName = "DataEncerramento";
            this.componDataEncerramento.Container = this.componBrabevexFrm;
            this.componDataEncerramento.LabelControl = this.lblDataEncerramento;
            this.componDataEncerramento.EKControl = this.cpoDataEncerramento;
            this.componDataEncerramento.ValidatingHandler = new CancelEventHandler(this.cpoDataEncerramento_Validating);
            this.componDataEncerramento.GotFocusHandler = new EventHandler(this.cpoDataEncerramento_GotFocus);
            this.componDataEncerramento.Required = true;
            this.componDataEncerramento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // 
            // componBrabevexFrm
            // 
            this.componBrabevexFrm.Form = this;
            // These four assignments are the only references to the link labels outside
            // InitializeComponent.
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
            this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
            this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
            // Parameter mode: the fields collect report parameters rather than editing a stored
            // record.
            this.componBrabevexFrm.SchType = SchType.Parameter;
            // "925" is the screen number named in the class summary. FORM_VERSION is passed here
            // as the form's identifier.
            this.componBrabevexFrm.SetComplInfo("925", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.Contabilidade.Relatorio.RptAberturaEncerramento", false);
            // The fill and close behaviour are both routed through componBrabevexFrm. The handlers in
            // this class wrap those calls to report errors.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
            // Close requests from the component run btnBrabevexClose_Click, so close errors are
            // reported the same way as fill errors.
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
        }
        #endregion
        #region Properties
        /// <summary>Returns the screen's event handler component.</summary>
        public BrabevexReportForm FormCompon    {   get { return componBrabevexFrm; } }

        /// <summary>Returns the BrabevexThreadContext casted object.</summary>
        public BrabevexThreadContext Thread    {   get { return base.Thread as BrabevexThreadContext; } }
        /// <summary>
        /// Returns the manager built in the constructor.
        /// </summary>
        public ResourceManager Resources    {   get { return resources; } }
        #endregion
        #region Methods
        /// <summary>
        /// Forwards all three arguments unchanged to the report component. This class does no work
        /// of its own here.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        /// <summary>
        /// Forwards to the report component with no extra work in this class.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }
        #endregion
    #region Click
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// ClosePre may change the dialog result and the populate flag passed by reference. Close
        /// and ClosePos then act on those values, so the three calls must stay in this order.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            // These starting values are replaced by ClosePre, because a method must assign its out
            // arguments before it returns.
            DialogResult resultDlg = DialogResult.Cancel;
            bool populaInfo = true;

            // A failure in any of the three stages skips the stages after it.
            try
            {
                // Produces the dialog result and the populate flag that the next call consumes.
                componBrabevexFrm.ClosePre(out resultDlg, out populaInfo);
                componBrabevexFrm.Close(resultDlg, populaInfo);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception exc)
            {
                // The generic error 36 is raised only when nothing was recorded yet. A specific
                // error raised further down is shown as is instead of being overwritten.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                // Shows whichever error is recorded. The exception is not rethrown out of the
                // handler.
                Thread.Presentation.ShowException();
            }
        }

        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
        }
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    #endregion

    #region Component handlers
        /// <summary>
        /// Forwards the focus event to the field component. The other GotFocus handlers do the same
        /// for their own fields.
        /// </summary>
        public void cpoDataAbertura_GotFocus(object sender, System.EventArgs e)
        {
            componDataAbertura.GotFocus(sender, e);
        }
        /// <summary>
        /// Validates the typed opening date, then checks it against the closing date. A format
        /// failure is reported as error 3. A failed date-order check has already been raised inside
        /// DataPreValidate, so the inner catch only shows it.
        /// </summary>
        public void cpoDataAbertura_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Holds the component's value from before this edit, so DataPreValidate can put it
                // back.
                object restaurador = null;
                
                // Captured before Validate overwrites EKValue. DataPreValidate needs the old value
                // to undo a date that breaks the ordering.
                restaurador = componDataAbertura.EKValue;
                // A rejected text throws here and goes straight to the outer catch, so
                // DataPreValidate is skipped.
                componDataAbertura.Validate(cpoDataAbertura.Text);
                
                // The inner catch keeps an ordering failure from reaching the outer catch.
                // Otherwise error 4 would be replaced by the format error 3.
                try
                {
                    // Reached only once the opening date's format has been accepted.
                    DataPreValidate(componDataAbertura, restaurador);
                }
                catch
                {
                    // Keeps focus in the opening date box. The error 4 set inside DataPreValidate
                    // is what ShowException displays.
                    e.Cancel = true;
                    Thread.Presentation.ShowException();
                }

            }
            catch
            {
                // Cancelling the Validating event keeps focus in the box until the text is
                // accepted.
                e.Cancel = true;
                // Error 3 carries the typed text, so the message shows exactly what was rejected.
                Thread.Exception.Raise("AberturaEncerramentoGn", 3, "Data de abertura: " + cpoDataAbertura.Text);
                // Copies the error to the form's footer as well as showing it in the dialog below.
                lblBrabevexFooter.Text = Thread.Exception.Description + " " + Thread.Exception.DescCompl;
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Forwards the focus event to the closing date component.
        /// </summary>
        public void cpoDataEncerramento_GotFocus(object sender, System.EventArgs e)
        {
            componDataEncerramento.GotFocus(sender, e);
        }
        /// <summary>
        /// Same flow as the opening date. The previous value is kept, the text is validated, and
        /// then the date order is checked.
        /// </summary>
        public void cpoDataEncerramento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Previous closing date value, used by DataPreValidate to undo a rejected date.
                object restaurador = null;

                // Must be read before Validate on the next line replaces the component's value.
                restaurador = componDataEncerramento.EKValue;
                // A format failure throws here and skips the date order check.
                componDataEncerramento.Validate(cpoDataEncerramento.Text);
                
                try
                {
                    // The same check as for the opening date. Either handler can reject the pair
                    // once both boxes hold text.
                    DataPreValidate(componDataEncerramento, restaurador);
                }
                catch
                {
                    // A failed order check keeps focus in the closing date box.
                    e.Cancel = true;
                    Thread.Presentation.ShowException();
                }
            }
            catch
            {
                // Error 3 is also used for the closing date. Only the message prefix tells the two
                // fields apart.
                e.Cancel = true;
                Thread.Exception.Raise("AberturaEncerramentoGn", 3, "Data de encerramento: " + cpoDataEncerramento.Text);
                lblBrabevexFooter.Text = Thread.Exception.Description + " " + Thread.Exception.DescCompl;
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Forwards the focus event to the book name component.
        /// </summary>
        public void cpoLivro_GotFocus(object sender, System.EventArgs e)
        {
            componLivro.GotFocus(sender, e);
        }
        /// <summary>
        /// An invalid book name only cancels the focus change. Unlike the numeric and date fields,
        /// no message is raised or shown.
        /// </summary>
        public void cpoLivro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Length and type come from the provider set in ConfigureComponentHandler, a
                // string of up to 32 characters.
                componLivro.Validate(cpoLivro.Text);
            }
            catch 
            {
                // Only focus is kept. Nothing is written to the footer and no dialog is shown.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Forwards the focus event to the sheet count component.
        /// </summary>
        public void cpoNumeroFolhas_GotFocus(object sender, System.EventArgs e)
        {
            componNumeroFolhas.GotFocus(sender, e);
        }
        /// <summary>
        /// A value the component rejects keeps focus in the field and reports error 1, with the
        /// typed text, in the footer and a dialog.
        /// </summary>
        public void cpoNumeroFolhas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Checked against the natural number provider of up to 6 digits.
                componNumeroFolhas.Validate(cpoNumeroFolhas.Text);
            }
            catch
            {
                // Cancelling keeps focus in the sheet count box.
                e.Cancel = true;
                Thread.Exception.Raise("AberturaEncerramentoGn", 1, "Número de folhas: " + cpoNumeroFolhas.Text);
                lblBrabevexFooter.Text = Thread.Exception.Description + " " + Thread.Exception.DescCompl;
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Forwards the focus event to the book number component.
        /// </summary>
        public void cpoNumeroLivro_GotFocus(object sender, System.EventArgs e)
        {
            componNumeroLivro.GotFocus(sender, e);
        }
        /// <summary>
        /// A value the component rejects keeps focus in the field and reports error 2, with the
        /// typed text, in the footer and a dialog.
        /// </summary>
        public void cpoNumeroLivro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Checked against the same 6 digit natural provider as the sheet count.
                componNumeroLivro.Validate(cpoNumeroLivro.Text);
            }
            catch
            {
                // Cancelling keeps focus in the book number box.
                e.Cancel = true;
                Thread.Exception.Raise("AberturaEncerramentoGn", 2, "Número do livro: " + cpoNumeroLivro.Text);
                lblBrabevexFooter.Text = Thread.Exception.Description + " " + Thread.Exception.DescCompl;
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Fill runs in pre, main and post stages in a fixed order. Any failure is shown to the
        /// user instead of propagating out of the handler.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            // A failure in any stage skips the stages after it.
            try
            {
                // The refreshing flag given by the component is passed unchanged to each stage.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception exc)
            {
                // Keeps an error already recorded by the fill stages. Error 36 is used only as a
                // fallback.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                // Shows whichever error is recorded. The exception is not rethrown to the report
                // component.
                Thread.Presentation.ShowException();
            }
        }
    #endregion

        /// <summary>
        /// Creates the five label and edit box pairs inside the root panel, plus the four link
        /// labels that are handed to the form component. Label and box rows are 27 pixels apart.
        /// The boxes' MaxLength values of 32, 6, 6, 10 and 10 are the limits the providers match.
        /// It reads Thread.Presentation.ImageList and uses brabevexTip, lblBrabevexFormName and the
        /// inherited form members, so the base constructor must have run first.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(RptAberturaEncerramento));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblLivro = new System.Windows.Forms.Label();
            this.cpoLivro = new System.Windows.Forms.TextBox();
            this.lblNumeroLivro = new System.Windows.Forms.Label();
            this.cpoNumeroLivro = new System.Windows.Forms.TextBox();
            this.lblNumeroFolhas = new System.Windows.Forms.Label();
            this.cpoNumeroFolhas = new System.Windows.Forms.TextBox();
            this.lblDataAbertura = new System.Windows.Forms.Label();
            this.cpoDataAbertura = new System.Windows.Forms.TextBox();
            this.lblDataEncerramento = new System.Windows.Forms.Label();
            this.cpoDataEncerramento = new System.Windows.Forms.TextBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 153);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // lblLivro
            // 
            this.lblLivro.Name = "lblLivro";
            this.lblLivro.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblLivro.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblLivro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLivro.Location = new System.Drawing.Point(10, 12);
            this.lblLivro.Size = new System.Drawing.Size(144, 17);
            this.lblLivro.TabIndex = 2;
            this.lblLivro.Text = "Livro";
            this.lblLivro.TabStop = false;
            this.lblLivro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoLivro
            // 
            this.cpoLivro.Name = "cpoLivro";
            this.cpoLivro.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoLivro.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoLivro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoLivro.Location = new System.Drawing.Point(164, 12);
            this.cpoLivro.Size = new System.Drawing.Size(234, 17);
            this.cpoLivro.TabIndex = 3;
            this.cpoLivro.Text = "";
            this.brabevexTip.SetToolTip(this.cpoLivro, "Livro");
            this.cpoLivro.TabStop = true;
            this.cpoLivro.MaxLength = 32;
            this.cpoLivro.Multiline = false;
            this.cpoLivro.WordWrap = false;
            this.cpoLivro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblNumeroLivro
            // 
            this.lblNumeroLivro.Name = "lblNumeroLivro";
            this.lblNumeroLivro.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNumeroLivro.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblNumeroLivro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNumeroLivro.Location = new System.Drawing.Point(10, 39);
            this.lblNumeroLivro.Size = new System.Drawing.Size(144, 17);
            this.lblNumeroLivro.TabIndex = 4;
            this.lblNumeroLivro.Text = "Número do Livro";
            this.lblNumeroLivro.TabStop = false;
            this.lblNumeroLivro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoNumeroLivro
            // 
            this.cpoNumeroLivro.Name = "cpoNumeroLivro";
            this.cpoNumeroLivro.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNumeroLivro.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNumeroLivro.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNumeroLivro.Location = new System.Drawing.Point(164, 39);
            this.cpoNumeroLivro.Size = new System.Drawing.Size(48, 17);
            this.cpoNumeroLivro.TabIndex = 5;
            this.cpoNumeroLivro.Text = "";
            this.brabevexTip.SetToolTip(this.cpoNumeroLivro, "Número do Livro");
            this.cpoNumeroLivro.TabStop = true;
            this.cpoNumeroLivro.MaxLength = 6;
            this.cpoNumeroLivro.Multiline = false;
            this.cpoNumeroLivro.WordWrap = false;
            this.cpoNumeroLivro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNumeroFolhas
            // 
            this.lblNumeroFolhas.Name = "lblNumeroFolhas";
            this.lblNumeroFolhas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNumeroFolhas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblNumeroFolhas.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNumeroFolhas.Location = new System.Drawing.Point(10, 66);
            this.lblNumeroFolhas.Size = new System.Drawing.Size(144, 17);
            this.lblNumeroFolhas.TabIndex = 6;
            this.lblNumeroFolhas.Text = "Número de Folhas";
            this.lblNumeroFolhas.TabStop = false;
            this.lblNumeroFolhas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoNumeroFolhas
            // 
            this.cpoNumeroFolhas.Name = "cpoNumeroFolhas";
            this.cpoNumeroFolhas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNumeroFolhas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNumeroFolhas.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNumeroFolhas.Location = new System.Drawing.Point(164, 66);
            this.cpoNumeroFolhas.Size = new System.Drawing.Size(48, 17);
            this.cpoNumeroFolhas.TabIndex = 7;
            this.cpoNumeroFolhas.Text = "";
            this.brabevexTip.SetToolTip(this.cpoNumeroFolhas, "Número de Folhas");
            this.cpoNumeroFolhas.TabStop = true;
            this.cpoNumeroFolhas.MaxLength = 6;
            this.cpoNumeroFolhas.Multiline = false;
            this.cpoNumeroFolhas.WordWrap = false;
            this.cpoNumeroFolhas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDataAbertura
            // 
            this.lblDataAbertura.Name = "lblDataAbertura";
            this.lblDataAbertura.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataAbertura.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblDataAbertura.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataAbertura.Location = new System.Drawing.Point(10, 93);
            this.lblDataAbertura.Size = new System.Drawing.Size(144, 17);
            this.lblDataAbertura.TabIndex = 8;
            this.lblDataAbertura.Text = "Data de Abertura";
            this.lblDataAbertura.TabStop = false;
            this.lblDataAbertura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoDataAbertura
            // 
            this.cpoDataAbertura.Name = "cpoDataAbertura";
            this.cpoDataAbertura.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataAbertura.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataAbertura.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataAbertura.Location = new System.Drawing.Point(164, 93);
            this.cpoDataAbertura.Size = new System.Drawing.Size(110, 17);
            this.cpoDataAbertura.TabIndex = 9;
            this.cpoDataAbertura.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataAbertura, "Data de Abertura");
            this.cpoDataAbertura.TabStop = true;
            this.cpoDataAbertura.MaxLength = 10;
            this.cpoDataAbertura.Multiline = false;
            this.cpoDataAbertura.WordWrap = false;
            this.cpoDataAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblDataEncerramento
            // 
            this.lblDataEncerramento.Name = "lblDataEncerramento";
            this.lblDataEncerramento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataEncerramento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblDataEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataEncerramento.Location = new System.Drawing.Point(10, 120);
            this.lblDataEncerramento.Size = new System.Drawing.Size(144, 17);
            this.lblDataEncerramento.TabIndex = 10;
            this.lblDataEncerramento.Text = "Data de Encerramento";
            this.lblDataEncerramento.TabStop = false;
            this.lblDataEncerramento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoDataEncerramento
            // 
            this.cpoDataEncerramento.Name = "cpoDataEncerramento";
            this.cpoDataEncerramento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataEncerramento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataEncerramento.Location = new System.Drawing.Point(164, 120);
            this.cpoDataEncerramento.Size = new System.Drawing.Size(110, 17);
            this.cpoDataEncerramento.TabIndex = 11;
            this.cpoDataEncerramento.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDataEncerramento, "Data de Encerramento");
            this.cpoDataEncerramento.TabStop = true;
            this.cpoDataEncerramento.MaxLength = 10;
            this.cpoDataEncerramento.Multiline = false;
            this.cpoDataEncerramento.WordWrap = false;
            this.cpoDataEncerramento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.lblLivro,
																				   this.cpoLivro,
																				   this.lblNumeroLivro,
																				   this.cpoNumeroLivro,
																				   this.lblNumeroFolhas,
																				   this.cpoNumeroFolhas,
																				   this.lblDataAbertura,
																				   this.cpoDataAbertura,
																				   this.lblDataEncerramento,
																				   this.cpoDataEncerramento																			   });
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 285);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexClearCtrls.TabIndex = 12;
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
            // btnBrabevexVisualize
            // 
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 285);
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
            this.btnBrabevexVisualize.TabIndex = 13;
            this.btnBrabevexVisualize.Text = "Visualize ";
            this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
            this.btnBrabevexVisualize.TabStop = true;
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // 
            // btnBrabevexPrint
            // 
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 285);
            this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
            this.btnBrabevexPrint.TabIndex = 14;
            this.btnBrabevexPrint.Text = "Print   ";
            this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
            this.btnBrabevexPrint.TabStop = true;
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            // 
            // btnBrabevexRptSave
            // 
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 285);
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
            this.btnBrabevexRptSave.TabIndex = 15;
            this.btnBrabevexRptSave.Text = "Save  ";
            this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
            this.btnBrabevexRptSave.TabStop = true;
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	   this.cpoBrabevexRoot,
																	   this.btnBrabevexClearCtrls,
																	   this.btnBrabevexVisualize,
																	   this.btnBrabevexPrint,
																	   this.btnBrabevexRptSave});
            this.Name = "RptAberturaEncerramento";
            this.Text = "Emissão de Termos de Abertura e Encerramento";
            this.lblBrabevexFormName.Text = "Emissão de Termos de Abertura e Encerramento";
            this.brabevexTip.SetToolTip(this, "");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    #region Validation
        /// <summary>
        /// Enforces that the closing date falls strictly after the opening date. Equal dates are
        /// rejected too, because a comparison result of 0 fails the check. The check is skipped
        /// while either date box is empty, so the rule is only applied once both dates are filled
        /// in.
        /// </summary>
        private void DataPreValidate(BrabevexText componData, 
                                     object restaurador)
        {
            // Reads the edit boxes' Text rather than the components. With one box empty the method
            // returns without comparing and without raising anything.
            if (!cpoDataAbertura.Text.Equals("") && !cpoDataEncerramento.Text.Equals(""))
            {
                // Only re-checks when one of the dates has changed. Leaving an unchanged pair of
                // fields therefore does not raise the same error again.
                if (componDataAbertura.ValueChanged || componDataEncerramento.ValueChanged)
                {
                    // Convert.ToDateTime parses with the current culture. It is reached only after
                    // the calling handler's Validate has accepted the text.
                    if (Convert.ToDateTime(cpoDataEncerramento.Text).CompareTo(Convert.ToDateTime(cpoDataAbertura.Text)) <= 0)
                    {
                        // Error 4 carries both typed texts, whichever of the two fields is being
                        // validated.
                        Thread.Exception.Raise("AberturaEncerramentoGn", 4, "Data de abertura: " + cpoDataAbertura.Text + ", Data de encerramento: " + cpoDataEncerramento.Text);
                        // Puts back the value the field held before this edit, so a rejected date
                        // does not stay stored in the component. The exception thrown next makes
                        // the caller set e.Cancel.
                        componData.Validate(restaurador);
                        // This generic exception only makes the caller's inner catch cancel and
                        // show the error; the details the user sees come from Thread.Exception.
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
            }
        }
    #endregion
    }
}
