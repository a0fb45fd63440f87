/*
 * Presents a search dialog over ItemNFSProdutoEF records, with five optional filter fields above a
 * ListView of results. The constructor creates the WinForms controls and applies the skin. It then
 * binds each control to a Brabevex component, and all of them share one BrabevexSearchForm,
 * componBrabevexFrm, as their container. That search form owns the grid component, which builds
 * the list through three callbacks on this class: columns, fill, then one call per data row. Row
 * actions either act on the record inside this form or hand the selection back to the opener,
 * depending on the ExpandOnDoubleClick flag of the search form's ActivationInfo. The grid, close
 * and fill handlers record a failure on the thread's exception object and show it, instead of
 * letting it escape the event.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Resources;

    using Brabevex;
    using Brabevex.Event;
    using Brabevex.Collections;
    using Brabevex.Reflection;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Client;

    #region Class SelItemNFSProdutoEF
    /// <summary>
    /// Besides deriving from FrmBrabevexSearch, the class implements four interfaces, IDisposable
    /// among them. The members of IFrmBrabevexSearch, IFrmBrabevex and IFrmBrabevexNet are written
    /// as explicit implementations near the end, so they can only be reached through a reference of
    /// the interface type, as in the SetSkin call of the constructor.
    /// </summary>
    public class SelItemNFSProdutoEF : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
    {
        #region Constructors
        /// <summary>
        /// Builds the search form in a fixed order. The base constructor must run first because
        /// InitializeComponent reads Thread.Presentation.ImageList for the button images.
        /// componBrabevexFrm must exist before ConfigureComponentHandler, which casts it into every
        /// component's Container. The WinForms controls must exist before that method too, because
        /// it hands the labels, text boxes and buttons to the Brabevex components.
        /// </summary>
        public SelItemNFSProdutoEF(BrabevexThreadContext thread) : base(thread)
        {
            // ConfigureComponentHandler passes FORM_VERSION to componBrabevexFrm.SetComplInfo, so it
            // has to be assigned before that call.
            FORM_VERSION = "3891ad61-6870-4ce8-946e-40294b44bcb8";
            // InitializeComponent replaces this with a new Container before the constructor
            // returns. Dispose checks it for null before disposing it.
            components = null;

            // This instance is the one returned by the Resources property. InitializeComponent
            // creates its own local ResourceManager of the same type and does not read this field.
            resources = new ResourceManager(typeof(SelItemNFSProdutoEF));

            // This is created before InitializeComponent and ConfigureComponentHandler. Both the
            // filter components and the grid component point their Container at it, and would get
            // null if it came later.
            componBrabevexFrm = new BrabevexSearchForm(Thread);

            // Besides the fields of this class, InitializeComponent sets brabevexTip tooltips and
            // the lblBrabevexFormName text. Neither is declared here, so both come from the base
            // form and must already exist when this call runs, or those assignments would throw.
            InitializeComponent();

            // The size comes from the presentation settings of the thread and replaces whatever
            // size InitializeComponent left on the form.
            Size = new Size(thread.Presentation.FormWidth,
                            thread.Presentation.FormHeight);

            // Skinning runs after InitializeComponent so that the controls it styles already
            // exist. It receives the form through IFrmBrabevexNet, whose explicit members are
            // implemented at the end of this class.
            thread.Presentation.SetSkin((IFrmBrabevexNet)this);

            // Runs last, because it wires handlers and controls that are created above.
            ConfigureComponentHandler();
        }
        #endregion

        #region Dispose Methods
        /// <summary>
        /// Releases the Brabevex search component before the WinForms container and the base form.
        /// Setting componBrabevexFrm to null makes a second call skip it rather than dispose it twice.
        /// </summary>
        public override void Dispose()
        {
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }

            if (components != null)
            {
                components.Dispose();
            }

            // Base disposal runs last, after the Brabevex search component has been released. That
            // component's Form property points back at this instance.
            base.Dispose();
        }
        #endregion

        #region ConfigureComponentHandler method
        /// <summary>
        /// Binds each filter text box, its label, its search button and its description label to a
        /// Brabevex component, then declares the grid columns and the grid, and finally ties
        /// everything to componBrabevexFrm. Each Name and SourceName pair, such as "NFSItem" or
        /// "CFOPItem", is the member of ItemNFSProdutoEF that the value is read from or filtered
        /// on. A rename there has to be repeated here, both for the filter and for its grid column.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // All thirteen components are created before any property is set. Each grid column
            // assigns componDgBrabevexObjs as its Container long before the grid itself is
            // configured further down, so the grid object has to exist by then.
            componNFSItem                                 = new BrabevexUserObject();
            componDescricao                               = new BrabevexText();
            componAutoID                                  = new BrabevexNum();
            componClassificacaoFiscalItem                 = new BrabevexUserObject();
            componCFOPItem                                = new BrabevexUserObject();
            componSituacaoTributariaItem                  = new BrabevexUserObject();
            // Each of these six column objects mirrors one filter component above, with the same
            // Name and SourceName, and together they make up the grid's column set.
            componDgBrabevexObjsNFSItem                      = new BrabevexUserObjectColumn();
            componDgBrabevexObjsDescricao                    = new BrabevexTextColumn();
            componDgBrabevexObjsAutoID                       = new BrabevexNumColumn();
            componDgBrabevexObjsClassificacaoFiscalItem      = new BrabevexUserObjectColumn();
            componDgBrabevexObjsCFOPItem                     = new BrabevexUserObjectColumn();
            componDgBrabevexObjsSituacaoTributariaItem       = new BrabevexUserObjectColumn();
            // This BrabevexGrid wraps the dgBrabevexObjs ListView. Its own settings are made only
            // after all of its columns have been configured.
            componDgBrabevexObjs                             = new BrabevexGrid();
            //      
            // componNFSItem
            //      
            componNFSItem.Name                              = "NFSItem";
            // The three client providers must stay in the same order and with the same arguments
            // as those of componDgBrabevexObjsNFSItem. The filter and the grid column describe the
            // same value.
            componNFSItem.SourceName                        = "NFSItem";
            // The cast is to IBrabevexFormComponent. The five visible filters and the hidden
            // AutoID component all register with the same search form in this way.
            componNFSItem.Container                         = (IBrabevexFormComponent)componBrabevexFrm;
            // LabelControl, EKControl, SearchControl and PFControl tie this component to the four
            // controls of its filter row. Those controls are created in InitializeComponent, which
            // has to have run first, or every one of these would be null.
            componNFSItem.LabelControl                      = lblNFSItem;
            componNFSItem.EKControl                         = cpoNFSItem;
            // These delegates point at the methods further down, which pass the text box content
            // and focus events back into this same component.
            componNFSItem.ValidatingHandler                 = new CancelEventHandler(cpoNFSItem_Validating);
            componNFSItem.GotFocusHandler                   = new EventHandler(cpoNFSItem_GotFocus);
            // btnNFSItem carries Tag "NFSItem", the same string as this component's Name. Each
            // search button's Tag matches the Name of the component it is bound to.
            componNFSItem.SearchControl                     = btnNFSItem;
            componNFSItem.PFControl                         = lblNFSItemPF;
            // Every filter is optional. The search runs with whatever subset of fields the user
            // has filled in.
            componNFSItem.Required                          = false;
            // Only this filter and its grid column fill three ClientProviders slots. Every other
            // lookup field, and the Descricao filter, fills only index 0.
            componNFSItem.ClientProviders[0]                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componNFSItem.ClientProviders[1]                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componNFSItem.ClientProviders[2]                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            // This is the only server entity from the "e-EscritaFiscal" module. The other three
            // lookup fields check their values against entities in "e-SGE".
            componNFSItem.ServerProvider                    = new BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "NfsEF", "", "");
            // The last argument is the title shown on the lookup form that btnNFSItem opens. The
            // server provider is the entity the typed value is checked against.
            componNFSItem.SearchProvider                    = new BrabevexProviderInfo("", "FrmNfsEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelNfsEF", "", "Nota Fiscal de Saída do Item");
            // 
            // componDescricao
            // 
            componDescricao.Name                            = "Descricao";
            // This is a BrabevexText with no ServerProvider, SearchProvider, search button or
            // description label, so the typed text is checked only through its single client
            // provider.
            componDescricao.SourceName                      = "Descricao";
            componDescricao.Container                       = (IBrabevexFormComponent)componBrabevexFrm;
            componDescricao.LabelControl                    = lblDescricao;
            componDescricao.EKControl                       = cpoDescricao;
            componDescricao.ValidatingHandler               = new CancelEventHandler(cpoDescricao_Validating);
            componDescricao.GotFocusHandler                 = new EventHandler(cpoDescricao_GotFocus);
            componDescricao.Required                        = false;
            // The same provider is repeated on componDgBrabevexObjsDescricao, and cpoDescricao has
            // MaxLength 255 to match it.
            componDescricao.ClientProviders[0]              = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
            //      
            // componAutoID
            //      
            componAutoID.Name                               = "AutoID";
            // It registers with the search form like the other filters. It gets no label, text
            // box, handlers or client provider, and Visible false keeps it off screen.
            componAutoID.SourceName                         = "AutoID";
            componAutoID.Container                          = (IBrabevexFormComponent)componBrabevexFrm;
            componAutoID.Required                           = false;
            // With no EKControl bound, the user has no field in which to type an AutoID filter on
            // this form.
            componAutoID.Visible                            = false;
            //      
            // componClassificacaoFiscalItem
            //      
            componClassificacaoFiscalItem.Name                              = "ClassificacaoFiscalItem";
            componClassificacaoFiscalItem.SourceName                        = "ClassificacaoFiscalItem";
            componClassificacaoFiscalItem.Container                         = (IBrabevexFormComponent)componBrabevexFrm;
            componClassificacaoFiscalItem.LabelControl                      = lblClassificacaoFiscalItem;
            // cpoClassificacaoFiscalItem is 62 pixels wide with MaxLength 8. Its search button
            // follows at x 291 and its description label at x 323, so this row is narrower than
            // the NFSItem row.
            componClassificacaoFiscalItem.EKControl                         = cpoClassificacaoFiscalItem;
            componClassificacaoFiscalItem.ValidatingHandler                 = new CancelEventHandler(cpoClassificacaoFiscalItem_Validating);
            componClassificacaoFiscalItem.GotFocusHandler                   = new EventHandler(cpoClassificacaoFiscalItem_GotFocus);
            componClassificacaoFiscalItem.SearchControl                     = btnClassificacaoFiscalItem;
            componClassificacaoFiscalItem.PFControl                         = lblClassificacaoFiscalItemPF;
            componClassificacaoFiscalItem.Required                          = false;
            // The "V,8" argument matches MaxLength 8 on cpoClassificacaoFiscalItem. If one of them
            // changes, the other must change with it.
            componClassificacaoFiscalItem.ClientProviders[0]                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
            // Typed codes are checked against the ClassificacaoFiscal entity of "e-SGE". The grid
            // column further down names the same entity.
            componClassificacaoFiscalItem.ServerProvider                    = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal", "", "");
            // The lookup form is taken from the
            // PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira namespace, outside this form's
            // own namespace.
            componClassificacaoFiscalItem.SearchProvider                    = new BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "", "Classificação Fiscal");
            // 
            // componCFOPItem
            // 
            componCFOPItem.Name                             = "CFOPItem";
            componCFOPItem.SourceName                       = "CFOPItem";
            componCFOPItem.Container                        = (IBrabevexFormComponent)componBrabevexFrm;
            componCFOPItem.LabelControl                     = lblCFOPItem;
            componCFOPItem.EKControl                        = cpoCFOPItem;
            componCFOPItem.ValidatingHandler                = new CancelEventHandler(cpoCFOPItem_Validating);
            componCFOPItem.GotFocusHandler                  = new EventHandler(cpoCFOPItem_GotFocus);
            componCFOPItem.SearchControl                    = btnCFOPItem;
            componCFOPItem.PFControl                        = lblCFOPItemPF;
            componCFOPItem.Required                         = false;
            // The "v,5" argument matches MaxLength 5 on cpoCFOPItem.
            componCFOPItem.ClientProviders[0]               = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            // The entity name is written "CFOp", unlike the "CFOPItem" member name. Both spellings
            // appear again, unchanged, on componDgBrabevexObjsCFOPItem.
            componCFOPItem.ServerProvider                   = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
            // The CFOP lookup form SelCFOp is taken from PelsaZa.SGE.NotasFiscais.Fronteira, a
            // third namespace for lookup forms.
            componCFOPItem.SearchProvider                   = new BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOP");
            //      
            // componSituacaoTributariaItem
            //      
            componSituacaoTributariaItem.Name                               = "SituacaoTributariaItem";
            componSituacaoTributariaItem.SourceName                         = "SituacaoTributariaItem";
            componSituacaoTributariaItem.Container                          = (IBrabevexFormComponent)componBrabevexFrm;
            componSituacaoTributariaItem.LabelControl                       = lblSituacaoTributariaItem;
            componSituacaoTributariaItem.EKControl                          = cpoSituacaoTributariaItem;
            componSituacaoTributariaItem.ValidatingHandler                  = new CancelEventHandler(cpoSituacaoTributariaItem_Validating);
            componSituacaoTributariaItem.GotFocusHandler                    = new EventHandler(cpoSituacaoTributariaItem_GotFocus);
            componSituacaoTributariaItem.SearchControl                      = btnSituacaoTributariaItem;
            componSituacaoTributariaItem.PFControl                          = lblSituacaoTributariaItemPF;
            componSituacaoTributariaItem.Required                           = false;
            // The "v,3" argument matches MaxLength 3 on cpoSituacaoTributariaItem.
            componSituacaoTributariaItem.ClientProviders[0]                 = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            // Values are checked against the SituacaoTributariaB entity of "e-SGE". The grid
            // column uses the same entity name.
            componSituacaoTributariaItem.ServerProvider                     = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
            // This lookup comes from PelsaZa.SGE.Vendas.Fronteira. The four lookup fields on this
            // form use four different search forms, from four different namespaces.
            componSituacaoTributariaItem.SearchProvider                     = new BrabevexProviderInfo("", "FrmSituacaoTributariaB", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "", "Situação Tributária");
            // 
            // componDgBrabevexObjsNFSItem
            // 
            componDgBrabevexObjsNFSItem.Name                               = "NFSItem";
            // The grid column reads the same member of each result row that the NFSItem filter
            // constrains.
            componDgBrabevexObjsNFSItem.SourceName                         = "NFSItem";
            // The grid columns belong to componDgBrabevexObjs, not to componBrabevexFrm. The grid mounts
            // them as its own columns.
            componDgBrabevexObjsNFSItem.Container                          = componDgBrabevexObjs;
            // Label is the column header text. It equals lblNFSItem's text, so the list header and
            // the filter caption read the same.
            componDgBrabevexObjsNFSItem.Label                              = "Nota Fiscal de Saída do Item";
            componDgBrabevexObjsNFSItem.DataAlign                          = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            // NFSItem, ClassificacaoFiscalItem, CFOPItem, SituacaoTributariaItem and AutoID all
            // use DataLength 9. Only Descricao uses 255.
            componDgBrabevexObjsNFSItem.DataLength                         = 9;
            // PfLength is the width given to the description part shown next to the value in this
            // column. For this column it is 28, while DataLength is 9.
            componDgBrabevexObjsNFSItem.PfLength                           = 28;
            componDgBrabevexObjsNFSItem.PfType                             = 0;
            componDgBrabevexObjsNFSItem.Required                           = false;
            // Same provider list, in the same order, as the componNFSItem filter.
            componDgBrabevexObjsNFSItem.ClientProviders[0]                 = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componDgBrabevexObjsNFSItem.ClientProviders[1]                 = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componDgBrabevexObjsNFSItem.ClientProviders[2]                 = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            // The columns set a ServerProvider but, unlike the filters, no SearchProvider. The
            // entity named here is the same one as on the componNFSItem filter.
            componDgBrabevexObjsNFSItem.ServerProvider                     = new BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "NfsEF", "", "");
            // 
            // componDgBrabevexObjsDescricao
            // 
            componDgBrabevexObjsDescricao.Name                             = "Descricao";
            componDgBrabevexObjsDescricao.SourceName                       = "Descricao";
            componDgBrabevexObjsDescricao.Container                        = componDgBrabevexObjs;
            componDgBrabevexObjsDescricao.Label                            = "Descrição";
            componDgBrabevexObjsDescricao.DataAlign                        = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            // DataLength and PfLength are both 255 for this column. That matches the "v,255"
            // client provider and the MaxLength of cpoDescricao.
            componDgBrabevexObjsDescricao.DataLength                       = 255;
            componDgBrabevexObjsDescricao.PfLength                         = 255;
            componDgBrabevexObjsDescricao.PfType                           = 0;
            componDgBrabevexObjsDescricao.Required                         = false;
            componDgBrabevexObjsDescricao.ClientProviders[0]               = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
            // 
            // componDgBrabevexObjsAutoID
            // 
            componDgBrabevexObjsAutoID.Name                                = "AutoID";
            componDgBrabevexObjsAutoID.SourceName                          = "AutoID";
            componDgBrabevexObjsAutoID.Container                           = componDgBrabevexObjs;
            componDgBrabevexObjsAutoID.Label                               = "AutoID";
            // AutoID is the only right-aligned column. Every other column uses DATA_ALIGN.LEFT.
            componDgBrabevexObjsAutoID.DataAlign                           = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            componDgBrabevexObjsAutoID.DataLength                          = 9;
            componDgBrabevexObjsAutoID.PfLength                            = 9;
            componDgBrabevexObjsAutoID.PfType                              = 0;
            componDgBrabevexObjsAutoID.Required                            = false;
            // Hidden, but kept in the grid because ExpandFiltersDef below filters on AutoID.
            // Without this column the opened form would have no key to load.
            componDgBrabevexObjsAutoID.Visible                             = false;
            //      
            // componDgBrabevexObjsClassificacaoFiscalItem
            //      
            componDgBrabevexObjsClassificacaoFiscalItem.Name                               = "ClassificacaoFiscalItem";
            componDgBrabevexObjsClassificacaoFiscalItem.SourceName                         = "ClassificacaoFiscalItem";
            componDgBrabevexObjsClassificacaoFiscalItem.Container                          = componDgBrabevexObjs;
            componDgBrabevexObjsClassificacaoFiscalItem.Label                              = "Classificação Fiscal";
            componDgBrabevexObjsClassificacaoFiscalItem.DataAlign                          = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            componDgBrabevexObjsClassificacaoFiscalItem.DataLength                         = 9;
            // The description part of this column is 255 wide while its value part is 9.
            // SituacaoTributariaItem uses the same pair, whereas NFSItem uses 28 and CFOPItem uses
            // 30.
            componDgBrabevexObjsClassificacaoFiscalItem.PfLength                           = 255;
            componDgBrabevexObjsClassificacaoFiscalItem.PfType                             = 0;
            componDgBrabevexObjsClassificacaoFiscalItem.Required                           = false;
            // It is written in uppercase, "V,8", the same way as on the filter. Every other
            // provider in this form uses a lowercase "v".
            componDgBrabevexObjsClassificacaoFiscalItem.ClientProviders[0]                 = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
            componDgBrabevexObjsClassificacaoFiscalItem.ServerProvider                     = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal", "", "");
            // 
            // componDgBrabevexObjsCFOPItem
            // 
            componDgBrabevexObjsCFOPItem.Name                              = "CFOPItem";
            componDgBrabevexObjsCFOPItem.SourceName                        = "CFOPItem";
            componDgBrabevexObjsCFOPItem.Container                         = componDgBrabevexObjs;
            componDgBrabevexObjsCFOPItem.Label                             = "CFOP";
            componDgBrabevexObjsCFOPItem.DataAlign                         = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            componDgBrabevexObjsCFOPItem.DataLength                        = 9;
            componDgBrabevexObjsCFOPItem.PfLength                          = 30;
            // This is the only column with PfType 1. The other columns use 0.
            componDgBrabevexObjsCFOPItem.PfType                            = 1;
            componDgBrabevexObjsCFOPItem.Required                          = false;
            componDgBrabevexObjsCFOPItem.ClientProviders[0]                = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            componDgBrabevexObjsCFOPItem.ServerProvider                    = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
            //      
            // componDgBrabevexObjsSituacaoTributariaItem
            //      
            componDgBrabevexObjsSituacaoTributariaItem.Name                                = "SituacaoTributariaItem";
            componDgBrabevexObjsSituacaoTributariaItem.SourceName                          = "SituacaoTributariaItem";
            componDgBrabevexObjsSituacaoTributariaItem.Container                           = componDgBrabevexObjs;
            componDgBrabevexObjsSituacaoTributariaItem.Label                               = "Situação Tributária";
            componDgBrabevexObjsSituacaoTributariaItem.DataAlign                           = BrabevexEditableComponent.DATA_ALIGN.LEFT;
            componDgBrabevexObjsSituacaoTributariaItem.DataLength                          = 9;
            componDgBrabevexObjsSituacaoTributariaItem.PfLength                            = 255;
            componDgBrabevexObjsSituacaoTributariaItem.PfType                              = 0;
            componDgBrabevexObjsSituacaoTributariaItem.Required                            = false;
            componDgBrabevexObjsSituacaoTributariaItem.ClientProviders[0]                  = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            componDgBrabevexObjsSituacaoTributariaItem.ServerProvider                      = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaB", "", "");
            // 
            // componDgBrabevexObjs
            // 
            componDgBrabevexObjs.Name                                   = "ItemNFSProdutoEF";
            // Name "ItemNFSProdutoEF" is the same entity name that is passed to SetComplInfo
            // below, next to the full type name of that entity.
            componDgBrabevexObjs.ObjectName                             = "BrabevexObjs";
            componDgBrabevexObjs.Container                              = componBrabevexFrm;
            // No caption label is attached to the list. The title of the form is set in
            // InitializeComponent instead.
            componDgBrabevexObjs.LabelControl                           = null;
            // The control is a ListView, which is why the row callback returns one ListViewItem
            // for each data row.
            componDgBrabevexObjs.GridControl                            = dgBrabevexObjs;
            componDgBrabevexObjs.GridType                               = BrabevexGrid.GRID_TYPE.DEFAULT;
            // When a row is expanded, FrmItemNFSProdutoEF is opened for that row.
            componDgBrabevexObjs.ExpandProvider                         = new BrabevexProviderInfo("", "FrmItemNFSProdutoEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmItemNFSProdutoEF", "", "");
            // Opens the expanded form filtered on AutoID "=" the row's value from the data
            // (VALUE_TYPE.DB). AutoID has to remain among the grid columns for this to work.
            componDgBrabevexObjs.ExpandFiltersDef[0]                    = new BrabevexFilterDef("AutoID", "", "=", BrabevexFilterDef.VALUE_TYPE.DB, null);
            // Five row actions are routed to handlers of this class. All of them except Select
            // wrap the grid's Pre, action and Pos calls in the same error reporting.
            componDgBrabevexObjs.NewHandler                             = new EventHandler(this.dgBrabevexObjs_New_Click);
            componDgBrabevexObjs.EditHandler                            = new EventHandler(this.dgBrabevexObjs_Edit_Click);
            componDgBrabevexObjs.DeleteHandler                          = new EventHandler(this.dgBrabevexObjs_Delete_Click);
            componDgBrabevexObjs.ExpandHandler                          = new EventHandler(this.dgBrabevexObjs_Expand_Click);
            componDgBrabevexObjs.SelectHandler                          = new EventHandler(this.dgBrabevexObjs_Select_Click);
            // The grid calls these three back while it builds itself: first the columns, then the
            // fill, then one call per data row.
            componDgBrabevexObjs.MountColumnsHandler                    = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
            componDgBrabevexObjs.FillHandler                            = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
            componDgBrabevexObjs.MountRowHandler                        = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
            // 
            // componBrabevexFrm
            // 
            componBrabevexFrm.Form                                      = this;
            // GridCompon gives the search form its grid, which is the same object whose Container
            // was set to the search form just above. Each side therefore holds a reference to the
            // other.
            componBrabevexFrm.GridCompon                                = componDgBrabevexObjs;
            // btnBrabevexRecover, captioned " Search  ", is also set as the form's AcceptButton.
            // Pressing Enter in any single-line filter field therefore clicks it.
            componBrabevexFrm.RecoverControl                            = btnBrabevexRecover;
            // btnBrabevexClearCtrls is captioned " C&lear ", which makes Alt+L its keyboard
            // mnemonic.
            componBrabevexFrm.ClearComponsControl                       = btnBrabevexClearCtrls;
            // BrabevexSelLblCtrl is inherited from the base form. It is also returned by the
            // explicit IFrmBrabevexSearch.BrabevexSelLblCtrl property below.
            componBrabevexFrm.SelectionLblControl                       = BrabevexSelLblCtrl;
            // The arguments are an identifier, the form version, the entity name and the full type
            // name of the entity that is searched.
            componBrabevexFrm.SetComplInfo("2052", FORM_VERSION, "ItemNFSProdutoEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.ItemNFSProdutoEF", false);
            // The form's fill and close are routed through this class, so that exceptions are
            // reported in the same way as the grid handlers report them.
            componBrabevexFrm.FillHandler                               = new BrabevexFillHandler(brabevexObject_Fill);
            // Closing is delegated to btnBrabevexClose_Click, which in turn calls back into this
            // search form's ClosePre, Close and ClosePos.
            componBrabevexFrm.CloseHandler                              = new EventHandler(this.btnBrabevexClose_Click);
        }
        #endregion
        #region Prepare method
        /// <summary>
        /// Called by whoever opens the form, before it is shown. activationInfo carries flags such
        /// as ExpandOnDoubleClick, which decide whether grid actions open forms or return a result
        /// to the caller.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // The edit, expand and new handlers branch on componBrabevexFrm.ActivationInfo. The
            // activationInfo given here goes to that same component, so how those handlers behave
            // depends on what the opener passes in.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        #endregion
        #region RefreshObjects method
        /// <summary>
        /// This forwards to the search form with no try block. Unlike the event handlers, it lets
        /// any exception reach the caller.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }
        #endregion
        #region Form Component's Auxiliar methods
        /// <summary>
        /// It returns null once Dispose has run, because Dispose clears componBrabevexFrm.
        /// </summary>
        public BrabevexSearchForm FormCompon
        {
            get { return componBrabevexFrm; }
        }
        #endregion
        #region Context/Resource Properties
        /// <summary>
        /// Hides the base Thread with the typed context. The "as" cast gives null if the base holds
        /// some other context type.
        /// </summary>
        public new BrabevexThreadContext Thread
        {
            // InitializeComponent reads Thread.Presentation.ImageList through this property, so a
            // null result here would make that read throw. The constructor uses its thread
            // parameter directly for the size and the skin.
            get { return base.Thread as BrabevexThreadContext; }
        }
        
        /// <summary>
        /// Returns the ResourceManager that the constructor created for this form's type.
        /// </summary>
        public ResourceManager Resources
        {
            get { return resources; }
        }
        #endregion
        #region InitializeComponent method
        /// <summary>
        /// Lays out the filter panel, the two action buttons and the result list. Each filter row
        /// holds a label at x 10, an input at x 219, and for lookup fields a search button and a
        /// bordered description label to the right of it. Every text box MaxLength must match the
        /// length in the client provider of its component.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(SelItemNFSProdutoEF));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblNFSItem = new System.Windows.Forms.Label();
            this.cpoNFSItem = new System.Windows.Forms.TextBox();
            this.btnNFSItem = new System.Windows.Forms.Button();
            this.lblNFSItemPF = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.cpoDescricao = new System.Windows.Forms.TextBox();
            this.lblClassificacaoFiscalItem = new System.Windows.Forms.Label();
            this.cpoClassificacaoFiscalItem = new System.Windows.Forms.TextBox();
            this.btnClassificacaoFiscalItem = new System.Windows.Forms.Button();
            this.lblClassificacaoFiscalItemPF = new System.Windows.Forms.Label();
            this.lblCFOPItem = new System.Windows.Forms.Label();
            this.cpoCFOPItem = new System.Windows.Forms.TextBox();
            this.btnCFOPItem = new System.Windows.Forms.Button();
            this.lblCFOPItemPF = new System.Windows.Forms.Label();
            this.lblSituacaoTributariaItem = new System.Windows.Forms.Label();
            this.cpoSituacaoTributariaItem = new System.Windows.Forms.TextBox();
            this.btnSituacaoTributariaItem = new System.Windows.Forms.Button();
            this.lblSituacaoTributariaItemPF = new System.Windows.Forms.Label();
            this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
            this.btnBrabevexRecover = new System.Windows.Forms.Button();
            this.dgBrabevexObjs = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 153);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // lblNFSItem
            // 
            this.lblNFSItem.Name = "lblNFSItem";
            this.lblNFSItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNFSItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblNFSItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSItem.Location = new System.Drawing.Point(10, 12);
            this.lblNFSItem.Size = new System.Drawing.Size(199, 17);
            this.lblNFSItem.TabIndex = 2;
            this.lblNFSItem.Text = "Nota Fiscal de Saída do Item";
            this.lblNFSItem.TabStop = false;
            this.lblNFSItem.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoNFSItem
            // 
            this.cpoNFSItem.Name = "cpoNFSItem";
            this.cpoNFSItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoNFSItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoNFSItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoNFSItem.Location = new System.Drawing.Point(219, 12);
            this.cpoNFSItem.Size = new System.Drawing.Size(179, 17);
            this.cpoNFSItem.TabIndex = 3;
            this.cpoNFSItem.Text = "";
            brabevexTip.SetToolTip(this.cpoNFSItem, "Nota Fiscal de Saída do Item");
            this.cpoNFSItem.TabStop = true;
            this.cpoNFSItem.MaxLength = 24;
            this.cpoNFSItem.Multiline = false;
            this.cpoNFSItem.WordWrap = false;
            this.cpoNFSItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnNFSItem
            // 
            this.btnNFSItem.Name = "btnNFSItem";
            this.btnNFSItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNFSItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNFSItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNFSItem.Location = new System.Drawing.Point(408, 12);
            this.btnNFSItem.Size = new System.Drawing.Size(22, 22);
            this.btnNFSItem.TabIndex = 4;
            this.btnNFSItem.Text = "";
            this.btnNFSItem.TabStop = false;
            this.btnNFSItem.Tag = "NFSItem";
            this.btnNFSItem.FlatStyle = FlatStyle.Standard;
            this.btnNFSItem.ImageList = Thread.Presentation.ImageList;
            this.btnNFSItem.ImageIndex =  12;
            this.btnNFSItem.FlatStyle = FlatStyle.Standard;
            this.btnNFSItem.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblNFSItemPF
            // 
            this.lblNFSItemPF.Name = "lblNFSItemPF";
            this.lblNFSItemPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblNFSItemPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblNFSItemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSItemPF.Location = new System.Drawing.Point(440, 12);
            this.lblNFSItemPF.Size = new System.Drawing.Size(89, 21);
            this.lblNFSItemPF.TabIndex = 5;
            this.lblNFSItemPF.Text = "";
            this.lblNFSItemPF.TabStop = false;
            this.lblNFSItemPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNFSItemPF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new System.Drawing.Point(10, 39);
            this.lblDescricao.Size = new System.Drawing.Size(199, 17);
            this.lblDescricao.TabIndex = 6;
            this.lblDescricao.Text = "Descrição";
            this.lblDescricao.TabStop = false;
            this.lblDescricao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoDescricao
            // 
            this.cpoDescricao.Name = "cpoDescricao";
            this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDescricao.Location = new System.Drawing.Point(219, 39);
            this.cpoDescricao.Size = new System.Drawing.Size(544, 17);
            this.cpoDescricao.TabIndex = 7;
            this.cpoDescricao.Text = "";
            brabevexTip.SetToolTip(this.cpoDescricao, "Descrição do Item da NFS");
            this.cpoDescricao.TabStop = true;
            this.cpoDescricao.MaxLength = 255;
            this.cpoDescricao.Multiline = false;
            this.cpoDescricao.WordWrap = false;
            this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblClassificacaoFiscalItem
            // 
            this.lblClassificacaoFiscalItem.Name = "lblClassificacaoFiscalItem";
            this.lblClassificacaoFiscalItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClassificacaoFiscalItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblClassificacaoFiscalItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassificacaoFiscalItem.Location = new System.Drawing.Point(10, 66);
            this.lblClassificacaoFiscalItem.Size = new System.Drawing.Size(199, 17);
            this.lblClassificacaoFiscalItem.TabIndex = 8;
            this.lblClassificacaoFiscalItem.Text = "Classificação Fiscal";
            this.lblClassificacaoFiscalItem.TabStop = false;
            this.lblClassificacaoFiscalItem.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoClassificacaoFiscalItem
            // 
            this.cpoClassificacaoFiscalItem.Name = "cpoClassificacaoFiscalItem";
            this.cpoClassificacaoFiscalItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoClassificacaoFiscalItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoClassificacaoFiscalItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoClassificacaoFiscalItem.Location = new System.Drawing.Point(219, 66);
            this.cpoClassificacaoFiscalItem.Size = new System.Drawing.Size(62, 17);
            this.cpoClassificacaoFiscalItem.TabIndex = 9;
            this.cpoClassificacaoFiscalItem.Text = "";
            brabevexTip.SetToolTip(this.cpoClassificacaoFiscalItem, "Classificação Fiscal do Item da NFS");
            this.cpoClassificacaoFiscalItem.TabStop = true;
            this.cpoClassificacaoFiscalItem.MaxLength = 8;
            this.cpoClassificacaoFiscalItem.Multiline = false;
            this.cpoClassificacaoFiscalItem.WordWrap = false;
            this.cpoClassificacaoFiscalItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnClassificacaoFiscalItem
            // 
            this.btnClassificacaoFiscalItem.Name = "btnClassificacaoFiscalItem";
            this.btnClassificacaoFiscalItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClassificacaoFiscalItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClassificacaoFiscalItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClassificacaoFiscalItem.Location = new System.Drawing.Point(291, 66);
            this.btnClassificacaoFiscalItem.Size = new System.Drawing.Size(22, 22);
            this.btnClassificacaoFiscalItem.TabIndex = 10;
            this.btnClassificacaoFiscalItem.Text = "";
            this.btnClassificacaoFiscalItem.TabStop = false;
            this.btnClassificacaoFiscalItem.Tag = "ClassificacaoFiscalItem";
            this.btnClassificacaoFiscalItem.FlatStyle = FlatStyle.Standard;
            this.btnClassificacaoFiscalItem.ImageList = Thread.Presentation.ImageList;
            this.btnClassificacaoFiscalItem.ImageIndex =  12;
            this.btnClassificacaoFiscalItem.FlatStyle = FlatStyle.Standard;
            this.btnClassificacaoFiscalItem.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblClassificacaoFiscalItemPF
            // 
            this.lblClassificacaoFiscalItemPF.Name = "lblClassificacaoFiscalItemPF";
            this.lblClassificacaoFiscalItemPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClassificacaoFiscalItemPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblClassificacaoFiscalItemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassificacaoFiscalItemPF.Location = new System.Drawing.Point(323, 66);
            this.lblClassificacaoFiscalItemPF.Size = new System.Drawing.Size(440, 21);
            this.lblClassificacaoFiscalItemPF.TabIndex = 11;
            this.lblClassificacaoFiscalItemPF.Text = "";
            this.lblClassificacaoFiscalItemPF.TabStop = false;
            this.lblClassificacaoFiscalItemPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblClassificacaoFiscalItemPF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // lblCFOPItem
            // 
            this.lblCFOPItem.Name = "lblCFOPItem";
            this.lblCFOPItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCFOPItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblCFOPItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCFOPItem.Location = new System.Drawing.Point(10, 93);
            this.lblCFOPItem.Size = new System.Drawing.Size(199, 17);
            this.lblCFOPItem.TabIndex = 12;
            this.lblCFOPItem.Text = "CFOP";
            this.lblCFOPItem.TabStop = false;
            this.lblCFOPItem.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoCFOPItem
            // 
            this.cpoCFOPItem.Name = "cpoCFOPItem";
            this.cpoCFOPItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoCFOPItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoCFOPItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCFOPItem.Location = new System.Drawing.Point(219, 93);
            this.cpoCFOPItem.Size = new System.Drawing.Size(41, 17);
            this.cpoCFOPItem.TabIndex = 13;
            this.cpoCFOPItem.Text = "";
            brabevexTip.SetToolTip(this.cpoCFOPItem, "CFOP do Item da NFS");
            this.cpoCFOPItem.TabStop = true;
            this.cpoCFOPItem.MaxLength = 5;
            this.cpoCFOPItem.Multiline = false;
            this.cpoCFOPItem.WordWrap = false;
            this.cpoCFOPItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnCFOPItem
            // 
            this.btnCFOPItem.Name = "btnCFOPItem";
            this.btnCFOPItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCFOPItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCFOPItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCFOPItem.Location = new System.Drawing.Point(270, 93);
            this.btnCFOPItem.Size = new System.Drawing.Size(22, 22);
            this.btnCFOPItem.TabIndex = 14;
            this.btnCFOPItem.Text = "";
            this.btnCFOPItem.TabStop = false;
            this.btnCFOPItem.Tag = "CFOPItem";
            this.btnCFOPItem.FlatStyle = FlatStyle.Standard;
            this.btnCFOPItem.ImageList = Thread.Presentation.ImageList;
            this.btnCFOPItem.ImageIndex =  12;
            this.btnCFOPItem.FlatStyle = FlatStyle.Standard;
            this.btnCFOPItem.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblCFOPItemPF
            // 
            this.lblCFOPItemPF.Name = "lblCFOPItemPF";
            this.lblCFOPItemPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCFOPItemPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblCFOPItemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCFOPItemPF.Location = new System.Drawing.Point(302, 93);
            this.lblCFOPItemPF.Size = new System.Drawing.Size(213, 21);
            this.lblCFOPItemPF.TabIndex = 15;
            this.lblCFOPItemPF.Text = "";
            this.lblCFOPItemPF.TabStop = false;
            this.lblCFOPItemPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCFOPItemPF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // lblSituacaoTributariaItem
            // 
            this.lblSituacaoTributariaItem.Name = "lblSituacaoTributariaItem";
            this.lblSituacaoTributariaItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSituacaoTributariaItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblSituacaoTributariaItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacaoTributariaItem.Location = new System.Drawing.Point(10, 120);
            this.lblSituacaoTributariaItem.Size = new System.Drawing.Size(199, 17);
            this.lblSituacaoTributariaItem.TabIndex = 16;
            this.lblSituacaoTributariaItem.Text = "Situação Tributária";
            this.lblSituacaoTributariaItem.TabStop = false;
            this.lblSituacaoTributariaItem.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cpoSituacaoTributariaItem
            // 
            this.cpoSituacaoTributariaItem.Name = "cpoSituacaoTributariaItem";
            this.cpoSituacaoTributariaItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cpoSituacaoTributariaItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cpoSituacaoTributariaItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoSituacaoTributariaItem.Location = new System.Drawing.Point(219, 120);
            this.cpoSituacaoTributariaItem.Size = new System.Drawing.Size(34, 17);
            this.cpoSituacaoTributariaItem.TabIndex = 17;
            this.cpoSituacaoTributariaItem.Text = "";
            brabevexTip.SetToolTip(this.cpoSituacaoTributariaItem, "Situação Tributária do Item da NFS");
            this.cpoSituacaoTributariaItem.TabStop = true;
            this.cpoSituacaoTributariaItem.MaxLength = 3;
            this.cpoSituacaoTributariaItem.Multiline = false;
            this.cpoSituacaoTributariaItem.WordWrap = false;
            this.cpoSituacaoTributariaItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnSituacaoTributariaItem
            // 
            this.btnSituacaoTributariaItem.Name = "btnSituacaoTributariaItem";
            this.btnSituacaoTributariaItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSituacaoTributariaItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSituacaoTributariaItem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSituacaoTributariaItem.Location = new System.Drawing.Point(263, 120);
            this.btnSituacaoTributariaItem.Size = new System.Drawing.Size(22, 22);
            this.btnSituacaoTributariaItem.TabIndex = 18;
            this.btnSituacaoTributariaItem.Text = "";
            this.btnSituacaoTributariaItem.TabStop = false;
            this.btnSituacaoTributariaItem.Tag = "SituacaoTributariaItem";
            this.btnSituacaoTributariaItem.FlatStyle = FlatStyle.Standard;
            this.btnSituacaoTributariaItem.ImageList = Thread.Presentation.ImageList;
            this.btnSituacaoTributariaItem.ImageIndex =  12;
            this.btnSituacaoTributariaItem.FlatStyle = FlatStyle.Standard;
            this.btnSituacaoTributariaItem.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblSituacaoTributariaItemPF
            // 
            this.lblSituacaoTributariaItemPF.Name = "lblSituacaoTributariaItemPF";
            this.lblSituacaoTributariaItemPF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSituacaoTributariaItemPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblSituacaoTributariaItemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacaoTributariaItemPF.Location = new System.Drawing.Point(295, 120);
            this.lblSituacaoTributariaItemPF.Size = new System.Drawing.Size(468, 21);
            this.lblSituacaoTributariaItemPF.TabIndex = 19;
            this.lblSituacaoTributariaItemPF.Text = "";
            this.lblSituacaoTributariaItemPF.TabStop = false;
            this.lblSituacaoTributariaItemPF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSituacaoTributariaItemPF.BorderStyle = BorderStyle.Fixed3D;
            // 
            // cpoBrabevexRoot.Controls
            // 
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblNFSItem,
            this.cpoNFSItem,
            this.btnNFSItem,
            this.lblNFSItemPF,
            this.lblDescricao,
            this.cpoDescricao,
            this.lblClassificacaoFiscalItem,
            this.cpoClassificacaoFiscalItem,
            this.btnClassificacaoFiscalItem,
            this.lblClassificacaoFiscalItemPF,
            this.lblCFOPItem,
            this.cpoCFOPItem,
            this.btnCFOPItem,
            this.lblCFOPItemPF,
            this.lblSituacaoTributariaItem,
            this.cpoSituacaoTributariaItem,
            this.btnSituacaoTributariaItem,
            this.lblSituacaoTributariaItemPF});
            // 
            // btnBrabevexClearCtrls
            // 
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 307);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 20;
            this.btnBrabevexClearCtrls.Text = " C&lear ";
            brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
            this.btnBrabevexClearCtrls.TabStop = false;
            this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex =  4;
            this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnBrabevexRecover
            // 
            this.btnBrabevexRecover.Name = "btnBrabevexRecover";
            this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 307);
            this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
            this.btnBrabevexRecover.TabIndex = 21;
            this.btnBrabevexRecover.Text = " Search  ";
            brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
            this.btnBrabevexRecover.TabStop = true;
            this.btnBrabevexRecover.FlatStyle = FlatStyle.Standard;
            this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRecover.ImageIndex =  5;
            this.btnBrabevexRecover.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrabevexRecover.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dgBrabevexObjs
            // 
            this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 347);
            this.dgBrabevexObjs.Name = "dgBrabevexObjs";
            this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 247);
            this.dgBrabevexObjs.TabIndex = 22;
            this.dgBrabevexObjs.TabStop = true;
            // 
            // this.Controls
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cpoBrabevexRoot,
            this.btnBrabevexClearCtrls,
            this.btnBrabevexRecover,
            this.dgBrabevexObjs});
            // 
            // this
            // 
            this.Name = "SelItemNFSProdutoEF";
            this.Text = "Selecionar Item de Nota Fiscal de Saída";
            this.lblBrabevexFormName.Text = "Selecionar Item de Nota Fiscal de Saída";
            this.brabevexTip.SetToolTip(this, "Itens de Nota Fiscal de Saída");
            this.ShowInTaskbar = false;
            this.AcceptButton = btnBrabevexRecover;
            this.ResumeLayout(false);
        }
        
        #endregion
        #region Event Handlers

        #region btnCFOPItem_Click method
        public void btnCFOPItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnClassificacaoFiscalItem_Click method
        public void btnClassificacaoFiscalItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnNFSItem_Click method
        public void btnNFSItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnSituacaoTributariaItem_Click method
        public void btnSituacaoTributariaItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region btnBrabevexClearCtrls_Click method
        public void btnBrabevexClearCtrls_Click(object sender, EventArgs e)
        {
        }
        #endregion
        
        #region btnBrabevexClose_Click method
        /// <summary>
        /// Runs the three close steps. ClosePre can set the dialog result and whether closing
        /// actually happens, and Close uses those two values. An exception skips ClosePos and is
        /// reported instead of being thrown.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = DialogResult.None;
            bool          dlgClosingIt = false;

            try
            {
                // dlgResult and dlgClosingIt are out arguments, so C# guarantees that ClosePre
                // assigns both before it returns normally. Close then acts on exactly those
                // values.
                componBrabevexFrm.ClosePre(out dlgResult, out dlgClosingIt);
                componBrabevexFrm.Close(dlgResult, dlgClosingIt);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception exc)
            {
                // Raises a new error only when the thread has not already recorded one. An error
                // raised deeper inside the framework keeps its own number and message. Either way,
                // the recorded error is then shown to the user.
                if (Thread.Exception.Number == 0)
                {
                    // The caught exception goes in as the last argument, along with its message
                    // and under ErrorCode.Unexpected, so the recorded error keeps the original
                    // exception.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }                
                Thread.Presentation.ShowException();
            }
        }
        #endregion
    
        #region btnBrabevexHelp_Click method
        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
        }
        #endregion
    
        #region btnBrabevexRecover_Click method
        public void btnBrabevexRecover_Click(object sender, EventArgs e)
        {            
        }
        #endregion
    
        #region cpoCFOPItem_GotFocus method
        public void cpoCFOPItem_GotFocus(object sender, EventArgs e)
        {
            // Passes sender and e unchanged to the component bound to this field. The other
            // GotFocus handlers below do the same for their own components.
            componCFOPItem.GotFocus(sender, e);
        }
        #endregion

        #region cpoCFOPItem_Validating method
        /// <summary>
        /// Any exception from Validate cancels the Validating event, which keeps the focus in the
        /// field until it holds an acceptable value. Nothing is shown from here.
        /// </summary>
        public void cpoCFOPItem_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text is passed exactly as typed, including an empty string when the field is
                // left blank. Every filter here has Required false.
                componCFOPItem.Validate(cpoCFOPItem.Text);
            }
            catch
            {
                // In WinForms, setting Cancel in a Validating handler stops the focus from moving
                // and suppresses the Validated event. The catch has no variable, so the exception
                // itself is discarded.
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoClassificacaoFiscalItem_GotFocus method
        public void cpoClassificacaoFiscalItem_GotFocus(object sender, EventArgs e)
        {
            // Forwards the focus event to componClassificacaoFiscalItem, the component that
            // SearchControl and PFControl also point at for this row.
            componClassificacaoFiscalItem.GotFocus(sender, e);
        }
        #endregion

        #region cpoClassificacaoFiscalItem_Validating method
        /// <summary>
        /// Same rule as the CFOP field: a failed validation keeps the focus in the field.
        /// </summary>
        public void cpoClassificacaoFiscalItem_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text box limits input to 8 characters, so Validate never sees a longer
                // string typed by the user.
                componClassificacaoFiscalItem.Validate(cpoClassificacaoFiscalItem.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoDescricao_GotFocus method
        public void cpoDescricao_GotFocus(object sender, EventArgs e)
        {
            // Forwards the focus event to componDescricao, the only text-only filter on the form.
            componDescricao.GotFocus(sender, e);
        }
        #endregion

        #region cpoDescricao_Validating method
        /// <summary>
        /// Same rule as the CFOP field: a failed validation keeps the focus in the field.
        /// </summary>
        public void cpoDescricao_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // This field has no server entity, so validation here depends only on the text
                // component's client provider.
                componDescricao.Validate(cpoDescricao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoNFSItem_GotFocus method
        public void cpoNFSItem_GotFocus(object sender, EventArgs e)
        {
            // Forwards the focus event to componNFSItem, the filter with three client providers.
            componNFSItem.GotFocus(sender, e);
        }
        #endregion

        #region cpoNFSItem_Validating method
        /// <summary>
        /// Same rule as the CFOP field: a failed validation keeps the focus in the field.
        /// </summary>
        public void cpoNFSItem_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Text of up to 24 characters, the MaxLength of cpoNFSItem, is passed to Validate.
                componNFSItem.Validate(cpoNFSItem.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region cpoSituacaoTributariaItem_GotFocus method
        public void cpoSituacaoTributariaItem_GotFocus(object sender, EventArgs e)
        {
            // Forwards the focus event to componSituacaoTributariaItem.
            componSituacaoTributariaItem.GotFocus(sender, e);
        }
        #endregion

        #region cpoSituacaoTributariaItem_Validating method
        /// <summary>
        /// Same rule as the CFOP field: a failed validation keeps the focus in the field.
        /// </summary>
        public void cpoSituacaoTributariaItem_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // cpoSituacaoTributariaItem accepts at most 3 characters before this check runs.
                componSituacaoTributariaItem.Validate(cpoSituacaoTributariaItem.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion
    
        #region dgBrabevexObjs_Fill method
        /// <summary>
        /// FillPre chooses the background colour used for expanded rows and hands it to Fill.
        /// hasModifiedRows is passed back to the grid, which raised the callback. An exception
        /// stops the later steps and is reported rather than thrown.
        /// </summary>
        public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            // default(Color) is Color.Empty. FillPre assigns the real value through its out
            // parameter before Fill reads it.
            Color expandBackColor = default(Color);
            try
            {
                // This must run before Fill, because Fill uses the colour that FillPre sets.
                componDgBrabevexObjs.FillPre(refreshing, out expandBackColor);
                componDgBrabevexObjs.Fill(refreshing, expandBackColor, ref hasModifiedRows);
                // FillPos runs only after both FillPre and Fill have completed without throwing.
                componDgBrabevexObjs.FillPos(refreshing);
            }
            catch (Exception exc)
            {
                // Same reporting as in the close handler: a new error is raised only while the
                // thread's error Number is still 0.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }

        }
        #endregion
        #region dgBrabevexObjs_MountColumns method
        /// <summary>
        /// hasAppCols is set by MountColumns and goes back to the grid caller.
        /// </summary>
        public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgBrabevexObjs.MountColumnsPre();
                componDgBrabevexObjs.MountColumns(ref hasAppCols);
                // MountColumnsPos runs only after MountColumns has returned, so it sees the
                // columns and the hasAppCols value that MountColumns set.
                componDgBrabevexObjs.MountColumnsPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        #endregion
        #region dgBrabevexObjs_MountRow method
        /// <summary>
        /// Builds one list row from a data row. MountRowPre decides the notification type and the
        /// fields that cannot be edited, and MountRow uses both. If any step throws, the error is
        /// shown and null is returned, so the caller gets no row for that index.
        /// </summary>
        public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            // Starts as null and stays null on the error path whenever MountRow has not yet
            // assigned it.
            ListViewItem            listItem = null;
            // Both this and nonEditableFlds are out values of MountRowPre. Their initial values
            // are replaced before MountRow reads them.
            TELOSOBJECT_EVENT_TYPE  notifType = default(TELOSOBJECT_EVENT_TYPE);
            BrabevexHashTable          nonEditableFlds = null;
            
            try
            {
                componDgBrabevexObjs.MountRowPre(objRow, out notifType, out nonEditableFlds, ref modified);
                // rowIndex is the position the grid asked for, and it is passed only to MountRow.
                listItem = componDgBrabevexObjs.MountRow(objRow, notifType, nonEditableFlds, rowIndex);
                // MountRowPos receives the item that MountRow built, before that item is returned
                // to the grid.
                componDgBrabevexObjs.MountRowPos(listItem);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }                
                Thread.Presentation.ShowException();
            }
            
            return listItem;
        }
        #endregion
        #region dgBrabevexObjs_Delete_Click method
        /// <summary>
        /// DeleteObject returns a count, and DeleteObjectPos receives it. A failure in
        /// DeleteObjectPre skips the delete entirely.
        /// </summary>
        public void dgBrabevexObjs_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no ExpandOnDoubleClick check here, so a delete always acts inside this
                // form, unlike edit, expand and new.
                componDgBrabevexObjs.DeleteObjectPre();
                int lines = componDgBrabevexObjs.DeleteObject();
                componDgBrabevexObjs.DeleteObjectPos(lines);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        #endregion

        #region dgBrabevexObjs_Edit_Click method
        /// <summary>
        /// When the caller opened this form with ExpandOnDoubleClick, an edit does not open the
        /// object here. It returns the selection to the caller, tagged as EDIT. EditObjectPre and
        /// EditObjectPos run in both cases.
        /// </summary>
        public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                componDgBrabevexObjs.EditObjectPre();
                                                 
                if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                { 
                    // Tagged EDIT, so the caller can tell this return apart from a plain select,
                    // which calls ReturnResult with no argument.
                    componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDIT);
                }
                else
                {
                    // Without the flag, the edit happens in this form on the selected row.
                    componDgBrabevexObjs.EditObject();
                }
                componDgBrabevexObjs.EditObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        #endregion

        #region dgBrabevexObjs_Expand_Click method
        /// <summary>
        /// The wait cursor is reset in finally, so it goes back to the default even when expanding
        /// fails.
        /// </summary>
        public void dgBrabevexObjs_Expand_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                componDgBrabevexObjs.ExpandObjectPre();
                                                 
                // With ExpandOnDoubleClick set, the selected row is returned to the caller instead
                // of being opened in FrmItemNFSProdutoEF.
                if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                { 
                    // No tag is passed here, which is the same call the select handler makes.
                    componDgBrabevexObjs.ReturnResult();
                }
                else
                {
                    // This opens the form named in ExpandProvider, and ExpandFiltersDef supplies
                    // the row's AutoID as its filter.
                    componDgBrabevexObjs.ExpandObject();
                }
                componDgBrabevexObjs.ExpandObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region dgBrabevexObjs_New_Click method
        /// <summary>
        /// Same switch as editing. When the caller handles expansion, a new object is requested
        /// from the caller, tagged as NEW, instead of being created here.
        /// </summary>
        public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
        {
            try
            {
                componDgBrabevexObjs.CreateNewObjectPre();
                
                if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                { 
                    // NEW is the tag used here. The edit handler uses EDIT, and expand and select
                    // pass no tag.
                    componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW);
                }
                else
                {
                    // Without the flag, the new object is created in this form.
                    componDgBrabevexObjs.CreateNewObject();
                }
                componDgBrabevexObjs.CreateNewObjectPos();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        #endregion
        #region dgBrabevexObjs_Select_Click method
        /// <summary>
        /// Always returns the current selection to the caller, whatever ExpandOnDoubleClick is.
        /// </summary>
        public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no Pre or Pos step and no branch: the selection always goes back to the
                // caller.
                componDgBrabevexObjs.ReturnResult();
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        #endregion
        
        #region brabevexObject_Fill method
        /// <summary>
        /// Fills the search form through its own Pre, Fill and Pos steps. A failed step stops the
        /// ones after it.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                // This is the search form's own FillHandler. It is separate from
                // dgBrabevexObjs_Fill, which the grid calls while it builds the list.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
                }
                Thread.Presentation.ShowException();
            }
        }
        #endregion
        #endregion
        
        #region Interface IFrmBrabevexSearchCompon Properties
        /// <summary>
        /// The explicit interface members below forward to members of the same name on the base
        /// form. This lets the Brabevex framework and the skinning step read and replace those
        /// controls without depending on this class.
        /// </summary>
        Label IFrmBrabevexSearch.BrabevexSelLblCtrl
        {
            // Returns the same inherited label that is passed to componBrabevexFrm as its
            // SelectionLblControl.
            get { return BrabevexSelLblCtrl; }
        }

        Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
        {
            get { return BrabevexConstrLblCtrl; }
        }
        #endregion

        #region Interface IFrmBrabevex Properties
        string IFrmBrabevex.BrabevexFormName
        {
            get { return BrabevexFormName; }
        }

        Label IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return BrabevexFormLabelCtrl; }
        }

        Panel IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return BrabevexActionsCtrl; }
        }

        Label IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return BrabevexDescLineCtrl; }
        }

        Button IFrmBrabevex.BrabevexStateCtrl
        {
            get { return BrabevexStateCtrl; }
        }

        /// <summary>
        /// BrabevexAcceptCtrl and BrabevexCancelCtrl are the only IFrmBrabevex members here with a
        /// setter. All the others are read-only.
        /// </summary>
        IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
        {
            set { BrabevexAcceptCtrl = value; }
            get { return BrabevexAcceptCtrl; }
        }

        IButtonControl IFrmBrabevex.BrabevexCancelCtrl
        {
            set { BrabevexCancelCtrl = value; }
            get { return BrabevexCancelCtrl; }
        }
        #endregion

        #region Interface IFrmBrabevexNet Methods and Properties        
        /// <summary>
        /// Hide, Show, Close and the two layout calls map one to one onto the inherited Form
        /// methods of the same name.
        /// </summary>
        void IFrmBrabevexNet.Hide()
        {
            Hide();
        }

        void IFrmBrabevexNet.Show()
        {
            Show();
        }

        /// <summary>
        /// Returns the Form.ShowDialog result unchanged, so the caller sees the DialogResult that
        /// ClosePre and Close settled on.
        /// </summary>
        DialogResult IFrmBrabevexNet.ShowDialog()
        {
            return ShowDialog();
        }

        void IFrmBrabevexNet.Close()
        {
            Close();
        }

        void IFrmBrabevexNet.SuspendLayout()
        {
            SuspendLayout();
        }

        void IFrmBrabevexNet.ResumeLayout(bool performLayout)
        {
            ResumeLayout(performLayout);
        }
        
        /// <summary>
        /// StartPosition, FormBorderStyle, Location, MdiParent, DialogResult and Size can be read
        /// and written through the interface, so framework code can place and size the form without
        /// a typed reference to this class.
        /// </summary>
        FormStartPosition IFrmBrabevexNet.StartPosition 
        {
            set { StartPosition = value; }
            get { return StartPosition; }
        }

        FormBorderStyle IFrmBrabevexNet.FormBorderStyle
        {
            set { FormBorderStyle = value; }
            get { return FormBorderStyle; }
        }

        Point IFrmBrabevexNet.Location
        {
            set { Location = value; }
            get { return Location; }
        }
        
        Form IFrmBrabevexNet.MdiParent 
        {
            set { MdiParent = value; }
            get { return MdiParent; }
        }

        /// <summary>
        /// In WinForms, setting DialogResult on a form shown with ShowDialog closes it, and
        /// ShowDialog then returns this value.
        /// </summary>
        DialogResult IFrmBrabevexNet.DialogResult
        {
            set { DialogResult = value; }
            get { return DialogResult; }
        }

        /// <summary>
        /// The three tool panels and the footer controls below are read-only views of inherited
        /// members, used by the framework and the skinning step.
        /// </summary>
        Panel IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return BrabevexTools1Ctrl; }
        }

        Panel IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return BrabevexTools2Ctrl; }
        }
        
        Panel IFrmBrabevexNet.BrabevexTools3Ctrl 
        {
            get { return BrabevexTools3Ctrl; }
        }
        
        Panel IFrmBrabevexNet.BrabevexFooterCtrl 
        {
            get { return BrabevexFooterCtrl; }
        }


        Button IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return BrabevexCloseCtrl; }
        }

        Button IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return BrabevexHelpCtrl; }
        }

        ToolTip IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return BrabevexTipCtrl; }
        }
        
        Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return BrabevexFooterMsgCtrl; }
        }
        
        PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return BrabevexFooterSignCtrl; }
        }
 
        Control.ControlCollection IFrmBrabevexNet.FormControls
        {
            get { return FormControls; }
        }
        
        /// <summary>
        /// The constructor sets Size from the presentation settings. Through this property,
        /// framework code can change it again later.
        /// </summary>
        Size IFrmBrabevexNet.Size
        {
            set { Size = value; }
            get { return Size; }
        }
        #endregion

        #region Controls
        /// <summary>
        /// This panel holds the 18 filter controls at (10,144), sized 793 by 153. The two buttons
        /// and the list are added to the form directly.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        /// <summary>
        /// Each lookup field uses four controls: a label, a text box, a search button and a
        /// bordered description label whose name ends in PF.
        /// </summary>
        private System.Windows.Forms.Label lblNFSItem;
        private System.Windows.Forms.TextBox cpoNFSItem;
        private System.Windows.Forms.Button btnNFSItem;
        private System.Windows.Forms.Label lblNFSItemPF;
        /// <summary>
        /// Descricao has only a label and a text box, with the widest input of the form at 544
        /// pixels.
        /// </summary>
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox cpoDescricao;
        private System.Windows.Forms.Label lblClassificacaoFiscalItem;
        private System.Windows.Forms.TextBox cpoClassificacaoFiscalItem;
        private System.Windows.Forms.Button btnClassificacaoFiscalItem;
        private System.Windows.Forms.Label lblClassificacaoFiscalItemPF;
        private System.Windows.Forms.Label lblCFOPItem;
        private System.Windows.Forms.TextBox cpoCFOPItem;
        private System.Windows.Forms.Button btnCFOPItem;
        private System.Windows.Forms.Label lblCFOPItemPF;
        private System.Windows.Forms.Label lblSituacaoTributariaItem;
        private System.Windows.Forms.TextBox cpoSituacaoTributariaItem;
        private System.Windows.Forms.Button btnSituacaoTributariaItem;
        private System.Windows.Forms.Label lblSituacaoTributariaItemPF;
        /// <summary>
        /// The Clear and Search buttons sit at y 307, below the filter panel and above the list.
        /// </summary>
        private System.Windows.Forms.Button btnBrabevexClearCtrls;
        private System.Windows.Forms.Button btnBrabevexRecover;
        /// <summary>
        /// This ListView sits under the buttons at y 347 and is driven by componDgBrabevexObjs,
        /// which holds it as its GridControl.
        /// </summary>
        private System.Windows.Forms.ListView dgBrabevexObjs;
        #endregion
                /// <summary>
                /// These Brabevex wrappers are created in ConfigureComponentHandler, not in
                /// InitializeComponent. They stay null until the constructor has finished.
                /// </summary>
                private BrabevexUserObject componNFSItem;
        private BrabevexText       componDescricao;
        /// <summary>
        /// No label, text box or handler is bound to this component.
        /// </summary>
        private BrabevexNum        componAutoID;
        private BrabevexUserObject componClassificacaoFiscalItem;
        private BrabevexUserObject componCFOPItem;
        private BrabevexUserObject componSituacaoTributariaItem;
        /// <summary>
        /// These columns are held by componDgBrabevexObjs through their Container property, not by
        /// the search form.
        /// </summary>
        private BrabevexUserObjectColumn   componDgBrabevexObjsNFSItem;
        private BrabevexTextColumn         componDgBrabevexObjsDescricao;
        private BrabevexNumColumn          componDgBrabevexObjsAutoID;
        private BrabevexUserObjectColumn   componDgBrabevexObjsClassificacaoFiscalItem;
        private BrabevexUserObjectColumn   componDgBrabevexObjsCFOPItem;
        private BrabevexUserObjectColumn   componDgBrabevexObjsSituacaoTributariaItem;
        private BrabevexGrid       componDgBrabevexObjs;
        /// <summary>
        /// This is the container shared by all filter components and the grid. Prepare,
        /// RefreshObjects and FormCompon also work through it.
        /// </summary>
        private BrabevexSearchForm componBrabevexFrm;
       
        /// <summary>
        /// Identifies this form's layout to componBrabevexFrm through SetComplInfo.
        /// </summary>
        private string         FORM_VERSION;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Assigned once in the constructor and returned by Resources.
        /// </summary>
        private ResourceManager resources;
    }
    #endregion
}
