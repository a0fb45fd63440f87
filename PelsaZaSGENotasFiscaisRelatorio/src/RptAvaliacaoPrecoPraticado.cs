/*
 * Builds and runs a report filter form that gathers a material, a material group, a date range, a
 * view mode, and client and commercial agent lists, each list with an include/exclude choice. The
 * constructor first creates the report form helper, then the WinForms controls, and then the
 * components that bind those controls to the helper and to the two grids. Prepare fills the three
 * fixed combos and their defaults. Visualize, Print and Save each turn the grid ids into XML
 * DataSets, put them in the session Hashtable, run the helper's action and then remove them. The
 * grid and close handlers run Pre, main and Pos steps on one shared error path, and the explicit
 * interface members forward to the base form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

using Brabevex;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

using Brabevex.Client.Context;

using Brabevex.Event;
using Brabevex.Presentation;
using Brabevex.Reflection;
using Brabevex.Collections;

using Brabevex.Client.Presentation.Forms;



using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Fronteira;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Relatorio
{
    /// <summary>
    /// Every member of the explicit interface region at the end returns or sets the same-named
    /// member of the base form, so callers that hold the form through those interfaces reach the
    /// base behaviour directly.
    /// </summary>
    public class RptAvaliacaoPrecoPraticado : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        /// <summary>
        /// Passed as the second argument to SetComplInfo in ConfigureComponentHandler. It is a
        /// private instance field and is not declared const.
        /// </summary>
        private string FORM_VERSION = "a15f0dbf-27db-47a4-88c5-63eb6412dc2f";
        /// <summary>
        /// Returned by the Resources property. InitializeComponent declares a local variable with
        /// the same name, and that local is a separate ResourceManager, not this field.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptAvaliacaoPrecoPraticado));
        /// <summary>
        /// Hidden key component that is attached to the report form. No control is bound to it.
        /// </summary>
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// Material filter. Its text box, search button and description label are assigned in
        /// ConfigureComponentHandler, and its value is checked through cpoMaterial_Validating.
        /// </summary>
        private BrabevexUserObject componMaterial;
        /// <summary>
        /// Material group filter, wired the same way as Material but with a different client
        /// provider and a right-aligned text box.
        /// </summary>
        private BrabevexUserObject componGrupoMaterial;
        /// <summary>
        /// Start date. Its component checks it on its own through cpoDataInicial_Validating.
        /// </summary>
        private BrabevexDate componDataInicial;
        /// <summary>
        /// End date, checked the same way as the start date. No code in this form compares the two
        /// dates.
        /// </summary>
        private BrabevexDate componDataFinal;
        /// <summary>
        /// View combo. MontarComboVisao fills it with two fixed entries during Prepare.
        /// </summary>
        private BrabevexAppObject componVisao;
        /// <summary>
        /// Include/exclude choice for the client grid. It is filled during Prepare with the values
        /// "E" and "I".
        /// </summary>
        private BrabevexAppObject componClienteIncluiExcluir;
        /// <summary>
        /// Hidden key column of the client grid. Its Container is the grid, not the form.
        /// </summary>
        private BrabevexNumColumn componDgClienteBrabevexPKey;
        /// <summary>
        /// Client column. Its Name "Cliente" is the field name that ObterListaIds reads.
        /// </summary>
        private BrabevexUserObjectColumn componDgClienteCliente;
        /// <summary>
        /// Editable client grid shown in dgCliente. Its ids are sent to the server through the
        /// session.
        /// </summary>
        private BrabevexGrid componDgCliente;
        /// <summary>
        /// Include/exclude choice for the agent grid. It is filled during Prepare like the client
        /// one.
        /// </summary>
        private BrabevexAppObject componAgenteComercialIncluirExcluir;
        private BrabevexNumColumn componDgAgenteComercialBrabevexPKey;
        /// <summary>
        /// Agent column. Its Name "Agentecomercial" has a lowercase c, unlike the grid Name
        /// "AgenteComercial", and ObterListaIds is called with this lowercase spelling.
        /// </summary>
        private BrabevexUserObjectColumn componDgAgenteComercialAgentecomercial;
        /// <summary>
        /// Editable agent grid shown in dgAgenteComercial.
        /// </summary>
        private BrabevexGrid componDgAgenteComercial;
        /// <summary>
        /// Created in the constructor before any other component, because every component's
        /// Container points to it. Dispose sets it to null.
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;
        /// <summary>
        /// Designer container that InitializeComponent creates and Dispose(bool) releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel that holds all filter controls. The four action link labels sit outside it,
        /// directly on the form.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblMaterial;
        private System.Windows.Forms.TextBox cpoMaterial;
        private System.Windows.Forms.Button btnMaterial;
        private System.Windows.Forms.Label lblMaterialPF;
        private System.Windows.Forms.Label lblGrupoMaterial;
        private System.Windows.Forms.TextBox cpoGrupoMaterial;
        private System.Windows.Forms.Button btnGrupoMaterial;
        private System.Windows.Forms.Label lblGrupoMaterialPF;
        private System.Windows.Forms.Label lblDataInicial;
        private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFinal;
        private System.Windows.Forms.TextBox cpoDataFinal;
        private System.Windows.Forms.Label lblVisao;
        private System.Windows.Forms.ComboBox cpoVisao;
        /// <summary>
        /// Group box for the client filter. It holds the include/exclude combo, the link label and
        /// the client list view.
        /// </summary>
        private System.Windows.Forms.GroupBox cpoFitroCliente;
        private System.Windows.Forms.Label lblClienteIncluiExcluir;
        private System.Windows.Forms.ComboBox cpoClienteIncluiExcluir;
        private System.Windows.Forms.LinkLabel lblCliente;
        /// <summary>
        /// List view that serves as GridControl for componDgCliente. Rows are built by
        /// dgCliente_MountRow.
        /// </summary>
        private System.Windows.Forms.ListView dgCliente;
        /// <summary>
        /// Group box for the agent filter, laid out the same way as the client box.
        /// </summary>
        private System.Windows.Forms.GroupBox cpoFiltroAgenteComercial;
        private System.Windows.Forms.Label lblAgenteComercialIncluirExcluir;
        private System.Windows.Forms.ComboBox cpoAgenteComercialIncluirExcluir;
        private System.Windows.Forms.LinkLabel lblAgenteComercial;
        /// <summary>
        /// List view that serves as GridControl for componDgAgenteComercial.
        /// </summary>
        private System.Windows.Forms.ListView dgAgenteComercial;
        /// <summary>
        /// Assigned as the helper's ClearControl in ConfigureComponentHandler.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        /// <summary>
        /// The Visualize, Print and Save link labels are assigned to the helper as controls. Their
        /// click handlers are registered through the helper, not on the controls.
        /// </summary>
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
        /// <summary>
        /// The report form helper must exist before InitializeComponent and
        /// ConfigureComponentHandler, because the components are attached to it as their container.
        /// </summary>
        public RptAvaliacaoPrecoPraticado(BrabevexThreadContext thread):base(thread)
        {
            // The helper takes the Thread property, which the base constructor has already set
            // from the argument.
            componBrabevexFrm = new BrabevexReportForm(Thread);
            // Creates the controls. It reads Thread.Presentation.ImageList, so it has to run after
            // the base constructor.
            InitializeComponent();
            // The form size comes from the thread's presentation settings, not from the designer
            // code.
            Size = new Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
            // The skin is applied once every control exists and has been added to the form.
            thread.Presentation.SetSkin(this);
            // Has to run after InitializeComponent, because it assigns controls such as
            // lblMaterial and cpoMaterial that would still be null before then.
            ConfigureComponentHandler();
        }
        /// <summary>
        /// Releases the report form helper before the base dispose. The field is then set to null,
        /// so a second call skips it.
        /// </summary>
        public override void Dispose()
        {
            // The null check lets Dispose be called more than once without disposing the helper
            // twice.
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm   = null;
            }
            // Goes through the Dispose(bool) override, which releases the designer components and
            // then the base form.
            Dispose(true);
        }
        /// <summary>
        /// Creates the Brabevex components and binds each one to its WinForms control. Required is
        /// true only for the view combo, the two include/exclude combos, and the key column of each
        /// grid.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // All fourteen components are created before any property is set, because the column
            // components set Container to grid objects that are configured further down.
            componBrabevexPKey = new BrabevexNum();
            componMaterial = new BrabevexUserObject();
            componGrupoMaterial = new BrabevexUserObject();
            componDataInicial = new BrabevexDate();
            componDataFinal = new BrabevexDate();
            componVisao = new BrabevexAppObject();
            componClienteIncluiExcluir = new BrabevexAppObject();
            componDgClienteBrabevexPKey = new BrabevexNumColumn();
            componDgClienteCliente = new BrabevexUserObjectColumn();
            componDgCliente = new BrabevexGrid();
            componAgenteComercialIncluirExcluir = new BrabevexAppObject();
            componDgAgenteComercialBrabevexPKey = new BrabevexNumColumn();
            componDgAgenteComercialAgentecomercial = new BrabevexUserObjectColumn();
            componDgAgenteComercial = new BrabevexGrid();
            // 
            // componBrabevexPKey
            // 
            componBrabevexPKey.Name = "BrabevexPKey";
            componBrabevexPKey.SourceName = "BrabevexPKey";
            componBrabevexPKey.Container = componBrabevexFrm;
            componBrabevexPKey.Required = false;
            componBrabevexPKey.Visible = false;
            // 
            // componMaterial
            // 
            componMaterial.Name = "Material";
            componMaterial.SourceName = "Material";
            componMaterial.Container = componBrabevexFrm;
            componMaterial.LabelControl = lblMaterial;
            componMaterial.EKControl = cpoMaterial;
            // The handlers are methods of this class that forward to the component. This keeps
            // validation and focus handling in the component.
            componMaterial.ValidatingHandler = new CancelEventHandler(cpoMaterial_Validating);
            componMaterial.GotFocusHandler = new EventHandler(cpoMaterial_GotFocus);
            // The search button and the description label are handed to the component, which
            // drives them.
            componMaterial.SearchControl = btnMaterial;
            componMaterial.PFControl = lblMaterialPF;
            componMaterial.Required = false;
            // Index 0 of ClientProviders is filled. The provider arguments are passed exactly as
            // written.
            componMaterial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,8","");
            // ServerProvider names the entity class for Material, and SearchProvider names the
            // selection form opened for it.
            componMaterial.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Material","","");
            componMaterial.SearchProvider = new BrabevexProviderInfo("","FrmMaterial","PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira","SelMaterial","","frm:1236","Material");
            // 
            // componGrupoMaterial
            // 
            componGrupoMaterial.Name = "GrupoMaterial";
            // Configured the same way as Material, field for field, apart from the provider
            // entries.
            componGrupoMaterial.SourceName = "GrupoMaterial";
            componGrupoMaterial.Container = componBrabevexFrm;
            componGrupoMaterial.LabelControl = lblGrupoMaterial;
            componGrupoMaterial.EKControl = cpoGrupoMaterial;
            componGrupoMaterial.ValidatingHandler = new CancelEventHandler(cpoGrupoMaterial_Validating);
            componGrupoMaterial.GotFocusHandler = new EventHandler(cpoGrupoMaterial_GotFocus);
            componGrupoMaterial.SearchControl = btnGrupoMaterial;
            componGrupoMaterial.PFControl = lblGrupoMaterialPF;
            componGrupoMaterial.Required = false;
            // Uses a different client provider type from Material's, and its text box in
            // InitializeComponent allows 9 characters instead of 8.
            componGrupoMaterial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
            componGrupoMaterial.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","GrupoMateriais","","");
            componGrupoMaterial.SearchProvider = new BrabevexProviderInfo("","FrmGrupoMateriais","PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira","SelGrupoMateriais","","frm:1046","Grupo de Materiais");
            // 
            // componDataInicial
            // 
            componDataInicial.Name = "DataInicial";
            // The date components get only a client provider. They have no server or search
            // provider.
            componDataInicial.SourceName = "DataInicial";
            componDataInicial.Container = componBrabevexFrm;
            componDataInicial.LabelControl = lblDataInicial;
            componDataInicial.EKControl = cpoDataInicial;
            componDataInicial.ValidatingHandler = new CancelEventHandler(cpoDataInicial_Validating);
            componDataInicial.GotFocusHandler = new EventHandler(cpoDataInicial_GotFocus);
            componDataInicial.Required = false;
            componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
            // 
            // componDataFinal
            // 
            componDataFinal.Name = "DataFinal";
            // Configured the same way as DataInicial, with its own controls and handlers.
            componDataFinal.SourceName = "DataFinal";
            componDataFinal.Container = componBrabevexFrm;
            componDataFinal.LabelControl = lblDataFinal;
            componDataFinal.EKControl = cpoDataFinal;
            componDataFinal.ValidatingHandler = new CancelEventHandler(cpoDataFinal_Validating);
            componDataFinal.GotFocusHandler = new EventHandler(cpoDataFinal_GotFocus);
            componDataFinal.Required = false;
            componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
            // 
            // componVisao
            // 
            componVisao.Name = "Visao";
            componVisao.SourceName = "Visao";
            componVisao.Container = componBrabevexFrm;
            componVisao.LabelControl = lblVisao;
            componVisao.EKControl = cpoVisao;
            componVisao.ValidatingHandler = new CancelEventHandler(cpoVisao_Validating);
            componVisao.GotFocusHandler = new EventHandler(cpoVisao_GotFocus);
            // Required is true. MontarComboVisao puts a value in it during Prepare.
            componVisao.Required = true;
            // Custom marks the combo as filled by this form in MontarComboVisao rather than by a
            // provider.
            componVisao.Custom = true;
            // 
            // componClienteIncluiExcluir
            // 
            componClienteIncluiExcluir.Name = "ClienteIncluiExcluir";
            componClienteIncluiExcluir.SourceName = "ClienteIncluiExcluir";
            componClienteIncluiExcluir.Container = componBrabevexFrm;
            componClienteIncluiExcluir.LabelControl = lblClienteIncluiExcluir;
            componClienteIncluiExcluir.EKControl = cpoClienteIncluiExcluir;
            componClienteIncluiExcluir.ValidatingHandler = new CancelEventHandler(cpoClienteIncluiExcluir_Validating);
            componClienteIncluiExcluir.GotFocusHandler = new EventHandler(cpoClienteIncluiExcluir_GotFocus);
            componClienteIncluiExcluir.Required = true;
            componClienteIncluiExcluir.Custom = true;
            // 
            // componDgClienteBrabevexPKey
            // 
            componDgClienteBrabevexPKey.Name = "BrabevexPKey";
            componDgClienteBrabevexPKey.SourceName = "BrabevexPKey";
            componDgClienteBrabevexPKey.Container = componDgCliente;
            componDgClienteBrabevexPKey.Label = "BrabevexPKey";
            componDgClienteBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
            // Length and description settings are passed as written. Visible is false, so the
            // column is hidden in the grid.
            componDgClienteBrabevexPKey.DataLength = 9;
            componDgClienteBrabevexPKey.PfLength = 0;
            componDgClienteBrabevexPKey.PfType = 0;
            componDgClienteBrabevexPKey.Required = false;
            componDgClienteBrabevexPKey.Visible = false;
            // 
            // componDgClienteCliente
            // 
            componDgClienteCliente.Name = "Cliente";
            componDgClienteCliente.SourceName = "Cliente";
            componDgClienteCliente.Container = componDgCliente;
            componDgClienteCliente.Label = "Cliente";
            componDgClienteCliente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
            componDgClienteCliente.DataLength = 9;
            componDgClienteCliente.PfLength = 40;
            componDgClienteCliente.PfType = 1;
            componDgClienteCliente.Required = true;
            // Two client providers are set, at indexes 0 and 1, together with the Cliente entity
            // as server provider.
            componDgClienteCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
            componDgClienteCliente.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,6","");
            componDgClienteCliente.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Cliente","","");
            // 
            // componDgCliente
            // 
            componDgCliente.Name = "Cliente";
            componDgCliente.ObjectName = "Cliente";
            componDgCliente.Container = componBrabevexFrm;
            componDgCliente.LabelControl = lblCliente;
            componDgCliente.GridControl = dgCliente;
            // An editable grid: clients are added as rows and their ids are read back by
            // ObterListaIds under the field name "Cliente".
            componDgCliente.GridType = BrabevexGrid.GRID_TYPE.BrabevexGridEdit;
            // ExpandProvider names the parameter form used when a row is expanded.
            componDgCliente.ExpandProvider = new BrabevexProviderInfo("","ParCliente","PelsaZa.SGE.Financeiro.ContasReceber.Fronteira","ParCliente","","frm:3463","Cliente");
            // Each grid action is handled by a dgCliente_* method below, which runs the matching
            // Pre, main and Pos steps.
            componDgCliente.NewHandler = new EventHandler(dgCliente_New_Click);
            componDgCliente.ExpandHandler = new EventHandler(dgCliente_Expand_Click);
            componDgCliente.UndoHandler = new EventHandler(dgCliente_Undo_Click);
            componDgCliente.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgCliente_MountColumns);
            componDgCliente.FillHandler = new BrabevexGridFillHandler(dgCliente_Fill);
            componDgCliente.MountRowHandler = new BrabevexGridMountRowHandler(dgCliente_MountRow);
            // 
            // componAgenteComercialIncluirExcluir
            // 
            componAgenteComercialIncluirExcluir.Name = "AgenteComercialIncluirExcluir";
            componAgenteComercialIncluirExcluir.SourceName = "AgenteComercialIncluirExcluir";
            componAgenteComercialIncluirExcluir.Container = componBrabevexFrm;
            componAgenteComercialIncluirExcluir.LabelControl = lblAgenteComercialIncluirExcluir;
            componAgenteComercialIncluirExcluir.EKControl = cpoAgenteComercialIncluirExcluir;
            componAgenteComercialIncluirExcluir.ValidatingHandler = new CancelEventHandler(cpoAgenteComercialIncluirExcluir_Validating);
            componAgenteComercialIncluirExcluir.GotFocusHandler = new EventHandler(cpoAgenteComercialIncluirExcluir_GotFocus);
            componAgenteComercialIncluirExcluir.Required = true;
            componAgenteComercialIncluirExcluir.Custom = true;
            // 
            // componDgAgenteComercialBrabevexPKey
            // 
            componDgAgenteComercialBrabevexPKey.Name = "BrabevexPKey";
            componDgAgenteComercialBrabevexPKey.SourceName = "BrabevexPKey";
            componDgAgenteComercialBrabevexPKey.Container = componDgAgenteComercial;
            componDgAgenteComercialBrabevexPKey.Label = "BrabevexPKey";
            componDgAgenteComercialBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
            componDgAgenteComercialBrabevexPKey.DataLength = 9;
            componDgAgenteComercialBrabevexPKey.PfLength = 0;
            componDgAgenteComercialBrabevexPKey.PfType = 0;
            componDgAgenteComercialBrabevexPKey.Required = false;
            componDgAgenteComercialBrabevexPKey.Visible = false;
            // 
            // componDgAgenteComercialAgentecomercial
            // 
            componDgAgenteComercialAgentecomercial.Name = "Agentecomercial";
            componDgAgenteComercialAgentecomercial.SourceName = "Agentecomercial";
            componDgAgenteComercialAgentecomercial.Container = componDgAgenteComercial;
            componDgAgenteComercialAgentecomercial.Label = "Agente comercial";
            componDgAgenteComercialAgentecomercial.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
            componDgAgenteComercialAgentecomercial.DataLength = 9;
            componDgAgenteComercialAgentecomercial.PfLength = 50;
            componDgAgenteComercialAgentecomercial.PfType = 1;
            componDgAgenteComercialAgentecomercial.Required = true;
            // Both client providers are of type BrabevexWord, with different argument strings.
            componDgAgenteComercialAgentecomercial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
            componDgAgenteComercialAgentecomercial.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
            componDgAgenteComercialAgentecomercial.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
            // 
            // componDgAgenteComercial
            // 
            componDgAgenteComercial.Name = "AgenteComercial";
            componDgAgenteComercial.ObjectName = "AgenteComercial";
            componDgAgenteComercial.Container = componBrabevexFrm;
            componDgAgenteComercial.LabelControl = lblAgenteComercial;
            componDgAgenteComercial.GridControl = dgAgenteComercial;
            // Its ids are read back under the field name "Agentecomercial". That name must match
            // the column Name set above.
            componDgAgenteComercial.GridType = BrabevexGrid.GRID_TYPE.BrabevexGridEdit;
            // The expand provider comes from the PelsaZa.SGE.Fronteira namespace, not from the
            // financial namespace the client grid uses.
            componDgAgenteComercial.ExpandProvider = new BrabevexProviderInfo("","ParAgenteComercial","PelsaZa.SGE.Fronteira","ParAgenteComercial","","frm:3990","Agente Comercial");
            // Wired to the dgAgenteComercial_* handlers, which mirror the client grid's handlers.
            componDgAgenteComercial.NewHandler = new EventHandler(dgAgenteComercial_New_Click);
            componDgAgenteComercial.ExpandHandler = new EventHandler(dgAgenteComercial_Expand_Click);
            componDgAgenteComercial.UndoHandler = new EventHandler(dgAgenteComercial_Undo_Click);
            componDgAgenteComercial.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgenteComercial_MountColumns);
            componDgAgenteComercial.FillHandler = new BrabevexGridFillHandler(dgAgenteComercial_Fill);
            componDgAgenteComercial.MountRowHandler = new BrabevexGridMountRowHandler(dgAgenteComercial_MountRow);
            // 
            // componBrabevexFrm
            // 
            componBrabevexFrm.Form = this;
            componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
            componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
            componBrabevexFrm.PrintControl = btnBrabevexPrint;
            componBrabevexFrm.SaveControl = btnBrabevexRptSave;
            // The report is scheduled as a BACK type.
            componBrabevexFrm.SchType = BrabevexForm.SCHEDULE_TYPE.BACK;
            // The form number string, FORM_VERSION and the full type name of this class are passed
            // to the helper. The last argument is false.
            componBrabevexFrm.SetComplInfo("4697",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.NotasFiscais.Relatorio.RptAvaliacaoPrecoPraticado",false);
            // The helper calls back into this class for fill and close and for the three report
            // actions. Each action handler wraps the helper call with the session publishing
            // steps.
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
            componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
            componBrabevexFrm.VisualizeHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexVisualize_LinkClicked);
            componBrabevexFrm.PrintHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexPrint_LinkClicked);
            componBrabevexFrm.SaveHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexRptSave_LinkClicked);
        }
        /// <summary>
        /// Called by the framework with activation data. All preparation goes through the helper
        /// first.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // The activation, container and returned info are passed through unchanged.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
            // The combos are filled after the base Prepare, so the fixed options and the defaults
            // are set on components the report form has already prepared. If the order were
            // reversed, Prepare could reset them.
            MontarComboVisao();
            MontarComboBoxClienteIncluirExcluir();
            MontarComboBoxAgenteComercialIncluirExcluir();
        }
        ///<summary>
        /// Refresh the objects in the form.
        ///</summary>
        public virtual void RefreshObjects()
        {
            // Forwards the refresh to the helper, which owns every component.
            componBrabevexFrm.RefreshObjects();
        }
        /// <summary>
        /// Used by the Visualize, Print and Save handlers to reach the helper's click methods.
        /// </summary>
        public BrabevexReportForm FormCompon
        {
            get
            {
                return componBrabevexFrm;
            }
        }
        /// <summary>
        /// Hides the base Thread property with a typed view. The as-cast gives null if the base
        /// object is not a BrabevexThreadContext, and then every Thread.Exception or Thread.Session
        /// access below would throw.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            get
            {
                return base.Thread as BrabevexThreadContext;
            }
        }
        /// <summary>
        /// Returns the field created at construction, not the local ResourceManager used in
        /// InitializeComponent.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get
            {
                return resources;
            }
        }
        /// <summary>
        /// The body is empty, so this method does nothing when it is called.
        /// </summary>
        public void btnGrupoMaterial_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The body is empty. The Material search button is handed to componMaterial instead.
        /// </summary>
        public void btnMaterial_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The body is empty. The clear link label is given to the helper as ClearControl.
        /// </summary>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Registered as the helper's CloseHandler in ConfigureComponentHandler.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult result;
                bool saved;
                // The three close steps must run in this order. ClosePre produces the dialog
                // result and the saved flag that Close then consumes.
                componBrabevexFrm.ClosePre(out result, out saved);
                // Gets the dialog result and the saved flag from ClosePre.
                componBrabevexFrm.Close(result, saved);
                // Runs after Close, as the last of the three steps.
                componBrabevexFrm.ClosePos();
            }
            catch(Exception ex)
            {
                // An exception already raised on the thread keeps its own number. Only an unraised
                // one is wrapped as BrabevexCl 36 before it is shown. The same pattern is used in
                // every handler below.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                // The exception is shown in either case, and it does not propagate out of the
                // handler.
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// The body is empty, so this method does nothing when it is called.
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
        }
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The client and agent lists go into the session just for the length of this call.
            // Print_Click reads the other filters itself, but these two lists only reach the
            // server through the session. If Print_Click throws, the clear below never runs and
            // the lists stay in the session until the next run overwrites them.
            DisponibilizarDadosParaLadoServidor();
            // Passes the original sender and event arguments to the helper.
            FormCompon.Print_Click(sender, e);
            IndisponibilizarDaddosParaLadoServidor();
        }
        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same bracketing as Print: publish the lists, run the action, then take them out of
            // the session.
            DisponibilizarDadosParaLadoServidor();
            // Save runs between the same two session steps as Print.
            FormCompon.Save_Click(sender, e);
            IndisponibilizarDaddosParaLadoServidor();
        }
        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same bracketing as Print. The lists are rebuilt from the grids on every click, so
            // edits made between two previews are picked up.
            DisponibilizarDadosParaLadoServidor();
            // Visualize runs between the same two session steps as Print.
            FormCompon.Visualize_Click(sender, e);
            IndisponibilizarDaddosParaLadoServidor();
        }
        /// <summary>
        /// Each GotFocus handler forwards the control's focus event to its component.
        /// </summary>
        public void cpoAgenteComercialIncluirExcluir_GotFocus(object sender, System.EventArgs e)
        {
            componAgenteComercialIncluirExcluir.GotFocus(sender, e);
        }
        /// <summary>
        /// Each Validating handler passes the control's current text to its component's Validate.
        /// Any exception from Validate sets Cancel to true, which keeps focus on the control.
        /// </summary>
        public void cpoAgenteComercialIncluirExcluir_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componAgenteComercialIncluirExcluir.Validate( cpoAgenteComercialIncluirExcluir.Text );
            }
            catch
            {
                // The caught exception is neither shown nor rethrown here, unlike the grid and
                // close handlers.
                e.Cancel = true;
            }
        }
        public void cpoClienteIncluiExcluir_GotFocus(object sender, System.EventArgs e)
        {
            componClienteIncluiExcluir.GotFocus(sender, e);
        }
        public void cpoClienteIncluiExcluir_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The combo's Text is the visible entry, for example "Excluir", not the stored
                // value "E".
                componClienteIncluiExcluir.Validate( cpoClienteIncluiExcluir.Text );
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
        {
            componDataFinal.GotFocus(sender, e);
        }
        public void cpoDataFinal_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The date is passed as the raw text typed into the box, which allows up to 10
                // characters.
                componDataFinal.Validate( cpoDataFinal.Text );
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
        {
            componDataInicial.GotFocus(sender, e);
        }
        public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componDataInicial.Validate( cpoDataInicial.Text );
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoGrupoMaterial_GotFocus(object sender, System.EventArgs e)
        {
            componGrupoMaterial.GotFocus(sender, e);
        }
        public void cpoGrupoMaterial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The group text box allows up to 9 characters, and Material allows up to 8.
                componGrupoMaterial.Validate( cpoGrupoMaterial.Text );
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoMaterial_GotFocus(object sender, System.EventArgs e)
        {
            componMaterial.GotFocus(sender, e);
        }
        public void cpoMaterial_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                componMaterial.Validate( cpoMaterial.Text );
            }
            catch
            {
                e.Cancel = true;
            }
        }
        public void cpoVisao_GotFocus(object sender, System.EventArgs e)
        {
            componVisao.GotFocus(sender, e);
        }
        public void cpoVisao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Validate gets the display text, the same kind of text MontarComboVisao uses for
                // the default.
                componVisao.Validate( cpoVisao.Text );
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Registered as the agent grid's FillHandler. The refreshing flag goes to all three steps.
        /// </summary>
        public void dgAgenteComercial_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color favColor;
                // FillPre supplies the colour that Fill uses for the rows.
                componDgAgenteComercial.FillPre(refreshing, out favColor);
                // hasModifiedRows is passed by ref, so the caller sees what Fill sets.
                componDgAgenteComercial.Fill(refreshing, favColor, ref hasModifiedRows);
                // Runs only when FillPre and Fill did not throw.
                componDgAgenteComercial.FillPos(refreshing);
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Builds the agent grid's columns. hasAppCols is passed by ref from the grid to
        /// MountColumns.
        /// </summary>
        public void dgAgenteComercial_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgAgenteComercial.MountColumnsPre();
                // MountColumns can change hasAppCols for the caller.
                componDgAgenteComercial.MountColumns(ref hasAppCols);
                componDgAgenteComercial.MountColumnsPos();
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Returns the list item for one data row. modified is passed by ref into MountRowPre.
        /// </summary>
        public ListViewItem dgAgenteComercial_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem lvItem = null;
            try
            {
                TELOSOBJECT_EVENT_TYPE favEvent;
                BrabevexHashTable customValues;
                // MountRowPre sets the event type and the custom values that MountRow needs. If it
                // throws, null is returned for this row.
                componDgAgenteComercial.MountRowPre(objRow, out favEvent, out customValues, ref modified);
                // rowIndex goes only to MountRow, together with the event type and custom values
                // from MountRowPre.
                lvItem = componDgAgenteComercial.MountRow(objRow, favEvent, customValues, rowIndex);
                // Runs only when MountRow returned without throwing.
                componDgAgenteComercial.MountRowPos(lvItem);
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
            return lvItem;
        }
        public void dgAgenteComercial_Expand_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is restored in finally, so the cursor goes back to normal even when
            // the expand step fails.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Expand runs in three steps. The parameter form named in ExpandProvider is set on
                // the grid.
                componDgAgenteComercial.ExpandObjectPre();
                componDgAgenteComercial.ExpandObject();
                componDgAgenteComercial.ExpandObjectPos();
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Registered as NewHandler for the agent grid.
        /// </summary>
        public void dgAgenteComercial_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgAgenteComercial.CreateNewObjectPre();
                // The new object is created between its Pre and Pos steps. Any failure is shown
                // and not rethrown.
                componDgAgenteComercial.CreateNewObject();
                componDgAgenteComercial.CreateNewObjectPos();
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        public void dgAgenteComercial_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Runs before the undo, with no argument.
                componDgAgenteComercial.UndoObjectEventPre();
                // The index returned by the undo step is passed on so that the Pos step can act on
                // the row that was undone.
                int undoIndex = componDgAgenteComercial.UndoObjectEvent();
                componDgAgenteComercial.UndoObjectEventPos(undoIndex);
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Registered as the client grid's FillHandler. The steps mirror dgAgenteComercial_Fill.
        /// </summary>
        public void dgCliente_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color favColor;
                componDgCliente.FillPre(refreshing, out favColor);
                componDgCliente.Fill(refreshing, favColor, ref hasModifiedRows);
                componDgCliente.FillPos(refreshing);
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Builds the client grid's columns, mirroring the agent version.
        /// </summary>
        public void dgCliente_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgCliente.MountColumnsPre();
                componDgCliente.MountColumns(ref hasAppCols);
                componDgCliente.MountColumnsPos();
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Builds one list row for the client grid in three steps. On failure the exception is
        /// shown and null is returned for the row.
        /// </summary>
        public ListViewItem dgCliente_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem lvItem = null;
            try
            {
                TELOSOBJECT_EVENT_TYPE favEvent;
                BrabevexHashTable customValues;
                // Sets favEvent and customValues for MountRow and may change modified.
                componDgCliente.MountRowPre(objRow, out favEvent, out customValues, ref modified);
                lvItem = componDgCliente.MountRow(objRow, favEvent, customValues, rowIndex);
                componDgCliente.MountRowPos(lvItem);
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
            return lvItem;
        }
        /// <summary>
        /// Sets the wait cursor before the expand steps. The finally block restores the default
        /// cursor.
        /// </summary>
        public void dgCliente_Expand_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                componDgCliente.ExpandObjectPre();
                componDgCliente.ExpandObject();
                componDgCliente.ExpandObjectPos();
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Registered as NewHandler for the client grid.
        /// </summary>
        public void dgCliente_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgCliente.CreateNewObjectPre();
                componDgCliente.CreateNewObject();
                componDgCliente.CreateNewObjectPos();
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Registered as UndoHandler for the client grid. The index from UndoObjectEvent goes to
        /// the Pos step.
        /// </summary>
        public void dgCliente_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgCliente.UndoObjectEventPre();
                int undoIndex = componDgCliente.UndoObjectEvent();
                componDgCliente.UndoObjectEventPos(undoIndex);
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// Registered as the helper's FillHandler. The refreshing flag goes to every step.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                componBrabevexFrm.FillObjectPre(refreshing);
                // Runs between FillObjectPre and FillObjectPos. A failure in any step is raised if
                // needed and shown.
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch(Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                Thread.Presentation.ShowException();
            }
        }
        private void MontarComboVisao()
        {
            // vetorValores and vetorTextos are parallel arrays: entry i of one pairs with entry i
            // of the other, so both must keep the same length and order.
            string[] vetorValores = new string[2];
            // Value "A" pairs with "Analítica" and value "SQD" with "Sintética, Quebra Diária".
            vetorValores[0] = "A";
            vetorValores[1] = "SQD";
            string[] vetorTextos = new string[2];
            vetorTextos[0] = "Analítica";
            vetorTextos[1] = "Sintética, Quebra Diária";
            // The component is passed by ref, so MontarDropDownList may replace the field itself.
            // cpoVisao has Sorted set, so if the entries land in its Items they are ordered by
            // text, which here is the same order as the arrays.
            Utilidades.MontarDropDownList(ref componVisao, vetorValores, vetorTextos);

            // The default is chosen by the visible text, not by the stored value "A". If the text
            // in vetorTextos changes, this string has to change with it.
            componVisao.Validate("Analítica");
        }
        private void MontarComboBoxClienteIncluirExcluir()
        {
            string[] vetorValores = new string[2];
            // "E" pairs with "Excluir" and "I" with "Incluir". Sorted by text, "Excluir" still
            // comes first.
            vetorValores[0] = "E";
            vetorValores[1] = "I";
            string[] vetorTextos = new string[2];
            vetorTextos[0] = "Excluir";
            vetorTextos[1] = "Incluir";
            // The client component is passed by ref, like the view component.
            Utilidades.MontarDropDownList(ref componClienteIncluiExcluir, vetorValores, vetorTextos);

            // The default is Excluir. With an empty client grid, this excludes no one.
            componClienteIncluiExcluir.Validate("Excluir");
        }
        private void MontarComboBoxAgenteComercialIncluirExcluir()
        {
            string[] vetorValores = new string[2];
            // The same two codes and texts as the client choice, kept in separate arrays.
            vetorValores[0] = "E";
            vetorValores[1] = "I";
            string[] vetorTextos = new string[2];
            vetorTextos[0] = "Excluir";
            vetorTextos[1] = "Incluir";
            // The agent component is passed by ref.
            Utilidades.MontarDropDownList(ref componAgenteComercialIncluirExcluir, vetorValores, vetorTextos);

            // The default is Excluir. With an empty agent grid, this excludes no one.
            componAgenteComercialIncluirExcluir.Validate("Excluir");
        }
        /// <summary>
        /// Puts the client and agent id lists into the session for the server side to read.
        /// </summary>
        private void DisponibilizarDadosParaLadoServidor()
        {
            // Each list goes under its own fixed session key. The server side reads the report
            // filters by these names, so a key renamed here and not there leaves the report
            // without that filter.
            IncluirDadosSessao("RptAvalPrecoPratDadosCliente", ObterListaIds(dgCliente, "Cliente", componDgCliente));
            // Uses the field name "Agentecomercial", which matches the agent column's Name and not
            // the grid's "AgenteComercial".
            IncluirDadosSessao("RptAvalPrecoPratDadosAgenteComercial", ObterListaIds(dgAgenteComercial, "Agentecomercial", componDgAgenteComercial));
        }
        /// <summary>
        /// Copies one id per non-empty grid row into a single-table DataSet for the session.
        /// </summary>
        private DataSet ObterListaIds(ListView grid, string nomeCampo, BrabevexGrid gridCompon)
        {
            // A new table is built on every call, so nothing is kept from an earlier report run.
            DataTable gridTable = new DataTable("Ids");
            // The column type is int. Anything parsing the XML copy of this DataSet will see
            // integer ids in a table named "Ids" with one column also named "Ids".
            gridTable.Columns.Add("Ids", typeof(int));
            // Only External values are read from the grid column. Rows whose value converts to an
            // empty string are skipped, so a row added and left blank adds no id. An empty grid
            // still yields a table with the "Ids" column and zero rows, never null.
            foreach (object id in Utilidades.ObterDadosGrid(gridCompon, nomeCampo, EDITABLE_COMPON_VALUE_TYPE.External))
            {
                // Convert.ToString returns an empty string for a null object, so null cells are
                // skipped as well. For the values 12, "" and 7, the table gets two rows, 12 and 7.
                // Repeated ids are not merged.
                if (Convert.ToString(id) != string.Empty)
                {
                    DataRow novaLinha = gridTable.NewRow();
                    // The value must convert to an int. A non-numeric or out-of-range value throws
                    // here, and nothing in this method catches it.
                    novaLinha["Ids"] = Convert.ToInt32(id);
                    // Rows are added in the order the grid returns its values.
                    gridTable.Rows.Add(novaLinha);
                }
            }

            // The table is wrapped in a DataSet because the session copy is made by
            // DataSetParaXML, which takes a DataSet.
            DataSet dsLista = new DataSet();
            // The DataSet holds just this one table.
            dsLista.Tables.Add(gridTable);
            // The caller turns this DataSet into XML at once.
            return dsLista;
        }
        /// <summary>
        /// Casts the session's CustomValue to Hashtable and stores the XML text under the key. The
        /// indexer replaces any value already stored under that key.
        /// </summary>
        private void IncluirDadosSessao(string nomeChave, DataSet listaDados)
        {
            ((Hashtable)Thread.Session.CustomValue)[nomeChave] = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.DataSetParaXML(listaDados);
        }
        /// <summary>
        /// Removes both session entries once the report action is done.
        /// </summary>
        private void IndisponibilizarDaddosParaLadoServidor()
        {
            // Removes both keys used by DisponibilizarDadosParaLadoServidor, with the same
            // spelling.
            RetirarDadosSessao("RptAvalPrecoPratDadosCliente");
            RetirarDadosSessao("RptAvalPrecoPratDadosAgenteComercial");
        }
        /// <summary>
        /// Each call removes one key from the session Hashtable, if that key is present.
        /// </summary>
        private void RetirarDadosSessao(string nomeChave)
        {
            // The key is checked before removal so clearing stays harmless when the value was
            // never set or was already taken out.
            if (((Hashtable)Thread.Session.CustomValue).ContainsKey(nomeChave))
            {
                ((Hashtable)Thread.Session.CustomValue).Remove(nomeChave);
            }
        }
        /// <summary>
        /// Disposes the designer container of components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base dispose runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base dispose always runs, whether or not components was created.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control, nests the label, combo, link label and list view in each group
        /// box, puts both boxes and the plain filters in the root panel, and adds the panel and
        /// four link labels to the form. It uses Thread.Presentation.ImageList, brabevexTip and
        /// lblBrabevexFormLabel from the base, and wraps all of this in SuspendLayout and
        /// ResumeLayout(false).
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptAvaliacaoPrecoPraticado));
            components = new System.ComponentModel.Container();
            cpoBrabevexRoot = new System.Windows.Forms.Panel();
            lblMaterial = new System.Windows.Forms.Label();
            cpoMaterial = new System.Windows.Forms.TextBox();
            btnMaterial = new System.Windows.Forms.Button();
            lblMaterialPF = new System.Windows.Forms.Label();
            lblGrupoMaterial = new System.Windows.Forms.Label();
            cpoGrupoMaterial = new System.Windows.Forms.TextBox();
            btnGrupoMaterial = new System.Windows.Forms.Button();
            lblGrupoMaterialPF = new System.Windows.Forms.Label();
            lblDataInicial = new System.Windows.Forms.Label();
            cpoDataInicial = new System.Windows.Forms.TextBox();
            lblDataFinal = new System.Windows.Forms.Label();
            cpoDataFinal = new System.Windows.Forms.TextBox();
            lblVisao = new System.Windows.Forms.Label();
            cpoVisao = new System.Windows.Forms.ComboBox();
            cpoFitroCliente = new System.Windows.Forms.GroupBox();
            lblClienteIncluiExcluir = new System.Windows.Forms.Label();
            cpoClienteIncluiExcluir = new System.Windows.Forms.ComboBox();
            lblCliente = new System.Windows.Forms.LinkLabel();
            dgCliente = new System.Windows.Forms.ListView();
            cpoFiltroAgenteComercial = new System.Windows.Forms.GroupBox();
            lblAgenteComercialIncluirExcluir = new System.Windows.Forms.Label();
            cpoAgenteComercialIncluirExcluir = new System.Windows.Forms.ComboBox();
            lblAgenteComercial = new System.Windows.Forms.LinkLabel();
            dgAgenteComercial = new System.Windows.Forms.ListView();
            btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
            btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
            btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
            btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
            SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
            cpoBrabevexRoot.Size = new System.Drawing.Size(793, 491);
            cpoBrabevexRoot.TabIndex = 1;
            cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cpoBrabevexRoot.TabStop = false;
            // 
            // lblMaterial
            // 
            lblMaterial.Name = "lblMaterial";
            lblMaterial.Text = "Material";
            lblMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMaterial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblMaterial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblMaterial.Location = new System.Drawing.Point(10, 10);
            lblMaterial.Size = new System.Drawing.Size(116, 17);
            lblMaterial.TabIndex = 2;
            lblMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaterial.TabStop = false;
            // 
            // cpoMaterial
            // 
            cpoMaterial.Name = "cpoMaterial";
            cpoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoMaterial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoMaterial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoMaterial.Location = new System.Drawing.Point(133, 10);
            cpoMaterial.Size = new System.Drawing.Size(69, 21);
            cpoMaterial.TabIndex = 3;
            cpoMaterial.MaxLength = 8;
            cpoMaterial.Multiline = false;
            cpoMaterial.WordWrap = false;
            cpoMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(cpoMaterial, "Material");
            cpoMaterial.TabStop = true;
            // 
            // btnMaterial
            // 
            btnMaterial.Name = "btnMaterial";
            btnMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMaterial.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnMaterial.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnMaterial.Location = new System.Drawing.Point(202, 10);
            btnMaterial.Size = new System.Drawing.Size(21, 21);
            btnMaterial.TabIndex = 4;
            btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnMaterial.ImageList = Thread.Presentation.ImageList;
            btnMaterial.ImageIndex = 12;
            btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnMaterial.BackColor = System.Drawing.Color.Transparent;
            btnMaterial.TabStop = false;
            btnMaterial.Tag = "Material";
            // 
            // lblMaterialPF
            // 
            lblMaterialPF.Name = "lblMaterialPF";
            lblMaterialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMaterialPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblMaterialPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblMaterialPF.Location = new System.Drawing.Point(223, 10);
            lblMaterialPF.Size = new System.Drawing.Size(454, 21);
            lblMaterialPF.TabIndex = 5;
            lblMaterialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaterialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMaterialPF.TabStop = false;
            // 
            // lblGrupoMaterial
            // 
            lblGrupoMaterial.Name = "lblGrupoMaterial";
            lblGrupoMaterial.Text = "Grupo de Materiais";
            lblGrupoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGrupoMaterial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblGrupoMaterial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblGrupoMaterial.Location = new System.Drawing.Point(10, 36);
            lblGrupoMaterial.Size = new System.Drawing.Size(116, 17);
            lblGrupoMaterial.TabIndex = 6;
            lblGrupoMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblGrupoMaterial.TabStop = false;
            // 
            // cpoGrupoMaterial
            // 
            cpoGrupoMaterial.Name = "cpoGrupoMaterial";
            cpoGrupoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoGrupoMaterial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoGrupoMaterial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoGrupoMaterial.Location = new System.Drawing.Point(133, 36);
            cpoGrupoMaterial.Size = new System.Drawing.Size(76, 21);
            cpoGrupoMaterial.TabIndex = 7;
            cpoGrupoMaterial.MaxLength = 9;
            cpoGrupoMaterial.Multiline = false;
            cpoGrupoMaterial.WordWrap = false;
            cpoGrupoMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            brabevexTip.SetToolTip(cpoGrupoMaterial, "Grupo de Materiais");
            cpoGrupoMaterial.TabStop = true;
            // 
            // btnGrupoMaterial
            // 
            btnGrupoMaterial.Name = "btnGrupoMaterial";
            btnGrupoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnGrupoMaterial.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnGrupoMaterial.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnGrupoMaterial.Location = new System.Drawing.Point(209, 36);
            btnGrupoMaterial.Size = new System.Drawing.Size(21, 21);
            btnGrupoMaterial.TabIndex = 8;
            btnGrupoMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnGrupoMaterial.ImageList = Thread.Presentation.ImageList;
            btnGrupoMaterial.ImageIndex = 12;
            btnGrupoMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnGrupoMaterial.BackColor = System.Drawing.Color.Transparent;
            btnGrupoMaterial.TabStop = false;
            btnGrupoMaterial.Tag = "GrupoMaterial";
            // 
            // lblGrupoMaterialPF
            // 
            lblGrupoMaterialPF.Name = "lblGrupoMaterialPF";
            lblGrupoMaterialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGrupoMaterialPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblGrupoMaterialPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblGrupoMaterialPF.Location = new System.Drawing.Point(230, 36);
            lblGrupoMaterialPF.Size = new System.Drawing.Size(553, 21);
            lblGrupoMaterialPF.TabIndex = 9;
            lblGrupoMaterialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblGrupoMaterialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblGrupoMaterialPF.TabStop = false;
            // 
            // lblDataInicial
            // 
            lblDataInicial.Name = "lblDataInicial";
            lblDataInicial.Text = "Data Inicial";
            lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblDataInicial.Location = new System.Drawing.Point(10, 62);
            lblDataInicial.Size = new System.Drawing.Size(116, 17);
            lblDataInicial.TabIndex = 10;
            lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataInicial.TabStop = false;
            // 
            // cpoDataInicial
            // 
            cpoDataInicial.Name = "cpoDataInicial";
            cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDataInicial.Location = new System.Drawing.Point(133, 62);
            cpoDataInicial.Size = new System.Drawing.Size(110, 21);
            cpoDataInicial.TabIndex = 11;
            cpoDataInicial.MaxLength = 10;
            cpoDataInicial.Multiline = false;
            cpoDataInicial.WordWrap = false;
            cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(cpoDataInicial, "Data Inicial");
            cpoDataInicial.TabStop = true;
            // 
            // lblDataFinal
            // 
            lblDataFinal.Name = "lblDataFinal";
            lblDataFinal.Text = "Data Final";
            lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblDataFinal.Location = new System.Drawing.Point(10, 88);
            lblDataFinal.Size = new System.Drawing.Size(116, 17);
            lblDataFinal.TabIndex = 12;
            lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataFinal.TabStop = false;
            // 
            // cpoDataFinal
            // 
            cpoDataFinal.Name = "cpoDataFinal";
            cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDataFinal.Location = new System.Drawing.Point(133, 88);
            cpoDataFinal.Size = new System.Drawing.Size(110, 21);
            cpoDataFinal.TabIndex = 13;
            cpoDataFinal.MaxLength = 10;
            cpoDataFinal.Multiline = false;
            cpoDataFinal.WordWrap = false;
            cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            brabevexTip.SetToolTip(cpoDataFinal, "Data Final");
            cpoDataFinal.TabStop = true;
            // 
            // lblVisao
            // 
            lblVisao.Name = "lblVisao";
            lblVisao.Text = "Visão";
            lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVisao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblVisao.Location = new System.Drawing.Point(10, 114);
            lblVisao.Size = new System.Drawing.Size(116, 17);
            lblVisao.TabIndex = 14;
            lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblVisao.TabStop = false;
            // 
            // cpoVisao
            // 
            cpoVisao.Name = "cpoVisao";
            cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoVisao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoVisao.Location = new System.Drawing.Point(133, 114);
            cpoVisao.Size = new System.Drawing.Size(220, 21);
            cpoVisao.TabIndex = 15;
            cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoVisao.DropDownWidth = 121;
            cpoVisao.MaxDropDownItems = 10;
            cpoVisao.Sorted = true;
            brabevexTip.SetToolTip(cpoVisao, "Visão");
            cpoVisao.TabStop = true;
            // 
            // cpoFitroCliente
            // 
            cpoFitroCliente.Name = "cpoFitroCliente";
            cpoFitroCliente.Text = "Cliente";
            cpoFitroCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoFitroCliente.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            cpoFitroCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoFitroCliente.Location = new System.Drawing.Point(10, 140);
            cpoFitroCliente.Size = new System.Drawing.Size(773, 163);
            cpoFitroCliente.TabIndex = 16;
            cpoFitroCliente.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cpoFitroCliente.TabStop = false;
            // 
            // lblClienteIncluiExcluir
            // 
            lblClienteIncluiExcluir.Name = "lblClienteIncluiExcluir";
            lblClienteIncluiExcluir.Text = "Incluir ou Excluir";
            lblClienteIncluiExcluir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblClienteIncluiExcluir.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblClienteIncluiExcluir.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblClienteIncluiExcluir.Location = new System.Drawing.Point(10, 20);
            lblClienteIncluiExcluir.Size = new System.Drawing.Size(109, 17);
            lblClienteIncluiExcluir.TabIndex = 17;
            lblClienteIncluiExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblClienteIncluiExcluir.TabStop = false;
            // 
            // cpoClienteIncluiExcluir
            // 
            cpoClienteIncluiExcluir.Name = "cpoClienteIncluiExcluir";
            cpoClienteIncluiExcluir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoClienteIncluiExcluir.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoClienteIncluiExcluir.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoClienteIncluiExcluir.Location = new System.Drawing.Point(126, 20);
            cpoClienteIncluiExcluir.Size = new System.Drawing.Size(83, 21);
            cpoClienteIncluiExcluir.TabIndex = 18;
            cpoClienteIncluiExcluir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoClienteIncluiExcluir.DropDownWidth = 121;
            cpoClienteIncluiExcluir.MaxDropDownItems = 10;
            cpoClienteIncluiExcluir.Sorted = true;
            brabevexTip.SetToolTip(cpoClienteIncluiExcluir, "Incluir ou Excluir");
            cpoClienteIncluiExcluir.TabStop = true;
            // 
            // lblCliente
            // 
            lblCliente.Name = "lblCliente";
            lblCliente.Text = "Cliente";
            lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblCliente.Location = new System.Drawing.Point(10, 46);
            lblCliente.Size = new System.Drawing.Size(62, 17);
            lblCliente.TabIndex = 19;
            lblCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            lblCliente.UseMnemonic = true;
            lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCliente.TabStop = true;
            // 
            // dgCliente
            // 
            dgCliente.Name = "dgCliente";
            dgCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgCliente.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            dgCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            dgCliente.Location = new System.Drawing.Point(10, 63);
            dgCliente.Size = new System.Drawing.Size(753, 90);
            dgCliente.TabIndex = 20;
            dgCliente.TabStop = false;
            cpoFitroCliente.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblClienteIncluiExcluir,
                cpoClienteIncluiExcluir,
                lblCliente,
                dgCliente});
            // 
            // cpoFiltroAgenteComercial
            // 
            cpoFiltroAgenteComercial.Name = "cpoFiltroAgenteComercial";
            cpoFiltroAgenteComercial.Text = "Agente Comercial";
            cpoFiltroAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoFiltroAgenteComercial.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            cpoFiltroAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoFiltroAgenteComercial.Location = new System.Drawing.Point(10, 308);
            cpoFiltroAgenteComercial.Size = new System.Drawing.Size(773, 163);
            cpoFiltroAgenteComercial.TabIndex = 22;
            cpoFiltroAgenteComercial.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cpoFiltroAgenteComercial.TabStop = false;
            // 
            // lblAgenteComercialIncluirExcluir
            // 
            lblAgenteComercialIncluirExcluir.Name = "lblAgenteComercialIncluirExcluir";
            lblAgenteComercialIncluirExcluir.Text = "Incluir ou Excluir";
            lblAgenteComercialIncluirExcluir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAgenteComercialIncluirExcluir.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblAgenteComercialIncluirExcluir.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblAgenteComercialIncluirExcluir.Location = new System.Drawing.Point(10, 20);
            lblAgenteComercialIncluirExcluir.Size = new System.Drawing.Size(109, 17);
            lblAgenteComercialIncluirExcluir.TabIndex = 23;
            lblAgenteComercialIncluirExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAgenteComercialIncluirExcluir.TabStop = false;
            // 
            // cpoAgenteComercialIncluirExcluir
            // 
            cpoAgenteComercialIncluirExcluir.Name = "cpoAgenteComercialIncluirExcluir";
            cpoAgenteComercialIncluirExcluir.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cpoAgenteComercialIncluirExcluir.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoAgenteComercialIncluirExcluir.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoAgenteComercialIncluirExcluir.Location = new System.Drawing.Point(126, 20);
            cpoAgenteComercialIncluirExcluir.Size = new System.Drawing.Size(83, 21);
            cpoAgenteComercialIncluirExcluir.TabIndex = 24;
            cpoAgenteComercialIncluirExcluir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoAgenteComercialIncluirExcluir.DropDownWidth = 121;
            cpoAgenteComercialIncluirExcluir.MaxDropDownItems = 10;
            cpoAgenteComercialIncluirExcluir.Sorted = true;
            brabevexTip.SetToolTip(cpoAgenteComercialIncluirExcluir, "Incluir ou Excluir");
            cpoAgenteComercialIncluirExcluir.TabStop = true;
            // 
            // lblAgenteComercial
            // 
            lblAgenteComercial.Name = "lblAgenteComercial";
            lblAgenteComercial.Text = "Agente Comercial";
            lblAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAgenteComercial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblAgenteComercial.Location = new System.Drawing.Point(10, 46);
            lblAgenteComercial.Size = new System.Drawing.Size(124, 17);
            lblAgenteComercial.TabIndex = 25;
            lblAgenteComercial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            lblAgenteComercial.UseMnemonic = true;
            lblAgenteComercial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAgenteComercial.TabStop = true;
            // 
            // dgAgenteComercial
            // 
            dgAgenteComercial.Name = "dgAgenteComercial";
            dgAgenteComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgAgenteComercial.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            dgAgenteComercial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            dgAgenteComercial.Location = new System.Drawing.Point(10, 63);
            dgAgenteComercial.Size = new System.Drawing.Size(753, 90);
            dgAgenteComercial.TabIndex = 26;
            dgAgenteComercial.TabStop = false;
            cpoFiltroAgenteComercial.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblAgenteComercialIncluirExcluir,
                cpoAgenteComercialIncluirExcluir,
                lblAgenteComercial,
                dgAgenteComercial});
            cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblMaterial,
                cpoMaterial,
                btnMaterial,
                lblMaterialPF,
                lblGrupoMaterial,
                cpoGrupoMaterial,
                btnGrupoMaterial,
                lblGrupoMaterialPF,
                lblDataInicial,
                cpoDataInicial,
                lblDataFinal,
                cpoDataFinal,
                lblVisao,
                cpoVisao,
                cpoFitroCliente,
                cpoFiltroAgenteComercial});
            // 
            // btnBrabevexClearCtrls
            // 
            btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            btnBrabevexClearCtrls.Text = " &Limpar";
            btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 622);
            btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            btnBrabevexClearCtrls.TabIndex = 28;
            btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnBrabevexClearCtrls.UseMnemonic = true;
            btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            btnBrabevexClearCtrls.ImageIndex = 6;
            btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Limpa as restrições informadas");
            btnBrabevexClearCtrls.TabStop = false;
            // 
            // btnBrabevexVisualize
            // 
            btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            btnBrabevexVisualize.Text = "Visualizar";
            btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            btnBrabevexVisualize.Location = new System.Drawing.Point(533, 622);
            btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
            btnBrabevexVisualize.TabIndex = 29;
            btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnBrabevexVisualize.UseMnemonic = true;
            btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            btnBrabevexVisualize.ImageIndex = 6;
            btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
            btnBrabevexVisualize.TabStop = true;
            // 
            // btnBrabevexPrint
            // 
            btnBrabevexPrint.Name = "btnBrabevexPrint";
            btnBrabevexPrint.Text = "Imprimir";
            btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            btnBrabevexPrint.Location = new System.Drawing.Point(643, 622);
            btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
            btnBrabevexPrint.TabIndex = 30;
            btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnBrabevexPrint.UseMnemonic = true;
            btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            btnBrabevexPrint.ImageIndex = 6;
            btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
            btnBrabevexPrint.TabStop = true;
            // 
            // btnBrabevexRptSave
            // 
            btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            btnBrabevexRptSave.Text = "Salvar";
            btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            btnBrabevexRptSave.Location = new System.Drawing.Point(740, 622);
            btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
            btnBrabevexRptSave.TabIndex = 31;
            btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnBrabevexRptSave.UseMnemonic = true;
            btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            btnBrabevexRptSave.ImageIndex = 6;
            btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            brabevexTip.SetToolTip(btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
            btnBrabevexRptSave.TabStop = true;
            // 
            // RptAvaliacaoPrecoPraticado
            // 
            Controls.AddRange(new System.Windows.Forms.Control[] {
                cpoBrabevexRoot,
                btnBrabevexClearCtrls,
                btnBrabevexVisualize,
                btnBrabevexPrint,
                btnBrabevexRptSave});
            Name = "RptAvaliacaoPrecoPraticado";
            Text = "Avaliação do Preço Praticado";
            lblBrabevexFormLabel.Text = "Avaliação do Preço Praticado";
            brabevexTip.SetToolTip(this, "");
            ShowInTaskbar = false;
            ResumeLayout(false);
        }
        #region IFrmBrabevexReport Members

        /// <summary>
        /// Explicit implementation, reachable only through IFrmBrabevex. It returns the base form
        /// name.
        /// </summary>
        string IFrmBrabevex.BrabevexFormName
        {
            get
            {
                return base.BrabevexFormName;
            }
        }

        /// <summary>
        /// Returns the base form's title label, the same label whose text InitializeComponent sets.
        /// </summary>
        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get
            {
                return base.BrabevexFormLabelCtrl;
            }
        }

        /// <summary>
        /// Passes the base actions panel through unchanged.
        /// </summary>
        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get
            {
                return base.BrabevexActionsCtrl;
            }
        }

        /// <summary>
        /// Returns the base description line label.
        /// </summary>
        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get
            {
                return base.BrabevexDescLineCtrl;
            }
        }

        /// <summary>
        /// Returns the base state button.
        /// </summary>
        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get
            {
                return base.BrabevexStateCtrl;
            }
        }

        /// <summary>
        /// The getter and setter both forward to the base accept control. Nothing is stored in this
        /// class.
        /// </summary>
        System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            get
            {
                return base.BrabevexAcceptCtrl;
            }
            set
            {
                base.BrabevexAcceptCtrl = value;
            }
        }

        /// <summary>
        /// The getter and setter both forward to the base cancel control.
        /// </summary>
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

        /// <summary>
        /// Hides the form through the base Form.Hide.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Shows the form through the base Show.
        /// </summary>
        void IFrmBrabevexNet.Show()
        {
            base.Show();
        }

        /// <summary>
        /// Opens the form as a modal dialog and returns the base result.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return base.ShowDialog();
        }

        /// <summary>
        /// Closes through the base Form.Close directly, without the ClosePre, Close and ClosePos
        /// steps that btnBrabevexClose_Click runs.
        /// </summary>
        void IFrmBrabevexNet.Close()
        {
            base.Close();
        }

        /// <summary>
        /// Lets interface callers suspend layout on the form itself.
        /// </summary>
        void IFrmBrabevexNet.SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// performLayout is passed to the base unchanged.
        /// </summary>
        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        /// <summary>
        /// The getter and setter forward to the base start position.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition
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

        /// <summary>
        /// The getter and setter forward to the base border style.
        /// </summary>
        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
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

        /// <summary>
        /// The getter and setter forward to the base location.
        /// </summary>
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

        /// <summary>
        /// Returns the first base tools panel. The next two members return the second and third.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get
            {
                return base.BrabevexTools1Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get
            {
                return base.BrabevexTools2Ctrl;
            }
        }

        Panel IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get
            {
                return base.BrabevexTools3Ctrl;
            }
        }

        /// <summary>
        /// Returns the base footer panel.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get
            {
                return base.BrabevexFooterCtrl;
            }
        }

        /// <summary>
        /// Returns the base close button.
        /// </summary>
        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get
            {
                return base.BrabevexCloseCtrl;
            }
        }

        /// <summary>
        /// Returns the base help button.
        /// </summary>
        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get
            {
                return base.BrabevexHelpCtrl;
            }
        }

        /// <summary>
        /// Returns the base tooltip control.
        /// </summary>
        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get
            {
                return base.BrabevexTipCtrl;
            }
        }

        /// <summary>
        /// Returns the base footer message label.
        /// </summary>
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get
            {
                return base.BrabevexFooterMsgCtrl;
            }
        }

        /// <summary>
        /// Returns the base footer picture box.
        /// </summary>
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get
            {
                return base.BrabevexFooterSignCtrl;
            }
        }

        /// <summary>
        /// Sets or reads the MDI parent through the base form.
        /// </summary>
        Form IFrmBrabevexNet.MdiParent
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

        /// <summary>
        /// Sets or reads the dialog result through the base form.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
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

        /// <summary>
        /// Returns the base FormControls collection, not this form's Controls.
        /// </summary>
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get
            {
                return base.FormControls;
            }
        }
        /// <summary>
        /// The setter writes the base Size, the same property the constructor sets from the
        /// presentation settings.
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
