/*
 * Collects the parameters for a report of sales orders used to plan production: a required date
 * range, an optional client, sales agent, month/year competence and delivery term, a required
 * analytic or summary view, and two lists of sale statuses and material groups on tab pages. The
 * constructor creates the shared report component, lays out the WinForms controls, then binds each
 * control to a Brabevex field, column or grid component whose Container is that report component
 * or one of its grids. After that, the control events route into those components. GotFocus and
 * Validating go to the field's component. Grid events run Pre, main and Pos steps on the grid
 * component, and close and fill run the same three steps on the report component. A failure in any
 * of those steps is raised on the thread context only if none is recorded yet, and is then shown
 * rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Context;
using Brabevex;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Event;
using Brabevex.Persistence;
using Brabevex.Collections;
using Brabevex.Reflection;
using PelsaZa.SGE.Vendas;
using System.Drawing;
using PelsaZa.SGE;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.Vendas.Relatorio {
  /// <summary>
  /// Report form for planning production from sales orders. Each input control is paired with a
  /// Brabevex component that validates it and hands its value to componBrabevexFrm, which runs the clear,
  /// visualize, print and save actions.
  /// </summary>
  public class RptPlanejamentoProducaoPedidos : FrmBrabevexReport, IFrmBrabevexReport {
    /// <summary>
    /// Root panel at (10,122), 489 pixels tall, holding every input control and the tab control.
    /// The four action link labels are added to the form itself at y=621, just below the panel's
    /// bottom edge at 611.
    /// </summary>
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    /// <summary>
    /// Each field uses a Label and TextBox pair. ConfigureComponentHandler gives the label to the
    /// component's LabelControl and the text box to its EKControl.
    /// </summary>
    private System.Windows.Forms.Label lblDataInicial;
    private System.Windows.Forms.TextBox cpoDataInicial;
    private System.Windows.Forms.Label lblDataFinal;
    private System.Windows.Forms.TextBox cpoDataFinal;
    private System.Windows.Forms.Label lblCliente;
    private System.Windows.Forms.TextBox cpoCliente;
    /// <summary>
    /// Lookup button passed to componCliente as its SearchControl. Its Tag, "Cliente", matches that
    /// component's Name.
    /// </summary>
    private System.Windows.Forms.Button btnCliente;
    /// <summary>
    /// Bordered grey label bound as componCliente.PFControl. InitializeComponent leaves its text
    /// empty.
    /// </summary>
    private System.Windows.Forms.Label lblClientePF;
    private System.Windows.Forms.Label lblAgente;
    private System.Windows.Forms.TextBox cpoAgente;
    private System.Windows.Forms.Button btnAgente;
    private System.Windows.Forms.Label lblAgentePF;
    private System.Windows.Forms.Label lblCompetencia;
    private System.Windows.Forms.TextBox cpoCompetencia;
    private System.Windows.Forms.Label lblPrazoEntrega;
    private System.Windows.Forms.TextBox cpoPrazoEntrega;
    private System.Windows.Forms.Button btnPrazoEntrega;
    private System.Windows.Forms.Label lblPrazoEntregaPF;
    private System.Windows.Forms.Label lblVisao;
    /// <summary>
    /// Bound to componVisao. Its DropDownList style lets the user pick a listed item but never type
    /// free text.
    /// </summary>
    private System.Windows.Forms.ComboBox cpoVisao;
    /// <summary>
    /// Holds two pages, one per grid, and is registered in componBrabevexFrm.WithNextList.
    /// </summary>
    private System.Windows.Forms.TabControl cpoTabs;
    private System.Windows.Forms.TabPage cpoTabSituacoes;
    /// <summary>
    /// A LinkLabel with TabStop true rather than a plain Label, used as the situations grid
    /// component's LabelControl.
    /// </summary>
    private System.Windows.Forms.LinkLabel lblSituacoes;
    private System.Windows.Forms.ListView dgSituacoes;
    private System.Windows.Forms.TabPage cpoTabGrupos;
    private System.Windows.Forms.LinkLabel lblGruposMateriais;
    private System.Windows.Forms.ListView dgGruposMateriais;
    /// <summary>
    /// These four link labels become componBrabevexFrm's clear, visualize, print and save controls.
    /// </summary>
    private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
    private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
    private System.Windows.Forms.LinkLabel btnBrabevexPrint;
    private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
    /// <summary>
    /// Form-level key component. No label or edit control is ever bound to it.
    /// </summary>
    private BrabevexNum componBrabevexPKey;
    private BrabevexDate componDataInicial;
    private BrabevexDate componDataFinal;
    private BrabevexUserObject componCliente;
    private BrabevexUserObject componAgente;
    private BrabevexDate componCompetencia;
    private BrabevexUserObject componPrazoEntrega;
    /// <summary>
    /// An app-object component, bound to the combo box cpoVisao instead of a text box.
    /// </summary>
    private BrabevexAppObject componVisao;
    /// <summary>
    /// Column components for the situations grid. Their Container is componDgSituacoes, not the
    /// report component.
    /// </summary>
    private BrabevexNumColumn componDgSituacoesBrabevexPKey;
    private BrabevexUserObjectColumn componDgSituacoesSituacaoVenda;
    private BrabevexGrid componDgSituacoes;
    private BrabevexNumColumn componDgGruposMateriaisBrabevexPKey;
    private BrabevexUserObjectColumn componDgGruposMateriaisGrupo;
    private BrabevexGrid componDgGruposMateriais;
    /// <summary>
    /// Has no access modifier, so it is private. It is created in the constructor, exposed by
    /// FormCompon, and disposed and set to null by Dispose.
    /// </summary>
    BrabevexReportForm componBrabevexFrm;

    /// <summary>
    /// Assigned once in the constructor and read only by the SetComplInfo call.
    /// </summary>
    private string FORM_VERSION;
    /// <summary>
    /// InitializeComponent replaces this with a new Container, and Dispose disposes it.
    /// </summary>
    private System.ComponentModel.Container components;
    /// <summary>
    /// Exposed by the Resources property. InitializeComponent declares a local of the same name, so
    /// that method never uses this field.
    /// </summary>
    private System.Resources.ResourceManager resources;

    /// <summary>
    /// The order of steps matters. componBrabevexFrm must exist before ConfigureComponentHandler
    /// assigns it as the Container of every component. InitializeComponent must run before
    /// ConfigureComponentHandler, because that method binds components to the label, text and
    /// button controls it creates; run earlier, those references would be null.
    /// </summary>
    public RptPlanejamentoProducaoPedidos(Brabevex.Client.Context.BrabevexThreadContext thread)
      : base(thread) {
      // FORM_VERSION is passed to SetComplInfo in ConfigureComponentHandler, so it must be set
      // before that call.
      FORM_VERSION = "6f5c034d-f02a-457d-8825-7a8b8beddfed";
      // InitializeComponent assigns a Container right after, so this null remains only if
      // InitializeComponent throws; Dispose checks for that case.
      components = null;
      resources = new System.Resources.ResourceManager(typeof(RptPlanejamentoProducaoPedidos));
      // Built from the Thread property, which casts the base thread, rather than from the
      // constructor argument directly.
      componBrabevexFrm = new BrabevexReportForm(Thread);
      // InitializeComponent reads Thread.Presentation.ImageList for the button images, so it
      // relies on the thread already stored by base(thread).
      InitializeComponent();
      // The size is applied after InitializeComponent so the presentation's form dimensions
      // override whatever layout the designer code produced.
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

      // Configuration of Brabevex Common's Components
      thread.Presentation.SetSkin(this);
      // This runs last, after the skin is applied and every WinForms control exists.
      ConfigureComponentHandler();
    }

    /// <summary>
    /// Disposes the report component before the designer container and the base form. Setting
    /// componBrabevexFrm to null makes a second Dispose call skip it rather than dispose it twice.
    /// </summary>
    public override void Dispose() {
      // The report component holds this form and its controls, so it is released first and the
      // field cleared before the container and base form go.
      if (componBrabevexFrm != null) {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      // Normally non-null, because InitializeComponent always creates the container.
      if (components != null) {
        components.Dispose();
      }
      // The base form is disposed last, after both objects this class owns.
      base.Dispose();
    }

    #region Compile

    /// <summary>
    /// Binds every WinForms control to its Brabevex component: source name, label, editable control,
    /// validating and focus handlers, lookup button and providers. The Name/SourceName pairs are
    /// what the report component works with, so renaming one here changes what the report receives.
    /// </summary>
    private void ConfigureComponentHandler() {
      // Atributtes
      componBrabevexPKey = new BrabevexNum();
      // Every component object is created before any property is set, because later sections point
      // at components from other sections.
      componDataInicial = new BrabevexDate();
      componDataFinal = new BrabevexDate();
      componCliente = new BrabevexUserObject();
      componAgente = new BrabevexUserObject();
      componCompetencia = new BrabevexDate();
      componPrazoEntrega = new BrabevexUserObject();
      componVisao = new BrabevexAppObject();
      // The column components below set Container to componDgSituacoes or componDgGruposMateriais.
      // Both grids are created in this block, before any column is configured; moving a grid's
      // creation below its columns would give them a null Container.
      componDgSituacoesBrabevexPKey = new BrabevexNumColumn();
      componDgSituacoesSituacaoVenda = new BrabevexUserObjectColumn();
      componDgSituacoes = new BrabevexGrid();
      componDgGruposMateriaisBrabevexPKey = new BrabevexNumColumn();
      componDgGruposMateriaisGrupo = new BrabevexUserObjectColumn();
      componDgGruposMateriais = new BrabevexGrid();

      // Controls Declaration
      // componBrabevexPKey
      // 
      componBrabevexPKey.Name = "BrabevexPKey";
      // The key is neither required nor visible, so an empty key never blocks the report.
      componBrabevexPKey.SourceName = "BrabevexPKey";
      // Registered with the report component like the other fields, although no control is bound
      // to it.
      componBrabevexPKey.Container = componBrabevexFrm;
      componBrabevexPKey.Required = false;
      componBrabevexPKey.Visible = false;
      // 
      // componDataInicial
      // 
      componDataInicial.Name = "DataInicial";
      // Name and SourceName are the same string for every field set up in this method.
      componDataInicial.SourceName = "DataInicial";
      componDataInicial.Container = componBrabevexFrm;
      componDataInicial.LabelControl = this.lblDataInicial;
      componDataInicial.EKControl = this.cpoDataInicial;
      // InitializeComponent subscribes no events itself. The Validating and GotFocus handlers are
      // handed to the component here as delegates.
      componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
      componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
      // Both dates are required; the report cannot run without a complete date range.
      componDataInicial.Required = true;
      // Writes slot 0 of the component's ClientProviders. The date fields fill only that slot.
      componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
      // 
      // componDataFinal
      // 
      componDataFinal.Name = "DataFinal";
      componDataFinal.SourceName = "DataFinal";
      componDataFinal.Container = componBrabevexFrm;
      componDataFinal.LabelControl = this.lblDataFinal;
      componDataFinal.EKControl = this.cpoDataFinal;
      componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
      componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
      // Same setup as DataInicial, but with its own label, text box and handlers.
      componDataFinal.Required = true;
      componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "");
      // 
      // componCliente
      // 
      componCliente.Name = "Cliente";
      componCliente.SourceName = "Cliente";
      componCliente.Container = componBrabevexFrm;
      componCliente.LabelControl = this.lblCliente;
      componCliente.EKControl = this.cpoCliente;
      componCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCliente_Validating);
      componCliente.GotFocusHandler = new System.EventHandler(this.cpoCliente_GotFocus);
      // The lookup button and the grey PF label sit beside cpoCliente at x=278 and x=310.
      componCliente.SearchControl = this.btnCliente;
      componCliente.PFControl = this.lblClientePF;
      // Optional, unlike the date range.
      componCliente.Required = false;
      // Cliente has two client providers, a 10-character word and a 6-digit integer.
      // cpoCliente.MaxLength of 17 equals 10 + 6 + 1, so keep it in step if either length changes.
      componCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      componCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6");
      // The server provider names the Cliente entity. The search provider's last argument,
      // "Cliente", is the same as the field's label text.
      componCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "");
      componCliente.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "Cliente");
      // 
      // componAgente
      // 
      componAgente.Name = "Agente";
      componAgente.SourceName = "Agente";
      componAgente.Container = componBrabevexFrm;
      componAgente.LabelControl = this.lblAgente;
      componAgente.EKControl = this.cpoAgente;
      componAgente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgente_Validating);
      componAgente.GotFocusHandler = new System.EventHandler(this.cpoAgente_GotFocus);
      // The agent's lookup button and PF label sit at x=340 and x=372.
      componAgente.SearchControl = this.btnAgente;
      componAgente.PFControl = this.lblAgentePF;
      componAgente.Required = false;
      // Agente takes a 10-character word plus a 15-character word. cpoAgente.MaxLength of 26
      // equals 10 + 15 + 1.
      componAgente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10");
      componAgente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15");
      componAgente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "");
      // The last argument, "Agente Comercial", matches lblAgente's text.
      componAgente.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "Agente Comercial");
      // 
      // componCompetencia
      // 
      componCompetencia.Name = "Competencia";
      componCompetencia.SourceName = "Competencia";
      componCompetencia.Container = componBrabevexFrm;
      componCompetencia.LabelControl = this.lblCompetencia;
      componCompetencia.EKControl = this.cpoCompetencia;
      componCompetencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCompetencia_Validating);
      componCompetencia.GotFocusHandler = new System.EventHandler(this.cpoCompetencia_GotFocus);
      // Optional, so competence can be left blank.
      componCompetencia.Required = false;
      // Competencia is a BrabevexDate component, but its client provider is a month/year type rather
      // than the primitive BrabevexDate used by the two range dates.
      componCompetencia.ClientProviders[0] = new BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexMesAno", "");
      // 
      // componPrazoEntrega
      // 
      componPrazoEntrega.Name = "PrazoEntrega";
      componPrazoEntrega.SourceName = "PrazoEntrega";
      componPrazoEntrega.Container = componBrabevexFrm;
      componPrazoEntrega.LabelControl = this.lblPrazoEntrega;
      componPrazoEntrega.EKControl = this.cpoPrazoEntrega;
      componPrazoEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPrazoEntrega_Validating);
      componPrazoEntrega.GotFocusHandler = new System.EventHandler(this.cpoPrazoEntrega_GotFocus);
      // The third and last lookup button on the form.
      componPrazoEntrega.SearchControl = this.btnPrazoEntrega;
      componPrazoEntrega.PFControl = this.lblPrazoEntregaPF;
      componPrazoEntrega.Required = false;
      // The 5-character provider matches cpoPrazoEntrega.MaxLength of 5.
      componPrazoEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5");
      // Unlike the Cliente and Agente server providers, this one passes "n" as its fifth argument.
      componPrazoEntrega.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PrazoEntrega", "n");
      componPrazoEntrega.SearchProvider = new BrabevexProviderInfo("", "FrmPrazoEntrega", "PelsaZa.SGE.Vendas.Fronteira", "SelPrazoEntrega", "", "Prazo de Entrega");
      // 
      // componVisao
      // 
      componVisao.Name = "Visao";
      componVisao.SourceName = "Visao";
      componVisao.Container = componBrabevexFrm;
      componVisao.LabelControl = this.lblVisao;
      // EKControl is a ComboBox here. Validating receives its Text, which is the selected display
      // string.
      componVisao.EKControl = this.cpoVisao;
      componVisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVisao_Validating);
      componVisao.GotFocusHandler = new System.EventHandler(this.cpoVisao_GotFocus);
      // Visao is required and custom. Its items are not filled here; Prepare fills them and
      // selects a default, so the required check passes without user input.
      componVisao.Required = true;
      componVisao.Custom = true;
      // 
      // componDgSituacoesBrabevexPKey
      // 
      componDgSituacoesBrabevexPKey.Name = "BrabevexPKey";
      componDgSituacoesBrabevexPKey.SourceName = "BrabevexPKey";
      componDgSituacoesBrabevexPKey.Container = this.componDgSituacoes;
      componDgSituacoesBrabevexPKey.Label = "BrabevexPKey";
      componDgSituacoesBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_RIGHT;
      // DataLength 9 with PfLength 0 and PfType 0 means the hidden key column carries no
      // descriptive text.
      componDgSituacoesBrabevexPKey.DataLength = 9;
      componDgSituacoesBrabevexPKey.PfLength = 0;
      componDgSituacoesBrabevexPKey.PfType = 0;
      componDgSituacoesBrabevexPKey.Required = false;
      componDgSituacoesBrabevexPKey.Visible = false;
      // 
      // componDgSituacoesSituacaoVenda
      // 
      componDgSituacoesSituacaoVenda.Name = "SituacaoVenda";
      componDgSituacoesSituacaoVenda.SourceName = "SituacaoVenda";
      componDgSituacoesSituacaoVenda.Container = this.componDgSituacoes;
      componDgSituacoesSituacaoVenda.Label = "Situação de Venda";
      componDgSituacoesSituacaoVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_RIGHT;
      componDgSituacoesSituacaoVenda.DataLength = 9;
      // PfLength 30 and PfType 1 differ from the material-group column's 96 and 0, so each grid is
      // tuned on its own.
      componDgSituacoesSituacaoVenda.PfLength = 30;
      componDgSituacoesSituacaoVenda.PfType = 1;
      // A listed row must carry a sale status; the key column alone is not enough.
      componDgSituacoesSituacaoVenda.Required = true;
      // The sale status code uses a two-character word provider.
      componDgSituacoesSituacaoVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2");
      componDgSituacoesSituacaoVenda.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoVenda", "");
      // 
      // componDgSituacoes
      // 
      componDgSituacoes.Name = "Situacoes";
      // Grids set ObjectName where the field components set SourceName.
      componDgSituacoes.ObjectName = "Situacoes";
      componDgSituacoes.Container = componBrabevexFrm;
      componDgSituacoes.LabelControl = this.lblSituacoes;
      // GridControl is a ListView. The MountRow handlers return one ListViewItem per DataRow.
      componDgSituacoes.GridControl = this.dgSituacoes;
      // Both grids are LIST grids. Rows come in through ExpandProvider (a selection form) and the
      // New/Undo handlers, and are drawn by the Fill/MountColumns/MountRow handlers below.
      componDgSituacoes.GridType = BrabevexGrid.GRID_TYPE.LIST;
      // The last argument, "Situações de Venda", is the same text as the tab page and the link
      // label.
      componDgSituacoes.ExpandProvider = new BrabevexProviderInfo("", "ParSituacaoVenda", "PelsaZa.SGE.Vendas.Fronteira", "ParSituacaoVenda", "", "Situações de Venda");
      componDgSituacoes.NewHandler = new System.EventHandler(dgSituacoes_New_Click);
      componDgSituacoes.ExpandHandler = new System.EventHandler(dgSituacoes_Expand_Click);
      componDgSituacoes.UndoHandler = new System.EventHandler(dgSituacoes_Undo_Click);
      componDgSituacoes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgSituacoes_MountColumns);
      componDgSituacoes.FillHandler = new BrabevexGridFillHandler(dgSituacoes_Fill);
      componDgSituacoes.MountRowHandler = new BrabevexGridMountRowHandler(dgSituacoes_MountRow);
      // 
      // componDgGruposMateriaisBrabevexPKey
      // 
      componDgGruposMateriaisBrabevexPKey.Name = "BrabevexPKey";
      componDgGruposMateriaisBrabevexPKey.SourceName = "BrabevexPKey";
      // Key column for the material-group grid, set up exactly like the situations key column.
      componDgGruposMateriaisBrabevexPKey.Container = this.componDgGruposMateriais;
      componDgGruposMateriaisBrabevexPKey.Label = "BrabevexPKey";
      componDgGruposMateriaisBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_RIGHT;
      componDgGruposMateriaisBrabevexPKey.DataLength = 9;
      componDgGruposMateriaisBrabevexPKey.PfLength = 0;
      componDgGruposMateriaisBrabevexPKey.PfType = 0;
      componDgGruposMateriaisBrabevexPKey.Required = false;
      componDgGruposMateriaisBrabevexPKey.Visible = false;
      // 
      // componDgGruposMateriaisGrupo
      // 
      componDgGruposMateriaisGrupo.Name = "Grupo";
      componDgGruposMateriaisGrupo.SourceName = "Grupo";
      componDgGruposMateriaisGrupo.Container = this.componDgGruposMateriais;
      componDgGruposMateriaisGrupo.Label = "Grupo de Materiais";
      componDgGruposMateriaisGrupo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_RIGHT;
      componDgGruposMateriaisGrupo.DataLength = 9;
      componDgGruposMateriaisGrupo.PfLength = 96;
      componDgGruposMateriaisGrupo.PfType = 0;
      // A listed row must carry a material group.
      componDgGruposMateriaisGrupo.Required = true;
      // The group code uses an auto-number client provider instead of a word type.
      componDgGruposMateriaisGrupo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "");
      componDgGruposMateriaisGrupo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoMateriais", "");
      // 
      // componDgGruposMateriais
      // 
      componDgGruposMateriais.Name = "GruposMateriais";
      componDgGruposMateriais.ObjectName = "GruposMateriais";
      componDgGruposMateriais.Container = componBrabevexFrm;
      componDgGruposMateriais.LabelControl = this.lblGruposMateriais;
      // The ListView on the second tab page.
      componDgGruposMateriais.GridControl = this.dgGruposMateriais;
      componDgGruposMateriais.GridType = BrabevexGrid.GRID_TYPE.LIST;
      // The material-group selection form comes from a different namespace than the sales
      // selection forms.
      componDgGruposMateriais.ExpandProvider = new BrabevexProviderInfo("", "ParGrupoMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "ParGrupoMaterial", "", "Grupos de Materiais");
      componDgGruposMateriais.NewHandler = new System.EventHandler(dgGruposMateriais_New_Click);
      componDgGruposMateriais.ExpandHandler = new System.EventHandler(dgGruposMateriais_Expand_Click);
      componDgGruposMateriais.UndoHandler = new System.EventHandler(dgGruposMateriais_Undo_Click);
      componDgGruposMateriais.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGruposMateriais_MountColumns);
      componDgGruposMateriais.FillHandler = new BrabevexGridFillHandler(dgGruposMateriais_Fill);
      componDgGruposMateriais.MountRowHandler = new BrabevexGridMountRowHandler(dgGruposMateriais_MountRow);

      // componBrabevexFrm setup declaration
      componBrabevexFrm.Form = this;
      componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
      componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
      componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
      componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
      // SchType is set to 1 for this form.
      componBrabevexFrm.SchType = 1;
      // The fourth argument is this class's full name as a literal string. Renaming or moving the
      // class does not change it, so it must be edited by hand.
      componBrabevexFrm.SetComplInfo("3998", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Vendas.Relatorio.RptPlanejamentoProducaoPedidos", false);
      // cpoTabs is registered in WithNextList, which ties the tab control holding both grids to
      // the form component's navigation of the inputs.
      componBrabevexFrm.WithNextList.Add(this.cpoTabs);
      // The Fill and Close handlers are wired last, once all components point at componBrabevexFrm.
      componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);

      // Points the report component's close at the three-step btnBrabevexClose_Click.
      componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
    }

    /// <summary>
    /// componBrabevexFrm.Prepare runs first so the form context exists before Visao is filled. The
    /// drop-down maps stored codes "A" and "S" to the display texts. Validate receives display
    /// text, not the code, so the default string must match one of the display strings exactly.
    /// Because cpoVisao.Sorted is true, the list shows Analítico first whatever order the arrays
    /// use.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
      // The drop-down is built only after this forwarded Prepare returns.
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      // Codes and display texts pair by position: "A" with "Analítico" and "S" with "Sintético".
      // componVisao is passed by ref, so the helper may replace the instance held in the field.
      PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref (this.componVisao), new object[]{"A", "S"}, new object[]{"Analítico", "Sintético"});
      // "Sintético" becomes the default view.
      this.componVisao.Validate("Sintético");
    }

    /// <summary>
    /// The whole refresh is delegated to the report component; this form adds no step of its own.
    /// </summary>
    public virtual void RefreshObjects() {
      componBrabevexFrm.RefreshObjects();
    }

    /// <summary>
    /// Returns null once Dispose has run, because Dispose clears the field.
    /// </summary>
    public BrabevexReportForm FormCompon {
      get { return componBrabevexFrm; }
    }

    /// <summary>
    /// Cast with "as", so this returns null if the base thread is not a client BrabevexThreadContext.
    /// Every error path in this class goes through Thread.
    /// </summary>
    public Brabevex.Client.Context.BrabevexThreadContext Thread {
      get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
    }

    /// <summary>
    /// Returns the manager built in the constructor.
    /// </summary>
    public System.Resources.ResourceManager Resources {
      get { return resources; }
    }

    /// <summary>
    /// Creates every control and sets its colours, fonts, positions and tooltips. It then nests
    /// them: each grid and its link label into a tab page, the pages into cpoTabs, the inputs into
    /// cpoBrabevexRoot, and the root plus the four links onto the form. Input rows sit 27 pixels
    /// apart, from y=12 for Data Inicial to y=174 for Visão, with cpoTabs at y=201. brabevexTip and
    /// lblBrabevexFormName are not declared in this class, so they are inherited from the base
    /// form.
    /// </summary>
    private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptPlanejamentoProducaoPedidos));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblDataInicial = new System.Windows.Forms.Label();
      this.cpoDataInicial = new System.Windows.Forms.TextBox();
      this.lblDataFinal = new System.Windows.Forms.Label();
      this.cpoDataFinal = new System.Windows.Forms.TextBox();
      this.lblCliente = new System.Windows.Forms.Label();
      this.cpoCliente = new System.Windows.Forms.TextBox();
      this.btnCliente = new System.Windows.Forms.Button();
      this.lblClientePF = new System.Windows.Forms.Label();
      this.lblAgente = new System.Windows.Forms.Label();
      this.cpoAgente = new System.Windows.Forms.TextBox();
      this.btnAgente = new System.Windows.Forms.Button();
      this.lblAgentePF = new System.Windows.Forms.Label();
      this.lblCompetencia = new System.Windows.Forms.Label();
      this.cpoCompetencia = new System.Windows.Forms.TextBox();
      this.lblPrazoEntrega = new System.Windows.Forms.Label();
      this.cpoPrazoEntrega = new System.Windows.Forms.TextBox();
      this.btnPrazoEntrega = new System.Windows.Forms.Button();
      this.lblPrazoEntregaPF = new System.Windows.Forms.Label();
      this.lblVisao = new System.Windows.Forms.Label();
      this.cpoVisao = new System.Windows.Forms.ComboBox();
      this.cpoTabs = new System.Windows.Forms.TabControl();
      this.cpoTabSituacoes = new System.Windows.Forms.TabPage();
      this.lblSituacoes = new System.Windows.Forms.LinkLabel();
      this.dgSituacoes = new System.Windows.Forms.ListView();
      this.cpoTabGrupos = new System.Windows.Forms.TabPage();
      this.lblGruposMateriais = new System.Windows.Forms.LinkLabel();
      this.dgGruposMateriais = new System.Windows.Forms.ListView();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 489);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.Text = "";
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      // 
      // lblDataInicial
      // 
      this.lblDataInicial.Name = "lblDataInicial";
      this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataInicial.Location = new System.Drawing.Point(10, 12);
      this.lblDataInicial.Size = new System.Drawing.Size(117, 17);
      this.lblDataInicial.TabIndex = 2;
      this.lblDataInicial.Text = "Data Inicial";
      this.lblDataInicial.TabStop = false;
      this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoDataInicial
      // 
      this.cpoDataInicial.Name = "cpoDataInicial";
      this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataInicial.Location = new System.Drawing.Point(137, 12);
      this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
      this.cpoDataInicial.TabIndex = 3;
      this.cpoDataInicial.Text = "";
      this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
      this.cpoDataInicial.TabStop = true;
      this.cpoDataInicial.MaxLength = 10;
      this.cpoDataInicial.Multiline = false;
      this.cpoDataInicial.WordWrap = false;
      this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // lblDataFinal
      // 
      this.lblDataFinal.Name = "lblDataFinal";
      this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataFinal.Location = new System.Drawing.Point(10, 39);
      this.lblDataFinal.Size = new System.Drawing.Size(117, 17);
      this.lblDataFinal.TabIndex = 4;
      this.lblDataFinal.Text = "Data Final";
      this.lblDataFinal.TabStop = false;
      this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoDataFinal
      // 
      this.cpoDataFinal.Name = "cpoDataFinal";
      this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataFinal.Location = new System.Drawing.Point(137, 39);
      this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
      this.cpoDataFinal.TabIndex = 5;
      this.cpoDataFinal.Text = "";
      this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
      this.cpoDataFinal.TabStop = true;
      this.cpoDataFinal.MaxLength = 10;
      this.cpoDataFinal.Multiline = false;
      this.cpoDataFinal.WordWrap = false;
      this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // lblCliente
      // 
      this.lblCliente.Name = "lblCliente";
      this.lblCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCliente.Location = new System.Drawing.Point(10, 66);
      this.lblCliente.Size = new System.Drawing.Size(117, 17);
      this.lblCliente.TabIndex = 6;
      this.lblCliente.Text = "Cliente";
      this.lblCliente.TabStop = false;
      this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoCliente
      // 
      this.cpoCliente.Name = "cpoCliente";
      this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoCliente.Location = new System.Drawing.Point(137, 66);
      this.cpoCliente.Size = new System.Drawing.Size(131, 17);
      this.cpoCliente.TabIndex = 7;
      this.cpoCliente.Text = "";
      this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
      this.cpoCliente.TabStop = true;
      this.cpoCliente.MaxLength = 17;
      this.cpoCliente.Multiline = false;
      this.cpoCliente.WordWrap = false;
      this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // btnCliente
      // 
      this.btnCliente.Name = "btnCliente";
      this.btnCliente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCliente.Location = new System.Drawing.Point(278, 66);
      this.btnCliente.Size = new System.Drawing.Size(22, 22);
      this.btnCliente.TabIndex = 8;
      this.btnCliente.Text = "";
      this.btnCliente.TabStop = false;
      this.btnCliente.Tag = "Cliente";
      this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnCliente.ImageList = Thread.Presentation.ImageList;
      this.btnCliente.ImageIndex = 12;
      this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnCliente.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblClientePF
      // 
      this.lblClientePF.Name = "lblClientePF";
      this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblClientePF.Location = new System.Drawing.Point(310, 66);
      this.lblClientePF.Size = new System.Drawing.Size(282, 21);
      this.lblClientePF.TabIndex = 9;
      this.lblClientePF.Text = "";
      this.lblClientePF.TabStop = false;
      this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // 
      // lblAgente
      // 
      this.lblAgente.Name = "lblAgente";
      this.lblAgente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblAgente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblAgente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAgente.Location = new System.Drawing.Point(10, 93);
      this.lblAgente.Size = new System.Drawing.Size(117, 17);
      this.lblAgente.TabIndex = 10;
      this.lblAgente.Text = "Agente Comercial";
      this.lblAgente.TabStop = false;
      this.lblAgente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoAgente
      // 
      this.cpoAgente.Name = "cpoAgente";
      this.cpoAgente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoAgente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoAgente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoAgente.Location = new System.Drawing.Point(137, 93);
      this.cpoAgente.Size = new System.Drawing.Size(193, 17);
      this.cpoAgente.TabIndex = 11;
      this.cpoAgente.Text = "";
      this.brabevexTip.SetToolTip(this.cpoAgente, "Agente Comercial");
      this.cpoAgente.TabStop = true;
      this.cpoAgente.MaxLength = 26;
      this.cpoAgente.Multiline = false;
      this.cpoAgente.WordWrap = false;
      this.cpoAgente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // btnAgente
      // 
      this.btnAgente.Name = "btnAgente";
      this.btnAgente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnAgente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnAgente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAgente.Location = new System.Drawing.Point(340, 93);
      this.btnAgente.Size = new System.Drawing.Size(22, 22);
      this.btnAgente.TabIndex = 12;
      this.btnAgente.Text = "";
      this.btnAgente.TabStop = false;
      this.btnAgente.Tag = "Agente";
      this.btnAgente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnAgente.ImageList = Thread.Presentation.ImageList;
      this.btnAgente.ImageIndex = 12;
      this.btnAgente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnAgente.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblAgentePF
      // 
      this.lblAgentePF.Name = "lblAgentePF";
      this.lblAgentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblAgentePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblAgentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAgentePF.Location = new System.Drawing.Point(372, 93);
      this.lblAgentePF.Size = new System.Drawing.Size(351, 21);
      this.lblAgentePF.TabIndex = 13;
      this.lblAgentePF.Text = "";
      this.lblAgentePF.TabStop = false;
      this.lblAgentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblAgentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // 
      // lblCompetencia
      // 
      this.lblCompetencia.Name = "lblCompetencia";
      this.lblCompetencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblCompetencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblCompetencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCompetencia.Location = new System.Drawing.Point(10, 120);
      this.lblCompetencia.Size = new System.Drawing.Size(117, 17);
      this.lblCompetencia.TabIndex = 14;
      this.lblCompetencia.Text = "Competência";
      this.lblCompetencia.TabStop = false;
      this.lblCompetencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoCompetencia
      // 
      this.cpoCompetencia.Name = "cpoCompetencia";
      this.cpoCompetencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoCompetencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoCompetencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoCompetencia.Location = new System.Drawing.Point(137, 120);
      this.cpoCompetencia.Size = new System.Drawing.Size(110, 17);
      this.cpoCompetencia.TabIndex = 15;
      this.cpoCompetencia.Text = "";
      this.brabevexTip.SetToolTip(this.cpoCompetencia, "Competência");
      this.cpoCompetencia.TabStop = true;
      this.cpoCompetencia.MaxLength = 10;
      this.cpoCompetencia.Multiline = false;
      this.cpoCompetencia.WordWrap = false;
      this.cpoCompetencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // lblPrazoEntrega
      // 
      this.lblPrazoEntrega.Name = "lblPrazoEntrega";
      this.lblPrazoEntrega.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPrazoEntrega.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblPrazoEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPrazoEntrega.Location = new System.Drawing.Point(10, 147);
      this.lblPrazoEntrega.Size = new System.Drawing.Size(117, 17);
      this.lblPrazoEntrega.TabIndex = 16;
      this.lblPrazoEntrega.Text = "Prazo de Entrega";
      this.lblPrazoEntrega.TabStop = false;
      this.lblPrazoEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoPrazoEntrega
      // 
      this.cpoPrazoEntrega.Name = "cpoPrazoEntrega";
      this.cpoPrazoEntrega.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoPrazoEntrega.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoPrazoEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoPrazoEntrega.Location = new System.Drawing.Point(137, 147);
      this.cpoPrazoEntrega.Size = new System.Drawing.Size(41, 17);
      this.cpoPrazoEntrega.TabIndex = 17;
      this.cpoPrazoEntrega.Text = "";
      this.brabevexTip.SetToolTip(this.cpoPrazoEntrega, "Prazo de Entrega");
      this.cpoPrazoEntrega.TabStop = true;
      this.cpoPrazoEntrega.MaxLength = 5;
      this.cpoPrazoEntrega.Multiline = false;
      this.cpoPrazoEntrega.WordWrap = false;
      this.cpoPrazoEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // btnPrazoEntrega
      // 
      this.btnPrazoEntrega.Name = "btnPrazoEntrega";
      this.btnPrazoEntrega.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnPrazoEntrega.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnPrazoEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPrazoEntrega.Location = new System.Drawing.Point(188, 147);
      this.btnPrazoEntrega.Size = new System.Drawing.Size(22, 22);
      this.btnPrazoEntrega.TabIndex = 18;
      this.btnPrazoEntrega.Text = "";
      this.btnPrazoEntrega.TabStop = false;
      this.btnPrazoEntrega.Tag = "PrazoEntrega";
      this.btnPrazoEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnPrazoEntrega.ImageList = Thread.Presentation.ImageList;
      this.btnPrazoEntrega.ImageIndex = 12;
      this.btnPrazoEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnPrazoEntrega.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblPrazoEntregaPF
      // 
      this.lblPrazoEntregaPF.Name = "lblPrazoEntregaPF";
      this.lblPrazoEntregaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPrazoEntregaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblPrazoEntregaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPrazoEntregaPF.Location = new System.Drawing.Point(220, 147);
      this.lblPrazoEntregaPF.Size = new System.Drawing.Size(543, 21);
      this.lblPrazoEntregaPF.TabIndex = 19;
      this.lblPrazoEntregaPF.Text = "";
      this.lblPrazoEntregaPF.TabStop = false;
      this.lblPrazoEntregaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPrazoEntregaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // 
      // lblVisao
      // 
      this.lblVisao.Name = "lblVisao";
      this.lblVisao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVisao.Location = new System.Drawing.Point(10, 174);
      this.lblVisao.Size = new System.Drawing.Size(117, 17);
      this.lblVisao.TabIndex = 20;
      this.lblVisao.Text = "Visão";
      this.lblVisao.TabStop = false;
      this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoVisao
      // 
      this.cpoVisao.Name = "cpoVisao";
      this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoVisao.Location = new System.Drawing.Point(137, 174);
      this.cpoVisao.Size = new System.Drawing.Size(186, 17);
      this.cpoVisao.TabIndex = 21;
      this.cpoVisao.Text = "";
      this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
      this.cpoVisao.TabStop = true;
      this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoVisao.DropDownWidth = 121;
      this.cpoVisao.MaxDropDownItems = 10;
      this.cpoVisao.Sorted = true;
      // 
      // cpoTabs
      // 
      this.cpoTabs.Name = "cpoTabs";
      this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabs.Location = new System.Drawing.Point(10, 201);
      this.cpoTabs.Size = new System.Drawing.Size(773, 272);
      this.cpoTabs.TabIndex = 22;
      this.cpoTabs.Text = "";
      this.cpoTabs.TabStop = true;
      this.cpoTabs.SelectedIndex = 0;
      // 
      // cpoTabSituacoes
      // 
      this.cpoTabSituacoes.Name = "cpoTabSituacoes";
      this.cpoTabSituacoes.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.cpoTabSituacoes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabSituacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabSituacoes.Location = new System.Drawing.Point(0, 0);
      this.cpoTabSituacoes.Size = new System.Drawing.Size(765, 244);
      this.cpoTabSituacoes.TabIndex = 23;
      this.cpoTabSituacoes.Text = "Situações de Venda";
      this.cpoTabSituacoes.TabStop = true;
      this.cpoTabSituacoes.Tag = "";
      // 
      // lblSituacoes
      // 
      this.lblSituacoes.Name = "lblSituacoes";
      this.lblSituacoes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblSituacoes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblSituacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSituacoes.Location = new System.Drawing.Point(10, 6);
      this.lblSituacoes.Size = new System.Drawing.Size(131, 17);
      this.lblSituacoes.TabIndex = 24;
      this.lblSituacoes.Text = "Situações de Venda";
      this.lblSituacoes.TabStop = true;
      this.lblSituacoes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblSituacoes.UseMnemonic = true;
      this.lblSituacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dgSituacoes
      // 
      this.dgSituacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgSituacoes.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.dgSituacoes.Location = new System.Drawing.Point(10, 23);
      this.dgSituacoes.Name = "dgSituacoes";
      this.dgSituacoes.Size = new System.Drawing.Size(745, 215);
      this.dgSituacoes.TabIndex = 25;
      this.dgSituacoes.TabStop = false;
      this.cpoTabSituacoes.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblSituacoes,
        this.dgSituacoes});
      // 
      // cpoTabGrupos
      // 
      this.cpoTabGrupos.Name = "cpoTabGrupos";
      this.cpoTabGrupos.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.cpoTabGrupos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabGrupos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabGrupos.Location = new System.Drawing.Point(0, 0);
      this.cpoTabGrupos.Size = new System.Drawing.Size(765, 244);
      this.cpoTabGrupos.TabIndex = 26;
      this.cpoTabGrupos.Text = "Grupos de Materiais";
      this.cpoTabGrupos.TabStop = true;
      this.cpoTabGrupos.Tag = "";
      // 
      // lblGruposMateriais
      // 
      this.lblGruposMateriais.Name = "lblGruposMateriais";
      this.lblGruposMateriais.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblGruposMateriais.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblGruposMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblGruposMateriais.Location = new System.Drawing.Point(10, 6);
      this.lblGruposMateriais.Size = new System.Drawing.Size(137, 17);
      this.lblGruposMateriais.TabIndex = 27;
      this.lblGruposMateriais.Text = "Grupos de Materiais";
      this.lblGruposMateriais.TabStop = true;
      this.lblGruposMateriais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblGruposMateriais.UseMnemonic = true;
      this.lblGruposMateriais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dgGruposMateriais
      // 
      this.dgGruposMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgGruposMateriais.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.dgGruposMateriais.Location = new System.Drawing.Point(10, 23);
      this.dgGruposMateriais.Name = "dgGruposMateriais";
      this.dgGruposMateriais.Size = new System.Drawing.Size(745, 215);
      this.dgGruposMateriais.TabIndex = 28;
      this.dgGruposMateriais.TabStop = false;
      this.cpoTabGrupos.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblGruposMateriais,
        this.dgGruposMateriais});
      this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoTabSituacoes,
        this.cpoTabGrupos});
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblDataInicial,
        this.cpoDataInicial,
        this.lblDataFinal,
        this.cpoDataFinal,
        this.lblCliente,
        this.cpoCliente,
        this.btnCliente,
        this.lblClientePF,
        this.lblAgente,
        this.cpoAgente,
        this.btnAgente,
        this.lblAgentePF,
        this.lblCompetencia,
        this.cpoCompetencia,
        this.lblPrazoEntrega,
        this.cpoPrazoEntrega,
        this.btnPrazoEntrega,
        this.lblPrazoEntregaPF,
        this.lblVisao,
        this.cpoVisao,
        this.cpoTabs});
      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 621);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
      this.btnBrabevexClearCtrls.TabIndex = 29;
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
      this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
      this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 621);
      this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
      this.btnBrabevexVisualize.TabIndex = 30;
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
      this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
      this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 621);
      this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
      this.btnBrabevexPrint.TabIndex = 31;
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
      this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
      this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 621);
      this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
      this.btnBrabevexRptSave.TabIndex = 32;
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
      // 
      // RptPlanejamentoProducaoPedidos
      // 
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoBrabevexRoot,
        this.btnBrabevexClearCtrls,
        this.btnBrabevexVisualize,
        this.btnBrabevexPrint,
        this.btnBrabevexRptSave});
      this.Name = "RptPlanejamentoProducaoPedidos";
      this.Text = "Relatório Pedidos para Planejamento da Produção";
      this.lblBrabevexFormName.Text = "Relatório Pedidos para Planejamento da Produção";
      this.brabevexTip.SetToolTip(this, "Relatório de pedidos para planejamento da produção.");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }
    #endregion
    #region Form/User's Handler

    public void btnAgente_Click(object sender, System.EventArgs e) {
    }
    
    public void btnCliente_Click(object sender, System.EventArgs e) {
    }

    public void btnPrazoEntrega_Click(object sender, System.EventArgs e) {
    }

    public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
    }

    /// <summary>
    /// Close runs in three phases. ClosePre fills dialogResult and closeFlag through ref, and Close
    /// consumes them, so the order cannot change.
    /// </summary>
    public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
      // Starting values only. ClosePre's out parameters overwrite both before Close reads them.
      DialogResult dialogResult = DialogResult.None;
      bool closeFlag = false;

      try {
        componBrabevexFrm.ClosePre(out dialogResult, out closeFlag);
        componBrabevexFrm.Close(dialogResult, closeFlag);
        // ClosePos runs only when ClosePre and Close both return normally; a throw from either
        // skips it.
        componBrabevexFrm.ClosePos();
      } catch (Exception ex) {
        // This pattern repeats in every handler below. If the framework has already raised an
        // error, its number is non-zero and is kept. Only an unclassified exception is wrapped.
        // The error is then shown and not rethrown, so the WinForms event ends normally.
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        // Shows whatever error is now recorded on the thread context, whether the framework's own
        // or the one just wrapped.
        Thread.Presentation.ShowException();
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

    public void cpoAgente_GotFocus(object sender, System.EventArgs e) {
      // Forwards the sender and arguments unchanged. The six other GotFocus handlers do the same
      // for their own components.
      componAgente.GotFocus(sender, e);
    }

    /// <summary>
    /// All seven Validating handlers follow this pattern. Any exception from Validate cancels the
    /// event, so focus stays in the field until the value is accepted. The exception itself is
    /// dropped here.
    /// </summary>
    public void cpoAgente_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // Passes the raw text box text; checking and looking up the value is left to the
        // component.
        componAgente.Validate(this.cpoAgente.Text);
      } catch {
        // Setting Cancel is the only signal given; this handler shows no message.
        e.Cancel = true;
      }
    }
    
    public void cpoCliente_GotFocus(object sender, System.EventArgs e) {
      componCliente.GotFocus(sender, e);
    }

    public void cpoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // cpoCliente allows up to 17 characters of input.
        componCliente.Validate(this.cpoCliente.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoCompetencia_GotFocus(object sender, System.EventArgs e) {
      componCompetencia.GotFocus(sender, e);
    }

    public void cpoCompetencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // The text is checked by the month/year client provider configured for Competencia.
        componCompetencia.Validate(this.cpoCompetencia.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
      componDataFinal.GotFocus(sender, e);
    }

    public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // The component is Required, so this is one of the two fields the report needs.
        componDataFinal.Validate(this.cpoDataFinal.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
      componDataInicial.GotFocus(sender, e);
    }

    public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // cpoDataInicial accepts at most 10 characters, set by its MaxLength.
        componDataInicial.Validate(this.cpoDataInicial.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoPrazoEntrega_GotFocus(object sender, System.EventArgs e) {
      componPrazoEntrega.GotFocus(sender, e);
    }

    public void cpoPrazoEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        componPrazoEntrega.Validate(this.cpoPrazoEntrega.Text);
      } catch {
        e.Cancel = true;
      }
    }

    public void cpoVisao_GotFocus(object sender, System.EventArgs e) {
      componVisao.GotFocus(sender, e);
    }

    /// <summary>
    /// Validates the selected display text, the same form Prepare passes for the default.
    /// </summary>
    public void cpoVisao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      try {
        // With the DropDownList style, Text is always one of the listed display strings, or empty
        // when nothing is selected.
        componVisao.Validate(this.cpoVisao.Text);
      } catch {
        e.Cancel = true;
      }
    }

    #endregion
    #region Grids/User's Handler

    /// <summary>
    /// defineBackColor starts as Color.Empty. FillPre may set it through ref, and Fill applies
    /// whatever results. hasModifiedRows is reported back to the caller through ref.
    /// </summary>
    public void dgGruposMateriais_Fill(bool refreshing, ref bool hasModifiedRows) {
      Color defineBackColor = Color.Empty;

      try {
        componDgGruposMateriais.FillPre(refreshing, out defineBackColor);
        // refreshing is passed unchanged to all three fill steps.
        componDgGruposMateriais.Fill(refreshing, defineBackColor, ref hasModifiedRows);
        componDgGruposMateriais.FillPos(refreshing);
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// hasAppCols is passed through by ref so the grid component can tell the caller about the
    /// columns it added.
    /// </summary>
    public void dgGruposMateriais_MountColumns(ref bool hasAppCols) {
      try {
        componDgGruposMateriais.MountColumnsPre();
        // The caller's hasAppCols goes straight to the grid component and comes back through ref.
        componDgGruposMateriais.MountColumns(ref hasAppCols);
        componDgGruposMateriais.MountColumnsPos();
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// MountRowPre sets eventType and beforeImage, which MountRow needs to draw the row. If any
    /// step throws, the method returns null instead of an item, and the caller receives that null.
    /// </summary>
    public ListViewItem dgGruposMateriais_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
      // Starts as null so the method has a value to return when a step throws.
      ListViewItem objRowView = null;
      TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
      BrabevexHashTable beforeImage = null;

      try {
        componDgGruposMateriais.MountRowPre(objRow, out eventType, out beforeImage, ref modified);
        // rowIndex is passed only to MountRow, not to the Pre or Pos step.
        objRowView = componDgGruposMateriais.MountRow(objRow, eventType, beforeImage, rowIndex);
        // MountRowPos receives the finished item, so it must come after MountRow.
        componDgGruposMateriais.MountRowPos(objRowView);
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }

      return objRowView;
    }

    /// <summary>
    /// The finally block restores the cursor even when the expand throws. Without it, the wait
    /// cursor would stay on after the error dialog.
    /// </summary>
    public void dgGruposMateriais_Expand_Click(object sender, System.EventArgs e) {
      // Set before the try, so the finally always has a cursor change to undo.
      Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try {
        componDgGruposMateriais.ExpandObjectPre();
        componDgGruposMateriais.ExpandObject();
        componDgGruposMateriais.ExpandObjectPos();
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      finally {
        Cursor.Current = System.Windows.Forms.Cursors.Default;
      }
    }

    public void dgGruposMateriais_New_Click(object sender, System.EventArgs e) {
      try {
        // Adds a row in three steps, with the same error handling as the other grid handlers.
        componDgGruposMateriais.CreateNewObjectPre();
        componDgGruposMateriais.CreateNewObject();
        componDgGruposMateriais.CreateNewObjectPos();
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// The count returned by UndoObjectEvent is the only input UndoObjectEventPos gets, so the two
    /// calls must stay together and in this order.
    /// </summary>
    public void dgGruposMateriais_Undo_Click(object sender, System.EventArgs e) {
      try {
        componDgGruposMateriais.UndoObjectEventPre();
        int rowCount = componDgGruposMateriais.UndoObjectEvent();
        componDgGruposMateriais.UndoObjectEventPos(rowCount);
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Same fill sequence as the material-group grid: the background colour goes from FillPre into
    /// Fill, and modified rows come back through ref.
    /// </summary>
    public void dgSituacoes_Fill(bool refreshing, ref bool hasModifiedRows) {
      Color defineBackColor = Color.Empty;

      try {
        componDgSituacoes.FillPre(refreshing, out defineBackColor);
        // hasModifiedRows flows in from the caller and back out through ref.
        componDgSituacoes.Fill(refreshing, defineBackColor, ref hasModifiedRows);
        componDgSituacoes.FillPos(refreshing);
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    public void dgSituacoes_MountColumns(ref bool hasAppCols) {
      try {
        componDgSituacoes.MountColumnsPre();
        // Same column-mounting steps as the material-group grid, on the situations grid component.
        componDgSituacoes.MountColumns(ref hasAppCols);
        componDgSituacoes.MountColumnsPos();
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Returns null when any mounting step throws; the error has already been shown by then.
    /// </summary>
    public ListViewItem dgSituacoes_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
      ListViewItem objRowView = null;
      TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
      BrabevexHashTable beforeImage = null;

      try {
        componDgSituacoes.MountRowPre(objRow, out eventType, out beforeImage, ref modified);
        // eventType and beforeImage come from MountRowPre and feed only this call.
        objRowView = componDgSituacoes.MountRow(objRow, eventType, beforeImage, rowIndex);
        componDgSituacoes.MountRowPos(objRowView);
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }

      return objRowView;
    }

    /// <summary>
    /// The cursor is reset in finally, so a failing expand never leaves the wait cursor showing.
    /// </summary>
    public void dgSituacoes_Expand_Click(object sender, System.EventArgs e) {
      // Mirrors the material-group expand, but on the situations grid component.
      Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try {
        componDgSituacoes.ExpandObjectPre();
        componDgSituacoes.ExpandObject();
        componDgSituacoes.ExpandObjectPos();
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
      finally {
        Cursor.Current = System.Windows.Forms.Cursors.Default;
      }
    }

    public void dgSituacoes_New_Click(object sender, System.EventArgs e) {
      try {
        // Same create sequence as the material-group grid, applied to the situations grid.
        componDgSituacoes.CreateNewObjectPre();
        componDgSituacoes.CreateNewObject();
        componDgSituacoes.CreateNewObjectPos();
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// UndoObjectEventPos depends on the row count from UndoObjectEvent; keep the two calls paired.
    /// </summary>
    public void dgSituacoes_Undo_Click(object sender, System.EventArgs e) {
      try {
        componDgSituacoes.UndoObjectEventPre();
        int rowCount = componDgSituacoes.UndoObjectEvent();
        componDgSituacoes.UndoObjectEventPos(rowCount);
      }
      catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Wired as componBrabevexFrm.FillHandler. The three phases run in order on the form component,
    /// and a failure is shown rather than propagated to the caller.
    /// </summary>
    public void brabevexObject_Fill(bool refreshing) {
      try {
        // refreshing is passed unchanged to each of the three form-level fill steps.
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      } catch (Exception ex) {
        if (Thread.Exception.Number == 0)
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        Thread.Presentation.ShowException();
      }
    }

    #endregion

  }
}
