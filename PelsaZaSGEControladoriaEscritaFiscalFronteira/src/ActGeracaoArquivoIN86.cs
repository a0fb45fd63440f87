/*
 * A Windows Forms action form collects a declaratory act and a fiscal period, then has the
 * Brabevex framework run a server step and writes the files it returns into a folder the user
 * picks on the local machine. The constructor builds the controls, and ConfigureComponentHandler
 * then binds each text box, label and search button to a field component held by
 * componBrabevexFrm, which also receives this form's fill, close and finish handlers. Prepare
 * swaps the act text box for a combo box whose selection is validated through the same field
 * component. The finish handler runs ExecutePre and Execute, reads the file list from the
 * session's CustomValue Hashtable under "InfoArquivoRemessa", writes each row, and then calls
 * ShowExecutionResult and ExecutePos. The close, fill and finish handlers catch their exceptions,
 * record them through Thread.Exception and show them through Thread.Presentation, while the
 * explicit interface members at the end only forward to the base form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using System.IO;
using System.Collections;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Client;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
  /// <summary>
  /// The explicit IFrmBrabevex and IFrmBrabevexNet members near the end of the class add no
  /// behaviour of their own, and each one forwards to the base member of the same name.
  /// </summary>
  public class ActGeracaoArquivoIN86 : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
  {
    //============================================================================
    // CONSTRUTORES
    //============================================================================
    public ActGeracaoArquivoIN86 (BrabevexThreadContext thread) :
      base(thread)
    {
      // cboADE is created before InitializeComponent. It is added to the root panel only in
      // Prepare, and so it stays out of the designer's layout.
      cboADE = new System.Windows.Forms.ComboBox();
      // The Thread property reads base.Thread cast to BrabevexThreadContext, so the framework
      // component can be built here from the context that was passed to base(thread).
      componBrabevexFrm = new BrabevexActionForm(Thread);

      // InitializeComponent reads Thread.Presentation.ImageList for the button images and uses the
      // base form's brabevexTip and lblBrabevexFormName, so it has to run after the base
      // constructor.
      InitializeComponent();
      // The designer sizes are replaced by the presentation's FormWidth and FormHeight, and
      // SetSkin is then called on a form whose controls already exist.
      Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      thread.Presentation.SetSkin(this);
      // This call must follow InitializeComponent, because it hands the labels, text boxes and
      // link labels to the field components, and those fields are still null before the designer
      // code runs.
      ConfigureComponentHandler();
    }

    //==========================================================================================
    // DESTRUIDORES
    //==========================================================================================
    public override void Dispose()
    {
      // The component is set to null after disposal, so calling Dispose again does not release it
      // a second time.
      if (componBrabevexFrm   != null)
      {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      if (components != null)
      {
        components.Dispose();
      }

      // The base form is disposed last, so the framework component has already been released
      // before it.
      base.Dispose();
    }

    /// <summary>
    /// Builds one field component per form field and ties each one to its label, input control and
    /// handlers, with componBrabevexFrm as the container of all of them. The form component is then
    /// bound to this form, to the clear and finish links, and to the fill, close and finish
    /// handlers.
    /// </summary>
    private void ConfigureComponentHandler ()
    {

      //--------------------------------------------------------
      // Campo "BrabevexPKey"
      //--------------------------------------------------------
      componBrabevexPKey = new BrabevexNum();
      componBrabevexPKey.Name = "BrabevexPKey";
      componBrabevexPKey.SourceName = "BrabevexPKey";
      componBrabevexPKey.Container = componBrabevexFrm;
      // The key field has no label or input control and is neither required nor visible, so the
      // user never edits it directly.
      componBrabevexPKey.Required = false;
      componBrabevexPKey.Visible = false;
      //--------------------------------------------------------

      //--------------------------------------------------------
      // Campo "AtoDeclaratorioExecutivo"
      //--------------------------------------------------------
      componAtoDeclaratorioExecutivo = new BrabevexText();
      componAtoDeclaratorioExecutivo.Name = "AtoDeclaratorioExecutivo";
      componAtoDeclaratorioExecutivo.SourceName = "AtoDeclaratorioExecutivo";
      componAtoDeclaratorioExecutivo.Container = componBrabevexFrm;
      componAtoDeclaratorioExecutivo.LabelControl = lblAtoDeclaratorioExecutivo;
      componAtoDeclaratorioExecutivo.EKControl = cpoAtoDeclaratorioExecutivo;
      // The component receives this form's own Validating and GotFocus methods, and those methods
      // call back into the component's Validate and GotFocus.
      componAtoDeclaratorioExecutivo.ValidatingHandler = cpoAtoDeclaratorioExecutivo_Validating;
      componAtoDeclaratorioExecutivo.GotFocusHandler = cpoAtoDeclaratorioExecutivo_GotFocus;
      componAtoDeclaratorioExecutivo.Required = true;
      // The "v,50" rule matches the text box's MaxLength of 50.
      componAtoDeclaratorioExecutivo.ClientProviders[0] = new BrabevexProviderInfo ("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,50","");
      //--------------------------------------------------------

      //--------------------------------------------------------
      // Campo "PeriodoFiscal"
      //--------------------------------------------------------
      componPeriodoFiscal = new BrabevexUserObject();
      componPeriodoFiscal.Name = "PeriodoFiscal";
      componPeriodoFiscal.SourceName = "PeriodoFiscal";
      componPeriodoFiscal.Container = componBrabevexFrm;
      componPeriodoFiscal.LabelControl = lblPeriodoFiscal;
      componPeriodoFiscal.EKControl = cpoPeriodoFiscal;
      componPeriodoFiscal.ValidatingHandler = cpoPeriodoFiscal_Validating;
      componPeriodoFiscal.GotFocusHandler = cpoPeriodoFiscal_GotFocus;
      // The search button passed here has a Tag of "PeriodoFiscal" in InitializeComponent, which
      // is the same text as the field's Name.
      componPeriodoFiscal.SearchControl = btnPeriodoFiscal;
      componPeriodoFiscal.PFControl = lblPeriodoFiscalPF;
      componPeriodoFiscal.Required = true;
      // The period field has two client providers with different "v," limits. Neither limit
      // matches the text box's MaxLength of 20.
      componPeriodoFiscal.ClientProviders[0] = new BrabevexProviderInfo ("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
      componPeriodoFiscal.ClientProviders[1] = new BrabevexProviderInfo ("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,9","");
      // The period is the only field with server and search providers. The act field has just one
      // client provider, and the key field has none.
      componPeriodoFiscal.ServerProvider = new BrabevexProviderInfo ("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "PeriodoFiscal", "","");
      componPeriodoFiscal.SearchProvider = new BrabevexProviderInfo ("", "FrmPeriodoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelPeriodoFiscal", "","Período Fiscal");
      //--------------------------------------------------------

      componBrabevexFrm.Form = this;
      componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
      componBrabevexFrm.FinishControl = btnBrabevexFinish;
      // Set after the form and its controls are bound, and before SetComplInfo registers this form
      // with the framework.
      componBrabevexFrm.SchType = 1;
      componBrabevexFrm.SetComplInfo("3625", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira.ActGeracaoArquivoIN86", false);
      // These three handlers are this form's own methods, so the framework's fill, close and
      // finish steps go through brabevexObject_Fill, btnBrabevexClose_Click and
      // btnBrabevexFinish_LinkClicked.
      componBrabevexFrm.FillHandler = this.brabevexObject_Fill;
      componBrabevexFrm.CloseHandler = this.btnBrabevexClose_Click;
      componBrabevexFrm.FinishHandler = this.btnBrabevexFinish_LinkClicked;
    }

    //============================================================================
    // ATRIBUTOS
    //============================================================================
    private const String FORM_VERSION="fb22a3a1-aa89-4001-98b6-9d757dd65047";
    /// <summary>
    /// Holds every field control. Positions inside it are relative to the panel, which the designer
    /// code places at (10, 122).
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblAtoDeclaratorioExecutivo;
    private System.Windows.Forms.TextBox cpoAtoDeclaratorioExecutivo;
    private System.Windows.Forms.Label lblPeriodoFiscal;
    private System.Windows.Forms.TextBox cpoPeriodoFiscal;
    private System.Windows.Forms.Button btnPeriodoFiscal;
    private System.Windows.Forms.Label lblPeriodoFiscalPF;
    private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
    private System.Windows.Forms.LinkLabel btnBrabevexFinish;
    /// <summary>
    /// This control is not created by the designer code. It is added to cpoBrabevexRoot only when
    /// Prepare runs.
    /// </summary>
    private System.Windows.Forms.ComboBox cboADE;
    #region []Brabevex.IS - Controles relacionados com os campos do Form
    //********************************************************************
    // Campo: BrabevexPKey
    //********************************************************************
    private BrabevexNum componBrabevexPKey;

    //********************************************************************
    // Campo: AtoDeclaratorioExecutivo
    //********************************************************************
    private BrabevexText componAtoDeclaratorioExecutivo;

    //********************************************************************
    // Campo: PeriodoFiscal
    //********************************************************************
    private BrabevexUserObject componPeriodoFiscal;
    #endregion

    #region []Brabevex.NET - Variaveis Padrao Form BrabevexNet
    //********************************************************************
    // Estrutura de Forms TELOSNET
    //********************************************************************
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Owned by this form and released in Dispose. After that, FormCompon returns null.
    /// </summary>
    private BrabevexActionForm componBrabevexFrm;
    /// <summary>
    /// Created in InitializeComponent for this form's type, and exposed through the Resources
    /// property.
    /// </summary>
    private System.Resources.ResourceManager resources;

    //********************************************************************
    // Metodos e Atributos Para i9n
    //********************************************************************
    public BrabevexActionForm FormCompon
    {
      get { return componBrabevexFrm; }
    }

    //===============================================================
    // Metodos e Atributos Para i9n
    //===============================================================
    public new BrabevexThreadContext Thread
    {
      // Hides the base Thread property. Because it uses an "as" cast, it returns null when the
      // base context is not a BrabevexThreadContext.
      get {return base.Thread as BrabevexThreadContext;}
    }

    //===============================================================
    // Metodos e Atributos Para i9n
    //===============================================================
    public ResourceManager Resources
    {
      get { return (this.resources); }
    }
    #endregion

    /// <summary>
    /// The properties are set between SuspendLayout and ResumeLayout(false), so layout is not
    /// recalculated after each assignment. Only the root panel and the two link labels go directly
    /// on the form, and every field control goes inside the panel.
    /// </summary>
    private void InitializeComponent()
    {
      this.resources = new System.Resources.ResourceManager(typeof(ActGeracaoArquivoIN86));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblAtoDeclaratorioExecutivo = new System.Windows.Forms.Label();
      this.cpoAtoDeclaratorioExecutivo = new System.Windows.Forms.TextBox();
      this.lblPeriodoFiscal = new System.Windows.Forms.Label();
      this.cpoPeriodoFiscal = new System.Windows.Forms.TextBox();
      this.btnPeriodoFiscal = new System.Windows.Forms.Button();
      this.lblPeriodoFiscalPF = new System.Windows.Forms.Label();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoBrabevexRoot.Controls.Add(this.lblAtoDeclaratorioExecutivo);
      this.cpoBrabevexRoot.Controls.Add(this.cpoAtoDeclaratorioExecutivo);
      this.cpoBrabevexRoot.Controls.Add(this.lblPeriodoFiscal);
      this.cpoBrabevexRoot.Controls.Add(this.cpoPeriodoFiscal);
      this.cpoBrabevexRoot.Controls.Add(this.btnPeriodoFiscal);
      this.cpoBrabevexRoot.Controls.Add(this.lblPeriodoFiscalPF);
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 72);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoBrabevexRoot.Text = "";
      // 
      // lblAtoDeclaratorioExecutivo
      // 
      this.lblAtoDeclaratorioExecutivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblAtoDeclaratorioExecutivo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAtoDeclaratorioExecutivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.lblAtoDeclaratorioExecutivo.Location = new System.Drawing.Point(10, 12);
      this.lblAtoDeclaratorioExecutivo.Name = "lblAtoDeclaratorioExecutivo";
      this.lblAtoDeclaratorioExecutivo.Size = new System.Drawing.Size(186, 17);
      this.lblAtoDeclaratorioExecutivo.TabIndex = 2;
      this.lblAtoDeclaratorioExecutivo.TabStop = false;
      this.lblAtoDeclaratorioExecutivo.Text = "Ato Declaratório Executivo";
      this.lblAtoDeclaratorioExecutivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoAtoDeclaratorioExecutivo
      // 
      this.cpoAtoDeclaratorioExecutivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoAtoDeclaratorioExecutivo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoAtoDeclaratorioExecutivo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoAtoDeclaratorioExecutivo.Location = new System.Drawing.Point(206, 12);
      this.cpoAtoDeclaratorioExecutivo.Name = "cpoAtoDeclaratorioExecutivo";
      this.cpoAtoDeclaratorioExecutivo.Size = new System.Drawing.Size(357, 17);
      this.cpoAtoDeclaratorioExecutivo.TabIndex = 3;
      this.cpoAtoDeclaratorioExecutivo.TabStop = true;
      this.cpoAtoDeclaratorioExecutivo.Text = "";
      this.cpoAtoDeclaratorioExecutivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoAtoDeclaratorioExecutivo, "Ato Declaratório Executivo");
      this.cpoAtoDeclaratorioExecutivo.MaxLength = 50;
      this.cpoAtoDeclaratorioExecutivo.Multiline = false;
      this.cpoAtoDeclaratorioExecutivo.WordWrap = false;
      // 
      // lblPeriodoFiscal
      // 
      this.lblPeriodoFiscal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblPeriodoFiscal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPeriodoFiscal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.lblPeriodoFiscal.Location = new System.Drawing.Point(10, 39);
      this.lblPeriodoFiscal.Name = "lblPeriodoFiscal";
      this.lblPeriodoFiscal.Size = new System.Drawing.Size(186, 17);
      this.lblPeriodoFiscal.TabIndex = 4;
      this.lblPeriodoFiscal.TabStop = false;
      this.lblPeriodoFiscal.Text = "Período Fiscal";
      this.lblPeriodoFiscal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoPeriodoFiscal
      // 
      this.cpoPeriodoFiscal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.cpoPeriodoFiscal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoPeriodoFiscal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpoPeriodoFiscal.Location = new System.Drawing.Point(206, 39);
      this.cpoPeriodoFiscal.Name = "cpoPeriodoFiscal";
      this.cpoPeriodoFiscal.Size = new System.Drawing.Size(151, 17);
      this.cpoPeriodoFiscal.TabIndex = 5;
      this.cpoPeriodoFiscal.TabStop = true;
      this.cpoPeriodoFiscal.Text = "";
      this.cpoPeriodoFiscal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoPeriodoFiscal, "Período Fiscal");
      this.cpoPeriodoFiscal.MaxLength = 20;
      this.cpoPeriodoFiscal.Multiline = false;
      this.cpoPeriodoFiscal.WordWrap = false;
      // 
      // btnPeriodoFiscal
      // 
      this.btnPeriodoFiscal.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnPeriodoFiscal.FlatStyle = FlatStyle.Standard;
      this.btnPeriodoFiscal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPeriodoFiscal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnPeriodoFiscal.ImageIndex = 12;
      this.btnPeriodoFiscal.ImageList = Thread.Presentation.ImageList;
      this.btnPeriodoFiscal.Location = new System.Drawing.Point(367, 39);
      this.btnPeriodoFiscal.Name = "btnPeriodoFiscal";
      this.btnPeriodoFiscal.Size = new System.Drawing.Size(22, 22);
      this.btnPeriodoFiscal.TabIndex = 6;
      this.btnPeriodoFiscal.TabStop = false;
      this.btnPeriodoFiscal.Tag = "PeriodoFiscal";
      this.btnPeriodoFiscal.Text = "";
      this.btnPeriodoFiscal.FlatStyle = FlatStyle.Standard;
      this.btnPeriodoFiscal.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblPeriodoFiscalPF
      // 
      this.lblPeriodoFiscalPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.lblPeriodoFiscalPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblPeriodoFiscalPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPeriodoFiscalPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.lblPeriodoFiscalPF.Location = new System.Drawing.Point(399, 39);
      this.lblPeriodoFiscalPF.Name = "lblPeriodoFiscalPF";
      this.lblPeriodoFiscalPF.Size = new System.Drawing.Size(351, 21);
      this.lblPeriodoFiscalPF.TabIndex = 7;
      this.lblPeriodoFiscalPF.TabStop = false;
      this.lblPeriodoFiscalPF.Text = "";
      this.lblPeriodoFiscalPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 204);
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
      this.btnBrabevexClearCtrls.TabIndex = 8;
      this.btnBrabevexClearCtrls.TabStop = false;
      this.btnBrabevexClearCtrls.Text = " C&lear ";
      this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexClearCtrls.UseMnemonic = true;
      this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
      // 
      // btnBrabevexFinish
      // 
      this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
      this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexFinish.ImageIndex = 6;
      this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 204);
      this.btnBrabevexFinish.Name = "btnBrabevexFinish";
      this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
      this.btnBrabevexFinish.TabIndex = 9;
      this.btnBrabevexFinish.TabStop = true;
      this.btnBrabevexFinish.Text = "Process  ";
      this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexFinish.UseMnemonic = true;
      this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
      // 
      // ActGeracaoArquivoIN86
      // 
      this.Controls.Add(this.cpoBrabevexRoot);
      this.Controls.Add(this.btnBrabevexClearCtrls);
      this.Controls.Add(this.btnBrabevexFinish);
      this.Name = "ActGeracaoArquivoIN86";
      this.Text = "Geração de Arquivo - IN86";
      lblBrabevexFormName.Text = "Geração de Arquivo - IN86";
      this.brabevexTip.SetToolTip(this, "Geração de Arquivo - IN86 (4.3.1, 4.3.2, 4.3.3, 4.3.4, 4.9.1, 4.9.5)");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);

    }

    /// <summary>
    /// The free text field for the declaratory act is hidden. The cboADE combo box is placed at the
    /// same location and size, so the user picks from a fixed list instead of typing, and the
    /// field's validation still runs through the same component.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
    {
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      this.cpoAtoDeclaratorioExecutivo.Visible = false;
      // These values copy the hidden text box's Location (206, 12) and Size (357, 17) from
      // InitializeComponent, and both are relative to cpoBrabevexRoot. If the text box moves,
      // these values must move with it.
      this.cboADE.Location = new Point(206, 12);
      this.cboADE.Size = new Size(357, 17);
      this.cboADE.Visible = true;  
      // These three entries are the only acts on offer. Each entry's text is what gets validated,
      // so it must fit the 50 character limit that the act's provider sets.
      cboADE.Items.Add("ADE COFIS nº 15, de 23 de Outubro de 2001");
      cboADE.Items.Add("ADE COFIS nº 55, de 11 de dezembro de 2009");
      cboADE.Items.Add("ADE COFIS nº 25, de 7 de junho de 2010 ");
      // This runs on every Prepare call, so preparing the form again would add the items and the
      // handler a second time.
      cboADE.SelectedIndexChanged += new EventHandler(cboADE_SelectedIndexChanged);
      // The combo box is added to the panel and not to the form, so the coordinates above are read
      // relative to the panel.
      this.cpoBrabevexRoot.Controls.Add(this.cboADE);
    }

    /// <summary>
    /// Forwards to the framework component with no other work.
    /// </summary>
    public virtual void RefreshObjects()
    {
      componBrabevexFrm.RefreshObjects();
    }
    
    public void btnPeriodoFiscal_Click(Object sender, EventArgs e)
    {
    }

    public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
    }


    public void btnBrabevexClose_Click(Object sender, EventArgs e)
    {
      DialogResult dialogResult;
      bool forceClose;

      try
      {
        // ClosePre decides the dialog result and whether the close is forced, and Close uses both.
        // The three calls must stay in this order.
        componBrabevexFrm.ClosePre(out dialogResult, out forceClose);
        componBrabevexFrm.Close(dialogResult, forceClose);
        componBrabevexFrm.ClosePos();
      }
      catch (Exception e1)
      {
        // When Number is 0, the caught exception is recorded through Raise as ErrorCode.Unexpected
        // with source "BrabevexCl". When Number is not 0, the exception that is already recorded
        // is kept. Either way, ShowException displays what is recorded.
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
        }
        Thread.Presentation.ShowException();
      }
    }
    public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      DataSet dataSet = null;
      bool showResults = true;
      bool arquivosGerados = false;
      bool forceClose, forceRefresh;
      try
      {
        componBrabevexFrm.ExecutePre();
        // Execute hands back forceRefresh, forceClose and dataSet, and this method only passes
        // them on to ShowExecutionResult.
        componBrabevexFrm.Execute(out forceRefresh, out forceClose, out dataSet);

        // Asked only after ExecutePre and Execute return, so the folder dialog opens once the
        // server has produced the files. If the user cancels, the path is an empty string, nothing
        // is written, and no closing message is shown.
        string caminhoSaida = ObterCaminhoMaquinaLocal();
        // The server hands the generated files back through the session's CustomValue, which is
        // cast to a Hashtable. If the key is absent, no file is written, but the result display
        // still runs.
        if(((System.Collections.Hashtable)this.Thread.Session.CustomValue).ContainsKey("InfoArquivoRemessa"))
        {
          // The entry is XML text turned into a DataSet. Its first table carries one row per file,
          // with a "Path" column for the file name and an "Arquivo" column for the contents.
          DataSet arquivosIN86 = UtilidadesGn.XMLParaDataSet((string) ((System.Collections.Hashtable)this.Thread.Session.CustomValue)["InfoArquivoRemessa"]);
          ((System.Collections.Hashtable)this.Thread.Session.CustomValue).Remove("InfoArquivoRemessa");
          // The session entry has already been removed, so a second Process click cannot write the
          // same files again unless the server has put a new entry in.
          foreach(DataRow row in arquivosIN86.Tables[0].Rows)
          {            
            // For example, with caminhoSaida "C:\Saida" and a Path of "a.txt", the combined path
            // is "C:\Saida\a.txt".
            string caminhoArquivo = row["Path"].ToString();
            // Path.Combine returns the second argument unchanged when it is rooted. A "Path" value
            // that is absolute therefore ignores the chosen folder.
            caminhoArquivo = System.IO.Path.Combine(caminhoSaida, caminhoArquivo);
            // This checks the folder on every row. An empty path from a cancelled dialog fails it,
            // so every file is skipped without any error being raised.
            if(Directory.Exists(caminhoSaida))
            {
              // Passing false overwrites any file of the same name. Encoding.Default is the
              // machine's ANSI code page, so the bytes written depend on the regional settings of
              // the client.
              using (StreamWriter writer = new StreamWriter(caminhoArquivo, false, System.Text.Encoding.Default))
              {
                // Write(object) writes the value's ToString text, so a DBNull "Arquivo" cell
                // produces an empty file.
                writer.Write(row["Arquivo"]);
              }
              // Set once any single file has been written. Later rows in the loop do not reset it.
              arquivosGerados = true;
            }
          }          
        }

        // An exception while reading the session entry or writing a file jumps to the catch block.
        // ShowExecutionResult, ExecutePos and the message below therefore run only when every
        // earlier step succeeded.
        if (showResults)
        {
          componBrabevexFrm.ShowExecutionResult(forceRefresh, forceClose, dataSet);
        }

        // ExecutePos runs after the results are shown and before the message about the folder.
        componBrabevexFrm.ExecutePos();
        // This message is shown only when at least one file was written.
        if (arquivosGerados)
        {
          // By this point caminhoSaida has passed Directory.Exists, so the message names an
          // existing folder.
          MessageBox.Show("Os arquivos foram gerados em: " + caminhoSaida);
        }
      }
      catch (Exception e1)
      {
        // Uses the same rule as the close handler: a new error is recorded only when Number is 0,
        // and it is then shown.
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
        }
        Thread.Presentation.ShowException();
      }
      finally
      {
        // The DataSet comes out of Execute and is disposed here on every path, both success and
        // failure.
        if (dataSet != null)
        {
          dataSet.Dispose();
          dataSet = null;
        }
      }
    }
    public void btnBrabevexHelp_Click(Object sender, EventArgs e)
    {
    }

    public void cpoAtoDeclaratorioExecutivo_GotFocus(Object sender, EventArgs e)
    {
      // Forwards focus handling to the act's field component.
      componAtoDeclaratorioExecutivo.GotFocus(sender, e);
    }

    /// <summary>
    /// Any validation exception cancels the focus change, which keeps the user in the field until
    /// it holds a value the component accepts.
    /// </summary>
    public void cpoAtoDeclaratorioExecutivo_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // The raw Text is passed unchanged, including an empty string.
        componAtoDeclaratorioExecutivo.Validate(cpoAtoDeclaratorioExecutivo.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    public void cpoPeriodoFiscal_GotFocus(Object sender, EventArgs e)
    {
      // Forwards focus handling to the period's field component.
      componPeriodoFiscal.GotFocus(sender, e);
    }

    /// <summary>
    /// Same rule as the act field: a failed validation keeps focus on the period field.
    /// </summary>
    public void cpoPeriodoFiscal_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // The text box allows up to 20 characters, and the period's field component validates
        // whatever was typed.
        componPeriodoFiscal.Validate(cpoPeriodoFiscal.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// The pre, main and post fill steps run in a fixed order, and a failure in any one of them
    /// skips the rest.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        // The same refreshing flag is passed unchanged to each of the three steps.
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception e)
      {
        if (Thread.Exception.Number == 0)
        {
          // Errors that occur while filling are recorded and shown in the same way as in the close
          // and finish handlers.
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
        }
        Thread.Presentation.ShowException();
      }
    }

    #region IFrmBrabevex Members

    /// <summary>
    /// Each IFrmBrabevex member returns or sets the base form's member of the same name, so a call
    /// through the interface behaves like a call on the base form.
    /// </summary>
    string  Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
    {
	    get
      {
        return base.BrabevexFormName;
      }
    }


    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
    {
	    get
      {
        return base.BrabevexFormLabelCtrl;
      }
	  }


    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
    {
	    get
      {
        return base.BrabevexActionsCtrl;
      }
	  }


    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
    {
	    get
      {
        return base.BrabevexDescLineCtrl;
      }
	  }


    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
    {
	    get
      {
        return base.BrabevexStateCtrl;
      }
	  }


    System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
    {
	    get
      {
        return base.BrabevexAcceptCtrl;
      }
	    set
      {
        // The setter writes straight to the base property.
        base.BrabevexAcceptCtrl = value;
      }
	  }


    System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
    {
	    get
      {
        return base.BrabevexCancelCtrl;
      }
	    set
      {
        base.BrabevexCancelCtrl = value;
      }
	  }

    #endregion

    #region IFrmBrabevexNet Members

    /// <summary>
    /// Each IFrmBrabevexNet member calls the base Form member directly. Calling Close through this
    /// interface therefore does not run btnBrabevexClose_Click, so ClosePre and ClosePos are
    /// skipped on that path.
    /// </summary>
    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
    {
      base.Hide();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
    {
      base.Show();
    }

    System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
    {
      return base.ShowDialog();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
    {
      // Calls base.Close directly, without the framework component's close steps.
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

    System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
    {
      get
      {
        return base.StartPosition;
      }
      set
      {
        base.StartPosition = value;
      }
    }

    System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
    {
      get
      {
        return base.FormBorderStyle;
      }
      set
      {
        base.FormBorderStyle = value;
      }
    }

    System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
    {
      get
      {
        return base.Location;
      }
      set
      {
        base.Location = value;
      }
    }

    System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
    {
      get
      {
        return base.MdiParent;
      }
      set
      {
        base.MdiParent = value;
      }
    }

    System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
    {
      get
      {
        return base.DialogResult;
      }
      set
      {
        base.DialogResult = value;
      }
    }

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
    {
      get
      {
        return base.BrabevexTools1Ctrl;
      }
    }

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
    {
      get
      {
        return base.BrabevexTools2Ctrl;
      }
    }

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get
      {
        return base.BrabevexTools3Ctrl;
      }
    }

    System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
    {
      get
      {
        return base.BrabevexFooterCtrl;
      }
    }

    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
    {
      get
      {
        return base.BrabevexCloseCtrl;
      }
    }

    System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get
      {
        return base.BrabevexHelpCtrl;
      }
    }

    System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
    {
      get
      {
        return base.BrabevexTipCtrl;
      }
    }

    System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
    {
      get
      {
        return base.BrabevexFooterMsgCtrl;
      }
    }

    System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get
      {
        return base.BrabevexFooterSignCtrl;
      }
    }

    System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
    {
      get
      {
        return base.FormControls;
      }
    }

    System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
    {
      get
      {
        return base.Size;
      }
      set
      {
        // This is the same property the constructor sets from Presentation.FormWidth and
        // FormHeight, so a later set through the interface replaces that size.
        base.Size = value;
      }
    }


    #endregion

    /// <summary>
    /// The combo box replaces the text box, so the hidden text box never raises Validating. The
    /// selected text is pushed into the component here instead. This is not wrapped in a try, so a
    /// validation exception propagates to the caller.
    /// </summary>
    private void cboADE_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Validate receives the selected entry's text. For example, the first entry, "ADE COFIS nº
      // 15, de 23 de Outubro de 2001", is 41 characters long, within the act field's limit of 50.
      componAtoDeclaratorioExecutivo.Validate(this.cboADE.Text);
    }

    /// <summary>
    /// Returns the chosen folder, or String.Empty if the dialog is not confirmed with OK. The
    /// dialog is disposed before this method returns.
    /// </summary>
    private string ObterCaminhoMaquinaLocal()
    {
      using (FolderBrowserDialog browser = new FolderBrowserDialog())
      {
        // The dialog is modal and owned by this form, so the form waits until the user closes it.
        DialogResult result = browser.ShowDialog(this);

        String caminho = String.Empty;
        // Cancel and any other result except OK leave the path as String.Empty.
        if(result == DialogResult.OK)
        {
          caminho = browser.SelectedPath;
        }

        return caminho;
      }
    }
  }
}
