/*
 * Provides a Windows Forms search screen for creditor records, in which Brabevex components do the
 * searching, row building and grid actions. The constructor first creates the BrabevexSearchForm.
 * InitializeComponent then builds the filter panel, the Clear and Search buttons and the result
 * ListView. ConfigureComponentHandler ties each control to a Brabevex field, column, grid or form
 * component. Control events return to small handlers here that pass the control's value to the
 * matching component; grid and form events are wrapped in one error-reporting pattern that records
 * the exception in Thread.Exception and shows it. The explicit interface members forward to the
 * base form.
 */
namespace PelsaZa.SGE.Fronteira
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Resources;
  using System.Windows.Forms;
  using Brabevex;
  using Brabevex.Client;
  using Brabevex.Client.Component;
  using Brabevex.Client.Component.Atomics;
  using Brabevex.Client.Component.Compounds;
  using Brabevex.Client.Component.Compounds.Forms;
  using Brabevex.Client.Context;
  using Brabevex.Client.Presentation.Forms;
  using Brabevex.Collections;
  using Brabevex.Context;
  using Brabevex.Event;
  using Brabevex.Reflection;
  
  
  /// <summary>
  /// This is the search form for creditors. The filter fields and the result grid are Windows Forms
  /// controls bound to Brabevex components. Searching, filling, row building and the grid actions are
  /// all delegated to componBrabevexFrm and componDgBrabevexObjs.
  /// </summary>
  public class SelCredor : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
  {
    /// <summary>
    /// The filter controls, from cpoBrabevexRoot down to cpoDescontoAdiantamentoEmpreiteir, are
    /// created and placed only in InitializeComponent and sit inside the cpoBrabevexRoot panel. The
    /// two action buttons and the ListView sit on the form itself. Until InitializeComponent runs,
    /// all of these fields are null.
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblCodigo;
    private System.Windows.Forms.TextBox cpoCodigo;
    private System.Windows.Forms.Label lblNomePessoa;
    private System.Windows.Forms.TextBox cpoNomePessoa;
    private System.Windows.Forms.Label lblRazaoSocialPessoa;
    private System.Windows.Forms.TextBox cpoRazaoSocialPessoa;
    private System.Windows.Forms.Label lblPessoaCredor;
    private System.Windows.Forms.TextBox cpoPessoaCredor;
    private System.Windows.Forms.Button btnPessoaCredor;
    private System.Windows.Forms.Label lblPessoaCredorPF;
    private System.Windows.Forms.Label lblCNP;
    private System.Windows.Forms.TextBox cpoCNP;
    private System.Windows.Forms.Label lblCategoriaCredor;
    private System.Windows.Forms.TextBox cpoCategoriaCredor;
    private System.Windows.Forms.Button btnCategoriaCredor;
    private System.Windows.Forms.Label lblCategoriaCredorPF;
    private System.Windows.Forms.Label lblNaturezaPadrao;
    private System.Windows.Forms.TextBox cpoNaturezaPadrao;
    private System.Windows.Forms.Button btnNaturezaPadrao;
    private System.Windows.Forms.Label lblNaturezaPadraoPF;
    /// <summary>
    /// This is the only CheckBox among the filters. Unlike the text boxes, it has no separate
    /// label, lookup button or PF label.
    /// </summary>
    private System.Windows.Forms.CheckBox cpoDescontoAdiantamentoEmpreiteir;
    /// <summary>
    /// ConfigureComponentHandler hands these two buttons to componBrabevexFrm as
    /// ClearComponsControl and RecoverControl.
    /// </summary>
    private System.Windows.Forms.Button btnBrabevexClearCtrls;
    private System.Windows.Forms.Button btnBrabevexRecover;
    /// <summary>
    /// The result list is a plain ListView, which componDgBrabevexObjs drives through its
    /// GridControl property.
    /// </summary>
    private System.Windows.Forms.ListView dgBrabevexObjs;

    /// <summary>
    /// There is one filter component per entry control, plus componAutoId, which has none. Each
    /// gets componBrabevexFrm as Container. The ones with controls receive them through
    /// LabelControl and EKControl, and the three user-object fields also receive SearchControl and
    /// PFControl.
    /// </summary>
    private BrabevexNum componAutoId;
    private BrabevexNum componCodigo;
    private BrabevexText componNomePessoa;
    private BrabevexText componRazaoSocialPessoa;
    private BrabevexUserObject componPessoaCredor;
    private BrabevexText componCNP;
    private BrabevexUserObject componCategoriaCredor;
    private BrabevexUserObject componNaturezaPadrao;
    private BrabevexBoolean componDescontoAdiantamentoEmpreiteir;
    /// <summary>
    /// The grid columns all have componDgBrabevexObjs as Container. The column set differs from the
    /// filter set: NomePessoa, CNP and DescontoAdiantamentoEmpreiteir have no column, and Banco has
    /// a column but no filter field.
    /// </summary>
    private BrabevexNumColumn componDgBrabevexObjsAutoId;
    private BrabevexNumColumn componDgBrabevexObjsCodigo;
    private BrabevexTextColumn componDgBrabevexObjsRazaoSocialPessoa;
    private BrabevexUserObjectColumn componDgBrabevexObjsPessoaCredor;
    private BrabevexUserObjectColumn componDgBrabevexObjsCategoriaCredor;
    private BrabevexUserObjectColumn componDgBrabevexObjsBanco;
    private BrabevexUserObjectColumn componDgBrabevexObjsNaturezaPadrao;
    /// <summary>
    /// This grid component links the column components to the ListView and to componBrabevexFrm.
    /// componBrabevexFrm.GridCompon points back to it.
    /// </summary>
    private BrabevexGrid componDgBrabevexObjs;
    /// <summary>
    /// The constructor creates this before InitializeComponent, and Dispose sets it to null.
    /// FormCompon, Prepare and RefreshObjects all go through this field.
    /// </summary>
    private BrabevexSearchForm componBrabevexFrm;

    /// <summary>
    /// The base constructor stores the thread context, and the Thread property reads it back. This
    /// constructor also reads thread.Presentation directly for the size and the skin.
    /// </summary>
    public SelCredor(Brabevex.Client.Context.BrabevexThreadContext thread)
      : base(thread)
    {
      // This is assigned before ConfigureComponentHandler runs, because SetComplInfo reads it
      // there. Moving the assignment later would register the form with a null version.
      FORM_VERSION = "e0b488f5-be73-41e8-ae0b-ac0cf61c57f8";
      // This value is replaced at once: InitializeComponent assigns a new Container, which Dispose
      // later releases.
      components = null;
      // This manager is bound to the SelCredor type, kept in resources and exposed through the
      // Resources property.
      resources = new ResourceManager(typeof(SelCredor));
      // The search-form component exists before any control does. Every field component and the
      // grid use it as their Container.
      componBrabevexFrm = new BrabevexSearchForm(this.Thread);
      // InitializeComponent stacks the form vertically with 10-pixel gaps. The filter panel at y
      // 144, 244 high, ends at 388. The Clear and Search buttons at y 398, 30 high, end at 428.
      // The ListView starts at y 438.
      InitializeComponent();

      // Both the size and the skin come from the thread's presentation, so they override the sizes
      // set in InitializeComponent.
      this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      thread.Presentation.SetSkin(this);
      // This must run after InitializeComponent, because it hands the labels, text boxes and
      // buttons created there to the Brabevex components. Run earlier, every LabelControl, EKControl
      // and SearchControl would be null.
      ConfigureComponentHandler();
    }

    /// <summary>
    /// This is a private instance string, not a constant. The constructor is its only writer, and
    /// SetComplInfo in ConfigureComponentHandler is its reader.
    /// </summary>
    private string FORM_VERSION;
    /// <summary>
    /// InitializeComponent creates this container and Dispose releases it.
    /// </summary>
    private System.ComponentModel.Container components;
    /// <summary>
    /// This is set once in the constructor and afterwards only read, through the Resources
    /// property.
    /// </summary>
    private ResourceManager resources;

    /// <summary>
    /// The Brabevex search-form component is released first, then the designer container, and
    /// base.Dispose is called last. After this, FormCompon returns null, and Prepare or
    /// RefreshObjects would throw NullReferenceException.
    /// </summary>
    public override void Dispose()
    {
      // The field is nulled after disposal so that a second call to Dispose does not dispose the
      // component twice.
      if (componBrabevexFrm != null)
      {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      if (components != null)
      {
        components.Dispose();
      }
      base.Dispose();
    }

    /// <summary>
    /// The setup runs in four stages: create every component, configure the filter components,
    /// configure the columns and the grid, then configure componBrabevexFrm. Every component is
    /// created first because later stages refer across them. For example, each column names
    /// componDgBrabevexObjs as its Container, and componBrabevexFrm names it as GridCompon.
    /// </summary>
    private void ConfigureComponentHandler()
    {
      //Declaração
      #region Declaração dos objetos
      componAutoId = new BrabevexNum();
      componCodigo = new BrabevexNum();
      componNomePessoa = new BrabevexText();
      componRazaoSocialPessoa = new BrabevexText();
      componPessoaCredor = new BrabevexUserObject();
      componCNP = new BrabevexText();
      componCategoriaCredor = new BrabevexUserObject();
      componNaturezaPadrao = new BrabevexUserObject();
      componDescontoAdiantamentoEmpreiteir = new BrabevexBoolean();


      componDgBrabevexObjsAutoId = new BrabevexNumColumn();
      componDgBrabevexObjsCodigo = new BrabevexNumColumn();
      componDgBrabevexObjsRazaoSocialPessoa = new BrabevexTextColumn();
      componDgBrabevexObjsPessoaCredor = new BrabevexUserObjectColumn();
      componDgBrabevexObjsCategoriaCredor = new BrabevexUserObjectColumn();
      componDgBrabevexObjsBanco = new BrabevexUserObjectColumn();
      componDgBrabevexObjsNaturezaPadrao = new BrabevexUserObjectColumn();
      // The grid is created here, before the column section, because each column's Container
      // assignment below reads this field. If the grid were created later, those assignments would
      // store null.
      componDgBrabevexObjs = new BrabevexGrid();
      #endregion

      //Propriedades BrabevexAtomic
      #region Propriedades BrabevexAtomic
      // componAutoId
      componAutoId.Name = "AutoId";
      // Name and SourceName carry the same string for every field and column in this form.
      // 'AutoId' is also the field that the grid's expand filter names and that the hidden AutoId
      // column carries.
      componAutoId.SourceName = "AutoId";
      // AutoId has no label or entry control and is not visible. It only takes part by name in the
      // search form.
      componAutoId.Container = componBrabevexFrm;
      // Every field and every column in this form sets Required to false.
      componAutoId.Required = false;
      // This field is hidden and has no controls, so the user cannot type an AutoId filter.
      componAutoId.Visible = false;

      // componCodigo
      componCodigo.Name = "Codigo";
      componCodigo.SourceName = "Codigo";
      componCodigo.Container = componBrabevexFrm;
      componCodigo.LabelControl = lblCodigo;
      componCodigo.EKControl = cpoCodigo;
      // These handlers come back into this form as cpoCodigo_Validating and cpoCodigo_GotFocus,
      // which pass the text and the focus event to componCodigo.
      componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
      componCodigo.GotFocusHandler = new System.EventHandler(this.cpoCodigo_GotFocus);
      componCodigo.Required = false;
      // ClientProvider inicial
      componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");

      // componNomePessoa
      componNomePessoa.Name = "NomePessoa";
      componNomePessoa.SourceName = "NomePessoa";
      componNomePessoa.Container = componBrabevexFrm;
      componNomePessoa.LabelControl = lblNomePessoa;
      componNomePessoa.EKControl = cpoNomePessoa;
      componNomePessoa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNomePessoa_Validating);
      componNomePessoa.GotFocusHandler = new System.EventHandler(this.cpoNomePessoa_GotFocus);
      componNomePessoa.Required = false;
      // Among the fields, Custom is set only on NomePessoa, RazaoSocialPessoa and CNP. In the grid
      // it is set only on the RazaoSocialPessoa column.
      componNomePessoa.Custom = true;
      // ClientProvider inicial
      componNomePessoa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

      // componRazaoSocialPessoa
      componRazaoSocialPessoa.Name = "RazaoSocialPessoa";
      componRazaoSocialPessoa.SourceName = "RazaoSocialPessoa";
      componRazaoSocialPessoa.Container = componBrabevexFrm;
      componRazaoSocialPessoa.LabelControl = lblRazaoSocialPessoa;
      // Unlike NomePessoa, this field also has a grid column with the same provider and a length
      // of 40.
      componRazaoSocialPessoa.EKControl = cpoRazaoSocialPessoa;
      componRazaoSocialPessoa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRazaoSocialPessoa_Validating);
      componRazaoSocialPessoa.GotFocusHandler = new System.EventHandler(this.cpoRazaoSocialPessoa_GotFocus);
      componRazaoSocialPessoa.Required = false;
      componRazaoSocialPessoa.Custom = true;
      // ClientProvider inicial
      componRazaoSocialPessoa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

      // componPessoaCredor
      componPessoaCredor.Name = "PessoaCredor";
      componPessoaCredor.SourceName = "PessoaCredor";
      componPessoaCredor.Container = componBrabevexFrm;
      componPessoaCredor.LabelControl = lblPessoaCredor;
      componPessoaCredor.EKControl = cpoPessoaCredor;
      componPessoaCredor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPessoaCredor_Validating);
      componPessoaCredor.GotFocusHandler = new System.EventHandler(this.cpoPessoaCredor_GotFocus);
      // Only the three user-object fields get a SearchControl and a PFControl. Each lookup button
      // carries its component's Name in Tag, here 'PessoaCredor'.
      componPessoaCredor.SearchControl = btnPessoaCredor;
      componPessoaCredor.PFControl = lblPessoaCredorPF;
      componPessoaCredor.Required = false;
      // ClientProvider inicial
      componPessoaCredor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
      // ServerProvider
      componPessoaCredor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
      // SearchProvider
      componPessoaCredor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "Pessoa");

      // componCNP
      componCNP.Name = "CNP";
      componCNP.SourceName = "CNP";
      componCNP.Container = componBrabevexFrm;
      componCNP.LabelControl = lblCNP;
      componCNP.EKControl = cpoCNP;
      componCNP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCNP_Validating);
      componCNP.GotFocusHandler = new System.EventHandler(this.cpoCNP_GotFocus);
      componCNP.Required = false;
      componCNP.Custom = true;
      // ClientProvider inicial
      componCNP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex.Br", "Brabevex.Br", "Cnp", "", "");

      // componCategoriaCredor
      componCategoriaCredor.Name = "CategoriaCredor";
      componCategoriaCredor.SourceName = "CategoriaCredor";
      componCategoriaCredor.Container = componBrabevexFrm;
      componCategoriaCredor.LabelControl = lblCategoriaCredor;
      componCategoriaCredor.EKControl = cpoCategoriaCredor;
      componCategoriaCredor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCategoriaCredor_Validating);
      componCategoriaCredor.GotFocusHandler = new System.EventHandler(this.cpoCategoriaCredor_GotFocus);
      componCategoriaCredor.SearchControl = btnCategoriaCredor;
      componCategoriaCredor.PFControl = lblCategoriaCredorPF;
      componCategoriaCredor.Required = false;
      // ClientProvider inicial
      componCategoriaCredor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
      // ServerProvider
      componCategoriaCredor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CategoriaCredor", "", "");
      // SearchProvider
      componCategoriaCredor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCategoriaCredor", "PelsaZa.SGE.Fronteira", "SelCategoriaCredor", "", "Categoria do Credor");

      // componNaturezaPadrao
      componNaturezaPadrao.Name = "NaturezaPadrao";
      componNaturezaPadrao.SourceName = "NaturezaPadrao";
      componNaturezaPadrao.Container = componBrabevexFrm;
      componNaturezaPadrao.LabelControl = lblNaturezaPadrao;
      componNaturezaPadrao.EKControl = cpoNaturezaPadrao;
      componNaturezaPadrao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNaturezaPadrao_Validating);
      componNaturezaPadrao.GotFocusHandler = new System.EventHandler(this.cpoNaturezaPadrao_GotFocus);
      componNaturezaPadrao.SearchControl = btnNaturezaPadrao;
      componNaturezaPadrao.PFControl = lblNaturezaPadraoPF;
      componNaturezaPadrao.Required = false;
      // ClientProvider inicial
      componNaturezaPadrao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
      // ServerProvider
      componNaturezaPadrao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
      // SearchProvider
      componNaturezaPadrao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza Padrão");

      // componDescontoAdiantamentoEmpreiteir
      componDescontoAdiantamentoEmpreiteir.Name = "DescontoAdiantamentoEmpreiteir";
      componDescontoAdiantamentoEmpreiteir.SourceName = "DescontoAdiantamentoEmpreiteir";
      componDescontoAdiantamentoEmpreiteir.Container = componBrabevexFrm;
      // No LabelControl is set, because the checkbox shows its own caption.
      componDescontoAdiantamentoEmpreiteir.EKControl = cpoDescontoAdiantamentoEmpreiteir;
      componDescontoAdiantamentoEmpreiteir.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescontoAdiantamentoEmpreiteir_Validating);
      componDescontoAdiantamentoEmpreiteir.GotFocusHandler = new System.EventHandler(this.cpoDescontoAdiantamentoEmpreiteir_GotFocus);
      componDescontoAdiantamentoEmpreiteir.Required = false;
      #endregion

      //Propriedades BrabevexColumn
      #region Propriedades BrabevexColumn
      // componDgBrabevexObjsAutoId
      componDgBrabevexObjsAutoId.Name = "AutoId";
      componDgBrabevexObjsAutoId.SourceName = "AutoId";
      // Columns take componDgBrabevexObjs as Container instead of componBrabevexFrm, and a plain
      // Label string instead of a LabelControl.
      componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
      componDgBrabevexObjsAutoId.Label = "Identificador Automático";
      componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      // Each column sets DataLength and PfLength separately. Only Codigo and RazaoSocialPessoa use
      // the same number for both, 6 and 40.
      componDgBrabevexObjsAutoId.DataLength = 9;
      componDgBrabevexObjsAutoId.PfLength = 24;
      componDgBrabevexObjsAutoId.PfType = 0;
      componDgBrabevexObjsAutoId.Required = false;
      // The column is hidden but must stay, because the expand filter on the grid reads AutoId
      // from each row.
      componDgBrabevexObjsAutoId.Visible = false;

      // componDgBrabevexObjsCodigo
      componDgBrabevexObjsCodigo.Name = "Codigo";
      componDgBrabevexObjsCodigo.SourceName = "Codigo";
      componDgBrabevexObjsCodigo.Container = componDgBrabevexObjs;
      componDgBrabevexObjsCodigo.Label = "Codigo";
      // RIGHT alignment is used only for the two numeric columns, AutoId and Codigo. Every text
      // and user-object column is LEFT.
      componDgBrabevexObjsCodigo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
      componDgBrabevexObjsCodigo.DataLength = 6;
      componDgBrabevexObjsCodigo.PfLength = 6;
      componDgBrabevexObjsCodigo.PfType = 0;
      componDgBrabevexObjsCodigo.Required = false;
      // ClientProvider inicial
      componDgBrabevexObjsCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");

      // componDgBrabevexObjsRazaoSocialPessoa
      componDgBrabevexObjsRazaoSocialPessoa.Name = "RazaoSocialPessoa";
      componDgBrabevexObjsRazaoSocialPessoa.SourceName = "RazaoSocialPessoa";
      componDgBrabevexObjsRazaoSocialPessoa.Container = componDgBrabevexObjs;
      componDgBrabevexObjsRazaoSocialPessoa.Label = "Razão Social";
      componDgBrabevexObjsRazaoSocialPessoa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsRazaoSocialPessoa.DataLength = 40;
      componDgBrabevexObjsRazaoSocialPessoa.PfLength = 40;
      componDgBrabevexObjsRazaoSocialPessoa.PfType = 0;
      componDgBrabevexObjsRazaoSocialPessoa.Required = false;
      componDgBrabevexObjsRazaoSocialPessoa.Custom = true;
      // ClientProvider inicial
      componDgBrabevexObjsRazaoSocialPessoa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

      // componDgBrabevexObjsPessoaCredor
      componDgBrabevexObjsPessoaCredor.Name = "PessoaCredor";
      componDgBrabevexObjsPessoaCredor.SourceName = "PessoaCredor";
      componDgBrabevexObjsPessoaCredor.Container = componDgBrabevexObjs;
      componDgBrabevexObjsPessoaCredor.Label = "Pessoa";
      componDgBrabevexObjsPessoaCredor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsPessoaCredor.DataLength = 9;
      componDgBrabevexObjsPessoaCredor.PfLength = 100;
      // PfType is 1 only for the PessoaCredor and CategoriaCredor columns. Every other column uses
      // 0.
      componDgBrabevexObjsPessoaCredor.PfType = 1;
      componDgBrabevexObjsPessoaCredor.Required = false;
      // ClientProvider inicial
      componDgBrabevexObjsPessoaCredor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
      // ServerProvider
      componDgBrabevexObjsPessoaCredor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");

      // componDgBrabevexObjsCategoriaCredor
      componDgBrabevexObjsCategoriaCredor.Name = "CategoriaCredor";
      componDgBrabevexObjsCategoriaCredor.SourceName = "CategoriaCredor";
      componDgBrabevexObjsCategoriaCredor.Container = componDgBrabevexObjs;
      componDgBrabevexObjsCategoriaCredor.Label = "Categoria do Credor";
      componDgBrabevexObjsCategoriaCredor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsCategoriaCredor.DataLength = 9;
      componDgBrabevexObjsCategoriaCredor.PfLength = 50;
      componDgBrabevexObjsCategoriaCredor.PfType = 1;
      componDgBrabevexObjsCategoriaCredor.Required = false;
      // ClientProvider inicial
      componDgBrabevexObjsCategoriaCredor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
      // ServerProvider
      componDgBrabevexObjsCategoriaCredor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CategoriaCredor", "", "");

      // componDgBrabevexObjsBanco
      componDgBrabevexObjsBanco.Name = "Banco";
      // Banco exists only as a column. It has a ClientProvider and a ServerProvider, but no filter
      // field and no SearchProvider.
      componDgBrabevexObjsBanco.SourceName = "Banco";
      componDgBrabevexObjsBanco.Container = componDgBrabevexObjs;
      componDgBrabevexObjsBanco.Label = "Banco";
      componDgBrabevexObjsBanco.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsBanco.DataLength = 9;
      componDgBrabevexObjsBanco.PfLength = 40;
      componDgBrabevexObjsBanco.PfType = 0;
      componDgBrabevexObjsBanco.Required = false;
      // ClientProvider inicial
      componDgBrabevexObjsBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,3", "");
      // ServerProvider
      componDgBrabevexObjsBanco.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Banco", "", "");

      // componDgBrabevexObjsNaturezaPadrao
      componDgBrabevexObjsNaturezaPadrao.Name = "NaturezaPadrao";
      componDgBrabevexObjsNaturezaPadrao.SourceName = "NaturezaPadrao";
      componDgBrabevexObjsNaturezaPadrao.Container = componDgBrabevexObjs;
      componDgBrabevexObjsNaturezaPadrao.Label = "Natureza Padrão";
      componDgBrabevexObjsNaturezaPadrao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
      componDgBrabevexObjsNaturezaPadrao.DataLength = 9;
      componDgBrabevexObjsNaturezaPadrao.PfLength = 96;
      componDgBrabevexObjsNaturezaPadrao.PfType = 0;
      componDgBrabevexObjsNaturezaPadrao.Required = false;
      // ClientProvider inicial
      componDgBrabevexObjsNaturezaPadrao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
      // ServerProvider
      componDgBrabevexObjsNaturezaPadrao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
      #endregion

      //Propriedades da grid
      #region Propriedades da grid
      // componDgBrabevexObjs
      componDgBrabevexObjs.Name = "Credor";
      // The grid's Name and its ObjectName differ. Code that looks up the grid by name must use
      // the right one of the two.
      componDgBrabevexObjs.ObjectName = "BrabevexObjs";
      // The grid's Container is componBrabevexFrm, and the form section below sets
      // componBrabevexFrm.GridCompon back to this grid, so each can reach the other.
      componDgBrabevexObjs.Container = componBrabevexFrm;
      // This is set to null explicitly, because the grid has no caption label of its own.
      componDgBrabevexObjs.LabelControl = null;
      // The Brabevex grid drives dgBrabevexObjs, the ListView built in InitializeComponent. That
      // is one reason InitializeComponent must have run first.
      componDgBrabevexObjs.GridControl = dgBrabevexObjs;
      // This is a search grid. Its New, Edit, Delete, Expand and Select actions are routed to the
      // handlers below.
      componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.SEARCH;
      // Expanding a row opens FrmCredor, narrowed by the AutoId filter defined on the next line.
      componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "");
      // This filter refers to the row's AutoId field, which the grid carries only as the hidden
      // componDgBrabevexObjsAutoId column. Removing that column would leave the expand filter with no
      // value to take.
      componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.FIELD, null);
      // Each action handler is a method of this form that wraps the matching grid call. New, Edit
      // and Expand also check ActivationInfo.ExpandOnDoubleClick on every call.
      componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
      componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
      componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
      componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
      componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
      // The MountColumns, Fill and MountRow handlers wrap each Brabevex step with the same error
      // reporting as the button handlers.
      componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
      componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
      componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
      #endregion

      //Propriedades do form
      #region Propriedades do form
      componBrabevexFrm.Form = this;
      componBrabevexFrm.GridCompon = componDgBrabevexObjs;
      // The Recover button runs the search, and it is also this form's AcceptButton, so Enter
      // starts a search.
      componBrabevexFrm.RecoverControl = btnBrabevexRecover;
      componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
      // The selection label comes from the base form. The explicit IFrmBrabevexSearch property below
      // returns the same control.
      componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
      // FORM_VERSION is read here, so the constructor's assignment must come first. The last
      // string must match the entity type that FrmCredor, the expand provider, works on.
      componBrabevexFrm.SetComplInfo("276", FORM_VERSION, "Credor", "PelsaZa.SGE.Entidade.Credor", false);
      // FillHandler and CloseHandler point at brabevexObject_Fill and btnBrabevexClose_Click.
      // Those run FillObject and Close as Pre, main and Pos steps.
      componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
      #endregion
    }

    /// <summary>
    /// Activation data and the caller's container pass straight to the search-form component, which
    /// decides how results are returned.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container,
      BrabevexReturnedInfo returnedInfo)
    {
      // componBrabevexFrm is null after Dispose, so calling Prepare on a disposed form throws
      // NullReferenceException.
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
    }

    /// <summary>
    /// Re-running the search is left entirely to the search-form component.
    /// </summary>
    public virtual void RefreshObjects()
    {
      // This has the same restriction as Prepare: it needs componBrabevexFrm, which Dispose
      // clears.
      componBrabevexFrm.RefreshObjects();
    }

    public BrabevexSearchForm FormCompon
    {
      get
      {
        // This returns the live search-form component, or null once Dispose has run.
        return componBrabevexFrm;
      }
    }
    
    /// <summary>
    /// This hides the base Thread with the client context type. The as-cast yields null if the base
    /// holds another context type. InitializeComponent already reads Thread.Presentation.ImageList,
    /// so base(thread) must have stored the context by then.
    /// </summary>
    public new Brabevex.Client.Context.BrabevexThreadContext Thread
    {
      get
      {
        return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
      }
    }

    public ResourceManager Resources
    {
      get
      {
        // This returns the manager that the constructor created for typeof(SelCredor).
        return resources;
      }
    }

    /// <summary>
    /// Every control gets a fixed position. Labels sit at x 10 with width 172, so entry boxes start
    /// ten pixels later, at 192. A 22-pixel lookup button follows its box after a 10-pixel gap, and
    /// its PF label follows after another 10. For PessoaCredor, the button is at 192 + 76 + 10 =
    /// 278 and the label at 278 + 22 + 10 = 310. Rows step 27 pixels down, from y 12 to 174.
    /// TabIndex runs from 1 to 25 in the same top-to-bottom order.
    /// </summary>
    private void InitializeComponent()
    {
      new ResourceManager(typeof(SelCredor));
      this.components = new System.ComponentModel.Container();

      this.SuspendLayout();

      // cpoBrabevexRoot
      cpoBrabevexRoot = new System.Windows.Forms.Panel();

      cpoBrabevexRoot.Name = "cpoBrabevexRoot";

      cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);

      cpoBrabevexRoot.Size = new System.Drawing.Size(793, 244);

      cpoBrabevexRoot.TabIndex = 1;

      cpoBrabevexRoot.Text = "";
      cpoBrabevexRoot.TabStop = false;
      
      cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;

      // lblCodigo
      lblCodigo = new System.Windows.Forms.Label();

      lblCodigo.Name = "lblCodigo";

      lblCodigo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblCodigo.Location = new System.Drawing.Point(10, 12);

      lblCodigo.Size = new System.Drawing.Size(172, 17);

      lblCodigo.TabIndex = 2;

      lblCodigo.Text = "Codigo";
      lblCodigo.TabStop = false;
      lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      // cpoCodigo
      cpoCodigo = new System.Windows.Forms.TextBox();

      cpoCodigo.Name = "cpoCodigo";

      cpoCodigo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);

      cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoCodigo.Location = new System.Drawing.Point(192, 12);

      cpoCodigo.Size = new System.Drawing.Size(48, 17);

      cpoCodigo.TabIndex = 3;

      cpoCodigo.Text = "";
      this.brabevexTip.SetToolTip(cpoCodigo, "Código do Credor");
      cpoCodigo.TabStop = true;

      cpoCodigo.MaxLength = 6;
      cpoCodigo.Multiline = false;
      cpoCodigo.WordWrap = false;
      cpoCodigo.TextAlign = HorizontalAlignment.Right;

      // lblNomePessoa
      lblNomePessoa = new System.Windows.Forms.Label();

      lblNomePessoa.Name = "lblNomePessoa";

      lblNomePessoa.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblNomePessoa.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      lblNomePessoa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblNomePessoa.Location = new System.Drawing.Point(10, 39);

      lblNomePessoa.Size = new System.Drawing.Size(172, 17);

      lblNomePessoa.TabIndex = 4;

      lblNomePessoa.Text = "Nome";
      lblNomePessoa.TabStop = false;
      lblNomePessoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      // cpoNomePessoa
      cpoNomePessoa = new System.Windows.Forms.TextBox();

      cpoNomePessoa.Name = "cpoNomePessoa";

      cpoNomePessoa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      cpoNomePessoa.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);

      cpoNomePessoa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoNomePessoa.Location = new System.Drawing.Point(192, 39);

      cpoNomePessoa.Size = new System.Drawing.Size(289, 17);

      cpoNomePessoa.TabIndex = 5;

      cpoNomePessoa.Text = "";
      this.brabevexTip.SetToolTip(cpoNomePessoa, "Nome");
      cpoNomePessoa.TabStop = true;

      cpoNomePessoa.MaxLength = 40;
      cpoNomePessoa.Multiline = false;
      cpoNomePessoa.WordWrap = false;
      cpoNomePessoa.TextAlign = HorizontalAlignment.Left;

      // lblRazaoSocialPessoa
      lblRazaoSocialPessoa = new System.Windows.Forms.Label();

      lblRazaoSocialPessoa.Name = "lblRazaoSocialPessoa";

      lblRazaoSocialPessoa.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblRazaoSocialPessoa.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      lblRazaoSocialPessoa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblRazaoSocialPessoa.Location = new System.Drawing.Point(10, 66);

      lblRazaoSocialPessoa.Size = new System.Drawing.Size(172, 17);

      lblRazaoSocialPessoa.TabIndex = 6;

      lblRazaoSocialPessoa.Text = "Razão Social";
      lblRazaoSocialPessoa.TabStop = false;
      lblRazaoSocialPessoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      // cpoRazaoSocialPessoa
      cpoRazaoSocialPessoa = new System.Windows.Forms.TextBox();

      cpoRazaoSocialPessoa.Name = "cpoRazaoSocialPessoa";

      cpoRazaoSocialPessoa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      cpoRazaoSocialPessoa.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);

      cpoRazaoSocialPessoa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoRazaoSocialPessoa.Location = new System.Drawing.Point(192, 66);

      cpoRazaoSocialPessoa.Size = new System.Drawing.Size(289, 17);

      cpoRazaoSocialPessoa.TabIndex = 7;

      cpoRazaoSocialPessoa.Text = "";
      this.brabevexTip.SetToolTip(cpoRazaoSocialPessoa, "Razão Social");
      cpoRazaoSocialPessoa.TabStop = true;

      cpoRazaoSocialPessoa.MaxLength = 40;
      cpoRazaoSocialPessoa.Multiline = false;
      cpoRazaoSocialPessoa.WordWrap = false;
      cpoRazaoSocialPessoa.TextAlign = HorizontalAlignment.Left;

      // lblPessoaCredor
      lblPessoaCredor = new System.Windows.Forms.Label();

      lblPessoaCredor.Name = "lblPessoaCredor";

      lblPessoaCredor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblPessoaCredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      lblPessoaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblPessoaCredor.Location = new System.Drawing.Point(10, 93);

      lblPessoaCredor.Size = new System.Drawing.Size(172, 17);

      lblPessoaCredor.TabIndex = 8;

      lblPessoaCredor.Text = "Pessoa";
      lblPessoaCredor.TabStop = false;
      lblPessoaCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      // cpoPessoaCredor
      cpoPessoaCredor = new System.Windows.Forms.TextBox();

      cpoPessoaCredor.Name = "cpoPessoaCredor";

      cpoPessoaCredor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      cpoPessoaCredor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);

      cpoPessoaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoPessoaCredor.Location = new System.Drawing.Point(192, 93);

      cpoPessoaCredor.Size = new System.Drawing.Size(76, 17);

      cpoPessoaCredor.TabIndex = 9;

      cpoPessoaCredor.Text = "";
      this.brabevexTip.SetToolTip(cpoPessoaCredor, "Pessoa");
      cpoPessoaCredor.TabStop = true;

      cpoPessoaCredor.MaxLength = 9;
      cpoPessoaCredor.Multiline = false;
      cpoPessoaCredor.WordWrap = false;
      cpoPessoaCredor.TextAlign = HorizontalAlignment.Right;

      // btnPessoaCredor
      btnPessoaCredor = new System.Windows.Forms.Button();

      btnPessoaCredor.Name = "btnPessoaCredor";

      btnPessoaCredor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      btnPessoaCredor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);

      btnPessoaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      btnPessoaCredor.Location = new System.Drawing.Point(278, 93);

      btnPessoaCredor.Size = new System.Drawing.Size(22, 22);

      btnPessoaCredor.TabIndex = 10;

      btnPessoaCredor.Text = "";
      btnPessoaCredor.TabStop = false;
      btnPessoaCredor.Tag = "PessoaCredor";

      btnPessoaCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      btnPessoaCredor.ImageList = Thread.Presentation.ImageList;
      btnPessoaCredor.ImageIndex = 12;
      btnPessoaCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      btnPessoaCredor.BackColor = System.Drawing.Color.Transparent;


      // lblPessoaCredorPF
      lblPessoaCredorPF = new System.Windows.Forms.Label();

      lblPessoaCredorPF.Name = "lblPessoaCredorPF";

      lblPessoaCredorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblPessoaCredorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);

      lblPessoaCredorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblPessoaCredorPF.Location = new System.Drawing.Point(310, 93);

      lblPessoaCredorPF.Size = new System.Drawing.Size(453, 21);

      lblPessoaCredorPF.TabIndex = 11;

      lblPessoaCredorPF.Text = "";
      lblPessoaCredorPF.TabStop = false;
      lblPessoaCredorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lblPessoaCredorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      // lblCNP
      lblCNP = new System.Windows.Forms.Label();

      lblCNP.Name = "lblCNP";

      lblCNP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblCNP.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      lblCNP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblCNP.Location = new System.Drawing.Point(10, 120);

      lblCNP.Size = new System.Drawing.Size(172, 17);

      lblCNP.TabIndex = 12;

      lblCNP.Text = "CNPJ ou CPF";
      lblCNP.TabStop = false;
      lblCNP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      // cpoCNP
      cpoCNP = new System.Windows.Forms.TextBox();

      cpoCNP.Name = "cpoCNP";

      cpoCNP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      cpoCNP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);

      cpoCNP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoCNP.Location = new System.Drawing.Point(192, 120);

      cpoCNP.Size = new System.Drawing.Size(151, 17);

      cpoCNP.TabIndex = 13;

      cpoCNP.Text = "";
      this.brabevexTip.SetToolTip(cpoCNP, "CNPJ ou CPF");
      cpoCNP.TabStop = true;

      cpoCNP.MaxLength = 20;
      cpoCNP.Multiline = false;
      cpoCNP.WordWrap = false;
      cpoCNP.TextAlign = HorizontalAlignment.Left;

      // lblCategoriaCredor
      lblCategoriaCredor = new System.Windows.Forms.Label();

      lblCategoriaCredor.Name = "lblCategoriaCredor";

      lblCategoriaCredor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblCategoriaCredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      lblCategoriaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblCategoriaCredor.Location = new System.Drawing.Point(10, 147);

      lblCategoriaCredor.Size = new System.Drawing.Size(172, 17);

      lblCategoriaCredor.TabIndex = 14;

      lblCategoriaCredor.Text = "Categoria do Credor";
      lblCategoriaCredor.TabStop = false;
      lblCategoriaCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      // cpoCategoriaCredor
      cpoCategoriaCredor = new System.Windows.Forms.TextBox();

      cpoCategoriaCredor.Name = "cpoCategoriaCredor";

      cpoCategoriaCredor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      cpoCategoriaCredor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);

      cpoCategoriaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoCategoriaCredor.Location = new System.Drawing.Point(192, 147);

      cpoCategoriaCredor.Size = new System.Drawing.Size(27, 17);

      cpoCategoriaCredor.TabIndex = 15;

      cpoCategoriaCredor.Text = "";
      this.brabevexTip.SetToolTip(cpoCategoriaCredor, "Categoria do Credor");
      cpoCategoriaCredor.TabStop = true;

      cpoCategoriaCredor.MaxLength = 2;
      cpoCategoriaCredor.Multiline = false;
      cpoCategoriaCredor.WordWrap = false;
      cpoCategoriaCredor.TextAlign = HorizontalAlignment.Left;

      // btnCategoriaCredor
      btnCategoriaCredor = new System.Windows.Forms.Button();

      btnCategoriaCredor.Name = "btnCategoriaCredor";

      btnCategoriaCredor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      btnCategoriaCredor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);

      btnCategoriaCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      btnCategoriaCredor.Location = new System.Drawing.Point(229, 147);

      btnCategoriaCredor.Size = new System.Drawing.Size(22, 22);

      btnCategoriaCredor.TabIndex = 16;

      btnCategoriaCredor.Text = "";
      btnCategoriaCredor.TabStop = false;
      btnCategoriaCredor.Tag = "CategoriaCredor";

      btnCategoriaCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      btnCategoriaCredor.ImageList = Thread.Presentation.ImageList;
      btnCategoriaCredor.ImageIndex = 12;
      btnCategoriaCredor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      btnCategoriaCredor.BackColor = System.Drawing.Color.Transparent;


      // lblCategoriaCredorPF
      lblCategoriaCredorPF = new System.Windows.Forms.Label();

      lblCategoriaCredorPF.Name = "lblCategoriaCredorPF";

      lblCategoriaCredorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblCategoriaCredorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);

      lblCategoriaCredorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblCategoriaCredorPF.Location = new System.Drawing.Point(261, 147);

      lblCategoriaCredorPF.Size = new System.Drawing.Size(351, 21);

      lblCategoriaCredorPF.TabIndex = 17;

      lblCategoriaCredorPF.Text = "";
      lblCategoriaCredorPF.TabStop = false;
      lblCategoriaCredorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lblCategoriaCredorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      // lblNaturezaPadrao
      lblNaturezaPadrao = new System.Windows.Forms.Label();

      lblNaturezaPadrao.Name = "lblNaturezaPadrao";

      lblNaturezaPadrao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblNaturezaPadrao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      lblNaturezaPadrao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblNaturezaPadrao.Location = new System.Drawing.Point(10, 174);

      lblNaturezaPadrao.Size = new System.Drawing.Size(172, 17);

      lblNaturezaPadrao.TabIndex = 18;

      lblNaturezaPadrao.Text = "Natureza Padrão";
      lblNaturezaPadrao.TabStop = false;
      lblNaturezaPadrao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      // cpoNaturezaPadrao
      cpoNaturezaPadrao = new System.Windows.Forms.TextBox();

      cpoNaturezaPadrao.Name = "cpoNaturezaPadrao";

      cpoNaturezaPadrao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      cpoNaturezaPadrao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);

      cpoNaturezaPadrao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoNaturezaPadrao.Location = new System.Drawing.Point(192, 174);

      cpoNaturezaPadrao.Size = new System.Drawing.Size(48, 17);

      cpoNaturezaPadrao.TabIndex = 19;

      cpoNaturezaPadrao.Text = "";
      this.brabevexTip.SetToolTip(cpoNaturezaPadrao, "Natureza Padrão");
      cpoNaturezaPadrao.TabStop = true;

      cpoNaturezaPadrao.MaxLength = 6;
      cpoNaturezaPadrao.Multiline = false;
      cpoNaturezaPadrao.WordWrap = false;
      cpoNaturezaPadrao.TextAlign = HorizontalAlignment.Right;

      // btnNaturezaPadrao
      btnNaturezaPadrao = new System.Windows.Forms.Button();

      btnNaturezaPadrao.Name = "btnNaturezaPadrao";

      btnNaturezaPadrao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      btnNaturezaPadrao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);

      btnNaturezaPadrao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      btnNaturezaPadrao.Location = new System.Drawing.Point(250, 174);

      btnNaturezaPadrao.Size = new System.Drawing.Size(22, 22);

      btnNaturezaPadrao.TabIndex = 20;

      btnNaturezaPadrao.Text = "";
      btnNaturezaPadrao.TabStop = false;
      btnNaturezaPadrao.Tag = "NaturezaPadrao";

      btnNaturezaPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      btnNaturezaPadrao.ImageList = Thread.Presentation.ImageList;
      btnNaturezaPadrao.ImageIndex = 12;
      btnNaturezaPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      btnNaturezaPadrao.BackColor = System.Drawing.Color.Transparent;


      // lblNaturezaPadraoPF
      lblNaturezaPadraoPF = new System.Windows.Forms.Label();

      lblNaturezaPadraoPF.Name = "lblNaturezaPadraoPF";

      lblNaturezaPadraoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      lblNaturezaPadraoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);

      lblNaturezaPadraoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      lblNaturezaPadraoPF.Location = new System.Drawing.Point(282, 174);

      lblNaturezaPadraoPF.Size = new System.Drawing.Size(481, 21);

      lblNaturezaPadraoPF.TabIndex = 21;

      lblNaturezaPadraoPF.Text = "";
      lblNaturezaPadraoPF.TabStop = false;
      lblNaturezaPadraoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lblNaturezaPadraoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

      // cpoDescontoAdiantamentoEmpreiteir
      cpoDescontoAdiantamentoEmpreiteir = new System.Windows.Forms.CheckBox();

      cpoDescontoAdiantamentoEmpreiteir.Name = "cpoDescontoAdiantamentoEmpreiteir";

      cpoDescontoAdiantamentoEmpreiteir.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      cpoDescontoAdiantamentoEmpreiteir.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);

      cpoDescontoAdiantamentoEmpreiteir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      cpoDescontoAdiantamentoEmpreiteir.Location = new System.Drawing.Point(10, 211);

      cpoDescontoAdiantamentoEmpreiteir.Size = new System.Drawing.Size(303, 17);

      cpoDescontoAdiantamentoEmpreiteir.TabIndex = 22;

      cpoDescontoAdiantamentoEmpreiteir.Text = "Desconto no Adiantamento ao Empreiteiro";
      this.brabevexTip.SetToolTip(cpoDescontoAdiantamentoEmpreiteir, "Indica se esse credor sofre desconto do adiantamento (retenção) quando ele é um em" +
              "preiteiro na nota fiscal de saída.");
      cpoDescontoAdiantamentoEmpreiteir.TabStop = true;

      cpoDescontoAdiantamentoEmpreiteir.Checked = false;
      cpoDescontoAdiantamentoEmpreiteir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      cpoDescontoAdiantamentoEmpreiteir.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      cpoDescontoAdiantamentoEmpreiteir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

      // Adicionando o cpoBrabevexRoot
      cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          lblCodigo,
                                                                          cpoCodigo,
                                                                          lblNomePessoa,
                                                                          cpoNomePessoa,
                                                                          lblRazaoSocialPessoa,
                                                                          cpoRazaoSocialPessoa,
                                                                          lblPessoaCredor,
                                                                          cpoPessoaCredor,
                                                                          btnPessoaCredor,
                                                                          lblPessoaCredorPF,
                                                                          lblCNP,
                                                                          cpoCNP,
                                                                          lblCategoriaCredor,
                                                                          cpoCategoriaCredor,
                                                                          btnCategoriaCredor,
                                                                          lblCategoriaCredorPF,
                                                                          lblNaturezaPadrao,
                                                                          cpoNaturezaPadrao,
                                                                          btnNaturezaPadrao,
                                                                          lblNaturezaPadraoPF,
                                                                          cpoDescontoAdiantamentoEmpreiteir});

      // btnBrabevexClearCtrls
      btnBrabevexClearCtrls = new System.Windows.Forms.Button();

      btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";

      btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);

      btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 398);

      btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);

      btnBrabevexClearCtrls.TabIndex = 23;

      btnBrabevexClearCtrls.Text = " C&lear ";
      this.brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Clear the informed contraints");
      btnBrabevexClearCtrls.TabStop = false;

      btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
      btnBrabevexClearCtrls.ImageIndex = 4;
      btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

      // btnBrabevexRecover
      btnBrabevexRecover = new System.Windows.Forms.Button();

      btnBrabevexRecover.Name = "btnBrabevexRecover";

      btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);

      btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

      btnBrabevexRecover.Location = new System.Drawing.Point(715, 398);

      btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);

      btnBrabevexRecover.TabIndex = 24;

      btnBrabevexRecover.Text = " Search  ";
      this.brabevexTip.SetToolTip(btnBrabevexRecover, "Search the items that match the informed constraints");
      btnBrabevexRecover.TabStop = true;

      btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
      btnBrabevexRecover.ImageIndex = 5;
      btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

      // dgBrabevexObjs
      dgBrabevexObjs = new System.Windows.Forms.ListView();

      dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      dgBrabevexObjs.Location = new System.Drawing.Point(10, 438);
      dgBrabevexObjs.Name = "dgBrabevexObjs";
      dgBrabevexObjs.Size = new System.Drawing.Size(793, 156);
      dgBrabevexObjs.TabIndex = 25;
      dgBrabevexObjs.TabStop = true;

      // Descrição do SelCredor
      // SelCredor

      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  cpoBrabevexRoot,
                                                                  btnBrabevexClearCtrls,
                                                                  btnBrabevexRecover,
                                                                  dgBrabevexObjs});

      this.Name = "SelCredor";
      this.Text = "Selecionar Credor";
      this.lblBrabevexFormName.Text = "Selecionar Credor";

      this.brabevexTip.SetToolTip(this, "Credores");
      this.ShowInTaskbar = false;
      this.AcceptButton = this.btnBrabevexRecover;
      this.ResumeLayout(false);
    }

    //Eventos

    public void btnCategoriaCredor_Click(object sender, System.EventArgs e)
    {
    }
    public void btnNaturezaPadrao_Click(object sender, System.EventArgs e)
    {
    }
    public void btnPessoaCredor_Click(object sender, System.EventArgs e)
    {
    }
    public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Fonte TEORICAMENTE não tem que mexer.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void btnBrabevexClose_Click(object sender, System.EventArgs e)
    {
      // These are only defaults. ClosePre may change both by reference before Close uses them. If
      // ClosePre throws, Close is never called and the form stays open.
      DialogResult closeResult = DialogResult.Cancel;
      bool closeOK = false;

      try
      {
        // Both arguments are out parameters, so ClosePre must assign them before returning
        // normally. Whenever it returns, the defaults above have been overwritten.
        componBrabevexFrm.ClosePre(out closeResult, out closeOK);
        // Close receives the values that ClosePre wrote. ClosePos runs only when Close returns
        // without throwing.
        componBrabevexFrm.Close(closeResult, closeOK);
        componBrabevexFrm.ClosePos();
      }
      catch (System.Exception exception)
      {
        // An exception is recorded only if none is pending. This keeps a more specific error that
        // Brabevex already set from being replaced by this generic client one. The exception is then
        // shown and swallowed, never rethrown, so callers always see a normal return.
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        // ShowException is called on every failure, whether or not Raise ran just above. When
        // another exception was already pending, the exception caught here is not recorded in
        // Thread.Exception.
        Thread.Presentation.ShowException();
      }
    }
    public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
    {
    }
    public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
    {
    }
    // Eventos para as componentes de entrada
    public void cpoCategoriaCredor_GotFocus(object sender, System.EventArgs e)
    {
      // Focus handling is left to the Brabevex component for the field.
      componCategoriaCredor.GotFocus(sender, e);
    }
    /// <summary>
    /// The exception object is discarded here. Unlike the grid and form handlers, this handler
    /// writes nothing to Thread.Exception and does not call ShowException.
    /// </summary>
    public void cpoCategoriaCredor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // Any exception from Validate cancels the Validating event, which in Windows Forms keeps
        // focus in the text box. No message is shown here, so any feedback has to come from the
        // Brabevex component.
        componCategoriaCredor.Validate(cpoCategoriaCredor.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    public void cpoCNP_GotFocus(object sender, System.EventArgs e)
    {
      // As in the other GotFocus handlers, the sender and the arguments go to the field's
      // component unchanged.
      componCNP.GotFocus(sender, e);
    }
    /// <summary>
    /// This validates the raw cpoCNP.Text. Any exception cancels the event, as in
    /// cpoCategoriaCredor_Validating.
    /// </summary>
    public void cpoCNP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componCNP.Validate(cpoCNP.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
    {
      componCodigo.GotFocus(sender, e);
    }
    public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // cpoCodigo.Text is passed unchanged. This form does no trimming or number parsing before
        // componCodigo sees it.
        componCodigo.Validate(cpoCodigo.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    public void cpoDescontoAdiantamentoEmpreiteir_GotFocus(object sender, System.EventArgs e)
    {
      componDescontoAdiantamentoEmpreiteir.GotFocus(sender, e);
    }
    public void cpoDescontoAdiantamentoEmpreiteir_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // The checkbox is validated on its Checked value, not on Text as the text boxes are.
        componDescontoAdiantamentoEmpreiteir.Validate(cpoDescontoAdiantamentoEmpreiteir.Checked);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    public void cpoNaturezaPadrao_GotFocus(object sender, System.EventArgs e)
    {
      // This has the same forwarding as the other user-object fields. The PF label beside the box
      // plays no part in focus handling here.
      componNaturezaPadrao.GotFocus(sender, e);
    }
    public void cpoNaturezaPadrao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        componNaturezaPadrao.Validate(cpoNaturezaPadrao.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    public void cpoNomePessoa_GotFocus(object sender, System.EventArgs e)
    {
      componNomePessoa.GotFocus(sender, e);
    }
    public void cpoNomePessoa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // This is a plain text filter. Its text goes to componNomePessoa as typed.
        componNomePessoa.Validate(cpoNomePessoa.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    public void cpoPessoaCredor_GotFocus(object sender, System.EventArgs e)
    {
      componPessoaCredor.GotFocus(sender, e);
    }
    public void cpoPessoaCredor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // User-object fields validate the same way as plain text fields. Only the Text of the
        // entry box goes to the component.
        componPessoaCredor.Validate(cpoPessoaCredor.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    public void cpoRazaoSocialPessoa_GotFocus(object sender, System.EventArgs e)
    {
      componRazaoSocialPessoa.GotFocus(sender, e);
    }
    public void cpoRazaoSocialPessoa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        // This follows the same cancel-on-any-exception pattern as the other Validating handlers.
        componRazaoSocialPessoa.Validate(cpoRazaoSocialPessoa.Text);
      }
      catch
      {
        e.Cancel = true;
      }
    }
    // Eventos para a grid
    public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
    {
      // Color.Empty is the starting value only; FillPre may replace it by reference before Fill
      // paints the rows.
      Color color = Color.Empty;

      try
      {
        // The order Pre, then Fill, then Pos is kept. If Fill throws, FillPos is skipped and
        // hasModifiedRows keeps whatever value was set before the throw.
        componDgBrabevexObjs.FillPre(refreshing, out color);
        // color is an out argument of FillPre, so once FillPre returns, Fill receives the value it
        // assigned, never the Color.Empty default.
        componDgBrabevexObjs.Fill(refreshing, color, ref hasModifiedRows);
        componDgBrabevexObjs.FillPos(refreshing);
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// hasAppCols passes by reference only to MountColumns. If MountColumnsPre throws, hasAppCols
    /// keeps the caller's value.
    /// </summary>
    public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
    {
      try
      {
        componDgBrabevexObjs.MountColumnsPre();
        componDgBrabevexObjs.MountColumns(ref hasAppCols);
        componDgBrabevexObjs.MountColumnsPos();
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// rowIndex goes only to MountRow, and modified goes only to MountRowPre. The item that
    /// MountRow builds is passed to MountRowPos before it is returned.
    /// </summary>
    public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
    {
      ListViewItem listViewItem = null;
      TELOSOBJECT_EVENT_TYPE currentEventType = default(TELOSOBJECT_EVENT_TYPE);
      BrabevexHashTable permissionSet = null;

      try
      {
        // currentEventType starts at its default and permissionSet starts as null. MountRowPre
        // fills both by reference before MountRow uses them.
        componDgBrabevexObjs.MountRowPre(objRow, out currentEventType, out permissionSet, ref modified);
        listViewItem = componDgBrabevexObjs.MountRow(objRow, currentEventType, permissionSet, rowIndex);
        componDgBrabevexObjs.MountRowPos(listViewItem);
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }

      // If MountRowPre or MountRow throws, this returns null. The grid's row handler must tolerate
      // a missing item.
      return listViewItem;
    }
    // Eventos para a grid
    public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
    {
      // This has the same Pre, main and Pos shape as the other grid actions, but no
      // ExpandOnDoubleClick branch, so Delete always calls DeleteObject.
      try
      {
        componDgBrabevexObjs.DeleteObjectPre();
        // The count may be zero, and DeleteObjectPos receives it unchanged. If DeleteObjectPre
        // throws, nothing is deleted and DeleteObjectPos is skipped.
        int deletedCount = componDgBrabevexObjs.DeleteObject();
        componDgBrabevexObjs.DeleteObjectPos(deletedCount);
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }
    }
    public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
    {
      try
      {
        // The ExpandOnDoubleClick choice below is read from componBrabevexFrm.ActivationInfo on
        // every click, not cached.
        componDgBrabevexObjs.EditObjectPre();
        // When the form was activated with ExpandOnDoubleClick, Edit does not open the editor. It
        // returns the chosen row to the caller tagged as MODIFY. EditObjectPos still runs in both
        // branches.
        if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
        {
          // Edit tags the returned row with MODIFY and New tags it with CREATE. Expand and Select
          // call ReturnResult with no event type.
          componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.MODIFY);
        }
        else
        {
          componDgBrabevexObjs.EditObject();
        }
        componDgBrabevexObjs.EditObjectPos();
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }
    }
    public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
    {
      // The wait cursor is set before the try block, and the finally block restores it. A failed
      // expand therefore never leaves the cursor stuck.
      Cursor.Current = Cursors.WaitCursor;

      try
      {
        componDgBrabevexObjs.ExpandObjectPre();
        // In the ExpandOnDoubleClick mode, expanding returns the row to the caller with no event
        // type, instead of opening FrmCredor.
        if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
        {
          componDgBrabevexObjs.ReturnResult();
        }
        else
        {
          componDgBrabevexObjs.ExpandObject();
        }
        componDgBrabevexObjs.ExpandObjectPos();
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }
    public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
    {
      try
      {
        componDgBrabevexObjs.CreateNewObjectPre();
        // In the ExpandOnDoubleClick mode, New returns to the caller tagged as CREATE instead of
        // creating the object here. EditObjectPos is not involved, but CreateNewObjectPos still
        // runs in both branches.
        if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
        {
          componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.CREATE);
        }
        else
        {
          componDgBrabevexObjs.CreateNewObject();
        }
        componDgBrabevexObjs.CreateNewObjectPos();
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Unlike the other grid actions, Select runs no Pre or Pos step around its single call.
    /// </summary>
    public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Select always returns the current row, whatever ExpandOnDoubleClick says. This differs
        // from New, Edit and Expand.
        componDgBrabevexObjs.ReturnResult();
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }
    }
    /// <summary>
    /// Fonte TEORICAMENTE não tem que mexer.
    /// </summary>
    /// <param name="refreshing"></param>
    public void brabevexObject_Fill(bool refreshing)
    {
      try
      {
        // The object is filled in three fixed steps. A failure in any step skips the steps after
        // it and is reported through Thread.Presentation.
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (System.Exception exception)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", (int)ExceptionType.CLIENT_FHA, exception.Message, exception);
        }
        Thread.Presentation.ShowException();
      }
    }

    //Propriedades (implementadas por interfaces)
    #region Implementação das Propriedades

    System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexSelLblCtrl
    {
      // The interface members from here on forward to the base form unchanged, so Brabevex code that
      // holds the form through an interface sees the same controls as the base class.
      get
      {
        // Explicit interface members are reachable only through an interface reference. Code
        // holding a SelCredor reference reaches the base members directly instead.
        return base.BrabevexSelLblCtrl;
      }
    }
    System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
    {
      get
      {
        return base.BrabevexConstrLblCtrl;
      }
    }

    // Interface IFrmBrabevex
    string IFrmBrabevex.BrabevexFormName
    {
      get
      {
        return base.BrabevexFormName;
      }
    }
    System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
    {
      get
      {
        return base.BrabevexFormLabelCtrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
    {
      get
      {
        return base.BrabevexActionsCtrl;
      }
    }
    System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
    {
      get
      {
        return base.BrabevexDescLineCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
    {
      get
      {
        return base.BrabevexStateCtrl;
      }
    }
    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
    {
      get
      {
        return base.BrabevexAcceptCtrl;
      }
      // The setters write straight to the base, so assigning BrabevexAcceptCtrl through
      // IFrmBrabevex changes the base form's value.
      set
      {
        base.BrabevexAcceptCtrl = value;
      }
    }
    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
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

    // Interface IFrmBrabevexNet
    void IFrmBrabevexNet.Hide()
    {
      // The window operations are exposed through IFrmBrabevexNet and call the base Form directly.
      base.Hide();
    }
    void IFrmBrabevexNet.Show()
    {
      base.Show();
    }
    /// <summary>
    /// The result is whatever the base ShowDialog returns. Nothing here inspects it.
    /// </summary>
    DialogResult IFrmBrabevexNet.ShowDialog()
    {
      return base.ShowDialog();
    }
    /// <summary>
    /// This calls base.Close directly. It does not go through btnBrabevexClose_Click or
    /// componBrabevexFrm.
    /// </summary>
    void IFrmBrabevexNet.Close()
    {
      base.Close();
    }
    void IFrmBrabevexNet.SuspendLayout()
    {
      base.SuspendLayout();
    }
    void IFrmBrabevexNet.ResumeLayout(bool performLayout)
    {
      // performLayout passes to the base unchanged.
      base.ResumeLayout(performLayout);
    }
    System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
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
    System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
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
    System.Drawing.Point IFrmBrabevexNet.Location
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
    System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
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
    System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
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
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
    {
      get
      {
        return base.BrabevexTools1Ctrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
    {
      get
      {
        return base.BrabevexTools2Ctrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
    {
      get
      {
        return base.BrabevexTools3Ctrl;
      }
    }
    System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
    {
      get
      {
        return base.BrabevexFooterCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
    {
      get
      {
        return base.BrabevexCloseCtrl;
      }
    }
    System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
    {
      get
      {
        return base.BrabevexHelpCtrl;
      }
    }
    System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
    {
      get
      {
        return base.BrabevexTipCtrl;
      }
    }
    System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
    {
      get
      {
        return base.BrabevexFooterMsgCtrl;
      }
    }
    System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
    {
      get
      {
        return base.BrabevexFooterSignCtrl;
      }
    }
    System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
    {
      get
      {
        return base.FormControls;
      }
    }
    /// <summary>
    /// This is the same base Size that the constructor sets from the presentation's FormWidth and
    /// FormHeight, so a value set through this property after construction replaces that one.
    /// </summary>
    System.Drawing.Size IFrmBrabevexNet.Size
    {
      get
      {
        return base.Size;
      }
      set
      {
        base.Size = value;
      }
    }

    #endregion
  }
}
