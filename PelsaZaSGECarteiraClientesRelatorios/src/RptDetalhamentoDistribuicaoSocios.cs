/*
 * Builds a WinForms parameter screen for a report: a start date, an end date, a distribution
 * percentage and a checkbox for contracts that did not reach that percentage. Each input is bound
 * to a framework component, and all of them share one BrabevexReportForm as their container. The
 * constructor creates that report form, then the controls, then sizes and skins the form, and only
 * then binds the components, because the binding step reads both the controls and the report form.
 * Validation passes raw input to each component, and a throw cancels the focus change. Fill and
 * close each run a pre, main and post step on the report form and show any failure through the
 * thread's exception service.
 */
namespace PelsaZa.SGE.CarteiraClientes.Relatorios
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Reflection;
    using Brabevex.Client;

    /// <summary>
    /// Uma instância desta classe representa o objeto visual RptDetalhamentoDistribuicaoSocios do Brabevex.
    /// Este Objeto tem como funcao Interface do Relatorio de Detalhamento dos Recebiveis da Distribuicao aos Socios.
    /// </summary>
    public class RptDetalhamentoDistribuicaoSocios : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Passed as the second argument of SetComplInfo in ConfigureComponentHandler. It is an
        /// instance field, not a const, so each form carries its own copy.
        /// </summary>
        private string FORM_VERSION = "b9d55e49-26a1-46f7-b308-099e694fe11c";

        /// <summary>
        /// Central report component: every input component uses it as Container, and the four link
        /// buttons are attached to it. Dispose sets it to null, so FormCompon returns null
        /// afterwards and Prepare, RefreshObjects, fill and close must not be called once the form
        /// is disposed.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;
        /// <summary>
        /// Hidden, optional component with no label or edit control. It exists only to be
        /// registered in the report form's container.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// The two date components below are configured the same way and differ only in the
        /// controls and handlers they are bound to.
        /// </summary>
        private BrabevexDate componDataInicial;
        private BrabevexDate componDataFinal;
        /// <summary>
        /// Bound to a right-aligned text box with MaxLength 11.
        /// </summary>
        private BrabevexPercent componPercentualDistribuicao;
        /// <summary>
        /// Bound to a CheckBox, so its Validating handler passes Checked rather than Text.
        /// </summary>
        private BrabevexBoolean componExibirContratosNaoAtingiram;

        /// <summary>
        /// Initialized before the constructor body runs, so Resources already returns this instance
        /// while InitializeComponent and ConfigureComponentHandler execute.
        /// </summary>
        private ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDetalhamentoDistribuicaoSocios));

        /// <summary>
        /// Método construtor padrão.
        /// </summary>
        /// <param name="thread">Thread corrente.</param>
        public RptDetalhamentoDistribuicaoSocios(BrabevexThreadContext thread)
            : base(thread)
        {
            // Created from this.Thread, the base thread cast to BrabevexThreadContext. It must
            // exist before ConfigureComponentHandler, which assigns it as Container to each input
            // component.
            this.componBrabevexFrm = new BrabevexReportForm(this.Thread);

            // Must precede ConfigureComponentHandler, which binds lblDataInicial, cpoDataInicial
            // and the other controls as LabelControl and EKControl. Called earlier, those fields
            // would still be null. It also reads this.Thread.Presentation.ImageList for the link
            // buttons.
            this.InitializeComponent();

            // The form's size comes from the thread's presentation settings; InitializeComponent
            // sets no form size of its own.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

            // Runs after InitializeComponent, so every control and link button is already on the
            // form when the skin is applied.
            thread.Presentation.SetSkin(this);

            // Runs last, once both the controls and componBrabevexFrm exist.
            this.ConfigureComponentHandler();
        }

        /// <summary>
        /// Objeto interno que faz a interface de comunicação de dados entre o form e o objeto negócio.
        /// </summary>
        public BrabevexReportForm FormCompon
        {
            // Same instance the constructor created; null after Dispose.
            get { return this.componBrabevexFrm; }
        }

        /// <summary>
        /// Thread corrente.
        /// </summary>
        new public BrabevexThreadContext Thread
        {
            // The as cast gives null if the base thread is not a BrabevexThreadContext. Code here
            // then fails when it dereferences the result, because none of it checks for null.
            get { return (base.Thread as BrabevexThreadContext); }
        }

        /// <summary>
        /// Resources de acesso aos textos internacionalizados.
        /// </summary>
        /// <returns>Objeto de acesso aos textos internacionalizados.</returns>
        public ResourceManager Resources
        {
            get { return this.resources; }
        }

        /// <summary>
        /// Libera todos os recursos usados pelo objeto.
        /// </summary>
        public override void Dispose()
        {
            // The null check makes a second Dispose call skip the report form, while Dispose(true)
            // still runs on every call.
            if (this.componBrabevexFrm != null)
            {
                this.componBrabevexFrm.Dispose();

                this.componBrabevexFrm = null;
            }

            // Disposes the designer container and then the base form.
            Dispose(true);
        }

        /// <summary>
        /// Libera os recursos usados pelos componentes do form.
        /// </summary>
        /// <param name="disposing">Indica se os recursos gerenciados devem ser liberados.</param>
        protected override void Dispose(bool disposing)
        {
            // components is set in InitializeComponent, so it is null only if construction stopped
            // before that call.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // Runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configura os tratadores de evento do(s) componente(s) visual(is).
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // Fresh component instances are created here, and the constructor calls this method
            // once.
            this.componBrabevexPKey = new BrabevexNum();
            this.componDataInicial = new BrabevexDate();
            this.componDataFinal = new BrabevexDate();
            this.componPercentualDistribuicao = new BrabevexPercent();
            this.componExibirContratosNaoAtingiram = new BrabevexBoolean();

            // BrabevexPKey Component 
            this.componBrabevexPKey.Name = "BrabevexPKey";
            // Name and SourceName get the same string for every component in this method.
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = this.componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            // Hidden and not required, with no control bound, so the user never sees or fills it.
            this.componBrabevexPKey.Visible = false;

            // DataInicial Component 
            this.componDataInicial.Name = "DataInicial";
            this.componDataInicial.SourceName = "DataInicial";
            this.componDataInicial.Container = this.componBrabevexFrm;
            // Label and text box are bound so that the component drives both controls.
            this.componDataInicial.LabelControl = this.lblDataInicial;
            this.componDataInicial.EKControl = this.cpoDataInicial;
            // The handlers are stored on the component rather than attached to the text box here.
            this.componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
            this.componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
            this.componDataInicial.Required = true;
            // Writes slot 0 of ClientProviders, so a new BrabevexDate must already come with that
            // array allocated.
            this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // DataFinal Component 
            this.componDataFinal.Name = "DataFinal";
            this.componDataFinal.SourceName = "DataFinal";
            this.componDataFinal.Container = this.componBrabevexFrm;
            this.componDataFinal.LabelControl = this.lblDataFinal;
            this.componDataFinal.EKControl = this.cpoDataFinal;
            // Same wiring as DataInicial, pointed at the final-date controls and handlers.
            this.componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
            this.componDataFinal.GotFocusHandler = new EventHandler(this.cpoDataFinal_GotFocus);
            this.componDataFinal.Required = true;
            this.componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // PercentualDistribuicao Component 
            this.componPercentualDistribuicao.Name = "PercentualDistribuicao";
            this.componPercentualDistribuicao.SourceName = "PercentualDistribuicao";
            this.componPercentualDistribuicao.Container = this.componBrabevexFrm;
            this.componPercentualDistribuicao.LabelControl = this.lblPercentualDistribuicao;
            this.componPercentualDistribuicao.EKControl = this.cpoPercentualDistribuicao;
            this.componPercentualDistribuicao.ValidatingHandler = new CancelEventHandler(this.cpoPercentualDistribuicao_Validating);
            this.componPercentualDistribuicao.GotFocusHandler = new EventHandler(this.cpoPercentualDistribuicao_GotFocus);
            // Required, like both dates.
            this.componPercentualDistribuicao.Required = true;
            // The percentage field uses the BrabevexPercent provider, while the two dates use
            // BrabevexDate.
            this.componPercentualDistribuicao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

            // ExibirContratosNaoAtingiram Component 
            this.componExibirContratosNaoAtingiram.Name = "ExibirContratosNaoAtingiram";
            this.componExibirContratosNaoAtingiram.SourceName = "ExibirContratosNaoAtingiram";
            this.componExibirContratosNaoAtingiram.Container = this.componBrabevexFrm;
            // No LabelControl is set because the CheckBox shows its own caption.
            this.componExibirContratosNaoAtingiram.EKControl = this.cpoExibirContratosNaoAtingiram;
            this.componExibirContratosNaoAtingiram.ValidatingHandler = new CancelEventHandler(this.cpoExibirContratosNaoAtingiram_Validating);
            this.componExibirContratosNaoAtingiram.GotFocusHandler = new EventHandler(this.cpoExibirContratosNaoAtingiram_GotFocus);
            this.componExibirContratosNaoAtingiram.Required = true;
            // The default value comes from cpoExibirContratosNaoAtingiram_GetDValue, which returns
            // "false" to match the designer's Checked = false.
            this.componExibirContratosNaoAtingiram.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoExibirContratosNaoAtingiram_GetDValue);

            // BrabevexFrm Component 
            this.componBrabevexFrm.Form = this;
            // These four link labels are handed to the report component. Their LinkClicked methods
            // in this class have empty bodies, and this class subscribes no events on them, so
            // click behaviour is not defined in this class.
            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
            this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
            this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
            this.componBrabevexFrm.SchType = SchType.Static;
            // The fourth argument spells out this class's full name as a string, so it must be
            // changed by hand if the namespace or class is renamed.
            this.componBrabevexFrm.SetComplInfo("5618"  ,this.FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.CarteiraClientes.Relatorios.RptDetalhamentoDistribuicaoSocios", false);
            // Filling the report object is delegated to brabevexObject_Fill, which runs the pre, main
            // and post fill steps in order.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            // The close button is routed through btnBrabevexClose_Click, so closing always goes
            // through ClosePre, Close and ClosePos.
            this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
        }

        /// <summary>
        /// Inicializa o form com as informações que o objeto requisitante está passando.
        /// </summary>
        /// <param name="activationInfo">Informações de ativação do form.</param>
        /// <param name="container">Container "chamador" do form.</param>
        /// <param name="returnedInfo">Informações disponibilizadas de volta para o container chamador.</param>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // Delegates fully to the report component; virtual so a subclass can add steps around
            // it.
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }

        /// <summary>
        /// Fornece uma chance de os objetos associados ao form refreshearem em caso de updates ocorridos na tela.
        /// </summary>        
        public virtual void RefreshObjects()
        {
            // Delegates to the report component, which was created in the constructor and is null
            // after Dispose.
            this.componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Click handler for btnBrabevexHelp
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Link Click handler of btnBrabevexPrint
        /// </summary>
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Link Click handler of btnBrabevexVisualize
        /// </summary>
        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Link Click handler of btnBrabevexClearCtrls
        /// </summary>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Link Click handler of btnBrabevexRptSave
        /// </summary>
        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Click handler for btnBrabevexClose
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            try
            {
            	DialogResult dialogResult;
                bool forceClosing;
                // ClosePre produces the dialog result and force flag that Close consumes, and
                // ClosePos follows. If any step throws, the later steps do not run.
                this.componBrabevexFrm.ClosePre(out dialogResult, out forceClosing);
                this.componBrabevexFrm.Close(dialogResult, forceClosing);
                this.componBrabevexFrm.ClosePos();
            }
            catch (Exception ex)
            {
                // A new Unexpected error is raised only when Exception.Number is 0. An error
                // already recorded by a failing step therefore keeps its own number instead of
                // being replaced.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                // Runs in both branches, so the user sees either the recorded error or the newly
                // raised one.
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Fill handler of brabevexObject
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
            	// The same refreshing flag reaches all three steps, and a throw in an earlier step
            	// skips the rest.
            	this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception ex)
            {
                // Same error pattern as the close handler: raise only when nothing is recorded
                // yet, then always show.
                if (this.Thread.Exception.Number == 0)
                {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Validating handler of DataInicial.
        /// </summary>
        public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
			try
			{
			    // The raw text is passed unchanged; MaxLength 10 on the text box caps its length.
			    this.componDataInicial.Validate(this.cpoDataInicial.Text);
			}
			catch
			{
				// Any exception from Validate is swallowed here; cancelling keeps focus in the
				// field so the user must correct it.
				e.Cancel = true;
			}
        }

        /// <summary>
        /// GotFocus handler of DataInicial.
        /// </summary>
        public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards the original sender and arguments to the component.
            this.componDataInicial.GotFocus(sender, e);
        }

        /// <summary>
        /// Validating handler of DataFinal.
        /// </summary>
        public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
			try
			{
			    // Same pattern as DataInicial: raw text in, and any throw cancels the focus
			    // change.
			    this.componDataFinal.Validate(this.cpoDataFinal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
        }

        /// <summary>
        /// GotFocus handler of DataFinal.
        /// </summary>
        public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards the original sender and arguments to the component.
            this.componDataFinal.GotFocus(sender, e);
        }

        /// <summary>
        /// Validating handler of PercentualDistribuicao.
        /// </summary>
        public void cpoPercentualDistribuicao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
			try
			{
			    // Text can be up to 11 characters, per MaxLength set in InitializeComponent.
			    this.componPercentualDistribuicao.Validate(this.cpoPercentualDistribuicao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
        }

        /// <summary>
        /// GotFocus handler of PercentualDistribuicao.
        /// </summary>
        public void cpoPercentualDistribuicao_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards the original sender and arguments to the component.
            this.componPercentualDistribuicao.GotFocus(sender, e);
        }

        /// <summary>
        /// Returns the string "false", not a bool, typed as object for GetDValueHandler.
        /// </summary>
        private object cpoExibirContratosNaoAtingiram_GetDValue()
        {
            string dValue;

            dValue = "false";

            return dValue;
        }

        /// <summary>
        /// Validating handler of ExibirContratosNaoAtingiram.
        /// </summary>
        public void cpoExibirContratosNaoAtingiram_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
			try
			{
			    // Unlike the three text fields, this passes the CheckBox's bool Checked value.
			    this.componExibirContratosNaoAtingiram.Validate(this.cpoExibirContratosNaoAtingiram.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
        }

        /// <summary>
        /// GotFocus handler of ExibirContratosNaoAtingiram.
        /// </summary>
        public void cpoExibirContratosNaoAtingiram_GotFocus(object sender, System.EventArgs e)
        {
            // Forwards the original sender and arguments to the component.
            this.componExibirContratosNaoAtingiram.GotFocus(sender, e);
        }
        #region IFrmBrabevex methods region

        /// <summary>
        /// The Brabevex members below forward to the base report form. Their only role is to satisfy
        /// the explicitly implemented interfaces.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get { return base.BrabevexFormName; }
        }

        /// <summary>
        /// Label de exibição do nome do form.
        /// </summary>
        /// <returns>Label do form.</returns>
        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return base.BrabevexFormLabelCtrl; }
        }

        /// <summary>
        /// Painel dos action buttons.
        /// </summary>
        /// <returns>Painel dos action buttons.</returns>
        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return base.BrabevexActionsCtrl; }
        }

        /// <summary>
        /// Label da linha de descrição do form.
        /// </summary>
        /// <returns>Label da linha de descrição do form.</returns>
        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return base.BrabevexDescLineCtrl; }
        }

        /// <summary>
        /// Botão onde aparece o estado da tela.
        /// </summary>
        /// <returns>Botão de estado.</returns>
        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get { return base.BrabevexStateCtrl; }
        }

        /// <summary>
        /// Botão da command toolbar que representa a ação de accept.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return base.BrabevexAcceptCtrl; }
            // The setter writes through to the base, so assigning via the interface or via the
            // base has the same effect.
            set { base.BrabevexAcceptCtrl = value; }
        }

        /// <summary>
        /// Botão da command toolbar que representa a ação de cancel.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return base.BrabevexCancelCtrl; }
            set { base.BrabevexCancelCtrl = value; }
        }

        /// <summary>
        /// Realiza a ação de esconder o form.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            // Explicit interface members can be reached only through the interface, so this.Hide()
            // here binds to Form.Hide and does not recurse. The same holds for Show, Close and the
            // layout methods below.
            this.Hide();
        }

        /// <summary>
        /// Realiza a ação de exibir o form, utilizada por exemplo em ativação de um doc de form derivado de BrabevexForm.
        /// </summary>
        void IFrmBrabevexNet.Show()
        {
            this.Show();
        }

        /// <summary>
        /// Abre o form em modo ShowDialog.
        /// </summary>
        /// <returns></returns>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            // Returns the Form's own modal result.
            return base.ShowDialog();
        }

        /// <summary>
        /// Fecha o form. Não utilizar form.Dispose.
        /// </summary>
        void IFrmBrabevexNet.Close()
        {
            // Calls Form.Close and not Dispose, as the summary requires.
            this.Close();
        }

        /// <summary>
        /// Realiza o SuspendLayout do form.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            // Calls Form.SuspendLayout, pairing with ResumeLayout below.
            this.SuspendLayout();
        }

        /// <summary>
        /// Realiza o ResumeLayout do form.
        /// </summary>
        /// <param name="performLayout">Determina se o form será reorganizado por completo.</param>
        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            // With performLayout false, pending layout is not forced immediately.
            this.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Determina a forma de posicionamento do form relativa ao desktop.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
        {
            // Reads and writes the Form property directly.
            get { return this.StartPosition; }
            set { this.StartPosition = value; }
        }

        /// <summary>
        /// Determina o tipo de borda do form.
        /// </summary>
        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            get { return this.FormBorderStyle; }
            set { this.FormBorderStyle = value; }
        }

        /// <summary>
        /// Determina a localização do form na tela.
        /// </summary>
        #pragma warning disable 1591
        Point IFrmBrabevexNet.Location
        {
            // Same direct forwarding to the Form's Location.
            get { return this.Location; }
            set { this.Location = value; }
        }

        /// <summary>
        /// Determina o form pai.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
        {
            // Setting a parent here makes this form an MDI child of that form.
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }

        /// <summary>
        /// Determina o resultado do form quando em ShowDialog.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
        {
            // Forwards to Form.DialogResult, which ShowDialog returns.
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }

        /// <summary>
        /// Painel dos tools na linha 1.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            // Panels and controls from here on come from the base report form.
            get { return base.BrabevexTools1Ctrl; }
        }

        /// <summary>
        /// Painel dos tools na linha 2.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return base.BrabevexTools2Ctrl; }
        }

        /// <summary>
        /// Painel dos tools na linha 3.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return base.BrabevexTools3Ctrl; }
        }

        /// <summary>
        /// PBrabevexTools footer panel.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return base.BrabevexFooterCtrl; }
        }

        /// <summary>
        /// Botão Exit do form.
        /// </summary>
        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            // Exposes the base close button.
            get { return base.BrabevexCloseCtrl; }
        }

        /// <summary>
        /// Botão Help do form.
        /// </summary>
        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return base.BrabevexHelpCtrl; }
        }

        /// <summary>
        /// Tip do form.
        /// </summary>
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return base.BrabevexTipCtrl; }
        }

        /// <summary>
        /// Mensagem no rodapé do form.
        /// </summary>
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return base.BrabevexFooterMsgCtrl; }
        }

        /// <summary>
        /// Compõe com a Brabevex no rodapé do form.
        /// </summary>
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return base.BrabevexFooterSignCtrl; }
        }

        /// <summary>
        /// Coleção de controles do form.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            // Returns the base's collection, not this form's Controls.
            get { return base.FormControls; }
        }

        /// <summary>
        /// Determina o tamanho do form.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            // The setter can override the size the constructor took from the presentation
            // settings.
            get { return this.Size; }
            set { this.Size = value; }
        }

        #endregion
            
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDataInicial;
        private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFinal;
        private System.Windows.Forms.TextBox cpoDataFinal;
        private System.Windows.Forms.Label lblPercentualDistribuicao;
        private System.Windows.Forms.TextBox cpoPercentualDistribuicao;
        private System.Windows.Forms.CheckBox cpoExibirContratosNaoAtingiram;
        /// <summary>
        /// Panel that holds the three label and text box pairs plus the checkbox; the link buttons
        /// sit outside it.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        /// <summary>
        /// The four link labels below are the action buttons assigned to the report component.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls and lays out rows at y = 10, 36 and 62 (a 26-pixel step) with the
        /// checkbox at 93, inside a panel at (10,126) sized 793x134. The buttons at y = 265 end at
        /// x = 505, 622, 719 and 802, all within the panel's right edge at 10 + 793 = 803. It uses
        /// brabevexTip, lblBrabevexFormLabel and this.Thread from the base, so the base must supply
        /// them before this runs.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDetalhamentoDistribuicaoSocios));

			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblPercentualDistribuicao = new System.Windows.Forms.Label();
			this.cpoPercentualDistribuicao = new System.Windows.Forms.TextBox();
			this.cpoExibirContratosNaoAtingiram = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 134);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 10);
			this.lblDataInicial.Size = new System.Drawing.Size(138, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(155, 10);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Location = new System.Drawing.Point(10, 36);
			this.lblDataFinal.Size = new System.Drawing.Size(138, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(155, 36);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			// 
			// lblPercentualDistribuicao
			// 
			this.lblPercentualDistribuicao.Name = "lblPercentualDistribuicao";
			this.lblPercentualDistribuicao.Text = "Percentual Distribuição";
			this.lblPercentualDistribuicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPercentualDistribuicao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPercentualDistribuicao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblPercentualDistribuicao.Location = new System.Drawing.Point(10, 62);
			this.lblPercentualDistribuicao.Size = new System.Drawing.Size(138, 17);
			this.lblPercentualDistribuicao.TabIndex = 6;
			this.lblPercentualDistribuicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercentualDistribuicao.TabStop = false;
			// 
			// cpoPercentualDistribuicao
			// 
			this.cpoPercentualDistribuicao.Name = "cpoPercentualDistribuicao";
			this.cpoPercentualDistribuicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPercentualDistribuicao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPercentualDistribuicao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPercentualDistribuicao.Location = new System.Drawing.Point(155, 62);
			this.cpoPercentualDistribuicao.Size = new System.Drawing.Size(76, 21);
			this.cpoPercentualDistribuicao.TabIndex = 7;
			this.cpoPercentualDistribuicao.MaxLength = 11;
			this.cpoPercentualDistribuicao.Multiline = false;
			this.cpoPercentualDistribuicao.WordWrap = false;
			this.cpoPercentualDistribuicao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPercentualDistribuicao, "Percentual Distribuição");
			this.cpoPercentualDistribuicao.TabStop = true;
			// 
			// cpoExibirContratosNaoAtingiram
			// 
			this.cpoExibirContratosNaoAtingiram.Name = "cpoExibirContratosNaoAtingiram";
			this.cpoExibirContratosNaoAtingiram.Text = "Exibir Contratos que Não Atingiram %";
			this.cpoExibirContratosNaoAtingiram.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoExibirContratosNaoAtingiram.Text = "Exibir Contratos que Não Atingiram %";
			this.cpoExibirContratosNaoAtingiram.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoExibirContratosNaoAtingiram.Location = new System.Drawing.Point(10, 93);
			this.cpoExibirContratosNaoAtingiram.Size = new System.Drawing.Size(241, 21);
			this.cpoExibirContratosNaoAtingiram.TabIndex = 8;
			this.cpoExibirContratosNaoAtingiram.Checked = false;
			this.cpoExibirContratosNaoAtingiram.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoExibirContratosNaoAtingiram.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoExibirContratosNaoAtingiram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoExibirContratosNaoAtingiram, "Exibir Contratos que Não Atingiram %");
			this.cpoExibirContratosNaoAtingiram.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(
				new System.Windows.Forms.Control[] {
					this.lblDataInicial,
					this.cpoDataInicial,
					this.lblDataFinal,
					this.cpoDataFinal,
					this.lblPercentualDistribuicao,
					this.cpoPercentualDistribuicao,
					this.cpoExibirContratosNaoAtingiram,
				});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 265);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 9;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 265);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 10;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 265);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 11;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 265);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 12;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			// 
			// RptDetalhamentoDistribuicaoSocios
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexVisualize,
				this.btnBrabevexPrint,
				this.btnBrabevexRptSave
			});
			this.Name = "RptDetalhamentoDistribuicaoSocios";
			this.Text = "Detalhamento Recebíveis da Distribuição aos Sócios";
			this.lblBrabevexFormLabel.Text = "Detalhamento Recebíveis da Distribuição aos Sócios";
			this.brabevexTip.SetToolTip(this, "Relatório Detalhado com Recebíveis da Distribuição aos Sócios");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
        #endregion
    }
}
