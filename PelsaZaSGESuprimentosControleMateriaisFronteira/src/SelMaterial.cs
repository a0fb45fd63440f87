/*
 * Implements a material search dialog: filter controls sit in a panel at the top, Clear and Search
 * buttons below it, and a ListView shows the results. The constructor builds the controls, applies
 * the presentation size and skin, and then ConfigureComponentHandler binds each control to a
 * Brabevex component. Each component's Container is either the search form component
 * componBrabevexFrm or the grid component componDgBrabevexObjs. Prepare must then be called with
 * the activation data; it can also pin the group filter from a thread custom value. The fill,
 * column, row, action and close callbacks each run a Pre, main and Pos step on one of the two
 * components. They share one catch pattern: raise a generic error only when none is pending, then
 * show it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Client.Presentation.Forms;


namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira {
    /// <summary>
    /// Material 		: Form provider para a instantiation de objetos
    /// </summary>
    public class SelMaterial : FrmBrabevexSearch, IFrmBrabevexSearch {

        #region Properties

        /// <summary>
        /// This message package is used only by ValidarGrupo; every other handler raises from
        /// "BrabevexCl".
        /// </summary>
        private const string PACOTE_MENSAGENS_ERRO = "MaterialCl";

        /// <summary>
        /// Read only by the SetComplInfo call in ConfigureComponentHandler.
        /// </summary>
        private string FORM_VERSION = "d51e6e9c-adcb-476e-b740-df6ba46a9739";

        /// <summary>
        /// Holds the non-bindable designer components. The constructor clears it and
        /// InitializeComponent replaces it with a new Container; Dispose disposes it only when it
        /// is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Panel at (10, 144), 793 by 190 pixels, that parents all seventeen filter labels, boxes,
        /// lookup buttons and check boxes.
        /// </summary>
        private Panel cpoBrabevexRoot;
        /// <summary>
        /// Given to componCodigo as LabelControl. lblTexto, lblGrupo, lblTipo and
        /// lblClassificacaoFiscalMaterial are paired with their components in the same way; the
        /// three check boxes get no label component.
        /// </summary>
        private Label lblCodigo;
        /// <summary>
        /// Code filter box, capped at 8 characters. cpoCodigo_Validating passes its Text to
        /// componCodigo.
        /// </summary>
        private TextBox cpoCodigo;
        private Label lblTexto;
        /// <summary>
        /// Single free-text filter, up to 80 characters, bound to componTexto. Its tooltip repeats
        /// the label caption.
        /// </summary>
        private TextBox cpoTexto;
        private Label lblGrupo;
        /// <summary>
        /// Group key box, right-aligned and capped at 9 characters. Prepare disables it when a
        /// default group is preset, and ValidarGrupo puts the previous key back when a lookup
        /// fails.
        /// </summary>
        private TextBox cpoGrupo;
        /// <summary>
        /// Registered as componGrupo.SearchControl. Its Tag "Grupo" and ImageIndex 12 are set in
        /// InitializeComponent, and the image comes from the presentation image list.
        /// </summary>
        private Button btnGrupo;
        /// <summary>
        /// Registered as componGrupo.PFControl. It starts empty and is drawn with a sunken border
        /// and grey text to the right of the lookup button.
        /// </summary>
        private Label lblGrupoPF;
        private Label lblTipo;
        /// <summary>
        /// A DropDownList combo box with sorted items, so the user picks an entry and cannot type
        /// free text. Validation passes its Text to componTipo.
        /// </summary>
        private ComboBox cpoTipo;
        private Label lblClassificacaoFiscalMaterial;
        /// <summary>
        /// Classification filter box, left-aligned and capped at 8 characters, bound to
        /// componClassificacaoFiscalMaterial.
        /// </summary>
        private TextBox cpoClassificacaoFiscalMaterial;
        /// <summary>
        /// Lookup button for the classification filter, registered as SearchControl. It uses the
        /// same 22 by 22 size and image index as btnGrupo.
        /// </summary>
        private Button btnClassificacaoFiscalMaterial;
        /// <summary>
        /// Registered as componClassificacaoFiscalMaterial.PFControl. It has the same style as
        /// lblGrupoPF but starts further left and is wider (495 instead of 481).
        /// </summary>
        private Label lblClassificacaoFiscalMaterialPF;
        /// <summary>
        /// Boolean filters start unchecked in InitializeComponent. Their validators pass Checked, a
        /// bool, while their default value handlers return strings.
        /// </summary>
        private CheckBox cpoForaUso;
        private CheckBox cpoDescontinuado;
        /// <summary>
        /// The widest check box (378 pixels) on the same row as the other two. Prepare later
        /// recolours it and makes its font bold.
        /// </summary>
        private CheckBox cpoapenasMateriaisInteressantes;
        /// <summary>
        /// Registered on the form component as ClearComponsControl. It has TabStop false, so
        /// keyboard focus skips it.
        /// </summary>
        private Button btnBrabevexClearCtrls;
        /// <summary>
        /// Registered on the form component as RecoverControl. It is the only one of the two action
        /// buttons that is a tab stop.
        /// </summary>
        private Button btnBrabevexRecover;
        /// <summary>
        /// The ListView driven by componDgBrabevexObjs through GridControl. Each of its rows is the
        /// ListViewItem returned by dgBrabevexObjs_MountRow.
        /// </summary>
        private ListView dgBrabevexObjs;

        // Bindable Components
        private BrabevexNum componAutoId;
        /// <summary>
        /// Filter components follow. Each is created in ConfigureComponentHandler with
        /// componBrabevexFrm as its Container, and each one except componAutoId is tied to one
        /// control on the form.
        /// </summary>
        private BrabevexText componCodigo;
        private BrabevexText componTexto;
        /// <summary>
        /// The only filter that Prepare can preset and lock. It also has the most wiring: a search
        /// button, a PF label, and client, server and search providers.
        /// </summary>
        private BrabevexUserObject componGrupo;
        /// <summary>
        /// App-object filter over the Tipo combo box. It has client and server providers but no
        /// search button, search provider or PF label.
        /// </summary>
        private BrabevexAppObject componTipo;
        private BrabevexUserObject componClassificacaoFiscalMaterial;
        private BrabevexBoolean componForaUso;
        private BrabevexBoolean componDescontinuado;
        private BrabevexBoolean componapenasMateriaisInteressantes;
        /// <summary>
        /// Column components follow; each has componDgBrabevexObjs as its Container. Where a filter
        /// exists for the same field, the column uses the same Name and SourceName as the filter.
        /// </summary>
        private BrabevexNumColumn componDgBrabevexObjsAutoId;
        private BrabevexTextColumn componDgBrabevexObjsCodigo;
        private BrabevexTextColumn componDgBrabevexObjsAbreviatura;
        private BrabevexUserObjectColumn componDgBrabevexObjsGrupo;
        private BrabevexAppObjectColumn componDgBrabevexObjsTipo;
        private BrabevexTextColumn componDgBrabevexObjsModelo;
        private BrabevexUserObjectColumn componDgBrabevexObjsFabricanteMaterial;
        private BrabevexUserObjectColumn componDgBrabevexObjsClassificacaoFiscalMaterial;
        private BrabevexTextColumn componDgBrabevexObjsCodigoFiscal;
        private BrabevexUserObjectColumn componDgBrabevexObjsUnidadeCompra;
        private BrabevexUserObjectColumn componDgBrabevexObjsUnidadeEstoque;
        private BrabevexUserObjectColumn componDgBrabevexObjsMoedaPrecoMedio;
        private BrabevexBooleanColumn componDgBrabevexObjsForaUso;
        private BrabevexBooleanColumn componDgBrabevexObjsDescontinuado;
        /// <summary>
        /// Grid component. It holds the fourteen columns below, has its handlers attached near the
        /// end of ConfigureComponentHandler, and is given to the form component as GridCompon.
        /// </summary>
        private BrabevexGrid componDgBrabevexObjs;
        /// <summary>
        /// The grid action handlers read ActivationInfo.ExpandOnDoubleClick from this component to
        /// decide between returning a result to the caller and acting on the row themselves.
        /// </summary>
        private BrabevexSearchForm componBrabevexFrm;

        /// <summary> 
        /// The resource manager
        /// </summary>
        private System.Resources.ResourceManager resources = null;

        /// <summary>
        /// The form compon managed by the form
        /// </summary>
        public BrabevexSearchForm FormCompon {
            // Returns the field itself, so callers get the live component that
            // ConfigureComponentHandler wired, or null once Dispose has run.
            get { return componBrabevexFrm; }
        }

        /// <summary>
        /// The thead context 
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread {
            // The as cast yields null instead of throwing if base.Thread holds another context
            // type.
            get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
        }

        /// <summary>
        /// The resource manager
        /// </summary>
        public System.Resources.ResourceManager Resources {
            // Returns the manager built in the constructor for SelMaterial's type. It is set
            // before InitializeComponent runs, so it is not null after construction.
            get { return resources; }
        }   
        #endregion

         #region Constructor/Destructor

        /// <summary>
        /// SelMaterial constructor
        /// </summary>
        public SelMaterial(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread) {
            // Cleared first; InitializeComponent then assigns a new Container to it.
            components = null;
            // Built from SelMaterial's type, so resources are looked up for this class. This
            // instance is the one the Resources property exposes.
            resources = 
	            new System.Resources.ResourceManager(typeof(SelMaterial));
            // componBrabevexFrm must exist before ConfigureComponentHandler, which sets it as the
            // Container of every filter component. InitializeComponent must also run first,
            // because ConfigureComponentHandler hands its labels, text boxes, buttons and ListView
            // to the components.
            componBrabevexFrm = new BrabevexSearchForm(this.Thread);
            InitializeComponent();
            // The presentation's form size replaces the size implied by the designer layout.
            // SetSkin comes after InitializeComponent so the controls it styles already exist.
            this.Size = new Size(
                thread.Presentation.FormWidth, thread.Presentation.FormHeight); 
                thread.Presentation.SetSkin(this);
                // All binding happens inside the constructor, so an instance is fully wired before
                // Prepare or any grid callback can run.
                ConfigureComponentHandler();
		}


		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		public override void Dispose() {
            // Disposing bindable components
            if (this.componBrabevexFrm != null) { this.componBrabevexFrm.Dispose(); this.componBrabevexFrm = null; }
            // Disposing non bindable components
            if (components != null)
                    components.Dispose();
           // componBrabevexFrm is disposed and set to null before the base form is disposed. After
           // Dispose, FormCompon returns null.
           base.Dispose();
		}
        #endregion

        #region Handlers

        /// <summary>
        /// Builds the binding layer between the controls and the data. The grid component is
        /// created first because every column below names it as Container. The form component is
        /// wired last, once the grid and its columns are complete. Name and SourceName are kept
        /// equal for every component.
        /// </summary>
        private void ConfigureComponentHandler() {
            // Only constructed here. Its Name, Container, GridControl, expand settings and
            // handlers are assigned after all the columns are configured further down.
            this.componDgBrabevexObjs = new BrabevexGrid();

            // Adjusting the bindable attributes
            this.componAutoId = new BrabevexNum();
            this.componAutoId.Name = "AutoId";
            this.componAutoId.SourceName = "AutoId";
            this.componAutoId.Container = this.componBrabevexFrm; 
            // Required is set to false on every filter and column component in this method.
            this.componAutoId.Required = false;
            // AutoId has no control of its own and stays hidden; only the form component holds it.
            this.componAutoId.Visible = false;
            // Codigo filter: a text component with a label, an entry box, validating and focus
            // handlers, and one client provider.
            this.componCodigo = new BrabevexText();
            this.componCodigo.Name = "Codigo";
            this.componCodigo.SourceName = "Codigo";
            this.componCodigo.Container = this.componBrabevexFrm; 
            this.componCodigo.LabelControl = this.lblCodigo;
            this.componCodigo.EKControl = this.cpoCodigo;
            // The validating and focus handlers point back to methods of this form, so the
            // per-field validation logic lives in the cpo..._Validating methods below.
            this.componCodigo.ValidatingHandler = new CancelEventHandler(this.cpoCodigo_Validating);
            this.componCodigo.GotFocusHandler = new EventHandler(this.cpoCodigo_GotFocus);
            this.componCodigo.Required = false;
            // The provider is stored by index into ClientProviders slot 0. The Codigo grid column
            // gets an identical provider, with the same type name and arguments "v,8".
            this.componCodigo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,8","");
            this.componTexto = new BrabevexText();
            this.componTexto.Name = "Texto";
            this.componTexto.SourceName = "Texto";
            this.componTexto.Container = this.componBrabevexFrm; 
            this.componTexto.LabelControl = this.lblTexto;
            this.componTexto.EKControl = this.cpoTexto;
            this.componTexto.ValidatingHandler = new CancelEventHandler(this.cpoTexto_Validating);
            this.componTexto.GotFocusHandler = new EventHandler(this.cpoTexto_GotFocus);
            this.componTexto.Required = false;
            // Texto and apenasMateriaisInteressantes are the two filters marked Custom, and the
            // only two with no matching grid column. Texto is a single box covering abbreviation,
            // description and model, as lblTexto says.
            this.componTexto.Custom = true;
            // Differs from the Codigo provider in its type name, BrabevexString, and in the number
            // after "v", which here equals the box's MaxLength of 80.
            this.componTexto.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,80","");
            // Group filter. Besides the label and box it gets a search button, a PF label and
            // three providers.
            this.componGrupo = new BrabevexUserObject();
            this.componGrupo.Name = "Grupo";
            this.componGrupo.SourceName = "Grupo";
            this.componGrupo.Container = this.componBrabevexFrm; 
            this.componGrupo.LabelControl = this.lblGrupo;
            this.componGrupo.EKControl = this.cpoGrupo;
            this.componGrupo.ValidatingHandler = new CancelEventHandler(this.cpoGrupo_Validating);
            this.componGrupo.GotFocusHandler = new EventHandler(this.cpoGrupo_GotFocus);
            this.componGrupo.SearchControl = this.btnGrupo;
            this.componGrupo.PFControl = this.lblGrupoPF;
            this.componGrupo.Required = false;
            // The client provider type is BrabevexAutoNum with empty arguments, unlike the text
            // filters, which pass length arguments.
            this.componGrupo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
            // The server provider names the GrupoMateriais entity type. The Grupo grid column uses
            // exactly the same server provider.
            this.componGrupo.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","GrupoMateriais","","");
            // The search provider names SelGrupoMateriais with the caption argument "Grupo". The
            // classification filter uses the same shape with SelClassificacaoFiscal and
            // "Classificação Fiscal".
            this.componGrupo.SearchProvider = new BrabevexProviderInfo("", "FrmGrupoMateriais", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "", "Grupo");
            // Tipo filter. Its choices come from the combo box, so it gets a server provider for
            // TipoMaterial but no search provider.
            this.componTipo = new BrabevexAppObject();
            this.componTipo.Name = "Tipo";
            this.componTipo.SourceName = "Tipo";
            this.componTipo.Container = this.componBrabevexFrm; 
            this.componTipo.LabelControl = this.lblTipo;
            this.componTipo.EKControl = this.cpoTipo;
            this.componTipo.ValidatingHandler = new CancelEventHandler(this.cpoTipo_Validating);
            this.componTipo.GotFocusHandler = new EventHandler(this.cpoTipo_GotFocus);
            this.componTipo.Required = false;
            // The arguments "v,3" are the same as those on the Tipo grid column's client provider.
            this.componTipo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,3","");
            this.componTipo.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoMaterial","","");
            // Classification filter, wired like the group filter with a label, box, search button,
            // PF label and three providers.
            this.componClassificacaoFiscalMaterial = new BrabevexUserObject();
            this.componClassificacaoFiscalMaterial.Name = "ClassificacaoFiscalMaterial";
            this.componClassificacaoFiscalMaterial.SourceName = "ClassificacaoFiscalMaterial";
            this.componClassificacaoFiscalMaterial.Container = this.componBrabevexFrm; 
            this.componClassificacaoFiscalMaterial.LabelControl = this.lblClassificacaoFiscalMaterial;
            this.componClassificacaoFiscalMaterial.EKControl = this.cpoClassificacaoFiscalMaterial;
            this.componClassificacaoFiscalMaterial.ValidatingHandler = new CancelEventHandler(this.cpoClassificacaoFiscalMaterial_Validating);
            this.componClassificacaoFiscalMaterial.GotFocusHandler = new EventHandler(this.cpoClassificacaoFiscalMaterial_GotFocus);
            this.componClassificacaoFiscalMaterial.SearchControl = this.btnClassificacaoFiscalMaterial;
            this.componClassificacaoFiscalMaterial.PFControl = this.lblClassificacaoFiscalMaterialPF;
            this.componClassificacaoFiscalMaterial.Required = false;
            // Its client provider uses an uppercase "V" in "V,8", and the classification grid
            // column repeats the same string. Codigo uses a lowercase "v".
            this.componClassificacaoFiscalMaterial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,8","");
            this.componClassificacaoFiscalMaterial.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ClassificacaoFiscal","","");
            this.componClassificacaoFiscalMaterial.SearchProvider = new BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "", "Classificação Fiscal");
            // Boolean filter with no LabelControl, because the check box shows its own caption
            // "Fora de Uso".
            this.componForaUso = new BrabevexBoolean();
            this.componForaUso.Name = "ForaUso";
            this.componForaUso.SourceName = "ForaUso";
            this.componForaUso.Container = this.componBrabevexFrm; 
            this.componForaUso.EKControl = this.cpoForaUso;
            this.componForaUso.ValidatingHandler = new CancelEventHandler(this.cpoForaUso_Validating);
            this.componForaUso.GotFocusHandler = new EventHandler(this.cpoForaUso_GotFocus);
            this.componForaUso.Required = false;
            // Only the three boolean filters get a DValueHandler. Here it points at
            // cpoForaUso_GetDValue, which returns "false".
            this.componForaUso.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoForaUso_GetDValue);
            // Configured exactly like componForaUso except for its names, its control and its
            // handlers.
            this.componDescontinuado = new BrabevexBoolean();
            this.componDescontinuado.Name = "Descontinuado";
            this.componDescontinuado.SourceName = "Descontinuado";
            this.componDescontinuado.Container = this.componBrabevexFrm; 
            this.componDescontinuado.EKControl = this.cpoDescontinuado;
            this.componDescontinuado.ValidatingHandler = new CancelEventHandler(this.cpoDescontinuado_Validating);
            this.componDescontinuado.GotFocusHandler = new EventHandler(this.cpoDescontinuado_GotFocus);
            this.componDescontinuado.Required = false;
            this.componDescontinuado.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoDescontinuado_GetDValue);
            // Third boolean filter. Its default handler returns "true", while the other two
            // booleans default to "false".
            this.componapenasMateriaisInteressantes = new BrabevexBoolean();
            this.componapenasMateriaisInteressantes.Name = "apenasMateriaisInteressantes";
            this.componapenasMateriaisInteressantes.SourceName = "apenasMateriaisInteressantes";
            this.componapenasMateriaisInteressantes.Container = this.componBrabevexFrm; 
            this.componapenasMateriaisInteressantes.EKControl = this.cpoapenasMateriaisInteressantes;
            this.componapenasMateriaisInteressantes.ValidatingHandler = new CancelEventHandler(this.cpoapenasMateriaisInteressantes_Validating);
            this.componapenasMateriaisInteressantes.GotFocusHandler = new EventHandler(this.cpoapenasMateriaisInteressantes_GotFocus);
            this.componapenasMateriaisInteressantes.Required = false;
            this.componapenasMateriaisInteressantes.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoapenasMateriaisInteressantes_GetDValue);
            this.componapenasMateriaisInteressantes.Custom = true;
            // AutoId is hidden in the grid, but it is the same field the expand filter below
            // compares with "=" as an INTEGER.
            this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
            this.componDgBrabevexObjsAutoId.Name = "AutoId";
            this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
            this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs; 
            // The AutoId and Codigo columns both carry the label "Código". AutoId is made
            // invisible at the end of its block.
            this.componDgBrabevexObjsAutoId.Label = "Código";
            // The numeric column aligns right. Text and object columns align left, and the two
            // boolean columns are centred.
            this.componDgBrabevexObjsAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            // DataLength 9 is used for AutoId and for every column that holds a reference to
            // another entity. PfLength varies per column, for example 96 for Grupo, 255 for
            // ClassificacaoFiscalMaterial and 15 for MoedaPrecoMedio.
            this.componDgBrabevexObjsAutoId.DataLength = 9;
            this.componDgBrabevexObjsAutoId.PfLength = 0;
            this.componDgBrabevexObjsAutoId.PfType = 0;
            this.componDgBrabevexObjsAutoId.Required = false;
            // A hidden column is still configured with lengths and a label, so it stays in the
            // grid's column set.
            this.componDgBrabevexObjsAutoId.Visible = false;
            this.componDgBrabevexObjsCodigo = new BrabevexTextColumn();
            this.componDgBrabevexObjsCodigo.Name = "Codigo";
            this.componDgBrabevexObjsCodigo.SourceName = "Codigo";
            this.componDgBrabevexObjsCodigo.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsCodigo.Label = "Código";
            this.componDgBrabevexObjsCodigo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            // DataLength 8 matches cpoCodigo.MaxLength = 8 in InitializeComponent; the two are set
            // separately.
            this.componDgBrabevexObjsCodigo.DataLength = 8;
            // Plain text columns use the same value for PfLength and DataLength: 8 here, 60 for
            // Abreviatura, 64 for Modelo and 20 for CodigoFiscal.
            this.componDgBrabevexObjsCodigo.PfLength = 8;
            this.componDgBrabevexObjsCodigo.PfType = 0;
            this.componDgBrabevexObjsCodigo.Required = false;
            this.componDgBrabevexObjsCodigo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,8","");
            // Abreviatura exists only as a grid column; no filter box on this form binds to it
            // directly.
            this.componDgBrabevexObjsAbreviatura = new BrabevexTextColumn();
            this.componDgBrabevexObjsAbreviatura.Name = "Abreviatura";
            this.componDgBrabevexObjsAbreviatura.SourceName = "Abreviatura";
            this.componDgBrabevexObjsAbreviatura.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsAbreviatura.Label = "Abreviatura";
            this.componDgBrabevexObjsAbreviatura.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsAbreviatura.DataLength = 60;
            this.componDgBrabevexObjsAbreviatura.PfLength = 60;
            this.componDgBrabevexObjsAbreviatura.PfType = 0;
            this.componDgBrabevexObjsAbreviatura.Required = false;
            this.componDgBrabevexObjsAbreviatura.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,60","");
            // The Grupo column repeats componGrupo's client and server providers but has no search
            // provider.
            this.componDgBrabevexObjsGrupo = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsGrupo.Name = "Grupo";
            this.componDgBrabevexObjsGrupo.SourceName = "Grupo";
            this.componDgBrabevexObjsGrupo.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsGrupo.Label = "Grupo";
            this.componDgBrabevexObjsGrupo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            // DataLength 9 matches cpoGrupo.MaxLength = 9 in InitializeComponent.
            this.componDgBrabevexObjsGrupo.DataLength = 9;
            this.componDgBrabevexObjsGrupo.PfLength = 96;
            this.componDgBrabevexObjsGrupo.PfType = 0;
            this.componDgBrabevexObjsGrupo.Required = false;
            this.componDgBrabevexObjsGrupo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
            this.componDgBrabevexObjsGrupo.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","GrupoMateriais","","");
            // Tipo column. Its DataLength is 9 although its client provider arguments are "v,3".
            this.componDgBrabevexObjsTipo = new BrabevexAppObjectColumn();
            this.componDgBrabevexObjsTipo.Name = "Tipo";
            this.componDgBrabevexObjsTipo.SourceName = "Tipo";
            this.componDgBrabevexObjsTipo.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsTipo.Label = "Tipo";
            this.componDgBrabevexObjsTipo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsTipo.DataLength = 9;
            this.componDgBrabevexObjsTipo.PfLength = 55;
            this.componDgBrabevexObjsTipo.PfType = 0;
            this.componDgBrabevexObjsTipo.Required = false;
            this.componDgBrabevexObjsTipo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,3","");
            this.componDgBrabevexObjsTipo.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoMaterial","","");
            // Modelo is another grid-only text column, 64 long, and the Texto filter caption names
            // it.
            this.componDgBrabevexObjsModelo = new BrabevexTextColumn();
            this.componDgBrabevexObjsModelo.Name = "Modelo";
            this.componDgBrabevexObjsModelo.SourceName = "Modelo";
            this.componDgBrabevexObjsModelo.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsModelo.Label = "Modelo";
            this.componDgBrabevexObjsModelo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsModelo.DataLength = 64;
            this.componDgBrabevexObjsModelo.PfLength = 64;
            this.componDgBrabevexObjsModelo.PfType = 0;
            this.componDgBrabevexObjsModelo.Required = false;
            this.componDgBrabevexObjsModelo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,64","");
            // Fabricante appears only as a column. No filter on this form refers to it.
            this.componDgBrabevexObjsFabricanteMaterial = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsFabricanteMaterial.Name = "FabricanteMaterial";
            this.componDgBrabevexObjsFabricanteMaterial.SourceName = "FabricanteMaterial";
            this.componDgBrabevexObjsFabricanteMaterial.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsFabricanteMaterial.Label = "Fabricante";
            this.componDgBrabevexObjsFabricanteMaterial.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsFabricanteMaterial.DataLength = 9;
            this.componDgBrabevexObjsFabricanteMaterial.PfLength = 20;
            this.componDgBrabevexObjsFabricanteMaterial.PfType = 0;
            this.componDgBrabevexObjsFabricanteMaterial.Required = false;
            // The client provider arguments are "v,10" while PfLength is 20 and DataLength is 9.
            this.componDgBrabevexObjsFabricanteMaterial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
            this.componDgBrabevexObjsFabricanteMaterial.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Fabricante","","");
            // Classification column with the same client and server providers as
            // componClassificacaoFiscalMaterial.
            this.componDgBrabevexObjsClassificacaoFiscalMaterial = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.Name = "ClassificacaoFiscalMaterial";
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.SourceName = "ClassificacaoFiscalMaterial";
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.Label = "Classificação Fiscal";
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.DataLength = 9;
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.PfLength = 255;
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.PfType = 0;
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.Required = false;
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,8","");
            this.componDgBrabevexObjsClassificacaoFiscalMaterial.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ClassificacaoFiscal","","");
            // CodigoFiscal is a plain text column, not an object reference, so it has only a
            // client provider and no server provider.
            this.componDgBrabevexObjsCodigoFiscal = new BrabevexTextColumn();
            this.componDgBrabevexObjsCodigoFiscal.Name = "CodigoFiscal";
            this.componDgBrabevexObjsCodigoFiscal.SourceName = "CodigoFiscal";
            this.componDgBrabevexObjsCodigoFiscal.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsCodigoFiscal.Label = "Código Fiscal";
            this.componDgBrabevexObjsCodigoFiscal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsCodigoFiscal.DataLength = 20;
            this.componDgBrabevexObjsCodigoFiscal.PfLength = 20;
            this.componDgBrabevexObjsCodigoFiscal.PfType = 0;
            this.componDgBrabevexObjsCodigoFiscal.Required = false;
            // CodigoFiscal is the only grid column marked Custom.
            this.componDgBrabevexObjsCodigoFiscal.Custom = true;
            this.componDgBrabevexObjsCodigoFiscal.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,20","");
            // UnidadeCompra and UnidadeEstoque are set up the same way except for Name, SourceName
            // and Label. Both point at the Unidade entity with "V,5" arguments and PfLength 37.
            this.componDgBrabevexObjsUnidadeCompra = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsUnidadeCompra.Name = "UnidadeCompra";
            this.componDgBrabevexObjsUnidadeCompra.SourceName = "UnidadeCompra";
            this.componDgBrabevexObjsUnidadeCompra.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsUnidadeCompra.Label = "Unidade de Compra";
            this.componDgBrabevexObjsUnidadeCompra.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsUnidadeCompra.DataLength = 9;
            this.componDgBrabevexObjsUnidadeCompra.PfLength = 37;
            this.componDgBrabevexObjsUnidadeCompra.PfType = 0;
            this.componDgBrabevexObjsUnidadeCompra.Required = false;
            this.componDgBrabevexObjsUnidadeCompra.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
            this.componDgBrabevexObjsUnidadeCompra.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Unidade","","");
            this.componDgBrabevexObjsUnidadeEstoque = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsUnidadeEstoque.Name = "UnidadeEstoque";
            this.componDgBrabevexObjsUnidadeEstoque.SourceName = "UnidadeEstoque";
            this.componDgBrabevexObjsUnidadeEstoque.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsUnidadeEstoque.Label = "Unidade de Estoque";
            this.componDgBrabevexObjsUnidadeEstoque.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsUnidadeEstoque.DataLength = 9;
            this.componDgBrabevexObjsUnidadeEstoque.PfLength = 37;
            this.componDgBrabevexObjsUnidadeEstoque.PfType = 0;
            this.componDgBrabevexObjsUnidadeEstoque.Required = false;
            this.componDgBrabevexObjsUnidadeEstoque.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
            this.componDgBrabevexObjsUnidadeEstoque.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Unidade","","");
            // The column label is the short "Moeda", while Name and SourceName stay
            // MoedaPrecoMedio.
            this.componDgBrabevexObjsMoedaPrecoMedio = new BrabevexUserObjectColumn();
            this.componDgBrabevexObjsMoedaPrecoMedio.Name = "MoedaPrecoMedio";
            this.componDgBrabevexObjsMoedaPrecoMedio.SourceName = "MoedaPrecoMedio";
            this.componDgBrabevexObjsMoedaPrecoMedio.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsMoedaPrecoMedio.Label = "Moeda";
            this.componDgBrabevexObjsMoedaPrecoMedio.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
            this.componDgBrabevexObjsMoedaPrecoMedio.DataLength = 9;
            this.componDgBrabevexObjsMoedaPrecoMedio.PfLength = 15;
            // MoedaPrecoMedio is the only column with PfType = 1.
            this.componDgBrabevexObjsMoedaPrecoMedio.PfType = 1;
            this.componDgBrabevexObjsMoedaPrecoMedio.Required = false;
            // The client provider type is BrabevexWord with "V,7"; this column's PfLength is 15.
            this.componDgBrabevexObjsMoedaPrecoMedio.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,7","");
            // This is the only server provider taken from e-OfficeManager; every other entity on
            // this form comes from e-SGE.
            this.componDgBrabevexObjsMoedaPrecoMedio.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Moeda","","");
            // Boolean columns have DataLength 1 and get neither a client provider nor a server
            // provider.
            this.componDgBrabevexObjsForaUso = new BrabevexBooleanColumn();
            this.componDgBrabevexObjsForaUso.Name = "ForaUso";
            this.componDgBrabevexObjsForaUso.SourceName = "ForaUso";
            this.componDgBrabevexObjsForaUso.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsForaUso.Label = "Fora de Uso";
            this.componDgBrabevexObjsForaUso.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
            this.componDgBrabevexObjsForaUso.DataLength = 1;
            // PfLength 11 here and 13 on Descontinuado equal the lengths of their labels: "Fora de
            // Uso" has 11 characters and "Descontinuado" has 13.
            this.componDgBrabevexObjsForaUso.PfLength = 11;
            this.componDgBrabevexObjsForaUso.PfType = 0;
            this.componDgBrabevexObjsForaUso.Required = false;
            this.componDgBrabevexObjsDescontinuado = new BrabevexBooleanColumn();
            this.componDgBrabevexObjsDescontinuado.Name = "Descontinuado";
            this.componDgBrabevexObjsDescontinuado.SourceName = "Descontinuado";
            this.componDgBrabevexObjsDescontinuado.Container = this.componDgBrabevexObjs; 
            this.componDgBrabevexObjsDescontinuado.Label = "Descontinuado";
            this.componDgBrabevexObjsDescontinuado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
            this.componDgBrabevexObjsDescontinuado.DataLength = 1;
            this.componDgBrabevexObjsDescontinuado.PfLength = 13;
            this.componDgBrabevexObjsDescontinuado.PfType = 0;
            this.componDgBrabevexObjsDescontinuado.Required = false;
            // The grid component is named after the entity this search lists.
            this.componDgBrabevexObjs.Name = "Material";
            // ObjectName "BrabevexObjs" differs from the component Name "Material" and from the
            // ListView's name "dgBrabevexObjs".
            this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
            this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
            // The grid gets no caption label; a null cast to LinkLabel is assigned.
            this.componDgBrabevexObjs.LabelControl = (System.Windows.Forms.LinkLabel)null;
            this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
            this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.AUTO;
            this.componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("","FrmMaterial","PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira","FrmMaterial","","");
            // ExpandProvider opens FrmMaterial with one filter on AutoId, "=" typed INTEGER. The
            // value argument is left null here.
            BrabevexFilterDef ccompon_dgtelosobjs_expandFiltersDef_00 = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.INTEGER, (string) null);
            // The filter built above is stored in ExpandFiltersDef slot 0 and is the only expand
            // filter configured.
            this.componDgBrabevexObjs.ExpandFiltersDef[0] = ccompon_dgtelosobjs_expandFiltersDef_00;
            // Five action handlers (New, Edit, Delete, Expand, Select) are attached. Each is a
            // method below that runs its own Pre, main and Pos steps.
            this.componDgBrabevexObjs.NewHandler = new EventHandler(this.dgBrabevexObjs_New_Click);
            this.componDgBrabevexObjs.EditHandler = new EventHandler(this.dgBrabevexObjs_Edit_Click);
            this.componDgBrabevexObjs.DeleteHandler = new EventHandler(this.dgBrabevexObjs_Delete_Click);
            this.componDgBrabevexObjs.ExpandHandler = new EventHandler(this.dgBrabevexObjs_Expand_Click);
            this.componDgBrabevexObjs.SelectHandler = new EventHandler(this.dgBrabevexObjs_Select_Click);
            // Three build handlers let the grid call back into this form to mount columns, fill
            // rows and build each ListViewItem.
            this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
            this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
            this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
            // The form component takes this form and the grid only after every column is
            // configured. Its FillHandler and CloseHandler route fill and close requests to
            // brabevexObject_Fill and btnBrabevexClose_Click.
            this.componBrabevexFrm.Form = (IFrmBrabevexSearch) this;
            this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
            // The Search and Clear buttons are registered on the form component here. No Click
            // event is attached to either of them in this method.
            this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
            this.componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
            // SelectionLblControl takes BrabevexSelLblCtrl as the form component's selection
            // label.
            this.componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
            // FORM_VERSION is passed here together with the entity type name
            // "PelsaZa.SGE.Entidade.Material".
            componBrabevexFrm.SetComplInfo("1248", FORM_VERSION, "Material", "PelsaZa.SGE.Entidade.Material", false);
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
        }
        #endregion

        #region Prepare

        /// <summary>
        /// Called method for instantiation of SelMaterial
        /// </summary>
        /// <param name="activationInfo">Activation parameters</param>
        /// <param name="container">The form container</param>
        /// <param name="returnedInfo">Class to inform results to the form
        /// called</param>
        virtual public void Prepare(
                BrabevexActivationInfo activationInfo,
                IBrabevexFormComponent container,
                BrabevexReturnedInfo returnedInfo) {
                    // The form component gets the activation data before anything else in Prepare
                    // runs. The grid action handlers later read it back through
                    // componBrabevexFrm.ActivationInfo.
                    this.componBrabevexFrm.Prepare(activationInfo, container, 
                        returnedInfo);
            // Configura Grupo
            if (Thread.CustomValue.ContainsKey("GRUPO_MATERIAL_PADRAO")) {
                // When the thread carries GRUPO_MATERIAL_PADRAO, the search is pinned to that
                // group. The value goes through Convert.ToInt32, so it must hold something
                // convertible to an int. A conversion or validation failure here is not caught in
                // this method. Both the component and the text box are disabled so the user cannot
                // change or clear the preset group filter.
                this.componGrupo.Validate(
                        System.Convert.ToInt32(
                            Thread.CustomValue["GRUPO_MATERIAL_PADRAO"]));
                this.componGrupo.Enabled = false;
                // Disabling only the component would leave the text box editable, so the box is
                // disabled too. Prepare never enables either of them again.
                this.cpoGrupo.Enabled = false;
            }

            // Configurando Cor Vermelha e Negrito do campo de materiais de interesse
            this.cpoapenasMateriaisInteressantes.ForeColor = Color.FromArgb(
                ((System.Byte) (192)),
                ((System.Byte) (0)),
                ((System.Byte) (0)));
            // The check box gets a dark red (192, 0, 0) colour and a bold style, replacing the
            // blue regular style from InitializeComponent. A new Font object is created on every
            // Prepare call.
            this.cpoapenasMateriaisInteressantes.Font = new Font(
                "Comic Sans MS", 
                8.25F, 
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point,
                ((System.Byte) (0)));
         }
        #endregion

        #region Refresh

        /// <summary>
        /// Called method for refreshing the list of records
        /// </summary>
        virtual public void RefreshObjects() {
            // Refreshing is left entirely to componBrabevexFrm.
            this.componBrabevexFrm.RefreshObjects();
        }
        #endregion

        #region Brabevex Form Methods

        /// <summary>
        /// Method invoked by the infrastructure to fill the dialog with an
        /// instance of the BrabevexObject, encapsulated in the object brabevexObject
        /// </summary>
        /// <param name="refreshing">If we are filling for a refresh 
        /// operation</param>
        public void brabevexObject_Fill(bool refreshing) {
                  try {
                      // All three steps receive the same refreshing flag the infrastructure passed
                      // in.
                      this.componBrabevexFrm.FillObjectPre(refreshing);
                      this.componBrabevexFrm.FillObject(refreshing);
                      // FillObjectPos runs only when both earlier steps succeed. There is no
                      // finally block, so a failure skips it.
                      this.componBrabevexFrm.FillObjectPos(refreshing);
        } catch (System.Exception exception) {
                  // The exception is wrapped only when no Brabevex error is pending (Number == 0). A
                  // more specific error already raised during the call keeps its number and text;
                  // otherwise the generic code 36 from "BrabevexCl" carries the exception message.
                  // Nothing is rethrown, so callers of this handler return normally once the
                  // message is shown.
                  if (Thread.Exception.Number == 0) {
                      Thread.Exception.Raise(
                          "BrabevexCl", ErrorCode.Unexpected, 
                          exception.Message, exception);
                  }
                  // ShowException runs whether or not Raise ran, so if FillObject had already
                  // raised a specific error, that error is the one shown.
                  Thread.Presentation.ShowException();
        }
        }

        #endregion

        #region Grid Methods

        /// <summary>
        /// Grid mount columns
        /// </summary>
        /// <param name="hasAppCols">If there are editable columns other than
        /// the PK columns</param>
        public void dgBrabevexObjs_MountColumns(
                ref bool hasAppCols) {
                    try {
                        // MountColumnsPre runs before hasAppCols can be changed by MountColumns.
                        componDgBrabevexObjs.MountColumnsPre();
                        // hasAppCols is passed by reference so MountColumns can set it for the
                        // caller. MountColumnsPos is skipped if MountColumns throws.
                        componDgBrabevexObjs.MountColumns(ref hasAppCols);
                        componDgBrabevexObjs.MountColumnsPos();
                    } catch (System.Exception exception) {
                        // Same catch pattern as brabevexObject_Fill: wrap only when Number is 0,
                        // then show. The exception does not propagate back to the grid.
                        if (Thread.Exception.Number == 0) {
                            Thread.Exception.Raise(
                                "BrabevexCl", ErrorCode.Unexpected, 
                                exception.Message, exception);
                        }
                        Thread.Presentation.ShowException();
                    }
               }

        /// <summary>
        /// Grid fill method
        /// </summary>
        public void dgBrabevexObjs_Fill(bool refreshing,ref bool hasModifiedRows){
			    // Declared outside the try because FillPre assigns it through an out parameter
			    // before Fill reads it.
			    Color rowForeColor;
                try {
                    // FillPre supplies the row colour that Fill then uses. FillPos runs only when
                    // Fill succeeds.
                    componDgBrabevexObjs.FillPre(refreshing, out rowForeColor);
                    componDgBrabevexObjs.Fill(refreshing, rowForeColor, 
                        ref hasModifiedRows);
                    componDgBrabevexObjs.FillPos(refreshing);
                } catch (System.Exception exception) {
                    // Failures are shown and swallowed. hasModifiedRows keeps whatever value Fill
                    // had set when it threw, or the caller's value if FillPre threw.
                    if (Thread.Exception.Number == 0) {
                        Thread.Exception.Raise(
                            "BrabevexCl", ErrorCode.Unexpected, 
                            exception.Message, exception);
                    }
                    Thread.Presentation.ShowException();
                }
            }

        /// <summary>
        /// Grid mount row method
        /// </summary>
        /// <param name="objRow">The DataRow containing the record</param>
        /// <param name="rowIndex">The row index.</param>
        /// <param name="modified">To indicate if the row has been modified
        /// </param>
        public ListViewItem dgBrabevexObjs_MountRow(
                DataRow objRow, int rowIndex,ref bool modified) {
                    // Starts as null so that, when mounting fails, null is returned for this row
                    // after the error is shown.
                    ListViewItem listItem = null;
                    // eventType and criticChanges are set by MountRowPre through out parameters
                    // and passed unchanged to MountRow.
                    TELOSOBJECT_EVENT_TYPE eventType;
                    BrabevexHashTable criticChanges;

                    try {
                        componDgBrabevexObjs.MountRowPre(
                            objRow, out eventType, out criticChanges, 
                            ref modified);
                        // rowIndex is used only here; MountRowPre works from the DataRow and the
                        // modified flag.
                        listItem = componDgBrabevexObjs.MountRow(objRow, eventType,
                            criticChanges, rowIndex);
                        componDgBrabevexObjs.MountRowPos(listItem);
                    } catch (System.Exception exception) {
                        if (Thread.Exception.Number == 0) {
                            Thread.Exception.Raise(
                                "BrabevexCl", ErrorCode.Unexpected, 
                                exception.Message, exception);
                        }
                        Thread.Presentation.ShowException();
                    }
                    // Null comes back when MountRowPre or MountRow throws. If only MountRowPos
                    // throws, the item that was already built is still returned after the error is
                    // shown.
                    return listItem;
                }

        /// <summary>
        /// Method invoked to delete the selected object
        /// </summary>
        public void dgBrabevexObjs_Delete_Click(
                object sender, System.EventArgs e) {
                    try {
                        // Runs before the delete. If it throws, DeleteObject is never called and
                        // no count reaches DeleteObjectPos.
                        componDgBrabevexObjs.DeleteObjectPre();
                        // The count returned by DeleteObject is handed on to DeleteObjectPos.
                        int delCount = componDgBrabevexObjs.DeleteObject();
                        componDgBrabevexObjs.DeleteObjectPos(delCount);
                    } catch (System.Exception exception) {
                        if (Thread.Exception.Number == 0) {
                            Thread.Exception.Raise(
                                "BrabevexCl", ErrorCode.Unexpected, 
                                exception.Message, exception);
                        }
                        Thread.Presentation.ShowException();
                    }
               }

        /// <summary>
        /// Method invoked to edit the selected object
        /// </summary>
        public void dgBrabevexObjs_Edit_Click(
                object sender, System.EventArgs e) {
                    try {
                        // EditObjectPre runs before the mode is checked, so it applies both when
                        // the row is returned and when it is edited here.
                        componDgBrabevexObjs.EditObjectPre();
                        // When the caller sets ExpandOnDoubleClick, editing does not open the
                        // material form. The selected row goes back to the caller tagged UPDATE
                        // instead. EditObjectPre and EditObjectPos run in both modes.
                        if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
                            componDgBrabevexObjs.ReturnResult(
                                TELOSOBJECT_EVENT_TYPE.UPDATE);
                        } else {
                            // Outside ExpandOnDoubleClick mode the grid component edits the
                            // selected row itself instead of returning it.
                            componDgBrabevexObjs.EditObject();
                        }
                        componDgBrabevexObjs.EditObjectPos();
                    } catch (System.Exception exception) {
                        if (Thread.Exception.Number == 0) {
                            Thread.Exception.Raise(
                                "BrabevexCl", ErrorCode.Unexpected, 
                                exception.Message, exception);
                        }
                        Thread.Presentation.ShowException();
                    }
                }

        /// <summary>
        /// Method invoked to show details of the selected object
        /// </summary>
        public void dgBrabevexObjs_Expand_Click(
                object sender, System.EventArgs e) {
                    // The wait cursor is reset in the finally block, so it comes back even when
                    // expanding fails.
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    try {
                        // Runs while the wait cursor is already showing.
                        componDgBrabevexObjs.ExpandObjectPre();
                        if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
                            // This is the same mode switch as editing, but here the result goes
                            // back without an event type.
                            componDgBrabevexObjs.ReturnResult();
                        } else {
                            componDgBrabevexObjs.ExpandObject();
                        }
                        // Runs in both modes, after either ReturnResult or ExpandObject.
                        componDgBrabevexObjs.ExpandObjectPos();
                    } catch (System.Exception exception) {
                        if (Thread.Exception.Number == 0) {
                            Thread.Exception.Raise(
                                "BrabevexCl", ErrorCode.Unexpected, 
                                exception.Message, exception);
                        }
                        Thread.Presentation.ShowException();
                    } finally {
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
               }

        /// <summary>
        /// Method invoked to create a new object
        /// </summary>
        public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e) {
            try {
                // CreateNewObjectPre runs before the mode check, in both modes.
                componDgBrabevexObjs.CreateNewObjectPre();
                if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
                    // In ExpandOnDoubleClick mode the caller receives a CREATE result instead of a
                    // new material form being opened from here.
                    componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.CREATE);
                } else {
                    componDgBrabevexObjs.CreateNewObject();
                }
                // CreateNewObjectPos runs in both modes. A failure in any of the three steps ends
                // up in the shared catch below.
                componDgBrabevexObjs.CreateNewObjectPos();
            } catch (System.Exception exception) {
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise(
                        "BrabevexCl", ErrorCode.Unexpected, 
                        exception.Message, exception);
                }
                Thread.Presentation.ShowException();
            }
           }

        /// <summary>
        /// Saving the selected objects and returning the results
        /// </summary>
        public void dgBrabevexObjs_Select_Click(
                object sender, System.EventArgs e) {
                    try {
                        // Selection skips the Pre/Pos steps that the other grid actions use and
                        // only returns the result.
                        componDgBrabevexObjs.ReturnResult();
                    } catch (System.Exception exception) {
                        // Selection failures use the same pattern as the other grid actions: the
                        // generic code is raised only when no error is pending, and the error is
                        // then shown.
                        if (Thread.Exception.Number == 0) {
                            Thread.Exception.Raise(
                                "BrabevexCl", ErrorCode.Unexpected, 
                                exception.Message, exception);
                        }
                        Thread.Presentation.ShowException();
                    }
                }

        #endregion

        #region Controls Methods
        /// <summary>
        /// Method invoked when the control Grupo is validating
        /// </summary>
        private void ValidarGrupo(System.ComponentModel.CancelEventArgs e) {
            // The current group key is saved before the typed text is validated. If validation
            // throws, an error from this form's own message package is shown and the saved key is
            // validated back in, so the field returns to its last good group. e.Cancel then keeps
            // focus in the text box. This is the only validator in the form that shows the user a
            // message.
            object aux = componGrupo.PKValue;
            try {
                // The raw text goes to Validate here, while Prepare passes an int to the same
                // method for the preset group.
                componGrupo.Validate(cpoGrupo.Text);
            } catch {
                // Raises code 2 from this form's own package instead of ErrorCode.Unexpected, and
                // does not check Thread.Exception.Number before raising.
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 2 /*ERRO_SELECIONAR_GRUPO*/);
                Thread.Presentation.ShowException();
                // Restores the key saved before the attempt. This call is outside the try, so if
                // it throws, that exception leaves the handler.
                componGrupo.Validate(aux);
                // Cancelling the Validating event keeps focus in cpoGrupo after the previous group
                // has been put back.
                e.Cancel = true;
            }
        }        
        #endregion

        #region Controls ButtonClick Handlers

        /// <summary>
        /// Called when the button btnBrabevexClose is clicked
        /// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
               // Both locals are assigned by ClosePre through out parameters before Close reads
               // them.
               DialogResult closeInfo;
               bool windowClosing;
              try {
                  // ClosePre decides the dialog result and whether the window is closing, and both
                  // values go to Close. ClosePos is skipped if Close throws.
                  this.componBrabevexFrm.ClosePre(out closeInfo, out windowClosing);
                  this.componBrabevexFrm.Close(closeInfo, windowClosing);
                  this.componBrabevexFrm.ClosePos();
              } catch (System.Exception exception) {
                  if (Thread.Exception.Number == 0) {
                      Thread.Exception.Raise(
                          "BrabevexCl", ErrorCode.Unexpected, 
                          exception.Message, exception);
                  }
                  // As in the other handlers, the close error is shown and swallowed, so the
                  // caller of this handler does not see it.
                  Thread.Presentation.ShowException();
              }
          }

        /// <summary>
        /// Calls the help for the material form
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {}

        /// <summary>
        /// Method to recover the list of objects
        /// </summary>
        public void btnBrabevexRecover_Click(object sender, System.EventArgs e) {}

        /// <summary>
        /// Method to clear the constraint controls
        /// </summary>
        public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e) {}

        /// <summary>
        /// Method to call FrmGrupoMateriais from SelGrupoMateriais
        /// </summary>
        public void btnGrupo_Click(object sender, System.EventArgs e) {}

        /// <summary>
        /// Method to call FrmClassificacaoFiscal from SelClassificacaoFiscal
        /// </summary>
        public void btnClassificacaoFiscalMaterial_Click(object sender, System.EventArgs e) {}

        #endregion

        #region Controls Default Value Handlers

        /// <summary>
        /// Default value of cpoForaUso
        /// </summary>
        private object cpoForaUso_GetDValue() {
            // The value is returned as the string "false", not a bool; cpoDescontinuado_GetDValue
            // follows the same form.
            return "false";
        }

        /// <summary>
        /// Default value of cpoDescontinuado
        /// </summary>
        private object cpoDescontinuado_GetDValue() {
            return "false";
        }

        /// <summary>
        /// Default value of cpoapenasMateriaisInteressantes
        /// </summary>
        private object cpoapenasMateriaisInteressantes_GetDValue() {
            // The value is the string "true", not a bool. It differs from the Checked = false set
            // in InitializeComponent.
            return "true";
        }

        #endregion

        #region Controls Validating Handlers

        /// <summary>
        /// Called when the cpoCodigo is validating
        /// </summary>
        public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // On failure, e.Cancel keeps focus in the field and no message is raised here, unlike
            // ValidarGrupo. The Texto, Tipo, ClassificacaoFiscalMaterial and check box validators
            // follow the same pattern.
            try { 
                this.componCodigo.Validate(this.cpoCodigo.Text); 
            } catch  { 
                e.Cancel = true; 
            }
        }

        /// <summary>
        /// Called when the cpoTexto is validating
        /// </summary>
        public void cpoTexto_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try { 
                // The text goes to componTexto unchanged. The box's MaxLength of 80 limits what
                // can be typed.
                this.componTexto.Validate(this.cpoTexto.Text); 
            } catch  { 
                e.Cancel = true; 
            }
        }

        /// <summary>
        /// Called when the cpoGrupo is validating
        /// </summary>
        public void cpoGrupo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // Group validation goes through ValidarGrupo, which puts the previous group back on
            // failure.
            this.ValidarGrupo(e);
        }

        /// <summary>
        /// Called when the cpoTipo is validating
        /// </summary>
        public void cpoTipo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try { 
                // Passes the combo box's displayed Text, not its SelectedIndex or SelectedItem.
                this.componTipo.Validate(this.cpoTipo.Text); 
            } catch  { 
                e.Cancel = true; 
            }
        }

        /// <summary>
        /// Called when the cpoClassificacaoFiscalMaterial is validating
        /// </summary>
        public void cpoClassificacaoFiscalMaterial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try { 
                // Passes the typed text, at most 8 characters because of the box's MaxLength.
                this.componClassificacaoFiscalMaterial.Validate(this.cpoClassificacaoFiscalMaterial.Text); 
            } catch  { 
                e.Cancel = true; 
            }
        }

        /// <summary>
        /// Called when the cpoForaUso is validating
        /// </summary>
        public void cpoForaUso_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try { 
                // Check boxes are validated from Checked, a bool, rather than from Text.
                this.componForaUso.Validate(this.cpoForaUso.Checked); 
            } catch  { 
                e.Cancel = true; 
            }
        }

        /// <summary>
        /// Called when the cpoDescontinuado is validating
        /// </summary>
        public void cpoDescontinuado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try { 
                // Validated from Checked, the same way as ForaUso.
                this.componDescontinuado.Validate(this.cpoDescontinuado.Checked); 
            } catch  { 
                e.Cancel = true; 
            }
        }

        /// <summary>
        /// Called when the cpoapenasMateriaisInteressantes is validating
        /// </summary>
        public void cpoapenasMateriaisInteressantes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try { 
                // Validated from Checked. The default value handler supplies "true" for this
                // component.
                this.componapenasMateriaisInteressantes.Validate(this.cpoapenasMateriaisInteressantes.Checked); 
            } catch  { 
                e.Cancel = true; 
            }
        }

        #endregion

        #region Controls GotFocus Handlers

        /// <summary>
        /// Called when the control cpoCodigo got focus
        /// </summary>
        public void cpoCodigo_GotFocus(object sender, System.EventArgs e) {
            // Forwards focus to the bound component; each GotFocus handler below does the same for
            // its own field.
            this.componCodigo.GotFocus(sender, e);
        }

        /// <summary>
        /// Called when the control cpoTexto got focus
        /// </summary>
        public void cpoTexto_GotFocus(object sender, System.EventArgs e) {
            this.componTexto.GotFocus(sender, e);
        }

        /// <summary>
        /// Called when the control cpoGrupo got focus
        /// </summary>
        public void cpoGrupo_GotFocus(object sender, System.EventArgs e) {
            // Focus reaches this handler only while cpoGrupo is enabled; after a preset group
            // disables the box, it no longer takes focus.
            this.componGrupo.GotFocus(sender, e);
        }

        /// <summary>
        /// Called when the control cpoTipo got focus
        /// </summary>
        public void cpoTipo_GotFocus(object sender, System.EventArgs e) {
            this.componTipo.GotFocus(sender, e);
        }

        /// <summary>
        /// Called when the control cpoClassificacaoFiscalMaterial got focus
        /// </summary>
        public void cpoClassificacaoFiscalMaterial_GotFocus(object sender, System.EventArgs e) {
            this.componClassificacaoFiscalMaterial.GotFocus(sender, e);
        }

        /// <summary>
        /// Called when the control cpoForaUso got focus
        /// </summary>
        public void cpoForaUso_GotFocus(object sender, System.EventArgs e) {
            this.componForaUso.GotFocus(sender, e);
        }

        /// <summary>
        /// Called when the control cpoDescontinuado got focus
        /// </summary>
        public void cpoDescontinuado_GotFocus(object sender, System.EventArgs e) {
            this.componDescontinuado.GotFocus(sender, e);
        }

        /// <summary>
        /// Called when the control cpoapenasMateriaisInteressantes got focus
        /// </summary>
        public void cpoapenasMateriaisInteressantes_GotFocus(object sender, System.EventArgs e) {
            // Last of the focus forwarders. Each one passes the original sender and arguments
            // through unchanged.
            this.componapenasMateriaisInteressantes.GotFocus(sender, e);
        }

        #endregion

        /// <summary>
        /// The local resources shadows the field, so the field keeps the manager created in the
        /// constructor. The filter labels, boxes and buttons sit inside cpoBrabevexRoot, while the two
        /// action buttons and the ListView sit on the form itself. AcceptButton makes Enter trigger
        /// the search button. Button images come from Thread.Presentation.ImageList, so Thread must
        /// already be set when this runs.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelMaterial));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.cpoCodigo = new System.Windows.Forms.TextBox();
            this.lblTexto = new System.Windows.Forms.Label();
            this.cpoTexto = new System.Windows.Forms.TextBox();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.cpoGrupo = new System.Windows.Forms.TextBox();
            this.btnGrupo = new System.Windows.Forms.Button();
            this.lblGrupoPF = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cpoTipo = new System.Windows.Forms.ComboBox();
            this.lblClassificacaoFiscalMaterial = new System.Windows.Forms.Label();
            this.cpoClassificacaoFiscalMaterial = new System.Windows.Forms.TextBox();
            this.btnClassificacaoFiscalMaterial = new System.Windows.Forms.Button();
            this.lblClassificacaoFiscalMaterialPF = new System.Windows.Forms.Label();
            this.cpoForaUso = new System.Windows.Forms.CheckBox();
            this.cpoDescontinuado = new System.Windows.Forms.CheckBox();
            this.cpoapenasMateriaisInteressantes = new System.Windows.Forms.CheckBox();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
            this.btnBrabevexRecover = new System.Windows.Forms.Button();
            this.dgBrabevexObjs = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = Color.FromArgb(
                ((System.Byte) (245)),
                ((System.Byte) (245)),
                ((System.Byte) (245)));
            this.cpoBrabevexRoot.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.cpoBrabevexRoot.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 190);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.lblCodigo.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.lblCodigo.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblCodigo.Location = new System.Drawing.Point(10, 12);
            this.lblCodigo.Size = new System.Drawing.Size(144, 17);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Código";
            this.lblCodigo.TabStop = false;
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoCodigo
            // 
            this.cpoCodigo.Name = "cpoCodigo";
            this.cpoCodigo.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.cpoCodigo.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.cpoCodigo.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoCodigo.Location = new System.Drawing.Point(164, 12);
            this.cpoCodigo.Size = new System.Drawing.Size(62, 17);
            this.cpoCodigo.TabIndex = 3;
            this.cpoCodigo.Text = "";
            brabevexTip.SetToolTip(cpoCodigo, "Código mnemônico do material.");
            this.cpoCodigo.TabStop = true;
            this.cpoCodigo.MaxLength = 8;
            this.cpoCodigo.Multiline = false;
            this.cpoCodigo.WordWrap = false;
            this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblTexto
            // 
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.lblTexto.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.lblTexto.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblTexto.Location = new System.Drawing.Point(10, 39);
            this.lblTexto.Size = new System.Drawing.Size(144, 17);
            this.lblTexto.TabIndex = 4;
            this.lblTexto.Text = "Abrev./Descr./Modelo";
            this.lblTexto.TabStop = false;
            this.lblTexto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoTexto
            // 
            this.cpoTexto.Name = "cpoTexto";
            this.cpoTexto.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.cpoTexto.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.cpoTexto.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoTexto.Location = new System.Drawing.Point(164, 39);
            this.cpoTexto.Size = new System.Drawing.Size(564, 17);
            this.cpoTexto.TabIndex = 5;
            this.cpoTexto.Text = "";
            brabevexTip.SetToolTip(cpoTexto, "Abrev./Descr./Modelo");
            this.cpoTexto.TabStop = true;
            this.cpoTexto.MaxLength = 80;
            this.cpoTexto.Multiline = false;
            this.cpoTexto.WordWrap = false;
            this.cpoTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblGrupo
            // 
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.lblGrupo.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.lblGrupo.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblGrupo.Location = new System.Drawing.Point(10, 66);
            this.lblGrupo.Size = new System.Drawing.Size(144, 17);
            this.lblGrupo.TabIndex = 6;
            this.lblGrupo.Text = "Grupo";
            this.lblGrupo.TabStop = false;
            this.lblGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoGrupo
            // 
            this.cpoGrupo.Name = "cpoGrupo";
            this.cpoGrupo.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.cpoGrupo.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.cpoGrupo.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoGrupo.Location = new System.Drawing.Point(164, 66);
            this.cpoGrupo.Size = new System.Drawing.Size(76, 17);
            this.cpoGrupo.TabIndex = 7;
            this.cpoGrupo.Text = "";
            brabevexTip.SetToolTip(cpoGrupo, "Grupo do material");
            this.cpoGrupo.TabStop = true;
            this.cpoGrupo.MaxLength = 9;
            this.cpoGrupo.Multiline = false;
            this.cpoGrupo.WordWrap = false;
            this.cpoGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGrupo
            // 
            this.btnGrupo.Name = "btnGrupo";
            this.btnGrupo.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.btnGrupo.ForeColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.btnGrupo.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnGrupo.Location = new System.Drawing.Point(250, 66);
            this.btnGrupo.Size = new System.Drawing.Size(22, 22);
            this.btnGrupo.TabIndex = 8;
            this.btnGrupo.Text = "";
            this.btnGrupo.TabStop = false;
            this.btnGrupo.Tag = "Grupo";
            this.btnGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnGrupo.ImageList = this.Thread.Presentation.ImageList;
            this.btnGrupo.ImageIndex = 12;
            this.btnGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnGrupo.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblGrupoPF
            // 
            this.lblGrupoPF.Name = "lblGrupoPF";
            this.lblGrupoPF.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.lblGrupoPF.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(128)),
                ((System.Byte)(128)),
                ((System.Byte)(128)));
            this.lblGrupoPF.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblGrupoPF.Location = new System.Drawing.Point(282, 66);
            this.lblGrupoPF.Size = new System.Drawing.Size(481, 21);
            this.lblGrupoPF.TabIndex = 9;
            this.lblGrupoPF.Text = "";
            this.lblGrupoPF.TabStop = false;
            this.lblGrupoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGrupoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // lblTipo
            // 
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.lblTipo.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.lblTipo.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(10, 93);
            this.lblTipo.Size = new System.Drawing.Size(144, 17);
            this.lblTipo.TabIndex = 10;
            this.lblTipo.Text = "Tipo";
            this.lblTipo.TabStop = false;
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoTipo
            // 
            this.cpoTipo.Name = "cpoTipo";
            this.cpoTipo.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.cpoTipo.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.cpoTipo.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoTipo.Location = new System.Drawing.Point(164, 93);
            this.cpoTipo.Size = new System.Drawing.Size(392, 17);
            this.cpoTipo.TabIndex = 11;
            this.cpoTipo.Text = "";
            brabevexTip.SetToolTip(cpoTipo, "Tipo do material.");
            this.cpoTipo.TabStop = true;
            this.cpoTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipo.DropDownWidth = 121;
            this.cpoTipo.MaxDropDownItems = 10;
            this.cpoTipo.Sorted = true;
            // 
            // lblClassificacaoFiscalMaterial
            // 
            this.lblClassificacaoFiscalMaterial.Name = "lblClassificacaoFiscalMaterial";
            this.lblClassificacaoFiscalMaterial.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.lblClassificacaoFiscalMaterial.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.lblClassificacaoFiscalMaterial.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblClassificacaoFiscalMaterial.Location = new System.Drawing.Point(10, 120);
            this.lblClassificacaoFiscalMaterial.Size = new System.Drawing.Size(144, 17);
            this.lblClassificacaoFiscalMaterial.TabIndex = 12;
            this.lblClassificacaoFiscalMaterial.Text = "Classificação Fiscal";
            this.lblClassificacaoFiscalMaterial.TabStop = false;
            this.lblClassificacaoFiscalMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoClassificacaoFiscalMaterial
            // 
            this.cpoClassificacaoFiscalMaterial.Name = "cpoClassificacaoFiscalMaterial";
            this.cpoClassificacaoFiscalMaterial.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.cpoClassificacaoFiscalMaterial.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.cpoClassificacaoFiscalMaterial.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoClassificacaoFiscalMaterial.Location = new System.Drawing.Point(164, 120);
            this.cpoClassificacaoFiscalMaterial.Size = new System.Drawing.Size(62, 17);
            this.cpoClassificacaoFiscalMaterial.TabIndex = 13;
            this.cpoClassificacaoFiscalMaterial.Text = "";
            brabevexTip.SetToolTip(cpoClassificacaoFiscalMaterial, "Classificação fiscal do material");
            this.cpoClassificacaoFiscalMaterial.TabStop = true;
            this.cpoClassificacaoFiscalMaterial.MaxLength = 8;
            this.cpoClassificacaoFiscalMaterial.Multiline = false;
            this.cpoClassificacaoFiscalMaterial.WordWrap = false;
            this.cpoClassificacaoFiscalMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnClassificacaoFiscalMaterial
            // 
            this.btnClassificacaoFiscalMaterial.Name = "btnClassificacaoFiscalMaterial";
            this.btnClassificacaoFiscalMaterial.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.btnClassificacaoFiscalMaterial.ForeColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)),
                ((System.Byte)(0)));
            this.btnClassificacaoFiscalMaterial.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnClassificacaoFiscalMaterial.Location = new System.Drawing.Point(236, 120);
            this.btnClassificacaoFiscalMaterial.Size = new System.Drawing.Size(22, 22);
            this.btnClassificacaoFiscalMaterial.TabIndex = 14;
            this.btnClassificacaoFiscalMaterial.Text = "";
            this.btnClassificacaoFiscalMaterial.TabStop = false;
            this.btnClassificacaoFiscalMaterial.Tag = "ClassificacaoFiscalMaterial";
            this.btnClassificacaoFiscalMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClassificacaoFiscalMaterial.ImageList = this.Thread.Presentation.ImageList;
            this.btnClassificacaoFiscalMaterial.ImageIndex = 12;
            this.btnClassificacaoFiscalMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClassificacaoFiscalMaterial.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblClassificacaoFiscalMaterialPF
            // 
            this.lblClassificacaoFiscalMaterialPF.Name = "lblClassificacaoFiscalMaterialPF";
            this.lblClassificacaoFiscalMaterialPF.BackColor = Color.FromArgb(
                ((System.Byte)(0)),
                ((System.Byte)(255)),
                ((System.Byte)(255)),
                ((System.Byte)(255)));
            this.lblClassificacaoFiscalMaterialPF.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(128)),
                ((System.Byte)(128)),
                ((System.Byte)(128)));
            this.lblClassificacaoFiscalMaterialPF.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.lblClassificacaoFiscalMaterialPF.Location = new System.Drawing.Point(268, 120);
            this.lblClassificacaoFiscalMaterialPF.Size = new System.Drawing.Size(495, 21);
            this.lblClassificacaoFiscalMaterialPF.TabIndex = 15;
            this.lblClassificacaoFiscalMaterialPF.Text = "";
            this.lblClassificacaoFiscalMaterialPF.TabStop = false;
            this.lblClassificacaoFiscalMaterialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClassificacaoFiscalMaterialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // cpoForaUso
            // 
            this.cpoForaUso.Name = "cpoForaUso";
            this.cpoForaUso.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(245)),
                ((System.Byte)(245)),
                ((System.Byte)(245)));
            this.cpoForaUso.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.cpoForaUso.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoForaUso.Location = new System.Drawing.Point(10, 157);
            this.cpoForaUso.Size = new System.Drawing.Size(110, 17);
            this.cpoForaUso.TabIndex = 16;
            this.cpoForaUso.Text = "Fora de Uso";
            brabevexTip.SetToolTip(cpoForaUso, "Indica se o material está fora de uso");
            this.cpoForaUso.TabStop = true;
            this.cpoForaUso.Checked = false;
            this.cpoForaUso.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoForaUso.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoForaUso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoDescontinuado
            // 
            this.cpoDescontinuado.Name = "cpoDescontinuado";
            this.cpoDescontinuado.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(245)),
                ((System.Byte)(245)),
                ((System.Byte)(245)));
            this.cpoDescontinuado.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.cpoDescontinuado.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoDescontinuado.Location = new System.Drawing.Point(130, 157);
            this.cpoDescontinuado.Size = new System.Drawing.Size(124, 17);
            this.cpoDescontinuado.TabIndex = 17;
            this.cpoDescontinuado.Text = "Descontinuado";
            brabevexTip.SetToolTip(cpoDescontinuado, "Indica se o uso do material está descontinuado");
            this.cpoDescontinuado.TabStop = true;
            this.cpoDescontinuado.Checked = false;
            this.cpoDescontinuado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoDescontinuado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoDescontinuado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cpoapenasMateriaisInteressantes
            // 
            this.cpoapenasMateriaisInteressantes.Name = "cpoapenasMateriaisInteressantes";
            this.cpoapenasMateriaisInteressantes.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(245)),
                ((System.Byte)(245)),
                ((System.Byte)(245)));
            this.cpoapenasMateriaisInteressantes.ForeColor = Color.FromArgb(
                ((System.Byte) (70)),
                ((System.Byte) (130)),
                ((System.Byte) (180)));
            this.cpoapenasMateriaisInteressantes.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.cpoapenasMateriaisInteressantes.Location = new System.Drawing.Point(264, 157);
            this.cpoapenasMateriaisInteressantes.Size = new System.Drawing.Size(378, 17);
            this.cpoapenasMateriaisInteressantes.TabIndex = 18;
            this.cpoapenasMateriaisInteressantes.Text = "Apenas Materiais de Grupos de Interesse da Empresa";
            brabevexTip.SetToolTip(cpoapenasMateriaisInteressantes, "Apenas Materiais de Grupos de Interesse da Empresa");
            this.cpoapenasMateriaisInteressantes.TabStop = true;
            this.cpoapenasMateriaisInteressantes.Checked = false;
            this.cpoapenasMateriaisInteressantes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoapenasMateriaisInteressantes.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoapenasMateriaisInteressantes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoBrabevexRoot.Controls.Add(this.lblCodigo);
            this.cpoBrabevexRoot.Controls.Add(this.cpoCodigo);
            this.cpoBrabevexRoot.Controls.Add(this.lblTexto);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTexto);
            this.cpoBrabevexRoot.Controls.Add(this.lblGrupo);
            this.cpoBrabevexRoot.Controls.Add(this.cpoGrupo);
            this.cpoBrabevexRoot.Controls.Add(this.btnGrupo);
            this.cpoBrabevexRoot.Controls.Add(this.lblGrupoPF);
            this.cpoBrabevexRoot.Controls.Add(this.lblTipo);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTipo);
            this.cpoBrabevexRoot.Controls.Add(this.lblClassificacaoFiscalMaterial);
            this.cpoBrabevexRoot.Controls.Add(this.cpoClassificacaoFiscalMaterial);
            this.cpoBrabevexRoot.Controls.Add(this.btnClassificacaoFiscalMaterial);
            this.cpoBrabevexRoot.Controls.Add(this.lblClassificacaoFiscalMaterialPF);
            this.cpoBrabevexRoot.Controls.Add(this.cpoForaUso);
            this.cpoBrabevexRoot.Controls.Add(this.cpoDescontinuado);
            this.cpoBrabevexRoot.Controls.Add(this.cpoapenasMateriaisInteressantes);
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(245)),
                ((System.Byte)(245)),
                ((System.Byte)(245)));
            this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(65)),
                ((System.Byte)(105)),
                ((System.Byte)(225)));
            this.btnBrabevexClearCtrls.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 344);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 19;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Clear the informed contraints");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 4;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBrabevexRecover
            // 
            this.btnBrabevexRecover.Name = "btnBrabevexRecover";
            this.btnBrabevexRecover.BackColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(245)),
                ((System.Byte)(245)),
                ((System.Byte)(245)));
            this.btnBrabevexRecover.ForeColor = Color.FromArgb(
                ((System.Byte)(255)),
                ((System.Byte)(65)),
                ((System.Byte)(105)),
                ((System.Byte)(225)));
            this.btnBrabevexRecover.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 344);
            this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
            this.btnBrabevexRecover.TabIndex = 20;
            this.btnBrabevexRecover.Text = " Search  ";
            brabevexTip.SetToolTip(btnBrabevexRecover, "Search the items that match the informed constraints");
            this.btnBrabevexRecover.TabStop = true;
            this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
            this.btnBrabevexRecover.ImageIndex = 5;
            this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgBrabevexObjs
            // 
            this.dgBrabevexObjs.Font = new Font(
                "Comic Sans MS",
                8.25F,
                System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,
                ((System.Byte)(0)));
            this.dgBrabevexObjs.BackColor = Color.FromArgb(
                ((System.Byte)(245)),
                ((System.Byte)(245)),
                ((System.Byte)(245)));
            this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 384);
            this.dgBrabevexObjs.Name = "dgBrabevexObjs";
            this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 210);
            this.dgBrabevexObjs.TabIndex = 21;
            this.dgBrabevexObjs.TabStop = true;
            this.Controls.Add(this.cpoBrabevexRoot);
            this.Controls.Add(this.btnBrabevexClearCtrls);
            this.Controls.Add(this.btnBrabevexRecover);
            this.Controls.Add(this.dgBrabevexObjs);
            this.Name = "SelMaterial";
            this.Text = "Selecionar Material";
            lblBrabevexFormName.Text = "Selecionar Material";
            brabevexTip.SetToolTip(this, "Material");
            this.ShowInTaskbar = false;
            this.AcceptButton = this.btnBrabevexRecover;
            this.ResumeLayout(false);
        }
    }
}
