/*
Description:   MÚDULO CONTAS BANCÁRIAS</br>
*/
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Brabevex.Client;
using Brabevex.Reflection;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Process;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Classe responsável pelo frame de Documento Bancario
	/// </summary>
	public partial class FrmDocumentoBancosEdicao : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Builds every Brabevex component of the bank document form, binds each one to its entity
		/// property, label, edit control and handlers, and then registers them with componBrabevexFrm.
		/// It runs in two passes: first it creates all components, then it sets their properties.
		/// This order matters because columns and fields refer to grids and to componBrabevexFrm
		/// through Container, so those objects must already exist when a Container is assigned.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every component must be created here, before any property is set below. Otherwise a
			// Container assignment further down would capture a null grid reference.
			this.componAutoId = new BrabevexAutoNum();
            // Every lookup field that refers to another record is a BrabevexUserObject. In the
            // second pass each one gets a ServerProvider naming the entity it refers to, and the
            // ones with a search button also get Search and Expand providers. Plain values use
            // BrabevexText, BrabevexDate or BrabevexNum instead, and those carry only client
            // providers.
            this.componContaCaixaDocumento = new BrabevexUserObject();
            this.componTipo = new BrabevexUserObject();
            this.componNumero = new BrabevexText();
            this.componNatureza = new BrabevexUserObject();
            this.componDocumentoOrigem = new BrabevexUserObject();
            // Data and DataLancamento are separate BrabevexDate components bound to two different
            // entity properties. The second pass gives both the same BrabevexDate client provider,
            // marks both required and starts both disabled, so a change to one usually belongs in
            // the other too.
            this.componData = new BrabevexDate();
            this.componDataLancamento = new BrabevexDate();
            // componValor and componValorReapresentado are the only header BrabevexNum components.
            // Both get the BrabevexCurrency client provider, which is also the provider of every
            // value column in the grids.
            this.componValor = new BrabevexNum();
            this.componHistorico = new BrabevexText();
            // Situacao and Operacao are BrabevexAppObject rather than BrabevexUserObject. Their
            // ServerProvider points at an enumeration in PelsaZa.SGE.Enumeracoes instead of an
            // entity in PelsaZa.SGE.Entidade, and neither gets a search button, search provider or
            // expand provider.
            this.componSituacao = new BrabevexAppObject();
            this.componOperacao = new BrabevexAppObject();
            // Each grid's columns are constructed before the grid that owns them. This works
            // because nothing links a column to its grid until the second pass sets the column's
            // Container, and by then every grid object already exists.
            this.componDgDocumentosReceberAutoId = new BrabevexAutoNumColumn();
            this.componDgDocumentosReceberDocumento = new BrabevexUserObjectColumn();
            this.componDgDocumentosReceberDocumentoReceberAdiantamento = new BrabevexUserObjectColumn();
            this.componDgDocumentosReceberValorDevolucao = new BrabevexNumColumn();
            // Six BrabevexGrid objects are created in this pass: DocumentosReceber, Compromissos,
            // Pagamentos, ApuracaoContraPartida, PagamentosEstornados and Apuracao. In the second
            // pass each becomes a child of componBrabevexFrm and the Container of its own columns,
            // and all six get the GRID_UPDATEABLE_TRANSACTIONED grid type.
            this.componDgDocumentosReceber = new BrabevexGrid();
            this.componDgCompromissosAutoId = new BrabevexAutoNumColumn();
            this.componDgCompromissosDocumento = new BrabevexUserObjectColumn();
            this.componDgCompromissosCompromissoAdiantamento = new BrabevexUserObjectColumn();
            this.componDgCompromissosValorDevolucao = new BrabevexNumColumn();
            this.componDgCompromissos = new BrabevexGrid();
            // The payments grid has eight columns, as many as each of the two apuração grids. In
            // the second pass ValorAPagar is its only column that is neither disabled nor hidden.
            this.componDgPagamentosCompromissoPagamento = new BrabevexUserObjectColumn();
            this.componDgPagamentosData = new BrabevexDateColumn();
            this.componDgPagamentosValorAPagar = new BrabevexNumColumn();
            this.componDgPagamentosAutoID = new BrabevexAutoNumColumn();
            this.componDgPagamentosDocumentoBC = new BrabevexUserObjectColumn();
            this.componDgPagamentosValorOriginal = new BrabevexNumColumn();
            this.componDgPagamentosCancelado = new BrabevexBooleanColumn();
            this.componDgPagamentosFiltroEmpresa = new BrabevexTextColumn();
            this.componDgPagamentos = new BrabevexGrid();
            // ContaCaixaLancar, TipoDocumentoContrapartida, NumeroDocumentoContrapartida and
            // NaturezaContrapartida form the counter-entry group of header fields. All four are
            // optional. Each reuses the providers of its counterpart among ContaCaixaDocumento,
            // Tipo, Numero and Natureza. The only differences are a search caption on the type
            // lookup and the argument of the number's text provider.
            this.componContaCaixaLancar = new BrabevexUserObject();
            this.componTipoDocumentoContrapartida = new BrabevexUserObject();
            this.componNumeroDocumentoContrapartida = new BrabevexText();
            this.componNaturezaContrapartida = new BrabevexUserObject();
            // The counter-entry allocation grid's eight columns are created here, and
            // componDgApuracao's matching set is created further down. The second pass configures
            // the two sets almost identically, so a change to a column in one grid usually has to
            // be repeated in the other.
            this.componDgApuracaoContraPartidaContaApuracao = new BrabevexUserObjectColumn();
            this.componDgApuracaoContraPartidaCentroApuracao = new BrabevexUserObjectColumn();
            this.componDgApuracaoContraPartidaDocumentoApuracao = new BrabevexUserObjectColumn();
            this.componDgApuracaoContraPartidaProjeto = new BrabevexUserObjectColumn();
            this.componDgApuracaoContraPartidaValor = new BrabevexNumColumn();
            this.componDgApuracaoContraPartidaHistorico = new BrabevexTextColumn();
            this.componDgApuracaoContraPartidaAutoId = new BrabevexAutoNumColumn();
            this.componDgApuracaoContraPartidaValidadorContrapartida = new BrabevexTextColumn();
            this.componDgApuracaoContraPartida = new BrabevexGrid();
            // DocBaixaRecebimento, DocRecebimento, AdiantamentoReapresentado and
            // ValorReapresentado are extra header fields. The three lookups get search and expand
            // forms from the PelsaZa.SGE.Financeiro.ContasReceber.Fronteira namespace. All four
            // are optional and start disabled.
            this.componDocBaixaRecebimento = new BrabevexUserObject();
            this.componDocRecebimento = new BrabevexUserObject();
            this.componAdiantamentoReapresentado = new BrabevexUserObject();
            this.componValorReapresentado = new BrabevexNum();
            // The reversed-payment columns are a hidden id, a hidden DocumentoEstorno
            // back-reference to this document, the reversed Pagamento and its value. The last two
            // are disabled in the second pass, so this grid shows data but takes no input through
            // its columns.
            this.componDgPagamentosEstornadosAutoId = new BrabevexAutoNumColumn();
            this.componDgPagamentosEstornadosDocumentoEstorno = new BrabevexUserObjectColumn();
            this.componDgPagamentosEstornadosPagamentoEstornado = new BrabevexUserObjectColumn();
            this.componDgPagamentosEstornadosValorPagamento = new BrabevexNumColumn();
            this.componDgPagamentosEstornados = new BrabevexGrid();
            this.componDgApuracaoContaApuracao = new BrabevexUserObjectColumn();
            this.componDgApuracaoCentroApuracao = new BrabevexUserObjectColumn();
            this.componDgApuracaoDocumentoApuracao = new BrabevexUserObjectColumn();
            this.componDgApuracaoProjeto = new BrabevexUserObjectColumn();
            this.componDgApuracaoValor = new BrabevexNumColumn();
            this.componDgApuracaoHistorico = new BrabevexTextColumn();
            this.componDgApuracaoAutoId = new BrabevexAutoNumColumn();
            this.componDgApuracaoValidadorContrapartida = new BrabevexTextColumn();
            this.componDgApuracao = new BrabevexGrid();
            // componFiltroEmpresa is the last component created and the last one configured before
            // the form itself. It gets no label, edit control, handler or provider, only a binding
            // and a hidden state.
            this.componFiltroEmpresa = new BrabevexText();
			// AutoId is required but never shown, because it is registered below as the form's
			// primary key.
			this.componAutoId.Name = "AutoId";
			// SourceName is the entity property the component is bound to, while Name identifies
			// the component. For most fields the two are equal, but the grids and
			// DocBaixaRecebimento show that they can differ, and only SourceName has to match the
			// entity.
			this.componAutoId.SourceName = "AutoId";
			// A header field's Container is componBrabevexFrm, while a grid column's Container is
			// its grid. This assignment decides whether a component belongs to the form's record
			// or to one of its lists.
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
            // ContaCaixaDocumento shows the full wiring of a header lookup: a label, the edit
            // control cpoContaCaixaDocumento, Validating and GotFocus handlers, the search button
            // btnContaCaixaDocumento and the extra label lblContaCaixaDocumentoPF. The other
            // header lookups below repeat this pattern with their own controls and handlers.
            this.componContaCaixaDocumento.Name = "ContaCaixaDocumento";
            this.componContaCaixaDocumento.SourceName = "ContaCaixaDocumento";
            this.componContaCaixaDocumento.Container = this.componBrabevexFrm;
            this.componContaCaixaDocumento.LabelControl = this.lblContaCaixaDocumento;
            this.componContaCaixaDocumento.EKControl = this.cpoContaCaixaDocumento;
            // ValidatingHandler takes a CancelEventHandler, so cpoContaCaixaDocumento_Validating
            // receives CancelEventArgs. In Windows Forms, setting Cancel to true keeps focus in
            // the control and suppresses its Validated event.
            this.componContaCaixaDocumento.ValidatingHandler = new CancelEventHandler(this.cpoContaCaixaDocumento_Validating);
            this.componContaCaixaDocumento.GotFocusHandler = new EventHandler(this.cpoContaCaixaDocumento_GotFocus);
            // btnContaCaixaDocumento is paired with the SearchProvider set below. Fields that get
            // no SearchControl, such as Numero, Data or Valor, also get no SearchProvider.
            this.componContaCaixaDocumento.SearchControl = this.btnContaCaixaDocumento;
            this.componContaCaixaDocumento.PFControl = this.lblContaCaixaDocumentoPF;
            this.componContaCaixaDocumento.Required = true;
            // Most header fields start disabled. Any enabling happens elsewhere, so setting
            // Required here does not by itself make a field editable.
            this.componContaCaixaDocumento.Enabled = false;
            // This lookup carries two client providers, indexed 0 and 1, one per key part sent to
            // the ContaCaixa server provider. The array index sets the order of the parts.
            this.componContaCaixaDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // Index 1 is a BrabevexAlphaNum key part. ContaCaixaLancar uses the same two-part pair
            // for ContaCaixa, and the DocumentoBancos references in DocumentoOrigem and the
            // counter-entry DocumentoApuracao column start with the same two providers.
            this.componContaCaixaDocumento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            // The ServerProvider names ContaCaixa in PelsaZa.SGE.Entidade as the entity this field
            // refers to. ContaCaixaLancar names the same entity and has identical client
            // providers, so the two fields accept the same keys.
            this.componContaCaixaDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
            // The SearchProvider and ExpandProvider share a namespace, a form id and a caption but
            // name different forms. SelContaCaixa goes with the search button, and FrmContaCaixa
            // goes with expansion. ContaCaixaLancar repeats this exact pair.
            this.componContaCaixaDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "Conta/Caixa");
            this.componContaCaixaDocumento.ExpandProvider = new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmContaCaixa", "", "frm:1161", "Conta/Caixa");
            // Tipo is a required lookup with a single key part on TipoDocumentoBancario.
            // TipoDocumentoContrapartida reuses its client, server, search and expand providers
            // and changes only the caption, from Tipo to Tipo de Documento.
            this.componTipo.Name = "Tipo";
            this.componTipo.SourceName = "Tipo";
            this.componTipo.Container = this.componBrabevexFrm;
            this.componTipo.LabelControl = this.lblTipo;
            this.componTipo.EKControl = this.cpoTipo;
            this.componTipo.ValidatingHandler = new CancelEventHandler(this.cpoTipo_Validating);
            this.componTipo.GotFocusHandler = new EventHandler(this.cpoTipo_GotFocus);
            this.componTipo.SearchControl = this.btnTipo;
            this.componTipo.PFControl = this.lblTipoPF;
            this.componTipo.Required = true;
            this.componTipo.Enabled = false;
            // This single BrabevexAlphaNum provider is also the third key part, at index 2, of
            // each DocumentoBancos reference that declares four client providers.
            this.componTipo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
            this.componTipo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoBancario", "", "");
            this.componTipo.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "frm:1180", "Tipo");
            this.componTipo.ExpandProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmTipoDocumentoBancario", "", "frm:1180", "Tipo");
            // Numero is plain text with no search button and no server provider. At the end it is
            // registered as DescLineCompons[0] of componBrabevexFrm, with Operacao at index 1.
            this.componNumero.Name = "Numero";
            this.componNumero.SourceName = "Numero";
            this.componNumero.Container = this.componBrabevexFrm;
            this.componNumero.LabelControl = this.lblNumero;
            this.componNumero.EKControl = this.cpoNumero;
            this.componNumero.ValidatingHandler = new CancelEventHandler(this.cpoNumero_Validating);
            this.componNumero.GotFocusHandler = new EventHandler(this.cpoNumero_GotFocus);
            this.componNumero.Required = true;
            this.componNumero.Enabled = false;
            // These provider arguments are repeated as the fourth key part of DocumentoOrigem and
            // of the counter-entry DocumentoApuracao column. NumeroDocumentoContrapartida also
            // uses BrabevexWord, but with the argument v,10 instead of v,20.
            this.componNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
            // Natureza is a required lookup with a single key part on the Natureza entity. Its
            // client provider is BrabevexNatural rather than a text primitive, and
            // NaturezaContrapartida uses the same one.
            this.componNatureza.Name = "Natureza";
            this.componNatureza.SourceName = "Natureza";
            this.componNatureza.Container = this.componBrabevexFrm;
            this.componNatureza.LabelControl = this.lblNatureza;
            this.componNatureza.EKControl = this.cpoNatureza;
            this.componNatureza.ValidatingHandler = new CancelEventHandler(this.cpoNatureza_Validating);
            this.componNatureza.GotFocusHandler = new EventHandler(this.cpoNatureza_GotFocus);
            this.componNatureza.SearchControl = this.btnNatureza;
            this.componNatureza.PFControl = this.lblNaturezaPF;
            this.componNatureza.Required = true;
            // Natureza does not set Enabled to false. Along with NaturezaContrapartida, it is the
            // only header lookup left in its default enabled state here.
            this.componNatureza.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            this.componNatureza.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
            // Natureza's search and expand forms come from PelsaZa.SGE.Fronteira rather than the
            // Bancos namespace that most lookups here use. NaturezaContrapartida points at the
            // same two forms with the same caption.
            this.componNatureza.SearchProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "frm:1062", "Natureza");
            this.componNatureza.ExpandProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "Natureza");
            this.componDocumentoOrigem.Name = "DocumentoOrigem";
            this.componDocumentoOrigem.SourceName = "DocumentoOrigem";
            // DocumentoOrigem is the only header reference to another DocumentoBancos. It is
            // optional.
            this.componDocumentoOrigem.Container = this.componBrabevexFrm;
            this.componDocumentoOrigem.LabelControl = this.lblDocumentoOrigem;
            this.componDocumentoOrigem.EKControl = this.cpoDocumentoOrigem;
            this.componDocumentoOrigem.ValidatingHandler = new CancelEventHandler(this.cpoDocumentoOrigem_Validating);
            this.componDocumentoOrigem.GotFocusHandler = new EventHandler(this.cpoDocumentoOrigem_GotFocus);
            this.componDocumentoOrigem.SearchControl = this.btnDocumentoOrigem;
            this.componDocumentoOrigem.PFControl = this.lblDocumentoOrigemPF;
            // The origin reference is the only required-false field in the first block of header
            // fields. Each header field set up before it is required.
            this.componDocumentoOrigem.Required = false;
            this.componDocumentoOrigem.Enabled = false;
            // The origin-document lookup takes four key parts, indexed 0 to 3, for
            // DocumentoBancos. The order must match the server entity's key.
            this.componDocumentoOrigem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // Together with index 0, indexes 1 to 3 repeat in order the providers of
            // ContaCaixaDocumento's two parts, Tipo and Numero. Each key part therefore accepts
            // the same input as the matching header field of a bank document.
            this.componDocumentoOrigem.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componDocumentoOrigem.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
            this.componDocumentoOrigem.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
            this.componDocumentoOrigem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
            // The search and expand forms for the origin document come from this same Bancos
            // namespace under the caption Documento de Origem. The form's own SearchProvider at
            // the end names SelDocumentoBancos with a different form id and an empty caption.
            this.componDocumentoOrigem.SearchProvider = new BrabevexProviderInfo("", "FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "frm:1200", "Documento de Origem");
            this.componDocumentoOrigem.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos", "", "frm:1200", "Documento de Origem");
            // Data has no search control and no server provider. Its BrabevexDate client provider,
            // with empty arguments, is its only input constraint.
            this.componData.Name = "Data";
            this.componData.SourceName = "Data";
            this.componData.Container = this.componBrabevexFrm;
            this.componData.LabelControl = this.lblData;
            this.componData.EKControl = this.cpoData;
            this.componData.ValidatingHandler = new CancelEventHandler(this.cpoData_Validating);
            this.componData.GotFocusHandler = new EventHandler(this.cpoData_GotFocus);
            this.componData.Required = true;
            this.componData.Enabled = false;
            this.componData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // DataLancamento is configured exactly like Data apart from its own controls and
            // handlers. Both are required, both start disabled, and both use the BrabevexDate
            // provider.
            this.componDataLancamento.Name = "DataLancamento";
            this.componDataLancamento.SourceName = "DataLancamento";
            this.componDataLancamento.Container = this.componBrabevexFrm;
            this.componDataLancamento.LabelControl = this.lblDataLancamento;
            this.componDataLancamento.EKControl = this.cpoDataLancamento;
            this.componDataLancamento.ValidatingHandler = new CancelEventHandler(this.cpoDataLancamento_Validating);
            this.componDataLancamento.GotFocusHandler = new EventHandler(this.cpoDataLancamento_GotFocus);
            this.componDataLancamento.Required = true;
            this.componDataLancamento.Enabled = false;
            this.componDataLancamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // Valor is a required BrabevexNum with the BrabevexCurrency client provider.
            // ValorReapresentado and every grid value column (ValorDevolucao, ValorAPagar,
            // ValorOriginal, Valor and ValorPagamento) use the same provider.
            this.componValor.Name = "Valor";
            this.componValor.SourceName = "Valor";
            this.componValor.Container = this.componBrabevexFrm;
            this.componValor.LabelControl = this.lblValor;
            this.componValor.EKControl = this.cpoValor;
            this.componValor.ValidatingHandler = new CancelEventHandler(this.cpoValor_Validating);
            this.componValor.GotFocusHandler = new EventHandler(this.cpoValor_GotFocus);
            this.componValor.Required = true;
            this.componValor.Enabled = false;
            this.componValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            // The header Historico is required and uses BrabevexText with no argument. The
            // Historico columns of both allocation grids are optional and use BrabevexString with
            // a 250-character DataLength.
            this.componHistorico.Name = "Historico";
            this.componHistorico.SourceName = "Historico";
            this.componHistorico.Container = this.componBrabevexFrm;
            this.componHistorico.LabelControl = this.lblHistorico;
            this.componHistorico.EKControl = this.cpoHistorico;
            this.componHistorico.ValidatingHandler = new CancelEventHandler(this.cpoHistorico_Validating);
            this.componHistorico.GotFocusHandler = new EventHandler(this.cpoHistorico_GotFocus);
            this.componHistorico.Required = true;
            this.componHistorico.Enabled = false;
            this.componHistorico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
            this.componSituacao.Name = "Situacao";
            this.componSituacao.SourceName = "Situacao";
            this.componSituacao.Container = this.componBrabevexFrm;
            this.componSituacao.LabelControl = this.lblSituacao;
            this.componSituacao.EKControl = this.cpoSituacao;
            this.componSituacao.ValidatingHandler = new CancelEventHandler(this.cpoSituacao_Validating);
            this.componSituacao.GotFocusHandler = new EventHandler(this.cpoSituacao_GotFocus);
            this.componSituacao.Required = true;
            this.componSituacao.Enabled = false;
            // Situacao has a DValueHandler, so its value comes from cpoSituacao_GetDValue rather
            // than only from user input.
            this.componSituacao.DValueHandler = new BrabevexEditableComponent.GetDValueHandler (this.cpoSituacao_GetDValue);
            // Situacao's client provider is BrabevexString, while Operacao's is BrabevexInteger,
            // and both take the argument f,1. The two enumeration fields therefore hold their
            // values as different primitive types.
            this.componSituacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
            this.componSituacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "EstadoLancadoCancelado", "", "");
            // Operacao is the only component here given a GnrzViewControl. At the end it also
            // becomes DescLineCompons[1], the second of the two description-line components after
            // Numero.
            this.componOperacao.Name = "Operacao";
            this.componOperacao.SourceName = "Operacao";
            this.componOperacao.Container = this.componBrabevexFrm;
            this.componOperacao.LabelControl = this.lblOperacao;
            this.componOperacao.EKControl = this.cpoOperacao;
            this.componOperacao.ValidatingHandler = new CancelEventHandler(this.cpoOperacao_Validating);
            this.componOperacao.GotFocusHandler = new EventHandler(this.cpoOperacao_GotFocus);
            // The operation value drives cpoTabsOperacao through GnrzViewControl, so the visible
            // tab follows the chosen operation.
            this.componOperacao.GnrzViewControl = this.cpoTabsOperacao;
            this.componOperacao.Required = true;
            this.componOperacao.Enabled = false;
            this.componOperacao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "f,1", "");
            // The operation choices come from the ObjetivoDocumentoBancos enumeration, and the
            // status choices come from EstadoLancadoCancelado.
            this.componOperacao.ServerProvider = new BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ObjetivoDocumentoBancos", "", "");
            // Grid columns get a Label string instead of a LabelControl, and a DataAlign,
            // DataLength, PfLength and PfType instead of an edit control. They get no Validating
            // or GotFocus handlers of their own, because each grid's handlers are wired on the
            // grid component.
            this.componDgDocumentosReceberAutoId.Name = "AutoId";
            this.componDgDocumentosReceberAutoId.SourceName = "AutoId";
            this.componDgDocumentosReceberAutoId.Container = this.componDgDocumentosReceber;
            this.componDgDocumentosReceberAutoId.Label = "AutoId";
            // Across the grids, ids and amounts are centred, while references, dates and text are
            // left-aligned. The one exception is the Cancelado check column, which is justified.
            this.componDgDocumentosReceberAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            // DataLength follows the column kind in every grid. It is 9 for ids and references, 12
            // for currency, 10 for the payment date and FiltroEmpresa, 250 for Historico, and 1
            // for Cancelado and ValidadorContrapartida.
            this.componDgDocumentosReceberAutoId.DataLength = 9;
            // Every id column gets PfLength 0. Visible reference columns get positive values such
            // as 40, 50, 100 or 255.
            this.componDgDocumentosReceberAutoId.PfLength = 0;
            this.componDgDocumentosReceberAutoId.PfType = 0;
            this.componDgDocumentosReceberAutoId.Required = true;
            this.componDgDocumentosReceberAutoId.Visible = false;
            // This column holds the link from each row back to the parent bank document. It is
            // required but hidden, so the user never sees or types it.
            this.componDgDocumentosReceberDocumento.Name = "Documento";
            this.componDgDocumentosReceberDocumento.SourceName = "Documento";
            this.componDgDocumentosReceberDocumento.Container = this.componDgDocumentosReceber;
            this.componDgDocumentosReceberDocumento.Label = "Documento";
            this.componDgDocumentosReceberDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgDocumentosReceberDocumento.DataLength = 9;
            this.componDgDocumentosReceberDocumento.PfLength = 50;
            this.componDgDocumentosReceberDocumento.PfType = 0;
            this.componDgDocumentosReceberDocumento.Required = true;
            this.componDgDocumentosReceberDocumento.Visible = false;
            // This back-reference gets a ServerProvider naming DocumentoBancos but no
            // ClientProviders. The Compromissos Documento column, DocumentoBC, DocumentoEstorno
            // and componDgApuracao's DocumentoApuracao follow the same pattern. Only the
            // counter-entry DocumentoApuracao column declares four key parts.
            this.componDgDocumentosReceberDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.Name = "DocumentoReceberAdiantamento";
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.SourceName = "DocumentoReceberAdiantamento";
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.Container = this.componDgDocumentosReceber;
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.Label = "Documento Receber (Adiantamento)";
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.DataLength = 9;
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.PfLength = 50;
            // PfType is 1 on this visible reference column and 0 on the hidden back-reference.
            // CompromissoAdiantamento, CompromissoPagamento and both CentroApuracao columns are
            // the other columns with PfType 1.
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.PfType = 1;
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.Required = true;
            // The advance lookup takes four key parts, indexed 0 to 3, for DocumentosReceber, in
            // the same order as AdiantamentoReapresentado.
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componDgDocumentosReceberDocumentoReceberAdiantamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentosReceber", "", "");
            // ValorDevolucao is this list's only amount. It is required, centred and uses the
            // currency provider, matching the same-named column of the Compromissos grid except
            // for the accent in its label.
            this.componDgDocumentosReceberValorDevolucao.Name = "ValorDevolucao";
            this.componDgDocumentosReceberValorDevolucao.SourceName = "ValorDevolucao";
            this.componDgDocumentosReceberValorDevolucao.Container = this.componDgDocumentosReceber;
            this.componDgDocumentosReceberValorDevolucao.Label = "Valor da Devolucao";
            this.componDgDocumentosReceberValorDevolucao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgDocumentosReceberValorDevolucao.DataLength = 12;
            this.componDgDocumentosReceberValorDevolucao.PfLength = 18;
            this.componDgDocumentosReceberValorDevolucao.PfType = 0;
            this.componDgDocumentosReceberValorDevolucao.Required = true;
            this.componDgDocumentosReceberValorDevolucao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            this.componDgDocumentosReceber.Name = "DocumentosReceber";
            this.componDgDocumentosReceber.ObjectName = "DocumentosReceber";
            // The grid's SourceName differs from its Name and ObjectName. Data binding uses
            // AdiantamentosDevolvidosCliente, while the other two names only identify the grid, so
            // a rename must keep SourceName aligned with the entity property.
            this.componDgDocumentosReceber.SourceName = "AdiantamentosDevolvidosCliente";
            this.componDgDocumentosReceber.Container = this.componBrabevexFrm;
            this.componDgDocumentosReceber.LabelControl = this.lblDocumentosReceber;
            // GridControl attaches the component to the dgDocumentosReceber control placed on the
            // form, and LabelControl attaches it to the caption label lblDocumentosReceber. The
            // same two assignments appear on each of the six grids, each with its own pair of
            // controls.
            this.componDgDocumentosReceber.GridControl = this.dgDocumentosReceber;
            // The grid is transactioned and updateable, yet DisableNew, DisableEdit and
            // DisableDelete are all set. Rows can therefore only be viewed, expanded or undone
            // here, which is why only Expand and Undo handlers are wired.
            this.componDgDocumentosReceber.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATEABLE_TRANSACTIONED;
            // Expanding a row opens FrmDocumentoReceberDocumentoBancos under the caption
            // Adiantamentos. The Compromissos grid uses the same caption for its own expand form,
            // FrmCompromissoDocumentoBancos.
            this.componDgDocumentosReceber.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumentoReceberDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoReceberDocumentoBancos", "", "frm:1471", "Adiantamentos");
            // The expanded form is filtered by the Documento column, whose value comes from the
            // current row at expand time.
            this.componDgDocumentosReceber.ExpandFiltersDef[0] = new BrabevexFilterDef("Documento", "", "=", BrabevexFilterDef.VALUE_TYPE.DYNAMIC_VALUE);
            this.componDgDocumentosReceber.DisableNew = true;
            this.componDgDocumentosReceber.DisableEdit = true;
            this.componDgDocumentosReceber.DisableDelete = true;
            // Each of the four read-only grids wires the same five delegates: Expand, Undo,
            // MountColumns, Fill and MountRow. Each delegate goes to a method of this form named
            // after that grid's control.
            this.componDgDocumentosReceber.ExpandHandler = new EventHandler(this.dgDocumentosReceber_Expand_Click);
            this.componDgDocumentosReceber.UndoHandler = new EventHandler(this.dgDocumentosReceber_Undo_Click);
            // MountColumnsHandler, FillHandler and MountRowHandler take delegate types specific to
            // BrabevexGrid. Expand and Undo take the plain Windows Forms EventHandler.
            this.componDgDocumentosReceber.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgDocumentosReceber_MountColumns);
            this.componDgDocumentosReceber.FillHandler = new BrabevexGridFillHandler(this.dgDocumentosReceber_Fill);
            this.componDgDocumentosReceber.MountRowHandler = new BrabevexGridMountRowHandler(this.dgDocumentosReceber_MountRow);
            // The Compromissos grid mirrors componDgDocumentosReceber column for column: a hidden
            // AutoId, a hidden Documento back-reference, an advance reference and ValorDevolucao.
            this.componDgCompromissosAutoId.Name = "AutoId";
            this.componDgCompromissosAutoId.SourceName = "AutoId";
            this.componDgCompromissosAutoId.Container = this.componDgCompromissos;
            this.componDgCompromissosAutoId.Label = "AutoId";
            this.componDgCompromissosAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgCompromissosAutoId.DataLength = 9;
            this.componDgCompromissosAutoId.PfLength = 0;
            this.componDgCompromissosAutoId.PfType = 0;
            this.componDgCompromissosAutoId.Required = true;
            this.componDgCompromissosAutoId.Visible = false;
            // This is the hidden, required back-reference to the parent DocumentoBancos. It
            // matches the grid's expand filter.
            this.componDgCompromissosDocumento.Name = "Documento";
            this.componDgCompromissosDocumento.SourceName = "Documento";
            this.componDgCompromissosDocumento.Container = this.componDgCompromissos;
            this.componDgCompromissosDocumento.Label = "Documento";
            this.componDgCompromissosDocumento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgCompromissosDocumento.DataLength = 9;
            this.componDgCompromissosDocumento.PfLength = 50;
            this.componDgCompromissosDocumento.PfType = 0;
            this.componDgCompromissosDocumento.Required = true;
            this.componDgCompromissosDocumento.Visible = false;
            this.componDgCompromissosDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
            // CompromissoAdiantamento differs from its counterpart DocumentoReceberAdiantamento in
            // three ways. It is disabled, it refers to Compromisso through one AutoNum key part
            // instead of four parts, and its PfLength is 100 instead of 50.
            this.componDgCompromissosCompromissoAdiantamento.Name = "CompromissoAdiantamento";
            this.componDgCompromissosCompromissoAdiantamento.SourceName = "CompromissoAdiantamento";
            this.componDgCompromissosCompromissoAdiantamento.Container = this.componDgCompromissos;
            this.componDgCompromissosCompromissoAdiantamento.Label = "Compromisso (Adiantamento)";
            this.componDgCompromissosCompromissoAdiantamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgCompromissosCompromissoAdiantamento.DataLength = 9;
            this.componDgCompromissosCompromissoAdiantamento.PfLength = 100;
            this.componDgCompromissosCompromissoAdiantamento.PfType = 1;
            this.componDgCompromissosCompromissoAdiantamento.Required = true;
            this.componDgCompromissosCompromissoAdiantamento.Enabled = false;
            // Compromisso references use a single auto-number key part.
            this.componDgCompromissosCompromissoAdiantamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componDgCompromissosCompromissoAdiantamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Compromisso", "", "");
            this.componDgCompromissosValorDevolucao.Name = "ValorDevolucao";
            this.componDgCompromissosValorDevolucao.SourceName = "ValorDevolucao";
            this.componDgCompromissosValorDevolucao.Container = this.componDgCompromissos;
            this.componDgCompromissosValorDevolucao.Label = "Valor da Devolução";
            this.componDgCompromissosValorDevolucao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgCompromissosValorDevolucao.DataLength = 12;
            this.componDgCompromissosValorDevolucao.PfLength = 18;
            this.componDgCompromissosValorDevolucao.PfType = 0;
            this.componDgCompromissosValorDevolucao.Required = true;
            this.componDgCompromissosValorDevolucao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            this.componDgCompromissos.Name = "Compromissos";
            this.componDgCompromissos.ObjectName = "Compromissos";
            // This grid binds to AdiantamentosDevolvidosCredor even though its Name is
            // Compromissos. SourceName is the value that must match the entity property.
            this.componDgCompromissos.SourceName = "AdiantamentosDevolvidosCredor";
            this.componDgCompromissos.Container = this.componBrabevexFrm;
            this.componDgCompromissos.LabelControl = this.lblCompromissos;
            this.componDgCompromissos.GridControl = this.dgCompromissos;
            // As with the advances-to-receive grid, editing is disabled below, so only Expand,
            // Undo and the mount or fill handlers apply.
            this.componDgCompromissos.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATEABLE_TRANSACTIONED;
            this.componDgCompromissos.ExpandProvider = new BrabevexProviderInfo("", "FrmCompromissoDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmCompromissoDocumentoBancos", "", "frm:1469", "Adiantamentos");
            // The expand filter uses the Documento back-reference, with a value taken from the
            // current record.
            this.componDgCompromissos.ExpandFiltersDef[0] = new BrabevexFilterDef("Documento", "", "=", BrabevexFilterDef.VALUE_TYPE.DYNAMIC_VALUE);
            this.componDgCompromissos.DisableNew = true;
            this.componDgCompromissos.DisableEdit = true;
            this.componDgCompromissos.DisableDelete = true;
            this.componDgCompromissos.ExpandHandler = new EventHandler(this.dgCompromissos_Expand_Click);
            this.componDgCompromissos.UndoHandler = new EventHandler(this.dgCompromissos_Undo_Click);
            this.componDgCompromissos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgCompromissos_MountColumns);
            this.componDgCompromissos.FillHandler = new BrabevexGridFillHandler(this.dgCompromissos_Fill);
            this.componDgCompromissos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgCompromissos_MountRow);
            // CompromissoPagamento is optional and disabled. Like CompromissoAdiantamento, it
            // refers to Compromisso through a single BrabevexAutoNum key part.
            this.componDgPagamentosCompromissoPagamento.Name = "CompromissoPagamento";
            this.componDgPagamentosCompromissoPagamento.SourceName = "CompromissoPagamento";
            this.componDgPagamentosCompromissoPagamento.Container = this.componDgPagamentos;
            this.componDgPagamentosCompromissoPagamento.Label = "Compromisso";
            this.componDgPagamentosCompromissoPagamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgPagamentosCompromissoPagamento.DataLength = 9;
            this.componDgPagamentosCompromissoPagamento.PfLength = 40;
            this.componDgPagamentosCompromissoPagamento.PfType = 1;
            this.componDgPagamentosCompromissoPagamento.Required = false;
            this.componDgPagamentosCompromissoPagamento.Enabled = false;
            this.componDgPagamentosCompromissoPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componDgPagamentosCompromissoPagamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Compromisso", "", "");
            // The payment Data column is required but disabled, so its value has to be present on
            // each row without being entered through this grid.
            this.componDgPagamentosData.Name = "Data";
            this.componDgPagamentosData.SourceName = "Data";
            this.componDgPagamentosData.Container = this.componDgPagamentos;
            this.componDgPagamentosData.Label = "Data";
            this.componDgPagamentosData.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgPagamentosData.DataLength = 10;
            this.componDgPagamentosData.PfLength = 14;
            this.componDgPagamentosData.PfType = 0;
            this.componDgPagamentosData.Required = true;
            this.componDgPagamentosData.Enabled = false;
            this.componDgPagamentosData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            this.componDgPagamentosValorAPagar.Name = "ValorAPagar";
            this.componDgPagamentosValorAPagar.SourceName = "ValorAPagar";
            this.componDgPagamentosValorAPagar.Container = this.componDgPagamentos;
            // The trailing spaces in this label are part of the header text and affect column
            // width.
            this.componDgPagamentosValorAPagar.Label = "Total a Pagar       ";
            this.componDgPagamentosValorAPagar.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgPagamentosValorAPagar.DataLength = 12;
            this.componDgPagamentosValorAPagar.PfLength = 20;
            this.componDgPagamentosValorAPagar.PfType = 0;
            this.componDgPagamentosValorAPagar.Required = true;
            this.componDgPagamentosValorAPagar.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            // This id column is spelled AutoID in both Name and SourceName, unlike the AutoId
            // columns elsewhere. Since binding follows SourceName, the spelling must match the
            // payment entity's property. It is disabled rather than hidden, and it is the only id
            // column with a BrabevexAutoNum client provider.
            this.componDgPagamentosAutoID.Name = "AutoID";
            this.componDgPagamentosAutoID.SourceName = "AutoID";
            this.componDgPagamentosAutoID.Container = this.componDgPagamentos;
            this.componDgPagamentosAutoID.Label = "Identificador Automático";
            this.componDgPagamentosAutoID.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgPagamentosAutoID.DataLength = 9;
            this.componDgPagamentosAutoID.PfLength = 0;
            this.componDgPagamentosAutoID.PfType = 0;
            this.componDgPagamentosAutoID.Required = true;
            this.componDgPagamentosAutoID.Enabled = false;
            this.componDgPagamentosAutoID.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            // This is the back-reference to the parent document. Unlike the other lists it is not
            // required, and it is hidden.
            this.componDgPagamentosDocumentoBC.Name = "DocumentoBC";
            this.componDgPagamentosDocumentoBC.SourceName = "DocumentoBC";
            this.componDgPagamentosDocumentoBC.Container = this.componDgPagamentos;
            this.componDgPagamentosDocumentoBC.Label = "Documento de Bancos";
            this.componDgPagamentosDocumentoBC.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgPagamentosDocumentoBC.DataLength = 9;
            this.componDgPagamentosDocumentoBC.PfLength = 50;
            this.componDgPagamentosDocumentoBC.PfType = 0;
            this.componDgPagamentosDocumentoBC.Required = false;
            this.componDgPagamentosDocumentoBC.Visible = false;
            this.componDgPagamentosDocumentoBC.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
            // ValorOriginal is labelled Valor a Liquidar and sits beside ValorAPagar. Both are
            // required currency columns, but only ValorOriginal is disabled.
            this.componDgPagamentosValorOriginal.Name = "ValorOriginal";
            this.componDgPagamentosValorOriginal.SourceName = "ValorOriginal";
            this.componDgPagamentosValorOriginal.Container = this.componDgPagamentos;
            this.componDgPagamentosValorOriginal.Label = "Valor a Liquidar";
            this.componDgPagamentosValorOriginal.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgPagamentosValorOriginal.DataLength = 12;
            this.componDgPagamentosValorOriginal.PfLength = 16;
            this.componDgPagamentosValorOriginal.PfType = 0;
            this.componDgPagamentosValorOriginal.Required = true;
            this.componDgPagamentosValorOriginal.Enabled = false;
            this.componDgPagamentosValorOriginal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            // Cancelado is a BrabevexBooleanColumn with DataLength 1. It is the only column that
            // uses ALIGN_JUSTIFIED, and it is required but disabled.
            this.componDgPagamentosCancelado.Name = "Cancelado";
            this.componDgPagamentosCancelado.SourceName = "Cancelado";
            this.componDgPagamentosCancelado.Container = this.componDgPagamentos;
            this.componDgPagamentosCancelado.Label = "Cancelado";
            this.componDgPagamentosCancelado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_JUSTIFIED;
            this.componDgPagamentosCancelado.DataLength = 1;
            this.componDgPagamentosCancelado.PfLength = 9;
            this.componDgPagamentosCancelado.PfType = 0;
            this.componDgPagamentosCancelado.Required = true;
            this.componDgPagamentosCancelado.Enabled = false;
            // This column is required yet hidden, so its value must be filled in without user
            // input.
            this.componDgPagamentosFiltroEmpresa.Name = "FiltroEmpresa";
            this.componDgPagamentosFiltroEmpresa.SourceName = "FiltroEmpresa";
            this.componDgPagamentosFiltroEmpresa.Container = this.componDgPagamentos;
            this.componDgPagamentosFiltroEmpresa.Label = "Filtro de Empresa";
            this.componDgPagamentosFiltroEmpresa.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgPagamentosFiltroEmpresa.DataLength = 10;
            this.componDgPagamentosFiltroEmpresa.PfLength = 17;
            this.componDgPagamentosFiltroEmpresa.PfType = 0;
            this.componDgPagamentosFiltroEmpresa.Required = true;
            this.componDgPagamentosFiltroEmpresa.Visible = false;
            this.componDgPagamentos.Name = "Pagamentos";
            this.componDgPagamentos.ObjectName = "Pagamentos";
            // The payments grid binds to ListaPagamentos. Its expand filter uses DocumentoBC
            // rather than Documento, because that is the back-reference column of this list.
            this.componDgPagamentos.SourceName = "ListaPagamentos";
            this.componDgPagamentos.Container = this.componBrabevexFrm;
            this.componDgPagamentos.LabelControl = this.lblPagamentos;
            this.componDgPagamentos.GridControl = this.dgPagamentos;
            this.componDgPagamentos.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATEABLE_TRANSACTIONED;
            this.componDgPagamentos.ExpandProvider = new BrabevexProviderInfo("", "FrmPagamentoBC", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmPagamentoBC", "", "frm:1203", "Pagamentos");
            // The DYNAMIC_VALUE filter on DocumentoBC opens FrmPagamentoBC restricted to payments
            // of the current document.
            this.componDgPagamentos.ExpandFiltersDef[0] = new BrabevexFilterDef("DocumentoBC", "", "=", BrabevexFilterDef.VALUE_TYPE.DYNAMIC_VALUE);
            this.componDgPagamentos.DisableNew = true;
            this.componDgPagamentos.DisableEdit = true;
            this.componDgPagamentos.DisableDelete = true;
            this.componDgPagamentos.ExpandHandler = new EventHandler(this.dgPagamentos_Expand_Click);
            this.componDgPagamentos.UndoHandler = new EventHandler(this.dgPagamentos_Undo_Click);
            this.componDgPagamentos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgPagamentos_MountColumns);
            this.componDgPagamentos.FillHandler = new BrabevexGridFillHandler(this.dgPagamentos_Fill);
            this.componDgPagamentos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgPagamentos_MountRow);
            // ContaCaixaLancar repeats ContaCaixaDocumento's two-part ContaCaixa lookup, including
            // the same search and expand forms and caption. The difference is that it is optional.
            this.componContaCaixaLancar.Name = "ContaCaixaLancar";
            this.componContaCaixaLancar.SourceName = "ContaCaixaLancar";
            this.componContaCaixaLancar.Container = this.componBrabevexFrm;
            this.componContaCaixaLancar.LabelControl = this.lblContaCaixaLancar;
            this.componContaCaixaLancar.EKControl = this.cpoContaCaixaLancar;
            this.componContaCaixaLancar.ValidatingHandler = new CancelEventHandler(this.cpoContaCaixaLancar_Validating);
            this.componContaCaixaLancar.GotFocusHandler = new EventHandler(this.cpoContaCaixaLancar_GotFocus);
            this.componContaCaixaLancar.SearchControl = this.btnContaCaixaLancar;
            this.componContaCaixaLancar.PFControl = this.lblContaCaixaLancarPF;
            this.componContaCaixaLancar.Required = false;
            this.componContaCaixaLancar.Enabled = false;
            this.componContaCaixaLancar.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componContaCaixaLancar.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componContaCaixaLancar.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaCaixa", "", "");
            this.componContaCaixaLancar.SearchProvider = new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "Conta/Caixa");
            this.componContaCaixaLancar.ExpandProvider = new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmContaCaixa", "", "frm:1161", "Conta/Caixa");
            this.componTipoDocumentoContrapartida.Name = "TipoDocumentoContrapartida";
            this.componTipoDocumentoContrapartida.SourceName = "TipoDocumentoContrapartida";
            this.componTipoDocumentoContrapartida.Container = this.componBrabevexFrm;
            this.componTipoDocumentoContrapartida.LabelControl = this.lblTipoDocumentoContrapartida;
            this.componTipoDocumentoContrapartida.EKControl = this.cpoTipoDocumentoContrapartida;
            this.componTipoDocumentoContrapartida.ValidatingHandler = new CancelEventHandler(this.cpoTipoDocumentoContrapartida_Validating);
            this.componTipoDocumentoContrapartida.GotFocusHandler = new EventHandler(this.cpoTipoDocumentoContrapartida_GotFocus);
            this.componTipoDocumentoContrapartida.SearchControl = this.btnTipoDocumentoContrapartida;
            this.componTipoDocumentoContrapartida.PFControl = this.lblTipoDocumentoContrapartidaPF;
            this.componTipoDocumentoContrapartida.Required = false;
            this.componTipoDocumentoContrapartida.Enabled = false;
            this.componTipoDocumentoContrapartida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
            this.componTipoDocumentoContrapartida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumentoBancario", "", "");
            this.componTipoDocumentoContrapartida.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoDocumentoBancario", "", "frm:1180", "Tipo de Documento");
            this.componTipoDocumentoContrapartida.ExpandProvider = new BrabevexProviderInfo("", "FrmTipoDocumentoBancario", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmTipoDocumentoBancario", "", "frm:1180", "Tipo de Documento");
            // NumeroDocumentoContrapartida is optional plain text with no search or server
            // provider. Its BrabevexWord argument is v,10, while Numero uses v,20.
            this.componNumeroDocumentoContrapartida.Name = "NumeroDocumentoContrapartida";
            this.componNumeroDocumentoContrapartida.SourceName = "NumeroDocumentoContrapartida";
            this.componNumeroDocumentoContrapartida.Container = this.componBrabevexFrm;
            this.componNumeroDocumentoContrapartida.LabelControl = this.lblNumeroDocumentoContrapartida;
            this.componNumeroDocumentoContrapartida.EKControl = this.cpoNumeroDocumentoContrapartida;
            this.componNumeroDocumentoContrapartida.ValidatingHandler = new CancelEventHandler(this.cpoNumeroDocumentoContrapartida_Validating);
            this.componNumeroDocumentoContrapartida.GotFocusHandler = new EventHandler(this.cpoNumeroDocumentoContrapartida_GotFocus);
            this.componNumeroDocumentoContrapartida.Required = false;
            this.componNumeroDocumentoContrapartida.Enabled = false;
            this.componNumeroDocumentoContrapartida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            // NaturezaContrapartida reuses Natureza's client, server, search and expand providers
            // unchanged but is optional. Like Natureza, it is left in its default enabled state.
            this.componNaturezaContrapartida.Name = "NaturezaContrapartida";
            this.componNaturezaContrapartida.SourceName = "NaturezaContrapartida";
            this.componNaturezaContrapartida.Container = this.componBrabevexFrm;
            this.componNaturezaContrapartida.LabelControl = this.lblNaturezaContrapartida;
            this.componNaturezaContrapartida.EKControl = this.cpoNaturezaContrapartida;
            this.componNaturezaContrapartida.ValidatingHandler = new CancelEventHandler(this.cpoNaturezaContrapartida_Validating);
            this.componNaturezaContrapartida.GotFocusHandler = new EventHandler(this.cpoNaturezaContrapartida_GotFocus);
            this.componNaturezaContrapartida.SearchControl = this.btnNaturezaContrapartida;
            this.componNaturezaContrapartida.PFControl = this.lblNaturezaContrapartidaPF;
            this.componNaturezaContrapartida.Required = false;
            this.componNaturezaContrapartida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            this.componNaturezaContrapartida.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
            this.componNaturezaContrapartida.SearchProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "frm:1062", "Natureza");
            this.componNaturezaContrapartida.ExpandProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "Natureza");
            // The counter-entry allocation columns match componDgApuracao's columns one for one in
            // Name, SourceName, Label, lengths and providers. DocumentoApuracao is the only
            // exception: here it is optional and carries four client providers.
            this.componDgApuracaoContraPartidaContaApuracao.Name = "ContaApuracao";
            this.componDgApuracaoContraPartidaContaApuracao.SourceName = "ContaApuracao";
            this.componDgApuracaoContraPartidaContaApuracao.Container = this.componDgApuracaoContraPartida;
            this.componDgApuracaoContraPartidaContaApuracao.Label = "Conta de Apuração";
            this.componDgApuracaoContraPartidaContaApuracao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoContraPartidaContaApuracao.DataLength = 9;
            this.componDgApuracaoContraPartidaContaApuracao.PfLength = 17;
            this.componDgApuracaoContraPartidaContaApuracao.PfType = 0;
            this.componDgApuracaoContraPartidaContaApuracao.Required = true;
            // Conta de apuração and centro de resultados each use two key parts, indexed 0 and 1.
            this.componDgApuracaoContraPartidaContaApuracao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            this.componDgApuracaoContraPartidaContaApuracao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            // Conta de Apuração refers to ContaDeApuracao and Centro de Resultados refers to
            // CentroResultado. The two columns share the same pair of key-part providers but
            // differ in PfLength and PfType.
            this.componDgApuracaoContraPartidaContaApuracao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");
            this.componDgApuracaoContraPartidaCentroApuracao.Name = "CentroApuracao";
            this.componDgApuracaoContraPartidaCentroApuracao.SourceName = "CentroApuracao";
            this.componDgApuracaoContraPartidaCentroApuracao.Container = this.componDgApuracaoContraPartida;
            this.componDgApuracaoContraPartidaCentroApuracao.Label = "Centro de Resultados";
            this.componDgApuracaoContraPartidaCentroApuracao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoContraPartidaCentroApuracao.DataLength = 9;
            this.componDgApuracaoContraPartidaCentroApuracao.PfLength = 20;
            this.componDgApuracaoContraPartidaCentroApuracao.PfType = 1;
            this.componDgApuracaoContraPartidaCentroApuracao.Required = true;
            this.componDgApuracaoContraPartidaCentroApuracao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            this.componDgApuracaoContraPartidaCentroApuracao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            this.componDgApuracaoContraPartidaCentroApuracao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
            // In the counter-entry grid this back-reference is not required, unlike the same
            // column in componDgApuracao.
            this.componDgApuracaoContraPartidaDocumentoApuracao.Name = "DocumentoApuracao";
            this.componDgApuracaoContraPartidaDocumentoApuracao.SourceName = "DocumentoApuracao";
            this.componDgApuracaoContraPartidaDocumentoApuracao.Container = this.componDgApuracaoContraPartida;
            this.componDgApuracaoContraPartidaDocumentoApuracao.Label = "Documento";
            this.componDgApuracaoContraPartidaDocumentoApuracao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoContraPartidaDocumentoApuracao.DataLength = 9;
            this.componDgApuracaoContraPartidaDocumentoApuracao.PfLength = 50;
            this.componDgApuracaoContraPartidaDocumentoApuracao.PfType = 0;
            this.componDgApuracaoContraPartidaDocumentoApuracao.Required = false;
            this.componDgApuracaoContraPartidaDocumentoApuracao.Visible = false;
            // These four key parts repeat, in order, the providers of ContaCaixaDocumento's two
            // parts, Tipo and Numero, exactly as DocumentoOrigem does for its DocumentoBancos
            // reference.
            this.componDgApuracaoContraPartidaDocumentoApuracao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgApuracaoContraPartidaDocumentoApuracao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
            this.componDgApuracaoContraPartidaDocumentoApuracao.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
            this.componDgApuracaoContraPartidaDocumentoApuracao.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
            this.componDgApuracaoContraPartidaDocumentoApuracao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
            // Projeto is an optional lookup on ProjetoApuracao with two key parts. Both parts are
            // BrabevexWord with the same argument, and its PfLength of 255 is the largest of any
            // column.
            this.componDgApuracaoContraPartidaProjeto.Name = "Projeto";
            this.componDgApuracaoContraPartidaProjeto.SourceName = "Projeto";
            this.componDgApuracaoContraPartidaProjeto.Container = this.componDgApuracaoContraPartida;
            this.componDgApuracaoContraPartidaProjeto.Label = "Projeto";
            this.componDgApuracaoContraPartidaProjeto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoContraPartidaProjeto.DataLength = 9;
            this.componDgApuracaoContraPartidaProjeto.PfLength = 255;
            this.componDgApuracaoContraPartidaProjeto.PfType = 0;
            this.componDgApuracaoContraPartidaProjeto.Required = false;
            this.componDgApuracaoContraPartidaProjeto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgApuracaoContraPartidaProjeto.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgApuracaoContraPartidaProjeto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ProjetoApuracao", "", "");
            // Valor is the required amount of each allocation line. It is a centred currency
            // column with the same lengths as componDgApuracao's Valor.
            this.componDgApuracaoContraPartidaValor.Name = "Valor";
            this.componDgApuracaoContraPartidaValor.SourceName = "Valor";
            this.componDgApuracaoContraPartidaValor.Container = this.componDgApuracaoContraPartida;
            this.componDgApuracaoContraPartidaValor.Label = "Valor";
            this.componDgApuracaoContraPartidaValor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgApuracaoContraPartidaValor.DataLength = 12;
            this.componDgApuracaoContraPartidaValor.PfLength = 13;
            this.componDgApuracaoContraPartidaValor.PfType = 0;
            this.componDgApuracaoContraPartidaValor.Required = true;
            this.componDgApuracaoContraPartidaValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            this.componDgApuracaoContraPartidaHistorico.Name = "Historico";
            this.componDgApuracaoContraPartidaHistorico.SourceName = "Historico";
            this.componDgApuracaoContraPartidaHistorico.Container = this.componDgApuracaoContraPartida;
            this.componDgApuracaoContraPartidaHistorico.Label = "Histórico";
            // Historico allows 250 characters, and the BrabevexString provider declares the same
            // limit.
            this.componDgApuracaoContraPartidaHistorico.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoContraPartidaHistorico.DataLength = 250;
            this.componDgApuracaoContraPartidaHistorico.PfLength = 250;
            this.componDgApuracaoContraPartidaHistorico.PfType = 0;
            this.componDgApuracaoContraPartidaHistorico.Required = false;
            this.componDgApuracaoContraPartidaHistorico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,250", "");
            // This hidden AutoId column is labelled NumeradorAutomático rather than AutoId. The
            // label does not affect binding, which follows the SourceName AutoId.
            this.componDgApuracaoContraPartidaAutoId.Name = "AutoId";
            this.componDgApuracaoContraPartidaAutoId.SourceName = "AutoId";
            this.componDgApuracaoContraPartidaAutoId.Container = this.componDgApuracaoContraPartida;
            this.componDgApuracaoContraPartidaAutoId.Label = "NumeradorAutomático";
            this.componDgApuracaoContraPartidaAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgApuracaoContraPartidaAutoId.DataLength = 9;
            this.componDgApuracaoContraPartidaAutoId.PfLength = 0;
            this.componDgApuracaoContraPartidaAutoId.PfType = 0;
            this.componDgApuracaoContraPartidaAutoId.Required = true;
            this.componDgApuracaoContraPartidaAutoId.Visible = false;
            // ValidadorContrapartida is hidden and optional. Its DataLength of 1 fits the
            // one-character constants C and D used in the two allocation grids' expand filters.
            this.componDgApuracaoContraPartidaValidadorContrapartida.Name = "ValidadorContrapartida";
            this.componDgApuracaoContraPartidaValidadorContrapartida.SourceName = "ValidadorContrapartida";
            this.componDgApuracaoContraPartidaValidadorContrapartida.Container = this.componDgApuracaoContraPartida;
            this.componDgApuracaoContraPartidaValidadorContrapartida.Label = "ValidadorContrapartida";
            this.componDgApuracaoContraPartidaValidadorContrapartida.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoContraPartidaValidadorContrapartida.DataLength = 1;
            this.componDgApuracaoContraPartidaValidadorContrapartida.PfLength = 22;
            this.componDgApuracaoContraPartidaValidadorContrapartida.PfType = 0;
            this.componDgApuracaoContraPartidaValidadorContrapartida.Required = false;
            this.componDgApuracaoContraPartidaValidadorContrapartida.Visible = false;
            this.componDgApuracaoContraPartida.Name = "ApuracaoContraPartida";
            this.componDgApuracaoContraPartida.ObjectName = "ApuracaoContraPartida";
            // This grid and componDgApuracao bind to the same list, ListaLancamentosBCApuracao.
            // The lines are told apart only by the constant ValidadorContrapartida filter, "C"
            // here and "D" there, so changing either constant moves lines between the two grids.
            this.componDgApuracaoContraPartida.SourceName = "ListaLancamentosBCApuracao";
            this.componDgApuracaoContraPartida.Container = this.componBrabevexFrm;
            this.componDgApuracaoContraPartida.LabelControl = this.lblApuracaoContraPartida;
            this.componDgApuracaoContraPartida.GridControl = this.dgApuracaoContraPartida;
            // Unlike the read-only lists, the two result-allocation grids keep New, Edit and
            // Delete enabled and wire handlers for all three.
            this.componDgApuracaoContraPartida.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATEABLE_TRANSACTIONED;
            // Expanding opens FrmPreLancBCApuracaoContraPartida, which is a different form from
            // componDgApuracao's FrmPreLancBCApuracao. Both forms share the caption Apuração de
            // Resultados.
            this.componDgApuracaoContraPartida.ExpandProvider = new BrabevexProviderInfo("", "FrmPreLancBCApuracaoContraPartida", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmPreLancBCApuracaoContraPartida", "", "frm:2452", "Apuração de Resultados");
            // Index 0 filters the expanded form on DocumentoApuracao, with the value taken at
            // expand time, and index 1 adds a constant condition. Index 0 uses the same column
            // that componDgApuracao filters on.
            this.componDgApuracaoContraPartida.ExpandFiltersDef[0] = new BrabevexFilterDef("DocumentoApuracao", "", "=", BrabevexFilterDef.VALUE_TYPE.DYNAMIC_VALUE);
            // The constant "C" restricts the expanded form to counter-entry result lines. It has
            // to stay different from the "D" used by componDgApuracao.
            this.componDgApuracaoContraPartida.ExpandFiltersDef[1] = new BrabevexFilterDef("ValidadorContrapartida", "", "=", BrabevexFilterDef.VALUE_TYPE.CONSTANT_VALUE, "C");
            // Besides the five delegates of the read-only grids, this grid wires New, Edit and
            // Delete. All eight of its handlers go to methods named after dgApuracaoContraPartida.
            this.componDgApuracaoContraPartida.NewHandler = new EventHandler(this.dgApuracaoContraPartida_New_Click);
            this.componDgApuracaoContraPartida.EditHandler = new EventHandler(this.dgApuracaoContraPartida_Edit_Click);
            this.componDgApuracaoContraPartida.DeleteHandler = new EventHandler(this.dgApuracaoContraPartida_Delete_Click);
            this.componDgApuracaoContraPartida.ExpandHandler = new EventHandler(this.dgApuracaoContraPartida_Expand_Click);
            this.componDgApuracaoContraPartida.UndoHandler = new EventHandler(this.dgApuracaoContraPartida_Undo_Click);
            this.componDgApuracaoContraPartida.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgApuracaoContraPartida_MountColumns);
            this.componDgApuracaoContraPartida.FillHandler = new BrabevexGridFillHandler(this.dgApuracaoContraPartida_Fill);
            this.componDgApuracaoContraPartida.MountRowHandler = new BrabevexGridMountRowHandler(this.dgApuracaoContraPartida_MountRow);
            // DocBaixaRecebimento is an optional lookup on DocumentoBaixa with two key parts,
            // BrabevexWord first and BrabevexString second.
            this.componDocBaixaRecebimento.Name = "DocBaixaRecebimento";
            // SourceName is DocBaixa, not the component name DocBaixaRecebimento. Binding follows
            // SourceName, so the entity property keeps the shorter name.
            this.componDocBaixaRecebimento.SourceName = "DocBaixa";
            this.componDocBaixaRecebimento.Container = this.componBrabevexFrm;
            this.componDocBaixaRecebimento.LabelControl = this.lblDocBaixaRecebimento;
            this.componDocBaixaRecebimento.EKControl = this.cpoDocBaixaRecebimento;
            this.componDocBaixaRecebimento.ValidatingHandler = new CancelEventHandler(this.cpoDocBaixaRecebimento_Validating);
            this.componDocBaixaRecebimento.GotFocusHandler = new EventHandler(this.cpoDocBaixaRecebimento_GotFocus);
            this.componDocBaixaRecebimento.SearchControl = this.btnDocBaixaRecebimento;
            this.componDocBaixaRecebimento.PFControl = this.lblDocBaixaRecebimentoPF;
            this.componDocBaixaRecebimento.Required = false;
            this.componDocBaixaRecebimento.Enabled = false;
            this.componDocBaixaRecebimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
            this.componDocBaixaRecebimento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componDocBaixaRecebimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBaixa", "", "");
            // Its search and expand forms come from
            // PelsaZa.SGE.Financeiro.ContasReceber.Fronteira, as do those of DocRecebimento and
            // AdiantamentoReapresentado, under the caption Documento de Liquidação.
            this.componDocBaixaRecebimento.SearchProvider = new BrabevexProviderInfo("", "FrmDocumentoBaixa", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentoBaixa", "", "frm:550", "Documento de Liquidação");
            this.componDocBaixaRecebimento.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumentoBaixa", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmDocumentoBaixa", "", "frm:550", "Documento de Liquidação");
            // DocRecebimento refers to Recebimento through a single AutoNum key part, the same
            // shape as the Compromisso and Pagamento references in the grids.
            this.componDocRecebimento.Name = "DocRecebimento";
            this.componDocRecebimento.SourceName = "DocRecebimento";
            this.componDocRecebimento.Container = this.componBrabevexFrm;
            this.componDocRecebimento.LabelControl = this.lblDocRecebimento;
            this.componDocRecebimento.EKControl = this.cpoDocRecebimento;
            this.componDocRecebimento.ValidatingHandler = new CancelEventHandler(this.cpoDocRecebimento_Validating);
            this.componDocRecebimento.GotFocusHandler = new EventHandler(this.cpoDocRecebimento_GotFocus);
            this.componDocRecebimento.SearchControl = this.btnDocRecebimento;
            this.componDocRecebimento.PFControl = this.lblDocRecebimentoPF;
            this.componDocRecebimento.Required = false;
            this.componDocRecebimento.Enabled = false;
            this.componDocRecebimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componDocRecebimento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Recebimento", "", "");
            this.componDocRecebimento.SearchProvider = new BrabevexProviderInfo("", "FrmRecebimento", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelRecebimento", "", "frm:538", "Recebimento");
            this.componDocRecebimento.ExpandProvider = new BrabevexProviderInfo("", "FrmRecebimento", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmRecebimento", "", "frm:538", "Recebimento");
            // AdiantamentoReapresentado points at DocumentosReceber with the same four client
            // providers as the DocumentoReceberAdiantamento column. Unlike that column, it also
            // gets search and expand forms.
            this.componAdiantamentoReapresentado.Name = "AdiantamentoReapresentado";
            this.componAdiantamentoReapresentado.SourceName = "AdiantamentoReapresentado";
            this.componAdiantamentoReapresentado.Container = this.componBrabevexFrm;
            this.componAdiantamentoReapresentado.LabelControl = this.lblAdiantamentoReapresentado;
            this.componAdiantamentoReapresentado.EKControl = this.cpoAdiantamentoReapresentado;
            this.componAdiantamentoReapresentado.ValidatingHandler = new CancelEventHandler(this.cpoAdiantamentoReapresentado_Validating);
            this.componAdiantamentoReapresentado.GotFocusHandler = new EventHandler(this.cpoAdiantamentoReapresentado_GotFocus);
            this.componAdiantamentoReapresentado.SearchControl = this.btnAdiantamentoReapresentado;
            this.componAdiantamentoReapresentado.PFControl = this.lblAdiantamentoReapresentadoPF;
            this.componAdiantamentoReapresentado.Required = false;
            this.componAdiantamentoReapresentado.Enabled = false;
            this.componAdiantamentoReapresentado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
            this.componAdiantamentoReapresentado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componAdiantamentoReapresentado.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
            this.componAdiantamentoReapresentado.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            this.componAdiantamentoReapresentado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentosReceber", "", "");
            this.componAdiantamentoReapresentado.SearchProvider = new BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentosReceber", "", "frm:487", "Adiantamento");
            this.componAdiantamentoReapresentado.ExpandProvider = new BrabevexProviderInfo("", "FrmDocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmDocumentosReceber", "", "frm:487", "Adiantamento");
            // ValorReapresentado is an optional, disabled currency field with no lookup. Its only
            // provider is BrabevexCurrency.
            this.componValorReapresentado.Name = "ValorReapresentado";
            this.componValorReapresentado.SourceName = "ValorReapresentado";
            this.componValorReapresentado.Container = this.componBrabevexFrm;
            this.componValorReapresentado.LabelControl = this.lblValorReapresentado;
            this.componValorReapresentado.EKControl = this.cpoValorReapresentado;
            this.componValorReapresentado.ValidatingHandler = new CancelEventHandler(this.cpoValorReapresentado_Validating);
            this.componValorReapresentado.GotFocusHandler = new EventHandler(this.cpoValorReapresentado_GotFocus);
            this.componValorReapresentado.Required = false;
            this.componValorReapresentado.Enabled = false;
            this.componValorReapresentado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            this.componDgPagamentosEstornadosAutoId.Name = "AutoId";
            this.componDgPagamentosEstornadosAutoId.SourceName = "AutoId";
            this.componDgPagamentosEstornadosAutoId.Container = this.componDgPagamentosEstornados;
            this.componDgPagamentosEstornadosAutoId.Label = "AutoId";
            this.componDgPagamentosEstornadosAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgPagamentosEstornadosAutoId.DataLength = 9;
            this.componDgPagamentosEstornadosAutoId.PfLength = 0;
            this.componDgPagamentosEstornadosAutoId.PfType = 0;
            this.componDgPagamentosEstornadosAutoId.Required = true;
            this.componDgPagamentosEstornadosAutoId.Visible = false;
            // This is the hidden, required back-reference that links each reversed payment to this
            // document.
            this.componDgPagamentosEstornadosDocumentoEstorno.Name = "DocumentoEstorno";
            this.componDgPagamentosEstornadosDocumentoEstorno.SourceName = "DocumentoEstorno";
            this.componDgPagamentosEstornadosDocumentoEstorno.Container = this.componDgPagamentosEstornados;
            this.componDgPagamentosEstornadosDocumentoEstorno.Label = "Documento Bancário de Estorno";
            this.componDgPagamentosEstornadosDocumentoEstorno.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgPagamentosEstornadosDocumentoEstorno.DataLength = 9;
            this.componDgPagamentosEstornadosDocumentoEstorno.PfLength = 50;
            this.componDgPagamentosEstornadosDocumentoEstorno.PfType = 0;
            this.componDgPagamentosEstornadosDocumentoEstorno.Required = true;
            this.componDgPagamentosEstornadosDocumentoEstorno.Visible = false;
            this.componDgPagamentosEstornadosDocumentoEstorno.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
            // PagamentoEstornado refers to Pagamento through one AutoNum key part. It is required
            // but disabled, so each reversed row must arrive with this value already set.
            this.componDgPagamentosEstornadosPagamentoEstornado.Name = "PagamentoEstornado";
            this.componDgPagamentosEstornadosPagamentoEstornado.SourceName = "PagamentoEstornado";
            this.componDgPagamentosEstornadosPagamentoEstornado.Container = this.componDgPagamentosEstornados;
            this.componDgPagamentosEstornadosPagamentoEstornado.Label = "Pagamento Estornado";
            this.componDgPagamentosEstornadosPagamentoEstornado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgPagamentosEstornadosPagamentoEstornado.DataLength = 9;
            this.componDgPagamentosEstornadosPagamentoEstornado.PfLength = 19;
            this.componDgPagamentosEstornadosPagamentoEstornado.PfType = 0;
            this.componDgPagamentosEstornadosPagamentoEstornado.Required = true;
            this.componDgPagamentosEstornadosPagamentoEstornado.Enabled = false;
            this.componDgPagamentosEstornadosPagamentoEstornado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            this.componDgPagamentosEstornadosPagamentoEstornado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pagamento", "", "");
            // ValorPagamento is optional and disabled. Every other value column in the grids is
            // required.
            this.componDgPagamentosEstornadosValorPagamento.Name = "ValorPagamento";
            this.componDgPagamentosEstornadosValorPagamento.SourceName = "ValorPagamento";
            this.componDgPagamentosEstornadosValorPagamento.Container = this.componDgPagamentosEstornados;
            this.componDgPagamentosEstornadosValorPagamento.Label = "Valor do Pagamento";
            this.componDgPagamentosEstornadosValorPagamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgPagamentosEstornadosValorPagamento.DataLength = 12;
            this.componDgPagamentosEstornadosValorPagamento.PfLength = 18;
            this.componDgPagamentosEstornadosValorPagamento.PfType = 0;
            this.componDgPagamentosEstornadosValorPagamento.Required = false;
            this.componDgPagamentosEstornadosValorPagamento.Enabled = false;
            this.componDgPagamentosEstornadosValorPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            // This is the only grid whose Name, ObjectName and SourceName are all the same value,
            // PagamentosEstornados.
            this.componDgPagamentosEstornados.Name = "PagamentosEstornados";
            this.componDgPagamentosEstornados.ObjectName = "PagamentosEstornados";
            this.componDgPagamentosEstornados.SourceName = "PagamentosEstornados";
            this.componDgPagamentosEstornados.Container = this.componBrabevexFrm;
            this.componDgPagamentosEstornados.LabelControl = this.lblPagamentosEstornados;
            this.componDgPagamentosEstornados.GridControl = this.dgPagamentosEstornados;
            // Reversed payments are read-only in this form, so New, Edit and Delete are disabled
            // and only Expand and Undo are wired.
            this.componDgPagamentosEstornados.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATEABLE_TRANSACTIONED;
            // Expanding opens FrmEstornoPagamento under the caption Pagamentos Estornados,
            // filtered by the row's DocumentoEstorno.
            this.componDgPagamentosEstornados.ExpandProvider = new BrabevexProviderInfo("", "FrmEstornoPagamento", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmEstornoPagamento", "", "frm:4561", "Pagamentos Estornados");
            // The expand filter uses DocumentoEstorno, the hidden back-reference column declared
            // above.
            this.componDgPagamentosEstornados.ExpandFiltersDef[0] = new BrabevexFilterDef("DocumentoEstorno", "", "=", BrabevexFilterDef.VALUE_TYPE.DYNAMIC_VALUE);
            this.componDgPagamentosEstornados.DisableNew = true;
            this.componDgPagamentosEstornados.DisableEdit = true;
            this.componDgPagamentosEstornados.DisableDelete = true;
            this.componDgPagamentosEstornados.ExpandHandler = new EventHandler(this.dgPagamentosEstornados_Expand_Click);
            this.componDgPagamentosEstornados.UndoHandler = new EventHandler(this.dgPagamentosEstornados_Undo_Click);
            this.componDgPagamentosEstornados.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgPagamentosEstornados_MountColumns);
            this.componDgPagamentosEstornados.FillHandler = new BrabevexGridFillHandler(this.dgPagamentosEstornados_Fill);
            this.componDgPagamentosEstornados.MountRowHandler = new BrabevexGridMountRowHandler(this.dgPagamentosEstornados_MountRow);
            // componDgApuracao's columns repeat the counter-entry grid's settings exactly, except
            // for DocumentoApuracao, which here is required and has no client providers.
            this.componDgApuracaoContaApuracao.Name = "ContaApuracao";
            this.componDgApuracaoContaApuracao.SourceName = "ContaApuracao";
            this.componDgApuracaoContaApuracao.Container = this.componDgApuracao;
            this.componDgApuracaoContaApuracao.Label = "Conta de Apuração";
            this.componDgApuracaoContaApuracao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoContaApuracao.DataLength = 9;
            this.componDgApuracaoContaApuracao.PfLength = 17;
            this.componDgApuracaoContaApuracao.PfType = 0;
            this.componDgApuracaoContaApuracao.Required = true;
            this.componDgApuracaoContaApuracao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            this.componDgApuracaoContaApuracao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            this.componDgApuracaoContaApuracao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");
            this.componDgApuracaoCentroApuracao.Name = "CentroApuracao";
            this.componDgApuracaoCentroApuracao.SourceName = "CentroApuracao";
            this.componDgApuracaoCentroApuracao.Container = this.componDgApuracao;
            this.componDgApuracaoCentroApuracao.Label = "Centro de Resultados";
            this.componDgApuracaoCentroApuracao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoCentroApuracao.DataLength = 9;
            this.componDgApuracaoCentroApuracao.PfLength = 20;
            this.componDgApuracaoCentroApuracao.PfType = 1;
            this.componDgApuracaoCentroApuracao.Required = true;
            this.componDgApuracaoCentroApuracao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            this.componDgApuracaoCentroApuracao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
            this.componDgApuracaoCentroApuracao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
            // This is the hidden, required back-reference for the allocation lines. It is the
            // column that the expand filter keys on.
            this.componDgApuracaoDocumentoApuracao.Name = "DocumentoApuracao";
            this.componDgApuracaoDocumentoApuracao.SourceName = "DocumentoApuracao";
            this.componDgApuracaoDocumentoApuracao.Container = this.componDgApuracao;
            this.componDgApuracaoDocumentoApuracao.Label = "Documento";
            this.componDgApuracaoDocumentoApuracao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoDocumentoApuracao.DataLength = 9;
            this.componDgApuracaoDocumentoApuracao.PfLength = 50;
            this.componDgApuracaoDocumentoApuracao.PfType = 0;
            this.componDgApuracaoDocumentoApuracao.Required = true;
            this.componDgApuracaoDocumentoApuracao.Visible = false;
            this.componDgApuracaoDocumentoApuracao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos", "", "");
            this.componDgApuracaoProjeto.Name = "Projeto";
            this.componDgApuracaoProjeto.SourceName = "Projeto";
            this.componDgApuracaoProjeto.Container = this.componDgApuracao;
            this.componDgApuracaoProjeto.Label = "Projeto";
            this.componDgApuracaoProjeto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoProjeto.DataLength = 9;
            this.componDgApuracaoProjeto.PfLength = 255;
            this.componDgApuracaoProjeto.PfType = 0;
            this.componDgApuracaoProjeto.Required = false;
            this.componDgApuracaoProjeto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgApuracaoProjeto.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            this.componDgApuracaoProjeto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ProjetoApuracao", "", "");
            this.componDgApuracaoValor.Name = "Valor";
            this.componDgApuracaoValor.SourceName = "Valor";
            this.componDgApuracaoValor.Container = this.componDgApuracao;
            this.componDgApuracaoValor.Label = "Valor";
            this.componDgApuracaoValor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgApuracaoValor.DataLength = 12;
            this.componDgApuracaoValor.PfLength = 13;
            this.componDgApuracaoValor.PfType = 0;
            this.componDgApuracaoValor.Required = true;
            this.componDgApuracaoValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            this.componDgApuracaoHistorico.Name = "Historico";
            this.componDgApuracaoHistorico.SourceName = "Historico";
            this.componDgApuracaoHistorico.Container = this.componDgApuracao;
            this.componDgApuracaoHistorico.Label = "Histórico";
            this.componDgApuracaoHistorico.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoHistorico.DataLength = 250;
            this.componDgApuracaoHistorico.PfLength = 250;
            this.componDgApuracaoHistorico.PfType = 0;
            this.componDgApuracaoHistorico.Required = false;
            this.componDgApuracaoHistorico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,250", "");
            this.componDgApuracaoAutoId.Name = "AutoId";
            this.componDgApuracaoAutoId.SourceName = "AutoId";
            this.componDgApuracaoAutoId.Container = this.componDgApuracao;
            this.componDgApuracaoAutoId.Label = "NumeradorAutomático";
            this.componDgApuracaoAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
            this.componDgApuracaoAutoId.DataLength = 9;
            this.componDgApuracaoAutoId.PfLength = 0;
            this.componDgApuracaoAutoId.PfType = 0;
            this.componDgApuracaoAutoId.Required = true;
            this.componDgApuracaoAutoId.Visible = false;
            this.componDgApuracaoValidadorContrapartida.Name = "ValidadorContrapartida";
            this.componDgApuracaoValidadorContrapartida.SourceName = "ValidadorContrapartida";
            this.componDgApuracaoValidadorContrapartida.Container = this.componDgApuracao;
            this.componDgApuracaoValidadorContrapartida.Label = "ValidadorContrapartida";
            this.componDgApuracaoValidadorContrapartida.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_LEFT;
            this.componDgApuracaoValidadorContrapartida.DataLength = 1;
            this.componDgApuracaoValidadorContrapartida.PfLength = 22;
            this.componDgApuracaoValidadorContrapartida.PfType = 0;
            this.componDgApuracaoValidadorContrapartida.Required = false;
            this.componDgApuracaoValidadorContrapartida.Visible = false;
            this.componDgApuracao.Name = "Apuracao";
            this.componDgApuracao.ObjectName = "Apuracao";
            this.componDgApuracao.SourceName = "ListaLancamentosBCApuracao";
            this.componDgApuracao.Container = this.componBrabevexFrm;
            this.componDgApuracao.LabelControl = this.lblApuracao;
            this.componDgApuracao.GridControl = this.dgApuracao;
            this.componDgApuracao.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATEABLE_TRANSACTIONED;
            this.componDgApuracao.ExpandProvider = new BrabevexProviderInfo("", "FrmPreLancBCApuracao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmPreLancBCApuracao", "", "frm:2330", "Apuração de Resultados");
            this.componDgApuracao.ExpandFiltersDef[0] = new BrabevexFilterDef("DocumentoApuracao", "", "=", BrabevexFilterDef.VALUE_TYPE.DYNAMIC_VALUE);
            // The constant "D" restricts the expanded form to lines of the document's own side. It
            // has to stay different from the "C" used by componDgApuracaoContraPartida.
            this.componDgApuracao.ExpandFiltersDef[1] = new BrabevexFilterDef("ValidadorContrapartida", "", "=", BrabevexFilterDef.VALUE_TYPE.CONSTANT_VALUE, "D");
            // The filter on DocumentoApuracao appears again at index 2, with the same definition
            // as index 0.
            this.componDgApuracao.ExpandFiltersDef[2] = new BrabevexFilterDef("DocumentoApuracao", "", "=", BrabevexFilterDef.VALUE_TYPE.DYNAMIC_VALUE);
            // As in the counter-entry grid, New, Edit and Delete are wired here, each to a method
            // named after dgApuracao, alongside the same Expand, Undo, MountColumns, Fill and
            // MountRow delegates.
            this.componDgApuracao.NewHandler = new EventHandler(this.dgApuracao_New_Click);
            this.componDgApuracao.EditHandler = new EventHandler(this.dgApuracao_Edit_Click);
            this.componDgApuracao.DeleteHandler = new EventHandler(this.dgApuracao_Delete_Click);
            this.componDgApuracao.ExpandHandler = new EventHandler(this.dgApuracao_Expand_Click);
            this.componDgApuracao.UndoHandler = new EventHandler(this.dgApuracao_Undo_Click);
            this.componDgApuracao.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgApuracao_MountColumns);
            this.componDgApuracao.FillHandler = new BrabevexGridFillHandler(this.dgApuracao_Fill);
            this.componDgApuracao.MountRowHandler = new BrabevexGridMountRowHandler(this.dgApuracao_MountRow);
            // FiltroEmpresa is bound but neither shown nor required. The payments grid has its own
            // hidden, required FiltroEmpresa column.
            this.componFiltroEmpresa.Name = "FiltroEmpresa";
            this.componFiltroEmpresa.SourceName = "FiltroEmpresa";
            this.componFiltroEmpresa.Container = this.componBrabevexFrm;
            this.componFiltroEmpresa.Required = false;
            this.componFiltroEmpresa.Visible = false;
			// 
			// componBrabevexFrm
			// 			
			this.componBrabevexFrm.Form = this;
            ((BrabevexDataForm)this.componBrabevexFrm).DescLineCompons[0] = this.componNumero;
            ((BrabevexDataForm)this.componBrabevexFrm).DescLineCompons[1] = this.componOperacao;
            ((BrabevexDataForm)this.componBrabevexFrm).PKCompons[0] = this.componAutoId;
			// The search form id "frm:4999" matches the id passed to SetComplInfo on the next
			// line. If one changes, the other must change with it.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos","","frm:4999","");
			// Ties form id "4999", FORM_VERSION and the entity type name together. The type name
			// must match the ServerProvider entity used for DocumentoBancos lookups.
			this.componBrabevexFrm.SetComplInfo("4999", FORM_VERSION, "DocumentoBancos", "PelsaZa.SGE.Entidade.DocumentoBancos", false);				
			// The form-level actions New, Undo, Edit, Delete, Save, Search and AdSearch each go to
			// a btnBrabevex method of this form. The grids keep their own row-level handlers,
			// which are registered above.
			this.componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
            ((BrabevexDataForm)this.componBrabevexFrm).UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
            // These hooks let the framework refresh the navigation tree and react when an expanded
            // child form is left.
            this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
            this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
            ((BrabevexDataForm)this.componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
            // This is the form-level fill, separate from the per-grid FillHandlers registered
            // above.
            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
            // CloseHandler is the last registration in this method. It sends the form's close
            // action to btnBrabevexClose_Click.
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);

		}
	}
}
