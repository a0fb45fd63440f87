/*
 * Builds the field components for the data-entry screen of one ItemNFSProdutoEF invoice line and
 * registers each one with the shared componBrabevexFrm container. There are thirty-five
 * components, and in each one SourceName equals Name. Each visible field gets a label, an edit
 * control, the form's own Validating and GotFocus methods, a Required flag and a client primitive
 * type. The seven lookup fields also get an entity ServerProvider, a search button, a PF label and
 * search and expand forms. The last block points the container at this form, makes the hidden
 * AutoID both key and description line, and hooks up the toolbar and object handlers.
 */
#region Import directives

using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Client.Presentation;
using System.ComponentModel;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using PelsaZa.SGE.Fronteira;

#endregion

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
    public partial class FrmItemNFSProdutoEF : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Builds and wires every field component of this invoice-line screen to its label, edit
        /// control, handlers, type provider and lookup entity, then binds them to componBrabevexFrm.
        /// All components are created first because the form-level setup at the end refers to
        /// componAutoID, and each field refers to its own component.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // The class created for each field decides how it edits. BrabevexNum is used for
            // ItemEF, Quantidade and every base or value amount, and BrabevexPercent for the six
            // tax rates. BrabevexText is used for Codigo, Descricao and SituacaoTributaria.
            // BrabevexUserObject is used for NFSItem and the seven entity lookups,
            // BrabevexAppObject only for TipoItem, and BrabevexAutoNum only for AutoID.
            componAutoID = new BrabevexAutoNum();
            componItemEF = new BrabevexNum();
            componNFSItem = new BrabevexUserObject();
            componCodigo = new BrabevexText();
            componTipoItem = new BrabevexAppObject();
            componMaterialItem = new BrabevexUserObject();
            componDescricao = new BrabevexText();
            componClassificacaoFiscalItem = new BrabevexUserObject();
            componSituacaoTributaria = new BrabevexText();
            componSituacaoTributariaIPI = new BrabevexUserObject();
            componSituacaoTributariaPIS = new BrabevexUserObject();
            componSituacaoTributariaCOFINS = new BrabevexUserObject();
            componCFOPItem = new BrabevexUserObject();
            componQuantidade = new BrabevexNum();
            componUnidade = new BrabevexUserObject();
            componValorTotal = new BrabevexNum();
            componDescontoDespesa = new BrabevexNum();
            // The tax amounts that follow come in six groups (ICMS, ICMS ST, IPI, PIS, COFINS,
            // ISSQN). Each group has three fields in the same order: base, rate and value.
            componBaseCalculoICMS = new BrabevexNum();
            componPercentualICMS = new BrabevexPercent();
            componValorICMS = new BrabevexNum();
            componBaseCalculoICMSST = new BrabevexNum();
            componAliquotaICMSST = new BrabevexPercent();
            componValorICMSST = new BrabevexNum();
            componBaseCalculoIPI = new BrabevexNum();
            componAliquotaIPI = new BrabevexPercent();
            componValorIPI = new BrabevexNum();
            componBaseCalculoPIS = new BrabevexNum();
            componAliquotaPIS = new BrabevexPercent();
            componValorPIS = new BrabevexNum();
            componBaseCalculoCOFINS = new BrabevexNum();
            componAliquotaCOFINS = new BrabevexPercent();
            componValorCOFINS = new BrabevexNum();
            componBaseCalculoISSQN = new BrabevexNum();
            componAliquotaISSQN = new BrabevexPercent();
            componValorISSQN = new BrabevexNum();

            // AutoID is hidden and required. It has no label, edit control, handlers or client
            // provider, so nothing on the screen edits it. The form-level block at the end uses it
            // as both the primary key and the description-line component.
            componAutoID.Name = "AutoID";
            componAutoID.SourceName = "AutoID";
            componAutoID.Container = componBrabevexFrm;
            componAutoID.Required = true;
            componAutoID.Visible = false;

            // ItemEF is the pattern for every visible field below. Name and SourceName are set to
            // the same string, and Container registers the field with componBrabevexFrm. The
            // label/edit-control pair and the two handlers are attached before Required and the
            // client provider are set.
            componItemEF.Name = "ItemEF";
            componItemEF.SourceName = "ItemEF";
            componItemEF.Container = componBrabevexFrm;
            //controls
            // attributes
            componItemEF.LabelControl = lblItemEF;
            // The edit control and the label follow the cpo/lbl naming used by every visible
            // field. If a designer control is renamed, its assignment here must change too, or the
            // file will not compile.
            componItemEF.EKControl = cpoItemEF;
            // events methods
            componItemEF.ValidatingHandler = cpoItemEF_Validating;
            // Both handlers are passed as method groups. Each cpo..._Validating and
            // cpo..._GotFocus method therefore has to match the delegate type these properties
            // declare.
            componItemEF.GotFocusHandler = cpoItemEF_GotFocus;
            componItemEF.Required = true;
            // This writes into slot 0 of ClientProviders, so that slot must already exist on the
            // component. The fourth argument names the primitive (here BrabevexInteger) and the
            // fifth carries its format string. On lookup providers the sixth argument holds a
            // caption; primitives leave it empty.
            componItemEF.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,3", "");
            // NFSItem is hidden and required, and it has neither controls nor a client provider.
            // Only its ServerProvider ties it to an entity. So it is the one field here whose
            // value the user never types.
            componNFSItem.Name = "NFSItem";
            componNFSItem.SourceName = "NFSItem";
            componNFSItem.Container = componBrabevexFrm;
            componNFSItem.Required = true;
            componNFSItem.Visible = false;
            // This is the only provider whose second argument is e-EscritaFiscal rather than
            // e-SGE. Its entity NfsEF sits in the same Entidade namespace as the ItemNFSProdutoEF
            // type named in SetComplInfo.
            componNFSItem.ServerProvider = new BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "NfsEF", "", "");

            // Codigo is required free text. Its client type is BrabevexWord, whereas Descricao and
            // SituacaoTributaria, also BrabevexText components, use BrabevexString.
            componCodigo.Name = "Codigo";
            componCodigo.SourceName = "Codigo";
            componCodigo.Container = componBrabevexFrm;
            //controls
            componCodigo.LabelControl = lblCodigo;
            // attributes
            componCodigo.EKControl = cpoCodigo;
            // events methods
            componCodigo.ValidatingHandler = cpoCodigo_Validating;
            componCodigo.GotFocusHandler = cpoCodigo_GotFocus;
            componCodigo.Required = true;
            componCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,60", "");


            // TipoItem is the only visible field that has an entity ServerProvider but no
            // SearchControl, PFControl, SearchProvider or ExpandProvider. Its code is typed
            // directly as a BrabevexDigitStr and linked to the TipoItem entity with no search
            // button.
            componTipoItem.Name = "TipoItem";
            componTipoItem.SourceName = "TipoItem";
            componTipoItem.Container = componBrabevexFrm;
            //controls
            componTipoItem.LabelControl = lblTipoItem;
            // attributes
            componTipoItem.EKControl = cpoTipoItem;
            // events methods
            componTipoItem.ValidatingHandler = cpoTipoItem_Validating;
            componTipoItem.GotFocusHandler = cpoTipoItem_GotFocus;
            componTipoItem.Required = true;
            componTipoItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
            componTipoItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoItem", "", "");


            // MaterialItem is the first of seven full lookups; the others are
            // ClassificacaoFiscalItem, the IPI, PIS and COFINS tax situations, CFOPItem and
            // Unidade. Each one adds four things to the basic field: a search button in
            // SearchControl, a PF label in PFControl, a ServerProvider naming the entity, and a
            // SearchProvider/ExpandProvider pair.
            componMaterialItem.Name = "MaterialItem";
            componMaterialItem.SourceName = "MaterialItem";
            componMaterialItem.Container = componBrabevexFrm;
            //controls
            componMaterialItem.LabelControl = lblMaterialItem;
            // attributes
            componMaterialItem.EKControl = cpoMaterialItem;
            // events methods
            componMaterialItem.ValidatingHandler = cpoMaterialItem_Validating;
            componMaterialItem.GotFocusHandler = cpoMaterialItem_GotFocus;
            componMaterialItem.SearchControl = btnMaterialItem;
            componMaterialItem.PFControl = lblMaterialItemPF;
            // Required is false for the material link, while Codigo and Descricao around it are
            // true. The code and text are the mandatory parts of a line; the material reference is
            // not.
            componMaterialItem.Required = false;
            componMaterialItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
            componMaterialItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
            // Both providers name the FrmMaterial provider and the ControleMateriais namespace.
            // The fourth argument chooses the type: SelMaterial for searching, FrmMaterial for
            // expanding. The last argument is the caption "Material".
            componMaterialItem.SearchProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "Material");
            componMaterialItem.ExpandProvider = new BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "Material");


            componDescricao.Name = "Descricao";
            componDescricao.SourceName = "Descricao";
            componDescricao.Container = componBrabevexFrm;
            //controls
            componDescricao.LabelControl = lblDescricao;
            // attributes
            componDescricao.EKControl = cpoDescricao;
            // events methods
            componDescricao.ValidatingHandler = cpoDescricao_Validating;
            componDescricao.GotFocusHandler = cpoDescricao_GotFocus;
            // Descricao is required and uses BrabevexString, the same client type as
            // SituacaoTributaria.
            componDescricao.Required = true;
            componDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");


            // ClassificacaoFiscalItem is an optional lookup. Its search and expand forms come from
            // the same ControleMateriais namespace as MaterialItem, not from NotasFiscais.
            componClassificacaoFiscalItem.Name = "ClassificacaoFiscalItem";
            componClassificacaoFiscalItem.SourceName = "ClassificacaoFiscalItem";
            componClassificacaoFiscalItem.Container = componBrabevexFrm;
            //controls
            componClassificacaoFiscalItem.LabelControl = lblClassificacaoFiscalItem;
            // attributes
            componClassificacaoFiscalItem.EKControl = cpoClassificacaoFiscalItem;
            // events methods
            componClassificacaoFiscalItem.ValidatingHandler = cpoClassificacaoFiscalItem_Validating;
            componClassificacaoFiscalItem.GotFocusHandler = cpoClassificacaoFiscalItem_GotFocus;
            componClassificacaoFiscalItem.SearchControl = btnClassificacaoFiscalItem;
            componClassificacaoFiscalItem.PFControl = lblClassificacaoFiscalItemPF;
            componClassificacaoFiscalItem.Required = false;
            // Its client type is BrabevexString, whereas MaterialItem, CFOPItem and Unidade use
            // BrabevexWord.
            componClassificacaoFiscalItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
            componClassificacaoFiscalItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ClassificacaoFiscal", "", "");
            componClassificacaoFiscalItem.SearchProvider = new BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelClassificacaoFiscal", "", "Classificação Fiscal");
            componClassificacaoFiscalItem.ExpandProvider = new BrabevexProviderInfo("", "FrmClassificacaoFiscal", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmClassificacaoFiscal", "", "Classificação Fiscal");

            // SituacaoTributaria is a plain BrabevexText field with no ServerProvider, search
            // button or PF label. The IPI, PIS and COFINS situations that follow each have an
            // entity and search forms; this field has neither.
            componSituacaoTributaria.Name = "SituacaoTributaria";
            componSituacaoTributaria.SourceName = "SituacaoTributaria";
            componSituacaoTributaria.Container = componBrabevexFrm;
            //controls
            componSituacaoTributaria.LabelControl = lblSituacaoTributaria;
            // attributes
            componSituacaoTributaria.EKControl = cpoSituacaoTributaria;
            // events methods
            componSituacaoTributaria.ValidatingHandler = cpoSituacaoTributaria_Validating;
            componSituacaoTributaria.GotFocusHandler = cpoSituacaoTributaria_GotFocus;
            componSituacaoTributaria.Required = false;
            componSituacaoTributaria.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,3", "");


            // The IPI, PIS and COFINS situations share one shape. Each is an optional
            // BrabevexUserObject with the same BrabevexDigitStr "f,2" client type as TipoItem.
            // Each points to an entity of the same name in PelsaZa.SGE.Entidade, and its search
            // and expand forms are named Frm plus that entity name, in
            // PelsaZa.SGE.NotasFiscais.Fronteira.
            componSituacaoTributariaIPI.Name = "SituacaoTributariaIPI";
            componSituacaoTributariaIPI.SourceName = "SituacaoTributariaIPI";
            componSituacaoTributariaIPI.Container = componBrabevexFrm;
            //controls
            componSituacaoTributariaIPI.LabelControl = lblSituacaoTributariaIPI;
            // attributes
            componSituacaoTributariaIPI.EKControl = cpoSituacaoTributariaIPI;
            // events methods
            componSituacaoTributariaIPI.ValidatingHandler = cpoSituacaoTributariaIPI_Validating;
            componSituacaoTributariaIPI.GotFocusHandler = cpoSituacaoTributariaIPI_GotFocus;
            componSituacaoTributariaIPI.SearchControl = btnSituacaoTributariaIPI;
            componSituacaoTributariaIPI.PFControl = lblSituacaoTributariaIPIPF;
            componSituacaoTributariaIPI.Required = false;
            componSituacaoTributariaIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
            componSituacaoTributariaIPI.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaIPI", "", "");
            // The last argument is the caption passed with the provider. The IPI caption is worded
            // differently from the PIS and COFINS ones, so each caption has to be edited on its
            // own line.
            componSituacaoTributariaIPI.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI", "", "Situação Tributário do IPI");
            componSituacaoTributariaIPI.ExpandProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaIPI", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaIPI", "", "Situação Tributário do IPI");

            componSituacaoTributariaPIS.Name = "SituacaoTributariaPIS";
            componSituacaoTributariaPIS.SourceName = "SituacaoTributariaPIS";
            componSituacaoTributariaPIS.Container = componBrabevexFrm;
            //controls
            componSituacaoTributariaPIS.LabelControl = lblSituacaoTributariaPIS;
            // attributes
            componSituacaoTributariaPIS.EKControl = cpoSituacaoTributariaPIS;
            // events methods
            componSituacaoTributariaPIS.ValidatingHandler = cpoSituacaoTributariaPIS_Validating;
            componSituacaoTributariaPIS.GotFocusHandler = cpoSituacaoTributariaPIS_GotFocus;
            componSituacaoTributariaPIS.SearchControl = btnSituacaoTributariaPIS;
            componSituacaoTributariaPIS.PFControl = lblSituacaoTributariaPISPF;
            componSituacaoTributariaPIS.Required = false;
            componSituacaoTributariaPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
            componSituacaoTributariaPIS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaPIS", "", "");
            componSituacaoTributariaPIS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "", "Situação Tributária PIS");
            componSituacaoTributariaPIS.ExpandProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaPIS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaPIS", "", "Situação Tributária PIS");


            componSituacaoTributariaCOFINS.Name = "SituacaoTributariaCOFINS";
            componSituacaoTributariaCOFINS.SourceName = "SituacaoTributariaCOFINS";
            componSituacaoTributariaCOFINS.Container = componBrabevexFrm;
            //controls
            componSituacaoTributariaCOFINS.LabelControl = lblSituacaoTributariaCOFINS;
            // attributes
            componSituacaoTributariaCOFINS.EKControl = cpoSituacaoTributariaCOFINS;
            // events methods
            componSituacaoTributariaCOFINS.ValidatingHandler = cpoSituacaoTributariaCOFINS_Validating;
            componSituacaoTributariaCOFINS.GotFocusHandler = cpoSituacaoTributariaCOFINS_GotFocus;
            componSituacaoTributariaCOFINS.SearchControl = btnSituacaoTributariaCOFINS;
            componSituacaoTributariaCOFINS.PFControl = lblSituacaoTributariaCOFINSPF;
            componSituacaoTributariaCOFINS.Required = false;
            componSituacaoTributariaCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,2", "");
            componSituacaoTributariaCOFINS.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoTributariaCOFINS", "", "");
            componSituacaoTributariaCOFINS.SearchProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "", "Situação Tributária COFINS");
            componSituacaoTributariaCOFINS.ExpandProvider = new BrabevexProviderInfo("", "FrmSituacaoTributariaCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaCOFINS", "", "Situação Tributária COFINS");

            // CFOPItem is the only tax-related lookup that is required. Its provider strings spell
            // the entity and forms CFOp, SelCFOp and FrmCFOp, with a casing that differs from the
            // component name.
            componCFOPItem.Name = "CFOPItem";
            componCFOPItem.SourceName = "CFOPItem";
            componCFOPItem.Container = componBrabevexFrm;
            //controls
            componCFOPItem.LabelControl = lblCFOPItem;
            // attributes
            componCFOPItem.EKControl = cpoCFOPItem;
            // events methods
            componCFOPItem.ValidatingHandler = cpoCFOPItem_Validating;
            componCFOPItem.GotFocusHandler = cpoCFOPItem_GotFocus;
            componCFOPItem.SearchControl = btnCFOPItem;
            componCFOPItem.PFControl = lblCFOPItemPF;

            componCFOPItem.Required = true;
            componCFOPItem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
            // The entity name here is the string CFOp, exactly as written, and the SearchProvider
            // and ExpandProvider below use FrmCFOp and SelCFOp with the same casing.
            componCFOPItem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
            componCFOPItem.SearchProvider = new BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOP");
            componCFOPItem.ExpandProvider = new BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "CFOP");


            // Quantidade is the one BrabevexNum whose client type is BrabevexNumber. ItemEF uses
            // BrabevexInteger, and every amount field uses BrabevexCurrency.
            componQuantidade.Name = "Quantidade";
            componQuantidade.SourceName = "Quantidade";
            componQuantidade.Container = componBrabevexFrm;
            //controls
            componQuantidade.LabelControl = lblQuantidade;
            // attributes
            componQuantidade.EKControl = cpoQuantidade;
            // events methods
            componQuantidade.ValidatingHandler = cpoQuantidade_Validating;
            componQuantidade.GotFocusHandler = cpoQuantidade_GotFocus;
            // Quantidade is required, along with ValorTotal and DescontoDespesa that follow.
            componQuantidade.Required = true;
            // Quantidade uses the BrabevexNumber format "v,14,3".
            componQuantidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,14,3", "");


            componUnidade.Name = "Unidade";
            componUnidade.SourceName = "Unidade";
            componUnidade.Container = componBrabevexFrm;
            //controls
            componUnidade.LabelControl = lblUnidade;
            // attributes
            componUnidade.EKControl = cpoUnidade;
            // events methods
            componUnidade.ValidatingHandler = cpoUnidade_Validating;
            componUnidade.GotFocusHandler = cpoUnidade_GotFocus;
            componUnidade.SearchControl = btnUnidade;
            componUnidade.PFControl = lblUnidadePF;
            // Unidade is required and its lookup forms come from PelsaZa.SGE.Fronteira.
            componUnidade.Required = true;
            // Unidade's client type is BrabevexWord with the format "V,5".
            componUnidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
            componUnidade.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
            // Together with MaterialItem and ClassificacaoFiscalItem, the seven lookups take their
            // forms from three namespaces. ControleMateriais serves material and classification,
            // NotasFiscais serves the tax situations and CFOP, and PelsaZa.SGE.Fronteira serves
            // units.
            componUnidade.SearchProvider = new BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "SelUnidade", "", "Unidade");
            componUnidade.ExpandProvider = new BrabevexProviderInfo("", "FrmUnidade", "PelsaZa.SGE.Fronteira", "FrmUnidade", "", "Unidade");


            // ValorTotal is the first of the currency amounts. Every base and value field below
            // repeats this setup; only Required changes.
            componValorTotal.Name = "ValorTotal";
            componValorTotal.SourceName = "ValorTotal";
            componValorTotal.Container = componBrabevexFrm;
            //controls
            componValorTotal.LabelControl = lblValorTotal;
            // attributes
            componValorTotal.EKControl = cpoValorTotal;
            // events methods
            componValorTotal.ValidatingHandler = cpoValorTotal_Validating;
            componValorTotal.GotFocusHandler = cpoValorTotal_GotFocus;
            componValorTotal.Required = true;
            // The currency fields pass an empty format string and rely on the BrabevexCurrency
            // defaults.
            componValorTotal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // DescontoDespesa is required like ValorTotal, so both amounts must be present on
            // every line, independently of any tax group.
            componDescontoDespesa.Name = "DescontoDespesa";
            componDescontoDespesa.SourceName = "DescontoDespesa";
            componDescontoDespesa.Container = componBrabevexFrm;
            //controls
            componDescontoDespesa.LabelControl = lblDescontoDespesa;
            // attributes
            componDescontoDespesa.EKControl = cpoDescontoDespesa;
            // events methods
            componDescontoDespesa.ValidatingHandler = cpoDescontoDespesa_Validating;
            componDescontoDespesa.GotFocusHandler = cpoDescontoDespesa_GotFocus;
            componDescontoDespesa.Required = true;
            componDescontoDespesa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // ICMS is the only tax whose base and rate are both required. Its rate component is
            // also the only one named Percentual; the other five taxes call theirs Aliquota.
            componBaseCalculoICMS.Name = "BaseCalculoICMS";
            componBaseCalculoICMS.SourceName = "BaseCalculoICMS";
            componBaseCalculoICMS.Container = componBrabevexFrm;
            //controls
            componBaseCalculoICMS.LabelControl = lblBaseCalculoICMS;
            // attributes
            componBaseCalculoICMS.EKControl = cpoBaseCalculoICMS;
            // events methods
            componBaseCalculoICMS.ValidatingHandler = cpoBaseCalculoICMS_Validating;
            componBaseCalculoICMS.GotFocusHandler = cpoBaseCalculoICMS_GotFocus;
            componBaseCalculoICMS.Required = true;
            componBaseCalculoICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // The rate is a BrabevexPercent component. Percent rates are kept in separate
            // components from the currency bases and values they sit between.
            componPercentualICMS.Name = "PercentualICMS";
            componPercentualICMS.SourceName = "PercentualICMS";
            componPercentualICMS.Container = componBrabevexFrm;
            //controls
            componPercentualICMS.LabelControl = lblPercentualICMS;
            // attributes
            componPercentualICMS.EKControl = cpoPercentualICMS;
            // events methods
            componPercentualICMS.ValidatingHandler = cpoPercentualICMS_Validating;
            componPercentualICMS.GotFocusHandler = cpoPercentualICMS_GotFocus;
            componPercentualICMS.Required = true;
            // The rate fields are BrabevexPercent components with the BrabevexPercent primitive and its
            // default format.
            componPercentualICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");


            // ValorICMS is optional, unlike the ICMS base and rate above it.
            componValorICMS.Name = "ValorICMS";
            componValorICMS.SourceName = "ValorICMS";
            componValorICMS.Container = componBrabevexFrm;
            //controls
            componValorICMS.LabelControl = lblValorICMS;
            // attributes
            componValorICMS.EKControl = cpoValorICMS;
            // events methods
            componValorICMS.ValidatingHandler = cpoValorICMS_Validating;
            componValorICMS.GotFocusHandler = cpoValorICMS_GotFocus;
            componValorICMS.Required = false;
            componValorICMS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // All three ICMS ST fields (base, rate and value) are optional.
            componBaseCalculoICMSST.Name = "BaseCalculoICMSST";
            componBaseCalculoICMSST.SourceName = "BaseCalculoICMSST";
            componBaseCalculoICMSST.Container = componBrabevexFrm;
            //controls
            componBaseCalculoICMSST.LabelControl = lblBaseCalculoICMSST;
            // attributes
            componBaseCalculoICMSST.EKControl = cpoBaseCalculoICMSST;
            // events methods
            componBaseCalculoICMSST.ValidatingHandler = cpoBaseCalculoICMSST_Validating;
            componBaseCalculoICMSST.GotFocusHandler = cpoBaseCalculoICMSST_GotFocus;
            componBaseCalculoICMSST.Required = false;
            componBaseCalculoICMSST.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // AliquotaICMSST follows the rate setup of PercentualICMS, except that Required is
            // false.
            componAliquotaICMSST.Name = "AliquotaICMSST";
            componAliquotaICMSST.SourceName = "AliquotaICMSST";
            componAliquotaICMSST.Container = componBrabevexFrm;
            //controls
            componAliquotaICMSST.LabelControl = lblAliquotaICMSST;
            // attributes
            componAliquotaICMSST.EKControl = cpoAliquotaICMSST;
            // events methods
            componAliquotaICMSST.ValidatingHandler = cpoAliquotaICMSST_Validating;
            componAliquotaICMSST.GotFocusHandler = cpoAliquotaICMSST_GotFocus;
            componAliquotaICMSST.Required = false;
            componAliquotaICMSST.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");


            componValorICMSST.Name = "ValorICMSST";
            componValorICMSST.SourceName = "ValorICMSST";
            componValorICMSST.Container = componBrabevexFrm;
            //controls
            componValorICMSST.LabelControl = lblValorICMSST;
            // attributes
            componValorICMSST.EKControl = cpoValorICMSST;
            // events methods
            componValorICMSST.ValidatingHandler = cpoValorICMSST_Validating;
            componValorICMSST.GotFocusHandler = cpoValorICMSST_GotFocus;
            componValorICMSST.Required = false;
            componValorICMSST.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // In the IPI group only ValorIPI is required; its base and rate are optional.
            componBaseCalculoIPI.Name = "BaseCalculoIPI";
            componBaseCalculoIPI.SourceName = "BaseCalculoIPI";
            componBaseCalculoIPI.Container = componBrabevexFrm;
            //controls
            componBaseCalculoIPI.LabelControl = lblBaseCalculoIPI;
            // attributes
            componBaseCalculoIPI.EKControl = cpoBaseCalculoIPI;
            // events methods
            componBaseCalculoIPI.ValidatingHandler = cpoBaseCalculoIPI_Validating;
            componBaseCalculoIPI.GotFocusHandler = cpoBaseCalculoIPI_GotFocus;
            componBaseCalculoIPI.Required = false;
            componBaseCalculoIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            componAliquotaIPI.Name = "AliquotaIPI";
            componAliquotaIPI.SourceName = "AliquotaIPI";
            componAliquotaIPI.Container = componBrabevexFrm;
            //controls
            componAliquotaIPI.LabelControl = lblAliquotaIPI;
            // attributes
            componAliquotaIPI.EKControl = cpoAliquotaIPI;
            // events methods
            componAliquotaIPI.ValidatingHandler = cpoAliquotaIPI_Validating;
            componAliquotaIPI.GotFocusHandler = cpoAliquotaIPI_GotFocus;
            componAliquotaIPI.Required = false;
            componAliquotaIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");


            // ValorIPI is the only required field among the amounts after the ICMS base and rate.
            componValorIPI.Name = "ValorIPI";
            componValorIPI.SourceName = "ValorIPI";
            componValorIPI.Container = componBrabevexFrm;
            //controls
            componValorIPI.LabelControl = lblValorIPI;
            // attributes
            componValorIPI.EKControl = cpoValorIPI;
            // events methods
            componValorIPI.ValidatingHandler = cpoValorIPI_Validating;
            componValorIPI.GotFocusHandler = cpoValorIPI_GotFocus;
            componValorIPI.Required = true;
            componValorIPI.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // PIS, COFINS and ISSQN repeat the base/rate/value pattern with all three fields
            // optional. Base and value use BrabevexCurrency and the rate uses BrabevexPercent.
            componBaseCalculoPIS.Name = "BaseCalculoPIS";
            componBaseCalculoPIS.SourceName = "BaseCalculoPIS";
            componBaseCalculoPIS.Container = componBrabevexFrm;
            //controls
            componBaseCalculoPIS.LabelControl = lblBaseCalculoPIS;
            // attributes
            componBaseCalculoPIS.EKControl = cpoBaseCalculoPIS;
            // events methods
            componBaseCalculoPIS.ValidatingHandler = cpoBaseCalculoPIS_Validating;
            componBaseCalculoPIS.GotFocusHandler = cpoBaseCalculoPIS_GotFocus;
            componBaseCalculoPIS.Required = false;
            componBaseCalculoPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            componAliquotaPIS.Name = "AliquotaPIS";
            componAliquotaPIS.SourceName = "AliquotaPIS";
            componAliquotaPIS.Container = componBrabevexFrm;
            //controls
            componAliquotaPIS.LabelControl = lblAliquotaPIS;
            // attributes
            componAliquotaPIS.EKControl = cpoAliquotaPIS;
            // events methods
            componAliquotaPIS.ValidatingHandler = cpoAliquotaPIS_Validating;
            componAliquotaPIS.GotFocusHandler = cpoAliquotaPIS_GotFocus;
            componAliquotaPIS.Required = false;
            componAliquotaPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");


            componValorPIS.Name = "ValorPIS";
            componValorPIS.SourceName = "ValorPIS";
            componValorPIS.Container = componBrabevexFrm;
            //controls
            componValorPIS.LabelControl = lblValorPIS;
            // attributes
            componValorPIS.EKControl = cpoValorPIS;
            // events methods
            componValorPIS.ValidatingHandler = cpoValorPIS_Validating;
            componValorPIS.GotFocusHandler = cpoValorPIS_GotFocus;
            componValorPIS.Required = false;
            componValorPIS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // The COFINS group matches the PIS group field for field, differing only in names and
            // in its own lbl/cpo controls and handlers.
            componBaseCalculoCOFINS.Name = "BaseCalculoCOFINS";
            componBaseCalculoCOFINS.SourceName = "BaseCalculoCOFINS";
            componBaseCalculoCOFINS.Container = componBrabevexFrm;
            //controls
            componBaseCalculoCOFINS.LabelControl = lblBaseCalculoCOFINS;
            // attributes
            componBaseCalculoCOFINS.EKControl = cpoBaseCalculoCOFINS;
            // events methods
            componBaseCalculoCOFINS.ValidatingHandler = cpoBaseCalculoCOFINS_Validating;
            componBaseCalculoCOFINS.GotFocusHandler = cpoBaseCalculoCOFINS_GotFocus;
            componBaseCalculoCOFINS.Required = false;
            componBaseCalculoCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            componAliquotaCOFINS.Name = "AliquotaCOFINS";
            componAliquotaCOFINS.SourceName = "AliquotaCOFINS";
            componAliquotaCOFINS.Container = componBrabevexFrm;
            //controls
            componAliquotaCOFINS.LabelControl = lblAliquotaCOFINS;
            // attributes
            componAliquotaCOFINS.EKControl = cpoAliquotaCOFINS;
            // events methods
            componAliquotaCOFINS.ValidatingHandler = cpoAliquotaCOFINS_Validating;
            componAliquotaCOFINS.GotFocusHandler = cpoAliquotaCOFINS_GotFocus;
            componAliquotaCOFINS.Required = false;
            componAliquotaCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");


            componValorCOFINS.Name = "ValorCOFINS";
            componValorCOFINS.SourceName = "ValorCOFINS";
            componValorCOFINS.Container = componBrabevexFrm;
            //controls
            componValorCOFINS.LabelControl = lblValorCOFINS;
            // attributes
            componValorCOFINS.EKControl = cpoValorCOFINS;
            // events methods
            componValorCOFINS.ValidatingHandler = cpoValorCOFINS_Validating;
            componValorCOFINS.GotFocusHandler = cpoValorCOFINS_GotFocus;
            componValorCOFINS.Required = false;
            componValorCOFINS.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // ISSQN is the last tax group and has the same optional base/rate/value setup as PIS
            // and COFINS.
            componBaseCalculoISSQN.Name = "BaseCalculoISSQN";
            componBaseCalculoISSQN.SourceName = "BaseCalculoISSQN";
            componBaseCalculoISSQN.Container = componBrabevexFrm;
            //controls
            componBaseCalculoISSQN.LabelControl = lblBaseCalculoISSQN;
            // attributes
            componBaseCalculoISSQN.EKControl = cpoBaseCalculoISSQN;
            // events methods
            componBaseCalculoISSQN.ValidatingHandler = cpoBaseCalculoISSQN_Validating;
            componBaseCalculoISSQN.GotFocusHandler = cpoBaseCalculoISSQN_GotFocus;
            componBaseCalculoISSQN.Required = false;
            componBaseCalculoISSQN.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            componAliquotaISSQN.Name = "AliquotaISSQN";
            componAliquotaISSQN.SourceName = "AliquotaISSQN";
            componAliquotaISSQN.Container = componBrabevexFrm;
            //controls
            componAliquotaISSQN.LabelControl = lblAliquotaISSQN;
            // attributes
            componAliquotaISSQN.EKControl = cpoAliquotaISSQN;
            // events methods
            componAliquotaISSQN.ValidatingHandler = cpoAliquotaISSQN_Validating;
            componAliquotaISSQN.GotFocusHandler = cpoAliquotaISSQN_GotFocus;
            componAliquotaISSQN.Required = false;
            componAliquotaISSQN.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");


            componValorISSQN.Name = "ValorISSQN";
            componValorISSQN.SourceName = "ValorISSQN";
            componValorISSQN.Container = componBrabevexFrm;
            //controls
            componValorISSQN.LabelControl = lblValorISSQN;
            // attributes
            componValorISSQN.EKControl = cpoValorISSQN;
            // events methods
            componValorISSQN.ValidatingHandler = cpoValorISSQN_Validating;
            componValorISSQN.GotFocusHandler = cpoValorISSQN_GotFocus;
            componValorISSQN.Required = false;
            // ValorISSQN is the last field component; the lines after it change only form-level
            // settings.
            componValorISSQN.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");


            // Form is pointed back at this form instance, but only after all thirty-five field
            // components already have componBrabevexFrm as their Container.
            componBrabevexFrm.Form = this;
            // AutoID goes into slot 0 of both DescLineCompons and PKCompons, so the hidden key
            // both identifies the record and feeds the description line. As with ClientProviders,
            // each collection must already have a first slot to write into.
            componBrabevexFrm.DescLineCompons[0] = componAutoID;
            componBrabevexFrm.PKCompons[0] = componAutoID;
            // The record search for the whole form uses SelItemNFSProdutoEF in this form's own
            // namespace. Its second argument is empty, unlike the field lookups, which name a
            // provider such as FrmMaterial there.
            componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelItemNFSProdutoEF", "", "");
            // SetComplInfo receives the code "2051", FORM_VERSION, the short name
            // ItemNFSProdutoEF, the full entity type name and false. The entity type shares its
            // Entidade namespace with NfsEF above.
            componBrabevexFrm.SetComplInfo("2051", FORM_VERSION, "ItemNFSProdutoEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.ItemNFSProdutoEF", false);
            // The New, Undo, Edit, Delete, Save, Search and advanced-search actions are routed to
            // the form's btnBrabevex..._Click methods. CloseHandler, at the end of the block, is
            // routed the same way.
            componBrabevexFrm.NewHandler = btnBrabevexNew_Click;
            componBrabevexFrm.UndoHandler = btnBrabevexUndo_Click;
            componBrabevexFrm.EditHandler = btnBrabevexEdit_Click;
            componBrabevexFrm.DeleteHandler = btnBrabevexDelete_Click;
            componBrabevexFrm.SaveHandler = btnBrabevexSave_Click;
            componBrabevexFrm.SearchHandler = btnBrabevexSearch_Click;
            componBrabevexFrm.AdSearchHandler = btnBrabevexAdSearch_Click;
            // These four handlers are the form's brabevexObject and brabevexDescLine methods
            // rather than button clicks. RefreshDescLineHandler works alongside the AutoID entry
            // placed in DescLineCompons above.
            componBrabevexFrm.UpdateTreeHandler = brabevexObject_UpdateTree;
            componBrabevexFrm.LeaveExpansionHandler = brabevexObject_LeaveExpansion;
            componBrabevexFrm.RefreshDescLineHandler = brabevexDescLine_Refresh;
            componBrabevexFrm.FillHandler = brabevexObject_Fill;
            componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;

        }
    }
}
