/*
 * Configures the data-entry form for patrimonial applications and binds every field, grid column
 * and grid to the form compound componBrabevexFrm. ConfigureComponentHandler first creates every
 * component object. It then sets each single-value field's source property, screen controls,
 * handlers, required flag and providers, and builds four detail grids whose columns take their
 * grid as Container. Last it fills in the form compound's key, search provider, identity and
 * action handlers. All state lives in fields of this partial class, and the method assigns, but
 * never creates, componBrabevexFrm or the lbl, cpo, btn and dg controls, so these must already
 * exist when it runs.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Framework = Brabevex.Client.Component;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	public partial class FrmAplicacaoPatrimonial: IFrmBrabevexDataEntry
	{
		#region Atomics and compounds definition

		/// <summary>
		/// Each call creates a fresh object for every component field and reconfigures it, so a
		/// second call would replace all of them and rebind every handler to the new objects.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// ----- Components creation

			componAutoId                                                          = new BrabevexAutoNum();
			// Every component is created before any property is set because later steps reference
			// other components: grid columns are given their grid as Container, for example
			// componDgPropriedadesAutoId.Container = componDgPropriedades, long before that grid's
			// own settings are made, and that reference must already point at an object.
			componCodigo                                                          = new BrabevexText();
			componAplicacaoPai                                                    = new BrabevexUserObject();
			componDescricao                                                       = new BrabevexText();
			componNumeroPatrimonio                                                = new BrabevexUserObject();
			componNumeroSerie                                                     = new BrabevexText();
			componTipoAplicacao                                                   = new BrabevexUserObject();
			componCentroResultado                                                 = new BrabevexUserObject();
			componCategoria                                                       = new BrabevexUserObject();
			componNaturezaAplicacaoPatrimonial                                    = new BrabevexUserObject();
			componFabricanteAplicacao                                             = new BrabevexUserObject();
			componModeloAplicacao                                                 = new BrabevexUserObject();
			componPlaca                                                           = new BrabevexText();
			componAnoModelo                                                       = new BrabevexText();
			componLocalizacao                                                     = new BrabevexUserObject();
			componEmpresaAplicacao                                                = new BrabevexUserObject();
			// Grid columns use the Column variants of the field kinds: AutoNum for the hidden
			// keys, UserObject for references, Text for free text, and Num for the two numeric
			// checkpoint columns further down.
			componDgPropriedadesAutoId                                            = new BrabevexAutoNumColumn();
			componDgPropriedadesAplicacao                                         = new BrabevexUserObjectColumn();
			componDgPropriedadesPropriedade                                       = new BrabevexUserObjectColumn();
			componDgPropriedadesValorReferencia                                   = new BrabevexTextColumn();
			componDgPropriedadesUnidade                                           = new BrabevexUserObjectColumn();
			componDgPropriedadesObservacao                                        = new BrabevexTextColumn();
			// Each grid object is created after its columns, which is harmless because nothing is
			// configured until all creations have finished.
			componDgPropriedades                                                  = new BrabevexGrid();
			componDgPontosControleAplicacaoAutoId                                 = new BrabevexAutoNumColumn();
			componDgPontosControleAplicacaoAplicacao                              = new BrabevexUserObjectColumn();
			componDgPontosControleAplicacaoPontoControle                          = new BrabevexUserObjectColumn();
			componDgPontosControleAplicacaoValorReferencia                        = new BrabevexNumColumn();
			componDgPontosControleAplicacaoTolerancia                             = new BrabevexNumColumn();
			componDgPontosControleAplicacao                                       = new BrabevexGrid();
			componDgAcervoTecnicoAutoId                                           = new BrabevexAutoNumColumn();
			componDgAcervoTecnicoDescricao                                        = new BrabevexTextColumn();
			componDgAcervoTecnicoLocalizacao                                      = new BrabevexUserObjectColumn();
			componDgAcervoTecnicoAplicacaoPatrimonial                             = new BrabevexUserObjectColumn();
			componDgAcervoTecnico                                                 = new BrabevexGrid();
			componDgDistribuidorAutoId                                            = new BrabevexAutoNumColumn();
			componDgDistribuidorAplicacao                                         = new BrabevexUserObjectColumn();
			componDgDistribuidorPessoaDistribuidor                                = new BrabevexUserObjectColumn();
			componDgDistribuidorContato                                           = new BrabevexTextColumn();
			componDgDistribuidorDDD                                               = new BrabevexTextColumn();
			componDgDistribuidorTelefone                                          = new BrabevexTextColumn();
			componDgDistribuidor                                                  = new BrabevexGrid();
			componGarantia                                                        = new BrabevexText();
			componDataAquisicao                                                   = new BrabevexDate();
			componDataImplantacao                                                 = new BrabevexDate();
			componTempoVidaUtil                                                   = new BrabevexText();
			componTempoOperacionalDia                                             = new BrabevexNum();
			componObervarcao                                                      = new BrabevexText();

			// ----- Atomics fields

			// Cpo field for column "AutoId"
			componAutoId.Name                                                     = "AutoId";
			// AutoId has no label or entry control, is hidden and required; near the end it fills
			// PKCompons[0], while the user-visible Codigo fills DescLineCompons[0].
			componAutoId.SourceName                                               = "AutoId";
			componAutoId.Container                                                = componBrabevexFrm;
			componAutoId.Required                                                 = true;
			componAutoId.Visible                                                  = false;

			// Cpo field for column "Codigo"
			componCodigo.Name                                                     = "Codigo";
			// Name identifies the component and SourceName the source property it binds to; the
			// two are equal for every single-value field and column in this method, and only the
			// Propriedades grid differs.
			componCodigo.SourceName                                               = "Codigo";
			componCodigo.Container                                                = componBrabevexFrm;

			// Codigo gets a label and an entry control but no SearchControl or server provider, so
			// it is typed directly rather than chosen from a lookup.
			componCodigo.LabelControl = lblCodigo;

			componCodigo.EKControl                                                = cpoCodigo;
			// The validating handler is a CancelEventHandler, so it receives CancelEventArgs and
			// can set Cancel to reject the entered value; the focus handler is a plain
			// EventHandler. Every visible single-value field below gets this same pair, named
			// after its cpo control.
			componCodigo.ValidatingHandler                                        = new CancelEventHandler(cpoCodigo_Validating);
			componCodigo.GotFocusHandler                                          = new EventHandler(cpoCodigo_GotFocus);

			// Required, and later the component placed in DescLineCompons[0] of the form compound,
			// so clearing or replacing it affects more than this one field.
			componCodigo.Required                                                 = true;

			// Client providers are indexed from 0. Codigo has one: a BrabevexString primitive from
			// Brabevex.Primitive with the parameter string "v,10", which is passed on unchanged.
			componCodigo.ClientProviders[0]                                       = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");

			// Cpo field for column "AplicacaoPai"
			componAplicacaoPai.Name                                               = "AplicacaoPai";
			// AplicacaoPai points an application at another record of the same entity: its server
			// provider is AplicacaoPatrimonial and its search and expand providers use frm:3338,
			// the code this form registers for itself in SetComplInfo. It is optional, so an
			// application may have no parent.
			componAplicacaoPai.SourceName                                         = "AplicacaoPai";
			componAplicacaoPai.Container                                          = componBrabevexFrm;

			componAplicacaoPai.LabelControl = lblAplicacaoPai;

			componAplicacaoPai.EKControl                                          = cpoAplicacaoPai;
			componAplicacaoPai.ValidatingHandler                                  = new CancelEventHandler(cpoAplicacaoPai_Validating);
			componAplicacaoPai.GotFocusHandler                                    = new EventHandler(cpoAplicacaoPai_GotFocus);

			// Only fields that have a SearchProvider are given a SearchControl button and a PF
			// label; plain entries such as Codigo, Placa or Garantia get neither.
			componAplicacaoPai.SearchControl = btnAplicacaoPai;
			componAplicacaoPai.PFControl = lblAplicacaoPaiPF;

			componAplicacaoPai.Required                                           = false;

			// Two client providers at indices 0 and 1, a BrabevexWord then a BrabevexString; the
			// AcervoTecnico grid's AplicacaoPatrimonial column, which refers to the same entity,
			// carries the same pair with the same parameter strings.
			componAplicacaoPai.ClientProviders[0]                                 = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componAplicacaoPai.ClientProviders[1]                                 = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			// The server provider names the entity behind the lookup within the e-SGE set; here it
			// is AplicacaoPatrimonial, the same type SetComplInfo registers for the form itself.
			componAplicacaoPai.ServerProvider                                     = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial", "", "");
			// Search and expand providers share the form code and caption but name different
			// classes, SelAplicacaoPatrimonial for search and FrmAplicacaoPatrimonial for expand;
			// every lookup field below follows this Sel/Frm split.
			componAplicacaoPai.SearchProvider                                     = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "", "frm:3338", "Aplicação superior");
			componAplicacaoPai.ExpandProvider                                     = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmAplicacaoPatrimonial", "", "frm:3338", "Aplicação superior");

			// Cpo field for column "Descricao"
			componDescricao.Name                                                  = "Descricao";
			componDescricao.SourceName                                            = "Descricao";
			componDescricao.Container                                             = componBrabevexFrm;

			componDescricao.LabelControl = lblDescricao;

			componDescricao.EKControl                                             = cpoDescricao;
			componDescricao.ValidatingHandler                                     = new CancelEventHandler(cpoDescricao_Validating);
			componDescricao.GotFocusHandler                                       = new EventHandler(cpoDescricao_GotFocus);

			componDescricao.Required                                              = true;

			// Descricao is required and uses BrabevexText with an empty parameter string, unlike
			// the BrabevexString fields that carry one; Obervarcao and the Propriedades grid's
			// Observacao column are set up the same way.
			componDescricao.ClientProviders[0]                                    = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// Cpo field for column "NumeroPatrimonio"
			componNumeroPatrimonio.Name                                           = "NumeroPatrimonio";
			// NumeroPatrimonio is an optional lookup of BemPatrimonial, whose entity and forms
			// live in the Controladoria.Patrimonio namespaces rather than in this maintenance
			// module.
			componNumeroPatrimonio.SourceName                                     = "NumeroPatrimonio";
			componNumeroPatrimonio.Container                                      = componBrabevexFrm;

			componNumeroPatrimonio.LabelControl = lblNumeroPatrimonio;

			componNumeroPatrimonio.EKControl                                      = cpoNumeroPatrimonio;
			componNumeroPatrimonio.ValidatingHandler                              = new CancelEventHandler(cpoNumeroPatrimonio_Validating);
			componNumeroPatrimonio.GotFocusHandler                                = new EventHandler(cpoNumeroPatrimonio_GotFocus);

			componNumeroPatrimonio.SearchControl = btnNumeroPatrimonio;
			componNumeroPatrimonio.PFControl = lblNumeroPatrimonioPF;

			componNumeroPatrimonio.Required                                       = false;

			// Three client providers at indices 0 to 2: one BrabevexWord and two BrabevexInteger
			// entries with different parameter strings.
			componNumeroPatrimonio.ClientProviders[0]                             = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componNumeroPatrimonio.ClientProviders[1]                             = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			componNumeroPatrimonio.ClientProviders[2]                             = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,3", "");
			componNumeroPatrimonio.ServerProvider                                 = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Controladoria.Patrimonio.Entidade", "BemPatrimonial", "", "");
			componNumeroPatrimonio.SearchProvider                                 = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmBemPatrimonial", "PelsaZa.SGE.Controladoria.Patrimonio.Fronteira", "SelBemPatrimonial", "", "frm:1623", "Número de Patrimônio");
			componNumeroPatrimonio.ExpandProvider                                 = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmBemPatrimonial", "PelsaZa.SGE.Controladoria.Patrimonio.Fronteira", "FrmBemPatrimonial", "", "frm:1623", "Número de Patrimônio");

			// Cpo field for column "NumeroSerie"
			componNumeroSerie.Name                                                = "NumeroSerie";
			componNumeroSerie.SourceName                                          = "NumeroSerie";
			componNumeroSerie.Container                                           = componBrabevexFrm;

			componNumeroSerie.LabelControl = lblNumeroSerie;

			componNumeroSerie.EKControl                                           = cpoNumeroSerie;
			componNumeroSerie.ValidatingHandler                                   = new CancelEventHandler(cpoNumeroSerie_Validating);
			componNumeroSerie.GotFocusHandler                                     = new EventHandler(cpoNumeroSerie_GotFocus);

			componNumeroSerie.Required                                            = false;

			// NumeroSerie is optional free text with one BrabevexString provider and no lookup.
			componNumeroSerie.ClientProviders[0]                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");

			// Cpo field for column "TipoAplicacao"
			componTipoAplicacao.Name                                              = "TipoAplicacao";
			componTipoAplicacao.SourceName                                        = "TipoAplicacao";
			componTipoAplicacao.Container                                         = componBrabevexFrm;

			componTipoAplicacao.LabelControl = lblTipoAplicacao;

			componTipoAplicacao.EKControl                                         = cpoTipoAplicacao;
			componTipoAplicacao.ValidatingHandler                                 = new CancelEventHandler(cpoTipoAplicacao_Validating);
			componTipoAplicacao.GotFocusHandler                                   = new EventHandler(cpoTipoAplicacao_GotFocus);

			componTipoAplicacao.SearchControl = btnTipoAplicacao;
			componTipoAplicacao.PFControl = lblTipoAplicacaoPF;

			// TipoAplicacao is required and is chosen through SelTipoAplicacao under frm:393; its
			// single client provider is a BrabevexAlphaNum.
			componTipoAplicacao.Required                                          = true;

			componTipoAplicacao.ClientProviders[0]                                = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componTipoAplicacao.ServerProvider                                    = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoAplicacao", "", "");
			componTipoAplicacao.SearchProvider                                    = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelTipoAplicacao", "", "frm:393", "Tipo de Aplicação");
			componTipoAplicacao.ExpandProvider                                    = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmTipoAplicacao", "", "frm:393", "Tipo de Aplicação");

			// Cpo field for column "CentroResultado"
			componCentroResultado.Name                                            = "CentroResultado";
			componCentroResultado.SourceName                                      = "CentroResultado";
			componCentroResultado.Container                                       = componBrabevexFrm;

			componCentroResultado.LabelControl = lblCentroResultado;

			componCentroResultado.EKControl                                       = cpoCentroResultado;
			componCentroResultado.ValidatingHandler                               = new CancelEventHandler(cpoCentroResultado_Validating);
			componCentroResultado.GotFocusHandler                                 = new EventHandler(cpoCentroResultado_GotFocus);

			componCentroResultado.SearchControl = btnCentroResultado;
			componCentroResultado.PFControl = lblCentroResultadoPF;

			// CentroResultado is required; its search and expand forms come from
			// PelsaZa.SGE.Fronteira instead of the maintenance module's namespace.
			componCentroResultado.Required                                        = true;

			// Two client providers, a BrabevexString at index 0 and a BrabevexNatural at index 1.
			componCentroResultado.ClientProviders[0]                              = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			componCentroResultado.ClientProviders[1]                              = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			componCentroResultado.ServerProvider                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			componCentroResultado.SearchProvider                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "frm:1008", "Centro Resultado");
			componCentroResultado.ExpandProvider                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado", "", "frm:1008", "Centro Resultado");

			// Cpo field for column "Categoria"
			componCategoria.Name                                                  = "Categoria";
			componCategoria.SourceName                                            = "Categoria";
			componCategoria.Container                                             = componBrabevexFrm;

			componCategoria.LabelControl = lblCategoria;

			componCategoria.EKControl                                             = cpoCategoria;
			componCategoria.ValidatingHandler                                     = new CancelEventHandler(cpoCategoria_Validating);
			componCategoria.GotFocusHandler                                       = new EventHandler(cpoCategoria_GotFocus);

			componCategoria.SearchControl = btnCategoria;
			componCategoria.PFControl = lblCategoriaPF;

			// Categoria is required and resolves to CategoriaCtrlManutencao, searched and expanded
			// through frm:3340.
			componCategoria.Required                                              = true;

			componCategoria.ClientProviders[0]                                    = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			componCategoria.ServerProvider                                        = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CategoriaCtrlManutencao", "", "");
			componCategoria.SearchProvider                                        = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCategoriaCtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelCategoriaCtrlManutencao", "", "frm:3340", "Categoria");
			componCategoria.ExpandProvider                                        = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCategoriaCtrlManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmCategoriaCtrlManutencao", "", "frm:3340", "Categoria");

			// Cpo field for column "NaturezaAplicacaoPatrimonial"
			componNaturezaAplicacaoPatrimonial.Name                               = "NaturezaAplicacaoPatrimonial";
			componNaturezaAplicacaoPatrimonial.SourceName                         = "NaturezaAplicacaoPatrimonial";
			componNaturezaAplicacaoPatrimonial.Container                          = componBrabevexFrm;

			componNaturezaAplicacaoPatrimonial.LabelControl = lblNaturezaAplicacaoPatrimonial;

			componNaturezaAplicacaoPatrimonial.EKControl                          = cpoNaturezaAplicacaoPatrimonial;
			componNaturezaAplicacaoPatrimonial.ValidatingHandler                  = new CancelEventHandler(cpoNaturezaAplicacaoPatrimonial_Validating);
			componNaturezaAplicacaoPatrimonial.GotFocusHandler                    = new EventHandler(cpoNaturezaAplicacaoPatrimonial_GotFocus);

			componNaturezaAplicacaoPatrimonial.SearchControl = btnNaturezaAplicacaoPatrimonial;
			componNaturezaAplicacaoPatrimonial.PFControl = lblNaturezaAplicacaoPatrimonialPF;

			// NaturezaAplicacaoPatrimonial is optional; its server entity is NaturezaAplicacao and
			// its forms come from the Suprimentos.ControleMateriais namespace under frm:1234.
			componNaturezaAplicacaoPatrimonial.Required                           = false;

			componNaturezaAplicacaoPatrimonial.ClientProviders[0]                 = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			componNaturezaAplicacaoPatrimonial.ServerProvider                     = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NaturezaAplicacao", "", "");
			componNaturezaAplicacaoPatrimonial.SearchProvider                     = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNaturezaAplicacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelNaturezaAplicacao", "", "frm:1234", "Natureza Aplicação Patrimonial");
			componNaturezaAplicacaoPatrimonial.ExpandProvider                     = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNaturezaAplicacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmNaturezaAplicacao", "", "frm:1234", "Natureza Aplicação Patrimonial");

			// Cpo field for column "FabricanteAplicacao"
			componFabricanteAplicacao.Name                                        = "FabricanteAplicacao";
			componFabricanteAplicacao.SourceName                                  = "FabricanteAplicacao";
			componFabricanteAplicacao.Container                                   = componBrabevexFrm;

			componFabricanteAplicacao.LabelControl = lblFabricanteAplicacao;

			componFabricanteAplicacao.EKControl                                   = cpoFabricanteAplicacao;
			componFabricanteAplicacao.ValidatingHandler                           = new CancelEventHandler(cpoFabricanteAplicacao_Validating);
			componFabricanteAplicacao.GotFocusHandler                             = new EventHandler(cpoFabricanteAplicacao_GotFocus);

			componFabricanteAplicacao.SearchControl = btnFabricanteAplicacao;
			componFabricanteAplicacao.PFControl = lblFabricanteAplicacaoPF;

			componFabricanteAplicacao.Required                                    = false;

			componFabricanteAplicacao.ClientProviders[0]                          = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// FabricanteAplicacao looks up Fabricante through frm:609 in the same Suprimentos
			// namespace and is optional, with one BrabevexWord client provider.
			componFabricanteAplicacao.ServerProvider                              = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Fabricante", "", "");
			componFabricanteAplicacao.SearchProvider                              = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFabricante", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelFabricante", "", "frm:609", "Fabricante");
			componFabricanteAplicacao.ExpandProvider                              = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFabricante", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmFabricante", "", "frm:609", "Fabricante");

			// Cpo field for column "ModeloAplicacao"
			componModeloAplicacao.Name                                            = "ModeloAplicacao";
			componModeloAplicacao.SourceName                                      = "ModeloAplicacao";
			componModeloAplicacao.Container                                       = componBrabevexFrm;

			componModeloAplicacao.LabelControl = lblModeloAplicacao;

			componModeloAplicacao.EKControl                                       = cpoModeloAplicacao;
			componModeloAplicacao.ValidatingHandler                               = new CancelEventHandler(cpoModeloAplicacao_Validating);
			componModeloAplicacao.GotFocusHandler                                 = new EventHandler(cpoModeloAplicacao_GotFocus);

			componModeloAplicacao.SearchControl = btnModeloAplicacao;
			componModeloAplicacao.PFControl = lblModeloAplicacaoPF;

			componModeloAplicacao.Required                                        = false;

			componModeloAplicacao.ClientProviders[0]                              = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5", "");
			// ModeloAplicacao resolves to the Modelo entity through frm:1010 and is optional, with
			// one BrabevexString client provider.
			componModeloAplicacao.ServerProvider                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Modelo", "", "");
			componModeloAplicacao.SearchProvider                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModelo", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelModelo", "", "frm:1010", "Modelo da Aplicação");
			componModeloAplicacao.ExpandProvider                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModelo", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmModelo", "", "frm:1010", "Modelo da Aplicação");

			// Cpo field for column "Placa"
			componPlaca.Name                                                      = "Placa";
			// Placa and AnoModelo below are plain optional text fields without lookups, each with
			// one BrabevexString provider and the same parameter string "v,8".
			componPlaca.SourceName                                                = "Placa";
			componPlaca.Container                                                 = componBrabevexFrm;

			componPlaca.LabelControl = lblPlaca;

			componPlaca.EKControl                                                 = cpoPlaca;
			componPlaca.ValidatingHandler                                         = new CancelEventHandler(cpoPlaca_Validating);
			componPlaca.GotFocusHandler                                           = new EventHandler(cpoPlaca_GotFocus);

			componPlaca.Required                                                  = false;

			componPlaca.ClientProviders[0]                                        = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,8", "");

			// Cpo field for column "AnoModelo"
			componAnoModelo.Name                                                  = "AnoModelo";
			componAnoModelo.SourceName                                            = "AnoModelo";
			componAnoModelo.Container                                             = componBrabevexFrm;

			componAnoModelo.LabelControl = lblAnoModelo;

			componAnoModelo.EKControl                                             = cpoAnoModelo;
			componAnoModelo.ValidatingHandler                                     = new CancelEventHandler(cpoAnoModelo_Validating);
			componAnoModelo.GotFocusHandler                                       = new EventHandler(cpoAnoModelo_GotFocus);

			componAnoModelo.Required                                              = false;

			componAnoModelo.ClientProviders[0]                                    = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,8", "");

			// Cpo field for column "Localizacao"
			componLocalizacao.Name                                                = "Localizacao";
			componLocalizacao.SourceName                                          = "Localizacao";
			componLocalizacao.Container                                           = componBrabevexFrm;

			componLocalizacao.LabelControl = lblLocalizacao;

			componLocalizacao.EKControl                                           = cpoLocalizacao;
			componLocalizacao.ValidatingHandler                                   = new CancelEventHandler(cpoLocalizacao_Validating);
			componLocalizacao.GotFocusHandler                                     = new EventHandler(cpoLocalizacao_GotFocus);

			componLocalizacao.SearchControl = btnLocalizacao;
			componLocalizacao.PFControl = lblLocalizacaoPF;

			componLocalizacao.Required                                            = false;
			// Localizacao is disabled on this form, so the user cannot change it here even though
			// its search button, PF label and both handlers are still wired; it is also optional.
			componLocalizacao.Enabled                                             = false;

			// Six client providers at indices 0 to 5, namely BrabevexWord, two BrabevexString,
			// BrabevexAlphaNum, BrabevexDate and BrabevexTime, the largest set of any field in
			// this method.
			componLocalizacao.ClientProviders[0]                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componLocalizacao.ClientProviders[1]                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componLocalizacao.ClientProviders[2]                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componLocalizacao.ClientProviders[3]                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componLocalizacao.ClientProviders[4]                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componLocalizacao.ClientProviders[5]                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// The lookup's server entity is Movimento, searched through SelMovimento and expanded
			// through FrmMovimento under frm:417, while the caption stays Localização.
			componLocalizacao.ServerProvider                                      = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Movimento", "", "");
			componLocalizacao.SearchProvider                                      = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMovimento", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelMovimento", "", "frm:417", "Localização");
			componLocalizacao.ExpandProvider                                      = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMovimento", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmMovimento", "", "frm:417", "Localização");

			// Cpo field for column "EmpresaAplicacao"
			componEmpresaAplicacao.Name                                           = "EmpresaAplicacao";
			// EmpresaAplicacao has no label, entry or search control and is hidden, yet required.
			componEmpresaAplicacao.SourceName                                     = "EmpresaAplicacao";
			componEmpresaAplicacao.Container                                      = componBrabevexFrm;

			componEmpresaAplicacao.Required                                       = true;
			componEmpresaAplicacao.Visible                                        = false;

			// With no entry control, cpoEmpresaAplicacao_GetDValue is the only way shown here for
			// this required field to get a value, so whatever that handler returns is what the
			// field holds.
			componEmpresaAplicacao.DValueHandler                                  = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaAplicacao_GetDValue);

			// Only a server provider is set, naming Empresa; unlike every visible lookup it has no
			// client, search or expand providers.
			componEmpresaAplicacao.ServerProvider                                 = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");

			// Cpo field for column "AutoId"
			componDgPropriedadesAutoId.Name                                       = "AutoId";
			// Grid columns are configured differently from form fields: instead of label and entry
			// controls they carry their own Label text, DataAlign, DataLength, PfLength and
			// PfType, and their Container is the grid compound rather than componBrabevexFrm.
			componDgPropriedadesAutoId.SourceName                                 = "AutoId";
			componDgPropriedadesAutoId.Container                                  = componDgPropriedades;
			componDgPropriedadesAutoId.Label                                      = "Identificador automático";
			componDgPropriedadesAutoId.DataAlign                                  = BrabevexEditableComponent.DATA_ALIGN.G_CENTER;
			// Hidden key columns use DataLength 9 with PfLength 0; visible reference columns also
			// use DataLength 9 but add a PfLength, for example 18 for Propriedade and 38 for
			// Unidade.
			componDgPropriedadesAutoId.DataLength                                 = 9;
			componDgPropriedadesAutoId.PfLength                                   = 0;
			componDgPropriedadesAutoId.PfType                                     = 0;
			componDgPropriedadesAutoId.Required                                   = true;
			componDgPropriedadesAutoId.Visible                                    = false;

			// Cpo field for column "Aplicacao"
			componDgPropriedadesAplicacao.Name                                    = "Aplicacao";
			// Each grid has a hidden, required back-reference to AplicacaoPatrimonial; here, as in
			// the PontosControleAplicacao and Distribuidor grids, it has a server provider but no
			// client providers.
			componDgPropriedadesAplicacao.SourceName                              = "Aplicacao";
			componDgPropriedadesAplicacao.Container                               = componDgPropriedades;
			componDgPropriedadesAplicacao.Label                                   = "Aplicação";
			componDgPropriedadesAplicacao.DataAlign                               = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPropriedadesAplicacao.DataLength                              = 9;
			componDgPropriedadesAplicacao.PfLength                                = 21;
			componDgPropriedadesAplicacao.PfType                                  = 0;
			componDgPropriedadesAplicacao.Required                                = true;
			componDgPropriedadesAplicacao.Visible                                 = false;
			componDgPropriedadesAplicacao.ServerProvider                          = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial", "", "");

			// Cpo field for column "Propriedade"
			componDgPropriedadesPropriedade.Name                                  = "Propriedade";
			// Propriedade is this grid's required visible reference, labelled Propriedade Modelo
			// and resolved to the PropriedadeModelo entity through two BrabevexAlphaNum client
			// providers.
			componDgPropriedadesPropriedade.SourceName                            = "Propriedade";
			componDgPropriedadesPropriedade.Container                             = componDgPropriedades;
			componDgPropriedadesPropriedade.Label                                 = "Propriedade Modelo";
			componDgPropriedadesPropriedade.DataAlign                             = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPropriedadesPropriedade.DataLength                            = 9;
			componDgPropriedadesPropriedade.PfLength                              = 18;
			componDgPropriedadesPropriedade.PfType                                = 0;
			componDgPropriedadesPropriedade.Required                              = true;

			componDgPropriedadesPropriedade.ClientProviders[0]                    = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componDgPropriedadesPropriedade.ClientProviders[1]                    = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componDgPropriedadesPropriedade.ServerProvider                        = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropriedadeModelo", "", "");

			// Cpo field for column "ValorReferencia"
			componDgPropriedadesValorReferencia.Name                              = "ValorReferencia";
			// In this grid ValorReferencia is optional text with one BrabevexString provider and
			// lengths 30/30, whereas the column of the same name in PontosControleAplicacao is a
			// numeric column with a BrabevexNumber provider.
			componDgPropriedadesValorReferencia.SourceName                        = "ValorReferencia";
			componDgPropriedadesValorReferencia.Container                         = componDgPropriedades;
			componDgPropriedadesValorReferencia.Label                             = "Valor Referência";
			componDgPropriedadesValorReferencia.DataAlign                         = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPropriedadesValorReferencia.DataLength                        = 30;
			componDgPropriedadesValorReferencia.PfLength                          = 30;
			componDgPropriedadesValorReferencia.PfType                            = 0;
			componDgPropriedadesValorReferencia.Required                          = false;

			componDgPropriedadesValorReferencia.ClientProviders[0]                = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");

			// Cpo field for column "Unidade"
			componDgPropriedadesUnidade.Name                                      = "Unidade";
			// Unidade is an optional reference to the Unidade entity with one BrabevexWord client
			// provider.
			componDgPropriedadesUnidade.SourceName                                = "Unidade";
			componDgPropriedadesUnidade.Container                                 = componDgPropriedades;
			componDgPropriedadesUnidade.Label                                     = "Unidade";
			componDgPropriedadesUnidade.DataAlign                                 = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPropriedadesUnidade.DataLength                                = 9;
			componDgPropriedadesUnidade.PfLength                                  = 38;
			componDgPropriedadesUnidade.PfType                                    = 0;
			componDgPropriedadesUnidade.Required                                  = false;

			componDgPropriedadesUnidade.ClientProviders[0]                        = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componDgPropriedadesUnidade.ServerProvider                            = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");

			// Cpo field for column "Observacao"
			componDgPropriedadesObservacao.Name                                   = "Observacao";
			// Observacao is the only column in this method with DataLength 0; its PfLength is 255
			// and its provider is BrabevexText with no parameter string.
			componDgPropriedadesObservacao.SourceName                             = "Observacao";
			componDgPropriedadesObservacao.Container                              = componDgPropriedades;
			componDgPropriedadesObservacao.Label                                  = "Observação";
			componDgPropriedadesObservacao.DataAlign                              = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPropriedadesObservacao.DataLength                             = 0;
			componDgPropriedadesObservacao.PfLength                               = 255;
			componDgPropriedadesObservacao.PfType                                 = 0;
			componDgPropriedadesObservacao.Required                               = false;

			componDgPropriedadesObservacao.ClientProviders[0]                    = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// Compound field for detail grid "Propriedades"
			componDgPropriedades.Name                                             = "Propriedades";
			componDgPropriedades.ObjectName                                       = "Propriedades";
			componDgPropriedades.SourceName                                       = "PropriedadesAplicacao";
			componDgPropriedades.Container                                        = componBrabevexFrm;

			// The grid gets its caption label and the dg control it drives; the columns configured
			// above are linked to it only through their Container.
			componDgPropriedades.LabelControl                                     = lblPropriedades;
			componDgPropriedades.GridControl                                      = dgPropriedades;
			// All four grids use GridType VIEW, and each names an ExpandProvider form that opens
			// one row.
			componDgPropriedades.GridType                                         = BrabevexGrid.GRID_TYPE.VIEW;

			// Expanding a row opens FrmPropriedadeAplicacao under frm:429.
			componDgPropriedades.ExpandProvider                                   = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropriedadeAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmPropriedadeAplicacao", "", "frm:429", "Propriedades");

			// Each expand filter names a child field, an empty second argument, the "=" operator,
			// the UCHAR value type and a null value; the field Aplicacao matches this grid's
			// hidden back-reference column.
			componDgPropriedades.ExpandFiltersDef[0]                              = new BrabevexFilterDef("Aplicacao", "", "=", BrabevexFilterDef.VALUE_TYPE.UCHAR, null);
			componDgPropriedades.ExpandFiltersDef[1]                              = new BrabevexFilterDef("Aplicacao", "", "=", BrabevexFilterDef.VALUE_TYPE.UCHAR, null);

			// Row actions New, Edit, Delete, Expand and Undo are routed to the dgPropriedades_
			// methods of this partial class; each grid below gets the same five with its own
			// prefix.
			componDgPropriedades.NewHandler                                       = new EventHandler(dgPropriedades_New_Click);
			componDgPropriedades.EditHandler                                      = new EventHandler(dgPropriedades_Edit_Click);
			componDgPropriedades.DeleteHandler                                    = new EventHandler(dgPropriedades_Delete_Click);
			componDgPropriedades.ExpandHandler                                    = new EventHandler(dgPropriedades_Expand_Click);
			componDgPropriedades.UndoHandler                                      = new EventHandler(dgPropriedades_Undo_Click);
			// Column setup, loading and per-row building are delegated to
			// dgPropriedades_MountColumns, dgPropriedades_Fill and dgPropriedades_MountRow through
			// the framework's grid delegate types.
			componDgPropriedades.MountColumnsHandler                              = new BrabevexGridMountColumnsHandler(dgPropriedades_MountColumns);
			componDgPropriedades.FillHandler                                      = new BrabevexGridFillHandler(dgPropriedades_Fill);
			componDgPropriedades.MountRowHandler                                  = new BrabevexGridMountRowHandler(dgPropriedades_MountRow);

			// Cpo field for column "AutoId"
			componDgPontosControleAplicacaoAutoId.Name                            = "AutoId";
			// The PontosControleAplicacao grid repeats the same layout: hidden required AutoId,
			// hidden Aplicacao back-reference, then its visible columns. Its AutoId label is the
			// plain text AutoId.
			componDgPontosControleAplicacaoAutoId.SourceName                      = "AutoId";
			componDgPontosControleAplicacaoAutoId.Container                       = componDgPontosControleAplicacao;
			componDgPontosControleAplicacaoAutoId.Label                           = "AutoId";
			componDgPontosControleAplicacaoAutoId.DataAlign                       = BrabevexEditableComponent.DATA_ALIGN.G_CENTER;
			componDgPontosControleAplicacaoAutoId.DataLength                      = 9;
			componDgPontosControleAplicacaoAutoId.PfLength                        = 0;
			componDgPontosControleAplicacaoAutoId.PfType                          = 0;
			componDgPontosControleAplicacaoAutoId.Required                        = true;
			componDgPontosControleAplicacaoAutoId.Visible                         = false;

			// Cpo field for column "Aplicacao"
			componDgPontosControleAplicacaoAplicacao.Name                         = "Aplicacao";
			componDgPontosControleAplicacaoAplicacao.SourceName                   = "Aplicacao";
			componDgPontosControleAplicacaoAplicacao.Container                    = componDgPontosControleAplicacao;
			componDgPontosControleAplicacaoAplicacao.Label                        = "Aplicação";
			componDgPontosControleAplicacaoAplicacao.DataAlign                    = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPontosControleAplicacaoAplicacao.DataLength                   = 9;
			componDgPontosControleAplicacaoAplicacao.PfLength                     = 21;
			componDgPontosControleAplicacaoAplicacao.PfType                       = 0;
			componDgPontosControleAplicacaoAplicacao.Required                     = true;
			componDgPontosControleAplicacaoAplicacao.Visible                      = false;
			componDgPontosControleAplicacaoAplicacao.ServerProvider               = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial", "", "");

			// Cpo field for column "PontoControle"
			componDgPontosControleAplicacaoPontoControle.Name                     = "PontoControle";
			// PontoControle is the grid's required visible reference, resolved to the
			// PontoControle entity through one BrabevexAlphaNum client provider, with PfLength 48.
			componDgPontosControleAplicacaoPontoControle.SourceName               = "PontoControle";
			componDgPontosControleAplicacaoPontoControle.Container                = componDgPontosControleAplicacao;
			componDgPontosControleAplicacaoPontoControle.Label                    = "Ponto de Controle";
			componDgPontosControleAplicacaoPontoControle.DataAlign                = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPontosControleAplicacaoPontoControle.DataLength               = 9;
			componDgPontosControleAplicacaoPontoControle.PfLength                 = 48;
			componDgPontosControleAplicacaoPontoControle.PfType                   = 0;
			componDgPontosControleAplicacaoPontoControle.Required                 = true;

			componDgPontosControleAplicacaoPontoControle.ClientProviders[0]       = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componDgPontosControleAplicacaoPontoControle.ServerProvider           = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PontoControle", "", "");

			// Cpo field for column "ValorReferencia"
			componDgPontosControleAplicacaoValorReferencia.Name                   = "ValorReferencia";
			// The two numeric columns are centred with G_CENTER and each has a PfLength one
			// greater than its DataLength: 16 and 17 here, 10 and 11 for Tolerancia.
			componDgPontosControleAplicacaoValorReferencia.SourceName             = "ValorReferencia";
			componDgPontosControleAplicacaoValorReferencia.Container              = componDgPontosControleAplicacao;
			componDgPontosControleAplicacaoValorReferencia.Label                  = "Valor Referência";
			componDgPontosControleAplicacaoValorReferencia.DataAlign              = BrabevexEditableComponent.DATA_ALIGN.G_CENTER;
			componDgPontosControleAplicacaoValorReferencia.DataLength             = 16;
			componDgPontosControleAplicacaoValorReferencia.PfLength               = 17;
			componDgPontosControleAplicacaoValorReferencia.PfType                 = 0;
			componDgPontosControleAplicacaoValorReferencia.Required               = false;

			// BrabevexNumber takes a three-part parameter string, "v,16,6" here and "v,10,6" for
			// Tolerancia, passed on unchanged.
			componDgPontosControleAplicacaoValorReferencia.ClientProviders[0]     = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,16,6", "");

			// Cpo field for column "Tolerancia"
			componDgPontosControleAplicacaoTolerancia.Name                        = "Tolerancia";
			// Tolerancia is optional, like ValorReferencia above.
			componDgPontosControleAplicacaoTolerancia.SourceName                  = "Tolerancia";
			componDgPontosControleAplicacaoTolerancia.Container                   = componDgPontosControleAplicacao;
			componDgPontosControleAplicacaoTolerancia.Label                       = "Tolerância";
			componDgPontosControleAplicacaoTolerancia.DataAlign                   = BrabevexEditableComponent.DATA_ALIGN.G_CENTER;
			componDgPontosControleAplicacaoTolerancia.DataLength                  = 10;
			componDgPontosControleAplicacaoTolerancia.PfLength                    = 11;
			componDgPontosControleAplicacaoTolerancia.PfType                      = 0;
			componDgPontosControleAplicacaoTolerancia.Required                    = false;

			componDgPontosControleAplicacaoTolerancia.ClientProviders[0]          = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,10,6", "");

			// Compound field for detail grid "PontosControleAplicacao"
			componDgPontosControleAplicacao.Name                                  = "PontosControleAplicacao";
			// Name, ObjectName and SourceName are all PontosControleAplicacao.
			componDgPontosControleAplicacao.ObjectName                            = "PontosControleAplicacao";
			componDgPontosControleAplicacao.SourceName                            = "PontosControleAplicacao";
			componDgPontosControleAplicacao.Container                             = componBrabevexFrm;

			componDgPontosControleAplicacao.LabelControl                          = lblPontosControleAplicacao;
			componDgPontosControleAplicacao.GridControl                           = dgPontosControleAplicacao;
			componDgPontosControleAplicacao.GridType                              = BrabevexGrid.GRID_TYPE.VIEW;

			// Expanding a row opens FrmPontoControleAplicacao under frm:3351.
			componDgPontosControleAplicacao.ExpandProvider                        = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPontoControleAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmPontoControleAplicacao", "", "frm:3351", "Pontos de Controle");

			// A single expand filter at index 0, on Aplicacao, matching the hidden back-reference
			// column of this grid.
			componDgPontosControleAplicacao.ExpandFiltersDef[0]                   = new BrabevexFilterDef("Aplicacao", "", "=", BrabevexFilterDef.VALUE_TYPE.UCHAR, null);

			// Row actions and grid callbacks are routed to the dgPontosControleAplicacao_ methods,
			// in the same arrangement as the Propriedades grid.
			componDgPontosControleAplicacao.NewHandler                            = new EventHandler(dgPontosControleAplicacao_New_Click);
			componDgPontosControleAplicacao.EditHandler                           = new EventHandler(dgPontosControleAplicacao_Edit_Click);
			componDgPontosControleAplicacao.DeleteHandler                         = new EventHandler(dgPontosControleAplicacao_Delete_Click);
			componDgPontosControleAplicacao.ExpandHandler                         = new EventHandler(dgPontosControleAplicacao_Expand_Click);
			componDgPontosControleAplicacao.UndoHandler                           = new EventHandler(dgPontosControleAplicacao_Undo_Click);
			componDgPontosControleAplicacao.MountColumnsHandler                   = new BrabevexGridMountColumnsHandler(dgPontosControleAplicacao_MountColumns);
			componDgPontosControleAplicacao.FillHandler                           = new BrabevexGridFillHandler(dgPontosControleAplicacao_Fill);
			componDgPontosControleAplicacao.MountRowHandler                       = new BrabevexGridMountRowHandler(dgPontosControleAplicacao_MountRow);

			// Cpo field for column "AutoId"
			componDgAcervoTecnicoAutoId.Name                                      = "AutoId";
			// The AcervoTecnico grid's columns mirror the fields FrmAcervoTecnico declares:
			// Descricao, Localizacao and the hidden AplicacaoPatrimonial, plus this hidden AutoId.
			componDgAcervoTecnicoAutoId.SourceName                                = "AutoId";
			componDgAcervoTecnicoAutoId.Container                                 = componDgAcervoTecnico;
			componDgAcervoTecnicoAutoId.Label                                     = "AutoId";
			componDgAcervoTecnicoAutoId.DataAlign                                 = BrabevexEditableComponent.DATA_ALIGN.G_CENTER;
			componDgAcervoTecnicoAutoId.DataLength                                = 9;
			componDgAcervoTecnicoAutoId.PfLength                                  = 0;
			componDgAcervoTecnicoAutoId.PfType                                    = 0;
			componDgAcervoTecnicoAutoId.Required                                  = true;
			componDgAcervoTecnicoAutoId.Visible                                   = false;

			// Cpo field for column "Descricao"
			componDgAcervoTecnicoDescricao.Name                                   = "Descricao";
			// Descricao is required, with DataLength and PfLength both 50, and takes a
			// BrabevexString provider, the same primitive FrmAcervoTecnico's Descricao field is
			// declared with.
			componDgAcervoTecnicoDescricao.SourceName                             = "Descricao";
			componDgAcervoTecnicoDescricao.Container                              = componDgAcervoTecnico;
			componDgAcervoTecnicoDescricao.Label                                  = "Descrição";
			componDgAcervoTecnicoDescricao.DataAlign                              = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAcervoTecnicoDescricao.DataLength                             = 50;
			componDgAcervoTecnicoDescricao.PfLength                               = 50;
			componDgAcervoTecnicoDescricao.PfType                                 = 0;
			componDgAcervoTecnicoDescricao.Required                               = true;

			componDgAcervoTecnicoDescricao.ClientProviders[0]                     = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,50", "");

			// Cpo field for column "Localizacao"
			componDgAcervoTecnicoLocalizacao.Name                                 = "Localizacao";
			// Localizacao is required and refers to LocalizacaoQualidade, the entity
			// FrmAcervoTecnico's Objeto lookup also uses, through three BrabevexWord client
			// providers with PfLength 32.
			componDgAcervoTecnicoLocalizacao.SourceName                           = "Localizacao";
			componDgAcervoTecnicoLocalizacao.Container                            = componDgAcervoTecnico;
			componDgAcervoTecnicoLocalizacao.Label                                = "Localização";
			componDgAcervoTecnicoLocalizacao.DataAlign                            = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAcervoTecnicoLocalizacao.DataLength                           = 9;
			componDgAcervoTecnicoLocalizacao.PfLength                             = 32;
			componDgAcervoTecnicoLocalizacao.PfType                               = 0;
			componDgAcervoTecnicoLocalizacao.Required                             = true;

			componDgAcervoTecnicoLocalizacao.ClientProviders[0]                   = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgAcervoTecnicoLocalizacao.ClientProviders[1]                   = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componDgAcervoTecnicoLocalizacao.ClientProviders[2]                   = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			componDgAcervoTecnicoLocalizacao.ServerProvider                       = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LocalizacaoQualidade", "", "");

			// Cpo field for column "AplicacaoPatrimonial"
			componDgAcervoTecnicoAplicacaoPatrimonial.Name                        = "AplicacaoPatrimonial";
			// The back-reference here is named AplicacaoPatrimonial rather than Aplicacao and,
			// unlike the other grids' back-references, carries two client providers, the same Word
			// and String pair as the AplicacaoPai field.
			componDgAcervoTecnicoAplicacaoPatrimonial.SourceName                  = "AplicacaoPatrimonial";
			componDgAcervoTecnicoAplicacaoPatrimonial.Container                   = componDgAcervoTecnico;
			componDgAcervoTecnicoAplicacaoPatrimonial.Label                       = "Aplicação Patrimonial";
			componDgAcervoTecnicoAplicacaoPatrimonial.DataAlign                   = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgAcervoTecnicoAplicacaoPatrimonial.DataLength                  = 9;
			componDgAcervoTecnicoAplicacaoPatrimonial.PfLength                    = 21;
			componDgAcervoTecnicoAplicacaoPatrimonial.PfType                      = 0;
			componDgAcervoTecnicoAplicacaoPatrimonial.Required                    = true;
			componDgAcervoTecnicoAplicacaoPatrimonial.Visible                     = false;

			componDgAcervoTecnicoAplicacaoPatrimonial.ClientProviders[0]          = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgAcervoTecnicoAplicacaoPatrimonial.ClientProviders[1]          = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componDgAcervoTecnicoAplicacaoPatrimonial.ServerProvider              = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial", "", "");

			// Compound field for detail grid "AcervoTecnico"
			componDgAcervoTecnico.Name                                            = "AcervoTecnico";
			// The grid name AcervoTecnico is the same string FrmAcervoTecnico passes to Concluir
			// together with form code 3344.
			componDgAcervoTecnico.ObjectName                                      = "AcervoTecnico";
			componDgAcervoTecnico.SourceName                                      = "AcervoTecnico";
			componDgAcervoTecnico.Container                                       = componBrabevexFrm;

			componDgAcervoTecnico.LabelControl                                    = lblAcervoTecnico;
			componDgAcervoTecnico.GridControl                                     = dgAcervoTecnico;
			componDgAcervoTecnico.GridType                                        = BrabevexGrid.GRID_TYPE.VIEW;

			// Expanding a row opens FrmAcervoTecnico under frm:3344, the code that form's
			// constructor also passes to Concluir.
			componDgAcervoTecnico.ExpandProvider                                  = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAcervoTecnico", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmAcervoTecnico", "", "frm:3344", "Acervo Técnico");

			// The filter names AplicacaoPatrimonial because that is the back-reference field's
			// name both in the column above and in FrmAcervoTecnico's hidden Oculto field.
			componDgAcervoTecnico.ExpandFiltersDef[0]                             = new BrabevexFilterDef("AplicacaoPatrimonial", "", "=", BrabevexFilterDef.VALUE_TYPE.UCHAR, null);

			// Row actions and grid callbacks are routed to the dgAcervoTecnico_ methods.
			componDgAcervoTecnico.NewHandler                                      = new EventHandler(dgAcervoTecnico_New_Click);
			componDgAcervoTecnico.EditHandler                                     = new EventHandler(dgAcervoTecnico_Edit_Click);
			componDgAcervoTecnico.DeleteHandler                                   = new EventHandler(dgAcervoTecnico_Delete_Click);
			componDgAcervoTecnico.ExpandHandler                                   = new EventHandler(dgAcervoTecnico_Expand_Click);
			componDgAcervoTecnico.UndoHandler                                     = new EventHandler(dgAcervoTecnico_Undo_Click);
			componDgAcervoTecnico.MountColumnsHandler                             = new BrabevexGridMountColumnsHandler(dgAcervoTecnico_MountColumns);
			componDgAcervoTecnico.FillHandler                                     = new BrabevexGridFillHandler(dgAcervoTecnico_Fill);
			componDgAcervoTecnico.MountRowHandler                                 = new BrabevexGridMountRowHandler(dgAcervoTecnico_MountRow);

			// Cpo field for column "AutoId"
			componDgDistribuidorAutoId.Name                                       = "AutoId";
			// The Distribuidor grid starts with the same hidden required AutoId and Aplicacao
			// columns as the Propriedades and PontosControleAplicacao grids.
			componDgDistribuidorAutoId.SourceName                                 = "AutoId";
			componDgDistribuidorAutoId.Container                                  = componDgDistribuidor;
			componDgDistribuidorAutoId.Label                                      = "AutoId";
			componDgDistribuidorAutoId.DataAlign                                  = BrabevexEditableComponent.DATA_ALIGN.G_CENTER;
			componDgDistribuidorAutoId.DataLength                                 = 9;
			componDgDistribuidorAutoId.PfLength                                   = 0;
			componDgDistribuidorAutoId.PfType                                     = 0;
			componDgDistribuidorAutoId.Required                                   = true;
			componDgDistribuidorAutoId.Visible                                    = false;

			// Cpo field for column "Aplicacao"
			componDgDistribuidorAplicacao.Name                                    = "Aplicacao";
			componDgDistribuidorAplicacao.SourceName                              = "Aplicacao";
			componDgDistribuidorAplicacao.Container                               = componDgDistribuidor;
			componDgDistribuidorAplicacao.Label                                   = "Aplicacao";
			componDgDistribuidorAplicacao.DataAlign                               = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgDistribuidorAplicacao.DataLength                              = 9;
			componDgDistribuidorAplicacao.PfLength                                = 21;
			componDgDistribuidorAplicacao.PfType                                  = 0;
			componDgDistribuidorAplicacao.Required                                = true;
			componDgDistribuidorAplicacao.Visible                                 = false;
			componDgDistribuidorAplicacao.ServerProvider                          = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial", "", "");

			// Cpo field for column "PessoaDistribuidor"
			componDgDistribuidorPessoaDistribuidor.Name                           = "PessoaDistribuidor";
			// PessoaDistribuidor is the only column with PfType 1 and has PfLength 100; its entity
			// Pessoa comes from the e-OfficeManager set and PelsaZa.OfficeManager.Entidade rather
			// than e-SGE, and its single client provider is BrabevexAutoNum.
			componDgDistribuidorPessoaDistribuidor.SourceName                     = "PessoaDistribuidor";
			componDgDistribuidorPessoaDistribuidor.Container                      = componDgDistribuidor;
			componDgDistribuidorPessoaDistribuidor.Label                          = "Distribuidor";
			componDgDistribuidorPessoaDistribuidor.DataAlign                      = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgDistribuidorPessoaDistribuidor.DataLength                     = 9;
			componDgDistribuidorPessoaDistribuidor.PfLength                       = 100;
			componDgDistribuidorPessoaDistribuidor.PfType                         = 1;
			componDgDistribuidorPessoaDistribuidor.Required                       = true;

			componDgDistribuidorPessoaDistribuidor.ClientProviders[0]             = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componDgDistribuidorPessoaDistribuidor.ServerProvider                 = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");

			// Cpo field for column "Contato"
			componDgDistribuidorContato.Name                                      = "Contato";
			// Contato, DDD and Telefone are optional text columns, each with one BrabevexString
			// provider and equal DataLength and PfLength: 50, 8 and 80 respectively.
			componDgDistribuidorContato.SourceName                                = "Contato";
			componDgDistribuidorContato.Container                                 = componDgDistribuidor;
			componDgDistribuidorContato.Label                                     = "Contato";
			componDgDistribuidorContato.DataAlign                                 = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgDistribuidorContato.DataLength                                = 50;
			componDgDistribuidorContato.PfLength                                  = 50;
			componDgDistribuidorContato.PfType                                    = 0;
			componDgDistribuidorContato.Required                                  = false;

			componDgDistribuidorContato.ClientProviders[0]                        = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,50", "");

			// Cpo field for column "DDD"
			componDgDistribuidorDDD.Name                                          = "DDD";
			componDgDistribuidorDDD.SourceName                                    = "DDD";
			componDgDistribuidorDDD.Container                                     = componDgDistribuidor;
			componDgDistribuidorDDD.Label                                         = "DDD";
			componDgDistribuidorDDD.DataAlign                                     = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgDistribuidorDDD.DataLength                                    = 8;
			componDgDistribuidorDDD.PfLength                                      = 8;
			componDgDistribuidorDDD.PfType                                        = 0;
			componDgDistribuidorDDD.Required                                      = false;

			componDgDistribuidorDDD.ClientProviders[0]                            = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,8", "");

			// Cpo field for column "Telefone"
			componDgDistribuidorTelefone.Name                                     = "Telefone";
			componDgDistribuidorTelefone.SourceName                               = "Telefone";
			componDgDistribuidorTelefone.Container                                = componDgDistribuidor;
			componDgDistribuidorTelefone.Label                                    = "Telefone";
			componDgDistribuidorTelefone.DataAlign                                = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgDistribuidorTelefone.DataLength                               = 80;
			componDgDistribuidorTelefone.PfLength                                 = 80;
			componDgDistribuidorTelefone.PfType                                   = 0;
			componDgDistribuidorTelefone.Required                                 = false;

			componDgDistribuidorTelefone.ClientProviders[0]                       = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,80", "");

			// Compound field for detail grid "Distribuidor"
			componDgDistribuidor.Name                                             = "Distribuidor";
			// Name, ObjectName and SourceName are all Distribuidor.
			componDgDistribuidor.ObjectName                                       = "Distribuidor";
			componDgDistribuidor.SourceName                                       = "Distribuidor";
			componDgDistribuidor.Container                                        = componBrabevexFrm;

			componDgDistribuidor.LabelControl                                     = lblDistribuidor;
			componDgDistribuidor.GridControl                                      = dgDistribuidor;
			componDgDistribuidor.GridType                                         = BrabevexGrid.GRID_TYPE.VIEW;

			// Expanding a row opens FrmDistribuidorAplicacaoPatrimonial under frm:3347.
			componDgDistribuidor.ExpandProvider                                   = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDistribuidorAplicacaoPatrimonial", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmDistribuidorAplicacaoPatrimonial", "", "frm:3347", "Distribuidor");

			// A single expand filter on Aplicacao, matching the hidden back-reference column.
			componDgDistribuidor.ExpandFiltersDef[0]                              = new BrabevexFilterDef("Aplicacao", "", "=", BrabevexFilterDef.VALUE_TYPE.UCHAR, null);

			// Row actions and grid callbacks are routed to the dgDistribuidor_ methods.
			componDgDistribuidor.NewHandler                                       = new EventHandler(dgDistribuidor_New_Click);
			componDgDistribuidor.EditHandler                                      = new EventHandler(dgDistribuidor_Edit_Click);
			componDgDistribuidor.DeleteHandler                                    = new EventHandler(dgDistribuidor_Delete_Click);
			componDgDistribuidor.ExpandHandler                                    = new EventHandler(dgDistribuidor_Expand_Click);
			componDgDistribuidor.UndoHandler                                      = new EventHandler(dgDistribuidor_Undo_Click);
			componDgDistribuidor.MountColumnsHandler                              = new BrabevexGridMountColumnsHandler(dgDistribuidor_MountColumns);
			componDgDistribuidor.FillHandler                                      = new BrabevexGridFillHandler(dgDistribuidor_Fill);
			componDgDistribuidor.MountRowHandler                                  = new BrabevexGridMountRowHandler(dgDistribuidor_MountRow);

			// Cpo field for column "Garantia"
			componGarantia.Name                                                   = "Garantia";
			// The remaining single-value fields are all optional and have no lookups; Garantia is
			// text with one BrabevexString provider.
			componGarantia.SourceName                                             = "Garantia";
			componGarantia.Container                                              = componBrabevexFrm;

			componGarantia.LabelControl = lblGarantia;

			componGarantia.EKControl                                              = cpoGarantia;
			componGarantia.ValidatingHandler                                      = new CancelEventHandler(cpoGarantia_Validating);
			componGarantia.GotFocusHandler                                        = new EventHandler(cpoGarantia_GotFocus);

			componGarantia.Required                                               = false;

			componGarantia.ClientProviders[0]                                     = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");

			// Cpo field for column "DataAquisicao"
			componDataAquisicao.Name                                              = "DataAquisicao";
			// Both date fields, DataAquisicao and DataImplantacao, use a BrabevexDate provider
			// with no parameter string.
			componDataAquisicao.SourceName                                        = "DataAquisicao";
			componDataAquisicao.Container                                         = componBrabevexFrm;

			componDataAquisicao.LabelControl = lblDataAquisicao;

			componDataAquisicao.EKControl                                         = cpoDataAquisicao;
			componDataAquisicao.ValidatingHandler                                 = new CancelEventHandler(cpoDataAquisicao_Validating);
			componDataAquisicao.GotFocusHandler                                   = new EventHandler(cpoDataAquisicao_GotFocus);

			componDataAquisicao.Required                                          = false;

			componDataAquisicao.ClientProviders[0]                                = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Cpo field for column "DataImplantacao"
			componDataImplantacao.Name                                            = "DataImplantacao";
			componDataImplantacao.SourceName                                      = "DataImplantacao";
			componDataImplantacao.Container                                       = componBrabevexFrm;

			componDataImplantacao.LabelControl = lblDataImplantacao;

			componDataImplantacao.EKControl                                       = cpoDataImplantacao;
			componDataImplantacao.ValidatingHandler                               = new CancelEventHandler(cpoDataImplantacao_Validating);
			componDataImplantacao.GotFocusHandler                                 = new EventHandler(cpoDataImplantacao_GotFocus);

			componDataImplantacao.Required                                        = false;

			componDataImplantacao.ClientProviders[0]                              = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// Cpo field for column "TempoVidaUtil"
			componTempoVidaUtil.Name                                              = "TempoVidaUtil";
			// TempoVidaUtil is entered as text through a BrabevexString provider.
			componTempoVidaUtil.SourceName                                        = "TempoVidaUtil";
			componTempoVidaUtil.Container                                         = componBrabevexFrm;

			componTempoVidaUtil.LabelControl = lblTempoVidaUtil;

			componTempoVidaUtil.EKControl                                         = cpoTempoVidaUtil;
			componTempoVidaUtil.ValidatingHandler                                 = new CancelEventHandler(cpoTempoVidaUtil_Validating);
			componTempoVidaUtil.GotFocusHandler                                   = new EventHandler(cpoTempoVidaUtil_GotFocus);

			componTempoVidaUtil.Required                                          = false;

			componTempoVidaUtil.ClientProviders[0]                                = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,8", "");

			// Cpo field for column "TempoOperacionalDia"
			componTempoOperacionalDia.Name                                        = "TempoOperacionalDia";
			// TempoOperacionalDia is optional, with one BrabevexTime client provider and no
			// parameter string.
			componTempoOperacionalDia.SourceName                                  = "TempoOperacionalDia";
			componTempoOperacionalDia.Container                                   = componBrabevexFrm;

			componTempoOperacionalDia.LabelControl = lblTempoOperacionalDia;

			componTempoOperacionalDia.EKControl                                   = cpoTempoOperacionalDia;
			componTempoOperacionalDia.ValidatingHandler                           = new CancelEventHandler(cpoTempoOperacionalDia_Validating);
			componTempoOperacionalDia.GotFocusHandler                             = new EventHandler(cpoTempoOperacionalDia_GotFocus);

			componTempoOperacionalDia.Required                                    = false;

			componTempoOperacionalDia.ClientProviders[0]                          = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

			// Cpo field for column "Obervarcao"
			componObervarcao.Name                                                 = "Obervarcao";
			// Obervarcao is optional free text with a BrabevexText provider; the component, its
			// Name, SourceName and both controls all use this spelling.
			componObervarcao.SourceName                                           = "Obervarcao";
			componObervarcao.Container                                            = componBrabevexFrm;

			componObervarcao.LabelControl = lblObervarcao;

			componObervarcao.EKControl                                            = cpoObervarcao;
			componObervarcao.ValidatingHandler                                    = new CancelEventHandler(cpoObervarcao_Validating);
			componObervarcao.GotFocusHandler                                      = new EventHandler(cpoObervarcao_GotFocus);

			componObervarcao.Required                                             = false;

			componObervarcao.ClientProviders[0]                                   = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

			// ----- Compounds configuration

			// Complete compound with its parameters

			componBrabevexFrm.Form                                                   = this;
			// The form compound is completed only after every field and grid exists; Codigo fills
			// DescLineCompons[0], and brabevexDescLine_Refresh is registered below as
			// RefreshDescLineHandler.
			componBrabevexFrm.DescLineCompons[0]                                     = componCodigo;
			// AutoId, hidden and never typed by the user, fills PKCompons[0].
			componBrabevexFrm.PKCompons[0]                                           = componAutoId;
			// The form's own search uses SelAplicacaoPatrimonial under frm:3338, the same
			// selection form the AplicacaoPai field searches with, but with empty class and
			// caption arguments.
			componBrabevexFrm.SearchProvider                                         = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "", "frm:3338", "");

			// SetComplInfo registers form code 3338, FORM_VERSION, the name AplicacaoPatrimonial
			// and the full entity type name, with false as the last flag; the code matches every
			// frm:3338 provider above.
			componBrabevexFrm.SetComplInfo("3338", FORM_VERSION, "AplicacaoPatrimonial", "PelsaZa.SGE.Entidade.AplicacaoPatrimonial", false);
			// cpoDados is added to WithNextList; it is not otherwise configured in this method.
			componBrabevexFrm.WithNextList.Add(cpoDados);

			// Form-level actions New, Undo, Edit, Delete, Save, Search and AdSearch are routed to
			// the matching btnBrabevex methods of this partial class.
			componBrabevexFrm.NewHandler                                             = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler                                            = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler                                            = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler                                          = new EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler                                            = new EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler                                          = new EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler                                        = new EventHandler(btnBrabevexAdSearch_Click);
			// Tree updates, leaving an expansion, refreshing the description line and filling the
			// whole object use delegate types from Brabevex.Client.Component.Compounds.Forms
			// rather than EventHandler.
			componBrabevexFrm.UpdateTreeHandler                                      = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler                                  = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler                                 = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler                                            = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			// Close is wired last, to btnBrabevexClose_Click.
			componBrabevexFrm.CloseHandler                                           = new EventHandler(btnBrabevexClose_Click);
		}
		#endregion
	}
}
