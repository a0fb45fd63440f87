/*
 * Defines the outbound-invoice entry form's state and its connection to the framework. It holds
 * component fields for every header value and grid column, the WinForms controls that display
 * them, cached invoice and client facts, and the entry points the framework calls. InitializeView
 * prepares the form by creating the accounting controller ctrlContabil and storing it on the
 * entry-form wrapper's custom methods. Action then receives named events and either passes the
 * form, the wrapper or ctrlContabil to static controller methods, or answers in place by rewriting
 * the action's parameter list. Several cases pass ctrlContabil, which stays null until
 * InitializeView assigns it, so view initialization must come before those actions fire.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
    using Brabevex.Collections;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation;
    using Brabevex.Client.Presentation.Forms;

    public partial class FrmNotaFiscalSaida : FrmBrabevexDataEntry
    {
        #region Constantes
        /// <summary>
        /// Package name used when raising or looking up this form's error messages.
        /// </summary>
        private const string PACOTE_ERRO = "FrmNotaFiscalSaidaCl";
        /// <summary>
        /// Seven string keys whose values spell out their own names in camel case. As private
        /// constants they are fixed at compile time and visible across every file of this partial
        /// class.
        /// </summary>
        private const string SITUACAOTRIBUTARIA_A = "SituacaoTributariaA";
        private const string SITUACAOTRIBUTARIA_B = "SituacaoTributariaB";
        private const string SITUACAO_TRIBUTARIA_COFINS = "SituacaoTributariaCOFINS";
        private const string SITUACAO_TRIBUTARIA_IPI = "SituacaoTributariaIPI";
        private const string SITUACAO_TRIBUTARIA_PIS = "SituacaoTributariaPIS";
        private const string NOTA_COMPLEMENTAR = "NotaFiscalComplementar";
        private const string ENQUADRAMENTO_LEGAL_IPI = "EnquadramentoLegalIPI";
        #endregion

        //StartMark ModelBegin

        #region Declaração de Componentes Atomicos

        private BrabevexAction brabevexAction;
        /// <summary>
        /// Invoice id component. In the ACAO_NF_SAIDA_GERAR_PLC case its Text is sent as the first
        /// argument of the queued child-invoice status call, so an empty Text there sends an empty
        /// id.
        /// </summary>
        private BrabevexAutoNum componAutoId;
        /// <summary>
        /// Header number, series, operation, model, purpose and dates. The exit time is held in a
        /// numeric component rather than a date component, so it is edited and stored as a number.
        /// </summary>
        private BrabevexNum componNumero;
        /// <summary>
        /// Company chooser, the filter source for most other choosers. Handlers cast its GetValue
        /// to IFrmEmpresa and pass GetId to load methods. A null value means no company is chosen,
        /// and those handlers then open their choosers without the company filter. The
        /// DESCRITOR_VARIAVEL_TEXTO case also passes this value to the variable-text lookup.
        /// </summary>
        private BrabevexUserObject componEmpresaNota;
        private BrabevexAppObject componSerie;
        /// <summary>
        /// Operation-type chooser. Its Text is compared with the caption "Simples Faturamento" in
        /// the ACAO_NF_SAIDA_GERAR_PLC case and is sent as an argument of the queued call there.
        /// Its GetValue is the filter for the nature chooser.
        /// </summary>
        private BrabevexUserObject componTipoOperacaoNota;
        private BrabevexUserObject componModeloDocumento;
        private BrabevexAppObject componFinalidadeEmissao;
        private BrabevexDate componDataEmissao;
        private BrabevexDate componDataSaida;
        private BrabevexNum componHoraSaida;
        private BrabevexDate componDataFaturamento;
        /// <summary>
        /// Parent-invoice chooser. The queued child-invoice status call takes the parent from
        /// cpoNotaMae's Text, not from this component.
        /// </summary>
        private BrabevexUserObject componNotaMae;
        private BrabevexUserObject componEmpresaDestino;
        private BrabevexUserObject componAlmoxarifadoDestino;
        private BrabevexUserObject componNotaFiscalEntradaNota;
        private BrabevexUserObject componFornecedorNFE;
        /// <summary>
        /// Client chooser. InitializeView attaches a key-up handler to it. Leaving it runs client
        /// confirmation and business-area filtering for companies of one matrix type. Its list is
        /// filtered by the chosen company when opened.
        /// </summary>
        private BrabevexUserObject componClienteNota;
        private BrabevexUserObject componFornecedor;
        /// <summary>
        /// Nature chooser. Leaving it runs a management check through GerencialSCController, and
        /// opening it filters natures by the operation type.
        /// </summary>
        private BrabevexUserObject componNatureza;
        private BrabevexUserObject componAgenteComercialNota;
        /// <summary>
        /// CFOP chooser. Its button installs a new TitleWithLast load method on every click. The
        /// CFOP validation actions run against the form, and one of them also runs against
        /// ctrlContabil.
        /// </summary>
        private BrabevexUserObject componCfopNota;
        private BrabevexText componDescricaoCFOP;
        /// <summary>
        /// Payment condition and payment method. Leaving the method field with a method chosen
        /// opens the condition chooser, so the two are filled in that order. The method list is
        /// filtered by the company id.
        /// </summary>
        private BrabevexUserObject componCondicaoPagamentoNota;
        private BrabevexUserObject componMeioPagamentoNota;
        /// <summary>
        /// Invoice and per-tax totals, plus two commission values, all held in numeric components.
        /// </summary>
        private BrabevexNum componValorTotalNota;
        private BrabevexNum componValorTotalICMS;
        private BrabevexNum componValorTotalIPI;
        private BrabevexNum componValorTotalISS;
        private BrabevexNum componComissaoAgenteComercial;
        private BrabevexNum componValorTotalPIS;
        private BrabevexNum componValorTotalCOFINS;
        private BrabevexNum componComissaoCoordenador;
        /// <summary>
        /// Fiscal situation and the cancelled flag. Action reads the flag through Checked. When it
        /// is false, pre-entries may be generated. When it is true, ACAO_NF_SAIDA_GERAR_PLC takes
        /// the FlagCheck branch instead.
        /// </summary>
        private BrabevexAppObject componSituacaoFiscal;
        private BrabevexBoolean componCancelada;
        /// <summary>
        /// Carrier chooser and its plate details. The carrier list is filtered by origin city
        /// before the chooser opens. When its dialog opens, the load method is rebuilt from a
        /// cleared parameter list.
        /// </summary>
        private BrabevexUserObject componTransportadorNota;
        private BrabevexText componTransportadorNome;
        private BrabevexText componPlaca;
        private BrabevexText componUFPlacaTransportador;
        private BrabevexUserObject componMunicipioPlaca;
        private BrabevexUserObject componMotoristaTransporte;
        private BrabevexUserObject componTipoEquipamentoTransporte;
        /// <summary>
        /// Freight responsibility, value and its ICMS base, rate and amount. The rate uses a
        /// percent component, while the base and amount use numeric ones.
        /// </summary>
        private BrabevexAppObject componResponsavelFrete;
        private BrabevexNum componValorFrete;
        private BrabevexNum componBaseCalculoICMSFrete;
        private BrabevexPercent componAliquotaICMSFrete;
        private BrabevexNum componValorICMSFrete;
        /// <summary>
        /// Volume data. Quantity and numbers of volumes are text components, so their content is
        /// not checked as numbers by the component itself.
        /// </summary>
        private BrabevexText componMarca;
        private BrabevexNum componPesoBruto;
        private BrabevexNum componPesoLiquido;
        private BrabevexText componQuantidadeVolumes;
        private BrabevexText componNumeroVolumes;
        private BrabevexText componEspecie;
        /// <summary>
        /// Delivery address chooser. It is filtered by the chosen company's id when a company is
        /// set.
        /// </summary>
        private BrabevexUserObject componEnderecoEntrega;
        /// <summary>
        /// Freight substitution-tax group. It mirrors the freight value, base, rate and amount
        /// fields above, with the rate again held as a percent.
        /// </summary>
        private BrabevexNum componFreteValorST;
        private BrabevexNum componFreteBaseCalculoICMSST;
        private BrabevexPercent componFreteAliquotaICMSST;
        private BrabevexNum componFreteValorICMSST;
        /// <summary>
        /// Client purchase order, followed by the header discount, exempted ICMS, expenses,
        /// insurance, packaging and substitution base and value.
        /// </summary>
        private BrabevexText componOrdemCompraCliente;
        private BrabevexNum componValorTotalDescontoComercial;
        private BrabevexNum componValorTotalICMSDesoneracao;
        private BrabevexNum componDespesas;
        private BrabevexNum componValorSeguro;
        private BrabevexNum componValorEmbalagem;
        private BrabevexNum componBaseCalculoSubstituicao;
        private BrabevexNum componValorICMSSubstituicao;
        /// <summary>
        /// Business-area chooser. A controller call narrows its list just before it opens. The list
        /// is also reloaded after client confirmation for one matrix type.
        /// </summary>
        private BrabevexUserObject componAreaNegocioNota;
        /// <summary>
        /// Header totals for destination FCP, destination ICMS and sender ICMS. The matching
        /// product and service amounts are kept in the decimal fields further down.
        /// </summary>
        private BrabevexNum componValorTotalFcpDestino;
        private BrabevexNum componValorTotalIcmsDestino;
        private BrabevexNum componValorTotalIcmsRemetente;
        #endregion

        #region Declaração de Composições
        #region Composições de Produtos

        /// <summary>
        /// Product grid columns, with componDgProdutos as the grid. The footer action counts the
        /// rows of the dgProdutos list view. The link label sorts this grid against the
        /// SGE:IO.NFSaidaProduto entity.
        /// </summary>
        private BrabevexAutoNumColumn componDgProdutosAutoID;
        private BrabevexTextColumn componDgProdutosDescricaoMaterial;
        private BrabevexUserObjectColumn componDgProdutosCFOPItem;
        private BrabevexNumColumn componDgProdutosQuantidade;
        private BrabevexUserObjectColumn componDgProdutosUnidadeItem;
        private BrabevexNumColumn componDgProdutosValorUnitario;
        private BrabevexNumColumn componDgProdutosValorTotal;
        private BrabevexNumColumn componDgProdutosBaseCalculoICMS;
        private BrabevexPercentColumn componDgProdutosAliquotaICMS;
        private BrabevexNumColumn componDgProdutosValorICMS;
        private BrabevexPercentColumn componDgProdutosAliquotaIPI;
        private BrabevexNumColumn componDgProdutosValorIPI;
        private BrabevexUserObjectColumn componDgProdutosNFSItem;
        private BrabevexGrid componDgProdutos;

        #endregion

        #region Composições de Serviço

        /// <summary>
        /// Service municipality and the service confirmation date.
        /// </summary>
        private BrabevexUserObject componMunicipioPrestacaoServico;

        private BrabevexDate componDataExecucaoServico;

        /// <summary>
        /// Service grid columns. As with products, the footer count comes from the dgServicos list
        /// view, and sorting uses the SGE:IO.NFSaidaServico entity.
        /// </summary>
        private BrabevexAutoNumColumn componDgServicosAutoID;
        private BrabevexUserObjectColumn componDgServicosServicoItem;
        private BrabevexNumColumn componDgServicosQuantidade;
        private BrabevexUserObjectColumn componDgServicosUnidadeItem;
        private BrabevexNumColumn componDgServicosValorUnitario;
        private BrabevexNumColumn componDgServicosValorTotal;
        private BrabevexUserObjectColumn componDgServicosNFSItem;
        private BrabevexGrid componDgServicos;

        #endregion

        #region Composições de Observações

        /// <summary>
        /// Observation fields. Both observation buttons call the same VariaveisObservacoes
        /// controller method. componObservacao2 is made visible every time ACAO_NF_SAIDA_GERAR_PLC
        /// runs, whether or not the invoice is cancelled.
        /// </summary>
        private BrabevexUserObject componObservacaoGeralNota;
        private BrabevexText componObservacoes;
        private BrabevexUserObject componObservacao2;
        private BrabevexText componObservacaoNotasFilhas;

        #endregion

        #region Composições de Tickets

        /// <summary>
        /// Ticket grid, with one column for the invoice and one for the ticket.
        /// </summary>
        private BrabevexAutoNumColumn componDgListaTicketsAutoId;
        private BrabevexUserObjectColumn componDgListaTicketsNFS;
        private BrabevexUserObjectColumn componDgListaTicketsTicketPA;
        private BrabevexGrid componDgListaTickets;

        #endregion

        #region Composições de Imposto Retido

        /// <summary>
        /// Withheld-tax grid with tax, percentage, base percentage, base and value. It is sorted
        /// against SGE:IO.NFSaidaImpostoRetido.
        /// </summary>
        private BrabevexAutoNumColumn componDgImpostosAutoID;
        private BrabevexUserObjectColumn componDgImpostosNFSOrigem;
        private BrabevexUserObjectColumn componDgImpostosImpostoNota;
        private BrabevexPercentColumn componDgImpostosPercentual;
        private BrabevexPercentColumn componDgImpostosPercentualBaseCalculo;
        private BrabevexNumColumn componDgImpostosValorBaseCalculo;
        private BrabevexNumColumn componDgImpostosValor;
        private BrabevexGrid componDgImpostos;

        #endregion

        #region Composições Dados de Transporte

        /// <summary>
        /// Transport parties and service data. Sender, recipient, redispatch, dispatcher and
        /// receiver are user-object choosers. The service type and payment indicator are app-object
        /// components.
        /// </summary>
        private BrabevexUserObject componRemetente;
        private BrabevexUserObject componDestinatario;
        private BrabevexUserObject componRedespacho;
        private BrabevexUserObject componExpedidorCarga;
        private BrabevexUserObject componRecebedorCarga;
        private BrabevexText componNaturezaCarga;
        private BrabevexAppObject componTipoServicoTransporteNota;
        private BrabevexAppObject componFormaPagamento;

        /// <summary>
        /// The pickup and delivery address buttons filter by the chosen company; the local-entrega
        /// button does not. The two flags mark freight impact for redispatch and consignee.
        /// </summary>
        private BrabevexUserObject componColeta;
        private BrabevexUserObject componEntrega;
        private BrabevexUserObject componLocalEntrega;
        private BrabevexBoolean componRedespachoFretePago;
        private BrabevexBoolean componCosignatarioFretePago;

        /// <summary>
        /// Additional transport and service characteristics, and the type of scheduled delivery
        /// date.
        /// </summary>
        private BrabevexText componCaracteristicaAdicionalTranspo;
        private BrabevexText componCaracteristicaAdicionalServico;
        private BrabevexAppObject componTipoDataProgramadaEntrega;

        /// <summary>
        /// Scheduled delivery window: start and end dates, plus the hour type with start and end
        /// hours held as numbers.
        /// </summary>
        private BrabevexDate componDataProgramadaEntrega;
        private BrabevexDate componDataFinalProgramadaEntrega;
        private BrabevexAppObject componTipoHoraProgramadaEntrega;
        private BrabevexNum componHoraProgramadaEntrega;
        private BrabevexNum componHoraFinalProgramadaEntrega;

        /// <summary>
        /// Origin and destination municipalities for freight calculation, and the observation text.
        /// </summary>
        private BrabevexUserObject componMunicipioOrigemCalculoFrete;
        private BrabevexUserObject componMunicipioDestinoCalculoFrete;
        private BrabevexText componObservacaoCTe;

        private BrabevexText componCodigoOrigemTransporte;

        /// <summary>
        /// Route-point grid, sorted against the SGE:IO.CTe_Trecho entity.
        /// </summary>
        private BrabevexAutoNumColumn componDgPontosPassagemAutoId;
        private BrabevexUserObjectColumn componDgPontosPassagemCTe;
        private BrabevexTextColumn componDgPontosPassagemCodigoPassagem;
        private BrabevexTextColumn componDgPontosPassagemCodigoDestino;
        private BrabevexTextColumn componDgPontosPassagemCodigoRotaEntrega;
        private BrabevexGrid componDgPontosPassagem;

        /// <summary>
        /// Vehicle grid, sorted against SGE:IO.CTe_Veiculos.
        /// </summary>
        private BrabevexAutoNumColumn componDgVeiculosAutoId;
        private BrabevexUserObjectColumn componDgVeiculosVeiculoAssociado;
        private BrabevexUserObjectColumn componDgVeiculosCTe;
        private BrabevexGrid componDgVeiculos;

        private BrabevexUserObject componProdutoPredominanteTransporte;

        private BrabevexText componOutrasCaracteristicasCarga;

        /// <summary>
        /// Originating-document grid, sorted against SGE:IO.CTe_Duplicata. Each row carries a
        /// document type, a number and an NFe access key.
        /// </summary>
        private BrabevexAutoNumColumn componDgDocumentosOriginariosAutoId;
        private BrabevexUserObjectColumn componDgDocumentosOriginariosCTe;
        private BrabevexAppObjectColumn componDgDocumentosOriginariosTipoDocumentoOriginario;
        private BrabevexTextColumn componDgDocumentosOriginariosNumero;
        private BrabevexTextColumn componDgDocumentosOriginariosChaveAcessoNFe;
        private BrabevexGrid componDgDocumentosOriginarios;

        /// <summary>
        /// Road modal fields. The link label beside the pickup details toggles cpoGrupoRetirada
        /// between enabled and disabled.
        /// </summary>
        private BrabevexText componRNTRC;
        private BrabevexDate componDataPrevistaEntregaTransporte;
        private BrabevexText componCTRB;
        private BrabevexText componSerieCTRB;
        private BrabevexBoolean componLotacao;
        private BrabevexBoolean componRetirada;
        private BrabevexText componDetalhesRetirada;

        /// <summary>
        /// Cargo insurance grid, sorted against SGE:IO.CTe_Seguro. Each row has a responsible
        /// party, an insurer and a policy.
        /// </summary>
        private BrabevexAutoNumColumn componDgSegurosCargaAutoId;
        private BrabevexUserObjectColumn componDgSegurosCargaCTe;
        private BrabevexAppObjectColumn componDgSegurosCargaResponsavel;
        private BrabevexTextColumn componDgSegurosCargaSeguradora;
        private BrabevexTextColumn componDgSegurosCargaApolice;
        private BrabevexGrid componDgSegurosCarga;

        /// <summary>
        /// Model 08 service values: clearance, other services, toll and terminal handling.
        /// </summary>
        private BrabevexNum componValorDespacho;
        private BrabevexNum componValorOutros;
        private BrabevexNum componValorPedagio;
        private BrabevexNum componValorSECCAT;

        #endregion

        #region Composições de Crédito Débito Complementar

        /// <summary>
        /// Complementary credit/debit grid. Its sort entity is SGE:IO.CNFSaida.
        /// </summary>
        private BrabevexAutoNumColumn componDgCreditosDebitosComplementaresAutoId;
        private BrabevexUserObjectColumn componDgCreditosDebitosComplementaresNotaFiscalSaida;
        private BrabevexUserObjectColumn componDgCreditosDebitosComplementaresCreditoDebitoComplementar;
        private BrabevexNumColumn componDgCreditosDebitosComplementaresValor;
        private BrabevexGrid componDgCreditosDebitosComplementares;

        #endregion

        #region Composições de NF Referência

        /// <summary>
        /// Grid of referenced outbound invoices, sorted against SGE:IO.NotaFiscalReferenciada.
        /// </summary>
        private BrabevexAutoNumColumn componDgNFSReferenciadasAutoId;
        private BrabevexUserObjectColumn componDgNFSReferenciadasNotaFiscalComplementar;
        private BrabevexUserObjectColumn componDgNFSReferenciadasNotaFiscalReferencia;
        private BrabevexGrid componDgNFSReferenciadas;

        /// <summary>
        /// Grid of referenced inbound invoices, sorted against
        /// SGE:IO.NotaFiscalEntradaReferenciada.
        /// </summary>
        private BrabevexAutoNumColumn componDgNFEReferenciadasAutoId;
        private BrabevexUserObjectColumn componDgNFEReferenciadasNFSReferenciadora;
        private BrabevexUserObjectColumn componDgNFEReferenciadasNFEReferenciada;
        private BrabevexGrid componDgNFEReferenciadas;

        #endregion

        #region Composições de Processos/DAE

        /// <summary>
        /// Referenced process grid. Sorting uses SGE:IO.NFSaidaProcessoReferenciado.
        /// </summary>
        private BrabevexAutoNumColumn componDgProcessosReferenciadosAutoId;
        private BrabevexUserObjectColumn componDgProcessosReferenciadosNotaFiscal;
        private BrabevexTextColumn componDgProcessosReferenciadosNumero;
        private BrabevexAppObjectColumn componDgProcessosReferenciadosOrigem;

        private BrabevexGrid componDgProcessosReferenciados;

        /// <summary>
        /// Referenced collection documents with number, value and due date. Sorting uses
        /// SGE:IO.NFSaidaDocumentoArrecadacaoReferenciado.
        /// </summary>
        private BrabevexAutoNumColumn componDgDocumentosArrecadacaoReferenciadosAutoId;
        private BrabevexUserObjectColumn componDgDocumentosArrecadacaoReferenciadosNotaFiscal;
        private BrabevexTextColumn componDgDocumentosArrecadacaoReferenciadosNumeroDocumento;
        private BrabevexNumColumn componDgDocumentosArrecadacaoReferenciadosValor;
        private BrabevexDateColumn componDgDocumentosArrecadacaoReferenciadosDataVencimento;
        private BrabevexGrid componDgDocumentosArrecadacaoReferenciados;

        #endregion

        #region Composições de Lançamento Contábil

        /// <summary>
        /// Pre-entry grid. Its classification, debit and credit columns get their chooser models
        /// from InitializeIndependentChoosers. Generation is triggered through ctrlContabil, either
        /// from the pre-entry actions or from the btnGerarPLC button.
        /// </summary>
        private BrabevexAutoNumColumn componDgPreLancamentosContabeisAutoId;
        private BrabevexUserObjectColumn componDgPreLancamentosContabeisContaDebito;
        private BrabevexUserObjectColumn componDgPreLancamentosContabeisContaCredito;
        private BrabevexNumColumn componDgPreLancamentosContabeisValor;
        private BrabevexAppObjectColumn componDgPreLancamentosContabeisClassificacao;
        private BrabevexUserObjectColumn componDgPreLancamentosContabeisNFSOrigem;
        private BrabevexGrid componDgPreLancamentosContabeis;

        #endregion

        #region Composições de Apuração de Resultados

        /// <summary>
        /// Result-allocation grid. btnGerarPLAR asks the controller to generate it from the form,
        /// and InitializeView resets interfaceApuracaoAtiva to false.
        /// </summary>
        private BrabevexUserObjectColumn componDgApuracaoContaApuracao;
        private BrabevexUserObjectColumn componDgApuracaoCentroApuracao;
        private BrabevexUserObjectColumn componDgApuracaoDocumentoApuracao;
        private BrabevexUserObjectColumn componDgApuracaoProjeto;
        private BrabevexNumColumn componDgApuracaoValor;
        private BrabevexTextColumn componDgApuracaoHistorico;
        private BrabevexAutoNumColumn componDgApuracaoAutoId;
        private BrabevexGrid componDgApuracao;

        #endregion


        #region Composições de exportacao

        /// <summary>
        /// Export data. The UF and lot choosers open through drill buttons rather than side-class
        /// choosers.
        /// </summary>
        private BrabevexUserObject componEmbarqueUF;
        private BrabevexText componEmbarqueLocal;
        private BrabevexUserObject componLoteExportacaoNota;
        private BrabevexText componRegistroExportacao;
        private BrabevexText componDeclaracaoExportacao;
        private BrabevexText componAtoConcessiorioDrawback;
        private BrabevexAppObject componNaturezaExportacao;
        private BrabevexText componChaveAcessoNFeExportIndireta;

        #endregion

        #region Composições de Controle de Empreiteiros

        /// <summary>
        /// Contractor control: volume and weight with their unit values, totals, date, and the
        /// result account and centre. The contractor list is filtered by company when one is
        /// chosen.
        /// </summary>
        private BrabevexUserObject componEmpreiteiro;
        private BrabevexNum componEmpreiteiroVolumeDescarregado;
        private BrabevexNum componEmpreiteiroValorUnitarioVolume;
        private BrabevexNum componEmpreiteiroPesoDescarregado;
        private BrabevexNum componEmpreiteiroValorUnitarioPeso;
        private BrabevexNum componEmpreiteiroValorTotal;
        private BrabevexNum componEmpreiteiroValorCTRC;
        private BrabevexDate componEmpreiteiroData;
        private BrabevexUserObject componEmpreiteiroContaApuracao;
        private BrabevexUserObject componEmpreiteiroCentroResultado;
        private BrabevexUserObject componRomaneio;

        #endregion

        #region Composições de Processos/Drawback

        /// <summary>
        /// Drawback process grid, with the same four columns as the referenced process grid.
        /// </summary>
        private BrabevexAutoNumColumn componDgProcessosReferenciadosDrawbackAutoId;
        private BrabevexUserObjectColumn componDgProcessosReferenciadosDrawbackNotaFiscal;
        private BrabevexTextColumn componDgProcessosReferenciadosDrawbackNumero;
        private BrabevexAppObjectColumn componDgProcessosReferenciadosDrawbackOrigem;
        private BrabevexGrid componDgProcessosReferenciadosDrawback;

        #endregion

        /// <summary>
        /// Product and service subtotals.
        /// </summary>
        private BrabevexNum componValorTotalProdutos;
        private BrabevexNum componValorTotalServicos;


        //Doc-Eletronico 4.0
        private BrabevexText componChaveAcessoNFe;
        /// <summary>
        /// Cancellation reason, the person responsible, and whether the change affects receivables.
        /// </summary>
        private BrabevexText componMotivoCancelamento;
        private BrabevexUserObject componResponsavelCancelamento;
        private BrabevexBoolean componAlteracaoAfetaContasReceber;

        /// <summary>
        /// Base amounts for COFINS, PIS and ICMS.
        /// </summary>
        private BrabevexNum componBaseCalculoCOFINS;
        private BrabevexNum componBaseCalculoPIS;
        private BrabevexNum componBaseCalculoICMS;
        #endregion

        #region Estado do formulário

        /// <summary>
        /// Entry-form wrapper. Its collections (dataset, custom methods, interface, chooser) are
        /// what the Action cases and InitializeView work through.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;
        /// <summary>
        /// Hash tables shared by the form's event code. As reference fields they stay null until
        /// something assigns them.
        /// </summary>
        private BrabevexHashTable infTipoOperacao;
        private BrabevexHashTable infCliente;
        private BrabevexHashTable cfosPossiveis;
        /// <summary>
        /// Destination FCP and ICMS totals are kept apart for products and services so each side
        /// can be summed on its own before being combined into the header totals.
        /// </summary>
        private decimal valorTotalFcpDestinoProdutos;
        /// <summary>
        /// All six start at 0 when the form is constructed, as decimal fields do.
        /// </summary>
        private decimal valorTotalIcmsDestinoProdutos;
        private decimal valorTotalIcmsRemetenteProdutos;
        private decimal valorTotalFcpDestinoServicos;
        private decimal valorTotalIcmsDestinoServicos;
        private decimal valorTotalIcmsRemetenteServicos;
        /// <summary>
        /// Cached per-client facts, read by controller code instead of querying the client again.
        /// </summary>
        private bool clienteRetemISS;
        /// <summary>
        /// Typed as object rather than bool like clienteRetemISS, so they can also hold null and
        /// must be cast when read.
        /// </summary>
        private object clienteLocalizaForaEstado;
        private object clienteLocalizaForaPais;
        /// <summary>
        /// Cached system parameters for invoices.
        /// </summary>
        private ParametroNotasFiscaisDataset _parametrosSistema;
        /// <summary>
        /// Designer container for components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Controles de Interface

        /// <summary>
        /// Root panel and the main tab control. InitializeView sets the tab control's height to the
        /// form height minus 60 pixels.
        /// </summary>
        private Panel cpoBrabevexRoot;
        private TabControl cpoTabs;
        /// <summary>
        /// First tab, captioned Nota Fiscal. Each field pairs a label with a text box or combo box.
        /// Most chooser fields add a button that opens the chooser and a second label whose name
        /// ends in PF.
        /// </summary>
        private TabPage cpoTabCabecalho1;
        private Label lblNumero;
        private TextBox cpoNumero;
        private Label lblSerie;
        private ComboBox cpoSerie;
        private Label lblTipoOperacaoNota;
        private TextBox cpoTipoOperacaoNota;
        private Button btnTipoOperacaoNota;
        private Label lblTipoOperacaoNotaPF;
        private Label lblModeloDocumento;
        /// <summary>
        /// Its Text is compared with Constante.AWM_MODELO_DOCUMENTO_UNICA_NF to decide whether a
        /// non-cancelled invoice generates pre-entries in ACAO_NF_SAIDA_GERAR_PLC.
        /// </summary>
        private TextBox cpoModeloDocumento;
        private Button btnModeloDocumento;
        private Label lblModeloDocumentoPF;
        private Label lblFinalidadeEmissao;
        private ComboBox cpoFinalidadeEmissao;
        private Label lblDataEmissao;
        private TextBox cpoDataEmissao;
        private Label lblDataSaida;
        private TextBox cpoDataSaida;
        private Label lblHoraSaida;
        private TextBox cpoHoraSaida;
        private Label lblDataFaturamento;
        private TextBox cpoDataFaturamento;
        private Label lblNotaMae;
        /// <summary>
        /// Its Text, not the parent-invoice component, is the fourth argument of the queued
        /// child-invoice status call.
        /// </summary>
        private TextBox cpoNotaMae;
        private Button btnNotaMae;
        private Label lblNotaMaePF;
        private Label lblEmpresaDestino;
        private TextBox cpoEmpresaDestino;
        private Button btnEmpresaDestino;
        private Label lblEmpresaDestinoPF;
        private Label lblAlmoxarifadoDestino;
        private TextBox cpoAlmoxarifadoDestino;
        private Button btnAlmoxarifadoDestino;
        private Label lblAlmoxarifadoDestinoPF;
        private Label lblNotaFiscalEntradaNota;
        private TextBox cpoNotaFiscalEntradaNota;
        private Button btnNotaFiscalEntradaNota;
        private Label lblNotaFiscalEntradaNotaPF;
        private Label lblFornecedorNFE;
        private TextBox cpoFornecedorNFE;
        private Button btnFornecedorNFE;
        private Label lblFornecedorNFEPF;
        private Label lblClienteNota;
        private TextBox cpoClienteNota;
        private Button btnClienteNota;
        private Label lblClienteNotaPF;
        private Label lblFornecedor;
        private TextBox cpoFornecedor;
        private Button btnFornecedor;
        private Label lblFornecedorPF;
        private Label lblNatureza;
        private TextBox cpoNatureza;
        private Button btnNatureza;
        private Label lblNaturezaPF;
        private Label lblAgenteComercialNota;
        private TextBox cpoAgenteComercialNota;
        private Button btnAgenteComercialNota;
        private Label lblAgenteComercialNotaPF;
        private Label lblCfopNota;
        private TextBox cpoCfopNota;
        private Button btnCfopNota;
        private Label lblCfopNotaPF;
        private Label lblDescricaoCFOP;
        private TextBox cpoDescricaoCFOP;
        private Label lblCondicaoPagamentoNota;
        /// <summary>
        /// Receives focus whenever the payment-method field is left.
        /// </summary>
        private TextBox cpoCondicaoPagamentoNota;
        private Button btnCondicaoPagamentoNota;
        private Label lblCondicaoPagamentoNotaPF;
        private Label lblMeioPagamentoNota;
        /// <summary>
        /// Receives the payment method's Text when that field is left with a method chosen.
        /// </summary>
        private TextBox cpoMeioPagamentoNota;
        private Button btnMeioPagamentoNota;
        private Label lblMeioPagamentoNotaPF;
        private Label lblValorTotalNota;
        private TextBox cpoValorTotalNota;
        private Label lblValorTotalICMS;
        private TextBox cpoValorTotalICMS;
        private Label lblValorTotalIPI;
        private TextBox cpoValorTotalIPI;
        private Label lblValorTotalISS;
        private TextBox cpoValorTotalISS;
        private Label lblValorTotalPIS;
        private TextBox cpoValorTotalPIS;
        private Label lblValorTotalCOFINS;
        private TextBox cpoValorTotalCOFINS;
        /// <summary>
        /// Status group holding the fiscal situation and the cancelled check box, which
        /// InitializeView hides.
        /// </summary>
        private GroupBox cpoGrupoSituacao;
        private Label lblSituacaoFiscal;
        private ComboBox cpoSituacaoFiscal;
        private CheckBox cpoCancelada;
        /// <summary>
        /// Second tab, captioned Propriedades, with the freight, volume, substitution-tax and
        /// header value fields.
        /// </summary>
        private TabPage cpoTabCabecalho2;
        private GroupBox cpoFrete;
        private Label lblTransportadorNota;
        private TextBox cpoTransportadorNota;
        private Button btnTransportadorNota;
        private Label lblTransportadorNotaPF;
        private Label lblTransportadorNome;
        private TextBox cpoTransportadorNome;
        private Label lblPlaca;
        private TextBox cpoPlaca;
        private Label lblUFPlacaTransportador;
        private TextBox cpoUFPlacaTransportador;
        private Label lblMunicipioPlaca;
        private TextBox cpoMunicipioPlaca;
        private Button btnMunicipioPlaca;
        private Label lblMunicipioPlacaPF;
        private Label lblMotoristaTransporte;
        private TextBox cpoMotoristaTransporte;
        private Button btnMotoristaTransporte;
        private Label lblMotoristaTransportePF;
        private Label lblTipoEquipamentoTransporte;
        private TextBox cpoTipoEquipamentoTransporte;
        private Button btnTipoEquipamentoTransporte;
        private Label lblTipoEquipamentoTransportePF;
        private Label lblResponsavelFrete;
        private ComboBox cpoResponsavelFrete;
        private Label lblValorFrete;
        private TextBox cpoValorFrete;
        private Label lblBaseCalculoICMSFrete;
        private TextBox cpoBaseCalculoICMSFrete;
        private Label lblAliquotaICMSFrete;
        private TextBox cpoAliquotaICMSFrete;
        private Label lblValorICMSFrete;
        private TextBox cpoValorICMSFrete;
        private Label lblMarca;
        private TextBox cpoMarca;
        private Label lblPesoBruto;
        private TextBox cpoPesoBruto;
        private Label lblPesoLiquido;
        private TextBox cpoPesoLiquido;
        private Label lblQuantidadeVolumes;
        private TextBox cpoQuantidadeVolumes;
        private Label lblNumeroVolumes;
        private TextBox cpoNumeroVolumes;
        private Label lblEspecie;
        private TextBox cpoEspecie;
        private Label lblEnderecoEntrega;
        private TextBox cpoEnderecoEntrega;
        private Button btnEnderecoEntrega;
        private Label lblEnderecoEntregaPF;
        private Label lblFreteValorST;
        private TextBox cpoFreteValorST;
        private Label lblFreteBaseCalculoICMSST;
        private TextBox cpoFreteBaseCalculoICMSST;
        private Label lblFreteAliquotaICMSST;
        private TextBox cpoFreteAliquotaICMSST;
        private Label lblFreteValorICMSST;
        private TextBox cpoFreteValorICMSST;
        private Label lblOrdemCompraCliente;
        private TextBox cpoOrdemCompraCliente;
        private Label lblValorTotalDescontoComercial;
        private TextBox cpoValorTotalDescontoComercial;
        private Label lblValorTotalICMSDesoneracao;
        private TextBox cpoValorTotalICMSDesoneracao;
        private Label lblDespesas;
        private TextBox cpoDespesas;
        private Label lblValorSeguro;
        private TextBox cpoValorSeguro;
        private Label lblValorEmbalagem;
        private TextBox cpoValorEmbalagem;
        private Label lblBaseCalculoSubstituicao;
        private TextBox cpoBaseCalculoSubstituicao;
        private Label lblValorICMSSubstituicao;
        private TextBox cpoValorICMSSubstituicao;
        private Label lblAreaNegocioNota;
        private TextBox cpoAreaNegocioNota;
        private Button btnAreaNegocioNota;
        private Label lblAreaNegocioNotaPF;
        private Label lblValorTotalFcpDestino;
        private TextBox cpoValorTotalFcpDestino;
        private Label lblValorTotalIcmsDestino;
        private TextBox cpoValorTotalIcmsDestino;
        private Label lblValorTotalIcmsRemetente;
        private TextBox cpoValorTotalIcmsRemetente;
        /// <summary>
        /// Products tab. The Items.Count of dgProdutos supplies the first half of the
        /// TSAN_TOTAL_CALCULA footer.
        /// </summary>
        private TabPage cpoTabProduto;
        private LinkLabel lblProdutos;
        private ListView dgProdutos;
        /// <summary>
        /// Services tab. dgServicos supplies the second half of that footer.
        /// </summary>
        private TabPage cpoTabServico;
        private Label lblMunicipioPrestacaoServico;
        private TextBox cpoMunicipioPrestacaoServico;
        private Button btnMunicipioPrestacaoServico;
        private Label lblMunicipioPrestacaoServicoPF;
        private Label lblDataExecucaoServico;
        private TextBox cpoDataExecucaoServico;
        private LinkLabel lblServicos;
        private ListView dgServicos;
        /// <summary>
        /// Observations tab. Both of its chooser buttons run the same controller method.
        /// </summary>
        private TabPage cpoTabObservacoes;
        private Label lblObservacaoGeralNota;
        private TextBox cpoObservacaoGeralNota;
        private Button btnObservacaoGeralNota;
        private Label lblObservacaoGeralNotaPF;
        private Label lblObservacoes;
        private TextBox cpoObservacoes;
        private Label lblObservacao2;
        private TextBox cpoObservacao2;
        private Button btnObservacao2;
        private Label lblObservacao2PF;
        private Label lblObservacaoNotasFilhas;
        private TextBox cpoObservacaoNotasFilhas;
        /// <summary>
        /// Tickets and withheld-tax tabs, each with a link label above a list view.
        /// </summary>
        private TabPage cpoTabTicket;
        private LinkLabel lblListaTickets;
        private ListView dgListaTickets;
        private TabPage cpoTabImpostoRetido;
        private LinkLabel lblImpostos;
        private ListView dgImpostos;
        /// <summary>
        /// Transport tab. It has its own nested tab control with pages for basic data, commercial
        /// purposes, flow, originating documents, insurance and modal, and model 08.
        /// </summary>
        private TabPage cpoTabDadosTransporte;
        private TabControl cpoTabsDadosTransporte;
        private TabPage cpoTabSubDadosTransporte;
        private Label lblRemetente;
        private TextBox cpoRemetente;
        private Button btnRemetente;
        private Label lblRemetentePF;
        private Label lblDestinatario;
        private TextBox cpoDestinatario;
        private Button btnDestinatario;
        private Label lblDestinatarioPF;
        private Label lblRedespacho;
        private TextBox cpoRedespacho;
        private Button btnRedespacho;
        private Label lblRedespachoPF;
        private Label lblExpedidorCarga;
        private TextBox cpoExpedidorCarga;
        private Button btnExpedidorCarga;
        private Label lblExpedidorCargaPF;
        private Label lblRecebedorCarga;
        private TextBox cpoRecebedorCarga;
        private Button btnRecebedorCarga;
        private Label lblRecebedorCargaPF;
        private Label lblNaturezaCarga;
        private TextBox cpoNaturezaCarga;
        private Label lblTipoServicoTransporteNota;
        private ComboBox cpoTipoServicoTransporteNota;
        private Label lblFormaPagamento;
        private ComboBox cpoFormaPagamento;
        private Label lblColeta;
        private TextBox cpoColeta;
        private Button btnColeta;
        private Label lblColetaPF;
        private Label lblEntrega;
        private TextBox cpoEntrega;
        private Button btnEntrega;
        private Label lblEntregaPF;
        private Label lblLocalEntrega;
        private TextBox cpoLocalEntrega;
        private Button btnLocalEntrega;
        private Label lblLocalEntregaPF;
        private CheckBox cpoRedespachoFretePago;
        private CheckBox cpoCosignatarioFretePago;
        private TabPage cpoTabSubDadosTransporteFinsOpCom;
        private Label lblCaracteristicaAdicionalTranspo;
        private TextBox cpoCaracteristicaAdicionalTranspo;
        private Label lblCaracteristicaAdicionalServico;
        private TextBox cpoCaracteristicaAdicionalServico;
        private GroupBox cpoGrupoProgramacaoEntrega;
        private Label lblTipoDataProgramadaEntrega;
        private ComboBox cpoTipoDataProgramadaEntrega;
        private Label lblDataProgramadaEntrega;
        private TextBox cpoDataProgramadaEntrega;
        private Label lblDataFinalProgramadaEntrega;
        private TextBox cpoDataFinalProgramadaEntrega;
        private Label lblTipoHoraProgramadaEntrega;
        private ComboBox cpoTipoHoraProgramadaEntrega;
        private Label lblHoraProgramadaEntrega;
        private TextBox cpoHoraProgramadaEntrega;
        private Label lblHoraFinalProgramadaEntrega;
        private TextBox cpoHoraFinalProgramadaEntrega;
        private Label lblMunicipioOrigemCalculoFrete;
        private TextBox cpoMunicipioOrigemCalculoFrete;
        private Button btnMunicipioOrigemCalculoFrete;
        private Label lblMunicipioOrigemCalculoFretePF;
        private Label lblMunicipioDestinoCalculoFrete;
        private TextBox cpoMunicipioDestinoCalculoFrete;
        private Button btnMunicipioDestinoCalculoFrete;
        private Label lblMunicipioDestinoCalculoFretePF;
        private Label lblObservacaoCTe;
        private TextBox cpoObservacaoCTe;
        private TabPage cpoTabSubDadosTransporteFluxo;
        private Label lblCodigoOrigemTransporte;
        private TextBox cpoCodigoOrigemTransporte;
        private LinkLabel lblPontosPassagem;
        private ListView dgPontosPassagem;
        private LinkLabel lblVeiculos;
        private ListView dgVeiculos;
        private TabPage cpoTabSubDadosTransporteDocOriginar;
        private Label lblProdutoPredominanteTransporte;
        private TextBox cpoProdutoPredominanteTransporte;
        private Button btnProdutoPredominanteTransporte;
        private Label lblProdutoPredominanteTransportePF;
        private Label lblOutrasCaracteristicasCarga;
        private TextBox cpoOutrasCaracteristicasCarga;
        private LinkLabel lblDocumentosOriginarios;
        private ListView dgDocumentosOriginarios;
        private TabPage cpoTabSubDadosTransporteSeguroModal;
        private GroupBox cpoGrupoModalRodoviario;
        private Label lblRNTRC;
        private TextBox cpoRNTRC;
        private Label lblDataPrevistaEntregaTransporte;
        private TextBox cpoDataPrevistaEntregaTransporte;
        private Label lblCTRB;
        private TextBox cpoCTRB;
        private Label lblSerieCTRB;
        private TextBox cpoSerieCTRB;
        private CheckBox cpoLotacao;
        /// <summary>
        /// Pickup group. Each click on lblDetalhesRetirada flips its Enabled state.
        /// </summary>
        private GroupBox cpoGrupoRetirada;
        private CheckBox cpoRetirada;
        private Label lblDetalhesRetirada;
        private TextBox cpoDetalhesRetirada;
        private GroupBox cpoGrupoSeguro;
        private LinkLabel lblSegurosCarga;
        private ListView dgSegurosCarga;
        private TabPage cpoTabSubDadosTransporteModelo08;
        private Label lblValorDespacho;
        private TextBox cpoValorDespacho;
        private Label lblValorOutros;
        private TextBox cpoValorOutros;
        private Label lblValorPedagio;
        private TextBox cpoValorPedagio;
        private Label lblValorSECCAT;
        private TextBox cpoValorSECCAT;
        private TabPage cpoTabCreditoDebitoComplementar;
        private LinkLabel lblCreditosDebitosComplementares;
        private ListView dgCreditosDebitosComplementares;
        private TabPage cpoTabNotaFiscalReferencia;
        private LinkLabel lblNFSReferenciadas;
        private ListView dgNFSReferenciadas;
        private LinkLabel lblNFEReferenciadas;
        private ListView dgNFEReferenciadas;
        private TabPage cpoTabProcessosDAE;
        private LinkLabel lblProcessosReferenciados;
        private ListView dgProcessosReferenciados;
        private LinkLabel lblDocumentosArrecadacaoReferenciados;
        private ListView dgDocumentosArrecadacaoReferenciados;
        /// <summary>
        /// Accounting tab. btnGerarPLC calls ctrlContabil.gerarPLC directly, without the cancelled
        /// and document-model checks made in the Action cases.
        /// </summary>
        private TabPage cpoTabLancamentoContabil;
        private Button btnGerarPLC;
        private LinkLabel lblPreLancamentosContabeis;
        private ListView dgPreLancamentosContabeis;
        /// <summary>
        /// Result tab. The document, totalized and pending figures are Labels despite their btn
        /// prefix, and InitializeComponent gives their value captions empty text.
        /// </summary>
        private TabPage cpoTabApuracaoResultados;
        private Label btnTotalDocumento;
        private Label btnValorTotalDocumento;
        private Label btnTotalLancado;
        private Label btnValorTotalLancado;
        private Label btnPendente;
        private Label btnValorTotalPendente;
        private Button btnGerarPLAR;
        private LinkLabel lblApuracao;
        private ListView dgApuracao;
        /// <summary>
        /// Export, contractor, forestry and drawback tabs, one per region of component fields
        /// above.
        /// </summary>
        private TabPage cpoTabExportacao;
        private Label lblEmbarqueUF;
        private TextBox cpoEmbarqueUF;
        private Button btnEmbarqueUF;
        private Label lblEmbarqueUFPF;
        private Label lblEmbarqueLocal;
        private TextBox cpoEmbarqueLocal;
        private Label lblLoteExportacaoNota;
        private TextBox cpoLoteExportacaoNota;
        private Button btnLoteExportacaoNota;
        private Label lblLoteExportacaoNotaPF;
        private Label lblRegistroExportacao;
        private TextBox cpoRegistroExportacao;
        private Label lblDeclaracaoExportacao;
        private TextBox cpoDeclaracaoExportacao;
        private Label lblAtoConcessiorioDrawback;
        private TextBox cpoAtoConcessiorioDrawback;
        private Label lblNaturezaExportacao;
        private ComboBox cpoNaturezaExportacao;
        private Label lblChaveAcessoNFeExportIndireta;
        private TextBox cpoChaveAcessoNFeExportIndireta;
        private TabPage cpoTabControleEmpreiteiros;
        private Label lblEmpreiteiro;
        private TextBox cpoEmpreiteiro;
        private Button btnEmpreiteiro;
        private Label lblEmpreiteiroPF;
        private Label lblEmpreiteiroVolumeDescarregado;
        private TextBox cpoEmpreiteiroVolumeDescarregado;
        private Label lblEmpreiteiroValorUnitarioVolume;
        private TextBox cpoEmpreiteiroValorUnitarioVolume;
        private Label lblEmpreiteiroPesoDescarregado;
        private TextBox cpoEmpreiteiroPesoDescarregado;
        private Label lblEmpreiteiroValorUnitarioPeso;
        private TextBox cpoEmpreiteiroValorUnitarioPeso;
        private Label lblEmpreiteiroValorTotal;
        private TextBox cpoEmpreiteiroValorTotal;
        private Label lblEmpreiteiroValorCTRC;
        private TextBox cpoEmpreiteiroValorCTRC;
        private Label lblEmpreiteiroData;
        private TextBox cpoEmpreiteiroData;
        private Label lblEmpreiteiroContaApuracao;
        private TextBox cpoEmpreiteiroContaApuracao;
        private Button btnEmpreiteiroContaApuracao;
        private Label lblEmpreiteiroContaApuracaoPF;
        private Label lblEmpreiteiroCentroResultado;
        private TextBox cpoEmpreiteiroCentroResultado;
        private Button btnEmpreiteiroCentroResultado;
        private Label lblEmpreiteiroCentroResultadoPF;
        private TabPage cpoTabSilvicultura;
        private Label lblRomaneio;
        private TextBox cpoRomaneio;
        private Button btnRomaneio;
        private Label lblRomaneioPF;
        private TabPage cpoTabDrawback;
        private LinkLabel lblProcessosReferenciadosDrawback;
        private ListView dgProcessosReferenciadosDrawback;
        /// <summary>
        /// Alternative tab holding the NFe access key, the receivables flag and the ICMS base.
        /// </summary>
        private TabPage cpoTabAlternativa;
        private Label lblChaveAcessoNFe;
        private TextBox cpoChaveAcessoNFe;
        private CheckBox cpoAlteracaoAfetaContasReceber;
        private Label lblBaseCalculoICMS;
        private TextBox cpoBaseCalculoICMS;

        #endregion


        #region IFrmBrabevex
        /// <summary>
        /// Single dispatch point for framework actions, matched by exact name. An unknown name
        /// falls through the switch and does nothing. Renaming a case silently disconnects it from
        /// the framework step that fires it.
        /// </summary>
        public override void Action( System.Object p_Objeto )
        {
            #region Regras e pontos de extensão do Brabevex
            // Every action arrives as a BrabevexAction. Cases that return data do so by rewriting its
            // Parameters list.
            brabevexAction = ( BrabevexAction )p_Objeto;

            // A switch on a string compares ordinally and case-sensitively, so
            // ACAO_NF_SAIDA_CFOP_Consistir must arrive with exactly that mixed casing.
            switch( brabevexAction.Name )
            {
                // Only ctrlContabil is passed, so the controller works through the accounting
                // controller, which InitializeView built around the wrapper.
                case "NF_SAIDA_EDF_GERAR_PRE_LANCTO_CONTABIL" :
                    // Pre-entries are generated only for invoices not marked cancelled.
                    if( this.componCancelada.Checked == false )
                        ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaGerarPreLancamento( this.ctrlContabil );
                    break;
                // Despite its name, this action routes to the generic exit routine of the
                // controller.
                case "ACAO_NFSAIDA_VALIDA_VALORES_ICMS" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaSaida( this );
                    break;
                // This case and the ACAO_CNFSAIDA variants below call the same validators, so both
                // action families behave the same.
                case "ACAO_NFSAIDA_VALIDA_INCLUSAO_ALTERACAO" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidacaoGenericaInclusaoExclusao( this );
                    break;
                case "ACAO_NFSAIDA_VALIDADADOS_ALTERACAO" :
                    // Alteration-only validation. The inclusion/alteration case above uses a
                    // separate validator.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidacaoGenericaAlteracao( this );
                    break;
                case "NF_SAIDA_EDF_CFOP_ANTES_INSERIR" :
                    // CFOP check before insert. It receives both the form and ctrlContabil, so
                    // InitializeView must already have run.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidaCFOP( this, ctrlContabil );
                    break;
                case "NF_SAIDA_EDF_COPIA_INSERIR" :
                    // Copy and reversal on insert are each handed the whole form.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaCopiaNota( this );
                    break;
                case "NF_SAIDA_EDF_ESTORNO_INSERIR" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaEstornoNota( this );
                    break;
                case "NF_SAIDA_EDF_NOVO_PRE_LANCTO_CONTABIL" :
                    // A new accounting predefinition and the deletion of result allocations are
                    // both delegated with the form.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaNovoPredefinicaoContabil( this );
                    break;
                case "NF_SAIDA_EDF_EXCLUIR_APURACAO_RESULTADO" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaExcluirApuracaoResultado( this );
                    break;
                case "DESCRITOR_VARIAVEL_CAMINHO" :
                    // Parameter 0 arrives as a name fragment and leaves as a full descriptor path
                    // wrapped in backslashes. The list is cleared first, so the result is always
                    // the only parameter.
                    string caminho = @"\SGE\NotasFiscais\Fronteira\FrmNotaFiscalSaida.cs\" + brabevexAction.Parameters[ 0 ] + @"\";
                    // Parameter 0 is read into caminho before Clear empties the list. For a
                    // fragment X the single result is
                    // \SGE\NotasFiscais\Fronteira\FrmNotaFiscalSaida.cs\X\.
                    brabevexAction.Parameters.Clear();
                    brabevexAction.Parameters.Insert( 0, caminho );
                    break;
                case "DESCRITOR_VARIAVEL_TEXTO" :
                    // Variable text is resolved for the invoice's selected company. With no
                    // company chosen, the lookup receives whatever GetValue returns for an empty
                    // chooser.
                    string texto = DefinicoesGn.TextoVariavel.ObterValor( ( string )brabevexAction.Parameters[ 0 ], this.componEmpresaNota.GetValue() );
                    // The explicit string cast throws InvalidCastException if parameter 0 is not a
                    // string, and a null passes through as null. As in the path case, the lookup
                    // runs before the list is cleared.
                    brabevexAction.Parameters.Clear();
                    brabevexAction.Parameters.Insert( 0, texto );
                    break;
                // Builds the footer summary from the visible row counts of the two grids, for
                // example "Itens: 3     Serviços: 1".
                case "TSAN_TOTAL_CALCULA" :
                    string aux;

                    aux = "Itens: " + this.dgProdutos.Items.Count.ToString();
                    // The service count follows five spaces, so with 3 product rows and 1 service
                    // row the text is "Itens: 3     Serviços: 1".
                    aux = aux + "     Serviços: " + this.dgServicos.Items.Count.ToString();

                    // Inserted at position 0 without clearing, so any parameters already present
                    // shift down by one.
                    brabevexAction.Parameters.Insert( 0, aux );
                    break;
                case "ACAO_CNFSAIDA_VALIDA_ALTERACAO" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidacaoGenericaAlteracao( this );
                    break;
                case "ACAO_CNFSAIDA_VALIDA_INCLUSAO_ALTERACAO" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidacaoGenericaInclusaoExclusao( this );
                    break;
                case "ACAO_NF_SAIDA_CFOP_Consistir" :
                    // CFOP consistency check with the form only, unlike
                    // NF_SAIDA_EDF_CFOP_ANTES_INSERIR, which also passes ctrlContabil.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaConsistirCfop( this );
                    break;
                case "ACAO_NF_SAIDA_VALIDA_PRODUTOS" :
                    // Product validation. NFS_EDF_VALIDA_PRODUTOS below makes the same call, so
                    // either action name triggers it.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidacaoProdutos( this, ctrlContabil );
                    break;
                case "ACAO_NF_SAIDA_GERAR_PLC" :
                    // Reads the hidden cancelled flag. For a cancelled invoice, generation is
                    // skipped and FlagCheck is called on the wrapper's componFobIO with false.
                    if( this.componCancelada.Checked == false )
                    {
                        // Within a non-cancelled invoice, pre-entries are generated only when the
                        // document model matches the single-invoice constant.
                        if( this.cpoModeloDocumento.Text == Constante.AWM_MODELO_DOCUMENTO_UNICA_NF )
                            ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaGerarPreLancamento( this.ctrlContabil );
                    }
                    else
                        FlagCheck( this.componBrabevexFrm.componFobIO, false );

                    // Runs whether or not the invoice is cancelled.
                    componObservacao2.Visible = true;

                    // The comparison is against the display text, so a change to that caption
                    // would stop the child-invoice status update from being queued.
                    if( componTipoOperacaoNota.Text == "Simples Faturamento" )
                    {
                        // Queues a server-side call that updates the status of linked child
                        // invoices. The four arguments are the invoice id, the literal "false",
                        // the operation text and the parent invoice text, in the order the server
                        // method expects.
                        AMTMethod method = new AMTMethod( ControllerSC.Controller.NotaFiscalSaidaSCController.AtualizarStatusNotaFilha, Primitives.TypePrimitive.VOID );
                        method.Parameters.Add( new AMTParameter( this.componAutoId.Text, Primitives.TypePrimitive.STRING ) );
                        // The flag is sent as the text false, typed STRING, not as a boolean.
                        method.Parameters.Add( new AMTParameter( "false", Primitives.TypePrimitive.STRING ) );
                        method.Parameters.Add( new AMTParameter( this.componTipoOperacaoNota.Text, Primitives.TypePrimitive.STRING ) );
                        method.Parameters.Add( new AMTParameter( this.cpoNotaMae.Text, Primitives.TypePrimitive.STRING ) );
                        // The method id ties the queued call to its server-side handler and must
                        // match it.
                        method.MethodID = 5264;
                        componBrabevexFrm.CollectCustomMethods.Add( method );
                    }

                    break;
                case "NFS_EDF_VALIDA_PRODUTOS" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidacaoProdutos( this, ctrlContabil );
                    break;
                // The backup and restore cases work as a pair: grid contents saved by one are
                // brought back by the other.
                case "NFS_EDF_REGISTRA_BACKUP_DGS" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaRegistraBackupDg( this.componBrabevexFrm );
                    break;
                case "NFS_EDF_RETORNA_BACKUP_DGS" :
                    // Restores only through the wrapper, so it depends on
                    // NFS_EDF_REGISTRA_BACKUP_DGS having stored the grids earlier.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaRetornaBackupDg( this.componBrabevexFrm );
                    break;
                case "NF_SAIDA_EDF_GERACAO_MARCO_ZERO" :
                    // A new milestone child is created on the invoice entity first. The full child
                    // list read next therefore already includes it.
                    MarcoZeroGn mzCopia = ( MarcoZeroGn )componBrabevexFrm.CollectDataSet.GetEntity( "SGE:IO.NFSaida" ).NewChild( "SGE:WKF.ServiceOrderPattern.OMS:WKF.MarcoZeroGn" );
                    // The entity and child class strings here must match those in the NewChild
                    // call, or the list would come from a different child collection.
                    List<MarcoZeroGn> listaMarcoZero = this.componBrabevexFrm.CollectDataSet.GetEntity( "SGE:IO.NFSaida" ).GetChild<MarcoZeroGn>("SGE:WKF.ServiceOrderPattern.OMS:WKF.MarcoZeroGn");
                    // Added at the end of the custom-method queue, so milestone generation runs
                    // after any method queued earlier.
                    componBrabevexFrm.CollectCustomMethods.Add_PosFinal(MarcoZeroGn.GeraMarcoZeroNotaFiscalSaida(mzCopia, this, listaMarcoZero, ctrlContabil));
                    break;
                case "TSAN_INIT_BARRA_ALUNO" :
                    // When opened from the pre-enrolment form or the browser, the window starts
                    // minimized.
                    if( this.FormFatherName == "FrmPreMatricula" || this.FormFatherName == "BrabevexBrowserClass" )
                        this.FormWindowState = FormWindowState.Minimized;
                    break;
                case "NOTA_FISCAL_PRE_LANCAMENTO_APOS_INSERIR_DG_GERADA" :
                    // Handled by the accounting controller type rather than the invoice
                    // controller, and given only the wrapper.
                    ControllerSGE.ControleCl.ControleContabilController.AtivarTipoOperacaoPorCancelamento( this.componBrabevexFrm );
                    break;

                case "NFS_CONFIRMAR_INCLUSAO_ALTERACAO" :
                    // Confirmation step of inclusion or alteration, delegated with the form.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.ConfirmarInclusaoAlteracaoNFS( this );
                    break;

                // Deliberately does nothing. Totals are not recalculated on alteration here.
                case "NFS_CALCULA_TOTAIS_ALTERACAO" :
                    break;

                case "NFS_VALIDACOES_INICIAIS_DE_SALVAR" :
                    // Initial and final save-time validations are separate action names, so each
                    // can fire at its own point of the save.
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidacoesIniciaisProdutosInsertUpdateSaida( this );
                    break;
                case "NFS_VALIDACOES_FINAIS_TICKETS_INSERT_SAIDA" :
                    ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaValidacoesFinaisTicketsInsertSaida( this );
                    break;

                case "NFS_EDF_INCLUIR_PEDIDO_GN_NOTAS":
                    // Delegated to the SC invoice controller instead of ControllerSGE, with the
                    // whole form.
                    ControllerSC.Controller.NotaFiscalSaidaSCController.IncluirPedidoComposicaoNotas(this);
                        break;
            }
            #endregion
        }

        #endregion

        //EndMark

        #region IFrmBrabevexDataEntry

        public override void InitializeView()
        {
            #region Regras e pontos de extensão do Brabevex

            // Construction order matters. The accounting controller is created and attached to
            // CollectCustomMethods before any action that reads ctrlContabil can fire.
            componBrabevexFrm.CollectInterface.SetFunctionName();

            // Each call builds a new accounting controller around the wrapper, replacing any
            // earlier one.
            this.ctrlContabil = new PelsaZa.SGE.ControleCl.ControleContabilNFS( this.componBrabevexFrm );
            // Entity name that the accounting controller works against; it must match the dataset
            // entity used in the Action cases.
            this.ctrlContabil.nomeEntity = @"SGE:IO.NFSaida";
            // The same instance is stored on the wrapper's custom methods, so the form and the
            // wrapper share one accounting controller.
            this.componBrabevexFrm.CollectCustomMethods.Contabil = this.ctrlContabil;

            // Base form size in pixels: 804 wide and 440 high. The tab height below is derived
            // from the form's Height.
            this.Dimmension = new Size( 804, 440 );

            // Leaves 60 pixels below the tab control to make room for the button bar added at the
            // top of the form.
            this.cpoTabs.Height = this.Height - 60;//devido a perda de espaco quando foi colocada a barra de botoes na parte de cima do form

            this.AdjustingGrids();
            // Key-up handlers are attached here, once per view initialization. Calling this method
            // again would attach them a second time.
            this.componEmpresaNota.KeyEventKeyUp += componEmpresaNota_KeyEventKeyUp;
            this.componClienteNota.KeyEventKeyUp += componClienteNota_KeyEventKeyUp;
            // Chooser editing and back navigation are switched on for the entry form.
            this.componBrabevexFrm.CollectChooser.Editable = true;
            // The cancelled flag stays hidden in both its component and its control; it is read in
            // code, not edited by the user.
            this.componCancelada.Visible = false;
            this.cpoCancelada.Visible = false;
            this.componBrabevexFrm.BackEnabled = true;
            // Result allocation starts inactive on every initialization.
            this.interfaceApuracaoAtiva = false;
            #endregion
        }

        #endregion

        /// <summary>
        /// F11 loads the query group through the controller.
        /// </summary>
        public override void KeyEventsF11Invoke( BrabevexButton p_Button )
        {
            #region Regras e pontos de extensão do Brabevex

            ControllerSGE.ControleCl.NotaFiscalSaidaController.NotaFiscalSaidaCarregaGrupoConsulta( this );

            #endregion
        }
    }
}
