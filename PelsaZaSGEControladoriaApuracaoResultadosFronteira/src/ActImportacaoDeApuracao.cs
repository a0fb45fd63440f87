/*
 * Client action form that starts the retrieval of entries from the source systems for the results
 * calculation, with an optional block date and a consolidation scope. The constructor creates the
 * framework action form and lays out the controls, then binds one framework component to each text
 * box or combo. Prepare then loads the last-import summary from a server operation, shifts the
 * read-only fields and fills the scope combo. Clicking Process checks the two dates and asks the
 * server which periods the new initial date affects. After the user confirms, control passes to
 * the action form's Execute steps. Errors in Fill, Close and Process are raised on the thread's
 * exception object unless one is already set, and are then shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

using Brabevex;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using System.Data;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira {

  /// <summary>
  /// Importar lançamentos dos demais sistemas
  /// </summary>
  public class ActImportacaoDeApuracao : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
    /// <summary>
    /// Used only as the version argument of SetComplInfo in ConfigureComponentHandler. Keep it
    /// unchanged along with the form code passed there.
    /// </summary>
    private const string FORM_VERSION = "49ecf040-6341-4130-9f68-f3550a282ddd";
    
    /// <summary>
    /// Public constants that name a form by namespace and class. They are not used in this class.
    /// </summary>
    public const string NAMESPACE_PENDENCIA = "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira";
    public const string NOME_FORM_PENDENCIA = "ActPendenciaProcessamento";

    /// <summary>
    /// The error package used for the block-date validation message.
    /// </summary>
    private const string PACOTE_ERROS = "f-Apuracao";

    /// <summary>
    /// Root panel at (10,122) that hosts the three top rows and both group boxes. The Clear and
    /// Process links are added to the form directly, below it.
    /// </summary>
    private Panel cpoBrabevexRoot;
    private Label lblDataInicial;
    private TextBox cpoDataInicial;
    private Label lblDataFinal;
    private TextBox cpoDataFinal;
    private Label lblConsolidacao;
    /// <summary>
    /// Set to DropDownList style, so the user can only pick among the captions that
    /// MontarComboConsolidacao loads.
    /// </summary>
    private ComboBox cpoConsolidacao;
    /// <summary>
    /// Group box for the three last-run fields. Child positions are relative to this box, so the
    /// 150 shift in Prepare is measured from its left edge.
    /// </summary>
    private GroupBox cpoDadosAnteriores;
    private Label lblDataInicialObtencao;
    private TextBox cpoDataInicialObtencao;
    private Label lblDataUltimoProcessamento;
    private TextBox cpoDataUltimoProcessamento;
    private Label lblResponsavel;
    private TextBox cpoResponsavel;
    /// <summary>
    /// Group box for the editable DataBloqueio and the disabled DataLimiteLancamento. Both use the
    /// same label and field x positions as the last-run group, and Prepare shifts them the same
    /// way.
    /// </summary>
    private GroupBox cpoDadosBloqueio;
    private Label lblDataBloqueio;
    private TextBox cpoDataBloqueio;
    private Label lblDataLimiteLancamento;
    private TextBox cpoDataLimiteLancamento;
    /// <summary>
    /// Bound as ClearControl and FinishControl of componBrabevexFrm. A Process click reaches
    /// btnBrabevexFinish_LinkClicked through FinishHandler.
    /// </summary>
    private LinkLabel btnBrabevexClearCtrls;
    private LinkLabel btnBrabevexFinish;
    
    /// <summary>
    /// Hidden and optional, with no label, control or handlers. It only carries the BrabevexPKey
    /// name inside componBrabevexFrm.
    /// </summary>
    private BrabevexNum componBrabevexPKey;
    /// <summary>
    /// Each date component wraps one text box. The handlers below read the date from its PKValue
    /// and check emptiness on the box's text.
    /// </summary>
    private BrabevexDate componDataInicial;
    private BrabevexDate componDataFinal;
    /// <summary>
    /// Backs the scope combo. MontarComboConsolidacao fills it by reference and selects the default
    /// caption.
    /// </summary>
    private BrabevexAppObject componConsolidacao;
    private BrabevexDate componDataInicialObtencao;
    private BrabevexDate componDataUltimoProcessamento;
    private BrabevexText componResponsavel;
    private BrabevexDate componDataBloqueio;
    private BrabevexDate componDataLimiteLancamento;
   
    /// <summary>
    /// Central action form. Every component names it as Container, it drives Fill, Execute and
    /// Close, and Dispose releases it and sets it to null.
    /// </summary>
    private BrabevexActionForm componBrabevexFrm;
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Created in the constructor and exposed through the Resources property.
    /// </summary>
    private System.Resources.ResourceManager resources = null;


    /// <summary>
    /// The construction order matters. The ResourceManager and componBrabevexFrm exist before
    /// InitializeComponent, and ConfigureComponentHandler runs last, because it binds components to
    /// controls that InitializeComponent creates.
    /// </summary>
    public ActImportacaoDeApuracao(BrabevexThreadContext thread) : base(thread) {
      resources = new System.Resources.ResourceManager(typeof(ActImportacaoDeApuracao));
      componBrabevexFrm = new BrabevexActionForm(Thread);
      InitializeComponent();
      // The form's own size comes from the thread's presentation settings, because
      // InitializeComponent sets locations and sizes only for child controls.
      Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      thread.Presentation.SetSkin(this);
      ConfigureComponentHandler();
    }

    /// <summary>
    /// componBrabevexFrm is disposed and set to null before the base dispose, so a second Dispose call
    /// skips it.
    /// </summary>
    public override void Dispose() {
      if (componBrabevexFrm != null) {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      if (components != null) {
        components.Dispose();
      }
      base.Dispose();
    }

    /// <summary>
    /// Creates every component first, then binds each one to its label, text box and handlers.
    /// Finally it attaches the form, its link labels and its Fill, Close and Finish handlers to
    /// componBrabevexFrm. Each component gets the same string as Name and SourceName. Required is
    /// true only for DataInicial, DataFinal and Consolidacao.
    /// </summary>
    private void ConfigureComponentHandler() {
      componBrabevexPKey = new BrabevexNum();
      componDataInicial = new BrabevexDate();
      componDataFinal = new BrabevexDate();
      componConsolidacao = new BrabevexAppObject();
      componDataInicialObtencao = new BrabevexDate();
      componDataUltimoProcessamento = new BrabevexDate();
      componResponsavel = new BrabevexText();
      componDataBloqueio = new BrabevexDate();
      componDataLimiteLancamento = new BrabevexDate();

      componBrabevexPKey.Name = "BrabevexPKey";
      componBrabevexPKey.SourceName = "BrabevexPKey";
      componBrabevexPKey.Container = componBrabevexFrm;
      componBrabevexPKey.Required = false;
      componBrabevexPKey.Visible = false;

      componDataInicial.Name = "DataInicial";
      componDataInicial.SourceName = "DataInicial";
      componDataInicial.Container = componBrabevexFrm;
      componDataInicial.LabelControl = lblDataInicial;
      componDataInicial.EKControl = cpoDataInicial;
      // The Validating and GotFocus handlers are handed to the component rather than subscribed on
      // the text box in this class.
      componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
      componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
      componDataInicial.Required = true;
      // Every date component gets the BrabevexDate primitive as its first client provider.
      // componResponsavel gets BrabevexString, and componConsolidacao gets none.
      componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componDataFinal.Name = "DataFinal";
      componDataFinal.SourceName = "DataFinal";
      componDataFinal.Container = componBrabevexFrm;
      componDataFinal.LabelControl = lblDataFinal;
      componDataFinal.EKControl = cpoDataFinal;
      componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
      componDataFinal.GotFocusHandler = new EventHandler(this.cpoDataFinal_GotFocus);
      componDataFinal.Required = true;
      componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componConsolidacao.Name = "Consolidacao";
      componConsolidacao.SourceName = "Consolidacao";
      componConsolidacao.Container = componBrabevexFrm;
      componConsolidacao.LabelControl = lblConsolidacao;
      componConsolidacao.EKControl = cpoConsolidacao;
      componConsolidacao.ValidatingHandler = new CancelEventHandler(this.cpoConsolidacao_Validating);
      componConsolidacao.GotFocusHandler = new EventHandler(this.cpoConsolidacao_GotFocus);
      componConsolidacao.Required = true;
      // Custom = true is set on the combo and on the read-only fields. DataInicial, DataFinal and
      // DataBloqueio do not set it.
      componConsolidacao.Custom = true;

      componDataInicialObtencao.Name = "DataInicialObtencao";
      componDataInicialObtencao.SourceName = "DataInicialObtencao";
      componDataInicialObtencao.Container = componBrabevexFrm;
      componDataInicialObtencao.LabelControl = lblDataInicialObtencao;
      componDataInicialObtencao.EKControl = cpoDataInicialObtencao;
      componDataInicialObtencao.ValidatingHandler = new CancelEventHandler(this.cpoDataInicialObtencao_Validating);
      componDataInicialObtencao.GotFocusHandler = new EventHandler(this.cpoDataInicialObtencao_GotFocus);
      componDataInicialObtencao.Required = false;
      // The last-run fields and the current limit are disabled. They are only display, refreshed
      // by atualizaCampos.
      componDataInicialObtencao.Enabled = false;
      componDataInicialObtencao.Custom = true;
      componDataInicialObtencao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componDataUltimoProcessamento.Name = "DataUltimoProcessamento";
      componDataUltimoProcessamento.SourceName = "DataUltimoProcessamento";
      componDataUltimoProcessamento.Container = componBrabevexFrm;
      componDataUltimoProcessamento.LabelControl = lblDataUltimoProcessamento;
      componDataUltimoProcessamento.EKControl = cpoDataUltimoProcessamento;
      componDataUltimoProcessamento.ValidatingHandler = new CancelEventHandler(this.cpoDataUltimoProcessamento_Validating);
      componDataUltimoProcessamento.GotFocusHandler = new EventHandler(this.cpoDataUltimoProcessamento_GotFocus);
      componDataUltimoProcessamento.Required = false;
      componDataUltimoProcessamento.Enabled = false;
      componDataUltimoProcessamento.Custom = true;
      componDataUltimoProcessamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componResponsavel.Name = "Responsavel";
      componResponsavel.SourceName = "Responsavel";
      componResponsavel.Container = componBrabevexFrm;
      componResponsavel.LabelControl = lblResponsavel;
      componResponsavel.EKControl = cpoResponsavel;
      componResponsavel.ValidatingHandler = new CancelEventHandler(this.cpoResponsavel_Validating);
      componResponsavel.GotFocusHandler = new EventHandler(this.cpoResponsavel_GotFocus);
      componResponsavel.Required = false;
      componResponsavel.Enabled = false;
      componResponsavel.Custom = true;
      // The BrabevexString argument v,50 matches MaxLength = 50 on cpoResponsavel. Keep the two the
      // same.
      componResponsavel.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,50", "");

      componDataBloqueio.Name = "DataBloqueio";
      componDataBloqueio.SourceName = "DataBloqueio";
      componDataBloqueio.Container = componBrabevexFrm;
      componDataBloqueio.LabelControl = lblDataBloqueio;
      componDataBloqueio.EKControl = cpoDataBloqueio;
      componDataBloqueio.ValidatingHandler = new CancelEventHandler(this.cpoDataBloqueio_Validating);
      componDataBloqueio.GotFocusHandler = new EventHandler(this.cpoDataBloqueio_GotFocus);
      componDataBloqueio.Required = false;
      componDataBloqueio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

      componDataLimiteLancamento.Name = "DataLimiteLancamento";
      componDataLimiteLancamento.SourceName = "DataLimiteLancamento";
      componDataLimiteLancamento.Container = componBrabevexFrm;
      componDataLimiteLancamento.LabelControl = lblDataLimiteLancamento;
      componDataLimiteLancamento.EKControl = cpoDataLimiteLancamento;
      componDataLimiteLancamento.ValidatingHandler = new CancelEventHandler(this.cpoDataLimiteLancamento_Validating);
      componDataLimiteLancamento.GotFocusHandler = new EventHandler(this.cpoDataLimiteLancamento_GotFocus);
      componDataLimiteLancamento.Required = false;
      componDataLimiteLancamento.Enabled = false;
      componDataLimiteLancamento.Custom = true;
      componDataLimiteLancamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      // From here the settings apply to componBrabevexFrm itself, after every field component
      // already names it as Container.
      componBrabevexFrm.Form = this;
      componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
      componBrabevexFrm.FinishControl = btnBrabevexFinish;
      // SchType, the form code 2399 and FORM_VERSION identify this action to the framework. They
      // are passed as they stand.
      componBrabevexFrm.SchType = 2;
      componBrabevexFrm.SetComplInfo("2399", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira.ActImportacaoDeApuracao", false);
      // FillHandler, CloseHandler and FinishHandler route the action form's events back to
      // brabevexObject_Fill, btnBrabevexClose_Click and btnBrabevexFinish_LinkClicked.
      componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
      componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
    }

    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo){
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      // atualizaCampos runs after componBrabevexFrm.Prepare, because it calls
      // componResponsavel.Validate, and that control is only set up by Prepare.
      atualizaCampos();
      // The 150 offset moves each read-only field to the right and widens its label by the same
      // amount. The labels start 76 wide at x=10 and the fields start at x=96, so the long label
      // texts fit: 76+150=226 wide, and the fields start at 246. A label and its field must be
      // changed together, or they overlap.
      int ajuste = 150;
      // Left and Width are incremented, not assigned, so each call to Prepare shifts the five
      // fields and widens their labels by another 150.
      cpoDataInicialObtencao.Left+=ajuste;
      lblDataInicialObtencao.Width+=ajuste;
      cpoDataLimiteLancamento.Left+=ajuste;
      lblDataLimiteLancamento.Width+=ajuste;
      cpoDataUltimoProcessamento.Left+=ajuste;
      lblDataUltimoProcessamento.Width+=ajuste;
      cpoResponsavel.Left+=ajuste;
      lblResponsavel.Width+=ajuste;
      cpoDataBloqueio.Left+=ajuste;
      lblDataBloqueio.Width+=ajuste;
      // MontarComboConsolidacao runs last and selects the default scope. Any earlier refill of
      // componConsolidacao would replace that selection.
      MontarComboConsolidacao();
    }

    /// <summary>
    /// Passes the refresh straight to componBrabevexFrm with no extra work in this form.
    /// </summary>
    public virtual void RefreshObjects(){
      componBrabevexFrm.RefreshObjects();
    }

    /// <summary>
    /// Returns componBrabevexFrm, which is null once Dispose has run.
    /// </summary>
    public BrabevexActionForm FormCompon {
      get {
        return componBrabevexFrm;
      }
    }

    /// <summary>
    /// The as-cast gives null, not an exception, if the base context is of another type.
    /// InitializeComponent reads Thread.Presentation, so the base must already hold the context
    /// passed to the constructor when that method runs.
    /// </summary>
    public BrabevexThreadContext Thread {
      get {
        return base.Thread as BrabevexThreadContext;
      }
    }

    public System.Resources.ResourceManager Resources {
      get {
        return resources;
      }
    }
    
    /// <summary>
    /// Builds the control tree in three levels. The form holds the root panel and the two link
    /// labels, the root holds the first three rows and both group boxes, and each group box holds
    /// its own labels and fields. Top-level rows are 27 pixels apart (y = 12, 39, 66, then the
    /// first box at 93), with 186-wide labels at x=10 and fields at x=206. The link labels take
    /// their images from Thread.Presentation.ImageList. The tooltip and form-name label used here
    /// are not declared in this class, so they come from the base form.
    /// </summary>
    private void InitializeComponent() {
      new System.Resources.ResourceManager(typeof(ActImportacaoDeApuracao));
      components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new Panel();
      this.lblDataInicial = new Label();
      this.cpoDataInicial = new TextBox();
      this.lblDataFinal = new Label();
      this.cpoDataFinal = new TextBox();
      this.lblConsolidacao = new Label();
      this.cpoConsolidacao = new ComboBox();
      this.cpoDadosAnteriores = new GroupBox();
      this.lblDataInicialObtencao = new Label();
      this.cpoDataInicialObtencao = new TextBox();
      this.lblDataUltimoProcessamento = new Label();
      this.cpoDataUltimoProcessamento = new TextBox();
      this.lblResponsavel = new Label();
      this.cpoResponsavel = new TextBox();
      this.cpoDadosBloqueio = new GroupBox();
      this.lblDataBloqueio = new Label();
      this.cpoDataBloqueio = new TextBox();
      this.lblDataLimiteLancamento = new Label();
      this.cpoDataLimiteLancamento = new TextBox();
      this.btnBrabevexClearCtrls = new LinkLabel();
      this.btnBrabevexFinish = new LinkLabel();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 245, 245, 245);
      this.cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 310);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.Text = "";
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
      // 
      // lblDataInicial
      // 
      this.lblDataInicial.Name = "lblDataInicial";
      this.lblDataInicial.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.lblDataInicial.ForeColor = Color.FromArgb(255, 0, 0, 255);
      this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.lblDataInicial.Location = new System.Drawing.Point(10, 12);
      this.lblDataInicial.Size = new System.Drawing.Size(186, 17);
      this.lblDataInicial.TabIndex = 2;
      this.lblDataInicial.Text = "Data Inicial para Apuração";
      this.lblDataInicial.TabStop = false;
      this.lblDataInicial.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoDataInicial
      // 
      this.cpoDataInicial.Name = "cpoDataInicial";
      this.cpoDataInicial.BackColor = Color.FromArgb(255, 255, 255, 255);
      this.cpoDataInicial.ForeColor = Color.FromArgb(255, 0, 0, 0);
      this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoDataInicial.Location = new System.Drawing.Point(206, 12);
      this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
      this.cpoDataInicial.TabIndex = 3;
      this.cpoDataInicial.Text = "";
      brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial para Apuração dos Lançamentos nos Sitemas de Origem");
      this.cpoDataInicial.TabStop = true;
      this.cpoDataInicial.MaxLength = 10;
      this.cpoDataInicial.Multiline = false;
      this.cpoDataInicial.WordWrap = false;
      this.cpoDataInicial.TextAlign = HorizontalAlignment.Left;
      // 
      // lblDataFinal
      // 
      this.lblDataFinal.Name = "lblDataFinal";
      this.lblDataFinal.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.lblDataFinal.ForeColor = Color.FromArgb(255, 0, 0, 255);
      this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.lblDataFinal.Location = new System.Drawing.Point(10, 39);
      this.lblDataFinal.Size = new System.Drawing.Size(186, 17);
      this.lblDataFinal.TabIndex = 4;
      this.lblDataFinal.Text = "Data Final";
      this.lblDataFinal.TabStop = false;
      this.lblDataFinal.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoDataFinal
      // 
      this.cpoDataFinal.Name = "cpoDataFinal";
      this.cpoDataFinal.BackColor = Color.FromArgb(255, 255, 255, 255);
      this.cpoDataFinal.ForeColor = Color.FromArgb(255, 0, 0, 0);
      this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoDataFinal.Location = new System.Drawing.Point(206, 39);
      this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
      this.cpoDataFinal.TabIndex = 5;
      this.cpoDataFinal.Text = "";
      brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
      this.cpoDataFinal.TabStop = true;
      this.cpoDataFinal.MaxLength = 10;
      this.cpoDataFinal.Multiline = false;
      this.cpoDataFinal.WordWrap = false;
      this.cpoDataFinal.TextAlign = HorizontalAlignment.Left;
      // 
      // lblConsolidacao
      // 
      this.lblConsolidacao.Name = "lblConsolidacao";
      this.lblConsolidacao.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.lblConsolidacao.ForeColor = Color.FromArgb(255, 0, 0, 255);
      this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.lblConsolidacao.Location = new System.Drawing.Point(10, 66);
      this.lblConsolidacao.Size = new System.Drawing.Size(186, 17);
      this.lblConsolidacao.TabIndex = 6;
      this.lblConsolidacao.Text = "Consolidação";
      this.lblConsolidacao.TabStop = false;
      this.lblConsolidacao.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoConsolidacao
      // 
      this.cpoConsolidacao.Name = "cpoConsolidacao";
      this.cpoConsolidacao.BackColor = Color.FromArgb(255, 255, 255, 255);
      this.cpoConsolidacao.ForeColor = Color.FromArgb(255, 0, 0, 0);
      this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoConsolidacao.Location = new System.Drawing.Point(206, 66);
      this.cpoConsolidacao.Size = new System.Drawing.Size(220, 17);
      this.cpoConsolidacao.TabIndex = 7;
      this.cpoConsolidacao.Text = "";
      brabevexTip.SetToolTip(this.cpoConsolidacao, "Permite importar pré-lançamentos de matriz e filiais simultaneamente.");
      this.cpoConsolidacao.TabStop = true;
      this.cpoConsolidacao.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cpoConsolidacao.DropDownWidth = 121;
      this.cpoConsolidacao.MaxDropDownItems = 10;
      this.cpoConsolidacao.Sorted = true;
      // 
      // cpoDadosAnteriores
      // 
      this.cpoDadosAnteriores.Name = "cpoDadosAnteriores";
      this.cpoDadosAnteriores.BackColor = Color.FromArgb(255, 245, 245, 245);
      this.cpoDadosAnteriores.ForeColor = Color.FromArgb(255, 70, 130, 180);
      this.cpoDadosAnteriores.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoDadosAnteriores.Location = new System.Drawing.Point(10, 93);
      this.cpoDadosAnteriores.Size = new System.Drawing.Size(773, 109);
      this.cpoDadosAnteriores.TabIndex = 8;
      this.cpoDadosAnteriores.Text = "Último Processamento";
      this.cpoDadosAnteriores.TabStop = false;
      this.cpoDadosAnteriores.FlatStyle = FlatStyle.System;
      // 
      // lblDataInicialObtencao
      // 
      this.lblDataInicialObtencao.Name = "lblDataInicialObtencao";
      this.lblDataInicialObtencao.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.lblDataInicialObtencao.ForeColor = Color.FromArgb(255, 70, 130, 180);
      this.lblDataInicialObtencao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.lblDataInicialObtencao.Location = new System.Drawing.Point(10, 16);
      this.lblDataInicialObtencao.Size = new System.Drawing.Size(76, 17);
      this.lblDataInicialObtencao.TabIndex = 9;
      this.lblDataInicialObtencao.Text = "Última Data Inicial para Apuração";
      this.lblDataInicialObtencao.TabStop = false;
      this.lblDataInicialObtencao.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoDataInicialObtencao
      // 
      this.cpoDataInicialObtencao.Name = "cpoDataInicialObtencao";
      this.cpoDataInicialObtencao.BackColor = Color.FromArgb(255, 255, 255, 255);
      this.cpoDataInicialObtencao.ForeColor = Color.FromArgb(255, 0, 0, 0);
      this.cpoDataInicialObtencao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoDataInicialObtencao.Location = new System.Drawing.Point(96, 16);
      this.cpoDataInicialObtencao.Size = new System.Drawing.Size(110, 17);
      this.cpoDataInicialObtencao.TabIndex = 10;
      this.cpoDataInicialObtencao.Text = "";
      brabevexTip.SetToolTip(this.cpoDataInicialObtencao, "Data incial para apuração de lançamentos nos sitemas de origem.");
      this.cpoDataInicialObtencao.TabStop = true;
      this.cpoDataInicialObtencao.MaxLength = 10;
      this.cpoDataInicialObtencao.Multiline = false;
      this.cpoDataInicialObtencao.WordWrap = false;
      this.cpoDataInicialObtencao.TextAlign = HorizontalAlignment.Left;
      // 
      // lblDataUltimoProcessamento
      // 
      this.lblDataUltimoProcessamento.Name = "lblDataUltimoProcessamento";
      this.lblDataUltimoProcessamento.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.lblDataUltimoProcessamento.ForeColor = Color.FromArgb(255, 70, 130, 180);
      this.lblDataUltimoProcessamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.lblDataUltimoProcessamento.Location = new System.Drawing.Point(10, 43);
      this.lblDataUltimoProcessamento.Size = new System.Drawing.Size(76, 17);
      this.lblDataUltimoProcessamento.TabIndex = 11;
      this.lblDataUltimoProcessamento.Text = "Data do Último Processamento";
      this.lblDataUltimoProcessamento.TabStop = false;
      this.lblDataUltimoProcessamento.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoDataUltimoProcessamento
      // 
      this.cpoDataUltimoProcessamento.Name = "cpoDataUltimoProcessamento";
      this.cpoDataUltimoProcessamento.BackColor = Color.FromArgb(255, 255, 255, 255);
      this.cpoDataUltimoProcessamento.ForeColor = Color.FromArgb(255, 0, 0, 0);
      this.cpoDataUltimoProcessamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoDataUltimoProcessamento.Location = new System.Drawing.Point(96, 43);
      this.cpoDataUltimoProcessamento.Size = new System.Drawing.Size(110, 17);
      this.cpoDataUltimoProcessamento.TabIndex = 12;
      this.cpoDataUltimoProcessamento.Text = "";
      brabevexTip.SetToolTip(this.cpoDataUltimoProcessamento, "Data e hora da ultima vez que os lançamentos dos sistemas de origem foram obtidos.");
      this.cpoDataUltimoProcessamento.TabStop = true;
      this.cpoDataUltimoProcessamento.MaxLength = 10;
      this.cpoDataUltimoProcessamento.Multiline = false;
      this.cpoDataUltimoProcessamento.WordWrap = false;
      this.cpoDataUltimoProcessamento.TextAlign = HorizontalAlignment.Left;
      // 
      // lblResponsavel
      // 
      this.lblResponsavel.Name = "lblResponsavel";
      this.lblResponsavel.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.lblResponsavel.ForeColor = Color.FromArgb(255, 70, 130, 180);
      this.lblResponsavel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.lblResponsavel.Location = new System.Drawing.Point(10, 70);
      this.lblResponsavel.Size = new System.Drawing.Size(76, 17);
      this.lblResponsavel.TabIndex = 13;
      this.lblResponsavel.Text = "Responsável";
      this.lblResponsavel.TabStop = false;
      this.lblResponsavel.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoResponsavel
      // 
      this.cpoResponsavel.Name = "cpoResponsavel";
      this.cpoResponsavel.BackColor = Color.FromArgb(255, 255, 255, 255);
      this.cpoResponsavel.ForeColor = Color.FromArgb(255, 0, 0, 0);
      this.cpoResponsavel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoResponsavel.Location = new System.Drawing.Point(96, 70);
      this.cpoResponsavel.Size = new System.Drawing.Size(357, 17);
      this.cpoResponsavel.TabIndex = 14;
      this.cpoResponsavel.Text = "";
      brabevexTip.SetToolTip(this.cpoResponsavel, "Responsável pela última obtenção dos lançamentos nos sistemas de origem");
      this.cpoResponsavel.TabStop = true;
      this.cpoResponsavel.MaxLength = 50;
      this.cpoResponsavel.Multiline = false;
      this.cpoResponsavel.WordWrap = false;
      this.cpoResponsavel.TextAlign = HorizontalAlignment.Left;
      this.cpoDadosAnteriores.Controls.AddRange(new Control[] { this.lblDataInicialObtencao,
                                                                this.cpoDataInicialObtencao,
                                                                this.lblDataUltimoProcessamento,
                                                                this.cpoDataUltimoProcessamento,
                                                                this.lblResponsavel,
                                                                this.cpoResponsavel});
      this.cpoDadosBloqueio.Name = "cpoDadosBloqueio";
      this.cpoDadosBloqueio.BackColor = Color.FromArgb(255, 245, 245, 245);
      this.cpoDadosBloqueio.ForeColor = Color.FromArgb(255, 70, 130, 180);
      this.cpoDadosBloqueio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoDadosBloqueio.Location = new System.Drawing.Point(10, 212);
      this.cpoDadosBloqueio.Size = new System.Drawing.Size(773, 82);
      this.cpoDadosBloqueio.TabIndex = 15;
      this.cpoDadosBloqueio.Text = "Dados de Bloqueio";
      this.cpoDadosBloqueio.TabStop = false;
      this.cpoDadosBloqueio.FlatStyle = FlatStyle.System;
      // 
      // lblDataBloqueio
      // 
      this.lblDataBloqueio.Name = "lblDataBloqueio";
      this.lblDataBloqueio.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.lblDataBloqueio.ForeColor = Color.FromArgb(255, 70, 130, 180);
      this.lblDataBloqueio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.lblDataBloqueio.Location = new System.Drawing.Point(10, 16);
      this.lblDataBloqueio.Size = new System.Drawing.Size(76, 17);
      this.lblDataBloqueio.TabIndex = 16;
      this.lblDataBloqueio.Text = "Data para Bloqueio de Lançamentos";
      this.lblDataBloqueio.TabStop = false;
      this.lblDataBloqueio.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoDataBloqueio
      // 
      this.cpoDataBloqueio.Name = "cpoDataBloqueio";
      this.cpoDataBloqueio.BackColor = Color.FromArgb(255, 255, 255, 255);
      this.cpoDataBloqueio.ForeColor = Color.FromArgb(255, 0, 0, 0);
      this.cpoDataBloqueio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoDataBloqueio.Location = new System.Drawing.Point(96, 16);
      this.cpoDataBloqueio.Size = new System.Drawing.Size(110, 17);
      this.cpoDataBloqueio.TabIndex = 17;
      this.cpoDataBloqueio.Text = "";
      brabevexTip.SetToolTip(this.cpoDataBloqueio, "Data Limite para Lançamentos nos Sistemas de Origem");
      this.cpoDataBloqueio.TabStop = true;
      this.cpoDataBloqueio.MaxLength = 10;
      this.cpoDataBloqueio.Multiline = false;
      this.cpoDataBloqueio.WordWrap = false;
      this.cpoDataBloqueio.TextAlign = HorizontalAlignment.Left;
      // 
      // lblDataLimiteLancamento
      // 
      this.lblDataLimiteLancamento.Name = "lblDataLimiteLancamento";
      this.lblDataLimiteLancamento.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.lblDataLimiteLancamento.ForeColor = Color.FromArgb(255, 70, 130, 180);
      this.lblDataLimiteLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.lblDataLimiteLancamento.Location = new System.Drawing.Point(10, 43);
      this.lblDataLimiteLancamento.Size = new System.Drawing.Size(76, 17);
      this.lblDataLimiteLancamento.TabIndex = 18;
      this.lblDataLimiteLancamento.Text = "Lançamentos Bloqueados Atualmente Até";
      this.lblDataLimiteLancamento.TabStop = false;
      this.lblDataLimiteLancamento.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // cpoDataLimiteLancamento
      // 
      this.cpoDataLimiteLancamento.Name = "cpoDataLimiteLancamento";
      this.cpoDataLimiteLancamento.BackColor = Color.FromArgb(255, 255, 255, 255);
      this.cpoDataLimiteLancamento.ForeColor = Color.FromArgb(255, 0, 0, 0);
      this.cpoDataLimiteLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.cpoDataLimiteLancamento.Location = new System.Drawing.Point(96, 43);
      this.cpoDataLimiteLancamento.Size = new System.Drawing.Size(110, 17);
      this.cpoDataLimiteLancamento.TabIndex = 19;
      this.cpoDataLimiteLancamento.Text = "";
      brabevexTip.SetToolTip(this.cpoDataLimiteLancamento, "Data limite para lançamento nos sistemas de origem");
      this.cpoDataLimiteLancamento.TabStop = true;
      this.cpoDataLimiteLancamento.MaxLength = 10;
      this.cpoDataLimiteLancamento.Multiline = false;
      this.cpoDataLimiteLancamento.WordWrap = false;
      this.cpoDataLimiteLancamento.TextAlign = HorizontalAlignment.Left;
      this.cpoDadosBloqueio.Controls.AddRange(new Control[] { this.lblDataBloqueio,
                                                              this.cpoDataBloqueio,
                                                              this.lblDataLimiteLancamento,
                                                              this.cpoDataLimiteLancamento});
      this.cpoBrabevexRoot.Controls.AddRange(new Control[] { this.lblDataInicial,
                                                          this.cpoDataInicial,
                                                          this.lblDataFinal,
                                                          this.cpoDataFinal,
                                                          this.lblConsolidacao,
                                                          this.cpoConsolidacao,
                                                          this.cpoDadosAnteriores,
                                                          this.cpoDadosBloqueio});
      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(255, 65, 105, 225);
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 442);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
      this.btnBrabevexClearCtrls.TabIndex = 20;
      this.btnBrabevexClearCtrls.Text = " C&lear ";
      brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
      this.btnBrabevexClearCtrls.TabStop = false;
      this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexClearCtrls.UseMnemonic = true;
      this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.ImageIndex = 6;
      this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
      this.btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;
      // 
      // btnBrabevexFinish
      // 
      this.btnBrabevexFinish.Name = "btnBrabevexFinish";
      this.btnBrabevexFinish.BackColor = Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexFinish.ForeColor = Color.FromArgb(255, 65, 105, 225);
      this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
      this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 442);
      this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
      this.btnBrabevexFinish.TabIndex = 21;
      this.btnBrabevexFinish.Text = "Process  ";
      brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
      this.btnBrabevexFinish.TabStop = true;
      this.btnBrabevexFinish.FlatStyle = FlatStyle.Standard;
      this.btnBrabevexFinish.UseMnemonic = true;
      this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexFinish.ImageIndex = 6;
      this.btnBrabevexFinish.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnBrabevexFinish.TextAlign = ContentAlignment.MiddleRight;
      this.btnBrabevexFinish.LinkBehavior = LinkBehavior.HoverUnderline;
      this.Controls.AddRange(new Control[] { this.cpoBrabevexRoot,
                                             this.btnBrabevexClearCtrls,
                                             this.btnBrabevexFinish});
      this.Name = "ActImportacaoDeApuracao";
      this.Text = "Obter Lançamentos dos Sistemas de Origem";
      lblBrabevexFormName.Text = "Obter Lançamentos dos Sistemas de Origem";
      brabevexTip.SetToolTip(this, "Importa lançamentos dos demais sistemas para a apuração");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }

    public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
    }
    
    /// <summary>
    /// Close runs as ClosePre, then Close, then ClosePos. ClosePre sets the dialog result and
    /// endActivities that Close uses.
    /// </summary>
    public void btnBrabevexClose_Click(object sender, EventArgs e) {
      DialogResult resultDlg = DialogResult.None;
      bool endActivities = false;
      try {
        // If ClosePre throws, Close and ClosePos are skipped and the error is shown instead, so
        // Close is not called here in that case.
        componBrabevexFrm.ClosePre(out resultDlg, out endActivities);
        componBrabevexFrm.Close(resultDlg, endActivities);
        componBrabevexFrm.ClosePos();
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0) {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        // ShowException runs either way, whether the exception was raised just above or earlier by
        // the framework.
        Thread.Presentation.ShowException();
      }
    }
    
    public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      // outputData starts as null, so the finally block can tell whether Execute produced a set,
      // even when an earlier step throws.
      DataSet outputData = null;
      bool showExecution = true;
      bool endActivities = false;
      bool showResult = false;
      try {
        //VALIDAÇÃO
        if (cpoDataInicial.Text.Trim() == "" && cpoDataBloqueio.Text.Trim() == "") {
          // Validation guard: at least one of the initial import date or the block date must be
          // filled. With both empty there is nothing for Execute to do, so the run stops here and
          // the message reaches the user through the catch below.
          throw new Exception("Ou a data de bloqueio ou a data inicial de importação devem ser preenchidos. Sem eles não há nenhum procedimento a ser realizado.");
        }
        // The reprocessing prompt depends only on the initial import date. A run that sets only
        // the block date skips this confirmation and goes straight to Execute.
        if(cpoDataInicial.Text.Trim() != ""){
          // The date is read from componDataInicial.PKValue, not from the text box. A text that
          // fails validation therefore never gets here as a raw string. An empty result from the
          // operation means no period is affected, and the user is not asked.
          String periodosAfetados = ObterPeriodosAfetados(Convert.ToDateTime(componDataInicial.PKValue));
          // The returned text is inserted unchanged between the prompt and the closing question,
          // so its own line breaks decide how the period list appears.
          if ((periodosAfetados != "") && (MessageBox.Show("Os seguintes períodos serão desprocessados por serem afetados com a nova data inicial de importação:\n"+periodosAfetados+"\nContinuar?", "Períodos Desprocessados", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)) {
            // Answering No raises an exception rather than returning. This sends the cancel
            // through the same Raise/ShowException path as real errors, and Execute is never
            // reached.
            throw new Exception("Operação cancelada pelo usuário");
          }
        }
        // ExecutePre, Execute, ShowExecutionResult and ExecutePos run in this order inside one
        // try. If any step throws, the later steps are skipped and the exception is shown.
        componBrabevexFrm.ExecutePre();
        // Execute fills showResult, endActivities and outputData, and these are passed on
        // unchanged to ShowExecutionResult.
        componBrabevexFrm.Execute(out showResult, out endActivities, out outputData);
        // showExecution is set to true above and never changed, so the execution result is always
        // shown.
        if (showExecution) {
          componBrabevexFrm.ShowExecutionResult(showResult, endActivities, outputData);
        }
        componBrabevexFrm.ExecutePos();
      }
      catch (Exception ex) {
        // An exception number is raised only when none is already set. An error the framework has
        // already raised keeps its own package and number instead of being overwritten by the
        // generic BrabevexCl 36.
        if (Thread.Exception.Number == 0) {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        Thread.Presentation.ShowException();
      }
      finally {
        // outputData is disposed on every path, including when Execute throws after partly filling
        // it.
        if (outputData != null) {
          outputData.Dispose();
          outputData = null;
        }
      }
    }
    public void btnBrabevexHelp_Click(object sender, EventArgs e) {
    }
    
    /// <summary>
    /// Each GotFocus handler in this class only forwards the event to its component.
    /// </summary>
    public void cpoConsolidacao_GotFocus(object sender, EventArgs e){
      componConsolidacao.GotFocus(sender, e);
    }
    
    /// <summary>
    /// Every field validator cancels focus change on any exception thrown by the component's
    /// Validate. The error text itself is not shown here.
    /// </summary>
    public void cpoConsolidacao_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      try{
        componConsolidacao.Validate(cpoConsolidacao.Text);
      }
      catch {e.Cancel = true;}
    }
    
    public void cpoDataBloqueio_GotFocus(object sender, EventArgs e){
      componDataBloqueio.GotFocus(sender, e);
    }
    
    public void cpoDataBloqueio_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      try{
        componDataBloqueio.Validate(cpoDataBloqueio.Text);
        // The date check runs only after Validate succeeds. If Validate throws, control goes
        // straight to the catch, which only cancels focus, without clearing the field or showing
        // the message.
        if (cpoDataBloqueio.Text.Trim() != ""){
          DateTime dataBloqueio = Convert.ToDateTime(componDataBloqueio.PKValue);
          // The block date may not be later than today's date (time is ignored). An entry after
          // today is rejected: the field is cleared, focus stays, and the error is shown at once.
          // An empty field skips this check because the block date is optional.
          if (dataBloqueio>DateTime.Now.Date){
            e.Cancel = true;
            cpoDataBloqueio.Text = "";
            // Cancel and the clearing are set before Raise and ShowException. If the catch below
            // is reached, Cancel is already true.
            Thread.Exception.Raise(PACOTE_ERROS, 5, "A data de bloqueio barra lançamentos das origens. Lance a data de hoje ou anterior.");
            Thread.Presentation.ShowException();
          }
        }
      }
      catch {e.Cancel = true;}
    }

    public void cpoDataFinal_GotFocus(object sender, EventArgs e){
      componDataFinal.GotFocus(sender, e);
    }
    
    public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      try{
        componDataFinal.Validate(cpoDataFinal.Text);
      }
      catch {e.Cancel = true;}
    }
    
    public void cpoDataInicial_GotFocus(object sender, EventArgs e){
      componDataInicial.GotFocus(sender, e);
    }
    
    public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      try{
        componDataInicial.Validate(cpoDataInicial.Text);
      }
      catch {e.Cancel = true;}
    }
    
    public void cpoDataInicialObtencao_GotFocus(object sender, EventArgs e){
      componDataInicialObtencao.GotFocus(sender, e);
    }
    
    public void cpoDataInicialObtencao_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      try{
        componDataInicialObtencao.Validate(cpoDataInicialObtencao.Text);
      }
      catch {e.Cancel = true;}
    }
    
    public void cpoDataLimiteLancamento_GotFocus(object sender, EventArgs e){
      componDataLimiteLancamento.GotFocus(sender, e);
    }
    
    public void cpoDataLimiteLancamento_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      try{
        componDataLimiteLancamento.Validate(cpoDataLimiteLancamento.Text);
      }
      catch {e.Cancel = true;}
    }
    
    public void cpoDataUltimoProcessamento_GotFocus(object sender, EventArgs e){
      componDataUltimoProcessamento.GotFocus(sender, e);
    }
    
    public void cpoDataUltimoProcessamento_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      try{
        componDataUltimoProcessamento.Validate(cpoDataUltimoProcessamento.Text);
      }
      catch {e.Cancel = true;}
    }
    
    public void cpoResponsavel_GotFocus(object sender, EventArgs e){
      componResponsavel.GotFocus(sender, e);
    }
    
    public void cpoResponsavel_Validating(object sender, System.ComponentModel.CancelEventArgs e){
      try{
        componResponsavel.Validate(cpoResponsavel.Text);
      }
      catch {e.Cancel = true;}
    }
    
    /// <summary>
    /// Fill runs as Pre, main and Post, with the same refreshing flag passed to each step.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing) {
      try {
        // If FillObjectPre throws, FillObject and FillObjectPos are skipped and the error is
        // shown.
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0) {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        Thread.Presentation.ShowException();
      }
    }


    /// <summary>
    /// Asks the server operation whether the import from DataInicial has errors. The operation
    /// name, including its numeric suffix, must match the server side.
    /// </summary>
    private bool existeErrosImportacao(System.DateTime DataInicial) {
      // Same request shape as the other two operation calls: a hash table with the DataInicial
      // entry is turned into a parameter set, ProcessOperation runs it, and GetReturnedValue
      // extracts the single result.
      BrabevexHashTable inputData = new BrabevexHashTable(1);
      inputData["DataInicial"] = DataInicial;
      DataSet inputSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(inputData);
      // The operation name is sent as a literal string, so renaming this method does not change
      // which server operation runs.
      DataSet returnSet = componBrabevexFrm.ProcessOperation("existeErrosImportacao1037", inputSet);
      // Convert.ToBoolean turns a null result into false, and a value it cannot convert throws out
      // of this method.
      bool returnedValue = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));
      inputData.Dispose();
      inputData = null;
      inputSet.Dispose();
      inputSet = null;
      return returnedValue;
    }

    /// <summary>
    /// Takes no parameters. The returned string is the input for atualizaCampos.
    /// </summary>
    private string obterInformacoesUltimaImportacao() {
      BrabevexHashTable inputData = new BrabevexHashTable(1);
      // An empty table is still mounted into a parameter set, so the operation receives a set with
      // no named values.
      DataSet inputSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(inputData);
      DataSet returnSet = componBrabevexFrm.ProcessOperation("obterInformacoesUltimaImportacao932", inputSet);
      // Convert.ToString turns a null result into an empty string, and that is the text
      // atualizaCampos then parses.
      String returnedValue = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));
      inputData.Dispose();
      inputData = null;
      inputSet.Dispose();
      inputSet = null;
      return returnedValue;
    }

    /// <summary>
    /// Returns the periods to be reprocessed as display text. An empty string means none.
    /// </summary>
    private string ObterPeriodosAfetados(System.DateTime DataInicial) {
      BrabevexHashTable inputData = new BrabevexHashTable(1);
      // The date is passed with its time part unchanged. The caller supplies the converted PKValue
      // of componDataInicial.
      inputData["DataInicial"] = DataInicial;
      DataSet inputSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(inputData);
      DataSet returnSet = componBrabevexFrm.ProcessOperation("ObterPeriodosAfetados936", inputSet);
      // Convert.ToString maps a null result to an empty string, which the Process handler treats
      // as no affected period.
      String returnedValue = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));
      inputData.Dispose();
      inputData = null;
      inputSet.Dispose();
      inputSet = null;
      return returnedValue;
    }
    /// <summary>
    /// Loads the last-import summary into the read-only fields. The operation returns one string
    /// that BrabevexHashTable.LoadString parses. Keys missing from that string show up as empty text
    /// through Convert.ToString.
    /// </summary>
    public void atualizaCampos() {
      BrabevexHashTable dados = new BrabevexHashTable();
      // The summary is fetched once per call, and each field below reads its own key from the
      // parsed table.
      dados.LoadString(obterInformacoesUltimaImportacao());
      // MaxLength limits typing only, so a server value longer than 10 characters, such as a date
      // with a time, is still shown in full.
      cpoDataUltimoProcessamento.Text = Convert.ToString(dados["DataUltimoProcessamento"]);
      // Responsavel goes through the component's Validate, not its Text. The other fields write
      // the text box directly.
      componResponsavel.Validate(dados["Responsavel"]);
      // The key read here is DataInicioObtencao, while the component and field are named
      // DataInicialObtencao. The key must match whatever the server writes.
      cpoDataInicialObtencao.Text = Convert.ToString(dados["DataInicioObtencao"]);
      // This field shows the limit currently stored on the server side of the operation, while
      // cpoDataBloqueio is where the user types a new one.
      cpoDataLimiteLancamento.Text = Convert.ToString(dados["DataLimiteLancamento"]);
    }
    /// <summary>
    /// The stored codes C, CFH and CF line up by position with the three captions. Reordering one
    /// array without the other changes which scope each caption sends.
    /// </summary>
    private void MontarComboConsolidacao() {
      // componConsolidacao is passed by ref, so the helper may replace the field itself. The
      // Validate call below then acts on whatever instance the field holds afterwards.
      PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componConsolidacao, new object[] {"C", "CFH", "CF"}, new object[] {"Apenas Empresa Corrente", "Empresa Corrente e Filhas", "Empresa Corrente e Filiais"});
      // The default is selected by caption, not by code. This string must match the second caption
      // exactly.
      componConsolidacao.Validate("Empresa Corrente e Filhas");
    }
    
    /// <summary>
    /// The explicit interface members from here to the end forward to the matching base-form
    /// members without adding behavior. Code holding the form as IFrmBrabevex or IFrmBrabevexNet
    /// therefore gets the base form's values.
    /// </summary>
    string IFrmBrabevex.BrabevexFormName {
      get { return base.BrabevexFormName; }
    }

    System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
      get { return base.BrabevexFormLabelCtrl; }
    }

    System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
      get { return base.BrabevexActionsCtrl; }
    }

    System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
      get { return base.BrabevexDescLineCtrl; }
    }

    System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
      get { return base.BrabevexStateCtrl; }
    }

    /// <summary>
    /// Accept and Cancel controls are the only IFrmBrabevex members with setters, and both write
    /// through to the base form.
    /// </summary>
    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
      get { return base.BrabevexAcceptCtrl; }
      set { base.BrabevexAcceptCtrl = value; }
    }

    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
      get { return base.BrabevexCancelCtrl; }
      set { base.BrabevexCancelCtrl = value; }
    }


    void IFrmBrabevexNet.Hide() {
      base.Hide();
    }

    void IFrmBrabevexNet.Show() {
      base.Show();
    }

    DialogResult IFrmBrabevexNet.ShowDialog() {
      return base.ShowDialog();
    }

    void IFrmBrabevexNet.Close() {
      base.Close();
    }

    void IFrmBrabevexNet.SuspendLayout() {
      base.SuspendLayout();
    }

    void IFrmBrabevexNet.ResumeLayout(bool performLayout) {
      base.ResumeLayout(performLayout);
    }

    System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
      get { return base.StartPosition; }
      set { base.StartPosition = value; }
    }

    System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
      get { return base.FormBorderStyle; }
      set { base.FormBorderStyle = value; }
    }

    System.Drawing.Point IFrmBrabevexNet.Location {
      get { return base.Location; }
      set { base.Location = value; }
    }

    System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
      get { return base.MdiParent; }
      set { base.MdiParent = value; }
    }

    System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
      get { return base.DialogResult; }
      set { base.DialogResult = value; }
    }

    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
      get { return base.BrabevexTools1Ctrl; }
    }

    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
      get { return base.BrabevexTools2Ctrl; }
    }

    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
      get { return base.BrabevexTools3Ctrl; }
    }

    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
      get { return base.BrabevexFooterCtrl; }
    }

    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
      get { return base.BrabevexCloseCtrl; }
    }

    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
      get { return base.BrabevexHelpCtrl; }
    }

    System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
      get { return base.BrabevexTipCtrl; }
    }

    System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
      get { return base.BrabevexFooterMsgCtrl; }
    }

    System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
      get { return base.BrabevexFooterSignCtrl; }
    }

    System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
      get { return base.FormControls; }
    }

    System.Drawing.Size IFrmBrabevexNet.Size {
      get { return base.Size; }
      set { base.Size = value; }
    }
  }
}
