/*
 * Builds the component layer of a data-entry form for a PropostaVendaUnidade record, all inside
 * one method that creates every component and then configures it. Header components use
 * componBrabevexFrm as their Container. Column components use one of two grid components as
 * theirs, and each grid also has componBrabevexFrm as its Container, which gives a two-level tree.
 * Each component is linked to its source name, its on-screen label and edit control, its event
 * handlers, and its type and lookup providers. Last, the form-level component gets its primary
 * key, description line, toolbar and tree handlers, and three report actions. The method creates
 * none of the controls, handler methods, resources, FORM_VERSION or componBrabevexFrm that it
 * reads, so all of them must exist before it runs.
 */
using System;
using Brabevex.Reflection;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
   public partial class FrmVinculacaoVendaUnidade : FrmBrabevexDataEntry
   { 
      /// <summary>
      /// Takes no arguments and returns nothing; its whole effect is to overwrite the component
      /// fields with new objects and set their properties. A second call replaces every component
      /// made by the first, so a reference kept elsewhere to an earlier component would no longer
      /// match these fields. componBrabevexFrm is never assigned here. It is only stored as a
      /// Container until the end of the method, where its Form property is set, so it must already
      /// hold an object by then or that member access throws NullReferenceException.
      /// </summary>
      void ConfigureComponentHandler()
      {
         // Every component is constructed before any is configured, because the configuration
         // blocks refer to one another. The receipt columns name componDgRecebimentos as their
         // Container, and the participation columns name componDgParticipacoesClientes, before
         // either grid's own block runs. The class picked on each line fixes the kind of
         // component: BrabevexAutoNum for the key, BrabevexUserObject for entity references,
         // BrabevexNum, BrabevexDate, BrabevexText and BrabevexBoolean for scalar fields, and
         // Column variants inside the grids.
         componAutoId = new BrabevexAutoNum();
         componEmpresaProponente = new BrabevexUserObject();
         componNumero = new BrabevexNum();
         componSituacao = new BrabevexUserObject();
         componFormulario = new BrabevexUserObject();
         componUnidadeVendida = new BrabevexUserObject();
         componCorretorComissionadoCopia = new BrabevexUserObject();
         componProspeccaoRelacionada = new BrabevexUserObject();
         componClienteProposta = new BrabevexUserObject();
         componDataProposta = new BrabevexDate();
         componUnidadeCodigo = new BrabevexText();
         componUnidadeSituacao = new BrabevexText();
         componUnidadeQuadra = new BrabevexText();
         componUnidadeRegiao = new BrabevexText();
         componUnidadeAreaUtil = new BrabevexNum();
         componUnidadeValorTabela = new BrabevexNum();
         componCorretorReserva = new BrabevexText();
         componDataHoraReserva = new BrabevexText();
         componProspeccaoReserva = new BrabevexText();
         componObservacaoReserva = new BrabevexText();
         componDataPrimeiroVencimento = new BrabevexDate();
         componModeloRecebimentoReferencia = new BrabevexUserObject();
         componValorTotalUnidades = new BrabevexNum();
         componValorSinal = new BrabevexNum();
         componDescontoAbsComercial = new BrabevexNum();
         componValorFinanciar = new BrabevexNum();
         componValorParcelas = new BrabevexNum();
         componQuantidadeParcelas = new BrabevexNum();
         componValorVenda = new BrabevexNum();
         componComissaoCorretor = new BrabevexNum();
         componCorretorComissionado = new BrabevexUserObject();
         componComissaoCoordenador = new BrabevexNum();
         componCoordenadorComissionado = new BrabevexUserObject();
         componComissaoEmpreendimento = new BrabevexNum();
         // Eleven column objects for the receipt grid are created here, followed by the grid
         // itself. Construction only allocates objects, so the order of these lines carries no
         // dependency. What ties each column to componDgRecebimentos is the Container assignment
         // made in that column's block further down.
         componDgRecebimentosAutoId = new BrabevexAutoNumColumn();
         componDgRecebimentosSequencial = new BrabevexNumColumn();
         componDgRecebimentosDescricao = new BrabevexTextColumn();
         componDgRecebimentosTipoSerie = new BrabevexUserObjectColumn();
         componDgRecebimentosValorPrincipal = new BrabevexNumColumn();
         componDgRecebimentosPercentualPrecoVenda = new BrabevexPercentColumn();
         componDgRecebimentosQuantidadeParcelas = new BrabevexNumColumn();
         componDgRecebimentosDataPrimeiroVencimento = new BrabevexDateColumn();
         componDgRecebimentosValorParcelas = new BrabevexNumColumn();
         componDgRecebimentosProposta = new BrabevexUserObjectColumn();
         componDgRecebimentosSubstituido = new BrabevexBooleanColumn();
         componDgRecebimentos = new BrabevexGrid();
         componPropostaContratada = new BrabevexBoolean();
         componContratoNumero = new BrabevexNum();
         componContratoData = new BrabevexDate();
         componContratoDataDistrato = new BrabevexDate();
         componMotivoDistrato = new BrabevexUserObject();
         componObservacaoDistrato = new BrabevexText();
         componContratoDataEncerramento = new BrabevexDate();
         componMesAnoUltimoReajuste = new BrabevexDate();
         // Three column objects for the participation grid, then the grid. The pattern is the same
         // as for the receipt grid: a hidden AutoId column, a hidden Proposta column and one
         // visible data column.
         componDgParticipacoesClientesAutoId = new BrabevexAutoNumColumn();
         componDgParticipacoesClientesProposta = new BrabevexUserObjectColumn();
         componDgParticipacoesClientesParticipante = new BrabevexUserObjectColumn();
         componDgParticipacoesClientes = new BrabevexGrid();
         componObservacao = new BrabevexText();

         // 
         // componAutoId
         // 
         componAutoId.Name = "AutoId";
         // Name and SourceName carry the same string for every component in this method except the
         // four reservation fields further down. The key component is required but hidden. It is
         // also the single entry written to PKCompons at the end, so the user never edits it on
         // this form.
         componAutoId.SourceName = "AutoId";
         componAutoId.Container = componBrabevexFrm;
         componAutoId.Required = true;
         componAutoId.Visible = false;

         // 
         // componEmpresaProponente
         // 
         componEmpresaProponente.Name = "EmpresaProponente";
         // The proposing company is a hidden, optional entity reference. It has a ServerProvider
         // naming the Empresa type but no label, edit control, search button or client provider,
         // so the form carries this value without any way to type or pick it on screen.
         componEmpresaProponente.SourceName = "EmpresaProponente";
         componEmpresaProponente.Container = componBrabevexFrm;
         componEmpresaProponente.Required = false;
         componEmpresaProponente.Visible = false;
         componEmpresaProponente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");

         // 
         // componNumero
         // 
         componNumero.Name = "Numero";
         componNumero.SourceName = "Numero";
         componNumero.Container = componBrabevexFrm;
         // Numero is shown but disabled. Together with UnidadeCodigo it makes up the form's
         // description line, set in DescLineCompons at the end, so changing or removing it also
         // affects that line.
         componNumero.LabelControl = lblNumero;
         componNumero.EKControl = cpoNumero;
         // Validating is wrapped in System.ComponentModel.CancelEventHandler, whose
         // CancelEventArgs lets the handler set Cancel to reject a value, while GotFocus uses a
         // plain EventHandler. Every header component that has an edit control is given this same
         // pair of handlers, each bound to a method named after its control.
         componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumero_Validating);
         componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
         componNumero.Required = false;
         componNumero.Enabled = false;
         componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");

         // 
         // componSituacao
         // 
         componSituacao.Name = "Situacao";
         componSituacao.SourceName = "Situacao";
         componSituacao.Container = componBrabevexFrm;
         componSituacao.LabelControl = lblSituacao;
         componSituacao.EKControl = cpoSituacao;
         componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSituacao_Validating);
         componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
         componSituacao.SearchControl = btnSituacao;
         componSituacao.PFControl = lblSituacaoPF;
         // Situacao is one of ten header components marked both Required and disabled. The others
         // are the discount, financing, installment, sale value and three commission fields, plus
         // PropostaContratada. The user cannot type into any of them.
         componSituacao.Required = true;
         componSituacao.Enabled = false;
         // Situacao is also one of eight components given a GetDValueHandler delegate. The rest
         // are DataProposta, ValorTotalUnidades, ValorSinal, DescontoAbsComercial,
         // ComissaoCorretor, ComissaoCoordenador and PropostaContratada. The others, disabled or
         // not, have none.
         componSituacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoSituacao_GetDValue);
         // Situacao has a single BrabevexString client provider. Most lookups below instead start
         // with a BrabevexWord provider and add a second one at index 1.
         componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
         componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda", "", "");
         // In every lookup in this method, SearchProvider and ExpandProvider share the assembly,
         // namespace, frm tag and caption and differ only in the type they name. The search button
         // gets the Sel-prefixed type and expansion gets the Frm-prefixed form. Changing the
         // target form means editing both lines together.
         componSituacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação");
         componSituacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "", "frm:4419", "Situação");

         // 
         // componFormulario
         // 
         componFormulario.Name = "Formulario";
         componFormulario.SourceName = "Formulario";
         componFormulario.Container = componBrabevexFrm;
         componFormulario.LabelControl = lblFormulario;
         componFormulario.EKControl = cpoFormulario;
         componFormulario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFormulario_Validating);
         componFormulario.GotFocusHandler = new EventHandler(cpoFormulario_GotFocus);
         componFormulario.SearchControl = btnFormulario;
         componFormulario.PFControl = lblFormularioPF;
         componFormulario.Required = false;
         // Formulario is an optional lookup with a BrabevexWord provider followed by a
         // BrabevexNatural one, the same pair that ProspeccaoRelacionada uses below.
         componFormulario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componFormulario.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
         componFormulario.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "FormularioVendaUnidade", "", "");
         componFormulario.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFormularioVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelFormularioVendaUnidade", "", "frm:4843", "Formulário de Venda");
         componFormulario.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmFormularioVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmFormularioVendaUnidade", "", "frm:4843", "Formulário de Venda");

         // 
         // componUnidadeVendida
         // 
         componUnidadeVendida.Name = "UnidadeVendida";
         componUnidadeVendida.SourceName = "UnidadeVendida";
         componUnidadeVendida.Container = componBrabevexFrm;
         componUnidadeVendida.LabelControl = lblUnidadeVendida;
         componUnidadeVendida.EKControl = cpoUnidadeVendida;
         componUnidadeVendida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUnidadeVendida_Validating);
         componUnidadeVendida.GotFocusHandler = new EventHandler(cpoUnidadeVendida_GotFocus);
         componUnidadeVendida.SearchControl = btnUnidadeVendida;
         componUnidadeVendida.PFControl = lblUnidadeVendidaPF;
         // UnidadeVendida is required and left enabled, and it is the only lookup with six client
         // providers. Indices 0 to 5 are written with no gap, alternating BrabevexWord and
         // BrabevexString entries in the order Word, String, Word, String, String, Word.
         componUnidadeVendida.Required = true;
         componUnidadeVendida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componUnidadeVendida.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
         componUnidadeVendida.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componUnidadeVendida.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
         componUnidadeVendida.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,6", "");
         componUnidadeVendida.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         // The server type is UnidadeEmpreendimento. The unit's details are bound separately to
         // the disabled UnidadeCodigo, UnidadeSituacao, UnidadeQuadra, UnidadeRegiao,
         // UnidadeAreaUtil and UnidadeValorTabela components below, none of which has a search
         // control.
         componUnidadeVendida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "UnidadeEmpreendimento", "", "");
         componUnidadeVendida.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelUnidadeEmpreendimento", "", "frm:4421", "Unidade");
         componUnidadeVendida.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmUnidadeEmpreendimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmUnidadeEmpreendimento", "", "frm:4421", "Unidade");

         // 
         // componCorretorComissionadoCopia
         // 
         componCorretorComissionadoCopia.Name = "CorretorComissionadoCopia";
         componCorretorComissionadoCopia.SourceName = "CorretorComissionadoCopia";
         componCorretorComissionadoCopia.Container = componBrabevexFrm;
         componCorretorComissionadoCopia.LabelControl = lblCorretorComissionadoCopia;
         componCorretorComissionadoCopia.EKControl = cpoCorretorComissionadoCopia;
         componCorretorComissionadoCopia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCorretorComissionadoCopia_Validating);
         componCorretorComissionadoCopia.GotFocusHandler = new EventHandler(cpoCorretorComissionadoCopia_GotFocus);
         componCorretorComissionadoCopia.SearchControl = btnCorretorComissionadoCopia;
         componCorretorComissionadoCopia.PFControl = lblCorretorComissionadoCopiaPF;
         // CorretorComissionadoCopia repeats CorretorComissionado's provider set exactly: two
         // BrabevexWord providers, the AgenteComercial server type, and the same search and expand
         // forms and caption. It has its own controls, handlers and SourceName. Both are required
         // and enabled, so a provider change made to one leaves the two out of step unless it is
         // repeated in the other.
         componCorretorComissionadoCopia.Required = true;
         componCorretorComissionadoCopia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componCorretorComissionadoCopia.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
         componCorretorComissionadoCopia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
         // The search form frm:495 comes from the PelsaZa.SGE.Fronteira namespace, not
         // CarteiraClientes.
         componCorretorComissionadoCopia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretor Comissionado");
         componCorretorComissionadoCopia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Corretor Comissionado");

         // 
         // componProspeccaoRelacionada
         // 
         componProspeccaoRelacionada.Name = "ProspeccaoRelacionada";
         componProspeccaoRelacionada.SourceName = "ProspeccaoRelacionada";
         componProspeccaoRelacionada.Container = componBrabevexFrm;
         componProspeccaoRelacionada.LabelControl = lblProspeccaoRelacionada;
         componProspeccaoRelacionada.EKControl = cpoProspeccaoRelacionada;
         componProspeccaoRelacionada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProspeccaoRelacionada_Validating);
         componProspeccaoRelacionada.GotFocusHandler = new EventHandler(cpoProspeccaoRelacionada_GotFocus);
         componProspeccaoRelacionada.SearchControl = btnProspeccaoRelacionada;
         componProspeccaoRelacionada.PFControl = lblProspeccaoRelacionadaPF;
         // ProspeccaoRelacionada is an optional, enabled lookup against the Prospeccao server
         // type, with the same BrabevexWord and BrabevexNatural provider pair as Formulario.
         componProspeccaoRelacionada.Required = false;
         componProspeccaoRelacionada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componProspeccaoRelacionada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
         componProspeccaoRelacionada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Prospeccao", "", "");
         componProspeccaoRelacionada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelProspeccao", "", "frm:4423", "Prospecção");
         componProspeccaoRelacionada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmProspeccao", "", "frm:4423", "Prospecção");

         // 
         // componClienteProposta
         // 
         componClienteProposta.Name = "ClienteProposta";
         componClienteProposta.SourceName = "ClienteProposta";
         componClienteProposta.Container = componBrabevexFrm;
         componClienteProposta.LabelControl = lblClienteProposta;
         componClienteProposta.EKControl = cpoClienteProposta;
         componClienteProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoClienteProposta_Validating);
         componClienteProposta.GotFocusHandler = new EventHandler(cpoClienteProposta_GotFocus);
         componClienteProposta.SearchControl = btnClienteProposta;
         componClienteProposta.PFControl = lblClientePropostaPF;
         // ClienteProposta is optional. Its client providers are the same pair used by the
         // participant column of the participation grid, and its server type, Cliente, matches
         // that column's too.
         componClienteProposta.Required = false;
         componClienteProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         // The client uses BrabevexInteger for its second provider, and the participant column in the
         // participation grid uses the same pair of providers.
         componClienteProposta.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
         componClienteProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
         // The client search and expand forms live in the Financeiro.ContasReceber.Fronteira
         // namespace. That makes three namespaces for lookup forms in this method, together with
         // CarteiraClientes.Fronteira and SGE.Fronteira.
         componClienteProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
         componClienteProposta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");

         // 
         // componDataProposta
         // 
         componDataProposta.Name = "DataProposta";
         componDataProposta.SourceName = "DataProposta";
         componDataProposta.Container = componBrabevexFrm;
         componDataProposta.LabelControl = lblDataProposta;
         componDataProposta.EKControl = cpoDataProposta;
         componDataProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataProposta_Validating);
         componDataProposta.GotFocusHandler = new EventHandler(cpoDataProposta_GotFocus);
         // DataProposta is a required, enabled date field with a BrabevexDate provider and a
         // GetDValueHandler. It is the only header date field that has such a handler.
         componDataProposta.Required = true;
         componDataProposta.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataProposta_GetDValue);
         componDataProposta.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

         // 
         // componUnidadeCodigo
         // 
         componUnidadeCodigo.Name = "UnidadeCodigo";
         componUnidadeCodigo.SourceName = "UnidadeCodigo";
         componUnidadeCodigo.Container = componBrabevexFrm;
         componUnidadeCodigo.LabelControl = lblUnidadeCodigo;
         componUnidadeCodigo.EKControl = cpoUnidadeCodigo;
         componUnidadeCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUnidadeCodigo_Validating);
         componUnidadeCodigo.GotFocusHandler = new EventHandler(cpoUnidadeCodigo_GotFocus);
         // UnidadeCodigo heads six consecutive optional, disabled display fields bound to
         // Unidade-prefixed source names. It is also the second entry of the description line,
         // after Numero.
         componUnidadeCodigo.Required = false;
         componUnidadeCodigo.Enabled = false;
         componUnidadeCodigo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");

         // 
         // componUnidadeSituacao
         // 
         componUnidadeSituacao.Name = "UnidadeSituacao";
         componUnidadeSituacao.SourceName = "UnidadeSituacao";
         componUnidadeSituacao.Container = componBrabevexFrm;
         componUnidadeSituacao.LabelControl = lblUnidadeSituacao;
         componUnidadeSituacao.EKControl = cpoUnidadeSituacao;
         componUnidadeSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUnidadeSituacao_Validating);
         componUnidadeSituacao.GotFocusHandler = new EventHandler(cpoUnidadeSituacao_GotFocus);
         componUnidadeSituacao.Required = false;
         componUnidadeSituacao.Enabled = false;
         // Parameter strings such as this one appear with a lower-case v or an upper-case V across
         // the method. BrabevexProviderInfo receives them exactly as written, so a copied provider
         // line keeps its own form.
         componUnidadeSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");

         // 
         // componUnidadeQuadra
         // 
         componUnidadeQuadra.Name = "UnidadeQuadra";
         componUnidadeQuadra.SourceName = "UnidadeQuadra";
         componUnidadeQuadra.Container = componBrabevexFrm;
         componUnidadeQuadra.LabelControl = lblUnidadeQuadra;
         componUnidadeQuadra.EKControl = cpoUnidadeQuadra;
         componUnidadeQuadra.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUnidadeQuadra_Validating);
         componUnidadeQuadra.GotFocusHandler = new EventHandler(cpoUnidadeQuadra_GotFocus);
         componUnidadeQuadra.Required = false;
         componUnidadeQuadra.Enabled = false;
         componUnidadeQuadra.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,64", "");

         // 
         // componUnidadeRegiao
         // 
         componUnidadeRegiao.Name = "UnidadeRegiao";
         componUnidadeRegiao.SourceName = "UnidadeRegiao";
         componUnidadeRegiao.Container = componBrabevexFrm;
         componUnidadeRegiao.LabelControl = lblUnidadeRegiao;
         componUnidadeRegiao.EKControl = cpoUnidadeRegiao;
         componUnidadeRegiao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUnidadeRegiao_Validating);
         componUnidadeRegiao.GotFocusHandler = new EventHandler(cpoUnidadeRegiao_GotFocus);
         componUnidadeRegiao.Required = false;
         componUnidadeRegiao.Enabled = false;
         componUnidadeRegiao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,16", "");

         // 
         // componUnidadeAreaUtil
         // 
         componUnidadeAreaUtil.Name = "UnidadeAreaUtil";
         componUnidadeAreaUtil.SourceName = "UnidadeAreaUtil";
         componUnidadeAreaUtil.Container = componBrabevexFrm;
         componUnidadeAreaUtil.LabelControl = lblUnidadeAreaUtil;
         componUnidadeAreaUtil.EKControl = cpoUnidadeAreaUtil;
         componUnidadeAreaUtil.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUnidadeAreaUtil_Validating);
         componUnidadeAreaUtil.GotFocusHandler = new EventHandler(cpoUnidadeAreaUtil_GotFocus);
         componUnidadeAreaUtil.Required = false;
         // UnidadeAreaUtil is a disabled BrabevexNum field whose parameter string has three
         // comma-separated parts, where the other sized providers in this method have two.
         componUnidadeAreaUtil.Enabled = false;
         // This is the only field that uses the BrabevexNumber primitive; the monetary fields use
         // BrabevexCurrency instead.
         componUnidadeAreaUtil.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "V,12,3", "");

         // 
         // componUnidadeValorTabela
         // 
         componUnidadeValorTabela.Name = "UnidadeValorTabela";
         componUnidadeValorTabela.SourceName = "UnidadeValorTabela";
         componUnidadeValorTabela.Container = componBrabevexFrm;
         componUnidadeValorTabela.LabelControl = lblUnidadeValorTabela;
         componUnidadeValorTabela.EKControl = cpoUnidadeValorTabela;
         componUnidadeValorTabela.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUnidadeValorTabela_Validating);
         componUnidadeValorTabela.GotFocusHandler = new EventHandler(cpoUnidadeValorTabela_GotFocus);
         componUnidadeValorTabela.Required = false;
         componUnidadeValorTabela.Enabled = false;
         // The table value of the unit is a disabled BrabevexCurrency field. Like the other
         // currency providers here, it is given an empty parameter string.
         componUnidadeValorTabela.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componCorretorReserva
         // 
         componCorretorReserva.Name = "CorretorReserva";
         // Unlike every component above, CorretorReserva gets an empty SourceName while its Name
         // stays set. DataHoraReserva, ProspeccaoReserva and ObservacaoReserva do the same, and
         // these four are the only components in the method whose SourceName differs from their
         // Name. All four are also optional and disabled.
         componCorretorReserva.SourceName = "";
         componCorretorReserva.Container = componBrabevexFrm;
         componCorretorReserva.LabelControl = lblCorretorReserva;
         componCorretorReserva.EKControl = cpoCorretorReserva;
         componCorretorReserva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCorretorReserva_Validating);
         componCorretorReserva.GotFocusHandler = new EventHandler(cpoCorretorReserva_GotFocus);
         componCorretorReserva.Required = false;
         componCorretorReserva.Enabled = false;
         componCorretorReserva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,64", "");

         // 
         // componDataHoraReserva
         // 
         componDataHoraReserva.Name = "DataHoraReserva";
         // DataHoraReserva is built as a BrabevexText with a BrabevexString provider, not as a
         // BrabevexDate with a BrabevexDate provider like the date fields, so its content is
         // treated as text.
         componDataHoraReserva.SourceName = "";
         componDataHoraReserva.Container = componBrabevexFrm;
         componDataHoraReserva.LabelControl = lblDataHoraReserva;
         componDataHoraReserva.EKControl = cpoDataHoraReserva;
         componDataHoraReserva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataHoraReserva_Validating);
         componDataHoraReserva.GotFocusHandler = new EventHandler(cpoDataHoraReserva_GotFocus);
         componDataHoraReserva.Required = false;
         componDataHoraReserva.Enabled = false;
         componDataHoraReserva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25", "");

         // 
         // componProspeccaoReserva
         // 
         componProspeccaoReserva.Name = "ProspeccaoReserva";
         componProspeccaoReserva.SourceName = "";
         componProspeccaoReserva.Container = componBrabevexFrm;
         componProspeccaoReserva.LabelControl = lblProspeccaoReserva;
         componProspeccaoReserva.EKControl = cpoProspeccaoReserva;
         componProspeccaoReserva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProspeccaoReserva_Validating);
         componProspeccaoReserva.GotFocusHandler = new EventHandler(cpoProspeccaoReserva_GotFocus);
         componProspeccaoReserva.Required = false;
         componProspeccaoReserva.Enabled = false;
         componProspeccaoReserva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,64", "");

         // 
         // componObservacaoReserva
         // 
         componObservacaoReserva.Name = "ObservacaoReserva";
         componObservacaoReserva.SourceName = "";
         componObservacaoReserva.Container = componBrabevexFrm;
         componObservacaoReserva.LabelControl = lblObservacaoReserva;
         componObservacaoReserva.EKControl = cpoObservacaoReserva;
         componObservacaoReserva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacaoReserva_Validating);
         componObservacaoReserva.GotFocusHandler = new EventHandler(cpoObservacaoReserva_GotFocus);
         componObservacaoReserva.Required = false;
         componObservacaoReserva.Enabled = false;
         // This field uses the BrabevexText primitive, the same as the general Observacao field,
         // rather than a sized BrabevexString.
         componObservacaoReserva.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");

         // 
         // componDataPrimeiroVencimento
         // 
         componDataPrimeiroVencimento.Name = "DataPrimeiroVencimento";
         componDataPrimeiroVencimento.SourceName = "DataPrimeiroVencimento";
         componDataPrimeiroVencimento.Container = componBrabevexFrm;
         componDataPrimeiroVencimento.LabelControl = lblDataPrimeiroVencimento;
         componDataPrimeiroVencimento.EKControl = cpoDataPrimeiroVencimento;
         componDataPrimeiroVencimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataPrimeiroVencimento_Validating);
         componDataPrimeiroVencimento.GotFocusHandler = new EventHandler(cpoDataPrimeiroVencimento_GotFocus);
         // DataPrimeiroVencimento is required and enabled. A column with the same Name exists in
         // the receipt grid; the two are told apart by having different Container objects.
         componDataPrimeiroVencimento.Required = true;
         componDataPrimeiroVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

         // 
         // componModeloRecebimentoReferencia
         // 
         componModeloRecebimentoReferencia.Name = "ModeloRecebimentoReferencia";
         componModeloRecebimentoReferencia.SourceName = "ModeloRecebimentoReferencia";
         componModeloRecebimentoReferencia.Container = componBrabevexFrm;
         componModeloRecebimentoReferencia.LabelControl = lblModeloRecebimentoReferencia;
         componModeloRecebimentoReferencia.EKControl = cpoModeloRecebimentoReferencia;
         componModeloRecebimentoReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoModeloRecebimentoReferencia_Validating);
         componModeloRecebimentoReferencia.GotFocusHandler = new EventHandler(cpoModeloRecebimentoReferencia_GotFocus);
         componModeloRecebimentoReferencia.SearchControl = btnModeloRecebimentoReferencia;
         componModeloRecebimentoReferencia.PFControl = lblModeloRecebimentoReferenciaPF;
         // ModeloRecebimentoReferencia is a required, enabled lookup whose second provider is a
         // BrabevexString rather than a BrabevexNatural or BrabevexWord.
         componModeloRecebimentoReferencia.Required = true;
         componModeloRecebimentoReferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componModeloRecebimentoReferencia.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
         componModeloRecebimentoReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloRecebimento", "", "");
         componModeloRecebimentoReferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloRecebimento", "", "frm:4401", "Modelo de Recebimento de Referência");
         componModeloRecebimentoReferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmModeloRecebimento", "", "frm:4401", "Modelo de Recebimento de Referência");

         // 
         // componValorTotalUnidades
         // 
         componValorTotalUnidades.Name = "ValorTotalUnidades";
         componValorTotalUnidades.SourceName = "ValorTotalUnidades";
         componValorTotalUnidades.Container = componBrabevexFrm;
         componValorTotalUnidades.LabelControl = lblValorTotalUnidades;
         componValorTotalUnidades.EKControl = cpoValorTotalUnidades;
         componValorTotalUnidades.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorTotalUnidades_Validating);
         componValorTotalUnidades.GotFocusHandler = new EventHandler(cpoValorTotalUnidades_GotFocus);
         // ValorTotalUnidades and ValorSinal are the two currency fields that are required, left
         // enabled and given a GetDValueHandler. Every other currency field in the header is
         // disabled.
         componValorTotalUnidades.Required = true;
         componValorTotalUnidades.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoValorTotalUnidades_GetDValue);
         componValorTotalUnidades.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componValorSinal
         // 
         componValorSinal.Name = "ValorSinal";
         componValorSinal.SourceName = "ValorSinal";
         componValorSinal.Container = componBrabevexFrm;
         componValorSinal.LabelControl = lblValorSinal;
         componValorSinal.EKControl = cpoValorSinal;
         componValorSinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorSinal_Validating);
         componValorSinal.GotFocusHandler = new EventHandler(cpoValorSinal_GotFocus);
         componValorSinal.Required = true;
         componValorSinal.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoValorSinal_GetDValue);
         componValorSinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componDescontoAbsComercial
         // 
         componDescontoAbsComercial.Name = "DescontoAbsComercial";
         componDescontoAbsComercial.SourceName = "DescontoAbsComercial";
         componDescontoAbsComercial.Container = componBrabevexFrm;
         componDescontoAbsComercial.LabelControl = lblDescontoAbsComercial;
         componDescontoAbsComercial.EKControl = cpoDescontoAbsComercial;
         componDescontoAbsComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDescontoAbsComercial_Validating);
         componDescontoAbsComercial.GotFocusHandler = new EventHandler(cpoDescontoAbsComercial_GotFocus);
         componDescontoAbsComercial.Required = true;
         // DescontoAbsComercial is required and disabled, but it still registers a
         // GetDValueHandler, as do the two commission fields that are disabled in the same way.
         componDescontoAbsComercial.Enabled = false;
         componDescontoAbsComercial.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDescontoAbsComercial_GetDValue);
         componDescontoAbsComercial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componValorFinanciar
         // 
         componValorFinanciar.Name = "ValorFinanciar";
         componValorFinanciar.SourceName = "ValorFinanciar";
         componValorFinanciar.Container = componBrabevexFrm;
         componValorFinanciar.LabelControl = lblValorFinanciar;
         componValorFinanciar.EKControl = cpoValorFinanciar;
         componValorFinanciar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorFinanciar_Validating);
         componValorFinanciar.GotFocusHandler = new EventHandler(cpoValorFinanciar_GotFocus);
         // ValorFinanciar, ValorParcelas, QuantidadeParcelas and ValorVenda are all required and
         // disabled, and none of them registers a GetDValueHandler.
         componValorFinanciar.Required = true;
         componValorFinanciar.Enabled = false;
         componValorFinanciar.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componValorParcelas
         // 
         componValorParcelas.Name = "ValorParcelas";
         componValorParcelas.SourceName = "ValorParcelas";
         componValorParcelas.Container = componBrabevexFrm;
         componValorParcelas.LabelControl = lblValorParcelas;
         componValorParcelas.EKControl = cpoValorParcelas;
         componValorParcelas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorParcelas_Validating);
         componValorParcelas.GotFocusHandler = new EventHandler(cpoValorParcelas_GotFocus);
         componValorParcelas.Required = true;
         componValorParcelas.Enabled = false;
         componValorParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componQuantidadeParcelas
         // 
         componQuantidadeParcelas.Name = "QuantidadeParcelas";
         componQuantidadeParcelas.SourceName = "QuantidadeParcelas";
         componQuantidadeParcelas.Container = componBrabevexFrm;
         componQuantidadeParcelas.LabelControl = lblQuantidadeParcelas;
         componQuantidadeParcelas.EKControl = cpoQuantidadeParcelas;
         componQuantidadeParcelas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoQuantidadeParcelas_Validating);
         componQuantidadeParcelas.GotFocusHandler = new EventHandler(cpoQuantidadeParcelas_GotFocus);
         componQuantidadeParcelas.Required = true;
         componQuantidadeParcelas.Enabled = false;
         // The header installment count uses BrabevexNaturalZero, while the receipt grid column of
         // the same name uses BrabevexNatural. The two are not interchangeable.
         componQuantidadeParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,9", "");

         // 
         // componValorVenda
         // 
         componValorVenda.Name = "ValorVenda";
         componValorVenda.SourceName = "ValorVenda";
         componValorVenda.Container = componBrabevexFrm;
         componValorVenda.LabelControl = lblValorVenda;
         componValorVenda.EKControl = cpoValorVenda;
         componValorVenda.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorVenda_Validating);
         componValorVenda.GotFocusHandler = new EventHandler(cpoValorVenda_GotFocus);
         componValorVenda.Required = true;
         componValorVenda.Enabled = false;
         componValorVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componComissaoCorretor
         // 
         componComissaoCorretor.Name = "ComissaoCorretor";
         componComissaoCorretor.SourceName = "ComissaoCorretor";
         componComissaoCorretor.Container = componBrabevexFrm;
         componComissaoCorretor.LabelControl = lblComissaoCorretor;
         componComissaoCorretor.EKControl = cpoComissaoCorretor;
         componComissaoCorretor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoComissaoCorretor_Validating);
         componComissaoCorretor.GotFocusHandler = new EventHandler(cpoComissaoCorretor_GotFocus);
         componComissaoCorretor.Required = true;
         componComissaoCorretor.Enabled = false;
         // ComissaoCorretor is required and disabled, and it has a GetDValueHandler.
         // ComissaoCoordenador below has the same settings, while ComissaoEmpreendimento has the
         // same flags but no handler.
         componComissaoCorretor.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoComissaoCorretor_GetDValue);
         componComissaoCorretor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componCorretorComissionado
         // 
         componCorretorComissionado.Name = "CorretorComissionado";
         componCorretorComissionado.SourceName = "CorretorComissionado";
         componCorretorComissionado.Container = componBrabevexFrm;
         componCorretorComissionado.LabelControl = lblCorretorComissionado;
         componCorretorComissionado.EKControl = cpoCorretorComissionado;
         componCorretorComissionado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCorretorComissionado_Validating);
         componCorretorComissionado.GotFocusHandler = new EventHandler(cpoCorretorComissionado_GotFocus);
         componCorretorComissionado.SearchControl = btnCorretorComissionado;
         componCorretorComissionado.PFControl = lblCorretorComissionadoPF;
         // CorretorComissionado is required and enabled, with the same providers as
         // CorretorComissionadoCopia above.
         componCorretorComissionado.Required = true;
         componCorretorComissionado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componCorretorComissionado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
         componCorretorComissionado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
         componCorretorComissionado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Corretor Comissionado");
         componCorretorComissionado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Corretor Comissionado");

         // 
         // componComissaoCoordenador
         // 
         componComissaoCoordenador.Name = "ComissaoCoordenador";
         componComissaoCoordenador.SourceName = "ComissaoCoordenador";
         componComissaoCoordenador.Container = componBrabevexFrm;
         componComissaoCoordenador.LabelControl = lblComissaoCoordenador;
         componComissaoCoordenador.EKControl = cpoComissaoCoordenador;
         componComissaoCoordenador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoComissaoCoordenador_Validating);
         componComissaoCoordenador.GotFocusHandler = new EventHandler(cpoComissaoCoordenador_GotFocus);
         componComissaoCoordenador.Required = true;
         componComissaoCoordenador.Enabled = false;
         componComissaoCoordenador.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoComissaoCoordenador_GetDValue);
         componComissaoCoordenador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componCoordenadorComissionado
         // 
         componCoordenadorComissionado.Name = "CoordenadorComissionado";
         componCoordenadorComissionado.SourceName = "CoordenadorComissionado";
         componCoordenadorComissionado.Container = componBrabevexFrm;
         componCoordenadorComissionado.LabelControl = lblCoordenadorComissionado;
         componCoordenadorComissionado.EKControl = cpoCoordenadorComissionado;
         componCoordenadorComissionado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCoordenadorComissionado_Validating);
         componCoordenadorComissionado.GotFocusHandler = new EventHandler(cpoCoordenadorComissionado_GotFocus);
         componCoordenadorComissionado.SearchControl = btnCoordenadorComissionado;
         componCoordenadorComissionado.PFControl = lblCoordenadorComissionadoPF;
         // CoordenadorComissionado is the only AgenteComercial lookup that is optional and
         // disabled. It opens the same frm:495 search and expand forms as the two broker lookups
         // but passes its own caption.
         componCoordenadorComissionado.Required = false;
         componCoordenadorComissionado.Enabled = false;
         componCoordenadorComissionado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componCoordenadorComissionado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
         componCoordenadorComissionado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
         componCoordenadorComissionado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Coordenador Comissionado");
         componCoordenadorComissionado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Coordenador Comissionado");

         // 
         // componComissaoEmpreendimento
         // 
         componComissaoEmpreendimento.Name = "ComissaoEmpreendimento";
         componComissaoEmpreendimento.SourceName = "ComissaoEmpreendimento";
         componComissaoEmpreendimento.Container = componBrabevexFrm;
         componComissaoEmpreendimento.LabelControl = lblComissaoEmpreendimento;
         componComissaoEmpreendimento.EKControl = cpoComissaoEmpreendimento;
         componComissaoEmpreendimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoComissaoEmpreendimento_Validating);
         componComissaoEmpreendimento.GotFocusHandler = new EventHandler(cpoComissaoEmpreendimento_GotFocus);
         // ComissaoEmpreendimento is the last header field before the grids. It is required and
         // disabled, uses a BrabevexCurrency provider, and has no GetDValueHandler.
         componComissaoEmpreendimento.Required = true;
         componComissaoEmpreendimento.Enabled = false;
         componComissaoEmpreendimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componDgRecebimentosAutoId
         // 
         componDgRecebimentosAutoId.Name = "AutoId";
         componDgRecebimentosAutoId.SourceName = "AutoId";
         componDgRecebimentosAutoId.Container = componDgRecebimentos;
         // Grid columns are set up differently from header fields. They get a Label string, a
         // DataAlign value, DataLength, PfLength and PfType instead of a LabelControl and
         // EKControl, and no column gets Validating or GotFocus handlers.
         componDgRecebimentosAutoId.Label = "AutoId";
         componDgRecebimentosAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_CENTER;
         componDgRecebimentosAutoId.DataLength = 9;
         componDgRecebimentosAutoId.PfLength = 0;
         componDgRecebimentosAutoId.PfType = 0;
         componDgRecebimentosAutoId.Required = true;
         // The receipt grid's AutoId column is hidden and required, with PfLength 0, the same
         // settings as the AutoId column of the participation grid.
         componDgRecebimentosAutoId.Visible = false;

         // 
         // componDgRecebimentosSequencial
         // 
         componDgRecebimentosSequencial.Name = "Sequencial";
         componDgRecebimentosSequencial.SourceName = "Sequencial";
         componDgRecebimentosSequencial.Container = componDgRecebimentos;
         componDgRecebimentosSequencial.Label = "Sequencial";
         componDgRecebimentosSequencial.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_CENTER;
         componDgRecebimentosSequencial.DataLength = 3;
         componDgRecebimentosSequencial.PfLength = 10;
         componDgRecebimentosSequencial.PfType = 0;
         componDgRecebimentosSequencial.Required = false;
         // Sequencial is the only receipt column marked optional. It is disabled and uses a
         // BrabevexNatural provider.
         componDgRecebimentosSequencial.Enabled = false;
         componDgRecebimentosSequencial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3", "");

         // 
         // componDgRecebimentosDescricao
         // 
         componDgRecebimentosDescricao.Name = "Descricao";
         componDgRecebimentosDescricao.SourceName = "Descricao";
         componDgRecebimentosDescricao.Container = componDgRecebimentos;
         componDgRecebimentosDescricao.Label = "Descrição";
         componDgRecebimentosDescricao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
         componDgRecebimentosDescricao.DataLength = 255;
         componDgRecebimentosDescricao.PfLength = 35;
         componDgRecebimentosDescricao.PfType = 0;
         componDgRecebimentosDescricao.Required = true;
         componDgRecebimentosDescricao.Enabled = false;
         // The description column is required and disabled, and its parameter string is the same
         // as the one used by ObservacaoDistrato in the header.
         componDgRecebimentosDescricao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255", "");

         // 
         // componDgRecebimentosTipoSerie
         // 
         componDgRecebimentosTipoSerie.Name = "TipoSerie";
         componDgRecebimentosTipoSerie.SourceName = "TipoSerie";
         componDgRecebimentosTipoSerie.Container = componDgRecebimentos;
         componDgRecebimentosTipoSerie.Label = "Tipo de Série";
         componDgRecebimentosTipoSerie.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
         componDgRecebimentosTipoSerie.DataLength = 9;
         componDgRecebimentosTipoSerie.PfLength = 30;
         componDgRecebimentosTipoSerie.PfType = 0;
         componDgRecebimentosTipoSerie.Required = true;
         componDgRecebimentosTipoSerie.Enabled = false;
         componDgRecebimentosTipoSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,4", "");
         // TipoSerie is an entity column with a ServerProvider and one BrabevexWord client
         // provider. No column in either grid is given a SearchProvider or ExpandProvider.
         componDgRecebimentosTipoSerie.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSerieRecebimento", "", "");

         // 
         // componDgRecebimentosValorPrincipal
         // 
         componDgRecebimentosValorPrincipal.Name = "ValorPrincipal";
         componDgRecebimentosValorPrincipal.SourceName = "ValorPrincipal";
         componDgRecebimentosValorPrincipal.Container = componDgRecebimentos;
         componDgRecebimentosValorPrincipal.Label = "Valor Principal";
         componDgRecebimentosValorPrincipal.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_CENTER;
         componDgRecebimentosValorPrincipal.DataLength = 12;
         componDgRecebimentosValorPrincipal.PfLength = 15;
         componDgRecebimentosValorPrincipal.PfType = 0;
         componDgRecebimentosValorPrincipal.Required = true;
         componDgRecebimentosValorPrincipal.Enabled = false;
         // ValorPrincipal and ValorParcelas are the receipt grid's currency columns. Both are
         // required, disabled and centred.
         componDgRecebimentosValorPrincipal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componDgRecebimentosPercentualPrecoVenda
         // 
         componDgRecebimentosPercentualPrecoVenda.Name = "PercentualPrecoVenda";
         componDgRecebimentosPercentualPrecoVenda.SourceName = "PercentualPrecoVenda";
         componDgRecebimentosPercentualPrecoVenda.Container = componDgRecebimentos;
         componDgRecebimentosPercentualPrecoVenda.Label = "Percentual sobre o Preço de Venda";
         componDgRecebimentosPercentualPrecoVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_CENTER;
         componDgRecebimentosPercentualPrecoVenda.DataLength = 10;
         componDgRecebimentosPercentualPrecoVenda.PfLength = 33;
         componDgRecebimentosPercentualPrecoVenda.PfType = 0;
         componDgRecebimentosPercentualPrecoVenda.Required = true;
         componDgRecebimentosPercentualPrecoVenda.Enabled = false;
         // The percentage column uses BrabevexPercent and is the only BrabevexPercentColumn in the grid.
         componDgRecebimentosPercentualPrecoVenda.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

         // 
         // componDgRecebimentosQuantidadeParcelas
         // 
         componDgRecebimentosQuantidadeParcelas.Name = "QuantidadeParcelas";
         componDgRecebimentosQuantidadeParcelas.SourceName = "QuantidadeParcelas";
         componDgRecebimentosQuantidadeParcelas.Container = componDgRecebimentos;
         componDgRecebimentosQuantidadeParcelas.Label = "Quantidade de Parcelas";
         componDgRecebimentosQuantidadeParcelas.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_CENTER;
         componDgRecebimentosQuantidadeParcelas.DataLength = 4;
         componDgRecebimentosQuantidadeParcelas.PfLength = 22;
         componDgRecebimentosQuantidadeParcelas.PfType = 0;
         componDgRecebimentosQuantidadeParcelas.Required = true;
         componDgRecebimentosQuantidadeParcelas.Enabled = false;
         // The grid's installment-count column uses BrabevexNatural with its own parameter string,
         // separate from the header field of the same Name.
         componDgRecebimentosQuantidadeParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");

         // 
         // componDgRecebimentosDataPrimeiroVencimento
         // 
         componDgRecebimentosDataPrimeiroVencimento.Name = "DataPrimeiroVencimento";
         componDgRecebimentosDataPrimeiroVencimento.SourceName = "DataPrimeiroVencimento";
         componDgRecebimentosDataPrimeiroVencimento.Container = componDgRecebimentos;
         componDgRecebimentosDataPrimeiroVencimento.Label = "Data de Primeiro Vencimento";
         componDgRecebimentosDataPrimeiroVencimento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
         componDgRecebimentosDataPrimeiroVencimento.DataLength = 10;
         componDgRecebimentosDataPrimeiroVencimento.PfLength = 27;
         componDgRecebimentosDataPrimeiroVencimento.PfType = 0;
         componDgRecebimentosDataPrimeiroVencimento.Required = true;
         // DataPrimeiroVencimento is the only receipt column with no Enabled assignment. Every
         // other visible receipt column is set to Enabled = false.
         componDgRecebimentosDataPrimeiroVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

         // 
         // componDgRecebimentosValorParcelas
         // 
         componDgRecebimentosValorParcelas.Name = "ValorParcelas";
         componDgRecebimentosValorParcelas.SourceName = "ValorParcelas";
         componDgRecebimentosValorParcelas.Container = componDgRecebimentos;
         componDgRecebimentosValorParcelas.Label = "Valor das Parcelas (sem Correção)";
         componDgRecebimentosValorParcelas.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_CENTER;
         componDgRecebimentosValorParcelas.DataLength = 12;
         componDgRecebimentosValorParcelas.PfLength = 33;
         componDgRecebimentosValorParcelas.PfType = 0;
         componDgRecebimentosValorParcelas.Required = true;
         componDgRecebimentosValorParcelas.Enabled = false;
         componDgRecebimentosValorParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

         // 
         // componDgRecebimentosProposta
         // 
         componDgRecebimentosProposta.Name = "Proposta";
         componDgRecebimentosProposta.SourceName = "Proposta";
         componDgRecebimentosProposta.Container = componDgRecebimentos;
         componDgRecebimentosProposta.Label = "Proposta";
         componDgRecebimentosProposta.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
         componDgRecebimentosProposta.DataLength = 9;
         componDgRecebimentosProposta.PfLength = 30;
         componDgRecebimentosProposta.PfType = 0;
         componDgRecebimentosProposta.Required = true;
         // The Proposta column is hidden and required, and its server type, PropostaVendaUnidade,
         // is the entity type passed to SetComplInfo for the whole form. The grid's expand filter
         // refers to this column by its Name, so renaming it would leave that filter pointing at a
         // name no column has.
         componDgRecebimentosProposta.Visible = false;
         componDgRecebimentosProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");

         // 
         // componDgRecebimentosSubstituido
         // 
         componDgRecebimentosSubstituido.Name = "Substituido";
         componDgRecebimentosSubstituido.SourceName = "Substituido";
         componDgRecebimentosSubstituido.Container = componDgRecebimentos;
         componDgRecebimentosSubstituido.Label = "Substituído";
         // Substituido is hidden and required, and it is the only column in either grid aligned
         // DATA_RIGHT. The grid's second expand filter refers to it by the Name Substituido.
         componDgRecebimentosSubstituido.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_RIGHT;
         componDgRecebimentosSubstituido.DataLength = 1;
         componDgRecebimentosSubstituido.PfLength = 11;
         componDgRecebimentosSubstituido.PfType = 0;
         componDgRecebimentosSubstituido.Required = true;
         componDgRecebimentosSubstituido.Visible = false;

         // 
         // componDgRecebimentos
         // 
         componDgRecebimentos.Name = "Recebimentos";
         componDgRecebimentos.ObjectName = "Recebimentos";
         // Name, ObjectName and SourceName of the receipt grid all carry the same string. GridType
         // is PAGING, the same as the participation grid.
         componDgRecebimentos.SourceName = "Recebimentos";
         componDgRecebimentos.Container = componBrabevexFrm;
         componDgRecebimentos.LabelControl = lblRecebimentos;
         componDgRecebimentos.GridControl = dgRecebimentos;
         componDgRecebimentos.GridType = BrabevexGrid.GRID_TYPE.PAGING;
         // Expansion opens FrmGrupoRecebimentosVinculacao in this form's own namespace, passing
         // the caption Recebimentos.
         componDgRecebimentos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGrupoRecebimentosVinculacao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimentosVinculacao", "", "frm:5050", "Recebimentos");
         // Two filter definitions are attached to expansion, at indices 0 and 1. The first
         // compares the Proposta column using VALUE_TYPE_COLUMN with a null value. The second
         // compares Substituido with VALUE_TYPE_EXPRESSION and the text "false". The participation
         // grid attaches only the first kind.
         componDgRecebimentos.ExpandFiltersDef[0] = new BrabevexFilterDef("Proposta", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_TYPE_COLUMN, null);
         componDgRecebimentos.ExpandFiltersDef[1] = new BrabevexFilterDef("Substituido", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_TYPE_EXPRESSION, "false");
         // The receipt grid sets DisableNew and DisableDelete and registers only Edit, Expand and
         // Undo click handlers. The participation grid below registers New and Delete handlers as
         // well.
         componDgRecebimentos.DisableNew = true;
         componDgRecebimentos.EditHandler = new EventHandler(dgRecebimentos_Edit_Click);
         componDgRecebimentos.DisableDelete = true;
         componDgRecebimentos.ExpandHandler = new EventHandler(dgRecebimentos_Expand_Click);
         componDgRecebimentos.UndoHandler = new EventHandler(dgRecebimentos_Undo_Click);
         // Three grid-specific delegates follow, each using its own Brabevex handler type: one for
         // mounting columns, one for filling the grid and one for mounting each row.
         componDgRecebimentos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgRecebimentos_MountColumns);
         componDgRecebimentos.FillHandler = new BrabevexGridFillHandler(dgRecebimentos_Fill);
         componDgRecebimentos.MountRowHandler = new BrabevexGridMountRowHandler(dgRecebimentos_MountRow);

         // 
         // componPropostaContratada
         // 
         componPropostaContratada.Name = "PropostaContratada";
         componPropostaContratada.SourceName = "PropostaContratada";
         componPropostaContratada.Container = componBrabevexFrm;
         // PropostaContratada is the only editable-type header field with an edit control but no
         // LabelControl, and it has no client provider. It is a required, disabled BrabevexBoolean
         // that takes a GetDValueHandler.
         componPropostaContratada.EKControl = cpoPropostaContratada;
         componPropostaContratada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPropostaContratada_Validating);
         componPropostaContratada.GotFocusHandler = new EventHandler(cpoPropostaContratada_GotFocus);
         componPropostaContratada.Required = true;
         componPropostaContratada.Enabled = false;
         componPropostaContratada.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoPropostaContratada_GetDValue);

         // 
         // componContratoNumero
         // 
         componContratoNumero.Name = "ContratoNumero";
         componContratoNumero.SourceName = "ContratoNumero";
         componContratoNumero.Container = componBrabevexFrm;
         componContratoNumero.LabelControl = lblContratoNumero;
         componContratoNumero.EKControl = cpoContratoNumero;
         componContratoNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContratoNumero_Validating);
         componContratoNumero.GotFocusHandler = new EventHandler(cpoContratoNumero_GotFocus);
         // ContratoNumero begins a run of seven contract fields, ending with MesAnoUltimoReajuste.
         // All seven are optional and disabled.
         componContratoNumero.Required = false;
         componContratoNumero.Enabled = false;
         componContratoNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");

         // 
         // componContratoData
         // 
         componContratoData.Name = "ContratoData";
         componContratoData.SourceName = "ContratoData";
         componContratoData.Container = componBrabevexFrm;
         componContratoData.LabelControl = lblContratoData;
         componContratoData.EKControl = cpoContratoData;
         componContratoData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContratoData_Validating);
         componContratoData.GotFocusHandler = new EventHandler(cpoContratoData_GotFocus);
         componContratoData.Required = false;
         componContratoData.Enabled = false;
         componContratoData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

         // 
         // componContratoDataDistrato
         // 
         componContratoDataDistrato.Name = "ContratoDataDistrato";
         componContratoDataDistrato.SourceName = "ContratoDataDistrato";
         componContratoDataDistrato.Container = componBrabevexFrm;
         componContratoDataDistrato.LabelControl = lblContratoDataDistrato;
         componContratoDataDistrato.EKControl = cpoContratoDataDistrato;
         componContratoDataDistrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContratoDataDistrato_Validating);
         componContratoDataDistrato.GotFocusHandler = new EventHandler(cpoContratoDataDistrato_GotFocus);
         componContratoDataDistrato.Required = false;
         componContratoDataDistrato.Enabled = false;
         componContratoDataDistrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

         // 
         // componMotivoDistrato
         // 
         componMotivoDistrato.Name = "MotivoDistrato";
         componMotivoDistrato.SourceName = "MotivoDistrato";
         componMotivoDistrato.Container = componBrabevexFrm;
         componMotivoDistrato.LabelControl = lblMotivoDistrato;
         componMotivoDistrato.EKControl = cpoMotivoDistrato;
         componMotivoDistrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMotivoDistrato_Validating);
         componMotivoDistrato.GotFocusHandler = new EventHandler(cpoMotivoDistrato_GotFocus);
         componMotivoDistrato.SearchControl = btnMotivoDistrato;
         componMotivoDistrato.PFControl = lblMotivoDistratoPF;
         componMotivoDistrato.Required = false;
         componMotivoDistrato.Enabled = false;
         // The cancellation reason uses a single BrabevexString provider, unlike the other lookups,
         // which start with a BrabevexWord.
         componMotivoDistrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,15", "");
         // MotivoDistrato is the only lookup inside the contract group. It is optional and
         // disabled, with its search form in this form's own namespace under tag frm:4650.
         componMotivoDistrato.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "MotivoDistrato", "", "");
         componMotivoDistrato.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotivoDistrato", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelMotivoDistrato", "", "frm:4650", "Motivo de Distrato");
         componMotivoDistrato.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotivoDistrato", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmMotivoDistrato", "", "frm:4650", "Motivo de Distrato");

         // 
         // componObservacaoDistrato
         // 
         componObservacaoDistrato.Name = "ObservacaoDistrato";
         componObservacaoDistrato.SourceName = "ObservacaoDistrato";
         componObservacaoDistrato.Container = componBrabevexFrm;
         componObservacaoDistrato.LabelControl = lblObservacaoDistrato;
         componObservacaoDistrato.EKControl = cpoObservacaoDistrato;
         componObservacaoDistrato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacaoDistrato_Validating);
         componObservacaoDistrato.GotFocusHandler = new EventHandler(cpoObservacaoDistrato_GotFocus);
         componObservacaoDistrato.Required = false;
         componObservacaoDistrato.Enabled = false;
         // ObservacaoDistrato is a sized BrabevexString. ObservacaoReserva and Observacao use the
         // unsized BrabevexText instead.
         componObservacaoDistrato.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,255", "");

         // 
         // componContratoDataEncerramento
         // 
         componContratoDataEncerramento.Name = "ContratoDataEncerramento";
         componContratoDataEncerramento.SourceName = "ContratoDataEncerramento";
         componContratoDataEncerramento.Container = componBrabevexFrm;
         componContratoDataEncerramento.LabelControl = lblContratoDataEncerramento;
         componContratoDataEncerramento.EKControl = cpoContratoDataEncerramento;
         componContratoDataEncerramento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContratoDataEncerramento_Validating);
         componContratoDataEncerramento.GotFocusHandler = new EventHandler(cpoContratoDataEncerramento_GotFocus);
         componContratoDataEncerramento.Required = false;
         componContratoDataEncerramento.Enabled = false;
         componContratoDataEncerramento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

         // 
         // componMesAnoUltimoReajuste
         // 
         componMesAnoUltimoReajuste.Name = "MesAnoUltimoReajuste";
         componMesAnoUltimoReajuste.SourceName = "MesAnoUltimoReajuste";
         componMesAnoUltimoReajuste.Container = componBrabevexFrm;
         componMesAnoUltimoReajuste.LabelControl = lblMesAnoUltimoReajuste;
         componMesAnoUltimoReajuste.EKControl = cpoMesAnoUltimoReajuste;
         componMesAnoUltimoReajuste.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMesAnoUltimoReajuste_Validating);
         componMesAnoUltimoReajuste.GotFocusHandler = new EventHandler(cpoMesAnoUltimoReajuste_GotFocus);
         componMesAnoUltimoReajuste.Required = false;
         componMesAnoUltimoReajuste.Enabled = false;
         // The month and year of the last adjustment use a provider from t-OfficeManager rather
         // than from Brabevex.Primitive, so that assembly must be available.
         componMesAnoUltimoReajuste.ClientProviders[0] = new BrabevexProviderInfo("", "t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexMesAno", "", "");

         // 
         // componDgParticipacoesClientesAutoId
         // 
         componDgParticipacoesClientesAutoId.Name = "AutoId";
         componDgParticipacoesClientesAutoId.SourceName = "AutoId";
         componDgParticipacoesClientesAutoId.Container = componDgParticipacoesClientes;
         componDgParticipacoesClientesAutoId.Label = "AutoId";
         componDgParticipacoesClientesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_CENTER;
         componDgParticipacoesClientesAutoId.DataLength = 9;
         componDgParticipacoesClientesAutoId.PfLength = 0;
         componDgParticipacoesClientesAutoId.PfType = 0;
         componDgParticipacoesClientesAutoId.Required = true;
         // Hidden, required key column of the participation grid, set up the same way as the
         // receipt grid's key column.
         componDgParticipacoesClientesAutoId.Visible = false;

         // 
         // componDgParticipacoesClientesProposta
         // 
         componDgParticipacoesClientesProposta.Name = "Proposta";
         componDgParticipacoesClientesProposta.SourceName = "Proposta";
         componDgParticipacoesClientesProposta.Container = componDgParticipacoesClientes;
         componDgParticipacoesClientesProposta.Label = "Proposta";
         componDgParticipacoesClientesProposta.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
         componDgParticipacoesClientesProposta.DataLength = 9;
         componDgParticipacoesClientesProposta.PfLength = 30;
         componDgParticipacoesClientesProposta.PfType = 0;
         componDgParticipacoesClientesProposta.Required = true;
         // This hidden Proposta column has the same server type and display settings as the
         // receipt grid's Proposta column, and the participation grid's expand filter refers to it
         // by Name.
         componDgParticipacoesClientesProposta.Visible = false;
         componDgParticipacoesClientesProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");

         // 
         // componDgParticipacoesClientesParticipante
         // 
         componDgParticipacoesClientesParticipante.Name = "Participante";
         componDgParticipacoesClientesParticipante.SourceName = "Participante";
         componDgParticipacoesClientesParticipante.Container = componDgParticipacoesClientes;
         componDgParticipacoesClientesParticipante.Label = "Participante";
         componDgParticipacoesClientesParticipante.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
         componDgParticipacoesClientesParticipante.DataLength = 9;
         componDgParticipacoesClientesParticipante.PfLength = 40;
         // Participante is the only column in either grid with PfType 1; every other column passes
         // 0. It is also required and has no Enabled or Visible assignment.
         componDgParticipacoesClientesParticipante.PfType = 1;
         componDgParticipacoesClientesParticipante.Required = true;
         componDgParticipacoesClientesParticipante.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
         componDgParticipacoesClientesParticipante.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
         // The participant column is the only column in this method bound to the Cliente server
         // type.
         componDgParticipacoesClientesParticipante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");

         // 
         // componDgParticipacoesClientes
         // 
         componDgParticipacoesClientes.Name = "ParticipacoesClientes";
         componDgParticipacoesClientes.ObjectName = "ParticipacoesClientes";
         // As with the receipt grid, Name, ObjectName and SourceName carry one string, and the
         // grid belongs to componBrabevexFrm.
         componDgParticipacoesClientes.SourceName = "ParticipacoesClientes";
         componDgParticipacoesClientes.Container = componBrabevexFrm;
         componDgParticipacoesClientes.LabelControl = lblParticipacoesClientes;
         componDgParticipacoesClientes.GridControl = dgParticipacoesClientes;
         componDgParticipacoesClientes.GridType = BrabevexGrid.GRID_TYPE.PAGING;
         componDgParticipacoesClientes.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmParticipacaoClienteProposta", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmParticipacaoClienteProposta", "", "frm:4431", "Participações dos Clientes");
         // The participation grid attaches a single expand filter, on the Proposta column, with no
         // Substituido condition.
         componDgParticipacoesClientes.ExpandFiltersDef[0] = new BrabevexFilterDef("Proposta", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_TYPE_COLUMN, null);
         // This grid registers New, Edit, Delete, Expand and Undo handlers and sets no Disable
         // flags, so all five grid operations are wired to methods.
         componDgParticipacoesClientes.NewHandler = new EventHandler(dgParticipacoesClientes_New_Click);
         componDgParticipacoesClientes.EditHandler = new EventHandler(dgParticipacoesClientes_Edit_Click);
         componDgParticipacoesClientes.DeleteHandler = new EventHandler(dgParticipacoesClientes_Delete_Click);
         componDgParticipacoesClientes.ExpandHandler = new EventHandler(dgParticipacoesClientes_Expand_Click);
         componDgParticipacoesClientes.UndoHandler = new EventHandler(dgParticipacoesClientes_Undo_Click);
         componDgParticipacoesClientes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgParticipacoesClientes_MountColumns);
         componDgParticipacoesClientes.FillHandler = new BrabevexGridFillHandler(dgParticipacoesClientes_Fill);
         componDgParticipacoesClientes.MountRowHandler = new BrabevexGridMountRowHandler(dgParticipacoesClientes_MountRow);

         // 
         // componObservacao
         // 
         componObservacao.Name = "Observacao";
         componObservacao.SourceName = "Observacao";
         componObservacao.Container = componBrabevexFrm;
         componObservacao.LabelControl = lblObservacao;
         componObservacao.EKControl = cpoObservacao;
         componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacao_Validating);
         componObservacao.GotFocusHandler = new EventHandler(cpoObservacao_GotFocus);
         // Observacao is optional and enabled. It is the last component configured before the
         // form-level component.
         componObservacao.Required = false;
         // Observacao is the only free-text header field that is editable and unbounded; it uses
         // BrabevexText.
         componObservacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");


         // 
         // componBrabevexFrm
         // 
         componBrabevexFrm.Form = this;
         // The description line is built from Numero at index 0 and UnidadeCodigo at index 1, in
         // that order. Both are disabled display fields.
         componBrabevexFrm.DescLineCompons[0] = componNumero;
         componBrabevexFrm.DescLineCompons[1] = componUnidadeCodigo;
         // AutoId is the single component written to PKCompons.
         componBrabevexFrm.PKCompons[0] = componAutoId;
         // The record search points at SelPropostaVendaUnidade in the same namespace as this
         // class, with an empty assembly argument. The lookups above name their form assembly
         // explicitly.
         componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:5046", "");
         // SetComplInfo receives the string "5046", which matches the digits in the frm:5046 tag
         // of the search provider above. It also receives FORM_VERSION, the entity name
         // PropostaVendaUnidade, its fully qualified type name and false.
         componBrabevexFrm.SetComplInfo("5046",FORM_VERSION,"PropostaVendaUnidade","PelsaZa.SGE.Entidade.PropostaVendaUnidade",false);
         // WithNextList gets cpoTabs here and cpoTabsUnidade a few lines later. The handler
         // assignments in between do not touch the list, so the final order is cpoTabs first, then
         // cpoTabsUnidade.
         componBrabevexFrm.WithNextList.Add(cpoTabs);
         // Toolbar handlers for new, search, advanced search, undo, edit, delete and save follow.
         // Each is a plain EventHandler bound to a btnBrabevex click method.
         componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
         componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
         componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
         componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
         componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
         componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
         componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
         componBrabevexFrm.WithNextList.Add(cpoTabsUnidade);
         // The tree update, expansion leave, description-line refresh and fill callbacks each use
         // their own Brabevex delegate type rather than EventHandler. Close is wired after them
         // with a plain EventHandler.
         componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
         componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
         componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
         componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
         componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
         // The collection is constructed with 3, and exactly indices 0, 1 and 2 are assigned
         // below. Adding a fourth action means changing this argument along with the new
         // assignment.
         componBrabevexFrm.Actions = new BrabevexActionCollection(3);
         // One local is reused for all three actions. Each step first assigns a new BrabevexAction
         // to it, and then stores that reference in its slot, so reassigning the local afterwards
         // does not change the actions already stored.
         BrabevexAction brabevexAction;
         // First action: a report in the Relatorios namespace, tag frm:4455, captioned
         // Parcelamento. Its provider passes "4" as the fifth argument, as the two other actions
         // do.
         brabevexAction = new BrabevexAction("ParcelasPropostaVendaContratada",new Brabevex.Reflection.BrabevexProviderInfo("", "RptParcelasPropostaVendaContratada", "PelsaZa.SGE.CarteiraClientes.Relatorios", "RptParcelasPropostaVendaContratada", "4", "frm:4455", "Parcelamento"));
         // Every action filters on the Proposta column with VALUE_TYPE_COLUMN and an empty-string
         // value, where the grid expand filters on the same column pass null.
         brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Proposta", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_TYPE_COLUMN, "");
         // The icon is read from resources by name with an en-US CultureInfo and cast to Bitmap.
         // The explicit cast yields null if GetObject returns null, and throws
         // InvalidCastException if the stored object is not a Bitmap.
         brabevexAction.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnParcelasPropostaVendaContratada.Image", new System.Globalization.CultureInfo("en-US"))));
         componBrabevexFrm.Actions[0] = brabevexAction;
         // Second action: the RptEspelhoContrato report, tag frm:5057, with the same filter and
         // image pattern as the first.
         brabevexAction = new BrabevexAction("EspelhoContrato",new Brabevex.Reflection.BrabevexProviderInfo("", "RptEspelhoContrato", "PelsaZa.SGE.CarteiraClientes.Relatorios", "RptEspelhoContrato", "4", "frm:5057", "Espelho de Contrato"));
         brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Proposta", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_TYPE_COLUMN, "");
         brabevexAction.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnEspelhoContrato.Image", new System.Globalization.CultureInfo("en-US"))));
         componBrabevexFrm.Actions[1] = brabevexAction;
         // Third action: the RptImprimirContratoParticular report, tag frm:4557, built in the same
         // way.
         brabevexAction = new BrabevexAction("ImprimirContratoParticular",new Brabevex.Reflection.BrabevexProviderInfo("", "RptImprimirContratoParticular", "PelsaZa.SGE.CarteiraClientes.Relatorios", "RptImprimirContratoParticular", "4", "frm:4557", "Imprimir Contrato Particular"));
         brabevexAction.FiltersDef[0] = new BrabevexFilterDef("Proposta", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_TYPE_COLUMN, "");
         brabevexAction.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnImprimirContratoParticular.Image", new System.Globalization.CultureInfo("en-US"))));
         // Fills the last of the three slots; the method ends here with no further calls on
         // componBrabevexFrm.
         componBrabevexFrm.Actions[2] = brabevexAction;
           
      }

   }
}
