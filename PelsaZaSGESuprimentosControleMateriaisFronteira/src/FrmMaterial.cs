/*
 * Defines the data-entry form for a material record as one part of a partial class, built on the
 * Brabevex data-entry base form. The constructor creates the Brabevex entry form first, then runs
 * InitializeComponent, sizes and skins the window, calls ConfigureComponentHandler and subscribes
 * to the technical-list tab change. Before use, callers call Prepare; it hands the activation data
 * to the entry form, hides the five operational display checkboxes and then calls
 * DefinirVisualizacaoParametrosOperacionais. RefreshObjects, FormCompon and Dispose all go through
 * the same componBrabevexFrm instance, which Dispose releases and sets to null.
 */
using System;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using System.Windows.Forms;
using System.Drawing;
using PelsaZa.SGE;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
    public partial class FrmMaterial: Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry {
        /// <summary>
        /// Because this is a const, the compiler copies its value into every place in the class
        /// that uses it. It cannot change at run time.
        /// </summary>
        const string PACOTE_MENSAGENS_ERRO = "MaterialCl";

        /// <summary>
        /// This is an ordinary instance field, not a const or readonly, so each form instance holds
        /// its own reference and any member of the partial class can reassign it. The value is set
        /// at field initialization, before the constructor body runs.
        /// </summary>
        private string FORM_VERSION = "9d1bb007-2c0f-4f49-b577-1bc08c663b01";

        /// <summary>
        /// None of the control fields below has an initializer, so each one is null until something
        /// in the partial class assigns it. Prepare and the constructor's event subscription read
        /// some of them, so those reads depend on the fields being assigned by the time they run.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.TabControl cpoPrincipal;
        private System.Windows.Forms.TabPage cpoMaterial;
        private System.Windows.Forms.TabControl cpoDadosMaterial;
        private System.Windows.Forms.TabPage cpoIdentificacaoMaterial;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.TextBox cpoCodigo;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox cpoDescricao;
        private System.Windows.Forms.Label lblAbreviatura;
        private System.Windows.Forms.TextBox cpoAbreviatura;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.TextBox cpoModelo;
        /// <summary>
        /// Lookup inputs follow a repeated pattern of four controls: a caption label, a text box, a
        /// button, and a second label named with the PF suffix. The same pattern appears for Grupo,
        /// FabricanteMaterial, ClassificacaoFiscalMaterial, the unit fields, MoedaPrecoMedio,
        /// LocalArmazenamento and RiscoProdutoPerigoso.
        /// </summary>
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.TextBox cpoGrupo;
        private System.Windows.Forms.Button btnGrupo;
        private System.Windows.Forms.Label lblGrupoPF;
        private System.Windows.Forms.Label lblTipoItem;
        /// <summary>
        /// Each ComboBox in this form has a component field of type BrabevexAppObject with the same
        /// suffix, for example cpoTipoItem and componTipoItem.
        /// </summary>
        private System.Windows.Forms.ComboBox cpoTipoItem;
        private System.Windows.Forms.Label lblFabricanteMaterial;
        private System.Windows.Forms.TextBox cpoFabricanteMaterial;
        private System.Windows.Forms.Button btnFabricanteMaterial;
        private System.Windows.Forms.Label lblFabricanteMaterialPF;
        private System.Windows.Forms.Label lblTipoFabricacaoMaterial;
        private System.Windows.Forms.ComboBox cpoTipoFabricacaoMaterial;
        private System.Windows.Forms.Label lblClassificacaoFiscalMaterial;
        private System.Windows.Forms.TextBox cpoClassificacaoFiscalMaterial;
        private System.Windows.Forms.Button btnClassificacaoFiscalMaterial;
        private System.Windows.Forms.Label lblClassificacaoFiscalMaterialPF;
        private System.Windows.Forms.Label lblAliquotaICMS;
        private System.Windows.Forms.TextBox cpoAliquotaICMS;
        private System.Windows.Forms.Label lblCodigoBarra;
        private System.Windows.Forms.TextBox cpoCodigoBarra;
        /// <summary>
        /// The two checkboxes here pair with BrabevexBoolean component fields of the same suffix.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoForaUso;
        private System.Windows.Forms.CheckBox cpoDescontinuado;

        /// <summary>
        /// The unit and currency inputs sit on their own tab page. Their matching component fields
        /// are BrabevexUserObject, except the conversion factor, which is BrabevexNum.
        /// </summary>
        private System.Windows.Forms.TabPage cpoUnidades;
        private System.Windows.Forms.Label lblUnidadeEstoque;
        private System.Windows.Forms.TextBox cpoUnidadeEstoque;
        private System.Windows.Forms.Button btnUnidadeEstoque;
        private System.Windows.Forms.Label lblUnidadeEstoquePF;
        private System.Windows.Forms.Label lblFatorConversao;
        private System.Windows.Forms.TextBox cpoFatorConversao;
        private System.Windows.Forms.Label lblUnidadeCompra;
        private System.Windows.Forms.TextBox cpoUnidadeCompra;
        private System.Windows.Forms.Button btnUnidadeCompra;
        private System.Windows.Forms.Label lblUnidadeCompraPF;
        private System.Windows.Forms.Label lblMoedaPrecoMedio;
        private System.Windows.Forms.TextBox cpoMoedaPrecoMedio;
        private System.Windows.Forms.Button btnMoedaPrecoMedio;
        private System.Windows.Forms.Label lblMoedaPrecoMedioPF;

        private System.Windows.Forms.TabPage cpoFornecimento;
        private System.Windows.Forms.Label lblTempoProcessamento;
        private System.Windows.Forms.TextBox cpoTempoProcessamento;
        /// <summary>
        /// Each grid section pairs a LinkLabel caption with a ListView. The matching BrabevexGrid
        /// component and its column fields share the dg name, for example dgFornecedores and
        /// componDgFornecedores.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblFornecedores;
        private System.Windows.Forms.ListView dgFornecedores;

        private System.Windows.Forms.TabPage cpoTabVariantes;
        private System.Windows.Forms.LinkLabel lblVariantes;
        private System.Windows.Forms.ListView dgVariantes;

        private System.Windows.Forms.TabPage cpoParametrosCompraEstoque;
        private System.Windows.Forms.LinkLabel lblTabelaParametros;
        private System.Windows.Forms.ListView dgTabelaParametros;

        private System.Windows.Forms.TabPage cpoDadosFaixasMaterial;
        private System.Windows.Forms.LinkLabel lblFaixasMaterialProducao;
        private System.Windows.Forms.ListView dgFaixasMaterialProducao;

        /// <summary>
        /// The operational parameters area has a cpoTipo combo and a nested tab container. That
        /// container has five TabPage fields: Compras, Estoque, Planeja, Producao and Vendas.
        /// </summary>
        private System.Windows.Forms.TabPage cpoTabParametrosOperacionais;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cpoTipo;

        private System.Windows.Forms.TabControl cpoTabContainerParamOperacionais;
        private System.Windows.Forms.TabPage cpoTabParamOperacionaisCompras;
        private System.Windows.Forms.Label lblTempoProcessamentoCompra;
        private System.Windows.Forms.TextBox cpoTempoProcessamentoCompra;
        /// <summary>
        /// Each operational sub-page has one cpoExibirPO checkbox. Prepare sets all five to
        /// invisible every time it runs, so any visibility set by the designer is overridden.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoExibirPOCompras;

        private System.Windows.Forms.TabPage cpoTabParamOperacionaisEstoque;
        private System.Windows.Forms.Label lblLocalArmazenamento;
        private System.Windows.Forms.TextBox cpoLocalArmazenamento;
        private System.Windows.Forms.Button btnLocalArmazenamento;
        private System.Windows.Forms.Label lblLocalArmazenamentoPF;
        private System.Windows.Forms.Label lblTipoRessuprimentoMaterial;
        private System.Windows.Forms.ComboBox cpoTipoRessuprimentoMaterial;
        private System.Windows.Forms.LinkLabel lblParametrosEstoque;
        /// <summary>
        /// dgParametrosEstoque is the only grid on an operational sub-page. Its component fields
        /// appear further down, between componTipoRessuprimentoMaterial and componExibirPOEstoque.
        /// </summary>
        private System.Windows.Forms.ListView dgParametrosEstoque;
        private System.Windows.Forms.CheckBox cpoExibirPOEstoque;

        private System.Windows.Forms.TabPage cpoTabParamOperacionaisPlaneja;
        private System.Windows.Forms.Label lblLoteMinimo;
        private System.Windows.Forms.TextBox cpoLoteMinimo;
        private System.Windows.Forms.Label lblLoteMultiplo;
        private System.Windows.Forms.TextBox cpoLoteMultiplo;
        private System.Windows.Forms.CheckBox cpoExibirPOPlanejamento;

        private System.Windows.Forms.TabPage cpoTabParamOperacionaisProducao;
        private System.Windows.Forms.Label lblTempoProcessamentoProducao;
        private System.Windows.Forms.TextBox cpoTempoProcessamentoProducao;
        private System.Windows.Forms.Label lblUnidadeConsumoProducao;
        private System.Windows.Forms.TextBox cpoUnidadeConsumoProducao;
        private System.Windows.Forms.Button btnUnidadeConsumoProducao;
        private System.Windows.Forms.Label lblUnidadeConsumoProducaoPF;
        private System.Windows.Forms.Label lblUnidadeRefugoProducao;
        private System.Windows.Forms.TextBox cpoUnidadeRefugoProducao;
        private System.Windows.Forms.Button btnUnidadeRefugoProducao;
        private System.Windows.Forms.Label lblUnidadeRefugoProducaoPF;
        private System.Windows.Forms.Label lblObservacaoPadraoOP;
        private System.Windows.Forms.TextBox cpoObservacaoPadraoOP;
        private System.Windows.Forms.CheckBox cpoExibirPOProducao;

        private System.Windows.Forms.TabPage cpoTabParamOperacionaisVendas;
        private System.Windows.Forms.Label lblUnidadeVenda;
        private System.Windows.Forms.TextBox cpoUnidadeVenda;
        private System.Windows.Forms.Button btnUnidadeVenda;
        private System.Windows.Forms.Label lblUnidadeVendaPF;
        private System.Windows.Forms.CheckBox cpoExibirPOVendas;

        /// <summary>
        /// The technical-list tab holds its own tab container, with a grid page and a tree page.
        /// The constructor subscribes to that container's SelectedIndexChanged event, so switching
        /// between the two pages runs cpoTabContainerListaTecnica_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.TabPage cpoTabListaTecnica;
        private System.Windows.Forms.TabControl cpoTabContainerListaTecnica;
        private System.Windows.Forms.TabPage cpoTabListaTecnicaGrid;
        private System.Windows.Forms.LinkLabel lblListaTecnica;
        private System.Windows.Forms.ListView dgListaTecnica;
        private System.Windows.Forms.TabPage cpoTabListaTecnicaArvore;
        private System.Windows.Forms.LinkLabel lblArvore;
        /// <summary>
        /// The tree has no compon wrapper among the fields below, unlike the grid on the sibling
        /// page, which is wrapped by componDgListaTecnica.
        /// </summary>
        private System.Windows.Forms.TreeView cpoArvore;

        /// <summary>
        /// The dangerous-goods data is split across three nested TabPage fields. Together they hold
        /// text boxes for physical state, classification, risk, UN code, packing group, treatment
        /// and the emergency texts.
        /// </summary>
        private System.Windows.Forms.TabPage cpoTabProdutosPerigosos;
        private System.Windows.Forms.TabControl cpoTabsProdutosPerigosos;
        private System.Windows.Forms.TabPage cpoTabProdutosPerigosos1;
        private System.Windows.Forms.Label lblEstadoFisico;
        private System.Windows.Forms.TextBox cpoEstadoFisico;
        private System.Windows.Forms.Label lblClassificacaoNBR;
        private System.Windows.Forms.TextBox cpoClassificacaoNBR;
        private System.Windows.Forms.Label lblRiscoProdutoPerigoso;
        private System.Windows.Forms.TextBox cpoRiscoProdutoPerigoso;
        private System.Windows.Forms.Button btnRiscoProdutoPerigoso;
        private System.Windows.Forms.Label lblRiscoProdutoPerigosoPF;
        private System.Windows.Forms.Label lblCodigoONU;
        private System.Windows.Forms.TextBox cpoCodigoONU;
        private System.Windows.Forms.Label lblGrupoEmbalagemProdutoPerigoso;
        private System.Windows.Forms.TextBox cpoGrupoEmbalagemProdutoPerigoso;
        private System.Windows.Forms.Label lblTipoTratamentoProdutoPerigoso;
        private System.Windows.Forms.TextBox cpoTipoTratamentoProdutoPerigoso;
        private System.Windows.Forms.Label lblTextoEmergenciaAspecto;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaAspecto;
        private System.Windows.Forms.Label lblTextoEmergenciaEPI;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaEPI;
        private System.Windows.Forms.TabPage cpoTabProdutosPerigosos2;
        private System.Windows.Forms.Label lblTextoEmergenciaRiscoFogo;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaRiscoFogo;
        private System.Windows.Forms.Label lblTextoEmergenciaRiscoSaude;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaRiscoSaude;
        private System.Windows.Forms.Label lblTextoEmergenciaRiscoAmbiente;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaRiscoAmbiente;
        private System.Windows.Forms.TabPage cpoTabProdutosPerigosos3;
        private System.Windows.Forms.Label lblTextoEmergenciaAcidenteVazar;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaAcidenteVazar;
        private System.Windows.Forms.Label lblTextoEmergenciaAcidenteFogo;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaAcidenteFogo;
        private System.Windows.Forms.Label lblTextoEmergenciaAcidentePoluica;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaAcidentePoluica;
        private System.Windows.Forms.Label lblTextoEmergenciaAcidentePessoas;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaAcidentePessoas;
        private System.Windows.Forms.Label lblTextoEmergenciaAcidenteMedico;
        private System.Windows.Forms.TextBox cpoTextoEmergenciaAcidenteMedico;


        /// <summary>
        /// Each compon field wraps one of the controls above as a Brabevex data component; the column
        /// fields belong to the grid declared after them.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
        private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
        private Brabevex.Client.Component.Atomics.BrabevexText componAbreviatura;
        private Brabevex.Client.Component.Atomics.BrabevexText componModelo;
        /// <summary>
        /// Fields with a lookup button and a PF label are wrapped by BrabevexUserObject. Plain text
        /// boxes are wrapped by BrabevexText.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componGrupo;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoItem;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componFabricanteMaterial;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoFabricacaoMaterial;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componClassificacaoFiscalMaterial;
        /// <summary>
        /// The ICMS rate is the only field wrapped by BrabevexPercent. Other numeric inputs use
        /// BrabevexNum.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaICMS;
        private Brabevex.Client.Component.Atomics.BrabevexText componCodigoBarra;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componForaUso;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componDescontinuado;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeEstoque;
        private Brabevex.Client.Component.Atomics.BrabevexNum componFatorConversao;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeCompra;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componMoedaPrecoMedio;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTempoProcessamento;
        /// <summary>
        /// Each grid's column fields are declared before the grid itself and begin with a
        /// BrabevexAutoNumColumn, here componDgFornecedoresAutoId.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgFornecedoresAutoId;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgFornecedoresFornecedor;
        private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgFornecedoresFiltroEmpresa;
        private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgFornecedoresCodigoEquivalente;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgFornecedoresMarca;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgFornecedoresTempoTransporte;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgFornecedoresMaterialFornecido;
        /// <summary>
        /// The Fornecedores grid gathers the seven column fields above it, from AutoId to
        /// MaterialFornecido.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgFornecedores;
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgVariantesAutoID;
        private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgVariantesCodigo;
        private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgVariantesDescricao;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgVariantesMaterialAplicavel;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgVariantes;
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgTabelaParametrosAutoId;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgTabelaParametrosMaterialControle;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgTabelaParametrosAlmoxarifadoControle;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgTabelaParametrosEstoqueMinimo;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgTabelaParametrosEstoqueMaximo;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgTabelaParametrosSugestaoCompra;
        private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgTabelaParametrosControleCompras;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgTabelaParametrosLocalizacao;
        /// <summary>
        /// The grids follow one order of column types: an auto-number column first, then object,
        /// numeric and boolean columns as needed. Here that means two object columns, three numeric
        /// columns, one boolean and one more object column.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgTabelaParametros;
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgFaixasMaterialProducaoAutoId;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgFaixasMaterialProducaoMaterialFaixaLote;
        private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgFaixasMaterialProducaoElementoFaixaLote;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgFaixasMaterialProducaoMinimo;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgFaixasMaterialProducaoMaximo;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgFaixasMaterialProducao;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipo;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTempoProcessamentoCompra;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componExibirPOCompras;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componLocalArmazenamento;
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoRessuprimentoMaterial;
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgParametrosEstoqueAutoId;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgParametrosEstoqueMaterialParametrizado;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgParametrosEstoqueAlmoxarifadoControle;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgParametrosEstoque;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componExibirPOEstoque;
        private Brabevex.Client.Component.Atomics.BrabevexNum componLoteMinimo;
        private Brabevex.Client.Component.Atomics.BrabevexNum componLoteMultiplo;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componExibirPOPlanejamento;
        private Brabevex.Client.Component.Atomics.BrabevexNum componTempoProcessamentoProducao;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeConsumoProducao;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeRefugoProducao;
        private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoPadraoOP;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componExibirPOProducao;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidadeVenda;
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componExibirPOVendas;
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgListaTecnicaAutoId;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgListaTecnicaMaterialPai;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgListaTecnicaMaterialFilho;
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgListaTecnicaQuantidade;
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgListaTecnicaUnidade;
        /// <summary>
        /// The technical-list grid records a parent material, a child material, a quantity and a
        /// unit per row.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgListaTecnica;
        private Brabevex.Client.Component.Atomics.BrabevexText componEstadoFisico;
        private Brabevex.Client.Component.Atomics.BrabevexText componClassificacaoNBR;
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componRiscoProdutoPerigoso;
        private Brabevex.Client.Component.Atomics.BrabevexText componCodigoONU;
        private Brabevex.Client.Component.Atomics.BrabevexText componGrupoEmbalagemProdutoPerigoso;
        private Brabevex.Client.Component.Atomics.BrabevexText componTipoTratamentoProdutoPerigoso;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaAspecto;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaEPI;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaRiscoFogo;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaRiscoSaude;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaRiscoAmbiente;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaAcidenteVazar;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaAcidenteFogo;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaAcidentePoluica;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaAcidentePessoas;
        private Brabevex.Client.Component.Atomics.BrabevexText componTextoEmergenciaAcidenteMedico;
        /// <summary>
        /// componAutoId is a BrabevexAutoNum with no matching cpo control among the declared
        /// fields.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;

        /// <summary>
        /// This is the single entry-form instance. The constructor creates it, FormCompon exposes
        /// it, Prepare and RefreshObjects delegate to it, and Dispose releases it and sets it to
        /// null.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;

        /**
         * Constructor da classe. Contém especificação dos Componentes Visuais.
         */
        public FrmMaterial(Brabevex.Client.Context.BrabevexThreadContext thread)
          : base(thread) {
            //
            // Requerido para suporte ao Windows Form Designer
            //

            componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);

            // Must run after componBrabevexFrm exists, because the generated layout code can hand
            // controls to the entry form; creating the form afterwards would leave those
            // references null.
            InitializeComponent();

            // The window size comes from the thread parameter's presentation settings rather than
            // from the layout values.
            Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

            // The skin is applied after the size is set and after InitializeComponent, so every
            // control assigned by then exists when SetSkin receives the form.
            thread.Presentation.SetSkin(this);
            // ConfigureComponentHandler runs after layout and skinning. Any control or component
            // field it reads has therefore already been through InitializeComponent.
            ConfigureComponentHandler();

            // This subscription reads cpoTabContainerListaTecnica, so it must stay after
            // InitializeComponent. If it runs while that field is still null, the += on a member
            // access throws NullReferenceException.
            cpoTabContainerListaTecnica.SelectedIndexChanged += new EventHandler(cpoTabContainerListaTecnica_SelectedIndexChanged);
        }

        /// <summary>
        /// This is virtual so derived forms can extend preparation. An override that skips the base
        /// call also skips the entry-form preparation and the hiding of the checkboxes.
        /// </summary>
        public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo,
                                     Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container,
                                     Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo) {
            // The Brabevex entry form is prepared before the checkboxes are hidden, so any state it
            // applies to them is overridden here rather than the other way round.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            // These five assignments ignore activationInfo and returnedInfo. The checkboxes are
            // hidden on every Prepare, whatever mode the form is opened in.
            cpoExibirPOCompras.Visible = false;
            cpoExibirPOEstoque.Visible = false;
            cpoExibirPOPlanejamento.Visible = false;
            cpoExibirPOProducao.Visible = false;
            cpoExibirPOVendas.Visible = false;
            // This runs last, after the entry form is prepared and the checkboxes are hidden. It
            // therefore sees the state that both of those steps leave behind.
            DefinirVisualizacaoParametrosOperacionais();
        }

        /// <summary>
        /// This delegates straight to the entry form. Dispose sets componBrabevexFrm to null, so a
        /// call after Dispose fails with NullReferenceException.
        /// </summary>
        public virtual void RefreshObjects() {
            componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// This returns the same instance created in the constructor, and null once Dispose has
        /// run.
        /// </summary>
        public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon {
            get {
                return componBrabevexFrm;
            }
        }

        /// <summary>
        /// Narrows the base thread to BrabevexThreadContext; the as cast yields null if the base holds
        /// a different type.
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread {
            // The constructor passes this property's value to new BrabevexEntryForm. If the as
            // cast yields null, the entry form is built with a null thread.
            get {
                return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
            }
        }

        /// <summary>
        /// This exposes the resource manager created at field initialization, not a fresh one per
        /// call.
        /// </summary>
        public System.Resources.ResourceManager Resources {
            get {
                return resources;
            }
        }

        /// <summary>
        /// No code shown here assigns this field, so unless another part of the partial class sets
        /// it, the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Keyed on typeof(FrmMaterial), it looks up the resource set named after this type's full
        /// name in its assembly. Being a field initializer, it is assigned before the base
        /// constructor runs.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmMaterial));

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        public override void Dispose() {
            // The entry form is released first and then set to null. A second Dispose call skips
            // this block, and later calls to FormCompon return null.
            if (componBrabevexFrm != null) {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            // The container is disposed only when it is non-null. Unlike componBrabevexFrm, the
            // field is not reset afterwards.
            if (components != null) {
                components.Dispose();
            }
            // The base form is disposed last, after this form's own entry form and container have
            // been released.
            base.Dispose();
        }
    } //end of FrmMaterial
}
