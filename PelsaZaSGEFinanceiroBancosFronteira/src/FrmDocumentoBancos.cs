/*
 * Sets up the data-entry form for bank documents (DocumentoBancos). Each field, grid column, grid
 * and toolbar action is created as a Brabevex component and then tied to its label, edit box and,
 * for lookups, a search button and a PFControl label. Scalar fields hang off componBrabevexFrm.
 * Grid columns hang off their grid component, which itself hangs off componBrabevexFrm, so the
 * container tree follows the entity and its child lists. Lookups carry client providers for the
 * key typed, a server provider naming an entity or enumeration, and search and expand providers
 * naming the forms to open. Once all components exist, the form component receives its key,
 * description line, entity binding, handlers and an eleven-slot action collection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;




namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
    public partial class FrmDocumentoBancos : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Registers the Brabevex component for every editable field and grid on this form. Each
        /// component ties an edit control, its label and lookup button to a property of the server
        /// entity named in SetComplInfo. Creation comes first because the grid columns and grids
        /// refer to one another by field when their Container is set.
        /// </summary>
        private void ConfigureComponentHandler()
        {
			// The class chosen at construction sets what kind of editor each component is, and
			// nothing later in this method changes it. BrabevexUserObject is used for fields whose
			// server provider names an e-SGE or e-OfficeManager entity. BrabevexAutoNum is the
			// form key. BrabevexDate, BrabevexNum, BrabevexText and BrabevexBoolean hold plain
			// values. BrabevexAppObject is used for fields whose server provider names an
			// e-Enumeracoes type, with one exception: componSituacaoAplicacao is an AppObject
			// whose server provider is an e-SGE entity.
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			componContaCaixaDocumento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componTipo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNatureza = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componContaContabil = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// componNumero is BrabevexText, not a numeric component, although its name suggests a
			// number. Its single BrabevexWord client provider confirms that the document number is
			// handled as text here.
			componNumero = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDocumentoOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componData = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataLancamento = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componValor = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componHistorico = new Brabevex.Client.Component.Atomics.BrabevexText();
			// componSituacao and componOperacao are both BrabevexAppObject. Both are later tied to
			// an e-Enumeracoes type rather than to an entity record, so their values come from a
			// fixed list. Situacao is also disabled, so the user cannot pick it directly.
			componSituacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componPortadorCheque = new Brabevex.Client.Component.Atomics.BrabevexText();
			componLocalCheque = new Brabevex.Client.Component.Atomics.BrabevexText();
			componConvenio = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componTipoServicoBordero = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componTipoLancamento = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componMoedaAplicacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componValorAplicado = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componSituacaoAplicacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDataVecimento = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componOperacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			// Grid columns use the *Column classes. They are configured later with a Label string,
			// DataAlign, DataLength, PfLength and PfType, instead of the LabelControl and
			// EKControl used by scalar fields. The eight grids in this method each appear as a run
			// of columns followed by their BrabevexGrid, so a new column belongs just before its
			// grid's constructor.
			componDgDocumentosReceberAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgDocumentosReceberDocumento = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgDocumentosReceberDocumentoReceberAdiantamento = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgDocumentosReceberValorDevolucao = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			// componDgDocumentosReceber is the grid for this group of four columns. It is created
			// after them, and all four columns name it as their Container during configuration.
			componDgDocumentosReceber = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// These four columns repeat the customer-advance grid's layout: AutoId, Documento, an
			// advance reference and ValorDevolucao. The advance reference points at Compromisso
			// rather than DocumentosReceber, and it is configured differently.
			componDgCompromissosAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgCompromissosDocumento = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgCompromissosCompromissoAdiantamento = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgCompromissosValorDevolucao = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			// componDgCompromissos (plural) is one of two grids with nearly the same name. The
			// other, componDgCompromisso (singular), is created later and holds a different list.
			componDgCompromissos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// The Pagamentos grid has eight columns, the largest column set in this method. The
			// later configuration leaves ValorAPagar as the only column that is neither disabled
			// nor hidden.
			componDgPagamentosCompromissoPagamento = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgPagamentosData = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
			componDgPagamentosValorAPagar = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgPagamentosAutoID = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgPagamentosDocumentoBC = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgPagamentosValorOriginal = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgPagamentosCancelado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgPagamentosFiltroEmpresa = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgPagamentos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// ContaCaixaLancar, the contrapartida type, number and natureza fields, and the
			// contrapartida apportionment grid form a second group of fields beside the main
			// document fields. The two cash-account lookups are configured identically.
			componContaCaixaLancar = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componTipoDocumentoContrapartida = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNumeroDocumentoContrapartida = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNaturezaContrapartida = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// The eight columns of componDgApuracaoContraPartida carry the same Names as the eight
			// componDgApuracao columns created further down. The two grids are separated only by
			// the ValidadorContrapartida value in their expand filters.
			componDgApuracaoContraPartidaContaApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgApuracaoContraPartidaCentroApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgApuracaoContraPartidaDocumentoApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgApuracaoContraPartidaProjeto = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgApuracaoContraPartidaValor = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgApuracaoContraPartidaHistorico = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgApuracaoContraPartidaAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgApuracaoContraPartidaValidadorContrapartida = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgApuracaoContraPartida = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// DocBaixaRecebimento and DocRecebimento are references into the ContasReceber area.
			// Their search and expand classes come from
			// PelsaZa.SGE.Financeiro.ContasReceber.Fronteira rather than the Bancos namespace.
			componDocBaixaRecebimento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDocRecebimento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componAdiantamentoReapresentado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componValorReapresentado = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorLimite = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// The PagamentosEstornados grid has four columns: its key, the owning document, the
			// reversed payment and its amount. Later settings disable the payment and amount
			// columns and hide the other two.
			componDgPagamentosEstornadosAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgPagamentosEstornadosDocumentoEstorno = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgPagamentosEstornadosPagamentoEstornado = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgPagamentosEstornadosValorPagamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgPagamentosEstornados = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// Fields from BancoCliente through componTipoCartao describe cheque and card details.
			// Several of them share server properties: two number fields bind NumeroChequeCartao,
			// and two holder-name fields bind NomeTitularChequeCartao.
			componBancoCliente = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componAgenciaCliente = new Brabevex.Client.Component.Atomics.BrabevexText();
			componContaCliente = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNumeroChequeCartao = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNomeTitularCheque = new Brabevex.Client.Component.Atomics.BrabevexText();
			componCPFCNPJTitularCheque = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataEmissaoCheque = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataVencimentoCheque = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componAlineaPrimeiraReapresentacaoCh = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDataPrimeiraReapresentacaoCh = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componAlineaSegundaReapresentacaoCh = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDataSegundaReapresentacaoCh = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componNumeroCartao = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNomeTitularCartao = new Brabevex.Client.Component.Atomics.BrabevexText();
			componBandeira = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMesAnoValidadeCartao = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componTipoCartao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componNumeroBanco = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataConciliacao = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componCPMF = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componContaCaixa2 = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componTipoContaCaixa = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			// componValorDocumento, componDataLancamento2 and componHistorico2 are BrabevexText
			// components whatever their names suggest. Their client providers are BrabevexString
			// with the same argument, so all three are set up as plain strings, not as an amount
			// or a date.
			componValorDocumento = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDataLancamento2 = new Brabevex.Client.Component.Atomics.BrabevexText();
			componHistorico2 = new Brabevex.Client.Component.Atomics.BrabevexText();
			// The componDgApuracao columns carry the same eight Names as the
			// componDgApuracaoContraPartida columns, and both grids read
			// ListaLancamentosBCApuracao. Their expand filters keep the rows apart:
			// ValidadorContrapartida "C" for the contrapartida grid and "D" for this one. Keep the
			// two column sets in step when changing either.
			componDgApuracaoContaApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgApuracaoCentroApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgApuracaoDocumentoApuracao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgApuracaoProjeto = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgApuracaoValor = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgApuracaoHistorico = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgApuracaoAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgApuracaoValidadorContrapartida = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgApuracao = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// componDgCompromisso (singular) is a different grid from componDgCompromissos. Its
			// three columns bind AutoId, Bordero and Descricao, it reads HistoricoBordero, and its
			// new, edit and delete are disabled. componDgCompromissos lists advances and wires
			// new, edit and delete handlers.
			componDgCompromissoAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgCompromissoBordero = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgCompromissoDescricao = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgCompromisso = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// The HistoricoPagamento grid gets three columns: a visible but disabled key, a hidden
			// link to the cancelled payment's document, and a description. Together with its grid
			// settings they make it a display-only list.
			componDgHistoricoPagamentoAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgHistoricoPagamentoDocumentoPagCancelado = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgHistoricoPagamentoDescricao = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgHistoricoPagamento = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// Like componAutoId and componContaContabil, componFiltroEmpresa has no edit control
			// and is hidden. Unlike them, it is given a DValueHandler. The Pagamentos grid has a
			// hidden column with the same Name and SourceName.
			componFiltroEmpresa = new Brabevex.Client.Component.Atomics.BrabevexText();
            // Components are configured in the order they were created. The key is Required yet
            // hidden, so the user never types it; it is registered as PKCompons[0] near the end.
            // It gets no client or server provider, only its names and container.
            componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = this.componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;

			// A lookup field in full form. The component receives the caption label, the key box
			// cpoContaCaixaDocumento, the search button, the PFControl label, and the key box's
			// Validating and GotFocus handlers as delegates. It is Required, and it is one of the
			// fields the Conciliar action reads by name.
			componContaCaixaDocumento.Name = "ContaCaixaDocumento";
			componContaCaixaDocumento.SourceName = "ContaCaixaDocumento";
			componContaCaixaDocumento.Container = this.componBrabevexFrm;
			componContaCaixaDocumento.LabelControl = this.lblContaCaixaDocumento;
			componContaCaixaDocumento.EKControl = this.cpoContaCaixaDocumento;
			componContaCaixaDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContaCaixaDocumento_Validating);
			componContaCaixaDocumento.GotFocusHandler = new EventHandler(cpoContaCaixaDocumento_GotFocus);
			componContaCaixaDocumento.SearchControl = this.btnContaCaixaDocumento;
			componContaCaixaDocumento.PFControl = this.lblContaCaixaDocumentoPF;
			componContaCaixaDocumento.Required = true;
			// ClientProviders is filled by index, slot 0 then slot 1. Each slot names a
			// Brabevex.Primitive type and an argument string passed as written.
			// componContaCaixaLancar gets the identical pair, BrabevexWord then BrabevexAlphaNum.
			// The four-slot DocumentoBancos references further down begin with this same pair
			// before adding two more slots.
			componContaCaixaDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componContaCaixaDocumento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,5"
			);
			// The server provider names the e-SGE entity ContaCaixa in PelsaZa.SGE.Entidade.
			// componContaCaixaLancar names the same entity with the same client providers and the
			// same search and expand providers. The two cash-account fields therefore differ only
			// in their controls, handlers and names.
			componContaCaixaDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"ContaCaixa",
				""
			);
			// The search and expand providers share the form code frm:1161 and the caption
			// Conta/Caixa; only the class differs, SelContaCaixa for search and FrmContaCaixa for
			// expand. Every lookup in this method that has both providers follows this pattern: a
			// Sel class and its Frm class sharing one code and one caption.
			componContaCaixaDocumento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmContaCaixa",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelContaCaixa",
				"",
				@"frm:1161"
				,"Conta/Caixa"

			);
			componContaCaixaDocumento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmContaCaixa",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmContaCaixa",
				"",
				@"frm:1161"
				,"Conta/Caixa"

			);
			// Tipo references TipoDocumentoBancario through a single BrabevexAlphaNum client
			// provider and is Required. componTipoDocumentoContrapartida repeats this setup with
			// the same entity, provider and frm:1180; only the caption differs ("Tipo de
			// Documento" instead of "Tipo"). The Conciliar action also passes Tipo as a filter
			// under its own name.
			componTipo.Name = "Tipo";
			componTipo.SourceName = "Tipo";
			componTipo.Container = this.componBrabevexFrm;
			componTipo.LabelControl = this.lblTipo;
			componTipo.EKControl = this.cpoTipo;
			componTipo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipo_Validating);
			componTipo.GotFocusHandler = new EventHandler(cpoTipo_GotFocus);
			componTipo.SearchControl = this.btnTipo;
			componTipo.PFControl = this.lblTipoPF;
			componTipo.Required = true;
			componTipo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,6"
			);
			componTipo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"TipoDocumentoBancario",
				""
			);
			componTipo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmTipoDocumentoBancario",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelTipoDocumentoBancario",
				"",
				@"frm:1180"
				,"Tipo"

			);
			componTipo.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmTipoDocumentoBancario",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmTipoDocumentoBancario",
				"",
				@"frm:1180"
				,"Tipo"

			);
			// Natureza uses one BrabevexNatural client provider and the e-SGE Natureza entity.
			// Unlike the Bancos lookups, its search and expand classes are in
			// PelsaZa.SGE.Fronteira under frm:1062. componNaturezaContrapartida is configured the
			// same way except that it is not Required.
			componNatureza.Name = "Natureza";
			componNatureza.SourceName = "Natureza";
			componNatureza.Container = this.componBrabevexFrm;
			componNatureza.LabelControl = this.lblNatureza;
			componNatureza.EKControl = this.cpoNatureza;
			componNatureza.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNatureza_Validating);
			componNatureza.GotFocusHandler = new EventHandler(cpoNatureza_GotFocus);
			componNatureza.SearchControl = this.btnNatureza;
			componNatureza.PFControl = this.lblNaturezaPF;
			componNatureza.Required = true;
			componNatureza.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexNatural",
				@"V,6"
			);
			componNatureza.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Natureza",
				""
			);
			componNatureza.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmNatureza",
				@"PelsaZa.SGE.Fronteira",
				@"SelNatureza",
				"",
				@"frm:1062"
				,"Natureza"

			);
			componNatureza.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmNatureza",
				@"PelsaZa.SGE.Fronteira",
				@"FrmNatureza",
				"",
				@"frm:1062"
				,"Natureza"

			);
			// ContaContabil has no caption, edit box, client provider, handlers or search setup,
			// and it is hidden and optional. Apart from its names, container and those two flags,
			// its only setting is the server provider for the e-SGE Conta entity. The user cannot
			// edit it on this form.
			componContaContabil.Name = "ContaContabil";
			componContaContabil.SourceName = "ContaContabil";
			componContaContabil.Container = this.componBrabevexFrm;
			componContaContabil.Required = false;
			componContaContabil.Visible = false;
			componContaContabil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Conta",
				""
			);
			// Numero is a required plain text field with no lookup and one BrabevexWord client
			// provider. It is also used elsewhere: it is DescLineCompons[0] of the description
			// line, and the Conciliar action reads it twice, as NumeroInicio and as NumeroFinal.
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = this.componBrabevexFrm;
			componNumero.LabelControl = this.lblNumero;
			componNumero.EKControl = this.cpoNumero;
			componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumero_Validating);
			componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
			componNumero.Required = true;
			componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,20"
			);
			// DocumentoOrigem points at another DocumentoBancos, so its search and expand
			// providers open this form's own classes. These are SelDocumentoBancos and
			// FrmDocumentoBancos under frm:1200, the code this form registers for itself in
			// SetComplInfo. It is not Required.
			componDocumentoOrigem.Name = "DocumentoOrigem";
			componDocumentoOrigem.SourceName = "DocumentoOrigem";
			componDocumentoOrigem.Container = this.componBrabevexFrm;
			componDocumentoOrigem.LabelControl = this.lblDocumentoOrigem;
			componDocumentoOrigem.EKControl = this.cpoDocumentoOrigem;
			componDocumentoOrigem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDocumentoOrigem_Validating);
			componDocumentoOrigem.GotFocusHandler = new EventHandler(cpoDocumentoOrigem_GotFocus);
			componDocumentoOrigem.SearchControl = this.btnDocumentoOrigem;
			componDocumentoOrigem.PFControl = this.lblDocumentoOrigemPF;
			componDocumentoOrigem.Required = false;
			// Four client providers fill slots 0 to 3: BrabevexWord, BrabevexAlphaNum,
			// BrabevexAlphaNum, BrabevexWord. The same four entries, with the same argument
			// strings, appear on every other DocumentoBancos reference here that declares client
			// providers: the contrapartida grid's DocumentoApuracao, ContaCaixa2, TipoContaCaixa,
			// Bordero and DocumentoPagCancelado. A change to this layout has to be repeated on all
			// of them.
			componDocumentoOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componDocumentoOrigem.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,5"
			);
			componDocumentoOrigem.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,6"
			);
			componDocumentoOrigem.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,20"
			);
			componDocumentoOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			componDocumentoOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoBancos",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelDocumentoBancos",
				"",
				@"frm:1200"
				,"Documento de Origem"

			);
			componDocumentoOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoBancos",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmDocumentoBancos",
				"",
				@"frm:1200"
				,"Documento de Origem"

			);
			// Data and DataLancamento are required BrabevexDate fields whose client provider has
			// an empty argument string, and neither is a lookup. DataVecimento and the cheque date
			// fields use the same provider. DataLancamento2, despite its name, is a text
			// component.
			componData.Name = "Data";
			componData.SourceName = "Data";
			componData.Container = this.componBrabevexFrm;
			componData.LabelControl = this.lblData;
			componData.EKControl = this.cpoData;
			componData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoData_Validating);
			componData.GotFocusHandler = new EventHandler(cpoData_GotFocus);
			componData.Required = true;
			componData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			componDataLancamento.Name = "DataLancamento";
			componDataLancamento.SourceName = "DataLancamento";
			componDataLancamento.Container = this.componBrabevexFrm;
			componDataLancamento.LabelControl = this.lblDataLancamento;
			componDataLancamento.EKControl = this.cpoDataLancamento;
			componDataLancamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataLancamento_Validating);
			componDataLancamento.GotFocusHandler = new EventHandler(cpoDataLancamento_GotFocus);
			componDataLancamento.Required = true;
			componDataLancamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			// Valor is the document's required amount, typed through BrabevexCurrency with no
			// argument. ValorAplicado, ValorReapresentado, ValorLimite and the grids' money
			// columns use the same provider, so every amount on this form uses one client type.
			componValor.Name = "Valor";
			componValor.SourceName = "Valor";
			componValor.Container = this.componBrabevexFrm;
			componValor.LabelControl = this.lblValor;
			componValor.EKControl = this.cpoValor;
			componValor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValor_Validating);
			componValor.GotFocusHandler = new EventHandler(cpoValor_GotFocus);
			componValor.Required = true;
			componValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// Historico is required and typed by BrabevexText with an empty argument. The
			// Historico columns of both apportionment grids instead use BrabevexString with
			// "v,250", so the document's history and the apportionment histories use different
			// client types.
			componHistorico.Name = "Historico";
			componHistorico.SourceName = "Historico";
			componHistorico.Container = this.componBrabevexFrm;
			componHistorico.LabelControl = this.lblHistorico;
			componHistorico.EKControl = this.cpoHistorico;
			componHistorico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoHistorico_Validating);
			componHistorico.GotFocusHandler = new EventHandler(cpoHistorico_GotFocus);
			componHistorico.Required = true;
			componHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexText",
				""
			);
			// Situacao is Required but disabled, so the user cannot edit it on this form. Its
			// value comes from elsewhere, and the component is given cpoSituacao_GetDValue as its
			// DValueHandler. Its server provider is the EstadoLancadoCancelado enumeration from
			// e-Enumeracoes, with a BrabevexString client provider.
			componSituacao.Name = "Situacao";
			componSituacao.SourceName = "Situacao";
			componSituacao.Container = this.componBrabevexFrm;
			componSituacao.LabelControl = this.lblSituacao;
			componSituacao.EKControl = this.cpoSituacao;
			componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSituacao_Validating);
			componSituacao.GotFocusHandler = new EventHandler(cpoSituacao_GotFocus);
			componSituacao.Required = true;
			componSituacao.Enabled = false;
			componSituacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoSituacao_GetDValue);
			componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"f,1"
			);
			componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-Enumeracoes",
				@"PelsaZa.SGE.Enumeracoes",
				@"EstadoLancadoCancelado",
				""
			);
			// PortadorCheque and LocalCheque are required text fields with BrabevexString
			// providers. By contrast, every cheque detail configured further down is optional:
			// bank, agency, account, number, holder name, CPF/CNPJ, dates and alíneas.
			componPortadorCheque.Name = "PortadorCheque";
			componPortadorCheque.SourceName = "PortadorCheque";
			componPortadorCheque.Container = this.componBrabevexFrm;
			componPortadorCheque.LabelControl = this.lblPortadorCheque;
			componPortadorCheque.EKControl = this.cpoPortadorCheque;
			componPortadorCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPortadorCheque_Validating);
			componPortadorCheque.GotFocusHandler = new EventHandler(cpoPortadorCheque_GotFocus);
			componPortadorCheque.Required = true;
			componPortadorCheque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"V,100"
			);
			componLocalCheque.Name = "LocalCheque";
			componLocalCheque.SourceName = "LocalCheque";
			componLocalCheque.Container = this.componBrabevexFrm;
			componLocalCheque.LabelControl = this.lblLocalCheque;
			componLocalCheque.EKControl = this.cpoLocalCheque;
			componLocalCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoLocalCheque_Validating);
			componLocalCheque.GotFocusHandler = new EventHandler(cpoLocalCheque_GotFocus);
			componLocalCheque.Required = true;
			componLocalCheque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,32"
			);
			// Convenio is an optional lookup of the e-SGE Convenio entity. Its single client
			// provider is BrabevexAutoNum with an empty argument, the same provider used by
			// DocRecebimento and by several grid columns that refer to other records. Its search
			// and expand classes share frm:1867.
			componConvenio.Name = "Convenio";
			componConvenio.SourceName = "Convenio";
			componConvenio.Container = this.componBrabevexFrm;
			componConvenio.LabelControl = this.lblConvenio;
			componConvenio.EKControl = this.cpoConvenio;
			componConvenio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConvenio_Validating);
			componConvenio.GotFocusHandler = new EventHandler(cpoConvenio_GotFocus);
			componConvenio.SearchControl = this.btnConvenio;
			componConvenio.PFControl = this.lblConvenioPF;
			componConvenio.Required = false;
			componConvenio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAutoNum",
				@""
			);
			componConvenio.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Convenio",
				""
			);
			componConvenio.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmConvenio",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelConvenio",
				"",
				@"frm:1867"
				,"Convênio"

			);
			componConvenio.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmConvenio",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmConvenio",
				"",
				@"frm:1867"
				,"Convênio"

			);
			// TipoServicoBordero is a required AppObject backed by the TipoServico enumeration,
			// with a BrabevexInteger client provider. TipoLancamento, next, is optional and backed
			// by the TipoLancamento enumeration, with a BrabevexString provider.
			componTipoServicoBordero.Name = "TipoServicoBordero";
			componTipoServicoBordero.SourceName = "TipoServicoBordero";
			componTipoServicoBordero.Container = this.componBrabevexFrm;
			componTipoServicoBordero.LabelControl = this.lblTipoServicoBordero;
			componTipoServicoBordero.EKControl = this.cpoTipoServicoBordero;
			componTipoServicoBordero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoServicoBordero_Validating);
			componTipoServicoBordero.GotFocusHandler = new EventHandler(cpoTipoServicoBordero_GotFocus);
			componTipoServicoBordero.Required = true;
			componTipoServicoBordero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexInteger",
				@"v,2"
			);
			componTipoServicoBordero.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-Enumeracoes",
				@"PelsaZa.SGE.Enumeracoes",
				@"TipoServico",
				""
			);
			componTipoLancamento.Name = "TipoLancamento";
			componTipoLancamento.SourceName = "TipoLancamento";
			componTipoLancamento.Container = this.componBrabevexFrm;
			componTipoLancamento.LabelControl = this.lblTipoLancamento;
			componTipoLancamento.EKControl = this.cpoTipoLancamento;
			componTipoLancamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoLancamento_Validating);
			componTipoLancamento.GotFocusHandler = new EventHandler(cpoTipoLancamento_GotFocus);
			componTipoLancamento.Required = false;
			componTipoLancamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"f,2"
			);
			componTipoLancamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-Enumeracoes",
				@"PelsaZa.SGE.Enumeracoes",
				@"TipoLancamento",
				""
			);
			// MoedaAplicacao is the only server provider in this method that names an
			// e-OfficeManager entity, Moeda. Its search and expand classes come from
			// PelsaZa.OfficeManager.Fronteira under frm:595. It is Required, with one BrabevexWord
			// client provider.
			componMoedaAplicacao.Name = "MoedaAplicacao";
			componMoedaAplicacao.SourceName = "MoedaAplicacao";
			componMoedaAplicacao.Container = this.componBrabevexFrm;
			componMoedaAplicacao.LabelControl = this.lblMoedaAplicacao;
			componMoedaAplicacao.EKControl = this.cpoMoedaAplicacao;
			componMoedaAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMoedaAplicacao_Validating);
			componMoedaAplicacao.GotFocusHandler = new EventHandler(cpoMoedaAplicacao_GotFocus);
			componMoedaAplicacao.SearchControl = this.btnMoedaAplicacao;
			componMoedaAplicacao.PFControl = this.lblMoedaAplicacaoPF;
			componMoedaAplicacao.Required = true;
			componMoedaAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"V,7"
			);
			componMoedaAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-OfficeManager",
				@"PelsaZa.OfficeManager.Entidade",
				@"Moeda",
				""
			);
			componMoedaAplicacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmMoeda",
				@"PelsaZa.OfficeManager.Fronteira",
				@"SelMoeda",
				"",
				@"frm:595"
				,"Moeda"

			);
			componMoedaAplicacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmMoeda",
				@"PelsaZa.OfficeManager.Fronteira",
				@"FrmMoeda",
				"",
				@"frm:595"
				,"Moeda"

			);
			// ValorAplicado is a required currency field, set up in the same way as Valor apart
			// from its controls and handlers.
			componValorAplicado.Name = "ValorAplicado";
			componValorAplicado.SourceName = "ValorAplicado";
			componValorAplicado.Container = this.componBrabevexFrm;
			componValorAplicado.LabelControl = this.lblValorAplicado;
			componValorAplicado.EKControl = this.cpoValorAplicado;
			componValorAplicado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorAplicado_Validating);
			componValorAplicado.GotFocusHandler = new EventHandler(cpoValorAplicado_GotFocus);
			componValorAplicado.Required = true;
			componValorAplicado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// SituacaoAplicacao is a BrabevexAppObject like the enumeration-backed fields, but its
			// server provider is the e-SGE entity SituacaoAplicacao rather than an e-Enumeracoes
			// type. Its client provider is BrabevexAlphaNum, and it is Required.
			componSituacaoAplicacao.Name = "SituacaoAplicacao";
			componSituacaoAplicacao.SourceName = "SituacaoAplicacao";
			componSituacaoAplicacao.Container = this.componBrabevexFrm;
			componSituacaoAplicacao.LabelControl = this.lblSituacaoAplicacao;
			componSituacaoAplicacao.EKControl = this.cpoSituacaoAplicacao;
			componSituacaoAplicacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSituacaoAplicacao_Validating);
			componSituacaoAplicacao.GotFocusHandler = new EventHandler(cpoSituacaoAplicacao_GotFocus);
			componSituacaoAplicacao.Required = true;
			componSituacaoAplicacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,3"
			);
			componSituacaoAplicacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"SituacaoAplicacao",
				""
			);
			// DataVecimento is a required date with the same provider as Data. Its Name and
			// SourceName use this exact spelling, and nothing else in this method refers to it.
			componDataVecimento.Name = "DataVecimento";
			componDataVecimento.SourceName = "DataVecimento";
			componDataVecimento.Container = this.componBrabevexFrm;
			componDataVecimento.LabelControl = this.lblDataVecimento;
			componDataVecimento.EKControl = this.cpoDataVecimento;
			componDataVecimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataVecimento_Validating);
			componDataVecimento.GotFocusHandler = new EventHandler(cpoDataVecimento_GotFocus);
			componDataVecimento.Required = true;
			componDataVecimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			// Operacao is required and backed by the ObjetivoDocumentoBancos enumeration, with a
			// BrabevexInteger client provider. It is the only component here given a
			// GnrzViewControl, cpoTabsOperacao. It is also DescLineCompons[1], so it follows
			// Numero in the description line.
			componOperacao.Name = "Operacao";
			componOperacao.SourceName = "Operacao";
			componOperacao.Container = this.componBrabevexFrm;
			componOperacao.LabelControl = this.lblOperacao;
			componOperacao.EKControl = this.cpoOperacao;
			componOperacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoOperacao_Validating);
			componOperacao.GotFocusHandler = new EventHandler(cpoOperacao_GotFocus);
			componOperacao.GnrzViewControl = this.cpoTabsOperacao;
			componOperacao.Required = true;
			componOperacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexInteger",
				@"f,1"
			);
			componOperacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-Enumeracoes",
				@"PelsaZa.SGE.Enumeracoes",
				@"ObjetivoDocumentoBancos",
				""
			);
			// Grid columns take the grid component as Container and a Label string instead of a
			// caption control. This grid's AutoId column is Required and hidden, with PfLength 0.
			// The AutoId columns of DgCompromissos, DgApuracaoContraPartida,
			// DgPagamentosEstornados and DgApuracao are set the same way.
			componDgDocumentosReceberAutoId.Name = "AutoId";
			componDgDocumentosReceberAutoId.SourceName = "AutoId";
			componDgDocumentosReceberAutoId.Container = this.componDgDocumentosReceber;
			componDgDocumentosReceberAutoId.Label = "AutoId";
			componDgDocumentosReceberAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgDocumentosReceberAutoId.DataLength = 9;
			componDgDocumentosReceberAutoId.PfLength = 0;
			componDgDocumentosReceberAutoId.PfType = 0;
			componDgDocumentosReceberAutoId.Required = true;
			componDgDocumentosReceberAutoId.Visible = false;

			// The Documento column links each row to its parent DocumentoBancos. It is required
			// and hidden, and has a server provider but no client provider. The grid's expand
			// filter uses the same field name, Documento.
			componDgDocumentosReceberDocumento.Name = "Documento";
			componDgDocumentosReceberDocumento.SourceName = "Documento";
			componDgDocumentosReceberDocumento.Container = this.componDgDocumentosReceber;
			componDgDocumentosReceberDocumento.Label = "Documento";
			componDgDocumentosReceberDocumento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgDocumentosReceberDocumento.DataLength = 9;
			componDgDocumentosReceberDocumento.PfLength = 50;
			componDgDocumentosReceberDocumento.PfType = 0;
			componDgDocumentosReceberDocumento.Required = true;
			componDgDocumentosReceberDocumento.Visible = false;
			componDgDocumentosReceberDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			// This column is the grid's visible, editable reference: a required DocumentosReceber
			// lookup with PfType 1 and four client providers (String, Word, Word, Word).
			// componAdiantamentoReapresentado uses exactly these four slots and the same entity,
			// so an advance key is typed the same way in either place.
			componDgDocumentosReceberDocumentoReceberAdiantamento.Name = "DocumentoReceberAdiantamento";
			componDgDocumentosReceberDocumentoReceberAdiantamento.SourceName = "DocumentoReceberAdiantamento";
			componDgDocumentosReceberDocumentoReceberAdiantamento.Container = this.componDgDocumentosReceber;
			componDgDocumentosReceberDocumentoReceberAdiantamento.Label = "Documento Receber (Adiantamento)";
			componDgDocumentosReceberDocumentoReceberAdiantamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgDocumentosReceberDocumentoReceberAdiantamento.DataLength = 9;
			componDgDocumentosReceberDocumentoReceberAdiantamento.PfLength = 50;
			componDgDocumentosReceberDocumentoReceberAdiantamento.PfType = 1;
			componDgDocumentosReceberDocumentoReceberAdiantamento.Required = true;
			componDgDocumentosReceberDocumentoReceberAdiantamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,10"
			);
			componDgDocumentosReceberDocumentoReceberAdiantamento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,3"
			);
			componDgDocumentosReceberDocumentoReceberAdiantamento.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,15"
			);
			componDgDocumentosReceberDocumentoReceberAdiantamento.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,3"
			);
			componDgDocumentosReceberDocumentoReceberAdiantamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentosReceber",
				""
			);
			// ValorDevolucao is the required returned amount on each advance row: a currency
			// column with DataLength 12 and PfLength 18. The Compromissos grid has a column with
			// the same name and the same lengths.
			componDgDocumentosReceberValorDevolucao.Name = "ValorDevolucao";
			componDgDocumentosReceberValorDevolucao.SourceName = "ValorDevolucao";
			componDgDocumentosReceberValorDevolucao.Container = this.componDgDocumentosReceber;
			componDgDocumentosReceberValorDevolucao.Label = "Valor da Devolucao";
			componDgDocumentosReceberValorDevolucao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgDocumentosReceberValorDevolucao.DataLength = 12;
			componDgDocumentosReceberValorDevolucao.PfLength = 18;
			componDgDocumentosReceberValorDevolucao.PfType = 0;
			componDgDocumentosReceberValorDevolucao.Required = true;
			componDgDocumentosReceberValorDevolucao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// Name and ObjectName are DocumentosReceber, but SourceName binds
			// AdiantamentosDevolvidosCliente, so the list behind the grid is not found under the
			// grid's own name. GridType LINE, plus LabelControl and GridControl, tie the component
			// to lblDocumentosReceber and dgDocumentosReceber.
			componDgDocumentosReceber.Name = "DocumentosReceber";
			componDgDocumentosReceber.ObjectName = "DocumentosReceber";
			componDgDocumentosReceber.SourceName = "AdiantamentosDevolvidosCliente";
			componDgDocumentosReceber.Container = this.componBrabevexFrm;
			componDgDocumentosReceber.LabelControl = this.lblDocumentosReceber;
			componDgDocumentosReceber.GridControl = this.dgDocumentosReceber;
			componDgDocumentosReceber.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LINE;
			componDgDocumentosReceber.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoReceberDocumentoBancos",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmDocumentoReceberDocumentoBancos",
				@"",
				@"frm:1471"
				,"Adiantamentos"
			);
			// Expanding a row opens FrmDocumentoReceberDocumentoBancos under frm:1471, captioned
			// Adiantamentos. Filter 0 compares the field Documento with "=" and is declared as
			// VALUE_TYPE.VALUE with a null value, so no constant is fixed here. The Conciliar
			// action, by contrast, uses COMPONENT_VALUE to take values from named components.
			componDgDocumentosReceber.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				"Documento",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			// The New, Delete, Expand and Undo handlers are wired, plus the MountColumns, Fill and
			// MountRow callbacks. DisableEdit is true and no EditHandler is set, so rows here are
			// added or removed but not edited in place. DgPagamentosEstornados is wired the same
			// way.
			componDgDocumentosReceber.NewHandler = new System.EventHandler(this.dgDocumentosReceber_New_Click);
			componDgDocumentosReceber.DisableEdit = true;
			componDgDocumentosReceber.DeleteHandler = new System.EventHandler(this.dgDocumentosReceber_Delete_Click);
			componDgDocumentosReceber.ExpandHandler = new System.EventHandler(this.dgDocumentosReceber_Expand_Click);
			componDgDocumentosReceber.UndoHandler = new System.EventHandler(this.dgDocumentosReceber_Undo_Click);
			componDgDocumentosReceber.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgDocumentosReceber_MountColumns);
			componDgDocumentosReceber.FillHandler = new BrabevexGridFillHandler(this.dgDocumentosReceber_Fill);
			componDgDocumentosReceber.MountRowHandler = new BrabevexGridMountRowHandler(this.dgDocumentosReceber_MountRow);
			// The Compromissos grid's key column matches the customer-advance grid's key: hidden,
			// Required and PfLength 0.
			componDgCompromissosAutoId.Name = "AutoId";
			componDgCompromissosAutoId.SourceName = "AutoId";
			componDgCompromissosAutoId.Container = this.componDgCompromissos;
			componDgCompromissosAutoId.Label = "AutoId";
			componDgCompromissosAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgCompromissosAutoId.DataLength = 9;
			componDgCompromissosAutoId.PfLength = 0;
			componDgCompromissosAutoId.PfType = 0;
			componDgCompromissosAutoId.Required = true;
			componDgCompromissosAutoId.Visible = false;

			// This Documento column is the hidden, required link to the parent DocumentoBancos,
			// and the grid's expand filter keys on it.
			componDgCompromissosDocumento.Name = "Documento";
			componDgCompromissosDocumento.SourceName = "Documento";
			componDgCompromissosDocumento.Container = this.componDgCompromissos;
			componDgCompromissosDocumento.Label = "Documento";
			componDgCompromissosDocumento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCompromissosDocumento.DataLength = 9;
			componDgCompromissosDocumento.PfLength = 50;
			componDgCompromissosDocumento.PfType = 0;
			componDgCompromissosDocumento.Required = true;
			componDgCompromissosDocumento.Visible = false;
			componDgCompromissosDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			// This advance column refers to Compromisso with a single BrabevexAutoNum client
			// provider and PfLength 100. It is Required but disabled, so an existing row's advance
			// cannot be typed over in the grid. The customer-advance column, by contrast, stays
			// editable and uses four client providers.
			componDgCompromissosCompromissoAdiantamento.Name = "CompromissoAdiantamento";
			componDgCompromissosCompromissoAdiantamento.SourceName = "CompromissoAdiantamento";
			componDgCompromissosCompromissoAdiantamento.Container = this.componDgCompromissos;
			componDgCompromissosCompromissoAdiantamento.Label = "Compromisso (Adiantamento)";
			componDgCompromissosCompromissoAdiantamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCompromissosCompromissoAdiantamento.DataLength = 9;
			componDgCompromissosCompromissoAdiantamento.PfLength = 100;
			componDgCompromissosCompromissoAdiantamento.PfType = 1;
			componDgCompromissosCompromissoAdiantamento.Required = true;
			componDgCompromissosCompromissoAdiantamento.Enabled = false;
			componDgCompromissosCompromissoAdiantamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAutoNum",
				@""
			);
			componDgCompromissosCompromissoAdiantamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Compromisso",
				""
			);
			componDgCompromissosValorDevolucao.Name = "ValorDevolucao";
			componDgCompromissosValorDevolucao.SourceName = "ValorDevolucao";
			componDgCompromissosValorDevolucao.Container = this.componDgCompromissos;
			componDgCompromissosValorDevolucao.Label = "Valor da Devolução";
			componDgCompromissosValorDevolucao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgCompromissosValorDevolucao.DataLength = 12;
			componDgCompromissosValorDevolucao.PfLength = 18;
			componDgCompromissosValorDevolucao.PfType = 0;
			componDgCompromissosValorDevolucao.Required = true;
			componDgCompromissosValorDevolucao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// Compromissos binds AdiantamentosDevolvidosCredor and expands into
			// FrmCompromissoDocumentoBancos (frm:1469), filtered on Documento. Unlike the
			// customer-advance grid it also wires an EditHandler, so of these two advance grids
			// only this one allows editing rows.
			componDgCompromissos.Name = "Compromissos";
			componDgCompromissos.ObjectName = "Compromissos";
			componDgCompromissos.SourceName = "AdiantamentosDevolvidosCredor";
			componDgCompromissos.Container = this.componBrabevexFrm;
			componDgCompromissos.LabelControl = this.lblCompromissos;
			componDgCompromissos.GridControl = this.dgCompromissos;
			componDgCompromissos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LINE;
			componDgCompromissos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmCompromissoDocumentoBancos",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmCompromissoDocumentoBancos",
				@"",
				@"frm:1469"
				,"Adiantamentos"
			);
			componDgCompromissos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				"Documento",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			componDgCompromissos.NewHandler = new System.EventHandler(this.dgCompromissos_New_Click);
			componDgCompromissos.EditHandler = new System.EventHandler(this.dgCompromissos_Edit_Click);
			componDgCompromissos.DeleteHandler = new System.EventHandler(this.dgCompromissos_Delete_Click);
			componDgCompromissos.ExpandHandler = new System.EventHandler(this.dgCompromissos_Expand_Click);
			componDgCompromissos.UndoHandler = new System.EventHandler(this.dgCompromissos_Undo_Click);
			componDgCompromissos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgCompromissos_MountColumns);
			componDgCompromissos.FillHandler = new BrabevexGridFillHandler(this.dgCompromissos_Fill);
			componDgCompromissos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgCompromissos_MountRow);
			// In the Pagamentos grid every column is disabled or hidden except ValorAPagar, the
			// one value a user can change on a payment row. CompromissoPagamento, Data, AutoID,
			// ValorOriginal and Cancelado are disabled; DocumentoBC and FiltroEmpresa are hidden.
			componDgPagamentosCompromissoPagamento.Name = "CompromissoPagamento";
			componDgPagamentosCompromissoPagamento.SourceName = "CompromissoPagamento";
			componDgPagamentosCompromissoPagamento.Container = this.componDgPagamentos;
			componDgPagamentosCompromissoPagamento.Label = "Compromisso";
			componDgPagamentosCompromissoPagamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgPagamentosCompromissoPagamento.DataLength = 9;
			componDgPagamentosCompromissoPagamento.PfLength = 40;
			componDgPagamentosCompromissoPagamento.PfType = 1;
			componDgPagamentosCompromissoPagamento.Required = false;
			componDgPagamentosCompromissoPagamento.Enabled = false;
			componDgPagamentosCompromissoPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAutoNum",
				@""
			);
			componDgPagamentosCompromissoPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Compromisso",
				""
			);
			componDgPagamentosData.Name = "Data";
			componDgPagamentosData.SourceName = "Data";
			componDgPagamentosData.Container = this.componDgPagamentos;
			componDgPagamentosData.Label = "Data";
			componDgPagamentosData.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgPagamentosData.DataLength = 10;
			componDgPagamentosData.PfLength = 14;
			componDgPagamentosData.PfType = 0;
			componDgPagamentosData.Required = true;
			componDgPagamentosData.Enabled = false;
			componDgPagamentosData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			// ValorAPagar is required and editable, with a BrabevexCurrency provider and PfLength
			// 20. Its Label has trailing spaces, which are kept as written.
			componDgPagamentosValorAPagar.Name = "ValorAPagar";
			componDgPagamentosValorAPagar.SourceName = "ValorAPagar";
			componDgPagamentosValorAPagar.Container = this.componDgPagamentos;
			componDgPagamentosValorAPagar.Label = "Total a Pagar       ";
			componDgPagamentosValorAPagar.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPagamentosValorAPagar.DataLength = 12;
			componDgPagamentosValorAPagar.PfLength = 20;
			componDgPagamentosValorAPagar.PfType = 0;
			componDgPagamentosValorAPagar.Required = true;
			componDgPagamentosValorAPagar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// Here the key column is visible but disabled, with a BrabevexAutoNum client provider,
			// whereas the other grids hide their AutoId. Its Name and SourceName are spelled
			// AutoID with a capital D, unlike the AutoId spelling used elsewhere in this method.
			componDgPagamentosAutoID.Name = "AutoID";
			componDgPagamentosAutoID.SourceName = "AutoID";
			componDgPagamentosAutoID.Container = this.componDgPagamentos;
			componDgPagamentosAutoID.Label = "Identificador Automático";
			componDgPagamentosAutoID.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPagamentosAutoID.DataLength = 9;
			componDgPagamentosAutoID.PfLength = 0;
			componDgPagamentosAutoID.PfType = 0;
			componDgPagamentosAutoID.Required = true;
			componDgPagamentosAutoID.Enabled = false;
			componDgPagamentosAutoID.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAutoNum",
				@""
			);
			// DocumentoBC is the hidden, optional link from each payment to its DocumentoBancos,
			// with a server provider only. The grid's expand filter keys on this name.
			componDgPagamentosDocumentoBC.Name = "DocumentoBC";
			componDgPagamentosDocumentoBC.SourceName = "DocumentoBC";
			componDgPagamentosDocumentoBC.Container = this.componDgPagamentos;
			componDgPagamentosDocumentoBC.Label = "Documento de Bancos";
			componDgPagamentosDocumentoBC.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgPagamentosDocumentoBC.DataLength = 9;
			componDgPagamentosDocumentoBC.PfLength = 50;
			componDgPagamentosDocumentoBC.PfType = 0;
			componDgPagamentosDocumentoBC.Required = false;
			componDgPagamentosDocumentoBC.Visible = false;
			componDgPagamentosDocumentoBC.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			// ValorOriginal, labelled "Valor a Liquidar", is a required but disabled currency
			// column, so it is shown beside ValorAPagar without being editable.
			componDgPagamentosValorOriginal.Name = "ValorOriginal";
			componDgPagamentosValorOriginal.SourceName = "ValorOriginal";
			componDgPagamentosValorOriginal.Container = this.componDgPagamentos;
			componDgPagamentosValorOriginal.Label = "Valor a Liquidar";
			componDgPagamentosValorOriginal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPagamentosValorOriginal.DataLength = 12;
			componDgPagamentosValorOriginal.PfLength = 16;
			componDgPagamentosValorOriginal.PfType = 0;
			componDgPagamentosValorOriginal.Required = true;
			componDgPagamentosValorOriginal.Enabled = false;
			componDgPagamentosValorOriginal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// Cancelado is a centred BooleanColumn with DataLength 1 and no client provider. It is
			// shown but disabled, so the grid displays whether a payment is cancelled without
			// letting the user change it here.
			componDgPagamentosCancelado.Name = "Cancelado";
			componDgPagamentosCancelado.SourceName = "Cancelado";
			componDgPagamentosCancelado.Container = this.componDgPagamentos;
			componDgPagamentosCancelado.Label = "Cancelado";
			componDgPagamentosCancelado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgPagamentosCancelado.DataLength = 1;
			componDgPagamentosCancelado.PfLength = 9;
			componDgPagamentosCancelado.PfType = 0;
			componDgPagamentosCancelado.Required = true;
			componDgPagamentosCancelado.Enabled = false;
			// FiltroEmpresa is a hidden, required text column with no client provider. It shares
			// its Name and SourceName with the hidden form-level componFiltroEmpresa, which gets
			// its value through cpoFiltroEmpresa_GetDValue.
			componDgPagamentosFiltroEmpresa.Name = "FiltroEmpresa";
			componDgPagamentosFiltroEmpresa.SourceName = "FiltroEmpresa";
			componDgPagamentosFiltroEmpresa.Container = this.componDgPagamentos;
			componDgPagamentosFiltroEmpresa.Label = "Filtro de Empresa";
			componDgPagamentosFiltroEmpresa.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgPagamentosFiltroEmpresa.DataLength = 10;
			componDgPagamentosFiltroEmpresa.PfLength = 17;
			componDgPagamentosFiltroEmpresa.PfType = 0;
			componDgPagamentosFiltroEmpresa.Required = true;
			componDgPagamentosFiltroEmpresa.Visible = false;
			// The Pagamentos grid binds ListaPagamentos and expands into FrmPagamentoBC
			// (frm:1203), with a filter on DocumentoBC. It wires New, Edit, Delete, Expand and
			// Undo, the same full handler set as DgCompromissos, DgApuracaoContraPartida and
			// DgApuracao.
			componDgPagamentos.Name = "Pagamentos";
			componDgPagamentos.ObjectName = "Pagamentos";
			componDgPagamentos.SourceName = "ListaPagamentos";
			componDgPagamentos.Container = this.componBrabevexFrm;
			componDgPagamentos.LabelControl = this.lblPagamentos;
			componDgPagamentos.GridControl = this.dgPagamentos;
			componDgPagamentos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LINE;
			componDgPagamentos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmPagamentoBC",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmPagamentoBC",
				@"",
				@"frm:1203"
				,"Pagamentos"
			);
			componDgPagamentos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				"DocumentoBC",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			componDgPagamentos.NewHandler = new System.EventHandler(this.dgPagamentos_New_Click);
			componDgPagamentos.EditHandler = new System.EventHandler(this.dgPagamentos_Edit_Click);
			componDgPagamentos.DeleteHandler = new System.EventHandler(this.dgPagamentos_Delete_Click);
			componDgPagamentos.ExpandHandler = new System.EventHandler(this.dgPagamentos_Expand_Click);
			componDgPagamentos.UndoHandler = new System.EventHandler(this.dgPagamentos_Undo_Click);
			componDgPagamentos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgPagamentos_MountColumns);
			componDgPagamentos.FillHandler = new BrabevexGridFillHandler(this.dgPagamentos_Fill);
			componDgPagamentos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgPagamentos_MountRow);
			// ContaCaixaLancar repeats the ContaCaixaDocumento setup exactly apart from its names,
			// controls and handlers. It has the same two client providers, the ContaCaixa entity,
			// SelContaCaixa and FrmContaCaixa under frm:1161, and the same caption. Keep the two
			// in step when one is changed.
			componContaCaixaLancar.Name = "ContaCaixaLancar";
			componContaCaixaLancar.SourceName = "ContaCaixaLancar";
			componContaCaixaLancar.Container = this.componBrabevexFrm;
			componContaCaixaLancar.LabelControl = this.lblContaCaixaLancar;
			componContaCaixaLancar.EKControl = this.cpoContaCaixaLancar;
			componContaCaixaLancar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContaCaixaLancar_Validating);
			componContaCaixaLancar.GotFocusHandler = new EventHandler(cpoContaCaixaLancar_GotFocus);
			componContaCaixaLancar.SearchControl = this.btnContaCaixaLancar;
			componContaCaixaLancar.PFControl = this.lblContaCaixaLancarPF;
			componContaCaixaLancar.Required = true;
			componContaCaixaLancar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componContaCaixaLancar.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,5"
			);
			componContaCaixaLancar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"ContaCaixa",
				""
			);
			componContaCaixaLancar.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmContaCaixa",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelContaCaixa",
				"",
				@"frm:1161"
				,"Conta/Caixa"

			);
			componContaCaixaLancar.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmContaCaixa",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmContaCaixa",
				"",
				@"frm:1161"
				,"Conta/Caixa"

			);
			// This type field mirrors Tipo: it is Required, uses one BrabevexAlphaNum provider,
			// the TipoDocumentoBancario entity and frm:1180, and differs only in its caption.
			// Unlike Tipo, the Conciliar action does not read it.
			componTipoDocumentoContrapartida.Name = "TipoDocumentoContrapartida";
			componTipoDocumentoContrapartida.SourceName = "TipoDocumentoContrapartida";
			componTipoDocumentoContrapartida.Container = this.componBrabevexFrm;
			componTipoDocumentoContrapartida.LabelControl = this.lblTipoDocumentoContrapartida;
			componTipoDocumentoContrapartida.EKControl = this.cpoTipoDocumentoContrapartida;
			componTipoDocumentoContrapartida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoDocumentoContrapartida_Validating);
			componTipoDocumentoContrapartida.GotFocusHandler = new EventHandler(cpoTipoDocumentoContrapartida_GotFocus);
			componTipoDocumentoContrapartida.SearchControl = this.btnTipoDocumentoContrapartida;
			componTipoDocumentoContrapartida.PFControl = this.lblTipoDocumentoContrapartidaPF;
			componTipoDocumentoContrapartida.Required = true;
			componTipoDocumentoContrapartida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,6"
			);
			componTipoDocumentoContrapartida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"TipoDocumentoBancario",
				""
			);
			componTipoDocumentoContrapartida.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmTipoDocumentoBancario",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelTipoDocumentoBancario",
				"",
				@"frm:1180"
				,"Tipo de Documento"

			);
			componTipoDocumentoContrapartida.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmTipoDocumentoBancario",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmTipoDocumentoBancario",
				"",
				@"frm:1180"
				,"Tipo de Documento"

			);
			// NumeroDocumentoContrapartida is a required text field with a BrabevexWord provider
			// whose argument is "v,10", whereas Numero's is "v,20". The two number fields are
			// configured separately, and a change to one does not carry over to the other.
			componNumeroDocumentoContrapartida.Name = "NumeroDocumentoContrapartida";
			componNumeroDocumentoContrapartida.SourceName = "NumeroDocumentoContrapartida";
			componNumeroDocumentoContrapartida.Container = this.componBrabevexFrm;
			componNumeroDocumentoContrapartida.LabelControl = this.lblNumeroDocumentoContrapartida;
			componNumeroDocumentoContrapartida.EKControl = this.cpoNumeroDocumentoContrapartida;
			componNumeroDocumentoContrapartida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroDocumentoContrapartida_Validating);
			componNumeroDocumentoContrapartida.GotFocusHandler = new EventHandler(cpoNumeroDocumentoContrapartida_GotFocus);
			componNumeroDocumentoContrapartida.Required = true;
			componNumeroDocumentoContrapartida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			// NaturezaContrapartida matches Natureza in client provider, entity and frm:1062
			// search and expand setup. Unlike Natureza, it is not Required.
			componNaturezaContrapartida.Name = "NaturezaContrapartida";
			componNaturezaContrapartida.SourceName = "NaturezaContrapartida";
			componNaturezaContrapartida.Container = this.componBrabevexFrm;
			componNaturezaContrapartida.LabelControl = this.lblNaturezaContrapartida;
			componNaturezaContrapartida.EKControl = this.cpoNaturezaContrapartida;
			componNaturezaContrapartida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNaturezaContrapartida_Validating);
			componNaturezaContrapartida.GotFocusHandler = new EventHandler(cpoNaturezaContrapartida_GotFocus);
			componNaturezaContrapartida.SearchControl = this.btnNaturezaContrapartida;
			componNaturezaContrapartida.PFControl = this.lblNaturezaContrapartidaPF;
			componNaturezaContrapartida.Required = false;
			componNaturezaContrapartida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexNatural",
				@"V,6"
			);
			componNaturezaContrapartida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Natureza",
				""
			);
			componNaturezaContrapartida.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmNatureza",
				@"PelsaZa.SGE.Fronteira",
				@"SelNatureza",
				"",
				@"frm:1062"
				,"Natureza"

			);
			componNaturezaContrapartida.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmNatureza",
				@"PelsaZa.SGE.Fronteira",
				@"FrmNatureza",
				"",
				@"frm:1062"
				,"Natureza"

			);
			// The contrapartida apportionment grid starts with ContaApuracao, a required lookup of
			// ContaDeApuracao with two client providers, BrabevexString then BrabevexNatural.
			// CentroApuracao uses the same two slots against CentroResultado, with PfType 1.
			// componDgApuracao configures both columns identically.
			componDgApuracaoContraPartidaContaApuracao.Name = "ContaApuracao";
			componDgApuracaoContraPartidaContaApuracao.SourceName = "ContaApuracao";
			componDgApuracaoContraPartidaContaApuracao.Container = this.componDgApuracaoContraPartida;
			componDgApuracaoContraPartidaContaApuracao.Label = "Conta de Apuração";
			componDgApuracaoContraPartidaContaApuracao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoContraPartidaContaApuracao.DataLength = 9;
			componDgApuracaoContraPartidaContaApuracao.PfLength = 17;
			componDgApuracaoContraPartidaContaApuracao.PfType = 0;
			componDgApuracaoContraPartidaContaApuracao.Required = true;
			componDgApuracaoContraPartidaContaApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,32"
			);
			componDgApuracaoContraPartidaContaApuracao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexNatural",
				@"V,6"
			);
			componDgApuracaoContraPartidaContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"ContaDeApuracao",
				""
			);
			componDgApuracaoContraPartidaCentroApuracao.Name = "CentroApuracao";
			componDgApuracaoContraPartidaCentroApuracao.SourceName = "CentroApuracao";
			componDgApuracaoContraPartidaCentroApuracao.Container = this.componDgApuracaoContraPartida;
			componDgApuracaoContraPartidaCentroApuracao.Label = "Centro de Resultados";
			componDgApuracaoContraPartidaCentroApuracao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoContraPartidaCentroApuracao.DataLength = 9;
			componDgApuracaoContraPartidaCentroApuracao.PfLength = 20;
			componDgApuracaoContraPartidaCentroApuracao.PfType = 1;
			componDgApuracaoContraPartidaCentroApuracao.Required = true;
			componDgApuracaoContraPartidaCentroApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,32"
			);
			componDgApuracaoContraPartidaCentroApuracao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexNatural",
				@"V,6"
			);
			componDgApuracaoContraPartidaCentroApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"CentroResultado",
				""
			);
			// Here DocumentoApuracao is hidden and not Required, yet it carries the four-slot
			// DocumentoBancos client providers. Its counterpart in componDgApuracao is Required
			// and has only a server provider. Both grids use this column name in their first
			// expand filter.
			componDgApuracaoContraPartidaDocumentoApuracao.Name = "DocumentoApuracao";
			componDgApuracaoContraPartidaDocumentoApuracao.SourceName = "DocumentoApuracao";
			componDgApuracaoContraPartidaDocumentoApuracao.Container = this.componDgApuracaoContraPartida;
			componDgApuracaoContraPartidaDocumentoApuracao.Label = "Documento";
			componDgApuracaoContraPartidaDocumentoApuracao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoContraPartidaDocumentoApuracao.DataLength = 9;
			componDgApuracaoContraPartidaDocumentoApuracao.PfLength = 50;
			componDgApuracaoContraPartidaDocumentoApuracao.PfType = 0;
			componDgApuracaoContraPartidaDocumentoApuracao.Required = false;
			componDgApuracaoContraPartidaDocumentoApuracao.Visible = false;
			componDgApuracaoContraPartidaDocumentoApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componDgApuracaoContraPartidaDocumentoApuracao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,5"
			);
			componDgApuracaoContraPartidaDocumentoApuracao.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,6"
			);
			componDgApuracaoContraPartidaDocumentoApuracao.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,20"
			);
			componDgApuracaoContraPartidaDocumentoApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			// Projeto is optional, with two identical BrabevexWord "v,10" client providers and
			// PfLength 255, pointing at the e-SGE ProjetoApuracao entity. The componDgApuracao
			// column of the same name is set the same way.
			componDgApuracaoContraPartidaProjeto.Name = "Projeto";
			componDgApuracaoContraPartidaProjeto.SourceName = "Projeto";
			componDgApuracaoContraPartidaProjeto.Container = this.componDgApuracaoContraPartida;
			componDgApuracaoContraPartidaProjeto.Label = "Projeto";
			componDgApuracaoContraPartidaProjeto.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoContraPartidaProjeto.DataLength = 9;
			componDgApuracaoContraPartidaProjeto.PfLength = 255;
			componDgApuracaoContraPartidaProjeto.PfType = 0;
			componDgApuracaoContraPartidaProjeto.Required = false;
			componDgApuracaoContraPartidaProjeto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componDgApuracaoContraPartidaProjeto.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componDgApuracaoContraPartidaProjeto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"ProjetoApuracao",
				""
			);
			// Valor is the required apportioned amount, with a BrabevexCurrency provider and
			// DataLength 12.
			componDgApuracaoContraPartidaValor.Name = "Valor";
			componDgApuracaoContraPartidaValor.SourceName = "Valor";
			componDgApuracaoContraPartidaValor.Container = this.componDgApuracaoContraPartida;
			componDgApuracaoContraPartidaValor.Label = "Valor";
			componDgApuracaoContraPartidaValor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgApuracaoContraPartidaValor.DataLength = 12;
			componDgApuracaoContraPartidaValor.PfLength = 13;
			componDgApuracaoContraPartidaValor.PfType = 0;
			componDgApuracaoContraPartidaValor.Required = true;
			componDgApuracaoContraPartidaValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// Historico is optional free text. DataLength 250, PfLength 250 and the provider
			// argument "v,250" all carry the same number, so changing the allowed length means
			// changing all three here and in componDgApuracao.
			componDgApuracaoContraPartidaHistorico.Name = "Historico";
			componDgApuracaoContraPartidaHistorico.SourceName = "Historico";
			componDgApuracaoContraPartidaHistorico.Container = this.componDgApuracaoContraPartida;
			componDgApuracaoContraPartidaHistorico.Label = "Histórico";
			componDgApuracaoContraPartidaHistorico.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoContraPartidaHistorico.DataLength = 250;
			componDgApuracaoContraPartidaHistorico.PfLength = 250;
			componDgApuracaoContraPartidaHistorico.PfType = 0;
			componDgApuracaoContraPartidaHistorico.Required = false;
			componDgApuracaoContraPartidaHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,250"
			);
			// The key column is hidden and Required, labelled NumeradorAutomático, with no client
			// provider. It matches componDgApuracaoAutoId exactly.
			componDgApuracaoContraPartidaAutoId.Name = "AutoId";
			componDgApuracaoContraPartidaAutoId.SourceName = "AutoId";
			componDgApuracaoContraPartidaAutoId.Container = this.componDgApuracaoContraPartida;
			componDgApuracaoContraPartidaAutoId.Label = "NumeradorAutomático";
			componDgApuracaoContraPartidaAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgApuracaoContraPartidaAutoId.DataLength = 9;
			componDgApuracaoContraPartidaAutoId.PfLength = 0;
			componDgApuracaoContraPartidaAutoId.PfType = 0;
			componDgApuracaoContraPartidaAutoId.Required = true;
			componDgApuracaoContraPartidaAutoId.Visible = false;
			// ValidadorContrapartida is a hidden, optional one-character text column with no
			// client provider. This grid's second expand filter compares it with the string "C",
			// and componDgApuracao compares it with "D". That difference is how two grids reading
			// one list are told apart.
			componDgApuracaoContraPartidaValidadorContrapartida.Name = "ValidadorContrapartida";
			componDgApuracaoContraPartidaValidadorContrapartida.SourceName = "ValidadorContrapartida";
			componDgApuracaoContraPartidaValidadorContrapartida.Container = this.componDgApuracaoContraPartida;
			componDgApuracaoContraPartidaValidadorContrapartida.Label = "ValidadorContrapartida";
			componDgApuracaoContraPartidaValidadorContrapartida.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoContraPartidaValidadorContrapartida.DataLength = 1;
			componDgApuracaoContraPartidaValidadorContrapartida.PfLength = 22;
			componDgApuracaoContraPartidaValidadorContrapartida.PfType = 0;
			componDgApuracaoContraPartidaValidadorContrapartida.Required = false;
			componDgApuracaoContraPartidaValidadorContrapartida.Visible = false;
			// ApuracaoContraPartida binds ListaLancamentosBCApuracao, the same list as
			// componDgApuracao. It expands into FrmPreLancBCApuracaoContraPartida (frm:2452)
			// rather than FrmPreLancBCApuracao, and both are captioned "Apuração de Resultados".
			componDgApuracaoContraPartida.Name = "ApuracaoContraPartida";
			componDgApuracaoContraPartida.ObjectName = "ApuracaoContraPartida";
			componDgApuracaoContraPartida.SourceName = "ListaLancamentosBCApuracao";
			componDgApuracaoContraPartida.Container = this.componBrabevexFrm;
			componDgApuracaoContraPartida.LabelControl = this.lblApuracaoContraPartida;
			componDgApuracaoContraPartida.GridControl = this.dgApuracaoContraPartida;
			componDgApuracaoContraPartida.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LINE;
			componDgApuracaoContraPartida.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmPreLancBCApuracaoContraPartida",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmPreLancBCApuracaoContraPartida",
				@"",
				@"frm:2452"
				,"Apuração de Resultados"
			);
			// Filter 0 keys DocumentoApuracao with a null VALUE, and filter 1 fixes
			// ValidadorContrapartida = "C" as a STRING. For example, a row holding "C" passes
			// filter 1 of this grid, while a row holding "D" passes the matching filter of
			// componDgApuracao instead.
			componDgApuracaoContraPartida.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				"DocumentoApuracao",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			componDgApuracaoContraPartida.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef(
				"ValidadorContrapartida",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.STRING,
				"C");
			componDgApuracaoContraPartida.NewHandler = new System.EventHandler(this.dgApuracaoContraPartida_New_Click);
			componDgApuracaoContraPartida.EditHandler = new System.EventHandler(this.dgApuracaoContraPartida_Edit_Click);
			componDgApuracaoContraPartida.DeleteHandler = new System.EventHandler(this.dgApuracaoContraPartida_Delete_Click);
			componDgApuracaoContraPartida.ExpandHandler = new System.EventHandler(this.dgApuracaoContraPartida_Expand_Click);
			componDgApuracaoContraPartida.UndoHandler = new System.EventHandler(this.dgApuracaoContraPartida_Undo_Click);
			componDgApuracaoContraPartida.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgApuracaoContraPartida_MountColumns);
			componDgApuracaoContraPartida.FillHandler = new BrabevexGridFillHandler(this.dgApuracaoContraPartida_Fill);
			componDgApuracaoContraPartida.MountRowHandler = new BrabevexGridMountRowHandler(this.dgApuracaoContraPartida_MountRow);
			// DocBaixaRecebimento has a Name that differs from its SourceName, DocBaixa. It is an
			// optional lookup of DocumentoBaixa with two client providers, BrabevexWord then
			// BrabevexString. Its search and expand classes come from the ContasReceber Fronteira
			// namespace under frm:550.
			componDocBaixaRecebimento.Name = "DocBaixaRecebimento";
			componDocBaixaRecebimento.SourceName = "DocBaixa";
			componDocBaixaRecebimento.Container = this.componBrabevexFrm;
			componDocBaixaRecebimento.LabelControl = this.lblDocBaixaRecebimento;
			componDocBaixaRecebimento.EKControl = this.cpoDocBaixaRecebimento;
			componDocBaixaRecebimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDocBaixaRecebimento_Validating);
			componDocBaixaRecebimento.GotFocusHandler = new EventHandler(cpoDocBaixaRecebimento_GotFocus);
			componDocBaixaRecebimento.SearchControl = this.btnDocBaixaRecebimento;
			componDocBaixaRecebimento.PFControl = this.lblDocBaixaRecebimentoPF;
			componDocBaixaRecebimento.Required = false;
			componDocBaixaRecebimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,15"
			);
			componDocBaixaRecebimento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,10"
			);
			componDocBaixaRecebimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBaixa",
				""
			);
			componDocBaixaRecebimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoBaixa",
				@"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
				@"SelDocumentoBaixa",
				"",
				@"frm:550"
				,"Documento de Liquidação"

			);
			componDocBaixaRecebimento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoBaixa",
				@"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
				@"FrmDocumentoBaixa",
				"",
				@"frm:550"
				,"Documento de Liquidação"

			);
			// DocRecebimento is an optional Recebimento lookup with one BrabevexAutoNum client
			// provider. It is searched and expanded through SelRecebimento and FrmRecebimento
			// under frm:538.
			componDocRecebimento.Name = "DocRecebimento";
			componDocRecebimento.SourceName = "DocRecebimento";
			componDocRecebimento.Container = this.componBrabevexFrm;
			componDocRecebimento.LabelControl = this.lblDocRecebimento;
			componDocRecebimento.EKControl = this.cpoDocRecebimento;
			componDocRecebimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDocRecebimento_Validating);
			componDocRecebimento.GotFocusHandler = new EventHandler(cpoDocRecebimento_GotFocus);
			componDocRecebimento.SearchControl = this.btnDocRecebimento;
			componDocRecebimento.PFControl = this.lblDocRecebimentoPF;
			componDocRecebimento.Required = false;
			componDocRecebimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAutoNum",
				@""
			);
			componDocRecebimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Recebimento",
				""
			);
			componDocRecebimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmRecebimento",
				@"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
				@"SelRecebimento",
				"",
				@"frm:538"
				,"Recebimento"

			);
			componDocRecebimento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmRecebimento",
				@"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
				@"FrmRecebimento",
				"",
				@"frm:538"
				,"Recebimento"

			);
			// AdiantamentoReapresentado is the only component here given a SearchHandler,
			// btnAdiantamentoReapresentado_Click, in addition to its SearchControl and
			// SearchProvider. It refers to DocumentosReceber using the same four client providers
			// as the customer-advance grid column. Its search and expand classes share frm:487.
			componAdiantamentoReapresentado.Name = "AdiantamentoReapresentado";
			componAdiantamentoReapresentado.SourceName = "AdiantamentoReapresentado";
			componAdiantamentoReapresentado.Container = this.componBrabevexFrm;
			componAdiantamentoReapresentado.LabelControl = this.lblAdiantamentoReapresentado;
			componAdiantamentoReapresentado.EKControl = this.cpoAdiantamentoReapresentado;
			componAdiantamentoReapresentado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAdiantamentoReapresentado_Validating);
			componAdiantamentoReapresentado.GotFocusHandler = new EventHandler(cpoAdiantamentoReapresentado_GotFocus);
			componAdiantamentoReapresentado.SearchControl = this.btnAdiantamentoReapresentado;
			componAdiantamentoReapresentado.SearchHandler = new EventHandler(this.btnAdiantamentoReapresentado_Click);
			componAdiantamentoReapresentado.PFControl = this.lblAdiantamentoReapresentadoPF;
			componAdiantamentoReapresentado.Required = false;
			componAdiantamentoReapresentado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,10"
			);
			componAdiantamentoReapresentado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,3"
			);
			componAdiantamentoReapresentado.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,15"
			);
			componAdiantamentoReapresentado.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,3"
			);
			componAdiantamentoReapresentado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentosReceber",
				""
			);
			componAdiantamentoReapresentado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentosReceber",
				@"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
				@"SelDocumentosReceber",
				"",
				@"frm:487"
				,"Adiantamento"

			);
			componAdiantamentoReapresentado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentosReceber",
				@"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira",
				@"FrmDocumentosReceber",
				"",
				@"frm:487"
				,"Adiantamento"

			);
			// ValorReapresentado is an optional currency field that the user can edit.
			componValorReapresentado.Name = "ValorReapresentado";
			componValorReapresentado.SourceName = "ValorReapresentado";
			componValorReapresentado.Container = this.componBrabevexFrm;
			componValorReapresentado.LabelControl = this.lblValorReapresentado;
			componValorReapresentado.EKControl = this.cpoValorReapresentado;
			componValorReapresentado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorReapresentado_Validating);
			componValorReapresentado.GotFocusHandler = new EventHandler(cpoValorReapresentado_GotFocus);
			componValorReapresentado.Required = false;
			componValorReapresentado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// ValorLimite is optional and disabled, so it is displayed but cannot be typed on this
			// form, although it has Validating and GotFocus handlers like the editable fields.
			componValorLimite.Name = "ValorLimite";
			componValorLimite.SourceName = "ValorLimite";
			componValorLimite.Container = this.componBrabevexFrm;
			componValorLimite.LabelControl = this.lblValorLimite;
			componValorLimite.EKControl = this.cpoValorLimite;
			componValorLimite.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorLimite_Validating);
			componValorLimite.GotFocusHandler = new EventHandler(cpoValorLimite_GotFocus);
			componValorLimite.Required = false;
			componValorLimite.Enabled = false;
			componValorLimite.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// The reversal grid's key column is hidden and Required with PfLength 0, like the
			// other grids' AutoId.
			componDgPagamentosEstornadosAutoId.Name = "AutoId";
			componDgPagamentosEstornadosAutoId.SourceName = "AutoId";
			componDgPagamentosEstornadosAutoId.Container = this.componDgPagamentosEstornados;
			componDgPagamentosEstornadosAutoId.Label = "AutoId";
			componDgPagamentosEstornadosAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPagamentosEstornadosAutoId.DataLength = 9;
			componDgPagamentosEstornadosAutoId.PfLength = 0;
			componDgPagamentosEstornadosAutoId.PfType = 0;
			componDgPagamentosEstornadosAutoId.Required = true;
			componDgPagamentosEstornadosAutoId.Visible = false;

			// DocumentoEstorno is the hidden, required link to the owning DocumentoBancos, with a
			// server provider only. The grid's expand filter keys on it.
			componDgPagamentosEstornadosDocumentoEstorno.Name = "DocumentoEstorno";
			componDgPagamentosEstornadosDocumentoEstorno.SourceName = "DocumentoEstorno";
			componDgPagamentosEstornadosDocumentoEstorno.Container = this.componDgPagamentosEstornados;
			componDgPagamentosEstornadosDocumentoEstorno.Label = "Documento Bancário de Estorno";
			componDgPagamentosEstornadosDocumentoEstorno.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgPagamentosEstornadosDocumentoEstorno.DataLength = 9;
			componDgPagamentosEstornadosDocumentoEstorno.PfLength = 50;
			componDgPagamentosEstornadosDocumentoEstorno.PfType = 0;
			componDgPagamentosEstornadosDocumentoEstorno.Required = true;
			componDgPagamentosEstornadosDocumentoEstorno.Visible = false;
			componDgPagamentosEstornadosDocumentoEstorno.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			// PagamentoEstornado is a required but disabled reference to the e-SGE Pagamento
			// entity, with a BrabevexAutoNum provider. Together with the disabled ValorPagamento,
			// this means the rows change through the grid's New and Delete handlers rather than
			// through cell edits.
			componDgPagamentosEstornadosPagamentoEstornado.Name = "PagamentoEstornado";
			componDgPagamentosEstornadosPagamentoEstornado.SourceName = "PagamentoEstornado";
			componDgPagamentosEstornadosPagamentoEstornado.Container = this.componDgPagamentosEstornados;
			componDgPagamentosEstornadosPagamentoEstornado.Label = "Pagamento Estornado";
			componDgPagamentosEstornadosPagamentoEstornado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgPagamentosEstornadosPagamentoEstornado.DataLength = 9;
			componDgPagamentosEstornadosPagamentoEstornado.PfLength = 19;
			componDgPagamentosEstornadosPagamentoEstornado.PfType = 0;
			componDgPagamentosEstornadosPagamentoEstornado.Required = true;
			componDgPagamentosEstornadosPagamentoEstornado.Enabled = false;
			componDgPagamentosEstornadosPagamentoEstornado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAutoNum",
				@""
			);
			componDgPagamentosEstornadosPagamentoEstornado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Pagamento",
				""
			);
			// ValorPagamento is optional and disabled. It is a currency column showing the
			// reversed payment's amount, with DataLength 12 and PfLength 18.
			componDgPagamentosEstornadosValorPagamento.Name = "ValorPagamento";
			componDgPagamentosEstornadosValorPagamento.SourceName = "ValorPagamento";
			componDgPagamentosEstornadosValorPagamento.Container = this.componDgPagamentosEstornados;
			componDgPagamentosEstornadosValorPagamento.Label = "Valor do Pagamento";
			componDgPagamentosEstornadosValorPagamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgPagamentosEstornadosValorPagamento.DataLength = 12;
			componDgPagamentosEstornadosValorPagamento.PfLength = 18;
			componDgPagamentosEstornadosValorPagamento.PfType = 0;
			componDgPagamentosEstornadosValorPagamento.Required = false;
			componDgPagamentosEstornadosValorPagamento.Enabled = false;
			componDgPagamentosEstornadosValorPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			// PagamentosEstornados uses one string for Name, ObjectName and SourceName. It expands
			// into FrmEstornoPagamento (frm:4561), filtered on DocumentoEstorno. Like the
			// customer-advance grid, it sets DisableEdit and wires no EditHandler.
			componDgPagamentosEstornados.Name = "PagamentosEstornados";
			componDgPagamentosEstornados.ObjectName = "PagamentosEstornados";
			componDgPagamentosEstornados.SourceName = "PagamentosEstornados";
			componDgPagamentosEstornados.Container = this.componBrabevexFrm;
			componDgPagamentosEstornados.LabelControl = this.lblPagamentosEstornados;
			componDgPagamentosEstornados.GridControl = this.dgPagamentosEstornados;
			componDgPagamentosEstornados.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LINE;
			componDgPagamentosEstornados.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmEstornoPagamento",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmEstornoPagamento",
				"",
				@"frm:4561"
				,"Pagamentos Estornados"

			);
			componDgPagamentosEstornados.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				"DocumentoEstorno",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			componDgPagamentosEstornados.NewHandler = new System.EventHandler(this.dgPagamentosEstornados_New_Click);
			componDgPagamentosEstornados.DisableEdit = true;
			componDgPagamentosEstornados.DeleteHandler = new System.EventHandler(this.dgPagamentosEstornados_Delete_Click);
			componDgPagamentosEstornados.ExpandHandler = new System.EventHandler(this.dgPagamentosEstornados_Expand_Click);
			componDgPagamentosEstornados.UndoHandler = new System.EventHandler(this.dgPagamentosEstornados_Undo_Click);
			componDgPagamentosEstornados.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgPagamentosEstornados_MountColumns);
			componDgPagamentosEstornados.FillHandler = new BrabevexGridFillHandler(this.dgPagamentosEstornados_Fill);
			componDgPagamentosEstornados.MountRowHandler = new BrabevexGridMountRowHandler(this.dgPagamentosEstornados_MountRow);
			// BancoCliente is an optional lookup of the e-SGE Banco entity with a BrabevexDigitStr
			// client provider. Its search and expand providers share frm:1132 and the caption
			// "Banco do Cliente".
			componBancoCliente.Name = "BancoCliente";
			componBancoCliente.SourceName = "BancoCliente";
			componBancoCliente.Container = this.componBrabevexFrm;
			componBancoCliente.LabelControl = this.lblBancoCliente;
			componBancoCliente.EKControl = this.cpoBancoCliente;
			componBancoCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoBancoCliente_Validating);
			componBancoCliente.GotFocusHandler = new EventHandler(cpoBancoCliente_GotFocus);
			componBancoCliente.SearchControl = this.btnBancoCliente;
			componBancoCliente.PFControl = this.lblBancoClientePF;
			componBancoCliente.Required = false;
			componBancoCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDigitStr",
				@"f,3"
			);
			componBancoCliente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"Banco",
				""
			);
			componBancoCliente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmBanco",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelBanco",
				"",
				@"frm:1132"
				,"Banco do Cliente"

			);
			componBancoCliente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmBanco",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmBanco",
				"",
				@"frm:1132"
				,"Banco do Cliente"

			);
			// Agency and account are optional free strings with the same provider argument,
			// "V,12". Neither is a lookup, so no server provider ties them to BancoCliente.
			componAgenciaCliente.Name = "AgenciaCliente";
			componAgenciaCliente.SourceName = "AgenciaCliente";
			componAgenciaCliente.Container = this.componBrabevexFrm;
			componAgenciaCliente.LabelControl = this.lblAgenciaCliente;
			componAgenciaCliente.EKControl = this.cpoAgenciaCliente;
			componAgenciaCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAgenciaCliente_Validating);
			componAgenciaCliente.GotFocusHandler = new EventHandler(cpoAgenciaCliente_GotFocus);
			componAgenciaCliente.Required = false;
			componAgenciaCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"V,12"
			);
			componContaCliente.Name = "ContaCliente";
			componContaCliente.SourceName = "ContaCliente";
			componContaCliente.Container = this.componBrabevexFrm;
			componContaCliente.LabelControl = this.lblContaCliente;
			componContaCliente.EKControl = this.cpoContaCliente;
			componContaCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContaCliente_Validating);
			componContaCliente.GotFocusHandler = new EventHandler(cpoContaCliente_GotFocus);
			componContaCliente.Required = false;
			componContaCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"V,12"
			);
			// NumeroChequeCartao and NumeroCartao are two components bound to the same SourceName,
			// NumeroChequeCartao, and both use a BrabevexString "V,16" provider. NomeTitularCheque
			// and NomeTitularCartao likewise both bind NomeTitularChequeCartao. Each pair writes
			// to one property, so change both members of a pair together.
			componNumeroChequeCartao.Name = "NumeroChequeCartao";
			componNumeroChequeCartao.SourceName = "NumeroChequeCartao";
			componNumeroChequeCartao.Container = this.componBrabevexFrm;
			componNumeroChequeCartao.LabelControl = this.lblNumeroChequeCartao;
			componNumeroChequeCartao.EKControl = this.cpoNumeroChequeCartao;
			componNumeroChequeCartao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroChequeCartao_Validating);
			componNumeroChequeCartao.GotFocusHandler = new EventHandler(cpoNumeroChequeCartao_GotFocus);
			componNumeroChequeCartao.Required = false;
			componNumeroChequeCartao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"V,16"
			);
			// NomeTitularCheque's Name differs from its SourceName, NomeTitularChequeCartao, which
			// it shares with componNomeTitularCartao. Both use BrabevexString "v,32".
			componNomeTitularCheque.Name = "NomeTitularCheque";
			componNomeTitularCheque.SourceName = "NomeTitularChequeCartao";
			componNomeTitularCheque.Container = this.componBrabevexFrm;
			componNomeTitularCheque.LabelControl = this.lblNomeTitularCheque;
			componNomeTitularCheque.EKControl = this.cpoNomeTitularCheque;
			componNomeTitularCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNomeTitularCheque_Validating);
			componNomeTitularCheque.GotFocusHandler = new EventHandler(cpoNomeTitularCheque_GotFocus);
			componNomeTitularCheque.Required = false;
			componNomeTitularCheque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,32"
			);
			componCPFCNPJTitularCheque.Name = "CPFCNPJTitularCheque";
			componCPFCNPJTitularCheque.SourceName = "CPFCNPJTitularCheque";
			componCPFCNPJTitularCheque.Container = this.componBrabevexFrm;
			componCPFCNPJTitularCheque.LabelControl = this.lblCPFCNPJTitularCheque;
			componCPFCNPJTitularCheque.EKControl = this.cpoCPFCNPJTitularCheque;
			componCPFCNPJTitularCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCPFCNPJTitularCheque_Validating);
			componCPFCNPJTitularCheque.GotFocusHandler = new EventHandler(cpoCPFCNPJTitularCheque_GotFocus);
			componCPFCNPJTitularCheque.Required = false;
			// The CPF/CNPJ field is typed by the Brabevex.Br Cnp primitive, not a Brabevex.Primitive
			// text type.
			componCPFCNPJTitularCheque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex.Br",
				"Brabevex.Br",
				"Cnp",
				""
			);
			// The cheque's issue and due dates are optional BrabevexDate fields with the same
			// empty-argument provider as the main dates.
			componDataEmissaoCheque.Name = "DataEmissaoCheque";
			componDataEmissaoCheque.SourceName = "DataEmissaoCheque";
			componDataEmissaoCheque.Container = this.componBrabevexFrm;
			componDataEmissaoCheque.LabelControl = this.lblDataEmissaoCheque;
			componDataEmissaoCheque.EKControl = this.cpoDataEmissaoCheque;
			componDataEmissaoCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataEmissaoCheque_Validating);
			componDataEmissaoCheque.GotFocusHandler = new EventHandler(cpoDataEmissaoCheque_GotFocus);
			componDataEmissaoCheque.Required = false;
			componDataEmissaoCheque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			componDataVencimentoCheque.Name = "DataVencimentoCheque";
			componDataVencimentoCheque.SourceName = "DataVencimentoCheque";
			componDataVencimentoCheque.Container = this.componBrabevexFrm;
			componDataVencimentoCheque.LabelControl = this.lblDataVencimentoCheque;
			componDataVencimentoCheque.EKControl = this.cpoDataVencimentoCheque;
			componDataVencimentoCheque.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataVencimentoCheque_Validating);
			componDataVencimentoCheque.GotFocusHandler = new EventHandler(cpoDataVencimentoCheque_GotFocus);
			componDataVencimentoCheque.Required = false;
			componDataVencimentoCheque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			// Each cheque presentation is configured as a pair: an optional alínea field backed by
			// the MotivoDevolucaoCheque enumeration, with a BrabevexNatural "f,2" client provider,
			// followed by an optional date. The first and second pairs differ only in names,
			// controls and handlers.
			componAlineaPrimeiraReapresentacaoCh.Name = "AlineaPrimeiraReapresentacaoCh";
			componAlineaPrimeiraReapresentacaoCh.SourceName = "AlineaPrimeiraReapresentacaoCh";
			componAlineaPrimeiraReapresentacaoCh.Container = this.componBrabevexFrm;
			componAlineaPrimeiraReapresentacaoCh.LabelControl = this.lblAlineaPrimeiraReapresentacaoCh;
			componAlineaPrimeiraReapresentacaoCh.EKControl = this.cpoAlineaPrimeiraReapresentacaoCh;
			componAlineaPrimeiraReapresentacaoCh.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAlineaPrimeiraReapresentacaoCh_Validating);
			componAlineaPrimeiraReapresentacaoCh.GotFocusHandler = new EventHandler(cpoAlineaPrimeiraReapresentacaoCh_GotFocus);
			componAlineaPrimeiraReapresentacaoCh.Required = false;
			componAlineaPrimeiraReapresentacaoCh.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexNatural",
				@"f,2"
			);
			componAlineaPrimeiraReapresentacaoCh.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-Enumeracoes",
				@"PelsaZa.SGE.Enumeracoes",
				@"MotivoDevolucaoCheque",
				""
			);
			componDataPrimeiraReapresentacaoCh.Name = "DataPrimeiraReapresentacaoCh";
			componDataPrimeiraReapresentacaoCh.SourceName = "DataPrimeiraReapresentacaoCh";
			componDataPrimeiraReapresentacaoCh.Container = this.componBrabevexFrm;
			componDataPrimeiraReapresentacaoCh.LabelControl = this.lblDataPrimeiraReapresentacaoCh;
			componDataPrimeiraReapresentacaoCh.EKControl = this.cpoDataPrimeiraReapresentacaoCh;
			componDataPrimeiraReapresentacaoCh.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataPrimeiraReapresentacaoCh_Validating);
			componDataPrimeiraReapresentacaoCh.GotFocusHandler = new EventHandler(cpoDataPrimeiraReapresentacaoCh_GotFocus);
			componDataPrimeiraReapresentacaoCh.Required = false;
			componDataPrimeiraReapresentacaoCh.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			componAlineaSegundaReapresentacaoCh.Name = "AlineaSegundaReapresentacaoCh";
			componAlineaSegundaReapresentacaoCh.SourceName = "AlineaSegundaReapresentacaoCh";
			componAlineaSegundaReapresentacaoCh.Container = this.componBrabevexFrm;
			componAlineaSegundaReapresentacaoCh.LabelControl = this.lblAlineaSegundaReapresentacaoCh;
			componAlineaSegundaReapresentacaoCh.EKControl = this.cpoAlineaSegundaReapresentacaoCh;
			componAlineaSegundaReapresentacaoCh.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoAlineaSegundaReapresentacaoCh_Validating);
			componAlineaSegundaReapresentacaoCh.GotFocusHandler = new EventHandler(cpoAlineaSegundaReapresentacaoCh_GotFocus);
			componAlineaSegundaReapresentacaoCh.Required = false;
			componAlineaSegundaReapresentacaoCh.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexNatural",
				@"f,2"
			);
			componAlineaSegundaReapresentacaoCh.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-Enumeracoes",
				@"PelsaZa.SGE.Enumeracoes",
				@"MotivoDevolucaoCheque",
				""
			);
			componDataSegundaReapresentacaoCh.Name = "DataSegundaReapresentacaoCh";
			componDataSegundaReapresentacaoCh.SourceName = "DataSegundaReapresentacaoCh";
			componDataSegundaReapresentacaoCh.Container = this.componBrabevexFrm;
			componDataSegundaReapresentacaoCh.LabelControl = this.lblDataSegundaReapresentacaoCh;
			componDataSegundaReapresentacaoCh.EKControl = this.cpoDataSegundaReapresentacaoCh;
			componDataSegundaReapresentacaoCh.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataSegundaReapresentacaoCh_Validating);
			componDataSegundaReapresentacaoCh.GotFocusHandler = new EventHandler(cpoDataSegundaReapresentacaoCh_GotFocus);
			componDataSegundaReapresentacaoCh.Required = false;
			componDataSegundaReapresentacaoCh.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			// NumeroCartao shares SourceName NumeroChequeCartao and its "V,16" provider with
			// componNumeroChequeCartao.
			componNumeroCartao.Name = "NumeroCartao";
			componNumeroCartao.SourceName = "NumeroChequeCartao";
			componNumeroCartao.Container = this.componBrabevexFrm;
			componNumeroCartao.LabelControl = this.lblNumeroCartao;
			componNumeroCartao.EKControl = this.cpoNumeroCartao;
			componNumeroCartao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroCartao_Validating);
			componNumeroCartao.GotFocusHandler = new EventHandler(cpoNumeroCartao_GotFocus);
			componNumeroCartao.Required = false;
			componNumeroCartao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"V,16"
			);
			// NomeTitularCartao shares SourceName NomeTitularChequeCartao and its "v,32" provider
			// with componNomeTitularCheque.
			componNomeTitularCartao.Name = "NomeTitularCartao";
			componNomeTitularCartao.SourceName = "NomeTitularChequeCartao";
			componNomeTitularCartao.Container = this.componBrabevexFrm;
			componNomeTitularCartao.LabelControl = this.lblNomeTitularCartao;
			componNomeTitularCartao.EKControl = this.cpoNomeTitularCartao;
			componNomeTitularCartao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNomeTitularCartao_Validating);
			componNomeTitularCartao.GotFocusHandler = new EventHandler(cpoNomeTitularCartao_GotFocus);
			componNomeTitularCartao.Required = false;
			componNomeTitularCartao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,32"
			);
			// Bandeira is an optional lookup of BandeiraCartao with a BrabevexString "V,6"
			// provider. It is searched and expanded through classes in the CarteiraClientes
			// Fronteira namespace under frm:4530.
			componBandeira.Name = "Bandeira";
			componBandeira.SourceName = "Bandeira";
			componBandeira.Container = this.componBrabevexFrm;
			componBandeira.LabelControl = this.lblBandeira;
			componBandeira.EKControl = this.cpoBandeira;
			componBandeira.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoBandeira_Validating);
			componBandeira.GotFocusHandler = new EventHandler(cpoBandeira_GotFocus);
			componBandeira.SearchControl = this.btnBandeira;
			componBandeira.PFControl = this.lblBandeiraPF;
			componBandeira.Required = false;
			componBandeira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"V,6"
			);
			componBandeira.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"BandeiraCartao",
				""
			);
			componBandeira.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmBandeiraCartao",
				@"PelsaZa.SGE.CarteiraClientes.Fronteira",
				@"SelBandeiraCartao",
				"",
				@"frm:4530"
				,"Bandeira"

			);
			componBandeira.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmBandeiraCartao",
				@"PelsaZa.SGE.CarteiraClientes.Fronteira",
				@"FrmBandeiraCartao",
				"",
				@"frm:4530"
				,"Bandeira"

			);
			componMesAnoValidadeCartao.Name = "MesAnoValidadeCartao";
			componMesAnoValidadeCartao.SourceName = "MesAnoValidadeCartao";
			componMesAnoValidadeCartao.Container = this.componBrabevexFrm;
			componMesAnoValidadeCartao.LabelControl = this.lblMesAnoValidadeCartao;
			componMesAnoValidadeCartao.EKControl = this.cpoMesAnoValidadeCartao;
			componMesAnoValidadeCartao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMesAnoValidadeCartao_Validating);
			componMesAnoValidadeCartao.GotFocusHandler = new EventHandler(cpoMesAnoValidadeCartao_GotFocus);
			componMesAnoValidadeCartao.Required = false;
			// Validity month/year uses the BribeNexMesAno type from the OfficeManager type library,
			// not BrabevexDate.
			componMesAnoValidadeCartao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"t-OfficeManager",
				@"PelsaZa.OfficeManager.Tipos",
				@"BribeNexMesAno",
				""
			);
			// TipoCartao is optional and backed by the TipoCreditoDebito enumeration, with a
			// BrabevexWord provider whose argument is "F,1" in upper case. Argument strings in
			// this method mix letter case (v and V, f and F) and are passed exactly as written.
			componTipoCartao.Name = "TipoCartao";
			componTipoCartao.SourceName = "TipoCartao";
			componTipoCartao.Container = this.componBrabevexFrm;
			componTipoCartao.LabelControl = this.lblTipoCartao;
			componTipoCartao.EKControl = this.cpoTipoCartao;
			componTipoCartao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoCartao_Validating);
			componTipoCartao.GotFocusHandler = new EventHandler(cpoTipoCartao_GotFocus);
			componTipoCartao.Required = false;
			componTipoCartao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"F,1"
			);
			componTipoCartao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-Enumeracoes",
				@"PelsaZa.SGE.Enumeracoes",
				@"TipoCreditoDebito",
				""
			);
			// NumeroBanco is optional and disabled: a BrabevexWord "v,20" text field shown without
			// being typed here.
			componNumeroBanco.Name = "NumeroBanco";
			componNumeroBanco.SourceName = "NumeroBanco";
			componNumeroBanco.Container = this.componBrabevexFrm;
			componNumeroBanco.LabelControl = this.lblNumeroBanco;
			componNumeroBanco.EKControl = this.cpoNumeroBanco;
			componNumeroBanco.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroBanco_Validating);
			componNumeroBanco.GotFocusHandler = new EventHandler(cpoNumeroBanco_GotFocus);
			componNumeroBanco.Required = false;
			componNumeroBanco.Enabled = false;
			componNumeroBanco.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,20"
			);
			// DataConciliacao is optional and disabled, so the user cannot set it on this form;
			// the Conciliar and DesfazerConciliacao actions sit beside it in the action list.
			componDataConciliacao.Name = "DataConciliacao";
			componDataConciliacao.SourceName = "DataConciliacao";
			componDataConciliacao.Container = this.componBrabevexFrm;
			componDataConciliacao.LabelControl = this.lblDataConciliacao;
			componDataConciliacao.EKControl = this.cpoDataConciliacao;
			componDataConciliacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataConciliacao_Validating);
			componDataConciliacao.GotFocusHandler = new EventHandler(cpoDataConciliacao_GotFocus);
			componDataConciliacao.Required = false;
			componDataConciliacao.Enabled = false;
			componDataConciliacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexDate",
				""
			);
			// CPMF is a BrabevexBoolean with an edit control and handlers, but no LabelControl and
			// no client provider.
			componCPMF.Name = "CPMF";
			componCPMF.SourceName = "CPMF";
			componCPMF.Container = this.componBrabevexFrm;
			componCPMF.EKControl = this.cpoCPMF;
			componCPMF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCPMF_Validating);
			componCPMF.GotFocusHandler = new EventHandler(cpoCPMF_GotFocus);
			componCPMF.Required = false;
			// ContaCaixa2 is a disabled, optional UserObject whose server provider is
			// DocumentoBancos, not ContaCaixa. Its search and expand providers open
			// SelDocumentoBancos and FrmDocumentoBancos under frm:1200, captioned Conta/Caixa, and
			// its four client providers follow the DocumentoBancos layout. componTipoContaCaixa is
			// configured the same way with the caption Tipo.
			componContaCaixa2.Name = "ContaCaixa2";
			componContaCaixa2.SourceName = "ContaCaixa2";
			componContaCaixa2.Container = this.componBrabevexFrm;
			componContaCaixa2.LabelControl = this.lblContaCaixa2;
			componContaCaixa2.EKControl = this.cpoContaCaixa2;
			componContaCaixa2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContaCaixa2_Validating);
			componContaCaixa2.GotFocusHandler = new EventHandler(cpoContaCaixa2_GotFocus);
			componContaCaixa2.SearchControl = this.btnContaCaixa2;
			componContaCaixa2.PFControl = this.lblContaCaixa2PF;
			componContaCaixa2.Required = false;
			componContaCaixa2.Enabled = false;
			componContaCaixa2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componContaCaixa2.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,5"
			);
			componContaCaixa2.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,6"
			);
			componContaCaixa2.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,20"
			);
			componContaCaixa2.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			componContaCaixa2.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoBancos",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelDocumentoBancos",
				"",
				@"frm:1200"
				,"Conta/Caixa"

			);
			componContaCaixa2.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoBancos",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmDocumentoBancos",
				"",
				@"frm:1200"
				,"Conta/Caixa"

			);
			// TipoContaCaixa mirrors ContaCaixa2: disabled, optional, four DocumentoBancos client
			// providers, and DocumentoBancos search and expand under frm:1200.
			componTipoContaCaixa.Name = "TipoContaCaixa";
			componTipoContaCaixa.SourceName = "TipoContaCaixa";
			componTipoContaCaixa.Container = this.componBrabevexFrm;
			componTipoContaCaixa.LabelControl = this.lblTipoContaCaixa;
			componTipoContaCaixa.EKControl = this.cpoTipoContaCaixa;
			componTipoContaCaixa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoContaCaixa_Validating);
			componTipoContaCaixa.GotFocusHandler = new EventHandler(cpoTipoContaCaixa_GotFocus);
			componTipoContaCaixa.SearchControl = this.btnTipoContaCaixa;
			componTipoContaCaixa.PFControl = this.lblTipoContaCaixaPF;
			componTipoContaCaixa.Required = false;
			componTipoContaCaixa.Enabled = false;
			componTipoContaCaixa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componTipoContaCaixa.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,5"
			);
			componTipoContaCaixa.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,6"
			);
			componTipoContaCaixa.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,20"
			);
			componTipoContaCaixa.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			componTipoContaCaixa.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoBancos",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelDocumentoBancos",
				"",
				@"frm:1200"
				,"Tipo"

			);
			componTipoContaCaixa.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmDocumentoBancos",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmDocumentoBancos",
				"",
				@"frm:1200"
				,"Tipo"

			);
			// ValorDocumento, DataLancamento2 and Historico2 are disabled, optional text fields,
			// each with a BrabevexString "v,30" provider.
			componValorDocumento.Name = "ValorDocumento";
			componValorDocumento.SourceName = "ValorDocumento";
			componValorDocumento.Container = this.componBrabevexFrm;
			componValorDocumento.LabelControl = this.lblValorDocumento;
			componValorDocumento.EKControl = this.cpoValorDocumento;
			componValorDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorDocumento_Validating);
			componValorDocumento.GotFocusHandler = new EventHandler(cpoValorDocumento_GotFocus);
			componValorDocumento.Required = false;
			componValorDocumento.Enabled = false;
			componValorDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,30"
			);
			componDataLancamento2.Name = "DataLancamento2";
			componDataLancamento2.SourceName = "DataLancamento2";
			componDataLancamento2.Container = this.componBrabevexFrm;
			componDataLancamento2.LabelControl = this.lblDataLancamento2;
			componDataLancamento2.EKControl = this.cpoDataLancamento2;
			componDataLancamento2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataLancamento2_Validating);
			componDataLancamento2.GotFocusHandler = new EventHandler(cpoDataLancamento2_GotFocus);
			componDataLancamento2.Required = false;
			componDataLancamento2.Enabled = false;
			componDataLancamento2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,30"
			);
			componHistorico2.Name = "Historico2";
			componHistorico2.SourceName = "Historico2";
			componHistorico2.Container = this.componBrabevexFrm;
			componHistorico2.LabelControl = this.lblHistorico2;
			componHistorico2.EKControl = this.cpoHistorico2;
			componHistorico2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoHistorico2_Validating);
			componHistorico2.GotFocusHandler = new EventHandler(cpoHistorico2_GotFocus);
			componHistorico2.Required = false;
			componHistorico2.Enabled = false;
			componHistorico2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,30"
			);
			// The componDgApuracao columns repeat the contrapartida grid's ContaApuracao and
			// CentroApuracao settings exactly, including both client provider slots.
			componDgApuracaoContaApuracao.Name = "ContaApuracao";
			componDgApuracaoContaApuracao.SourceName = "ContaApuracao";
			componDgApuracaoContaApuracao.Container = this.componDgApuracao;
			componDgApuracaoContaApuracao.Label = "Conta de Apuração";
			componDgApuracaoContaApuracao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoContaApuracao.DataLength = 9;
			componDgApuracaoContaApuracao.PfLength = 17;
			componDgApuracaoContaApuracao.PfType = 0;
			componDgApuracaoContaApuracao.Required = true;
			componDgApuracaoContaApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,32"
			);
			componDgApuracaoContaApuracao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexNatural",
				@"V,6"
			);
			componDgApuracaoContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"ContaDeApuracao",
				""
			);
			componDgApuracaoCentroApuracao.Name = "CentroApuracao";
			componDgApuracaoCentroApuracao.SourceName = "CentroApuracao";
			componDgApuracaoCentroApuracao.Container = this.componDgApuracao;
			componDgApuracaoCentroApuracao.Label = "Centro de Resultados";
			componDgApuracaoCentroApuracao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoCentroApuracao.DataLength = 9;
			componDgApuracaoCentroApuracao.PfLength = 20;
			componDgApuracaoCentroApuracao.PfType = 1;
			componDgApuracaoCentroApuracao.Required = true;
			componDgApuracaoCentroApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,32"
			);
			componDgApuracaoCentroApuracao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexNatural",
				@"V,6"
			);
			componDgApuracaoCentroApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"CentroResultado",
				""
			);
			// In this grid, DocumentoApuracao is Required and hidden, with a server provider only,
			// unlike the contrapartida grid's column of the same name.
			componDgApuracaoDocumentoApuracao.Name = "DocumentoApuracao";
			componDgApuracaoDocumentoApuracao.SourceName = "DocumentoApuracao";
			componDgApuracaoDocumentoApuracao.Container = this.componDgApuracao;
			componDgApuracaoDocumentoApuracao.Label = "Documento";
			componDgApuracaoDocumentoApuracao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoDocumentoApuracao.DataLength = 9;
			componDgApuracaoDocumentoApuracao.PfLength = 50;
			componDgApuracaoDocumentoApuracao.PfType = 0;
			componDgApuracaoDocumentoApuracao.Required = true;
			componDgApuracaoDocumentoApuracao.Visible = false;
			componDgApuracaoDocumentoApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			componDgApuracaoProjeto.Name = "Projeto";
			componDgApuracaoProjeto.SourceName = "Projeto";
			componDgApuracaoProjeto.Container = this.componDgApuracao;
			componDgApuracaoProjeto.Label = "Projeto";
			componDgApuracaoProjeto.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoProjeto.DataLength = 9;
			componDgApuracaoProjeto.PfLength = 255;
			componDgApuracaoProjeto.PfType = 0;
			componDgApuracaoProjeto.Required = false;
			componDgApuracaoProjeto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componDgApuracaoProjeto.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componDgApuracaoProjeto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"ProjetoApuracao",
				""
			);
			// Valor and Historico match their contrapartida counterparts field for field: a
			// currency column of length 12, and a 250-character text column.
			componDgApuracaoValor.Name = "Valor";
			componDgApuracaoValor.SourceName = "Valor";
			componDgApuracaoValor.Container = this.componDgApuracao;
			componDgApuracaoValor.Label = "Valor";
			componDgApuracaoValor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgApuracaoValor.DataLength = 12;
			componDgApuracaoValor.PfLength = 13;
			componDgApuracaoValor.PfType = 0;
			componDgApuracaoValor.Required = true;
			componDgApuracaoValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexCurrency",
				""
			);
			componDgApuracaoHistorico.Name = "Historico";
			componDgApuracaoHistorico.SourceName = "Historico";
			componDgApuracaoHistorico.Container = this.componDgApuracao;
			componDgApuracaoHistorico.Label = "Histórico";
			componDgApuracaoHistorico.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoHistorico.DataLength = 250;
			componDgApuracaoHistorico.PfLength = 250;
			componDgApuracaoHistorico.PfType = 0;
			componDgApuracaoHistorico.Required = false;
			componDgApuracaoHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexString",
				@"v,250"
			);
			// The key column and ValidadorContrapartida match the contrapartida grid: both hidden,
			// with the same labels and lengths.
			componDgApuracaoAutoId.Name = "AutoId";
			componDgApuracaoAutoId.SourceName = "AutoId";
			componDgApuracaoAutoId.Container = this.componDgApuracao;
			componDgApuracaoAutoId.Label = "NumeradorAutomático";
			componDgApuracaoAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgApuracaoAutoId.DataLength = 9;
			componDgApuracaoAutoId.PfLength = 0;
			componDgApuracaoAutoId.PfType = 0;
			componDgApuracaoAutoId.Required = true;
			componDgApuracaoAutoId.Visible = false;
			componDgApuracaoValidadorContrapartida.Name = "ValidadorContrapartida";
			componDgApuracaoValidadorContrapartida.SourceName = "ValidadorContrapartida";
			componDgApuracaoValidadorContrapartida.Container = this.componDgApuracao;
			componDgApuracaoValidadorContrapartida.Label = "ValidadorContrapartida";
			componDgApuracaoValidadorContrapartida.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgApuracaoValidadorContrapartida.DataLength = 1;
			componDgApuracaoValidadorContrapartida.PfLength = 22;
			componDgApuracaoValidadorContrapartida.PfType = 0;
			componDgApuracaoValidadorContrapartida.Required = false;
			componDgApuracaoValidadorContrapartida.Visible = false;
			// Apuracao binds the same ListaLancamentosBCApuracao list as the contrapartida grid
			// and expands into FrmPreLancBCApuracao (frm:2330).
			componDgApuracao.Name = "Apuracao";
			componDgApuracao.ObjectName = "Apuracao";
			componDgApuracao.SourceName = "ListaLancamentosBCApuracao";
			componDgApuracao.Container = this.componBrabevexFrm;
			componDgApuracao.LabelControl = this.lblApuracao;
			componDgApuracao.GridControl = this.dgApuracao;
			componDgApuracao.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LINE;
			componDgApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmPreLancBCApuracao",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmPreLancBCApuracao",
				@"",
				@"frm:2330"
				,"Apuração de Resultados"
			);
			componDgApuracao.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				"DocumentoApuracao",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			// Filter 1 fixes ValidadorContrapartida = "D" as a STRING value, the counterpart of
			// the "C" on componDgApuracaoContraPartida.
			componDgApuracao.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef(
				"ValidadorContrapartida",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.STRING,
				"D");
			componDgApuracao.ExpandFiltersDef[2] = new Brabevex.Client.Component.BrabevexFilterDef(
				"DocumentoApuracao",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			componDgApuracao.NewHandler = new System.EventHandler(this.dgApuracao_New_Click);
			componDgApuracao.EditHandler = new System.EventHandler(this.dgApuracao_Edit_Click);
			componDgApuracao.DeleteHandler = new System.EventHandler(this.dgApuracao_Delete_Click);
			componDgApuracao.ExpandHandler = new System.EventHandler(this.dgApuracao_Expand_Click);
			componDgApuracao.UndoHandler = new System.EventHandler(this.dgApuracao_Undo_Click);
			componDgApuracao.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgApuracao_MountColumns);
			componDgApuracao.FillHandler = new BrabevexGridFillHandler(this.dgApuracao_Fill);
			componDgApuracao.MountRowHandler = new BrabevexGridMountRowHandler(this.dgApuracao_MountRow);
			// The Compromisso grid's key column is hidden and Required like the others, but has
			// PfLength 9 rather than 0.
			componDgCompromissoAutoId.Name = "AutoId";
			componDgCompromissoAutoId.SourceName = "AutoId";
			componDgCompromissoAutoId.Container = this.componDgCompromisso;
			componDgCompromissoAutoId.Label = "AutoId";
			componDgCompromissoAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgCompromissoAutoId.DataLength = 9;
			componDgCompromissoAutoId.PfLength = 9;
			componDgCompromissoAutoId.PfType = 0;
			componDgCompromissoAutoId.Required = true;
			componDgCompromissoAutoId.Visible = false;

			// Bordero is a hidden, required DocumentoBancos reference with the four-slot client
			// provider layout. The grid's expand filter keys on it.
			componDgCompromissoBordero.Name = "Bordero";
			componDgCompromissoBordero.SourceName = "Bordero";
			componDgCompromissoBordero.Container = this.componDgCompromisso;
			componDgCompromissoBordero.Label = "Bordero";
			componDgCompromissoBordero.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgCompromissoBordero.DataLength = 9;
			componDgCompromissoBordero.PfLength = 50;
			componDgCompromissoBordero.PfType = 0;
			componDgCompromissoBordero.Required = true;
			componDgCompromissoBordero.Visible = false;
			componDgCompromissoBordero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componDgCompromissoBordero.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,5"
			);
			componDgCompromissoBordero.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,6"
			);
			componDgCompromissoBordero.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,20"
			);
			componDgCompromissoBordero.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			// Descricao is the only visible column of this grid: a required BrabevexText column
			// with an empty argument.
			componDgCompromissoDescricao.Name = "Descricao";
			componDgCompromissoDescricao.SourceName = "Descricao";
			componDgCompromissoDescricao.Container = this.componDgCompromisso;
			componDgCompromissoDescricao.Label = "Descrição";
			componDgCompromissoDescricao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// A DataLength of 0 with BrabevexText marks free-length text; PfLength 255 only bounds
			// the display.
			componDgCompromissoDescricao.DataLength = 0;
			componDgCompromissoDescricao.PfLength = 255;
			componDgCompromissoDescricao.PfType = 0;
			componDgCompromissoDescricao.Required = true;
			componDgCompromissoDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexText",
				@""
			);
			// HistoricoBordero feeds this grid. DisableNew, DisableEdit and DisableDelete are
			// true, and only the Expand and Undo handlers are wired, so rows can be opened in
			// FrmHistoricoBordero (frm:2600) but not changed here.
			componDgCompromisso.Name = "Compromisso";
			componDgCompromisso.ObjectName = "Compromisso";
			componDgCompromisso.SourceName = "HistoricoBordero";
			componDgCompromisso.Container = this.componBrabevexFrm;
			componDgCompromisso.LabelControl = this.lblCompromisso;
			componDgCompromisso.GridControl = this.dgCompromisso;
			componDgCompromisso.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LINE;
			componDgCompromisso.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmHistoricoBordero",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmHistoricoBordero",
				@"",
				@"frm:2600"
				,"Compromisso"
			);
			componDgCompromisso.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				"Bordero",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			componDgCompromisso.DisableNew = true;
			componDgCompromisso.DisableEdit = true;
			componDgCompromisso.DisableDelete = true;
			componDgCompromisso.ExpandHandler = new System.EventHandler(this.dgCompromisso_Expand_Click);
			componDgCompromisso.UndoHandler = new System.EventHandler(this.dgCompromisso_Undo_Click);
			componDgCompromisso.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgCompromisso_MountColumns);
			componDgCompromisso.FillHandler = new BrabevexGridFillHandler(this.dgCompromisso_Fill);
			componDgCompromisso.MountRowHandler = new BrabevexGridMountRowHandler(this.dgCompromisso_MountRow);
			// In HistoricoPagamento, the AutoId column is visible but disabled, with a
			// BrabevexAutoNum provider and PfLength 9.
			componDgHistoricoPagamentoAutoId.Name = "AutoId";
			componDgHistoricoPagamentoAutoId.SourceName = "AutoId";
			componDgHistoricoPagamentoAutoId.Container = this.componDgHistoricoPagamento;
			componDgHistoricoPagamentoAutoId.Label = "AutoId";
			componDgHistoricoPagamentoAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgHistoricoPagamentoAutoId.DataLength = 9;
			componDgHistoricoPagamentoAutoId.PfLength = 9;
			componDgHistoricoPagamentoAutoId.PfType = 0;
			componDgHistoricoPagamentoAutoId.Required = true;
			componDgHistoricoPagamentoAutoId.Enabled = false;
			componDgHistoricoPagamentoAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAutoNum",
				@""
			);
			// DocumentoPagCancelado is the hidden, required DocumentoBancos link with the
			// four-slot client providers. The grid's expand filter keys on it.
			componDgHistoricoPagamentoDocumentoPagCancelado.Name = "DocumentoPagCancelado";
			componDgHistoricoPagamentoDocumentoPagCancelado.SourceName = "DocumentoPagCancelado";
			componDgHistoricoPagamentoDocumentoPagCancelado.Container = this.componDgHistoricoPagamento;
			componDgHistoricoPagamentoDocumentoPagCancelado.Label = "Documento do Pagamento Cancelado";
			componDgHistoricoPagamentoDocumentoPagCancelado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgHistoricoPagamentoDocumentoPagCancelado.DataLength = 9;
			componDgHistoricoPagamentoDocumentoPagCancelado.PfLength = 50;
			componDgHistoricoPagamentoDocumentoPagCancelado.PfType = 0;
			componDgHistoricoPagamentoDocumentoPagCancelado.Required = true;
			componDgHistoricoPagamentoDocumentoPagCancelado.Visible = false;
			componDgHistoricoPagamentoDocumentoPagCancelado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,10"
			);
			componDgHistoricoPagamentoDocumentoPagCancelado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,5"
			);
			componDgHistoricoPagamentoDocumentoPagCancelado.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexAlphaNum",
				@"v,6"
			);
			componDgHistoricoPagamentoDocumentoPagCancelado.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexWord",
				@"v,20"
			);
			componDgHistoricoPagamentoDocumentoPagCancelado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"e-SGE",
				@"PelsaZa.SGE.Entidade",
				@"DocumentoBancos",
				""
			);
			// Descricao is a required BrabevexText column with DataLength 0 and PfLength 255, the
			// same settings as the Compromisso grid's Descricao.
			componDgHistoricoPagamentoDescricao.Name = "Descricao";
			componDgHistoricoPagamentoDescricao.SourceName = "Descricao";
			componDgHistoricoPagamentoDescricao.Container = this.componDgHistoricoPagamento;
			componDgHistoricoPagamentoDescricao.Label = "Descrição";
			componDgHistoricoPagamentoDescricao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgHistoricoPagamentoDescricao.DataLength = 0;
			componDgHistoricoPagamentoDescricao.PfLength = 255;
			componDgHistoricoPagamentoDescricao.PfType = 0;
			componDgHistoricoPagamentoDescricao.Required = true;
			componDgHistoricoPagamentoDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"Brabevex",
				"Brabevex.Primitive",
				"BrabevexText",
				@""
			);
			// HistoricoPagamento is read-only: all four Disable flags are set, including
			// DisableExpand, and no New, Edit, Delete, Expand or Undo handler is wired. It still
			// declares an ExpandProvider, a filter on DocumentoPagCancelado, and the MountColumns,
			// Fill and MountRow callbacks.
			componDgHistoricoPagamento.Name = "HistoricoPagamento";
			componDgHistoricoPagamento.ObjectName = "HistoricoPagamento";
			componDgHistoricoPagamento.SourceName = "HistoricoDocBanco";
			componDgHistoricoPagamento.Container = this.componBrabevexFrm;
			componDgHistoricoPagamento.LabelControl = this.lblHistoricoPagamento;
			componDgHistoricoPagamento.GridControl = this.dgHistoricoPagamento;
			componDgHistoricoPagamento.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LINE;
			componDgHistoricoPagamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"FrmHistoricoDocBanco",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"FrmHistoricoDocBanco",
				@"",
				@"frm:2936"
				,"Histórico de pagamentos"
			);
			componDgHistoricoPagamento.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				"DocumentoPagCancelado",
				"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				null);
			componDgHistoricoPagamento.DisableNew = true;
			componDgHistoricoPagamento.DisableEdit = true;
			componDgHistoricoPagamento.DisableDelete = true;
			componDgHistoricoPagamento.DisableExpand = true;
			componDgHistoricoPagamento.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgHistoricoPagamento_MountColumns);
			componDgHistoricoPagamento.FillHandler = new BrabevexGridFillHandler(this.dgHistoricoPagamento_Fill);
			componDgHistoricoPagamento.MountRowHandler = new BrabevexGridMountRowHandler(this.dgHistoricoPagamento_MountRow);
			// The form-level FiltroEmpresa is hidden and optional, and gets
			// cpoFiltroEmpresa_GetDValue as its DValueHandler. It shares its names with the
			// Pagamentos grid's hidden column.
			componFiltroEmpresa.Name = "FiltroEmpresa";
			componFiltroEmpresa.SourceName = "FiltroEmpresa";
			componFiltroEmpresa.Container = this.componBrabevexFrm;
			componFiltroEmpresa.Required = false;
			componFiltroEmpresa.Visible = false;
			componFiltroEmpresa.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoFiltroEmpresa_GetDValue);
			// Once every component is configured, the form component is pointed back at this form.
			this.componBrabevexFrm.Form = this;
			// The description line is built from Numero and then Operacao, in slot order.
			// brabevexDescLine_Refresh is registered as RefreshDescLineHandler further down.
			componBrabevexFrm.DescLineCompons[0] = this.componNumero;
			componBrabevexFrm.DescLineCompons[1] = this.componOperacao;
			// componAutoId is the single primary-key component; the hidden, required AutoId
			// configured at the start fills this slot.
			componBrabevexFrm.PKCompons[0] = this.componAutoId;

			// The form's own SearchProvider names SelDocumentoBancos under frm:1200 with empty
			// assembly and caption strings. DocumentoOrigem's search provider names the same class
			// and code, but fills in the assembly and caption.
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo(
				"",
				"",
				@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
				@"SelDocumentoBancos",
				"",
				@"frm:1200"
				,""

			);
			// SetComplInfo registers the form code 1200, the FORM_VERSION constant, the object
			// name DocumentoBancos and the entity type PelsaZa.SGE.Entidade.DocumentoBancos. The
			// code matches the frm:1200 used by every provider in this method that opens this
			// form.
			componBrabevexFrm.SetComplInfo(
				@"1200",
				FORM_VERSION,
				@"DocumentoBancos",
				@"PelsaZa.SGE.Entidade.DocumentoBancos",
				false
			);
			// The toolbar handlers for new, undo, the four navigation moves, edit, delete, save,
			// search and advanced search are each routed to a btnBrabevex*_Click method of this
			// form.
			componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			componBrabevexFrm.MoveFirstHandler = new System.EventHandler(this.btnBrabevexFirst_Click);
			componBrabevexFrm.MovePreviousHandler = new System.EventHandler(this.btnBrabevexPrevious_Click);
			componBrabevexFrm.MoveNextHandler = new System.EventHandler(this.btnBrabevexNext_Click);
			componBrabevexFrm.MoveLastHandler = new System.EventHandler(this.btnBrabevexLast_Click);
			componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// One local variable, brabevexAction, is reused for all eleven actions. Each block
			// builds a new action, sets its filters and image, and stores it in its slot. If a
			// block is moved, its slot index must move with it.
			BrabevexAction	brabevexAction;
			// These are form-level callbacks for tree updates, leaving an expansion, refreshing
			// the description line, filling the form and closing it.
			componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			// The collection is sized 11, and slots 0 to 10 are filled in order, one per action
			// block. Adding an action means raising this count and using the next index.
			componBrabevexFrm.Actions = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionCollection(11);
			// Conciliar opens ActConciliarVariosDocumentos (frm:3563). Its four filters use
			// COMPONENT_VALUE, naming form components by their Name. NumeroInicio and NumeroFinal
			// both take Numero, so for Numero 000123 both ends of the range receive 000123.
			// ContaCaixaDocumento and Tipo are passed under their own names.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"Conciliar",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"ActConciliarVariosDocumentos",
					@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
					@"ActConciliarVariosDocumentos",
					@"3",
					"frm:3563"
					,"Conciliar Documento"

				)


			);
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"NumeroInicio",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COMPONENT_VALUE,
				@"Numero"
			);
			brabevexAction.FiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"NumeroFinal",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COMPONENT_VALUE,
				@"Numero"
			);
			brabevexAction.FiltersDef[2] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"ContaCaixaDocumento",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COMPONENT_VALUE,
				@"ContaCaixaDocumento"
			);
			brabevexAction.FiltersDef[3] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"Tipo",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COMPONENT_VALUE,
				@"Tipo"
			);
			// The image is loaded from the form's resources with the en-US culture. Refresh is set
			// to true on this action and on no other.
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnConciliar.Image", new System.Globalization.CultureInfo("en-US"))));
			brabevexAction.Refresh = true;
			componBrabevexFrm.Actions[0] = brabevexAction;
			// The click handler is assigned through the collection slot after the action has been
			// stored there.
			componBrabevexFrm.Actions[0].Handler = new System.EventHandler(this.btnConciliar_Click);
			// VisualizarContraPartida opens FrmDocumentoBancos itself under frm:1200 and declares
			// no filters.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"VisualizarContraPartida",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"FrmDocumentoBancos",
					@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
					@"FrmDocumentoBancos",
					@"1",
					"frm:1200"
					,"Documento de ContraPartida"

				)


			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizarContraPartida.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[1] = brabevexAction;
			componBrabevexFrm.Actions[1].Handler = new System.EventHandler(this.btnVisualizarContraPartida_Click);
			// DesfazerConciliacao names ActEmissaoDocumentoBancos (frm:1887), a different class
			// from the one Conciliar opens, and declares no filters.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"DesfazerConciliacao",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"ActEmissaoDocumentoBancos",
					@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
					@"ActEmissaoDocumentoBancos",
					@"3",
					"frm:1887"
					,"Desfazer Conciliação"

				)


			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnDesfazerConciliacao.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[2] = brabevexAction;
			componBrabevexFrm.Actions[2].Handler = new System.EventHandler(this.btnDesfazerConciliacao_Click);
			// Emitir opens the report RptEmissaoBordero with one Bordero filter of VALUE type and
			// empty value. The fifth provider argument follows the kind of class named: "4" for
			// each Rpt report here, "3" for each Act class and "1" for the Frm forms.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"Emitir",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"RptEmissaoBordero",
					@"PelsaZa.SGE.Financeiro.Bancos.Relatorio",
					@"RptEmissaoBordero",
					@"4",
					"frm:2009"
					,"Emitir"

				)


			);
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"Bordero",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				@""
			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnEmitir.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[3] = brabevexAction;
			componBrabevexFrm.Actions[3].Handler = new System.EventHandler(this.btnEmitir_Click);
			// GerarArquivoRemessa opens ActGerarRemessaPagamento (frm:1966) with the same Bordero
			// filter as Emitir.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"GerarArquivoRemessa",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"ActGerarRemessaPagamento",
					@"PelsaZa.SGE.Financeiro.Bancos.Fronteira",
					@"ActGerarRemessaPagamento",
					@"3",
					"frm:1966"
					,"Gerar Arquivo de Remessa de Pagamento Eletrônico"

				)


			);
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"Bordero",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				@""
			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarArquivoRemessa.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[4] = brabevexAction;
			componBrabevexFrm.Actions[4].Handler = new System.EventHandler(this.btnGerarArquivoRemessa_Click);
			// PreLancamentosContabeis opens FrmPreLancamentoContabilBCx from the Controladoria
			// Contabilidade namespace, filtered on DocumentoBancoOrigem.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"PreLancamentosContabeis",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"FrmPreLancamentoContabilBCx",
					@"PelsaZa.SGE.Controladoria.Contabilidade.Fronteira",
					@"FrmPreLancamentoContabilBCx",
					@"1",
					"frm:3096"
					,"Pre Lancamentos Contábeis"

				)


			);
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"DocumentoBancoOrigem",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				@""
			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnPreLancamentosContabeis.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[5] = brabevexAction;
			componBrabevexFrm.Actions[5].Handler = new System.EventHandler(this.btnPreLancamentosContabeis_Click);
			// ImprimirRecibo and ComprovanteOperacao are reports, each filtered on a field named
			// Documento.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"ImprimirRecibo",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"RptEmissaoRecibo",
					@"PelsaZa.SGE.Financeiro.Bancos.Relatorio",
					@"RptEmissaoRecibo",
					@"4",
					"frm:2375"
					,"Imprimir Recibo"

				)


			);
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"Documento",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				@""
			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirRecibo.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[6] = brabevexAction;
			componBrabevexFrm.Actions[6].Handler = new System.EventHandler(this.btnImprimirRecibo_Click);
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"ComprovanteOperacao",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"RptComprovanteOperacao",
					@"PelsaZa.SGE.Financeiro.Bancos.Relatorio",
					@"RptComprovanteOperacao",
					@"4",
					"frm:4030"
					,"Comprovante de Operação"

				)


			);
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"Documento",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				@""
			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnComprovanteOperacao.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[7] = brabevexAction;
			componBrabevexFrm.Actions[7].Handler = new System.EventHandler(this.btnComprovanteOperacao_Click);
			// ListagemProcuracoes opens RptListagemProcuracoes from the ContasPagar reports
			// namespace and declares no filters.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"ListagemProcuracoes",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"RptListagemProcuracoes",
					@"PelsaZa.SGE.Financeiro.ContasPagar.Relatorio",
					@"RptListagemProcuracoes",
					@"4",
					"frm:3449"
					,"Verificar Procurações"

				)


			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnListagemProcuracoes.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[8] = brabevexAction;
			componBrabevexFrm.Actions[8].Handler = new System.EventHandler(this.btnListagemProcuracoes_Click);
			// OrdemPagamento opens ActOrdemPagamento from
			// PelsaZa.SGE.Siderurgia.Carvao.Relatorios, filtered on DocumentoBancos, and is stored
			// in slot 9.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"OrdemPagamento",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"ActOrdemPagamento",
					@"PelsaZa.SGE.Siderurgia.Carvao.Relatorios",
					@"ActOrdemPagamento",
					@"3",
					"frm:4178"
					,"Impressão de Ordem de Pagamento"

				)


			);
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"DocumentoBancos",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				@""
			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnOrdemPagamento.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[9] = brabevexAction;
			// ComprovanteSangria fills the last slot, 10. It opens RptComprovanteSangria
			// (frm:5069), filtered on DocumentoSangria.
			brabevexAction = 
				new 
				Brabevex.Client.Component.Compounds.Forms.BrabevexAction
			(
				"ComprovanteSangria",
				new Brabevex.Reflection.BrabevexProviderInfo(
					"",
					"RptComprovanteSangria",
					@"PelsaZa.SGE.Financeiro.Bancos.Relatorio",
					@"RptComprovanteSangria",
					@"4",
					"frm:5069"
					,"Comprovante de Sangria"

				)


			);
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef(
				@"DocumentoSangria",
				@"",
				"=",
				Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE,
				@""
			);
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnComprovanteSangria.Image", new System.Globalization.CultureInfo("en-US"))));
			componBrabevexFrm.Actions[10] = brabevexAction;
        }
    }
}
