/*
 * Builds and runs the entry form for an outgoing invoice raised from orders. The form holds
 * fourteen tab pages of labels, boxes, lookup buttons and list views, and framework components
 * that bind each box to a property of the invoice object and each list view to one of its child
 * collections. The constructor lays out the controls first and binds them second, so every
 * component finds its control already created. The form's actions (new, edit, delete, search,
 * close) go through componBrabevexFrm, which calls back into handlers on this class. Inicializar
 * guards one-time setup that both Prepare and the fill callback need. Shared state such as
 * infTipoOperacao, dsPedido, pedidosImportados and the running tax totals links order import, the
 * Crivo* save checks and the totalling code.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaPedido
	{
		/// <summary>
		/// Passed only as the second argument of SetComplInfo at the end of
		/// ConfigureComponentHandler, next to the entity names of the bound object. The text is
		/// used as it stands and nothing else in this class reads it.
		/// </summary>
		private string FORM_VERSION = "a943ed97-8da5-48fd-ac21-73bf7ad15f64";
		/// <summary>
		/// The entry-form component that owns every bound field, column and grid. It starts as null
		/// and the constructor creates it before ConfigureComponentHandler runs, because Campo sets
		/// it as each field's Container and each grid sets it as its own Container. A binding made
		/// before it exists would attach to null.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm = null;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Resource lookup keyed on this form's type. It is created by the field initialiser, so it
		/// exists before the constructor body runs, and the Resources property exposes it
		/// read-only.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmNotaFiscalSaidaPedido));
		/// <summary>
		/// The six AppObject fields pair with the six ComboBox controls. In
		/// ConfigureComponentHandler their ServerProvider names a type in an Enumeracoes namespace
		/// instead of an Entidade one, and none of them gets a search button or PF label, so the
		/// box offers a fixed list rather than a lookup.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componFormaPagamento;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componNaturezaExportacao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componResponsavelFrete;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoDataProgramadaEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoHoraProgramadaEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoServicoTransporteNota;
		/// <summary>
		/// Hidden, required key of the invoice. ConfigureComponentHandler registers it as
		/// PKCompons[0] without a box or client provider. CrivoAlteracaoAfetaContasReceber reads
		/// its integer value to ask whether the receivables of this invoice were modified.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// One auto-number column per grid, each made by Coluna with visivel false. That sets
		/// PfLength 0 and Visible false, so the row key travels with the row but is never shown.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgApuracaoAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgDocumentosOriginariosAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgImpostosAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgListaTicketsAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgNFEReferenciadasAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgNFSReferenciadasAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgPedidosNotaAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgPontosPassagemAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgPreLancamentosContabeisAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgProcessosReferenciadosDrawbackAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgProdutosAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgSegurosCargaAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgServicosAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgVeiculosAutoId;
		/// <summary>
		/// Boolean components for the six check boxes. Campo receives a null label for them because
		/// each check box shows its own Text. AlteracaoAfetaContasReceber is read by
		/// VerificarAlteracaoCamposAfetamContasReceber and CrivoAlteracaoAfetaContasReceber to
		/// decide whether an edited invoice may touch its receivables.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componAlteracaoAfetaContasReceber;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componCancelada;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componCosignatarioFretePago;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componLotacao;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componRedespachoFretePago;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componRetirada;
		/// <summary>
		/// Date components. DataEmissao is required. It is compared with DataSaida in
		/// CrivoDataSaidaVersusEmissao, and it is also the emission date that
		/// CrivoPreLancamentosContabeisValidos hands to the accounting validation.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataEmissao;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataExecucaoServico;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataFaturamento;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinalProgramadaEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataPrevistaEntregaTransporte;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataProgramadaEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataSaida;
		private Brabevex.Client.Component.Atomics.BrabevexDate componEmpreiteiroData;
		/// <summary>
		/// Numeric components. Most use a currency client provider. Numero and Serie use a
		/// natural-number provider, FinalidadeEmissao an integer one, and the weight and volume
		/// fields a number provider with decimals. Serie decides, through NumeracaoAutomatica,
		/// whether Numero is required.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoICMSFrete;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBaseCalculoSubstituicao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componComissaoAgenteComercial;
		private Brabevex.Client.Component.Atomics.BrabevexNum componComissaoCoordenador;
		private Brabevex.Client.Component.Atomics.BrabevexNum componDespesas;
		private Brabevex.Client.Component.Atomics.BrabevexNum componEmpreiteiroPesoDescarregado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componEmpreiteiroValorCTRC;
		private Brabevex.Client.Component.Atomics.BrabevexNum componEmpreiteiroValorTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNum componEmpreiteiroValorUnitarioPeso;
		private Brabevex.Client.Component.Atomics.BrabevexNum componEmpreiteiroValorUnitarioVolume;
		private Brabevex.Client.Component.Atomics.BrabevexNum componEmpreiteiroVolumeDescarregado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componFinalidadeEmissao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componFreteBaseCalculoICMSST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componFreteValorICMSST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componFreteValorST;
		private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPesoBruto;
		private Brabevex.Client.Component.Atomics.BrabevexNum componPesoLiquido;
		private Brabevex.Client.Component.Atomics.BrabevexNum componSerie;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorEmbalagem;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorFrete;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMSFrete;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorICMSSubstituicao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorSeguro;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalCOFINS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalDescontoComercial;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalFcpDestino;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalICMSDesoneracao;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalIPI;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalISS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalIcmsDestino;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalIcmsRemetente;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalNota;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalPIS;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalProdutos;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalServicos;
		/// <summary>
		/// Numeric grid columns, created through Coluna with visivel true, so each gets PfLength 30
		/// and stays visible. The products and services ones receive the quantities and values that
		/// AdicionarItensPedidoNota writes into the item forms.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgApuracaoValor;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgImpostosValor;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgPreLancamentosContabeisValor;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgProdutosBaseCalculoICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgProdutosQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgProdutosValorICMS;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgProdutosValorIPI;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgProdutosValorTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgProdutosValorUnitario;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgServicosQuantidade;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgServicosValorISS;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgServicosValorTotal;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgServicosValorUnitario;
		/// <summary>
		/// Percentage components. The two frete rates sit on the transport tab, and the three
		/// percent columns carry the ICMS, IPI and ISS rates of the product and service lines.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexPercent componAliquotaICMSFrete;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componFreteAliquotaICMSST;
		private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgProdutosAliquotaICMS;
		private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgProdutosAliquotaIPI;
		private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgServicosAliquotaISS;
		/// <summary>
		/// Free-text components. Campo binds each to the invoice property of the same name. The two
		/// access-key fields use a digit-string provider, and the three observation boxes a longer
		/// string provider on multiline boxes.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componAtoConcessiorioDrawback;
		private Brabevex.Client.Component.Atomics.BrabevexText componCTRB;
		private Brabevex.Client.Component.Atomics.BrabevexText componCaracteristicaAdicionalServico;
		private Brabevex.Client.Component.Atomics.BrabevexText componCaracteristicaAdicionalTranspo;
		private Brabevex.Client.Component.Atomics.BrabevexText componChaveAcessoNFe;
		private Brabevex.Client.Component.Atomics.BrabevexText componChaveAcessoNFeExportIndireta;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigoOrigemTransporte;
		private Brabevex.Client.Component.Atomics.BrabevexText componDeclaracaoExportacao;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricaoCFOP;
		private Brabevex.Client.Component.Atomics.BrabevexText componDetalhesRetirada;
		private Brabevex.Client.Component.Atomics.BrabevexText componEmbarqueLocal;
		private Brabevex.Client.Component.Atomics.BrabevexText componEspecie;
		private Brabevex.Client.Component.Atomics.BrabevexText componHoraFinalProgramadaEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexText componHoraProgramadaEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexText componHoraSaida;
		private Brabevex.Client.Component.Atomics.BrabevexText componMarca;
		private Brabevex.Client.Component.Atomics.BrabevexText componMotivoCancelamento;
		private Brabevex.Client.Component.Atomics.BrabevexText componNaturezaCarga;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumeroVolumes;
		private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoCTe;
		private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoNotasFilhas;
		private Brabevex.Client.Component.Atomics.BrabevexText componObservacoes;
		private Brabevex.Client.Component.Atomics.BrabevexText componOrdemCompraCliente;
		private Brabevex.Client.Component.Atomics.BrabevexText componOutrasCaracteristicasCarga;
		private Brabevex.Client.Component.Atomics.BrabevexText componPlaca;
		private Brabevex.Client.Component.Atomics.BrabevexText componQuantidadeVolumes;
		private Brabevex.Client.Component.Atomics.BrabevexText componRNTRC;
		private Brabevex.Client.Component.Atomics.BrabevexText componRegistroExportacao;
		private Brabevex.Client.Component.Atomics.BrabevexText componSerieCTRB;
		private Brabevex.Client.Component.Atomics.BrabevexText componSituacaoFiscal;
		private Brabevex.Client.Component.Atomics.BrabevexText componTransportadorNome;
		private Brabevex.Client.Component.Atomics.BrabevexText componUFPlacaTransportador;
		/// <summary>
		/// Text columns of the grids; each is bound by Coluna to the child row property of the same
		/// name.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgApuracaoHistorico;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgDocumentosOriginariosNumero;
		/// <summary>
		/// Declared among the text columns but typed as a user-object column.
		/// ConfigureComponentHandler makes it the visible TicketPA column of the tickets grid, and
		/// it is the only column given a second client provider, at index 1.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgListaTicketsTicketPA;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgPreLancamentosContabeisHistorico;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgProdutosDescricaoMaterial;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgVeiculosVeiculoAssociado;
		/// <summary>
		/// Lookup components. Most bind a code box (EKControl), a search button (SearchControl) and
		/// a label that shows the description found (PFControl). EmpresaNota alone is hidden and
		/// has no box or button; its value comes from its DValueHandler.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenteComercialNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAreaNegocioNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCfopNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClienteNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componColeta;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCondicaoPagamentoNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDestinatario;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmbarqueUF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpreiteiro;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpreiteiroCentroResultado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpreiteiroContaApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componExpedidorCarga;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componLocalEntrega;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componLoteExportacaoNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMeioPagamentoNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componModeloDocumento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMotoristaTransporte;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioDestinoCalculoFrete;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioOrigemCalculoFrete;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioPlaca;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioPrestacaoServico;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNatureza;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNotaMae;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componObservacao2;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componObservacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componProdutoPredominanteTransporte;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componRecebedorCarga;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componRedespacho;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componRemetente;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelCancelamento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoEquipamentoTransporte;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoOperacaoNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTransportadorNota;
		/// <summary>
		/// Lookup columns of the grids. Each names a server entity through ServerProvider, so the
		/// cell holds a reference to a record rather than plain text.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoCentroApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoContaApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoProjeto;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgImpostosImpostoNota;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgNFEReferenciadasNFEReferenciada;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgNFSReferenciadasNotaFiscalReferencia;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPedidosNotaPedidoFaturado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPreLancamentosContabeisContaCredito;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPreLancamentosContabeisContaDebito;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProdutosCFOPItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProdutosMaterialItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProdutosUnidadeItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosServicoItem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgServicosUnidadeItem;
		/// <summary>
		/// Fourteen compound grids, one per ListView. Each is bound as an OBJ_CHILD grid to the
		/// collection in its SourceName, opens its own item form through ExpandProvider, and
		/// filters that form on a parent field named in ExpandFiltersDef[0].
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgApuracao;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgDocumentosOriginarios;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgImpostos;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgListaTickets;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgNFEReferenciadas;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgNFSReferenciadas;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPedidosNota;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPontosPassagem;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPreLancamentosContabeis;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgProcessosReferenciadosDrawback;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgProdutos;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgSegurosCarga;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgServicos;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgVeiculos;
		/// <summary>
		/// Search buttons built by Lupa, each later made the SearchControl of the matching lookup
		/// component. Three of them (TipoOperacaoNota, TipoEquipamentoTransporte,
		/// TransportadorNota) also get a Click handler in InitializeComponent, in addition to the
		/// search the component performs.
		/// </summary>
		private System.Windows.Forms.Button btnAgenteComercialNota;
		private System.Windows.Forms.Button btnAreaNegocioNota;
		private System.Windows.Forms.Button btnCfopNota;
		private System.Windows.Forms.Button btnClienteNota;
		private System.Windows.Forms.Button btnColeta;
		private System.Windows.Forms.Button btnCondicaoPagamentoNota;
		private System.Windows.Forms.Button btnDestinatario;
		private System.Windows.Forms.Button btnEmbarqueUF;
		private System.Windows.Forms.Button btnEmpreiteiro;
		private System.Windows.Forms.Button btnEmpreiteiroCentroResultado;
		private System.Windows.Forms.Button btnEmpreiteiroContaApuracao;
		private System.Windows.Forms.Button btnEnderecoEntrega;
		private System.Windows.Forms.Button btnEntrega;
		private System.Windows.Forms.Button btnExpedidorCarga;
		private System.Windows.Forms.Button btnLocalEntrega;
		private System.Windows.Forms.Button btnLoteExportacaoNota;
		private System.Windows.Forms.Button btnMeioPagamentoNota;
		private System.Windows.Forms.Button btnModeloDocumento;
		private System.Windows.Forms.Button btnMotoristaTransporte;
		private System.Windows.Forms.Button btnMunicipioDestinoCalculoFrete;
		private System.Windows.Forms.Button btnMunicipioOrigemCalculoFrete;
		private System.Windows.Forms.Button btnMunicipioPlaca;
		private System.Windows.Forms.Button btnMunicipioPrestacaoServico;
		private System.Windows.Forms.Button btnNatureza;
		private System.Windows.Forms.Button btnNotaMae;
		private System.Windows.Forms.Button btnObservacao2;
		private System.Windows.Forms.Button btnObservacao;
		private System.Windows.Forms.Button btnProdutoPredominanteTransporte;
		private System.Windows.Forms.Button btnRecebedorCarga;
		private System.Windows.Forms.Button btnRedespacho;
		private System.Windows.Forms.Button btnRemetente;
		private System.Windows.Forms.Button btnResponsavelCancelamento;
		private System.Windows.Forms.Button btnTipoEquipamentoTransporte;
		private System.Windows.Forms.Button btnTipoOperacaoNota;
		private System.Windows.Forms.Button btnTransportadorNota;
		/// <summary>
		/// Check boxes bound to the boolean components; Controle gives them a 300-pixel width so
		/// their Text fits.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoAlteracaoAfetaContasReceber;
		private System.Windows.Forms.CheckBox cpoCancelada;
		private System.Windows.Forms.CheckBox cpoCosignatarioFretePago;
		private System.Windows.Forms.CheckBox cpoLotacao;
		private System.Windows.Forms.CheckBox cpoRedespachoFretePago;
		private System.Windows.Forms.CheckBox cpoRetirada;
		/// <summary>
		/// Combo boxes bound to the AppObject components; their items come from the enumeration
		/// types named in the server providers.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoFormaPagamento;
		private System.Windows.Forms.ComboBox cpoNaturezaExportacao;
		private System.Windows.Forms.ComboBox cpoResponsavelFrete;
		private System.Windows.Forms.ComboBox cpoTipoDataProgramadaEntrega;
		private System.Windows.Forms.ComboBox cpoTipoHoraProgramadaEntrega;
		private System.Windows.Forms.ComboBox cpoTipoServicoTransporteNota;
		/// <summary>
		/// These are labels despite the btn prefix. On the accounting tab they show captions for
		/// the invoice total, the amount totalled and the pending amount. The three value labels
		/// are created with empty text, to be filled at run time.
		/// </summary>
		private System.Windows.Forms.Label btnPendente;
		private System.Windows.Forms.Label btnTotalDocumento;
		private System.Windows.Forms.Label btnTotalLancado;
		private System.Windows.Forms.Label btnValorTotalDocumento;
		private System.Windows.Forms.Label btnValorTotalLancado;
		private System.Windows.Forms.Label btnValorTotalPendente;
		/// <summary>
		/// Captions created by Rotulo (height 17, TabIndex 0). Campo makes the caption of each
		/// field its LabelControl.
		/// </summary>
		private System.Windows.Forms.Label lblAgenteComercialNota;
		/// <summary>
		/// The labels ending in PF are created with empty text beside each search button. Each
		/// becomes the PFControl of its lookup, which is where the description of the chosen record
		/// appears.
		/// </summary>
		private System.Windows.Forms.Label lblAgenteComercialNotaPF;
		private System.Windows.Forms.Label lblAliquotaICMSFrete;
		private System.Windows.Forms.Label lblAreaNegocioNota;
		private System.Windows.Forms.Label lblAreaNegocioNotaPF;
		private System.Windows.Forms.Label lblAtoConcessiorioDrawback;
		private System.Windows.Forms.Label lblBaseCalculoCOFINS;
		private System.Windows.Forms.Label lblBaseCalculoICMS;
		private System.Windows.Forms.Label lblBaseCalculoICMSFrete;
		private System.Windows.Forms.Label lblBaseCalculoPIS;
		private System.Windows.Forms.Label lblBaseCalculoSubstituicao;
		private System.Windows.Forms.Label lblCTRB;
		private System.Windows.Forms.Label lblCaracteristicaAdicionalServico;
		private System.Windows.Forms.Label lblCaracteristicaAdicionalTranspo;
		private System.Windows.Forms.Label lblCfopNota;
		private System.Windows.Forms.Label lblCfopNotaPF;
		private System.Windows.Forms.Label lblChaveAcessoNFe;
		private System.Windows.Forms.Label lblChaveAcessoNFeExportIndireta;
		private System.Windows.Forms.Label lblClienteNota;
		private System.Windows.Forms.Label lblClienteNotaPF;
		private System.Windows.Forms.Label lblCodigoOrigemTransporte;
		private System.Windows.Forms.Label lblColeta;
		private System.Windows.Forms.Label lblColetaPF;
		private System.Windows.Forms.Label lblComissaoAgenteComercial;
		private System.Windows.Forms.Label lblComissaoCoordenador;
		private System.Windows.Forms.Label lblCondicaoPagamentoNota;
		private System.Windows.Forms.Label lblCondicaoPagamentoNotaPF;
		private System.Windows.Forms.Label lblDataEmissao;
		private System.Windows.Forms.Label lblDataExecucaoServico;
		private System.Windows.Forms.Label lblDataFaturamento;
		private System.Windows.Forms.Label lblDataFinalProgramadaEntrega;
		private System.Windows.Forms.Label lblDataPrevistaEntregaTransporte;
		private System.Windows.Forms.Label lblDataProgramadaEntrega;
		private System.Windows.Forms.Label lblDataSaida;
		private System.Windows.Forms.Label lblDeclaracaoExportacao;
		private System.Windows.Forms.Label lblDescricaoCFOP;
		private System.Windows.Forms.Label lblDespesas;
		private System.Windows.Forms.Label lblDestinatario;
		private System.Windows.Forms.Label lblDestinatarioPF;
		private System.Windows.Forms.Label lblDetalhesRetirada;
		private System.Windows.Forms.Label lblEmbarqueLocal;
		private System.Windows.Forms.Label lblEmbarqueUF;
		private System.Windows.Forms.Label lblEmbarqueUFPF;
		private System.Windows.Forms.Label lblEmpreiteiro;
		private System.Windows.Forms.Label lblEmpreiteiroCentroResultado;
		private System.Windows.Forms.Label lblEmpreiteiroCentroResultadoPF;
		private System.Windows.Forms.Label lblEmpreiteiroContaApuracao;
		private System.Windows.Forms.Label lblEmpreiteiroContaApuracaoPF;
		private System.Windows.Forms.Label lblEmpreiteiroData;
		private System.Windows.Forms.Label lblEmpreiteiroPF;
		private System.Windows.Forms.Label lblEmpreiteiroPesoDescarregado;
		private System.Windows.Forms.Label lblEmpreiteiroValorCTRC;
		private System.Windows.Forms.Label lblEmpreiteiroValorTotal;
		private System.Windows.Forms.Label lblEmpreiteiroValorUnitarioPeso;
		private System.Windows.Forms.Label lblEmpreiteiroValorUnitarioVolume;
		private System.Windows.Forms.Label lblEmpreiteiroVolumeDescarregado;
		private System.Windows.Forms.Label lblEnderecoEntrega;
		private System.Windows.Forms.Label lblEnderecoEntregaPF;
		private System.Windows.Forms.Label lblEntrega;
		private System.Windows.Forms.Label lblEntregaPF;
		private System.Windows.Forms.Label lblEspecie;
		private System.Windows.Forms.Label lblExpedidorCarga;
		private System.Windows.Forms.Label lblExpedidorCargaPF;
		private System.Windows.Forms.Label lblFinalidadeEmissao;
		private System.Windows.Forms.Label lblFormaPagamento;
		private System.Windows.Forms.Label lblFreteAliquotaICMSST;
		private System.Windows.Forms.Label lblFreteBaseCalculoICMSST;
		private System.Windows.Forms.Label lblFreteValorICMSST;
		private System.Windows.Forms.Label lblFreteValorST;
		private System.Windows.Forms.Label lblHoraFinalProgramadaEntrega;
		private System.Windows.Forms.Label lblHoraProgramadaEntrega;
		private System.Windows.Forms.Label lblHoraSaida;
		private System.Windows.Forms.Label lblLocalEntrega;
		private System.Windows.Forms.Label lblLocalEntregaPF;
		private System.Windows.Forms.Label lblLoteExportacaoNota;
		private System.Windows.Forms.Label lblLoteExportacaoNotaPF;
		private System.Windows.Forms.Label lblMarca;
		private System.Windows.Forms.Label lblMeioPagamentoNota;
		private System.Windows.Forms.Label lblMeioPagamentoNotaPF;
		private System.Windows.Forms.Label lblModeloDocumento;
		private System.Windows.Forms.Label lblModeloDocumentoPF;
		private System.Windows.Forms.Label lblMotivoCancelamento;
		private System.Windows.Forms.Label lblMotoristaTransporte;
		private System.Windows.Forms.Label lblMotoristaTransportePF;
		private System.Windows.Forms.Label lblMunicipioDestinoCalculoFrete;
		private System.Windows.Forms.Label lblMunicipioDestinoCalculoFretePF;
		private System.Windows.Forms.Label lblMunicipioOrigemCalculoFrete;
		private System.Windows.Forms.Label lblMunicipioOrigemCalculoFretePF;
		private System.Windows.Forms.Label lblMunicipioPlaca;
		private System.Windows.Forms.Label lblMunicipioPlacaPF;
		private System.Windows.Forms.Label lblMunicipioPrestacaoServico;
		private System.Windows.Forms.Label lblMunicipioPrestacaoServicoPF;
		private System.Windows.Forms.Label lblNatureza;
		private System.Windows.Forms.Label lblNaturezaCarga;
		private System.Windows.Forms.Label lblNaturezaExportacao;
		private System.Windows.Forms.Label lblNaturezaPF;
		private System.Windows.Forms.Label lblNotaMae;
		private System.Windows.Forms.Label lblNotaMaePF;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.Label lblNumeroVolumes;
		private System.Windows.Forms.Label lblObservacao2;
		private System.Windows.Forms.Label lblObservacao2PF;
		private System.Windows.Forms.Label lblObservacao;
		private System.Windows.Forms.Label lblObservacaoCTe;
		private System.Windows.Forms.Label lblObservacaoNotasFilhas;
		private System.Windows.Forms.Label lblObservacaoPF;
		private System.Windows.Forms.Label lblObservacoes;
		private System.Windows.Forms.Label lblOrdemCompraCliente;
		private System.Windows.Forms.Label lblOutrasCaracteristicasCarga;
		private System.Windows.Forms.Label lblPesoBruto;
		private System.Windows.Forms.Label lblPesoLiquido;
		private System.Windows.Forms.Label lblPlaca;
		private System.Windows.Forms.Label lblProdutoPredominanteTransporte;
		private System.Windows.Forms.Label lblProdutoPredominanteTransportePF;
		private System.Windows.Forms.Label lblQuantidadeVolumes;
		private System.Windows.Forms.Label lblRNTRC;
		private System.Windows.Forms.Label lblRecebedorCarga;
		private System.Windows.Forms.Label lblRecebedorCargaPF;
		private System.Windows.Forms.Label lblRedespacho;
		private System.Windows.Forms.Label lblRedespachoPF;
		private System.Windows.Forms.Label lblRegistroExportacao;
		private System.Windows.Forms.Label lblRemetente;
		private System.Windows.Forms.Label lblRemetentePF;
		private System.Windows.Forms.Label lblResponsavelCancelamento;
		private System.Windows.Forms.Label lblResponsavelCancelamentoPF;
		private System.Windows.Forms.Label lblResponsavelFrete;
		private System.Windows.Forms.Label lblSerie;
		private System.Windows.Forms.Label lblSerieCTRB;
		private System.Windows.Forms.Label lblSituacaoFiscal;
		private System.Windows.Forms.Label lblTipoDataProgramadaEntrega;
		private System.Windows.Forms.Label lblTipoEquipamentoTransporte;
		private System.Windows.Forms.Label lblTipoEquipamentoTransportePF;
		private System.Windows.Forms.Label lblTipoHoraProgramadaEntrega;
		private System.Windows.Forms.Label lblTipoOperacaoNota;
		private System.Windows.Forms.Label lblTipoOperacaoNotaPF;
		private System.Windows.Forms.Label lblTipoServicoTransporteNota;
		private System.Windows.Forms.Label lblTransportadorNome;
		private System.Windows.Forms.Label lblTransportadorNota;
		private System.Windows.Forms.Label lblTransportadorNotaPF;
		private System.Windows.Forms.Label lblUFPlacaTransportador;
		private System.Windows.Forms.Label lblValorEmbalagem;
		private System.Windows.Forms.Label lblValorFrete;
		private System.Windows.Forms.Label lblValorICMSFrete;
		private System.Windows.Forms.Label lblValorICMSSubstituicao;
		private System.Windows.Forms.Label lblValorSeguro;
		private System.Windows.Forms.Label lblValorTotalCOFINS;
		private System.Windows.Forms.Label lblValorTotalDescontoComercial;
		private System.Windows.Forms.Label lblValorTotalFcpDestino;
		private System.Windows.Forms.Label lblValorTotalICMS;
		private System.Windows.Forms.Label lblValorTotalICMSDesoneracao;
		private System.Windows.Forms.Label lblValorTotalIPI;
		private System.Windows.Forms.Label lblValorTotalISS;
		private System.Windows.Forms.Label lblValorTotalIcmsDestino;
		private System.Windows.Forms.Label lblValorTotalIcmsRemetente;
		private System.Windows.Forms.Label lblValorTotalNota;
		private System.Windows.Forms.Label lblValorTotalPIS;
		private System.Windows.Forms.Label lblValorTotalProdutos;
		private System.Windows.Forms.Label lblValorTotalServicos;
		/// <summary>
		/// Link labels above each grid. Each is handed to its grid component as LabelControl and is
		/// given TabIndex 0 like the plain captions.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblApuracao;
		private System.Windows.Forms.LinkLabel lblDocumentosOriginarios;
		private System.Windows.Forms.LinkLabel lblImpostos;
		private System.Windows.Forms.LinkLabel lblListaTickets;
		private System.Windows.Forms.LinkLabel lblNFEReferenciadas;
		private System.Windows.Forms.LinkLabel lblNFSReferenciadas;
		private System.Windows.Forms.LinkLabel lblPedidosNota;
		private System.Windows.Forms.LinkLabel lblPontosPassagem;
		private System.Windows.Forms.LinkLabel lblPreLancamentosContabeis;
		private System.Windows.Forms.LinkLabel lblProcessosReferenciadosDrawback;
		private System.Windows.Forms.LinkLabel lblProdutos;
		private System.Windows.Forms.LinkLabel lblSegurosCarga;
		private System.Windows.Forms.LinkLabel lblServicos;
		private System.Windows.Forms.LinkLabel lblVeiculos;
		/// <summary>
		/// List views that the grid components render into through GridControl. Each is 750 by 150
		/// pixels and has its own TabIndex after the boxes.
		/// </summary>
		private System.Windows.Forms.ListView dgApuracao;
		private System.Windows.Forms.ListView dgDocumentosOriginarios;
		private System.Windows.Forms.ListView dgImpostos;
		private System.Windows.Forms.ListView dgListaTickets;
		private System.Windows.Forms.ListView dgNFEReferenciadas;
		private System.Windows.Forms.ListView dgNFSReferenciadas;
		private System.Windows.Forms.ListView dgPedidosNota;
		private System.Windows.Forms.ListView dgPontosPassagem;
		private System.Windows.Forms.ListView dgPreLancamentosContabeis;
		private System.Windows.Forms.ListView dgProcessosReferenciadosDrawback;
		private System.Windows.Forms.ListView dgProdutos;
		private System.Windows.Forms.ListView dgSegurosCarga;
		private System.Windows.Forms.ListView dgServicos;
		private System.Windows.Forms.ListView dgVeiculos;
		/// <summary>
		/// Tab control anchored on all four sides so it grows with the form. Aba adds each page to
		/// it, so it must exist before the first Aba call in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		/// <summary>
		/// The fourteen tab pages, created by Aba with AutoScroll on. This lets tall pages such as
		/// the transport one, whose controls reach past y 1800, scroll inside the 420-pixel-high
		/// tab control.
		/// </summary>
		private System.Windows.Forms.TabPage cpoC1;
		private System.Windows.Forms.TabPage cpoC2;
		private System.Windows.Forms.TabPage cpoExportacao;
		private System.Windows.Forms.TabPage cpoProd;
		private System.Windows.Forms.TabPage cpoServ;
		private System.Windows.Forms.TabPage cpoTabApuracao;
		private System.Windows.Forms.TabPage cpoTabControleEmpreiteiros;
		private System.Windows.Forms.TabPage cpoTabDadosTransporte;
		private System.Windows.Forms.TabPage cpoTabDrawback;
		private System.Windows.Forms.TabPage cpoTabImpostosRetidos;
		private System.Windows.Forms.TabPage cpoTabLancamentosContabeis;
		private System.Windows.Forms.TabPage cpoTabNotaFiscalReferencia;
		private System.Windows.Forms.TabPage cpoTabObservacoes;
		private System.Windows.Forms.TabPage cpoTickets;
		/// <summary>
		/// Text boxes bound to the field components; a width of 110 marks a code or number box next
		/// to a search button, and 340 a longer free-text box.
		/// </summary>
		private System.Windows.Forms.TextBox cpoAgenteComercialNota;
		private System.Windows.Forms.TextBox cpoAliquotaICMSFrete;
		private System.Windows.Forms.TextBox cpoAreaNegocioNota;
		private System.Windows.Forms.TextBox cpoAtoConcessiorioDrawback;
		private System.Windows.Forms.TextBox cpoBaseCalculoCOFINS;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMS;
		private System.Windows.Forms.TextBox cpoBaseCalculoICMSFrete;
		private System.Windows.Forms.TextBox cpoBaseCalculoPIS;
		private System.Windows.Forms.TextBox cpoBaseCalculoSubstituicao;
		private System.Windows.Forms.TextBox cpoCTRB;
		private System.Windows.Forms.TextBox cpoCaracteristicaAdicionalServico;
		private System.Windows.Forms.TextBox cpoCaracteristicaAdicionalTranspo;
		private System.Windows.Forms.TextBox cpoCfopNota;
		private System.Windows.Forms.TextBox cpoChaveAcessoNFe;
		private System.Windows.Forms.TextBox cpoChaveAcessoNFeExportIndireta;
		private System.Windows.Forms.TextBox cpoClienteNota;
		private System.Windows.Forms.TextBox cpoCodigoOrigemTransporte;
		private System.Windows.Forms.TextBox cpoColeta;
		private System.Windows.Forms.TextBox cpoComissaoAgenteComercial;
		private System.Windows.Forms.TextBox cpoComissaoCoordenador;
		private System.Windows.Forms.TextBox cpoCondicaoPagamentoNota;
		private System.Windows.Forms.TextBox cpoDataEmissao;
		private System.Windows.Forms.TextBox cpoDataExecucaoServico;
		private System.Windows.Forms.TextBox cpoDataFaturamento;
		private System.Windows.Forms.TextBox cpoDataFinalProgramadaEntrega;
		private System.Windows.Forms.TextBox cpoDataPrevistaEntregaTransporte;
		private System.Windows.Forms.TextBox cpoDataProgramadaEntrega;
		private System.Windows.Forms.TextBox cpoDataSaida;
		private System.Windows.Forms.TextBox cpoDeclaracaoExportacao;
		private System.Windows.Forms.TextBox cpoDescricaoCFOP;
		private System.Windows.Forms.TextBox cpoDespesas;
		private System.Windows.Forms.TextBox cpoDestinatario;
		private System.Windows.Forms.TextBox cpoDetalhesRetirada;
		private System.Windows.Forms.TextBox cpoEmbarqueLocal;
		private System.Windows.Forms.TextBox cpoEmbarqueUF;
		private System.Windows.Forms.TextBox cpoEmpreiteiro;
		private System.Windows.Forms.TextBox cpoEmpreiteiroCentroResultado;
		private System.Windows.Forms.TextBox cpoEmpreiteiroContaApuracao;
		private System.Windows.Forms.TextBox cpoEmpreiteiroData;
		private System.Windows.Forms.TextBox cpoEmpreiteiroPesoDescarregado;
		private System.Windows.Forms.TextBox cpoEmpreiteiroValorCTRC;
		private System.Windows.Forms.TextBox cpoEmpreiteiroValorTotal;
		private System.Windows.Forms.TextBox cpoEmpreiteiroValorUnitarioPeso;
		private System.Windows.Forms.TextBox cpoEmpreiteiroValorUnitarioVolume;
		private System.Windows.Forms.TextBox cpoEmpreiteiroVolumeDescarregado;
		private System.Windows.Forms.TextBox cpoEnderecoEntrega;
		private System.Windows.Forms.TextBox cpoEntrega;
		private System.Windows.Forms.TextBox cpoEspecie;
		private System.Windows.Forms.TextBox cpoExpedidorCarga;
		private System.Windows.Forms.TextBox cpoFinalidadeEmissao;
		private System.Windows.Forms.TextBox cpoFreteAliquotaICMSST;
		private System.Windows.Forms.TextBox cpoFreteBaseCalculoICMSST;
		private System.Windows.Forms.TextBox cpoFreteValorICMSST;
		private System.Windows.Forms.TextBox cpoFreteValorST;
		private System.Windows.Forms.TextBox cpoHoraFinalProgramadaEntrega;
		private System.Windows.Forms.TextBox cpoHoraProgramadaEntrega;
		private System.Windows.Forms.TextBox cpoHoraSaida;
		private System.Windows.Forms.TextBox cpoLocalEntrega;
		private System.Windows.Forms.TextBox cpoLoteExportacaoNota;
		private System.Windows.Forms.TextBox cpoMarca;
		private System.Windows.Forms.TextBox cpoMeioPagamentoNota;
		private System.Windows.Forms.TextBox cpoModeloDocumento;
		private System.Windows.Forms.TextBox cpoMotivoCancelamento;
		private System.Windows.Forms.TextBox cpoMotoristaTransporte;
		private System.Windows.Forms.TextBox cpoMunicipioDestinoCalculoFrete;
		private System.Windows.Forms.TextBox cpoMunicipioOrigemCalculoFrete;
		private System.Windows.Forms.TextBox cpoMunicipioPlaca;
		private System.Windows.Forms.TextBox cpoMunicipioPrestacaoServico;
		private System.Windows.Forms.TextBox cpoNatureza;
		private System.Windows.Forms.TextBox cpoNaturezaCarga;
		private System.Windows.Forms.TextBox cpoNotaMae;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.TextBox cpoNumeroVolumes;
		private System.Windows.Forms.TextBox cpoObservacao2;
		private System.Windows.Forms.TextBox cpoObservacao;
		private System.Windows.Forms.TextBox cpoObservacaoCTe;
		private System.Windows.Forms.TextBox cpoObservacaoNotasFilhas;
		private System.Windows.Forms.TextBox cpoObservacoes;
		private System.Windows.Forms.TextBox cpoOrdemCompraCliente;
		private System.Windows.Forms.TextBox cpoOutrasCaracteristicasCarga;
		private System.Windows.Forms.TextBox cpoPesoBruto;
		private System.Windows.Forms.TextBox cpoPesoLiquido;
		private System.Windows.Forms.TextBox cpoPlaca;
		private System.Windows.Forms.TextBox cpoProdutoPredominanteTransporte;
		private System.Windows.Forms.TextBox cpoQuantidadeVolumes;
		private System.Windows.Forms.TextBox cpoRNTRC;
		private System.Windows.Forms.TextBox cpoRecebedorCarga;
		private System.Windows.Forms.TextBox cpoRedespacho;
		private System.Windows.Forms.TextBox cpoRegistroExportacao;
		private System.Windows.Forms.TextBox cpoRemetente;
		private System.Windows.Forms.TextBox cpoResponsavelCancelamento;
		private System.Windows.Forms.TextBox cpoSerie;
		private System.Windows.Forms.TextBox cpoSerieCTRB;
		private System.Windows.Forms.TextBox cpoSituacaoFiscal;
		private System.Windows.Forms.TextBox cpoTipoEquipamentoTransporte;
		private System.Windows.Forms.TextBox cpoTipoOperacaoNota;
		private System.Windows.Forms.TextBox cpoTransportadorNome;
		private System.Windows.Forms.TextBox cpoTransportadorNota;
		private System.Windows.Forms.TextBox cpoUFPlacaTransportador;
		private System.Windows.Forms.TextBox cpoValorEmbalagem;
		private System.Windows.Forms.TextBox cpoValorFrete;
		private System.Windows.Forms.TextBox cpoValorICMSFrete;
		private System.Windows.Forms.TextBox cpoValorICMSSubstituicao;
		private System.Windows.Forms.TextBox cpoValorSeguro;
		private System.Windows.Forms.TextBox cpoValorTotalCOFINS;
		private System.Windows.Forms.TextBox cpoValorTotalDescontoComercial;
		private System.Windows.Forms.TextBox cpoValorTotalFcpDestino;
		private System.Windows.Forms.TextBox cpoValorTotalICMS;
		private System.Windows.Forms.TextBox cpoValorTotalICMSDesoneracao;
		private System.Windows.Forms.TextBox cpoValorTotalIPI;
		private System.Windows.Forms.TextBox cpoValorTotalISS;
		private System.Windows.Forms.TextBox cpoValorTotalIcmsDestino;
		private System.Windows.Forms.TextBox cpoValorTotalIcmsRemetente;
		private System.Windows.Forms.TextBox cpoValorTotalNota;
		private System.Windows.Forms.TextBox cpoValorTotalPIS;
		private System.Windows.Forms.TextBox cpoValorTotalProdutos;
		private System.Windows.Forms.TextBox cpoValorTotalServicos;

		/// <summary>
		/// The base constructor runs first with the thread context, so Thread and its Presentation
		/// are usable when Lupa reads the image list during layout.
		/// </summary>
		public FrmNotaFiscalSaidaPedido(BrabevexThreadContext thread) : base(thread)
		{
			// Created before InitializeComponent and ConfigureComponentHandler so that every Campo
			// call and every grid finds a non-null Container.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			// Creates every control and tab page. ConfigureComponentHandler binds components to
			// these control fields by reference, so a control must be created here before it is
			// used as EKControl, PFControl, LabelControl or SearchControl, or the component would
			// receive null.
			InitializeComponent();
			// Sets the form size from the presentation settings after layout, so the anchored tab
			// control stretches to the configured width and height.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied only once the controls exist, so it is applied to a form that
			// already holds them.
			thread.Presentation.SetSkin(this);
			// Binding runs last: it needs both the entry-form component from above and every
			// control created by InitializeComponent.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Hides the base property with new and casts through as. A base context of another type
		/// yields null, and every use of Thread.Exception, Thread.Presentation and
		/// Thread.CustomValue in this class relies on the cast succeeding.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// The entry-form component, read by the Utilidades mode checks (ModoCriacao, ModoEdicao)
		/// to learn whether the invoice is being created or edited.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		/// <summary>
		/// Overridable. The refresh is delegated to the entry-form component, which owns the bound
		/// object and its fields.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>Plain layout: the invoice tabs the parameters (ConfigurarAbas) show or hide, each a column pair of label over box, a grid a tab.</summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Location = new System.Drawing.Point(10, 112);
			this.cpoTabs.Size = new System.Drawing.Size(770, 420);
			this.cpoTabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cpoC1 = Aba("cpoC1", "Nota Fiscal");
			this.cpoC2 = Aba("cpoC2", "Propriedades");
			this.cpoProd = Aba("cpoProd", "Produtos");
			this.cpoServ = Aba("cpoServ", "Serviços");
			this.cpoTabObservacoes = Aba("cpoTabObservacoes", "Observações");
			this.cpoTickets = Aba("cpoTickets", "Tickets");
			this.cpoTabImpostosRetidos = Aba("cpoTabImpostosRetidos", "Impostos Retidos");
			this.cpoTabDadosTransporte = Aba("cpoTabDadosTransporte", "Transporte");
			this.cpoTabNotaFiscalReferencia = Aba("cpoTabNotaFiscalReferencia", "NF Referência");
			this.cpoExportacao = Aba("cpoExportacao", "Exportação");
			this.cpoTabControleEmpreiteiros = Aba("cpoTabControleEmpreiteiros", "Empreiteiros");
			this.cpoTabDrawback = Aba("cpoTabDrawback", "Drawback");
			this.cpoTabLancamentosContabeis = Aba("cpoTabLancamentosContabeis", "Lançamento Contábil");
			this.cpoTabApuracao = Aba("cpoTabApuracao", "Apuração de Resultados");
			this.lblNumero = Rotulo("lblNumero", "Número", 10, 8, 360);
			this.cpoNumero = Controle(new System.Windows.Forms.TextBox(), "cpoNumero", 10, 25, 110, 21, 10);
			this.lblSerie = Rotulo("lblSerie", "Série", 390, 8, 360);
			this.cpoSerie = Controle(new System.Windows.Forms.TextBox(), "cpoSerie", 390, 25, 110, 21, 11);
			this.lblTipoOperacaoNota = Rotulo("lblTipoOperacaoNota", "Tipo de Operação", 10, 54, 360);
			this.cpoTipoOperacaoNota = Controle(new System.Windows.Forms.TextBox(), "cpoTipoOperacaoNota", 10, 71, 110, 21, 12);
			this.btnTipoOperacaoNota = Lupa("btnTipoOperacaoNota", 122, 71);
			this.btnTipoOperacaoNota.Click += new System.EventHandler(this.btnTipoOperacaoNota_Click);
			this.lblTipoOperacaoNotaPF = Rotulo("lblTipoOperacaoNotaPF", "", 146, 73, 230);
			this.lblModeloDocumento = Rotulo("lblModeloDocumento", "Modelo do Documento", 390, 54, 360);
			this.cpoModeloDocumento = Controle(new System.Windows.Forms.TextBox(), "cpoModeloDocumento", 390, 71, 110, 21, 13);
			this.btnModeloDocumento = Lupa("btnModeloDocumento", 502, 71);
			this.lblModeloDocumentoPF = Rotulo("lblModeloDocumentoPF", "", 526, 73, 230);
			this.lblFinalidadeEmissao = Rotulo("lblFinalidadeEmissao", "Finalidade", 10, 100, 360);
			this.cpoFinalidadeEmissao = Controle(new System.Windows.Forms.TextBox(), "cpoFinalidadeEmissao", 10, 117, 110, 21, 14);
			this.lblDataEmissao = Rotulo("lblDataEmissao", "Data de Emissão", 390, 100, 360);
			this.cpoDataEmissao = Controle(new System.Windows.Forms.TextBox(), "cpoDataEmissao", 390, 117, 110, 21, 15);
			this.lblDataSaida = Rotulo("lblDataSaida", "Data de Saída", 10, 146, 360);
			this.cpoDataSaida = Controle(new System.Windows.Forms.TextBox(), "cpoDataSaida", 10, 163, 110, 21, 16);
			this.lblHoraSaida = Rotulo("lblHoraSaida", "Hora de Saída", 390, 146, 360);
			this.cpoHoraSaida = Controle(new System.Windows.Forms.TextBox(), "cpoHoraSaida", 390, 163, 340, 21, 17);
			this.lblDataFaturamento = Rotulo("lblDataFaturamento", "Data de Faturamento", 10, 192, 360);
			this.cpoDataFaturamento = Controle(new System.Windows.Forms.TextBox(), "cpoDataFaturamento", 10, 209, 110, 21, 18);
			this.lblClienteNota = Rotulo("lblClienteNota", "Cliente", 390, 192, 360);
			this.cpoClienteNota = Controle(new System.Windows.Forms.TextBox(), "cpoClienteNota", 390, 209, 110, 21, 19);
			this.btnClienteNota = Lupa("btnClienteNota", 502, 209);
			this.lblClienteNotaPF = Rotulo("lblClienteNotaPF", "", 526, 211, 230);
			this.lblNatureza = Rotulo("lblNatureza", "Natureza", 10, 238, 360);
			this.cpoNatureza = Controle(new System.Windows.Forms.TextBox(), "cpoNatureza", 10, 255, 110, 21, 20);
			this.btnNatureza = Lupa("btnNatureza", 122, 255);
			this.lblNaturezaPF = Rotulo("lblNaturezaPF", "", 146, 257, 230);
			this.lblAgenteComercialNota = Rotulo("lblAgenteComercialNota", "Agente Comercial", 390, 238, 360);
			this.cpoAgenteComercialNota = Controle(new System.Windows.Forms.TextBox(), "cpoAgenteComercialNota", 390, 255, 110, 21, 21);
			this.btnAgenteComercialNota = Lupa("btnAgenteComercialNota", 502, 255);
			this.lblAgenteComercialNotaPF = Rotulo("lblAgenteComercialNotaPF", "", 526, 257, 230);
			this.lblCfopNota = Rotulo("lblCfopNota", "CFOP", 10, 284, 360);
			this.cpoCfopNota = Controle(new System.Windows.Forms.TextBox(), "cpoCfopNota", 10, 301, 110, 21, 22);
			this.btnCfopNota = Lupa("btnCfopNota", 122, 301);
			this.lblCfopNotaPF = Rotulo("lblCfopNotaPF", "", 146, 303, 230);
			this.lblDescricaoCFOP = Rotulo("lblDescricaoCFOP", "Descricao CFOP", 390, 284, 360);
			this.cpoDescricaoCFOP = Controle(new System.Windows.Forms.TextBox(), "cpoDescricaoCFOP", 390, 301, 340, 21, 23);
			this.lblCondicaoPagamentoNota = Rotulo("lblCondicaoPagamentoNota", "Condição de Pagamento", 10, 330, 360);
			this.cpoCondicaoPagamentoNota = Controle(new System.Windows.Forms.TextBox(), "cpoCondicaoPagamentoNota", 10, 347, 110, 21, 24);
			this.btnCondicaoPagamentoNota = Lupa("btnCondicaoPagamentoNota", 122, 347);
			this.lblCondicaoPagamentoNotaPF = Rotulo("lblCondicaoPagamentoNotaPF", "", 146, 349, 230);
			this.lblMeioPagamentoNota = Rotulo("lblMeioPagamentoNota", "Meio de Pagamento", 390, 330, 360);
			this.cpoMeioPagamentoNota = Controle(new System.Windows.Forms.TextBox(), "cpoMeioPagamentoNota", 390, 347, 110, 21, 25);
			this.btnMeioPagamentoNota = Lupa("btnMeioPagamentoNota", 502, 347);
			this.lblMeioPagamentoNotaPF = Rotulo("lblMeioPagamentoNotaPF", "", 526, 349, 230);
			this.lblValorTotalNota = Rotulo("lblValorTotalNota", "Valor Total", 10, 376, 360);
			this.cpoValorTotalNota = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalNota", 10, 393, 110, 21, 26);
			this.lblSituacaoFiscal = Rotulo("lblSituacaoFiscal", "Situação Fiscal", 390, 376, 360);
			this.cpoSituacaoFiscal = Controle(new System.Windows.Forms.TextBox(), "cpoSituacaoFiscal", 390, 393, 340, 21, 27);
			this.cpoCancelada = Controle(new System.Windows.Forms.CheckBox(), "cpoCancelada", 390, 418, 300, 21, 28);
			this.cpoCancelada.Text = "Cancelada";
			this.lblAliquotaICMSFrete = Rotulo("lblAliquotaICMSFrete", "Alíquota ICMS", 10, 8, 360);
			this.cpoAliquotaICMSFrete = Controle(new System.Windows.Forms.TextBox(), "cpoAliquotaICMSFrete", 10, 25, 110, 21, 29);
			this.cpoAlteracaoAfetaContasReceber = Controle(new System.Windows.Forms.CheckBox(), "cpoAlteracaoAfetaContasReceber", 10, 25, 300, 21, 30);
			this.cpoAlteracaoAfetaContasReceber.Text = "Alteração NFe Afeta Contas a Receber";
			this.lblAreaNegocioNota = Rotulo("lblAreaNegocioNota", "Área de Negócio", 390, 8, 360);
			this.cpoAreaNegocioNota = Controle(new System.Windows.Forms.TextBox(), "cpoAreaNegocioNota", 390, 25, 110, 21, 31);
			this.btnAreaNegocioNota = Lupa("btnAreaNegocioNota", 502, 25);
			this.lblAreaNegocioNotaPF = Rotulo("lblAreaNegocioNotaPF", "", 526, 27, 230);
			this.lblAtoConcessiorioDrawback = Rotulo("lblAtoConcessiorioDrawback", "Ato Concessório Drawback", 10, 8, 360);
			this.cpoAtoConcessiorioDrawback = Controle(new System.Windows.Forms.TextBox(), "cpoAtoConcessiorioDrawback", 10, 25, 340, 21, 32);
			this.lblBaseCalculoCOFINS = Rotulo("lblBaseCalculoCOFINS", "Base Cálculo COFINS", 10, 54, 360);
			this.cpoBaseCalculoCOFINS = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoCOFINS", 10, 71, 110, 21, 33);
			this.lblBaseCalculoICMS = Rotulo("lblBaseCalculoICMS", "Base Cálculo ICMS", 390, 54, 360);
			this.cpoBaseCalculoICMS = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoICMS", 390, 71, 110, 21, 34);
			this.lblBaseCalculoICMSFrete = Rotulo("lblBaseCalculoICMSFrete", "Base de Cálculo", 390, 8, 360);
			this.cpoBaseCalculoICMSFrete = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoICMSFrete", 390, 25, 110, 21, 35);
			this.lblBaseCalculoPIS = Rotulo("lblBaseCalculoPIS", "Base Cálculo PIS", 10, 100, 360);
			this.cpoBaseCalculoPIS = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoPIS", 10, 117, 110, 21, 36);
			this.lblBaseCalculoSubstituicao = Rotulo("lblBaseCalculoSubstituicao", "Base de Cálculo ICMS Substituição", 390, 100, 360);
			this.cpoBaseCalculoSubstituicao = Controle(new System.Windows.Forms.TextBox(), "cpoBaseCalculoSubstituicao", 390, 117, 110, 21, 37);
			this.lblCTRB = Rotulo("lblCTRB", "Número do CTRB", 10, 54, 360);
			this.cpoCTRB = Controle(new System.Windows.Forms.TextBox(), "cpoCTRB", 10, 71, 340, 21, 38);
			this.lblCaracteristicaAdicionalServico = Rotulo("lblCaracteristicaAdicionalServico", "Característica Adicional de Serviço", 390, 54, 360);
			this.cpoCaracteristicaAdicionalServico = Controle(new System.Windows.Forms.TextBox(), "cpoCaracteristicaAdicionalServico", 390, 71, 340, 21, 39);
			this.lblCaracteristicaAdicionalTranspo = Rotulo("lblCaracteristicaAdicionalTranspo", "Característica Adicional de Transporte", 10, 100, 360);
			this.cpoCaracteristicaAdicionalTranspo = Controle(new System.Windows.Forms.TextBox(), "cpoCaracteristicaAdicionalTranspo", 10, 117, 340, 21, 40);
			this.lblChaveAcessoNFe = Rotulo("lblChaveAcessoNFe", "Chave de Acesso da NFe", 10, 146, 360);
			this.cpoChaveAcessoNFe = Controle(new System.Windows.Forms.TextBox(), "cpoChaveAcessoNFe", 10, 163, 340, 21, 41);
			this.lblChaveAcessoNFeExportIndireta = Rotulo("lblChaveAcessoNFeExportIndireta", "Chave de Acesso da NFe", 390, 8, 360);
			this.cpoChaveAcessoNFeExportIndireta = Controle(new System.Windows.Forms.TextBox(), "cpoChaveAcessoNFeExportIndireta", 390, 25, 340, 21, 42);
			this.lblCodigoOrigemTransporte = Rotulo("lblCodigoOrigemTransporte", "Código de Origem", 390, 100, 360);
			this.cpoCodigoOrigemTransporte = Controle(new System.Windows.Forms.TextBox(), "cpoCodigoOrigemTransporte", 390, 117, 340, 21, 43);
			this.lblColeta = Rotulo("lblColeta", "Endereço Coleta", 10, 146, 360);
			this.cpoColeta = Controle(new System.Windows.Forms.TextBox(), "cpoColeta", 10, 163, 110, 21, 44);
			this.btnColeta = Lupa("btnColeta", 122, 163);
			this.lblColetaPF = Rotulo("lblColetaPF", "", 146, 165, 230);
			this.lblComissaoAgenteComercial = Rotulo("lblComissaoAgenteComercial", "Comissao Agente Comercial", 390, 146, 360);
			this.cpoComissaoAgenteComercial = Controle(new System.Windows.Forms.TextBox(), "cpoComissaoAgenteComercial", 390, 163, 110, 21, 45);
			this.lblComissaoCoordenador = Rotulo("lblComissaoCoordenador", "Comissao Coordenador", 10, 192, 360);
			this.cpoComissaoCoordenador = Controle(new System.Windows.Forms.TextBox(), "cpoComissaoCoordenador", 10, 209, 110, 21, 46);
			this.cpoCosignatarioFretePago = Controle(new System.Windows.Forms.CheckBox(), "cpoCosignatarioFretePago", 390, 163, 300, 21, 47);
			this.cpoCosignatarioFretePago.Text = "Cosignatário com impacto de frete";
			this.lblDataExecucaoServico = Rotulo("lblDataExecucaoServico", "Data de Confirmação do Serviço", 10, 8, 360);
			this.cpoDataExecucaoServico = Controle(new System.Windows.Forms.TextBox(), "cpoDataExecucaoServico", 10, 25, 110, 21, 48);
			this.lblDataFinalProgramadaEntrega = Rotulo("lblDataFinalProgramadaEntrega", "Data Final Programada de Entrega", 10, 192, 360);
			this.cpoDataFinalProgramadaEntrega = Controle(new System.Windows.Forms.TextBox(), "cpoDataFinalProgramadaEntrega", 10, 209, 110, 21, 49);
			this.lblDataPrevistaEntregaTransporte = Rotulo("lblDataPrevistaEntregaTransporte", "Data Prevista de Entrega das Mercadorias", 390, 192, 360);
			this.cpoDataPrevistaEntregaTransporte = Controle(new System.Windows.Forms.TextBox(), "cpoDataPrevistaEntregaTransporte", 390, 209, 110, 21, 50);
			this.lblDataProgramadaEntrega = Rotulo("lblDataProgramadaEntrega", "Data Programada de Entrega", 10, 238, 360);
			this.cpoDataProgramadaEntrega = Controle(new System.Windows.Forms.TextBox(), "cpoDataProgramadaEntrega", 10, 255, 110, 21, 51);
			this.lblDeclaracaoExportacao = Rotulo("lblDeclaracaoExportacao", "Declaração de Exportação", 10, 54, 360);
			this.cpoDeclaracaoExportacao = Controle(new System.Windows.Forms.TextBox(), "cpoDeclaracaoExportacao", 10, 71, 340, 21, 52);
			this.lblDespesas = Rotulo("lblDespesas", "Despesas Acessórias", 390, 192, 360);
			this.cpoDespesas = Controle(new System.Windows.Forms.TextBox(), "cpoDespesas", 390, 209, 110, 21, 53);
			this.lblDestinatario = Rotulo("lblDestinatario", "Destinatário", 390, 238, 360);
			this.cpoDestinatario = Controle(new System.Windows.Forms.TextBox(), "cpoDestinatario", 390, 255, 110, 21, 54);
			this.btnDestinatario = Lupa("btnDestinatario", 502, 255);
			this.lblDestinatarioPF = Rotulo("lblDestinatarioPF", "", 526, 257, 230);
			this.lblDetalhesRetirada = Rotulo("lblDetalhesRetirada", "Informações de Horário", 10, 284, 360);
			this.cpoDetalhesRetirada = Controle(new System.Windows.Forms.TextBox(), "cpoDetalhesRetirada", 10, 301, 340, 21, 55);
			this.lblEmbarqueLocal = Rotulo("lblEmbarqueLocal", "Local de Embarque", 390, 54, 360);
			this.cpoEmbarqueLocal = Controle(new System.Windows.Forms.TextBox(), "cpoEmbarqueLocal", 390, 71, 340, 21, 56);
			this.lblEmbarqueUF = Rotulo("lblEmbarqueUF", "UF Embarque", 10, 100, 360);
			this.cpoEmbarqueUF = Controle(new System.Windows.Forms.TextBox(), "cpoEmbarqueUF", 10, 117, 110, 21, 57);
			this.btnEmbarqueUF = Lupa("btnEmbarqueUF", 122, 117);
			this.lblEmbarqueUFPF = Rotulo("lblEmbarqueUFPF", "", 146, 119, 230);
			this.lblEmpreiteiro = Rotulo("lblEmpreiteiro", "Empreiteiro", 10, 8, 360);
			this.cpoEmpreiteiro = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiro", 10, 25, 110, 21, 58);
			this.btnEmpreiteiro = Lupa("btnEmpreiteiro", 122, 25);
			this.lblEmpreiteiroPF = Rotulo("lblEmpreiteiroPF", "", 146, 27, 230);
			this.lblEmpreiteiroCentroResultado = Rotulo("lblEmpreiteiroCentroResultado", "Centro de Resultado", 390, 8, 360);
			this.cpoEmpreiteiroCentroResultado = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroCentroResultado", 390, 25, 110, 21, 59);
			this.btnEmpreiteiroCentroResultado = Lupa("btnEmpreiteiroCentroResultado", 502, 25);
			this.lblEmpreiteiroCentroResultadoPF = Rotulo("lblEmpreiteiroCentroResultadoPF", "", 526, 27, 230);
			this.lblEmpreiteiroContaApuracao = Rotulo("lblEmpreiteiroContaApuracao", "Conta de Apuração", 10, 54, 360);
			this.cpoEmpreiteiroContaApuracao = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroContaApuracao", 10, 71, 110, 21, 60);
			this.btnEmpreiteiroContaApuracao = Lupa("btnEmpreiteiroContaApuracao", 122, 71);
			this.lblEmpreiteiroContaApuracaoPF = Rotulo("lblEmpreiteiroContaApuracaoPF", "", 146, 73, 230);
			this.lblEmpreiteiroData = Rotulo("lblEmpreiteiroData", "Data", 390, 54, 360);
			this.cpoEmpreiteiroData = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroData", 390, 71, 110, 21, 61);
			this.lblEmpreiteiroPesoDescarregado = Rotulo("lblEmpreiteiroPesoDescarregado", "Peso Descarregado", 10, 100, 360);
			this.cpoEmpreiteiroPesoDescarregado = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroPesoDescarregado", 10, 117, 110, 21, 62);
			this.lblEmpreiteiroValorCTRC = Rotulo("lblEmpreiteiroValorCTRC", "(=) Valor Total CTRC", 390, 100, 360);
			this.cpoEmpreiteiroValorCTRC = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroValorCTRC", 390, 117, 110, 21, 63);
			this.lblEmpreiteiroValorTotal = Rotulo("lblEmpreiteiroValorTotal", "Valor Total", 10, 146, 360);
			this.cpoEmpreiteiroValorTotal = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroValorTotal", 10, 163, 110, 21, 64);
			this.lblEmpreiteiroValorUnitarioPeso = Rotulo("lblEmpreiteiroValorUnitarioPeso", "Valor Unitário Peso", 390, 146, 360);
			this.cpoEmpreiteiroValorUnitarioPeso = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroValorUnitarioPeso", 390, 163, 110, 21, 65);
			this.lblEmpreiteiroValorUnitarioVolume = Rotulo("lblEmpreiteiroValorUnitarioVolume", "Valor Unitário Volume", 10, 192, 360);
			this.cpoEmpreiteiroValorUnitarioVolume = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroValorUnitarioVolume", 10, 209, 110, 21, 66);
			this.lblEmpreiteiroVolumeDescarregado = Rotulo("lblEmpreiteiroVolumeDescarregado", "Volume Descarregado", 390, 192, 360);
			this.cpoEmpreiteiroVolumeDescarregado = Controle(new System.Windows.Forms.TextBox(), "cpoEmpreiteiroVolumeDescarregado", 390, 209, 110, 21, 67);
			this.lblEnderecoEntrega = Rotulo("lblEnderecoEntrega", "Endereço de Entrega", 390, 284, 360);
			this.cpoEnderecoEntrega = Controle(new System.Windows.Forms.TextBox(), "cpoEnderecoEntrega", 390, 301, 110, 21, 68);
			this.btnEnderecoEntrega = Lupa("btnEnderecoEntrega", 502, 301);
			this.lblEnderecoEntregaPF = Rotulo("lblEnderecoEntregaPF", "", 526, 303, 230);
			this.lblEntrega = Rotulo("lblEntrega", "Endereço Entrega", 10, 330, 360);
			this.cpoEntrega = Controle(new System.Windows.Forms.TextBox(), "cpoEntrega", 10, 347, 110, 21, 69);
			this.btnEntrega = Lupa("btnEntrega", 122, 347);
			this.lblEntregaPF = Rotulo("lblEntregaPF", "", 146, 349, 230);
			this.lblEspecie = Rotulo("lblEspecie", "Espécie", 390, 330, 360);
			this.cpoEspecie = Controle(new System.Windows.Forms.TextBox(), "cpoEspecie", 390, 347, 340, 21, 70);
			this.lblExpedidorCarga = Rotulo("lblExpedidorCarga", "Contratante do Serviço Logístico", 10, 376, 360);
			this.cpoExpedidorCarga = Controle(new System.Windows.Forms.TextBox(), "cpoExpedidorCarga", 10, 393, 110, 21, 71);
			this.btnExpedidorCarga = Lupa("btnExpedidorCarga", 122, 393);
			this.lblExpedidorCargaPF = Rotulo("lblExpedidorCargaPF", "", 146, 395, 230);
			this.lblFormaPagamento = Rotulo("lblFormaPagamento", "Indicador do Tipo de Pagamento", 390, 376, 360);
			this.cpoFormaPagamento = Controle(new System.Windows.Forms.ComboBox(), "cpoFormaPagamento", 390, 393, 340, 21, 72);
			this.lblFreteAliquotaICMSST = Rotulo("lblFreteAliquotaICMSST", "Alíquota ICMS-ST", 10, 422, 360);
			this.cpoFreteAliquotaICMSST = Controle(new System.Windows.Forms.TextBox(), "cpoFreteAliquotaICMSST", 10, 439, 110, 21, 73);
			this.lblFreteBaseCalculoICMSST = Rotulo("lblFreteBaseCalculoICMSST", "Base de Cálculo", 390, 422, 360);
			this.cpoFreteBaseCalculoICMSST = Controle(new System.Windows.Forms.TextBox(), "cpoFreteBaseCalculoICMSST", 390, 439, 110, 21, 74);
			this.lblFreteValorICMSST = Rotulo("lblFreteValorICMSST", "Valor ICMS-ST", 10, 468, 360);
			this.cpoFreteValorICMSST = Controle(new System.Windows.Forms.TextBox(), "cpoFreteValorICMSST", 10, 485, 110, 21, 75);
			this.lblFreteValorST = Rotulo("lblFreteValorST", "Valor", 390, 468, 360);
			this.cpoFreteValorST = Controle(new System.Windows.Forms.TextBox(), "cpoFreteValorST", 390, 485, 110, 21, 76);
			this.lblHoraFinalProgramadaEntrega = Rotulo("lblHoraFinalProgramadaEntrega", "Hora Programada de Entrega Fim", 10, 514, 360);
			this.cpoHoraFinalProgramadaEntrega = Controle(new System.Windows.Forms.TextBox(), "cpoHoraFinalProgramadaEntrega", 10, 531, 340, 21, 77);
			this.lblHoraProgramadaEntrega = Rotulo("lblHoraProgramadaEntrega", "Hora Programada de Entrega Início", 390, 514, 360);
			this.cpoHoraProgramadaEntrega = Controle(new System.Windows.Forms.TextBox(), "cpoHoraProgramadaEntrega", 390, 531, 340, 21, 78);
			this.lblLocalEntrega = Rotulo("lblLocalEntrega", "Local de Entrega", 10, 560, 360);
			this.cpoLocalEntrega = Controle(new System.Windows.Forms.TextBox(), "cpoLocalEntrega", 10, 577, 110, 21, 79);
			this.btnLocalEntrega = Lupa("btnLocalEntrega", 122, 577);
			this.lblLocalEntregaPF = Rotulo("lblLocalEntregaPF", "", 146, 579, 230);
			this.cpoLotacao = Controle(new System.Windows.Forms.CheckBox(), "cpoLotacao", 390, 577, 300, 21, 80);
			this.cpoLotacao.Text = "Transportadora deverá colocar lacres";
			this.lblLoteExportacaoNota = Rotulo("lblLoteExportacaoNota", "Lote Embarcado", 390, 100, 360);
			this.cpoLoteExportacaoNota = Controle(new System.Windows.Forms.TextBox(), "cpoLoteExportacaoNota", 390, 117, 110, 21, 81);
			this.btnLoteExportacaoNota = Lupa("btnLoteExportacaoNota", 502, 117);
			this.lblLoteExportacaoNotaPF = Rotulo("lblLoteExportacaoNotaPF", "", 526, 119, 230);
			this.lblMarca = Rotulo("lblMarca", "Marca", 10, 606, 360);
			this.cpoMarca = Controle(new System.Windows.Forms.TextBox(), "cpoMarca", 10, 623, 340, 21, 82);
			this.lblMotivoCancelamento = Rotulo("lblMotivoCancelamento", "Ocorrência pelo cancelamento da NFe", 10, 238, 360);
			this.cpoMotivoCancelamento = Controle(new System.Windows.Forms.TextBox(), "cpoMotivoCancelamento", 10, 255, 340, 21, 83);
			this.lblMotoristaTransporte = Rotulo("lblMotoristaTransporte", "Motorista Transporte", 390, 606, 360);
			this.cpoMotoristaTransporte = Controle(new System.Windows.Forms.TextBox(), "cpoMotoristaTransporte", 390, 623, 110, 21, 84);
			this.btnMotoristaTransporte = Lupa("btnMotoristaTransporte", 502, 623);
			this.lblMotoristaTransportePF = Rotulo("lblMotoristaTransportePF", "", 526, 625, 230);
			this.lblMunicipioDestinoCalculoFrete = Rotulo("lblMunicipioDestinoCalculoFrete", "Município Destino do Frete", 10, 652, 360);
			this.cpoMunicipioDestinoCalculoFrete = Controle(new System.Windows.Forms.TextBox(), "cpoMunicipioDestinoCalculoFrete", 10, 669, 110, 21, 85);
			this.btnMunicipioDestinoCalculoFrete = Lupa("btnMunicipioDestinoCalculoFrete", 122, 669);
			this.lblMunicipioDestinoCalculoFretePF = Rotulo("lblMunicipioDestinoCalculoFretePF", "", 146, 671, 230);
			this.lblMunicipioOrigemCalculoFrete = Rotulo("lblMunicipioOrigemCalculoFrete", "Município Origem do Frete", 390, 652, 360);
			this.cpoMunicipioOrigemCalculoFrete = Controle(new System.Windows.Forms.TextBox(), "cpoMunicipioOrigemCalculoFrete", 390, 669, 110, 21, 86);
			this.btnMunicipioOrigemCalculoFrete = Lupa("btnMunicipioOrigemCalculoFrete", 502, 669);
			this.lblMunicipioOrigemCalculoFretePF = Rotulo("lblMunicipioOrigemCalculoFretePF", "", 526, 671, 230);
			this.lblMunicipioPlaca = Rotulo("lblMunicipioPlaca", "Município da Placa", 10, 698, 360);
			this.cpoMunicipioPlaca = Controle(new System.Windows.Forms.TextBox(), "cpoMunicipioPlaca", 10, 715, 110, 21, 87);
			this.btnMunicipioPlaca = Lupa("btnMunicipioPlaca", 122, 715);
			this.lblMunicipioPlacaPF = Rotulo("lblMunicipioPlacaPF", "", 146, 717, 230);
			this.lblMunicipioPrestacaoServico = Rotulo("lblMunicipioPrestacaoServico", "Município de Prestação", 390, 8, 360);
			this.cpoMunicipioPrestacaoServico = Controle(new System.Windows.Forms.TextBox(), "cpoMunicipioPrestacaoServico", 390, 25, 110, 21, 88);
			this.btnMunicipioPrestacaoServico = Lupa("btnMunicipioPrestacaoServico", 502, 25);
			this.lblMunicipioPrestacaoServicoPF = Rotulo("lblMunicipioPrestacaoServicoPF", "", 526, 27, 230);
			this.lblNaturezaCarga = Rotulo("lblNaturezaCarga", "Descrição da Natureza da Carga", 390, 698, 360);
			this.cpoNaturezaCarga = Controle(new System.Windows.Forms.TextBox(), "cpoNaturezaCarga", 390, 715, 340, 21, 89);
			this.lblNaturezaExportacao = Rotulo("lblNaturezaExportacao", "Natureza de Exportação", 10, 146, 360);
			this.cpoNaturezaExportacao = Controle(new System.Windows.Forms.ComboBox(), "cpoNaturezaExportacao", 10, 163, 340, 21, 90);
			this.lblNotaMae = Rotulo("lblNotaMae", "Nota Mãe", 390, 238, 360);
			this.cpoNotaMae = Controle(new System.Windows.Forms.TextBox(), "cpoNotaMae", 390, 255, 110, 21, 91);
			this.btnNotaMae = Lupa("btnNotaMae", 502, 255);
			this.lblNotaMaePF = Rotulo("lblNotaMaePF", "", 526, 257, 230);
			this.lblNumeroVolumes = Rotulo("lblNumeroVolumes", "Números dos Volumes", 10, 744, 360);
			this.cpoNumeroVolumes = Controle(new System.Windows.Forms.TextBox(), "cpoNumeroVolumes", 10, 761, 340, 21, 92);
			this.lblObservacao = Rotulo("lblObservacao", "Observacao", 10, 8, 360);
			this.cpoObservacao = Controle(new System.Windows.Forms.TextBox(), "cpoObservacao", 10, 25, 110, 21, 93);
			this.btnObservacao = Lupa("btnObservacao", 122, 25);
			this.lblObservacaoPF = Rotulo("lblObservacaoPF", "", 146, 27, 230);
			this.lblObservacao2 = Rotulo("lblObservacao2", "Observação de NF", 390, 8, 360);
			this.cpoObservacao2 = Controle(new System.Windows.Forms.TextBox(), "cpoObservacao2", 390, 25, 110, 21, 94);
			this.btnObservacao2 = Lupa("btnObservacao2", 502, 25);
			this.lblObservacao2PF = Rotulo("lblObservacao2PF", "", 526, 27, 230);
			this.lblObservacaoCTe = Rotulo("lblObservacaoCTe", "Observação da Nota", 10, 54, 360);
			this.cpoObservacaoCTe = Controle(new System.Windows.Forms.TextBox(), "cpoObservacaoCTe", 10, 71, 340, 21, 95);
			this.cpoObservacaoCTe.Multiline = true;
			this.lblObservacaoNotasFilhas = Rotulo("lblObservacaoNotasFilhas", "Observacao Notas Filhas", 390, 54, 360);
			this.cpoObservacaoNotasFilhas = Controle(new System.Windows.Forms.TextBox(), "cpoObservacaoNotasFilhas", 390, 71, 340, 21, 96);
			this.cpoObservacaoNotasFilhas.Multiline = true;
			this.lblObservacoes = Rotulo("lblObservacoes", "Observacoes", 10, 100, 360);
			this.cpoObservacoes = Controle(new System.Windows.Forms.TextBox(), "cpoObservacoes", 10, 117, 340, 21, 97);
			this.cpoObservacoes.Multiline = true;
			this.lblOrdemCompraCliente = Rotulo("lblOrdemCompraCliente", "Ordem de Compra do Cliente", 10, 284, 360);
			this.cpoOrdemCompraCliente = Controle(new System.Windows.Forms.TextBox(), "cpoOrdemCompraCliente", 10, 301, 340, 21, 98);
			this.lblOutrasCaracteristicasCarga = Rotulo("lblOutrasCaracteristicasCarga", "Outras Características da Carga", 390, 744, 360);
			this.cpoOutrasCaracteristicasCarga = Controle(new System.Windows.Forms.TextBox(), "cpoOutrasCaracteristicasCarga", 390, 761, 340, 21, 99);
			this.lblPesoBruto = Rotulo("lblPesoBruto", "Peso Bruto", 10, 790, 360);
			this.cpoPesoBruto = Controle(new System.Windows.Forms.TextBox(), "cpoPesoBruto", 10, 807, 110, 21, 100);
			this.lblPesoLiquido = Rotulo("lblPesoLiquido", "Peso Líquido", 390, 790, 360);
			this.cpoPesoLiquido = Controle(new System.Windows.Forms.TextBox(), "cpoPesoLiquido", 390, 807, 110, 21, 101);
			this.lblPlaca = Rotulo("lblPlaca", "Placa", 10, 836, 360);
			this.cpoPlaca = Controle(new System.Windows.Forms.TextBox(), "cpoPlaca", 10, 853, 340, 21, 102);
			this.lblProdutoPredominanteTransporte = Rotulo("lblProdutoPredominanteTransporte", "Produto Predominante", 390, 836, 360);
			this.cpoProdutoPredominanteTransporte = Controle(new System.Windows.Forms.TextBox(), "cpoProdutoPredominanteTransporte", 390, 853, 110, 21, 103);
			this.btnProdutoPredominanteTransporte = Lupa("btnProdutoPredominanteTransporte", 502, 853);
			this.lblProdutoPredominanteTransportePF = Rotulo("lblProdutoPredominanteTransportePF", "", 526, 855, 230);
			this.lblQuantidadeVolumes = Rotulo("lblQuantidadeVolumes", "Quantidade de Volumes", 10, 882, 360);
			this.cpoQuantidadeVolumes = Controle(new System.Windows.Forms.TextBox(), "cpoQuantidadeVolumes", 10, 899, 340, 21, 104);
			this.lblRNTRC = Rotulo("lblRNTRC", "Código Agência Nacional de Transporte Terrestre", 390, 882, 360);
			this.cpoRNTRC = Controle(new System.Windows.Forms.TextBox(), "cpoRNTRC", 390, 899, 340, 21, 105);
			this.lblRecebedorCarga = Rotulo("lblRecebedorCarga", "Destinatário do Serviço Logístico", 10, 928, 360);
			this.cpoRecebedorCarga = Controle(new System.Windows.Forms.TextBox(), "cpoRecebedorCarga", 10, 945, 110, 21, 106);
			this.btnRecebedorCarga = Lupa("btnRecebedorCarga", 122, 945);
			this.lblRecebedorCargaPF = Rotulo("lblRecebedorCargaPF", "", 146, 947, 230);
			this.lblRedespacho = Rotulo("lblRedespacho", "Redespacho", 390, 928, 360);
			this.cpoRedespacho = Controle(new System.Windows.Forms.TextBox(), "cpoRedespacho", 390, 945, 110, 21, 107);
			this.btnRedespacho = Lupa("btnRedespacho", 502, 945);
			this.lblRedespachoPF = Rotulo("lblRedespachoPF", "", 526, 947, 230);
			this.cpoRedespachoFretePago = Controle(new System.Windows.Forms.CheckBox(), "cpoRedespachoFretePago", 10, 991, 300, 21, 108);
			this.cpoRedespachoFretePago.Text = "Redespacho com impacto de frete";
			this.lblRegistroExportacao = Rotulo("lblRegistroExportacao", "Registro de Exportação", 390, 146, 360);
			this.cpoRegistroExportacao = Controle(new System.Windows.Forms.TextBox(), "cpoRegistroExportacao", 390, 163, 340, 21, 109);
			this.lblRemetente = Rotulo("lblRemetente", "Remetente", 390, 974, 360);
			this.cpoRemetente = Controle(new System.Windows.Forms.TextBox(), "cpoRemetente", 390, 991, 110, 21, 110);
			this.btnRemetente = Lupa("btnRemetente", 502, 991);
			this.lblRemetentePF = Rotulo("lblRemetentePF", "", 526, 993, 230);
			this.lblResponsavelCancelamento = Rotulo("lblResponsavelCancelamento", "Responsável pelo Cancelamento", 390, 284, 360);
			this.cpoResponsavelCancelamento = Controle(new System.Windows.Forms.TextBox(), "cpoResponsavelCancelamento", 390, 301, 110, 21, 111);
			this.btnResponsavelCancelamento = Lupa("btnResponsavelCancelamento", 502, 301);
			this.lblResponsavelCancelamentoPF = Rotulo("lblResponsavelCancelamentoPF", "", 526, 303, 230);
			this.lblResponsavelFrete = Rotulo("lblResponsavelFrete", "Responsável pelo Frete", 10, 1020, 360);
			this.cpoResponsavelFrete = Controle(new System.Windows.Forms.ComboBox(), "cpoResponsavelFrete", 10, 1037, 340, 21, 112);
			this.cpoRetirada = Controle(new System.Windows.Forms.CheckBox(), "cpoRetirada", 390, 1037, 300, 21, 113);
			this.cpoRetirada.Text = "Transportadora deverá entregar as mercadorias";
			this.lblSerieCTRB = Rotulo("lblSerieCTRB", "Número de Série do CTRB", 10, 1066, 360);
			this.cpoSerieCTRB = Controle(new System.Windows.Forms.TextBox(), "cpoSerieCTRB", 10, 1083, 340, 21, 114);
			this.lblTipoDataProgramadaEntrega = Rotulo("lblTipoDataProgramadaEntrega", "Tipo de Data de Programação da Entrega", 390, 1066, 360);
			this.cpoTipoDataProgramadaEntrega = Controle(new System.Windows.Forms.ComboBox(), "cpoTipoDataProgramadaEntrega", 390, 1083, 340, 21, 115);
			this.lblTipoEquipamentoTransporte = Rotulo("lblTipoEquipamentoTransporte", "Tipo Equipamento Transporte", 10, 1112, 360);
			this.cpoTipoEquipamentoTransporte = Controle(new System.Windows.Forms.TextBox(), "cpoTipoEquipamentoTransporte", 10, 1129, 110, 21, 116);
			this.btnTipoEquipamentoTransporte = Lupa("btnTipoEquipamentoTransporte", 122, 1129);
			this.btnTipoEquipamentoTransporte.Click += new System.EventHandler(this.btnTipoEquipamentoTransporte_Click);
			this.lblTipoEquipamentoTransportePF = Rotulo("lblTipoEquipamentoTransportePF", "", 146, 1131, 230);
			this.lblTipoHoraProgramadaEntrega = Rotulo("lblTipoHoraProgramadaEntrega", "Tipo de Hora de Entrega", 390, 1112, 360);
			this.cpoTipoHoraProgramadaEntrega = Controle(new System.Windows.Forms.ComboBox(), "cpoTipoHoraProgramadaEntrega", 390, 1129, 340, 21, 117);
			this.lblTipoServicoTransporteNota = Rotulo("lblTipoServicoTransporteNota", "Tipo de Serviço", 10, 1158, 360);
			this.cpoTipoServicoTransporteNota = Controle(new System.Windows.Forms.ComboBox(), "cpoTipoServicoTransporteNota", 10, 1175, 340, 21, 118);
			this.lblTransportadorNome = Rotulo("lblTransportadorNome", "Nome da Transportadora", 390, 1158, 360);
			this.cpoTransportadorNome = Controle(new System.Windows.Forms.TextBox(), "cpoTransportadorNome", 390, 1175, 340, 21, 119);
			this.lblTransportadorNota = Rotulo("lblTransportadorNota", "Transportadora", 10, 1204, 360);
			this.cpoTransportadorNota = Controle(new System.Windows.Forms.TextBox(), "cpoTransportadorNota", 10, 1221, 110, 21, 120);
			this.btnTransportadorNota = Lupa("btnTransportadorNota", 122, 1221);
			this.btnTransportadorNota.Click += new System.EventHandler(this.btnTransportadorNota_Click);
			this.lblTransportadorNotaPF = Rotulo("lblTransportadorNotaPF", "", 146, 1223, 230);
			this.lblUFPlacaTransportador = Rotulo("lblUFPlacaTransportador", "UF", 390, 1204, 360);
			this.cpoUFPlacaTransportador = Controle(new System.Windows.Forms.TextBox(), "cpoUFPlacaTransportador", 390, 1221, 340, 21, 121);
			this.lblValorEmbalagem = Rotulo("lblValorEmbalagem", "Despesa com Embalagem", 10, 330, 360);
			this.cpoValorEmbalagem = Controle(new System.Windows.Forms.TextBox(), "cpoValorEmbalagem", 10, 347, 110, 21, 122);
			this.lblValorFrete = Rotulo("lblValorFrete", "Valor", 10, 1250, 360);
			this.cpoValorFrete = Controle(new System.Windows.Forms.TextBox(), "cpoValorFrete", 10, 1267, 110, 21, 123);
			this.lblValorICMSFrete = Rotulo("lblValorICMSFrete", "Valor ICMS", 390, 1250, 360);
			this.cpoValorICMSFrete = Controle(new System.Windows.Forms.TextBox(), "cpoValorICMSFrete", 390, 1267, 110, 21, 124);
			this.lblValorICMSSubstituicao = Rotulo("lblValorICMSSubstituicao", "Valor ICMS Substituição", 390, 330, 360);
			this.cpoValorICMSSubstituicao = Controle(new System.Windows.Forms.TextBox(), "cpoValorICMSSubstituicao", 390, 347, 110, 21, 125);
			this.lblValorSeguro = Rotulo("lblValorSeguro", "Valor do Seguro", 10, 376, 360);
			this.cpoValorSeguro = Controle(new System.Windows.Forms.TextBox(), "cpoValorSeguro", 10, 393, 110, 21, 126);
			this.lblValorTotalCOFINS = Rotulo("lblValorTotalCOFINS", "COFINS", 390, 376, 360);
			this.cpoValorTotalCOFINS = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalCOFINS", 390, 393, 110, 21, 127);
			this.lblValorTotalDescontoComercial = Rotulo("lblValorTotalDescontoComercial", "Desconto Comercial Total", 10, 422, 360);
			this.cpoValorTotalDescontoComercial = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalDescontoComercial", 10, 439, 110, 21, 128);
			this.lblValorTotalFcpDestino = Rotulo("lblValorTotalFcpDestino", "Valor FCP Destino", 390, 422, 360);
			this.cpoValorTotalFcpDestino = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalFcpDestino", 390, 439, 110, 21, 129);
			this.lblValorTotalICMS = Rotulo("lblValorTotalICMS", "ICMS", 10, 468, 360);
			this.cpoValorTotalICMS = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalICMS", 10, 485, 110, 21, 130);
			this.lblValorTotalICMSDesoneracao = Rotulo("lblValorTotalICMSDesoneracao", "ICMS Desonerado", 390, 468, 360);
			this.cpoValorTotalICMSDesoneracao = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalICMSDesoneracao", 390, 485, 110, 21, 131);
			this.lblValorTotalIPI = Rotulo("lblValorTotalIPI", "IPI", 10, 514, 360);
			this.cpoValorTotalIPI = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalIPI", 10, 531, 110, 21, 132);
			this.lblValorTotalISS = Rotulo("lblValorTotalISS", "ISS", 390, 514, 360);
			this.cpoValorTotalISS = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalISS", 390, 531, 110, 21, 133);
			this.lblValorTotalIcmsDestino = Rotulo("lblValorTotalIcmsDestino", "Valor ICMS Destino", 10, 560, 360);
			this.cpoValorTotalIcmsDestino = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalIcmsDestino", 10, 577, 110, 21, 134);
			this.lblValorTotalIcmsRemetente = Rotulo("lblValorTotalIcmsRemetente", "Valor ICMS Remetente", 390, 560, 360);
			this.cpoValorTotalIcmsRemetente = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalIcmsRemetente", 390, 577, 110, 21, 135);
			this.lblValorTotalPIS = Rotulo("lblValorTotalPIS", "PIS", 10, 606, 360);
			this.cpoValorTotalPIS = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalPIS", 10, 623, 110, 21, 136);
			this.lblValorTotalProdutos = Rotulo("lblValorTotalProdutos", "Valor Total Produtos", 10, 8, 360);
			this.cpoValorTotalProdutos = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalProdutos", 10, 25, 110, 21, 137);
			this.lblValorTotalServicos = Rotulo("lblValorTotalServicos", "Valor Total Serviços", 10, 54, 360);
			this.cpoValorTotalServicos = Controle(new System.Windows.Forms.TextBox(), "cpoValorTotalServicos", 10, 71, 110, 21, 138);
			this.lblPedidosNota = Controle(new System.Windows.Forms.LinkLabel(), "lblPedidosNota", 10, 422, 300, 17, 0);
			this.lblPedidosNota.Text = "Pedidos";
			this.dgPedidosNota = Controle(new System.Windows.Forms.ListView(), "dgPedidosNota", 10, 439, 750, 150, 139);
			this.lblProdutos = Controle(new System.Windows.Forms.LinkLabel(), "lblProdutos", 10, 8, 300, 17, 0);
			this.lblProdutos.Text = "Itens";
			this.dgProdutos = Controle(new System.Windows.Forms.ListView(), "dgProdutos", 10, 25, 750, 150, 140);
			this.lblServicos = Controle(new System.Windows.Forms.LinkLabel(), "lblServicos", 10, 54, 300, 17, 0);
			this.lblServicos.Text = "Itens";
			this.dgServicos = Controle(new System.Windows.Forms.ListView(), "dgServicos", 10, 71, 750, 150, 141);
			this.lblListaTickets = Controle(new System.Windows.Forms.LinkLabel(), "lblListaTickets", 10, 8, 300, 17, 0);
			this.lblListaTickets.Text = "Tickets";
			this.dgListaTickets = Controle(new System.Windows.Forms.ListView(), "dgListaTickets", 10, 25, 750, 150, 142);
			this.lblImpostos = Controle(new System.Windows.Forms.LinkLabel(), "lblImpostos", 10, 8, 300, 17, 0);
			this.lblImpostos.Text = "Impostos Retidos";
			this.dgImpostos = Controle(new System.Windows.Forms.ListView(), "dgImpostos", 10, 25, 750, 150, 143);
			this.lblVeiculos = Controle(new System.Windows.Forms.LinkLabel(), "lblVeiculos", 10, 1296, 300, 17, 0);
			this.lblVeiculos.Text = "Veículos";
			this.dgVeiculos = Controle(new System.Windows.Forms.ListView(), "dgVeiculos", 10, 1313, 750, 150, 144);
			this.lblPontosPassagem = Controle(new System.Windows.Forms.LinkLabel(), "lblPontosPassagem", 10, 1480, 300, 17, 0);
			this.lblPontosPassagem.Text = "Pontos de Passagem";
			this.dgPontosPassagem = Controle(new System.Windows.Forms.ListView(), "dgPontosPassagem", 10, 1497, 750, 150, 145);
			this.lblDocumentosOriginarios = Controle(new System.Windows.Forms.LinkLabel(), "lblDocumentosOriginarios", 10, 1664, 300, 17, 0);
			this.lblDocumentosOriginarios.Text = "Documentos Originários";
			this.dgDocumentosOriginarios = Controle(new System.Windows.Forms.ListView(), "dgDocumentosOriginarios", 10, 1681, 750, 150, 146);
			this.lblSegurosCarga = Controle(new System.Windows.Forms.LinkLabel(), "lblSegurosCarga", 10, 1848, 300, 17, 0);
			this.lblSegurosCarga.Text = "Seguros da Carga";
			this.dgSegurosCarga = Controle(new System.Windows.Forms.ListView(), "dgSegurosCarga", 10, 1865, 750, 150, 147);
			this.lblNFSReferenciadas = Controle(new System.Windows.Forms.LinkLabel(), "lblNFSReferenciadas", 10, 8, 300, 17, 0);
			this.lblNFSReferenciadas.Text = "NF Referenciadas";
			this.dgNFSReferenciadas = Controle(new System.Windows.Forms.ListView(), "dgNFSReferenciadas", 10, 25, 750, 150, 148);
			this.lblNFEReferenciadas = Controle(new System.Windows.Forms.LinkLabel(), "lblNFEReferenciadas", 10, 192, 300, 17, 0);
			this.lblNFEReferenciadas.Text = "NF Entrada Referenciadas";
			this.dgNFEReferenciadas = Controle(new System.Windows.Forms.ListView(), "dgNFEReferenciadas", 10, 209, 750, 150, 149);
			this.lblProcessosReferenciadosDrawback = Controle(new System.Windows.Forms.LinkLabel(), "lblProcessosReferenciadosDrawback", 10, 8, 300, 17, 0);
			this.lblProcessosReferenciadosDrawback.Text = "Processos Referenciados";
			this.dgProcessosReferenciadosDrawback = Controle(new System.Windows.Forms.ListView(), "dgProcessosReferenciadosDrawback", 10, 25, 750, 150, 150);
			this.lblPreLancamentosContabeis = Controle(new System.Windows.Forms.LinkLabel(), "lblPreLancamentosContabeis", 10, 8, 300, 17, 0);
			this.lblPreLancamentosContabeis.Text = "Lançamentos";
			this.dgPreLancamentosContabeis = Controle(new System.Windows.Forms.ListView(), "dgPreLancamentosContabeis", 10, 25, 750, 150, 151);
			this.lblApuracao = Controle(new System.Windows.Forms.LinkLabel(), "lblApuracao", 10, 8, 300, 17, 0);
			this.lblApuracao.Text = "Apuração";
			this.dgApuracao = Controle(new System.Windows.Forms.ListView(), "dgApuracao", 10, 25, 750, 150, 152);
			this.btnTotalDocumento = Rotulo("btnTotalDocumento", "Total NF", 10, 200, 88);
			this.btnValorTotalDocumento = Rotulo("btnValorTotalDocumento", "", 100, 200, 88);
			this.btnTotalLancado = Rotulo("btnTotalLancado", "Totalizado", 260, 200, 88);
			this.btnValorTotalLancado = Rotulo("btnValorTotalLancado", "", 350, 200, 88);
			this.btnPendente = Rotulo("btnPendente", "Pendente", 510, 200, 88);
			this.btnValorTotalPendente = Rotulo("btnValorTotalPendente", "", 600, 200, 88);
			this.cpoC1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumero, this.cpoNumero, this.lblSerie, this.cpoSerie, this.lblTipoOperacaoNota, this.cpoTipoOperacaoNota, this.btnTipoOperacaoNota, this.lblTipoOperacaoNotaPF, this.lblModeloDocumento, this.cpoModeloDocumento, this.btnModeloDocumento, this.lblModeloDocumentoPF, this.lblFinalidadeEmissao, this.cpoFinalidadeEmissao, this.lblDataEmissao, this.cpoDataEmissao, this.lblDataSaida, this.cpoDataSaida, this.lblHoraSaida, this.cpoHoraSaida, this.lblDataFaturamento, this.cpoDataFaturamento, this.lblClienteNota, this.cpoClienteNota, this.btnClienteNota, this.lblClienteNotaPF, this.lblNatureza, this.cpoNatureza, this.btnNatureza, this.lblNaturezaPF, this.lblAgenteComercialNota, this.cpoAgenteComercialNota, this.btnAgenteComercialNota, this.lblAgenteComercialNotaPF, this.lblCfopNota, this.cpoCfopNota, this.btnCfopNota, this.lblCfopNotaPF, this.lblDescricaoCFOP, this.cpoDescricaoCFOP, this.lblCondicaoPagamentoNota, this.cpoCondicaoPagamentoNota, this.btnCondicaoPagamentoNota, this.lblCondicaoPagamentoNotaPF, this.lblMeioPagamentoNota, this.cpoMeioPagamentoNota, this.btnMeioPagamentoNota, this.lblMeioPagamentoNotaPF, this.lblValorTotalNota, this.cpoValorTotalNota, this.lblSituacaoFiscal, this.cpoSituacaoFiscal, this.cpoCancelada, this.lblPedidosNota, this.dgPedidosNota });
			this.cpoTabDadosTransporte.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAliquotaICMSFrete, this.cpoAliquotaICMSFrete, this.lblBaseCalculoICMSFrete, this.cpoBaseCalculoICMSFrete, this.lblCTRB, this.cpoCTRB, this.lblCaracteristicaAdicionalServico, this.cpoCaracteristicaAdicionalServico, this.lblCaracteristicaAdicionalTranspo, this.cpoCaracteristicaAdicionalTranspo, this.lblCodigoOrigemTransporte, this.cpoCodigoOrigemTransporte, this.lblColeta, this.cpoColeta, this.btnColeta, this.lblColetaPF, this.cpoCosignatarioFretePago, this.lblDataFinalProgramadaEntrega, this.cpoDataFinalProgramadaEntrega, this.lblDataPrevistaEntregaTransporte, this.cpoDataPrevistaEntregaTransporte, this.lblDataProgramadaEntrega, this.cpoDataProgramadaEntrega, this.lblDestinatario, this.cpoDestinatario, this.btnDestinatario, this.lblDestinatarioPF, this.lblDetalhesRetirada, this.cpoDetalhesRetirada, this.lblEnderecoEntrega, this.cpoEnderecoEntrega, this.btnEnderecoEntrega, this.lblEnderecoEntregaPF, this.lblEntrega, this.cpoEntrega, this.btnEntrega, this.lblEntregaPF, this.lblEspecie, this.cpoEspecie, this.lblExpedidorCarga, this.cpoExpedidorCarga, this.btnExpedidorCarga, this.lblExpedidorCargaPF, this.lblFormaPagamento, this.cpoFormaPagamento, this.lblFreteAliquotaICMSST, this.cpoFreteAliquotaICMSST, this.lblFreteBaseCalculoICMSST, this.cpoFreteBaseCalculoICMSST, this.lblFreteValorICMSST, this.cpoFreteValorICMSST, this.lblFreteValorST, this.cpoFreteValorST, this.lblHoraFinalProgramadaEntrega, this.cpoHoraFinalProgramadaEntrega, this.lblHoraProgramadaEntrega, this.cpoHoraProgramadaEntrega, this.lblLocalEntrega, this.cpoLocalEntrega, this.btnLocalEntrega, this.lblLocalEntregaPF, this.cpoLotacao, this.lblMarca, this.cpoMarca, this.lblMotoristaTransporte, this.cpoMotoristaTransporte, this.btnMotoristaTransporte, this.lblMotoristaTransportePF, this.lblMunicipioDestinoCalculoFrete, this.cpoMunicipioDestinoCalculoFrete, this.btnMunicipioDestinoCalculoFrete, this.lblMunicipioDestinoCalculoFretePF, this.lblMunicipioOrigemCalculoFrete, this.cpoMunicipioOrigemCalculoFrete, this.btnMunicipioOrigemCalculoFrete, this.lblMunicipioOrigemCalculoFretePF, this.lblMunicipioPlaca, this.cpoMunicipioPlaca, this.btnMunicipioPlaca, this.lblMunicipioPlacaPF, this.lblNaturezaCarga, this.cpoNaturezaCarga, this.lblNumeroVolumes, this.cpoNumeroVolumes, this.lblOutrasCaracteristicasCarga, this.cpoOutrasCaracteristicasCarga, this.lblPesoBruto, this.cpoPesoBruto, this.lblPesoLiquido, this.cpoPesoLiquido, this.lblPlaca, this.cpoPlaca, this.lblProdutoPredominanteTransporte, this.cpoProdutoPredominanteTransporte, this.btnProdutoPredominanteTransporte, this.lblProdutoPredominanteTransportePF, this.lblQuantidadeVolumes, this.cpoQuantidadeVolumes, this.lblRNTRC, this.cpoRNTRC, this.lblRecebedorCarga, this.cpoRecebedorCarga, this.btnRecebedorCarga, this.lblRecebedorCargaPF, this.lblRedespacho, this.cpoRedespacho, this.btnRedespacho, this.lblRedespachoPF, this.cpoRedespachoFretePago, this.lblRemetente, this.cpoRemetente, this.btnRemetente, this.lblRemetentePF, this.lblResponsavelFrete, this.cpoResponsavelFrete, this.cpoRetirada, this.lblSerieCTRB, this.cpoSerieCTRB, this.lblTipoDataProgramadaEntrega, this.cpoTipoDataProgramadaEntrega, this.lblTipoEquipamentoTransporte, this.cpoTipoEquipamentoTransporte, this.btnTipoEquipamentoTransporte, this.lblTipoEquipamentoTransportePF, this.lblTipoHoraProgramadaEntrega, this.cpoTipoHoraProgramadaEntrega, this.lblTipoServicoTransporteNota, this.cpoTipoServicoTransporteNota, this.lblTransportadorNome, this.cpoTransportadorNome, this.lblTransportadorNota, this.cpoTransportadorNota, this.btnTransportadorNota, this.lblTransportadorNotaPF, this.lblUFPlacaTransportador, this.cpoUFPlacaTransportador, this.lblValorFrete, this.cpoValorFrete, this.lblValorICMSFrete, this.cpoValorICMSFrete, this.lblVeiculos, this.dgVeiculos, this.lblPontosPassagem, this.dgPontosPassagem, this.lblDocumentosOriginarios, this.dgDocumentosOriginarios, this.lblSegurosCarga, this.dgSegurosCarga });
			this.cpoC2.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoAlteracaoAfetaContasReceber, this.lblAreaNegocioNota, this.cpoAreaNegocioNota, this.btnAreaNegocioNota, this.lblAreaNegocioNotaPF, this.lblBaseCalculoCOFINS, this.cpoBaseCalculoCOFINS, this.lblBaseCalculoICMS, this.cpoBaseCalculoICMS, this.lblBaseCalculoPIS, this.cpoBaseCalculoPIS, this.lblBaseCalculoSubstituicao, this.cpoBaseCalculoSubstituicao, this.lblChaveAcessoNFe, this.cpoChaveAcessoNFe, this.lblComissaoAgenteComercial, this.cpoComissaoAgenteComercial, this.lblComissaoCoordenador, this.cpoComissaoCoordenador, this.lblDespesas, this.cpoDespesas, this.lblMotivoCancelamento, this.cpoMotivoCancelamento, this.lblNotaMae, this.cpoNotaMae, this.btnNotaMae, this.lblNotaMaePF, this.lblOrdemCompraCliente, this.cpoOrdemCompraCliente, this.lblResponsavelCancelamento, this.cpoResponsavelCancelamento, this.btnResponsavelCancelamento, this.lblResponsavelCancelamentoPF, this.lblValorEmbalagem, this.cpoValorEmbalagem, this.lblValorICMSSubstituicao, this.cpoValorICMSSubstituicao, this.lblValorSeguro, this.cpoValorSeguro, this.lblValorTotalCOFINS, this.cpoValorTotalCOFINS, this.lblValorTotalDescontoComercial, this.cpoValorTotalDescontoComercial, this.lblValorTotalFcpDestino, this.cpoValorTotalFcpDestino, this.lblValorTotalICMS, this.cpoValorTotalICMS, this.lblValorTotalICMSDesoneracao, this.cpoValorTotalICMSDesoneracao, this.lblValorTotalIPI, this.cpoValorTotalIPI, this.lblValorTotalISS, this.cpoValorTotalISS, this.lblValorTotalIcmsDestino, this.cpoValorTotalIcmsDestino, this.lblValorTotalIcmsRemetente, this.cpoValorTotalIcmsRemetente, this.lblValorTotalPIS, this.cpoValorTotalPIS });
			this.cpoExportacao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAtoConcessiorioDrawback, this.cpoAtoConcessiorioDrawback, this.lblChaveAcessoNFeExportIndireta, this.cpoChaveAcessoNFeExportIndireta, this.lblDeclaracaoExportacao, this.cpoDeclaracaoExportacao, this.lblEmbarqueLocal, this.cpoEmbarqueLocal, this.lblEmbarqueUF, this.cpoEmbarqueUF, this.btnEmbarqueUF, this.lblEmbarqueUFPF, this.lblLoteExportacaoNota, this.cpoLoteExportacaoNota, this.btnLoteExportacaoNota, this.lblLoteExportacaoNotaPF, this.lblNaturezaExportacao, this.cpoNaturezaExportacao, this.lblRegistroExportacao, this.cpoRegistroExportacao });
			this.cpoServ.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataExecucaoServico, this.cpoDataExecucaoServico, this.lblMunicipioPrestacaoServico, this.cpoMunicipioPrestacaoServico, this.btnMunicipioPrestacaoServico, this.lblMunicipioPrestacaoServicoPF, this.lblValorTotalServicos, this.cpoValorTotalServicos, this.lblServicos, this.dgServicos });
			this.cpoTabControleEmpreiteiros.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblEmpreiteiro, this.cpoEmpreiteiro, this.btnEmpreiteiro, this.lblEmpreiteiroPF, this.lblEmpreiteiroCentroResultado, this.cpoEmpreiteiroCentroResultado, this.btnEmpreiteiroCentroResultado, this.lblEmpreiteiroCentroResultadoPF, this.lblEmpreiteiroContaApuracao, this.cpoEmpreiteiroContaApuracao, this.btnEmpreiteiroContaApuracao, this.lblEmpreiteiroContaApuracaoPF, this.lblEmpreiteiroData, this.cpoEmpreiteiroData, this.lblEmpreiteiroPesoDescarregado, this.cpoEmpreiteiroPesoDescarregado, this.lblEmpreiteiroValorCTRC, this.cpoEmpreiteiroValorCTRC, this.lblEmpreiteiroValorTotal, this.cpoEmpreiteiroValorTotal, this.lblEmpreiteiroValorUnitarioPeso, this.cpoEmpreiteiroValorUnitarioPeso, this.lblEmpreiteiroValorUnitarioVolume, this.cpoEmpreiteiroValorUnitarioVolume, this.lblEmpreiteiroVolumeDescarregado, this.cpoEmpreiteiroVolumeDescarregado });
			this.cpoTabObservacoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblObservacao, this.cpoObservacao, this.btnObservacao, this.lblObservacaoPF, this.lblObservacao2, this.cpoObservacao2, this.btnObservacao2, this.lblObservacao2PF, this.lblObservacaoCTe, this.cpoObservacaoCTe, this.lblObservacaoNotasFilhas, this.cpoObservacaoNotasFilhas, this.lblObservacoes, this.cpoObservacoes });
			this.cpoProd.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValorTotalProdutos, this.cpoValorTotalProdutos, this.lblProdutos, this.dgProdutos });
			this.cpoTickets.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblListaTickets, this.dgListaTickets });
			this.cpoTabImpostosRetidos.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblImpostos, this.dgImpostos });
			this.cpoTabNotaFiscalReferencia.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNFSReferenciadas, this.dgNFSReferenciadas, this.lblNFEReferenciadas, this.dgNFEReferenciadas });
			this.cpoTabDrawback.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProcessosReferenciadosDrawback, this.dgProcessosReferenciadosDrawback });
			this.cpoTabLancamentosContabeis.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPreLancamentosContabeis, this.dgPreLancamentosContabeis, this.btnTotalDocumento, this.btnValorTotalDocumento, this.btnTotalLancado, this.btnValorTotalLancado, this.btnPendente, this.btnValorTotalPendente });
			this.cpoTabApuracao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblApuracao, this.dgApuracao });
			this.Controls.Add(this.cpoTabs);
			this.Name = "FrmNotaFiscalSaidaPedido";
			this.Text = "Nota Fiscal de Saída - Pedido";
			this.lblBrabevexFormLabel.Text = "Nota Fiscal de Saída - Pedido";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>Binds the fields to NotaFiscalSaida's properties and each grid to the child collection FrmNotaFiscalSaidaPedidoSv declares;
		/// the transport document, ticket and drawback grids have no collection on the server and stay unbound.</summary>
		private void ConfigureComponentHandler()
		{
			// The last Campo argument sets Required, so Numero starts mandatory.
			// TratarComportamentoCampoNumero later switches Required off when the chosen series
			// numbers automatically. Numero is also the first component of the description line
			// set at the end of this method.
			this.componNumero = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "Numero", this.lblNumero, true);
			// Links the component to the text box it reads and writes. The caption was already
			// linked by Campo through the label argument.
			this.componNumero.EKControl = this.cpoNumero;
			// ClientProviders[0] names the primitive type the client uses for the typed value. The
			// format text after the type name is passed as it stands.
			this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// The Validating and GotFocus handlers are handed to the component rather than
			// subscribed on the text box, so the component decides when they run.
			this.componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			this.componNumero.GotFocusHandler = new System.EventHandler(this.cpoNumero_GotFocus);
			// Serie is required and uses the same natural-number provider as Numero. Its value
			// feeds NumeracaoAutomatica, which switches the required flag and the enabled state of
			// Numero.
			this.componSerie = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "Serie", this.lblSerie, true);
			this.componSerie.EKControl = this.cpoSerie;
			this.componSerie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componSerie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSerie_Validating);
			this.componSerie.GotFocusHandler = new System.EventHandler(this.cpoSerie_GotFocus);
			// Hidden and required, with no label and no box. Its value comes from the
			// DValueHandler below, and SugerirCFOP passes its EKValue as the company when asking
			// whether the client is inside or outside the state.
			this.componEmpresaNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "EmpresaNota", null, true);
			this.componEmpresaNota.Visible = false;
			this.componEmpresaNota.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaNota_GetDValue);
			this.componEmpresaNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			// The server provider names the entity behind the key. A key typed or received here is
			// resolved against that entity on the server.
			this.componEmpresaNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// Required operation type. Its key is what CrivoPreLancamentosContabeisValidos hands
			// to VerificarSeDocumentoContabiliza. Its properties, held in infTipoOperacao, decide
			// the ICMS, IPI, stock, sale and CFOP behaviour checked throughout this class.
			this.componTipoOperacaoNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "TipoOperacaoNota", this.lblTipoOperacaoNota, true);
			this.componTipoOperacaoNota.EKControl = this.cpoTipoOperacaoNota;
			this.componTipoOperacaoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoOperacaoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
			// Label beside the search button that shows the description of the operation type
			// found.
			this.componTipoOperacaoNota.PFControl = this.lblTipoOperacaoNotaPF;
			this.componTipoOperacaoNota.SearchControl = this.btnTipoOperacaoNota;
			// The search provider names a selection entry (SelTipoOperacaoNF) and the expand
			// provider the full form (FrmTipoOperacaoNF). The button picks a record, and the
			// expand action opens the chosen one in its own form.
			this.componTipoOperacaoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "Tipo de Operação");
			this.componTipoOperacaoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmTipoOperacaoNF", "", "frm:1559", "Tipo Operação");
			this.componTipoOperacaoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoOperacaoNota_Validating);
			this.componTipoOperacaoNota.GotFocusHandler = new System.EventHandler(this.cpoTipoOperacaoNota_GotFocus);
			// Not required here, yet CrivoNotaFiscalProdutoSemModelo fails the save when product
			// lines exist and this field is empty, and EhNotaFiscalEletronica reads its EKValue.
			this.componModeloDocumento = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ModeloDocumento", this.lblModeloDocumento, false);
			this.componModeloDocumento.EKControl = this.cpoModeloDocumento;
			this.componModeloDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componModeloDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloDocumentoFiscal", "", "");
			this.componModeloDocumento.PFControl = this.lblModeloDocumentoPF;
			this.componModeloDocumento.SearchControl = this.btnModeloDocumento;
			this.componModeloDocumento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelModeloDocumentoFiscal", "", "frm:2053", "Modelo Documento");
			this.componModeloDocumento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmModeloDocumentoFiscal", "", "frm:2053", "Modelo Documento");
			this.componModeloDocumento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoModeloDocumento_Validating);
			this.componModeloDocumento.GotFocusHandler = new System.EventHandler(this.cpoModeloDocumento_GotFocus);
			// Integer provider. This is the invoice's own field, distinct from the
			// FinalidadeEmissao property of the operation type that ControlarHabilitacaoNotaMae
			// reads.
			this.componFinalidadeEmissao = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "FinalidadeEmissao", this.lblFinalidadeEmissao, false);
			this.componFinalidadeEmissao.EKControl = this.cpoFinalidadeEmissao;
			this.componFinalidadeEmissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,1", "");
			this.componFinalidadeEmissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFinalidadeEmissao_Validating);
			this.componFinalidadeEmissao.GotFocusHandler = new System.EventHandler(this.cpoFinalidadeEmissao_GotFocus);
			// Required emission date. CrivoDataSaidaVersusEmissao rejects an exit date before it,
			// and the accounting validation uses it as the entry date.
			this.componDataEmissao = Campo(new Brabevex.Client.Component.Atomics.BrabevexDate(), "DataEmissao", this.lblDataEmissao, true);
			this.componDataEmissao.EKControl = this.cpoDataEmissao;
			this.componDataEmissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataEmissao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEmissao_Validating);
			this.componDataEmissao.GotFocusHandler = new System.EventHandler(this.cpoDataEmissao_GotFocus);
			this.componDataSaida = Campo(new Brabevex.Client.Component.Atomics.BrabevexDate(), "DataSaida", this.lblDataSaida, false);
			this.componDataSaida.EKControl = this.cpoDataSaida;
			this.componDataSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSaida_Validating);
			this.componDataSaida.GotFocusHandler = new System.EventHandler(this.cpoDataSaida_GotFocus);
			// The time is kept as short text with a word provider rather than as a date, so no
			// time arithmetic is done on it here.
			this.componHoraSaida = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "HoraSaida", this.lblHoraSaida, false);
			this.componHoraSaida.EKControl = this.cpoHoraSaida;
			this.componHoraSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componHoraSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraSaida_Validating);
			this.componHoraSaida.GotFocusHandler = new System.EventHandler(this.cpoHoraSaida_GotFocus);
			this.componDataFaturamento = Campo(new Brabevex.Client.Component.Atomics.BrabevexDate(), "DataFaturamento", this.lblDataFaturamento, false);
			this.componDataFaturamento.EKControl = this.cpoDataFaturamento;
			this.componDataFaturamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataFaturamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFaturamento_Validating);
			this.componDataFaturamento.GotFocusHandler = new System.EventHandler(this.cpoDataFaturamento_GotFocus);
			// Required client, and the second component of the description line. Its integer key
			// drives IniciarInformacoesCliente, SugerirCFOP, SugerirNaturezaFinanceira and
			// CrivoICMSClienteEmpresa; while it is empty, each of these does nothing or falls
			// back.
			this.componClienteNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ClienteNota", this.lblClienteNota, true);
			this.componClienteNota.EKControl = this.cpoClienteNota;
			this.componClienteNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componClienteNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			this.componClienteNota.PFControl = this.lblClienteNotaPF;
			this.componClienteNota.SearchControl = this.btnClienteNota;
			this.componClienteNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
			this.componClienteNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");
			this.componClienteNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClienteNota_Validating);
			this.componClienteNota.GotFocusHandler = new System.EventHandler(this.cpoClienteNota_GotFocus);
			// Financial nature. SugerirNaturezaFinanceira fills it from the client only while it
			// is still empty, so a nature typed by the user is never overwritten.
			this.componNatureza = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Natureza", this.lblNatureza, false);
			this.componNatureza.EKControl = this.cpoNatureza;
			this.componNatureza.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNatureza.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
			this.componNatureza.PFControl = this.lblNaturezaPF;
			this.componNatureza.SearchControl = this.btnNatureza;
			this.componNatureza.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza");
			this.componNatureza.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "Natureza");
			this.componNatureza.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNatureza_Validating);
			this.componNatureza.GotFocusHandler = new System.EventHandler(this.cpoNatureza_GotFocus);
			// The search and expand providers are written without spaces between arguments but
			// take the same seven arguments as the others with an frm tag.
			this.componAgenteComercialNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "AgenteComercialNota", this.lblAgenteComercialNota, false);
			this.componAgenteComercialNota.EKControl = this.cpoAgenteComercialNota;
			this.componAgenteComercialNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componAgenteComercialNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			this.componAgenteComercialNota.PFControl = this.lblAgenteComercialNotaPF;
			this.componAgenteComercialNota.SearchControl = this.btnAgenteComercialNota;
			this.componAgenteComercialNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","SelAgenteComercial","","frm:495","Corretor");
			this.componAgenteComercialNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","FrmAgenteComercial","","frm:495","Corretor");
			this.componAgenteComercialNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenteComercialNota_Validating);
			this.componAgenteComercialNota.GotFocusHandler = new System.EventHandler(this.cpoAgenteComercialNota_GotFocus);
			// Required CFOP. SugerirCFOP fills it from an order or from the operation type, and
			// AdicionarItensPedidoNota copies its EKValue into the CFOPItem of each imported
			// product line.
			this.componCfopNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "CfopNota", this.lblCfopNota, true);
			this.componCfopNota.EKControl = this.cpoCfopNota;
			this.componCfopNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCfopNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			this.componCfopNota.PFControl = this.lblCfopNotaPF;
			this.componCfopNota.SearchControl = this.btnCfopNota;
			this.componCfopNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "CFOp");
			this.componCfopNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "CFOP");
			this.componCfopNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCfopNota_Validating);
			this.componCfopNota.GotFocusHandler = new System.EventHandler(this.cpoCfopNota_GotFocus);
			// Not a lookup: the description is plain text that SugerirDescricaoCFOP fills from the
			// CFOP, and the user may still edit it.
			this.componDescricaoCFOP = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "DescricaoCFOP", this.lblDescricaoCFOP, false);
			this.componDescricaoCFOP.EKControl = this.cpoDescricaoCFOP;
			this.componDescricaoCFOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDescricaoCFOP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricaoCFOP_Validating);
			this.componDescricaoCFOP.GotFocusHandler = new System.EventHandler(this.cpoDescricaoCFOP_GotFocus);
			// Required payment condition. The client data read by IniciarInformacoesCliente
			// carries a payment condition at index 0 that other handlers can use for a default.
			this.componCondicaoPagamentoNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "CondicaoPagamentoNota", this.lblCondicaoPagamentoNota, true);
			this.componCondicaoPagamentoNota.EKControl = this.cpoCondicaoPagamentoNota;
			this.componCondicaoPagamentoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCondicaoPagamentoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CondicaoPagamento", "", "");
			this.componCondicaoPagamentoNota.PFControl = this.lblCondicaoPagamentoNotaPF;
			this.componCondicaoPagamentoNota.SearchControl = this.btnCondicaoPagamentoNota;
			this.componCondicaoPagamentoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "", "frm:257", "Condição Pagamento");
			this.componCondicaoPagamentoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "", "frm:257", "Condição Pagamento");
			this.componCondicaoPagamentoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCondicaoPagamentoNota_Validating);
			this.componCondicaoPagamentoNota.GotFocusHandler = new System.EventHandler(this.cpoCondicaoPagamentoNota_GotFocus);
			// Bound to the TipoDocumento entity, although the caption reads as a means of payment.
			// Its client provider is a short word type rather than the 60-character string most
			// lookups use.
			this.componMeioPagamentoNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "MeioPagamentoNota", this.lblMeioPagamentoNota, false);
			this.componMeioPagamentoNota.EKControl = this.cpoMeioPagamentoNota;
			this.componMeioPagamentoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componMeioPagamentoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			this.componMeioPagamentoNota.PFControl = this.lblMeioPagamentoNotaPF;
			this.componMeioPagamentoNota.SearchControl = this.btnMeioPagamentoNota;
			this.componMeioPagamentoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "frm:235", "Meio Pagamento");
			this.componMeioPagamentoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "FrmTipoDocumento", "", "frm:235", "Meio Pagamento");
			this.componMeioPagamentoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMeioPagamentoNota_Validating);
			this.componMeioPagamentoNota.GotFocusHandler = new System.EventHandler(this.cpoMeioPagamentoNota_GotFocus);
			// Currency total of the invoice; it is not required, because the totalling code fills
			// it.
			this.componValorTotalNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalNota", this.lblValorTotalNota, false);
			this.componValorTotalNota.EKControl = this.cpoValorTotalNota;
			this.componValorTotalNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalNota_Validating);
			this.componValorTotalNota.GotFocusHandler = new System.EventHandler(this.cpoValorTotalNota_GotFocus);
			// The fiscal situation gets its default value from the DValueHandler. It is also
			// editable, with its own Validating handler.
			this.componSituacaoFiscal = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "SituacaoFiscal", this.lblSituacaoFiscal, false);
			this.componSituacaoFiscal.EKControl = this.cpoSituacaoFiscal;
			this.componSituacaoFiscal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			this.componSituacaoFiscal.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoSituacaoFiscal_GetDValue);
			this.componSituacaoFiscal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacaoFiscal_Validating);
			this.componSituacaoFiscal.GotFocusHandler = new System.EventHandler(this.cpoSituacaoFiscal_GotFocus);
			// The check box carries its own caption, hence the null label.
			this.componCancelada = Campo(new Brabevex.Client.Component.Atomics.BrabevexBoolean(), "Cancelada", null, false);
			this.componCancelada.EKControl = this.cpoCancelada;
			this.componCancelada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCancelada_Validating);
			this.componCancelada.GotFocusHandler = new System.EventHandler(this.cpoCancelada_GotFocus);
			// Hidden, required key with no box: the entry-form component fills it, and it becomes
			// PKCompons[0] below.
			this.componAutoId = Campo(new Brabevex.Client.Component.Atomics.BrabevexAutoNum(), "AutoId", null, true);
			this.componAutoId.Visible = false;
			// Percentage with a percent client provider. It shares the transport tab with the
			// freight base and value, which the freight handlers total.
			this.componAliquotaICMSFrete = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "AliquotaICMSFrete", this.lblAliquotaICMSFrete, false);
			this.componAliquotaICMSFrete.EKControl = this.cpoAliquotaICMSFrete;
			this.componAliquotaICMSFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componAliquotaICMSFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAliquotaICMSFrete_Validating);
			this.componAliquotaICMSFrete.GotFocusHandler = new System.EventHandler(this.cpoAliquotaICMSFrete_GotFocus);
			this.componAlteracaoAfetaContasReceber = Campo(new Brabevex.Client.Component.Atomics.BrabevexBoolean(), "AlteracaoAfetaContasReceber", null, false);
			this.componAlteracaoAfetaContasReceber.EKControl = this.cpoAlteracaoAfetaContasReceber;
			this.componAlteracaoAfetaContasReceber.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAlteracaoAfetaContasReceber_Validating);
			this.componAlteracaoAfetaContasReceber.GotFocusHandler = new System.EventHandler(this.cpoAlteracaoAfetaContasReceber_GotFocus);
			// Bound to the same Natureza entity and the same FrmNatureza search and expand forms
			// as componNatureza. The two fields hold separate invoice properties that point at the
			// same kind of record.
			this.componAreaNegocioNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "AreaNegocioNota", this.lblAreaNegocioNota, false);
			this.componAreaNegocioNota.EKControl = this.cpoAreaNegocioNota;
			this.componAreaNegocioNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componAreaNegocioNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
			this.componAreaNegocioNota.PFControl = this.lblAreaNegocioNotaPF;
			this.componAreaNegocioNota.SearchControl = this.btnAreaNegocioNota;
			this.componAreaNegocioNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza");
			this.componAreaNegocioNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "Natureza");
			this.componAreaNegocioNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAreaNegocioNota_Validating);
			this.componAreaNegocioNota.GotFocusHandler = new System.EventHandler(this.cpoAreaNegocioNota_GotFocus);
			this.componAtoConcessiorioDrawback = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "AtoConcessiorioDrawback", this.lblAtoConcessiorioDrawback, false);
			this.componAtoConcessiorioDrawback.EKControl = this.cpoAtoConcessiorioDrawback;
			this.componAtoConcessiorioDrawback.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componAtoConcessiorioDrawback.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAtoConcessiorioDrawback_Validating);
			this.componAtoConcessiorioDrawback.GotFocusHandler = new System.EventHandler(this.cpoAtoConcessiorioDrawback_GotFocus);
			// Only the box and client provider are set: no Validating or GotFocus handler of this
			// class is attached to this base. The same holds for the PIS base, the two commission
			// fields, MotivoCancelamento and the product and service totals.
			this.componBaseCalculoCOFINS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoCOFINS", this.lblBaseCalculoCOFINS, false);
			this.componBaseCalculoCOFINS.EKControl = this.cpoBaseCalculoCOFINS;
			this.componBaseCalculoCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoICMS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoICMS", this.lblBaseCalculoICMS, false);
			this.componBaseCalculoICMS.EKControl = this.cpoBaseCalculoICMS;
			this.componBaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBaseCalculoICMS_Validating);
			this.componBaseCalculoICMS.GotFocusHandler = new System.EventHandler(this.cpoBaseCalculoICMS_GotFocus);
			this.componBaseCalculoICMSFrete = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoICMSFrete", this.lblBaseCalculoICMSFrete, false);
			this.componBaseCalculoICMSFrete.EKControl = this.cpoBaseCalculoICMSFrete;
			this.componBaseCalculoICMSFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoICMSFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBaseCalculoICMSFrete_Validating);
			this.componBaseCalculoICMSFrete.GotFocusHandler = new System.EventHandler(this.cpoBaseCalculoICMSFrete_GotFocus);
			this.componBaseCalculoPIS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoPIS", this.lblBaseCalculoPIS, false);
			this.componBaseCalculoPIS.EKControl = this.cpoBaseCalculoPIS;
			this.componBaseCalculoPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoSubstituicao = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "BaseCalculoSubstituicao", this.lblBaseCalculoSubstituicao, false);
			this.componBaseCalculoSubstituicao.EKControl = this.cpoBaseCalculoSubstituicao;
			this.componBaseCalculoSubstituicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoSubstituicao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoBaseCalculoSubstituicao_Validating);
			this.componBaseCalculoSubstituicao.GotFocusHandler = new System.EventHandler(this.cpoBaseCalculoSubstituicao_GotFocus);
			this.componCTRB = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "CTRB", this.lblCTRB, false);
			this.componCTRB.EKControl = this.cpoCTRB;
			this.componCTRB.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCTRB.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCTRB_Validating);
			this.componCTRB.GotFocusHandler = new System.EventHandler(this.cpoCTRB_GotFocus);
			this.componCaracteristicaAdicionalServico = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "CaracteristicaAdicionalServico", this.lblCaracteristicaAdicionalServico, false);
			this.componCaracteristicaAdicionalServico.EKControl = this.cpoCaracteristicaAdicionalServico;
			this.componCaracteristicaAdicionalServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCaracteristicaAdicionalServico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCaracteristicaAdicionalServico_Validating);
			this.componCaracteristicaAdicionalServico.GotFocusHandler = new System.EventHandler(this.cpoCaracteristicaAdicionalServico_GotFocus);
			this.componCaracteristicaAdicionalTranspo = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "CaracteristicaAdicionalTranspo", this.lblCaracteristicaAdicionalTranspo, false);
			this.componCaracteristicaAdicionalTranspo.EKControl = this.cpoCaracteristicaAdicionalTranspo;
			this.componCaracteristicaAdicionalTranspo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCaracteristicaAdicionalTranspo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCaracteristicaAdicionalTranspo_Validating);
			this.componCaracteristicaAdicionalTranspo.GotFocusHandler = new System.EventHandler(this.cpoCaracteristicaAdicionalTranspo_GotFocus);
			// Digit-string provider, so only digits are accepted. The export access key below uses
			// the same provider.
			this.componChaveAcessoNFe = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "ChaveAcessoNFe", this.lblChaveAcessoNFe, false);
			this.componChaveAcessoNFe.EKControl = this.cpoChaveAcessoNFe;
			this.componChaveAcessoNFe.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "v,44", "");
			this.componChaveAcessoNFe.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoChaveAcessoNFe_Validating);
			this.componChaveAcessoNFe.GotFocusHandler = new System.EventHandler(this.cpoChaveAcessoNFe_GotFocus);
			this.componChaveAcessoNFeExportIndireta = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "ChaveAcessoNFeExportIndireta", this.lblChaveAcessoNFeExportIndireta, false);
			this.componChaveAcessoNFeExportIndireta.EKControl = this.cpoChaveAcessoNFeExportIndireta;
			this.componChaveAcessoNFeExportIndireta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "v,44", "");
			this.componChaveAcessoNFeExportIndireta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoChaveAcessoNFeExportIndireta_Validating);
			this.componChaveAcessoNFeExportIndireta.GotFocusHandler = new System.EventHandler(this.cpoChaveAcessoNFeExportIndireta_GotFocus);
			this.componCodigoOrigemTransporte = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "CodigoOrigemTransporte", this.lblCodigoOrigemTransporte, false);
			this.componCodigoOrigemTransporte.EKControl = this.cpoCodigoOrigemTransporte;
			this.componCodigoOrigemTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCodigoOrigemTransporte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigoOrigemTransporte_Validating);
			this.componCodigoOrigemTransporte.GotFocusHandler = new System.EventHandler(this.cpoCodigoOrigemTransporte_GotFocus);
			// Captioned as a collection address, but the server entity is Municipio, so the lookup
			// picks a municipality from the OfficeManager entities.
			this.componColeta = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Coleta", this.lblColeta, false);
			this.componColeta.EKControl = this.cpoColeta;
			this.componColeta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componColeta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componColeta.PFControl = this.lblColetaPF;
			this.componColeta.SearchControl = this.btnColeta;
			this.componColeta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componColeta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
			this.componColeta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoColeta_Validating);
			this.componColeta.GotFocusHandler = new System.EventHandler(this.cpoColeta_GotFocus);
			// Commission amount in currency. It has no handlers, and the running totals
			// valorComissaoAgenteComercialProdutos and valorComissaoAgenteComercialServicos are
			// kept apart from it.
			this.componComissaoAgenteComercial = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ComissaoAgenteComercial", this.lblComissaoAgenteComercial, false);
			this.componComissaoAgenteComercial.EKControl = this.cpoComissaoAgenteComercial;
			this.componComissaoAgenteComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componComissaoCoordenador = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ComissaoCoordenador", this.lblComissaoCoordenador, false);
			this.componComissaoCoordenador.EKControl = this.cpoComissaoCoordenador;
			this.componComissaoCoordenador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componCosignatarioFretePago = Campo(new Brabevex.Client.Component.Atomics.BrabevexBoolean(), "CosignatarioFretePago", null, false);
			this.componCosignatarioFretePago.EKControl = this.cpoCosignatarioFretePago;
			this.componCosignatarioFretePago.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCosignatarioFretePago_Validating);
			this.componCosignatarioFretePago.GotFocusHandler = new System.EventHandler(this.cpoCosignatarioFretePago_GotFocus);
			this.componDataExecucaoServico = Campo(new Brabevex.Client.Component.Atomics.BrabevexDate(), "DataExecucaoServico", this.lblDataExecucaoServico, false);
			this.componDataExecucaoServico.EKControl = this.cpoDataExecucaoServico;
			this.componDataExecucaoServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataExecucaoServico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataExecucaoServico_Validating);
			this.componDataExecucaoServico.GotFocusHandler = new System.EventHandler(this.cpoDataExecucaoServico_GotFocus);
			this.componDataFinalProgramadaEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexDate(), "DataFinalProgramadaEntrega", this.lblDataFinalProgramadaEntrega, false);
			this.componDataFinalProgramadaEntrega.EKControl = this.cpoDataFinalProgramadaEntrega;
			this.componDataFinalProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataFinalProgramadaEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinalProgramadaEntrega_Validating);
			this.componDataFinalProgramadaEntrega.GotFocusHandler = new System.EventHandler(this.cpoDataFinalProgramadaEntrega_GotFocus);
			this.componDataPrevistaEntregaTransporte = Campo(new Brabevex.Client.Component.Atomics.BrabevexDate(), "DataPrevistaEntregaTransporte", this.lblDataPrevistaEntregaTransporte, false);
			this.componDataPrevistaEntregaTransporte.EKControl = this.cpoDataPrevistaEntregaTransporte;
			this.componDataPrevistaEntregaTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataPrevistaEntregaTransporte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPrevistaEntregaTransporte_Validating);
			this.componDataPrevistaEntregaTransporte.GotFocusHandler = new System.EventHandler(this.cpoDataPrevistaEntregaTransporte_GotFocus);
			this.componDataProgramadaEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexDate(), "DataProgramadaEntrega", this.lblDataProgramadaEntrega, false);
			this.componDataProgramadaEntrega.EKControl = this.cpoDataProgramadaEntrega;
			this.componDataProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataProgramadaEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataProgramadaEntrega_Validating);
			this.componDataProgramadaEntrega.GotFocusHandler = new System.EventHandler(this.cpoDataProgramadaEntrega_GotFocus);
			this.componDeclaracaoExportacao = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "DeclaracaoExportacao", this.lblDeclaracaoExportacao, false);
			this.componDeclaracaoExportacao.EKControl = this.cpoDeclaracaoExportacao;
			this.componDeclaracaoExportacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDeclaracaoExportacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDeclaracaoExportacao_Validating);
			this.componDeclaracaoExportacao.GotFocusHandler = new System.EventHandler(this.cpoDeclaracaoExportacao_GotFocus);
			this.componDespesas = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "Despesas", this.lblDespesas, false);
			this.componDespesas.EKControl = this.cpoDespesas;
			this.componDespesas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDespesas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDespesas_Validating);
			this.componDespesas.GotFocusHandler = new System.EventHandler(this.cpoDespesas_GotFocus);
			// Person lookup. The expand form is titled Remetente even here, because the Pessoa
			// fields (Destinatario, ExpedidorCarga, LocalEntrega, RecebedorCarga, Redespacho,
			// Remetente) share one expand provider.
			this.componDestinatario = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Destinatario", this.lblDestinatario, false);
			this.componDestinatario.EKControl = this.cpoDestinatario;
			this.componDestinatario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDestinatario.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componDestinatario.PFControl = this.lblDestinatarioPF;
			this.componDestinatario.SearchControl = this.btnDestinatario;
			this.componDestinatario.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "Pessoa");
			this.componDestinatario.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Remetente");
			this.componDestinatario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDestinatario_Validating);
			this.componDestinatario.GotFocusHandler = new System.EventHandler(this.cpoDestinatario_GotFocus);
			this.componDetalhesRetirada = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "DetalhesRetirada", this.lblDetalhesRetirada, false);
			this.componDetalhesRetirada.EKControl = this.cpoDetalhesRetirada;
			this.componDetalhesRetirada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDetalhesRetirada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDetalhesRetirada_Validating);
			this.componDetalhesRetirada.GotFocusHandler = new System.EventHandler(this.cpoDetalhesRetirada_GotFocus);
			this.componEmbarqueLocal = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "EmbarqueLocal", this.lblEmbarqueLocal, false);
			this.componEmbarqueLocal.EKControl = this.cpoEmbarqueLocal;
			this.componEmbarqueLocal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmbarqueLocal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmbarqueLocal_Validating);
			this.componEmbarqueLocal.GotFocusHandler = new System.EventHandler(this.cpoEmbarqueLocal_GotFocus);
			this.componEmbarqueUF = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "EmbarqueUF", this.lblEmbarqueUF, false);
			this.componEmbarqueUF.EKControl = this.cpoEmbarqueUF;
			this.componEmbarqueUF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmbarqueUF.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			this.componEmbarqueUF.PFControl = this.lblEmbarqueUFPF;
			this.componEmbarqueUF.SearchControl = this.btnEmbarqueUF;
			this.componEmbarqueUF.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","Estado");
			this.componEmbarqueUF.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","Estado");
			this.componEmbarqueUF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmbarqueUF_Validating);
			this.componEmbarqueUF.GotFocusHandler = new System.EventHandler(this.cpoEmbarqueUF_GotFocus);
			// Bound to the Credor entity with the same search and expand forms as
			// TransportadorNota, so a contractor is chosen from the same records as a carrier.
			this.componEmpreiteiro = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Empreiteiro", this.lblEmpreiteiro, false);
			this.componEmpreiteiro.EKControl = this.cpoEmpreiteiro;
			this.componEmpreiteiro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmpreiteiro.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componEmpreiteiro.PFControl = this.lblEmpreiteiroPF;
			this.componEmpreiteiro.SearchControl = this.btnEmpreiteiro;
			this.componEmpreiteiro.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			this.componEmpreiteiro.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
			this.componEmpreiteiro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiro_Validating);
			this.componEmpreiteiro.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiro_GotFocus);
			this.componEmpreiteiroCentroResultado = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "EmpreiteiroCentroResultado", this.lblEmpreiteiroCentroResultado, false);
			this.componEmpreiteiroCentroResultado.EKControl = this.cpoEmpreiteiroCentroResultado;
			this.componEmpreiteiroCentroResultado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmpreiteiroCentroResultado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			this.componEmpreiteiroCentroResultado.PFControl = this.lblEmpreiteiroCentroResultadoPF;
			this.componEmpreiteiroCentroResultado.SearchControl = this.btnEmpreiteiroCentroResultado;
			this.componEmpreiteiroCentroResultado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "Centro de Resultado");
			this.componEmpreiteiroCentroResultado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado", "", "frm:1008", "Empreiteiro Centro Resultado");
			this.componEmpreiteiroCentroResultado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroCentroResultado_Validating);
			this.componEmpreiteiroCentroResultado.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroCentroResultado_GotFocus);
			this.componEmpreiteiroContaApuracao = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "EmpreiteiroContaApuracao", this.lblEmpreiteiroContaApuracao, false);
			this.componEmpreiteiroContaApuracao.EKControl = this.cpoEmpreiteiroContaApuracao;
			this.componEmpreiteiroContaApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmpreiteiroContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");
			this.componEmpreiteiroContaApuracao.PFControl = this.lblEmpreiteiroContaApuracaoPF;
			this.componEmpreiteiroContaApuracao.SearchControl = this.btnEmpreiteiroContaApuracao;
			this.componEmpreiteiroContaApuracao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelContaDeApuracao", "", "frm:2207", "Empreiteiro Conta Apuração");
			this.componEmpreiteiroContaApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmContaDeApuracao", "", "frm:2207", "Empreiteiro Conta Apuração");
			this.componEmpreiteiroContaApuracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroContaApuracao_Validating);
			this.componEmpreiteiroContaApuracao.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroContaApuracao_GotFocus);
			this.componEmpreiteiroData = Campo(new Brabevex.Client.Component.Atomics.BrabevexDate(), "EmpreiteiroData", this.lblEmpreiteiroData, false);
			this.componEmpreiteiroData.EKControl = this.cpoEmpreiteiroData;
			this.componEmpreiteiroData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componEmpreiteiroData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroData_Validating);
			this.componEmpreiteiroData.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroData_GotFocus);
			this.componEmpreiteiroPesoDescarregado = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "EmpreiteiroPesoDescarregado", this.lblEmpreiteiroPesoDescarregado, false);
			this.componEmpreiteiroPesoDescarregado.EKControl = this.cpoEmpreiteiroPesoDescarregado;
			// Number provider with decimals rather than currency: weights and volumes keep more
			// decimal places than money.
			this.componEmpreiteiroPesoDescarregado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componEmpreiteiroPesoDescarregado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroPesoDescarregado_Validating);
			this.componEmpreiteiroPesoDescarregado.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroPesoDescarregado_GotFocus);
			this.componEmpreiteiroValorCTRC = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "EmpreiteiroValorCTRC", this.lblEmpreiteiroValorCTRC, false);
			this.componEmpreiteiroValorCTRC.EKControl = this.cpoEmpreiteiroValorCTRC;
			this.componEmpreiteiroValorCTRC.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componEmpreiteiroValorCTRC.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroValorCTRC_Validating);
			this.componEmpreiteiroValorCTRC.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroValorCTRC_GotFocus);
			this.componEmpreiteiroValorTotal = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "EmpreiteiroValorTotal", this.lblEmpreiteiroValorTotal, false);
			this.componEmpreiteiroValorTotal.EKControl = this.cpoEmpreiteiroValorTotal;
			this.componEmpreiteiroValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componEmpreiteiroValorTotal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroValorTotal_Validating);
			this.componEmpreiteiroValorTotal.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroValorTotal_GotFocus);
			this.componEmpreiteiroValorUnitarioPeso = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "EmpreiteiroValorUnitarioPeso", this.lblEmpreiteiroValorUnitarioPeso, false);
			this.componEmpreiteiroValorUnitarioPeso.EKControl = this.cpoEmpreiteiroValorUnitarioPeso;
			this.componEmpreiteiroValorUnitarioPeso.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componEmpreiteiroValorUnitarioPeso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroValorUnitarioPeso_Validating);
			this.componEmpreiteiroValorUnitarioPeso.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroValorUnitarioPeso_GotFocus);
			this.componEmpreiteiroValorUnitarioVolume = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "EmpreiteiroValorUnitarioVolume", this.lblEmpreiteiroValorUnitarioVolume, false);
			this.componEmpreiteiroValorUnitarioVolume.EKControl = this.cpoEmpreiteiroValorUnitarioVolume;
			this.componEmpreiteiroValorUnitarioVolume.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componEmpreiteiroValorUnitarioVolume.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroValorUnitarioVolume_Validating);
			this.componEmpreiteiroValorUnitarioVolume.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroValorUnitarioVolume_GotFocus);
			this.componEmpreiteiroVolumeDescarregado = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "EmpreiteiroVolumeDescarregado", this.lblEmpreiteiroVolumeDescarregado, false);
			this.componEmpreiteiroVolumeDescarregado.EKControl = this.cpoEmpreiteiroVolumeDescarregado;
			this.componEmpreiteiroVolumeDescarregado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componEmpreiteiroVolumeDescarregado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpreiteiroVolumeDescarregado_Validating);
			this.componEmpreiteiroVolumeDescarregado.GotFocusHandler = new System.EventHandler(this.cpoEmpreiteiroVolumeDescarregado_GotFocus);
			this.componEnderecoEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "EnderecoEntrega", this.lblEnderecoEntrega, false);
			this.componEnderecoEntrega.EKControl = this.cpoEnderecoEntrega;
			this.componEnderecoEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEnderecoEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "EnderecoEntrega", "", "");
			this.componEnderecoEntrega.PFControl = this.lblEnderecoEntregaPF;
			this.componEnderecoEntrega.SearchControl = this.btnEnderecoEntrega;
			this.componEnderecoEntrega.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEnderecoEntrega", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelEnderecoEntrega", "", "frm:3321", "Endereco Entrega");
			this.componEnderecoEntrega.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEnderecoEntrega", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmEnderecoEntrega", "", "frm:3321", "Endereco Entrega");
			this.componEnderecoEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnderecoEntrega_Validating);
			this.componEnderecoEntrega.GotFocusHandler = new System.EventHandler(this.cpoEnderecoEntrega_GotFocus);
			this.componEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Entrega", this.lblEntrega, false);
			this.componEntrega.EKControl = this.cpoEntrega;
			this.componEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componEntrega.PFControl = this.lblEntregaPF;
			this.componEntrega.SearchControl = this.btnEntrega;
			this.componEntrega.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componEntrega.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
			this.componEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEntrega_Validating);
			this.componEntrega.GotFocusHandler = new System.EventHandler(this.cpoEntrega_GotFocus);
			this.componEspecie = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "Especie", this.lblEspecie, false);
			this.componEspecie.EKControl = this.cpoEspecie;
			this.componEspecie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEspecie.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEspecie_Validating);
			this.componEspecie.GotFocusHandler = new System.EventHandler(this.cpoEspecie_GotFocus);
			this.componExpedidorCarga = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ExpedidorCarga", this.lblExpedidorCarga, false);
			this.componExpedidorCarga.EKControl = this.cpoExpedidorCarga;
			this.componExpedidorCarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componExpedidorCarga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componExpedidorCarga.PFControl = this.lblExpedidorCargaPF;
			this.componExpedidorCarga.SearchControl = this.btnExpedidorCarga;
			this.componExpedidorCarga.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "Pessoa");
			this.componExpedidorCarga.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Remetente");
			this.componExpedidorCarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoExpedidorCarga_Validating);
			this.componExpedidorCarga.GotFocusHandler = new System.EventHandler(this.cpoExpedidorCarga_GotFocus);
			// Enumeration-backed combo for the payment-type indicator. Its ServerProvider type
			// sits in Enumeracoes, so no search form is involved.
			this.componFormaPagamento = Campo(new Brabevex.Client.Component.Atomics.BrabevexAppObject(), "FormaPagamento", this.lblFormaPagamento, false);
			this.componFormaPagamento.EKControl = this.cpoFormaPagamento;
			this.componFormaPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componFormaPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "FormaPagamentoDocumentoFiscal", "", "");
			this.componFormaPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFormaPagamento_Validating);
			this.componFormaPagamento.GotFocusHandler = new System.EventHandler(this.cpoFormaPagamento_GotFocus);
			this.componFreteAliquotaICMSST = Campo(new Brabevex.Client.Component.Atomics.BrabevexPercent(), "FreteAliquotaICMSST", this.lblFreteAliquotaICMSST, false);
			this.componFreteAliquotaICMSST.EKControl = this.cpoFreteAliquotaICMSST;
			this.componFreteAliquotaICMSST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componFreteAliquotaICMSST.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFreteAliquotaICMSST_Validating);
			this.componFreteAliquotaICMSST.GotFocusHandler = new System.EventHandler(this.cpoFreteAliquotaICMSST_GotFocus);
			this.componFreteBaseCalculoICMSST = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "FreteBaseCalculoICMSST", this.lblFreteBaseCalculoICMSST, false);
			this.componFreteBaseCalculoICMSST.EKControl = this.cpoFreteBaseCalculoICMSST;
			this.componFreteBaseCalculoICMSST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componFreteBaseCalculoICMSST.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFreteBaseCalculoICMSST_Validating);
			this.componFreteBaseCalculoICMSST.GotFocusHandler = new System.EventHandler(this.cpoFreteBaseCalculoICMSST_GotFocus);
			this.componFreteValorICMSST = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "FreteValorICMSST", this.lblFreteValorICMSST, false);
			this.componFreteValorICMSST.EKControl = this.cpoFreteValorICMSST;
			this.componFreteValorICMSST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componFreteValorICMSST.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFreteValorICMSST_Validating);
			this.componFreteValorICMSST.GotFocusHandler = new System.EventHandler(this.cpoFreteValorICMSST_GotFocus);
			this.componFreteValorST = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "FreteValorST", this.lblFreteValorST, false);
			this.componFreteValorST.EKControl = this.cpoFreteValorST;
			this.componFreteValorST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componFreteValorST.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFreteValorST_Validating);
			this.componFreteValorST.GotFocusHandler = new System.EventHandler(this.cpoFreteValorST_GotFocus);
			this.componHoraFinalProgramadaEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "HoraFinalProgramadaEntrega", this.lblHoraFinalProgramadaEntrega, false);
			this.componHoraFinalProgramadaEntrega.EKControl = this.cpoHoraFinalProgramadaEntrega;
			this.componHoraFinalProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componHoraFinalProgramadaEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraFinalProgramadaEntrega_Validating);
			this.componHoraFinalProgramadaEntrega.GotFocusHandler = new System.EventHandler(this.cpoHoraFinalProgramadaEntrega_GotFocus);
			this.componHoraProgramadaEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "HoraProgramadaEntrega", this.lblHoraProgramadaEntrega, false);
			this.componHoraProgramadaEntrega.EKControl = this.cpoHoraProgramadaEntrega;
			this.componHoraProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componHoraProgramadaEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraProgramadaEntrega_Validating);
			this.componHoraProgramadaEntrega.GotFocusHandler = new System.EventHandler(this.cpoHoraProgramadaEntrega_GotFocus);
			this.componLocalEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "LocalEntrega", this.lblLocalEntrega, false);
			this.componLocalEntrega.EKControl = this.cpoLocalEntrega;
			this.componLocalEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componLocalEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componLocalEntrega.PFControl = this.lblLocalEntregaPF;
			this.componLocalEntrega.SearchControl = this.btnLocalEntrega;
			this.componLocalEntrega.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "Pessoa");
			this.componLocalEntrega.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Remetente");
			this.componLocalEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLocalEntrega_Validating);
			this.componLocalEntrega.GotFocusHandler = new System.EventHandler(this.cpoLocalEntrega_GotFocus);
			this.componLotacao = Campo(new Brabevex.Client.Component.Atomics.BrabevexBoolean(), "Lotacao", null, false);
			this.componLotacao.EKControl = this.cpoLotacao;
			this.componLotacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLotacao_Validating);
			this.componLotacao.GotFocusHandler = new System.EventHandler(this.cpoLotacao_GotFocus);
			this.componLoteExportacaoNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "LoteExportacaoNota", this.lblLoteExportacaoNota, false);
			this.componLoteExportacaoNota.EKControl = this.cpoLoteExportacaoNota;
			this.componLoteExportacaoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componLoteExportacaoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteExportacao", "", "");
			this.componLoteExportacaoNota.PFControl = this.lblLoteExportacaoNotaPF;
			this.componLoteExportacaoNota.SearchControl = this.btnLoteExportacaoNota;
			this.componLoteExportacaoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteExportacao", "PelsaZa.SGE.Siderurgia.Fronteira", "SelLoteExportacao", "", "frm:3401", "Lote Exportação");
			this.componLoteExportacaoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteExportacao", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmLoteExportacao", "", "frm:3401", "Lote Exportação");
			this.componLoteExportacaoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoLoteExportacaoNota_Validating);
			this.componLoteExportacaoNota.GotFocusHandler = new System.EventHandler(this.cpoLoteExportacaoNota_GotFocus);
			this.componMarca = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "Marca", this.lblMarca, false);
			this.componMarca.EKControl = this.cpoMarca;
			this.componMarca.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMarca.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMarca_Validating);
			this.componMarca.GotFocusHandler = new System.EventHandler(this.cpoMarca_GotFocus);
			// Cancellation reason as plain text, with no handlers attached; it sits on the
			// properties tab beside the person responsible for the cancellation.
			this.componMotivoCancelamento = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "MotivoCancelamento", this.lblMotivoCancelamento, false);
			this.componMotivoCancelamento.EKControl = this.cpoMotivoCancelamento;
			this.componMotivoCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			// Driver lookup on the transport tab, backed by the Motorista entity.
			this.componMotoristaTransporte = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "MotoristaTransporte", this.lblMotoristaTransporte, false);
			this.componMotoristaTransporte.EKControl = this.cpoMotoristaTransporte;
			this.componMotoristaTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMotoristaTransporte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			this.componMotoristaTransporte.PFControl = this.lblMotoristaTransportePF;
			this.componMotoristaTransporte.SearchControl = this.btnMotoristaTransporte;
			this.componMotoristaTransporte.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista");
			this.componMotoristaTransporte.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista");
			this.componMotoristaTransporte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMotoristaTransporte_Validating);
			this.componMotoristaTransporte.GotFocusHandler = new System.EventHandler(this.cpoMotoristaTransporte_GotFocus);
			this.componMunicipioDestinoCalculoFrete = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "MunicipioDestinoCalculoFrete", this.lblMunicipioDestinoCalculoFrete, false);
			this.componMunicipioDestinoCalculoFrete.EKControl = this.cpoMunicipioDestinoCalculoFrete;
			this.componMunicipioDestinoCalculoFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioDestinoCalculoFrete.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioDestinoCalculoFrete.PFControl = this.lblMunicipioDestinoCalculoFretePF;
			this.componMunicipioDestinoCalculoFrete.SearchControl = this.btnMunicipioDestinoCalculoFrete;
			this.componMunicipioDestinoCalculoFrete.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componMunicipioDestinoCalculoFrete.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
			this.componMunicipioDestinoCalculoFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMunicipioDestinoCalculoFrete_Validating);
			this.componMunicipioDestinoCalculoFrete.GotFocusHandler = new System.EventHandler(this.cpoMunicipioDestinoCalculoFrete_GotFocus);
			this.componMunicipioOrigemCalculoFrete = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "MunicipioOrigemCalculoFrete", this.lblMunicipioOrigemCalculoFrete, false);
			this.componMunicipioOrigemCalculoFrete.EKControl = this.cpoMunicipioOrigemCalculoFrete;
			this.componMunicipioOrigemCalculoFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioOrigemCalculoFrete.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioOrigemCalculoFrete.PFControl = this.lblMunicipioOrigemCalculoFretePF;
			this.componMunicipioOrigemCalculoFrete.SearchControl = this.btnMunicipioOrigemCalculoFrete;
			this.componMunicipioOrigemCalculoFrete.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componMunicipioOrigemCalculoFrete.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
			this.componMunicipioOrigemCalculoFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMunicipioOrigemCalculoFrete_Validating);
			this.componMunicipioOrigemCalculoFrete.GotFocusHandler = new System.EventHandler(this.cpoMunicipioOrigemCalculoFrete_GotFocus);
			this.componMunicipioPlaca = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "MunicipioPlaca", this.lblMunicipioPlaca, false);
			this.componMunicipioPlaca.EKControl = this.cpoMunicipioPlaca;
			this.componMunicipioPlaca.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioPlaca.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioPlaca.PFControl = this.lblMunicipioPlacaPF;
			this.componMunicipioPlaca.SearchControl = this.btnMunicipioPlaca;
			this.componMunicipioPlaca.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componMunicipioPlaca.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
			this.componMunicipioPlaca.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMunicipioPlaca_Validating);
			this.componMunicipioPlaca.GotFocusHandler = new System.EventHandler(this.cpoMunicipioPlaca_GotFocus);
			this.componMunicipioPrestacaoServico = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "MunicipioPrestacaoServico", this.lblMunicipioPrestacaoServico, false);
			this.componMunicipioPrestacaoServico.EKControl = this.cpoMunicipioPrestacaoServico;
			this.componMunicipioPrestacaoServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioPrestacaoServico.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioPrestacaoServico.PFControl = this.lblMunicipioPrestacaoServicoPF;
			this.componMunicipioPrestacaoServico.SearchControl = this.btnMunicipioPrestacaoServico;
			this.componMunicipioPrestacaoServico.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componMunicipioPrestacaoServico.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");
			this.componMunicipioPrestacaoServico.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMunicipioPrestacaoServico_Validating);
			this.componMunicipioPrestacaoServico.GotFocusHandler = new System.EventHandler(this.cpoMunicipioPrestacaoServico_GotFocus);
			this.componNaturezaCarga = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "NaturezaCarga", this.lblNaturezaCarga, false);
			this.componNaturezaCarga.EKControl = this.cpoNaturezaCarga;
			this.componNaturezaCarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNaturezaCarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNaturezaCarga_Validating);
			this.componNaturezaCarga.GotFocusHandler = new System.EventHandler(this.cpoNaturezaCarga_GotFocus);
			this.componNaturezaExportacao = Campo(new Brabevex.Client.Component.Atomics.BrabevexAppObject(), "NaturezaExportacao", this.lblNaturezaExportacao, false);
			this.componNaturezaExportacao.EKControl = this.cpoNaturezaExportacao;
			this.componNaturezaExportacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNaturezaExportacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "NaturezaExportacao", "", "");
			this.componNaturezaExportacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNaturezaExportacao_Validating);
			this.componNaturezaExportacao.GotFocusHandler = new System.EventHandler(this.cpoNaturezaExportacao_GotFocus);
			// Bound to another outgoing invoice (NotaFiscalSaida). ControlarHabilitacaoNotaMae
			// enables it only for the purposes it lists and, on a new invoice, empties it when it
			// is disabled.
			this.componNotaMae = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "NotaMae", this.lblNotaMae, false);
			this.componNotaMae.EKControl = this.cpoNotaMae;
			this.componNotaMae.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNotaMae.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componNotaMae.PFControl = this.lblNotaMaePF;
			this.componNotaMae.SearchControl = this.btnNotaMae;
			this.componNotaMae.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Preço");
			this.componNotaMae.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Fiscal de Devolução de Preço");
			this.componNotaMae.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNotaMae_Validating);
			this.componNotaMae.GotFocusHandler = new System.EventHandler(this.cpoNotaMae_GotFocus);
			this.componNumeroVolumes = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "NumeroVolumes", this.lblNumeroVolumes, false);
			this.componNumeroVolumes.EKControl = this.cpoNumeroVolumes;
			this.componNumeroVolumes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			// Volume numbers are text with a default supplied by the DValueHandler;
			// QuantidadeVolumes below follows the same pattern.
			this.componNumeroVolumes.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoNumeroVolumes_GetDValue);
			this.componNumeroVolumes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroVolumes_Validating);
			this.componNumeroVolumes.GotFocusHandler = new System.EventHandler(this.cpoNumeroVolumes_GotFocus);
			this.componObservacao = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Observacao", this.lblObservacao, false);
			// SourceName is overridden after Campo, which had set it to the name. The component
			// keeps the name Observacao but reads and writes the invoice property
			// ObservacaoGeralNota, so this line must stay after the Campo call.
			this.componObservacao.SourceName = "ObservacaoGeralNota";
			this.componObservacao.EKControl = this.cpoObservacao;
			this.componObservacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componObservacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Observacao", "", "");
			this.componObservacao.PFControl = this.lblObservacaoPF;
			this.componObservacao.SearchControl = this.btnObservacao;
			this.componObservacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelObservacao", "", "frm:1231", "Observação Geral");
			this.componObservacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao", "", "frm:1231", "Observação Geral");
			this.componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacao_Validating);
			this.componObservacao.GotFocusHandler = new System.EventHandler(this.cpoObservacao_GotFocus);
			this.componObservacao2 = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Observacao2", this.lblObservacao2, false);
			this.componObservacao2.EKControl = this.cpoObservacao2;
			this.componObservacao2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componObservacao2.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Observacao", "", "");
			this.componObservacao2.PFControl = this.lblObservacao2PF;
			this.componObservacao2.SearchControl = this.btnObservacao2;
			this.componObservacao2.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelObservacao", "", "frm:1231", "Observação Geral");
			this.componObservacao2.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao", "", "frm:1231", "Observação Geral");
			this.componObservacao2.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacao2_Validating);
			this.componObservacao2.GotFocusHandler = new System.EventHandler(this.cpoObservacao2_GotFocus);
			this.componObservacaoCTe = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "ObservacaoCTe", this.lblObservacaoCTe, false);
			this.componObservacaoCTe.EKControl = this.cpoObservacaoCTe;
			// Longer string provider on a multiline box. The same holds for ObservacaoNotasFilhas
			// and Observacoes.
			this.componObservacaoCTe.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2000", "");
			this.componObservacaoCTe.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoCTe_Validating);
			this.componObservacaoCTe.GotFocusHandler = new System.EventHandler(this.cpoObservacaoCTe_GotFocus);
			this.componObservacaoNotasFilhas = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "ObservacaoNotasFilhas", this.lblObservacaoNotasFilhas, false);
			this.componObservacaoNotasFilhas.EKControl = this.cpoObservacaoNotasFilhas;
			this.componObservacaoNotasFilhas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2000", "");
			this.componObservacaoNotasFilhas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacaoNotasFilhas_Validating);
			this.componObservacaoNotasFilhas.GotFocusHandler = new System.EventHandler(this.cpoObservacaoNotasFilhas_GotFocus);
			this.componObservacoes = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "Observacoes", this.lblObservacoes, false);
			this.componObservacoes.EKControl = this.cpoObservacoes;
			this.componObservacoes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2000", "");
			this.componObservacoes.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoObservacoes_GetDValue);
			this.componObservacoes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoObservacoes_Validating);
			this.componObservacoes.GotFocusHandler = new System.EventHandler(this.cpoObservacoes_GotFocus);
			this.componOrdemCompraCliente = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "OrdemCompraCliente", this.lblOrdemCompraCliente, false);
			this.componOrdemCompraCliente.EKControl = this.cpoOrdemCompraCliente;
			this.componOrdemCompraCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componOrdemCompraCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOrdemCompraCliente_Validating);
			this.componOrdemCompraCliente.GotFocusHandler = new System.EventHandler(this.cpoOrdemCompraCliente_GotFocus);
			this.componOutrasCaracteristicasCarga = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "OutrasCaracteristicasCarga", this.lblOutrasCaracteristicasCarga, false);
			this.componOutrasCaracteristicasCarga.EKControl = this.cpoOutrasCaracteristicasCarga;
			this.componOutrasCaracteristicasCarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componOutrasCaracteristicasCarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOutrasCaracteristicasCarga_Validating);
			this.componOutrasCaracteristicasCarga.GotFocusHandler = new System.EventHandler(this.cpoOutrasCaracteristicasCarga_GotFocus);
			this.componPesoBruto = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "PesoBruto", this.lblPesoBruto, false);
			this.componPesoBruto.EKControl = this.cpoPesoBruto;
			this.componPesoBruto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,3", "");
			// Gross weight with a default from the DValueHandler. The fields pesoBrutoAntigo and
			// pesoBrutoNovo keep its before and after values for the weight handlers.
			this.componPesoBruto.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoPesoBruto_GetDValue);
			this.componPesoBruto.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoBruto_Validating);
			this.componPesoBruto.GotFocusHandler = new System.EventHandler(this.cpoPesoBruto_GotFocus);
			this.componPesoLiquido = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "PesoLiquido", this.lblPesoLiquido, false);
			this.componPesoLiquido.EKControl = this.cpoPesoLiquido;
			this.componPesoLiquido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,12,3", "");
			this.componPesoLiquido.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoPesoLiquido_GetDValue);
			this.componPesoLiquido.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPesoLiquido_Validating);
			this.componPesoLiquido.GotFocusHandler = new System.EventHandler(this.cpoPesoLiquido_GotFocus);
			this.componPlaca = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "Placa", this.lblPlaca, false);
			this.componPlaca.EKControl = this.cpoPlaca;
			this.componPlaca.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componPlaca.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPlaca_Validating);
			this.componPlaca.GotFocusHandler = new System.EventHandler(this.cpoPlaca_GotFocus);
			// Material lookup. CrivoProdutoForaUso reads this key and fails the save when the
			// product's information says it is out of use.
			this.componProdutoPredominanteTransporte = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ProdutoPredominanteTransporte", this.lblProdutoPredominanteTransporte, false);
			this.componProdutoPredominanteTransporte.EKControl = this.cpoProdutoPredominanteTransporte;
			this.componProdutoPredominanteTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componProdutoPredominanteTransporte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			this.componProdutoPredominanteTransporte.PFControl = this.lblProdutoPredominanteTransportePF;
			this.componProdutoPredominanteTransporte.SearchControl = this.btnProdutoPredominanteTransporte;
			this.componProdutoPredominanteTransporte.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto");
			this.componProdutoPredominanteTransporte.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto");
			this.componProdutoPredominanteTransporte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProdutoPredominanteTransporte_Validating);
			this.componProdutoPredominanteTransporte.GotFocusHandler = new System.EventHandler(this.cpoProdutoPredominanteTransporte_GotFocus);
			this.componQuantidadeVolumes = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "QuantidadeVolumes", this.lblQuantidadeVolumes, false);
			this.componQuantidadeVolumes.EKControl = this.cpoQuantidadeVolumes;
			this.componQuantidadeVolumes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componQuantidadeVolumes.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoQuantidadeVolumes_GetDValue);
			this.componQuantidadeVolumes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoQuantidadeVolumes_Validating);
			this.componQuantidadeVolumes.GotFocusHandler = new System.EventHandler(this.cpoQuantidadeVolumes_GotFocus);
			this.componRNTRC = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "RNTRC", this.lblRNTRC, false);
			this.componRNTRC.EKControl = this.cpoRNTRC;
			this.componRNTRC.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRNTRC.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRNTRC_Validating);
			this.componRNTRC.GotFocusHandler = new System.EventHandler(this.cpoRNTRC_GotFocus);
			this.componRecebedorCarga = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "RecebedorCarga", this.lblRecebedorCarga, false);
			this.componRecebedorCarga.EKControl = this.cpoRecebedorCarga;
			this.componRecebedorCarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRecebedorCarga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componRecebedorCarga.PFControl = this.lblRecebedorCargaPF;
			this.componRecebedorCarga.SearchControl = this.btnRecebedorCarga;
			this.componRecebedorCarga.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "Pessoa");
			this.componRecebedorCarga.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Remetente");
			this.componRecebedorCarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRecebedorCarga_Validating);
			this.componRecebedorCarga.GotFocusHandler = new System.EventHandler(this.cpoRecebedorCarga_GotFocus);
			this.componRedespacho = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Redespacho", this.lblRedespacho, false);
			this.componRedespacho.EKControl = this.cpoRedespacho;
			this.componRedespacho.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRedespacho.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componRedespacho.PFControl = this.lblRedespachoPF;
			this.componRedespacho.SearchControl = this.btnRedespacho;
			this.componRedespacho.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "Pessoa");
			this.componRedespacho.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Remetente");
			this.componRedespacho.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRedespacho_Validating);
			this.componRedespacho.GotFocusHandler = new System.EventHandler(this.cpoRedespacho_GotFocus);
			this.componRedespachoFretePago = Campo(new Brabevex.Client.Component.Atomics.BrabevexBoolean(), "RedespachoFretePago", null, false);
			this.componRedespachoFretePago.EKControl = this.cpoRedespachoFretePago;
			this.componRedespachoFretePago.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRedespachoFretePago_Validating);
			this.componRedespachoFretePago.GotFocusHandler = new System.EventHandler(this.cpoRedespachoFretePago_GotFocus);
			this.componRegistroExportacao = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "RegistroExportacao", this.lblRegistroExportacao, false);
			this.componRegistroExportacao.EKControl = this.cpoRegistroExportacao;
			this.componRegistroExportacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRegistroExportacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRegistroExportacao_Validating);
			this.componRegistroExportacao.GotFocusHandler = new System.EventHandler(this.cpoRegistroExportacao_GotFocus);
			this.componRemetente = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "Remetente", this.lblRemetente, false);
			this.componRemetente.EKControl = this.cpoRemetente;
			this.componRemetente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRemetente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componRemetente.PFControl = this.lblRemetentePF;
			this.componRemetente.SearchControl = this.btnRemetente;
			this.componRemetente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "Pessoa");
			this.componRemetente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Remetente");
			this.componRemetente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRemetente_Validating);
			this.componRemetente.GotFocusHandler = new System.EventHandler(this.cpoRemetente_GotFocus);
			// Person responsible for the cancellation. Unlike most lookups, no Validating or
			// GotFocus handler is attached.
			this.componResponsavelCancelamento = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "ResponsavelCancelamento", this.lblResponsavelCancelamento, false);
			this.componResponsavelCancelamento.EKControl = this.cpoResponsavelCancelamento;
			this.componResponsavelCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componResponsavelCancelamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelCancelamento.PFControl = this.lblResponsavelCancelamentoPF;
			this.componResponsavelCancelamento.SearchControl = this.btnResponsavelCancelamento;
			this.componResponsavelCancelamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Conferência");
			this.componResponsavelCancelamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Conferência");
			// Freight modality taken from the ModalidadeFrete enumeration. The freight rules
			// (SomarFrete through FretePorContaDestinatario) decide from the invoice whether
			// freight joins the total.
			this.componResponsavelFrete = Campo(new Brabevex.Client.Component.Atomics.BrabevexAppObject(), "ResponsavelFrete", this.lblResponsavelFrete, false);
			this.componResponsavelFrete.EKControl = this.cpoResponsavelFrete;
			this.componResponsavelFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componResponsavelFrete.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "ModalidadeFrete", "", "");
			this.componResponsavelFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelFrete_Validating);
			this.componResponsavelFrete.GotFocusHandler = new System.EventHandler(this.cpoResponsavelFrete_GotFocus);
			this.componRetirada = Campo(new Brabevex.Client.Component.Atomics.BrabevexBoolean(), "Retirada", null, false);
			this.componRetirada.EKControl = this.cpoRetirada;
			this.componRetirada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRetirada_Validating);
			this.componRetirada.GotFocusHandler = new System.EventHandler(this.cpoRetirada_GotFocus);
			this.componSerieCTRB = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "SerieCTRB", this.lblSerieCTRB, false);
			this.componSerieCTRB.EKControl = this.cpoSerieCTRB;
			this.componSerieCTRB.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSerieCTRB.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSerieCTRB_Validating);
			this.componSerieCTRB.GotFocusHandler = new System.EventHandler(this.cpoSerieCTRB_GotFocus);
			this.componTipoDataProgramadaEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexAppObject(), "TipoDataProgramadaEntrega", this.lblTipoDataProgramadaEntrega, false);
			this.componTipoDataProgramadaEntrega.EKControl = this.cpoTipoDataProgramadaEntrega;
			this.componTipoDataProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoDataProgramadaEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoDataProgramada", "", "");
			this.componTipoDataProgramadaEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoDataProgramadaEntrega_Validating);
			this.componTipoDataProgramadaEntrega.GotFocusHandler = new System.EventHandler(this.cpoTipoDataProgramadaEntrega_GotFocus);
			// Vehicle-type lookup. Its button also has a Click handler wired in
			// InitializeComponent, in addition to the component's own search.
			this.componTipoEquipamentoTransporte = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "TipoEquipamentoTransporte", this.lblTipoEquipamentoTransporte, false);
			this.componTipoEquipamentoTransporte.EKControl = this.cpoTipoEquipamentoTransporte;
			this.componTipoEquipamentoTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoEquipamentoTransporte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoVeiculo", "", "");
			this.componTipoEquipamentoTransporte.PFControl = this.lblTipoEquipamentoTransportePF;
			this.componTipoEquipamentoTransporte.SearchControl = this.btnTipoEquipamentoTransporte;
			this.componTipoEquipamentoTransporte.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTipoVeiculo", "", "frm:3842", "Tipo de Veículo");
			this.componTipoEquipamentoTransporte.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo", "", "frm:3842", "Tipo de Veículo");
			this.componTipoEquipamentoTransporte.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoEquipamentoTransporte_Validating);
			this.componTipoEquipamentoTransporte.GotFocusHandler = new System.EventHandler(this.cpoTipoEquipamentoTransporte_GotFocus);
			this.componTipoHoraProgramadaEntrega = Campo(new Brabevex.Client.Component.Atomics.BrabevexAppObject(), "TipoHoraProgramadaEntrega", this.lblTipoHoraProgramadaEntrega, false);
			this.componTipoHoraProgramadaEntrega.EKControl = this.cpoTipoHoraProgramadaEntrega;
			this.componTipoHoraProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoHoraProgramadaEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoHoraProgramada", "", "");
			this.componTipoHoraProgramadaEntrega.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoHoraProgramadaEntrega_Validating);
			this.componTipoHoraProgramadaEntrega.GotFocusHandler = new System.EventHandler(this.cpoTipoHoraProgramadaEntrega_GotFocus);
			this.componTipoServicoTransporteNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexAppObject(), "TipoServicoTransporteNota", this.lblTipoServicoTransporteNota, false);
			this.componTipoServicoTransporteNota.EKControl = this.cpoTipoServicoTransporteNota;
			this.componTipoServicoTransporteNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoServicoTransporteNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoServicoTransporte", "", "");
			this.componTipoServicoTransporteNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoServicoTransporteNota_Validating);
			this.componTipoServicoTransporteNota.GotFocusHandler = new System.EventHandler(this.cpoTipoServicoTransporteNota_GotFocus);
			this.componTransportadorNome = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "TransportadorNome", this.lblTransportadorNome, false);
			this.componTransportadorNome.EKControl = this.cpoTransportadorNome;
			this.componTransportadorNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTransportadorNome.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTransportadorNome_Validating);
			this.componTransportadorNome.GotFocusHandler = new System.EventHandler(this.cpoTransportadorNome_GotFocus);
			// Carrier lookup on the Credor entity. As with the operation type, its button has a
			// Click handler of its own besides acting as the component's SearchControl.
			this.componTransportadorNota = Campo(new Brabevex.Client.Component.Atomics.BrabevexUserObject(), "TransportadorNota", this.lblTransportadorNota, false);
			this.componTransportadorNota.EKControl = this.cpoTransportadorNota;
			this.componTransportadorNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTransportadorNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componTransportadorNota.PFControl = this.lblTransportadorNotaPF;
			this.componTransportadorNota.SearchControl = this.btnTransportadorNota;
			this.componTransportadorNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador");
			this.componTransportadorNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador");
			this.componTransportadorNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTransportadorNota_Validating);
			this.componTransportadorNota.GotFocusHandler = new System.EventHandler(this.cpoTransportadorNota_GotFocus);
			this.componUFPlacaTransportador = Campo(new Brabevex.Client.Component.Atomics.BrabevexText(), "UFPlacaTransportador", this.lblUFPlacaTransportador, false);
			this.componUFPlacaTransportador.EKControl = this.cpoUFPlacaTransportador;
			this.componUFPlacaTransportador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componUFPlacaTransportador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUFPlacaTransportador_Validating);
			this.componUFPlacaTransportador.GotFocusHandler = new System.EventHandler(this.cpoUFPlacaTransportador_GotFocus);
			this.componValorEmbalagem = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorEmbalagem", this.lblValorEmbalagem, false);
			this.componValorEmbalagem.EKControl = this.cpoValorEmbalagem;
			this.componValorEmbalagem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// Packaging expense with a default from the DValueHandler. The freight value below
			// follows the same pattern.
			this.componValorEmbalagem.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorEmbalagem_GetDValue);
			this.componValorEmbalagem.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorEmbalagem_Validating);
			this.componValorEmbalagem.GotFocusHandler = new System.EventHandler(this.cpoValorEmbalagem_GotFocus);
			this.componValorFrete = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorFrete", this.lblValorFrete, false);
			this.componValorFrete.EKControl = this.cpoValorFrete;
			this.componValorFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorFrete.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorFrete_GetDValue);
			this.componValorFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorFrete_Validating);
			this.componValorFrete.GotFocusHandler = new System.EventHandler(this.cpoValorFrete_GotFocus);
			this.componValorICMSFrete = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorICMSFrete", this.lblValorICMSFrete, false);
			this.componValorICMSFrete.EKControl = this.cpoValorICMSFrete;
			this.componValorICMSFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorICMSFrete.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorICMSFrete_Validating);
			this.componValorICMSFrete.GotFocusHandler = new System.EventHandler(this.cpoValorICMSFrete_GotFocus);
			// ICMS substitution value with a default handler; the running totals valorSTProdutos
			// and valorSTServicos hold the per-grid amounts.
			this.componValorICMSSubstituicao = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorICMSSubstituicao", this.lblValorICMSSubstituicao, false);
			this.componValorICMSSubstituicao.EKControl = this.cpoValorICMSSubstituicao;
			this.componValorICMSSubstituicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorICMSSubstituicao.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorICMSSubstituicao_GetDValue);
			this.componValorICMSSubstituicao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorICMSSubstituicao_Validating);
			this.componValorICMSSubstituicao.GotFocusHandler = new System.EventHandler(this.cpoValorICMSSubstituicao_GotFocus);
			this.componValorSeguro = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorSeguro", this.lblValorSeguro, false);
			this.componValorSeguro.EKControl = this.cpoValorSeguro;
			this.componValorSeguro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorSeguro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorSeguro_Validating);
			this.componValorSeguro.GotFocusHandler = new System.EventHandler(this.cpoValorSeguro_GotFocus);
			this.componValorTotalCOFINS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalCOFINS", this.lblValorTotalCOFINS, false);
			this.componValorTotalCOFINS.EKControl = this.cpoValorTotalCOFINS;
			this.componValorTotalCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// Tax totals with a DValueHandler (COFINS, DescontoComercial, ICMS, IPI, ISS, PIS)
			// take their default from this class. The FCP, desoneração and ICMS destino/remetente
			// totals further down have only Validating and GotFocus handlers.
			this.componValorTotalCOFINS.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorTotalCOFINS_GetDValue);
			this.componValorTotalCOFINS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalCOFINS_Validating);
			this.componValorTotalCOFINS.GotFocusHandler = new System.EventHandler(this.cpoValorTotalCOFINS_GotFocus);
			this.componValorTotalDescontoComercial = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalDescontoComercial", this.lblValorTotalDescontoComercial, false);
			this.componValorTotalDescontoComercial.EKControl = this.cpoValorTotalDescontoComercial;
			this.componValorTotalDescontoComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalDescontoComercial.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorTotalDescontoComercial_GetDValue);
			this.componValorTotalDescontoComercial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalDescontoComercial_Validating);
			this.componValorTotalDescontoComercial.GotFocusHandler = new System.EventHandler(this.cpoValorTotalDescontoComercial_GotFocus);
			this.componValorTotalFcpDestino = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalFcpDestino", this.lblValorTotalFcpDestino, false);
			this.componValorTotalFcpDestino.EKControl = this.cpoValorTotalFcpDestino;
			this.componValorTotalFcpDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalFcpDestino.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalFcpDestino_Validating);
			this.componValorTotalFcpDestino.GotFocusHandler = new System.EventHandler(this.cpoValorTotalFcpDestino_GotFocus);
			this.componValorTotalICMS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalICMS", this.lblValorTotalICMS, false);
			this.componValorTotalICMS.EKControl = this.cpoValorTotalICMS;
			this.componValorTotalICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalICMS.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorTotalICMS_GetDValue);
			this.componValorTotalICMS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalICMS_Validating);
			this.componValorTotalICMS.GotFocusHandler = new System.EventHandler(this.cpoValorTotalICMS_GotFocus);
			this.componValorTotalICMSDesoneracao = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalICMSDesoneracao", this.lblValorTotalICMSDesoneracao, false);
			this.componValorTotalICMSDesoneracao.EKControl = this.cpoValorTotalICMSDesoneracao;
			this.componValorTotalICMSDesoneracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalICMSDesoneracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalICMSDesoneracao_Validating);
			this.componValorTotalICMSDesoneracao.GotFocusHandler = new System.EventHandler(this.cpoValorTotalICMSDesoneracao_GotFocus);
			this.componValorTotalIPI = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalIPI", this.lblValorTotalIPI, false);
			this.componValorTotalIPI.EKControl = this.cpoValorTotalIPI;
			this.componValorTotalIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalIPI.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorTotalIPI_GetDValue);
			this.componValorTotalIPI.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalIPI_Validating);
			this.componValorTotalIPI.GotFocusHandler = new System.EventHandler(this.cpoValorTotalIPI_GotFocus);
			this.componValorTotalISS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalISS", this.lblValorTotalISS, false);
			this.componValorTotalISS.EKControl = this.cpoValorTotalISS;
			this.componValorTotalISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalISS.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorTotalISS_GetDValue);
			this.componValorTotalISS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalISS_Validating);
			this.componValorTotalISS.GotFocusHandler = new System.EventHandler(this.cpoValorTotalISS_GotFocus);
			this.componValorTotalIcmsDestino = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalIcmsDestino", this.lblValorTotalIcmsDestino, false);
			this.componValorTotalIcmsDestino.EKControl = this.cpoValorTotalIcmsDestino;
			this.componValorTotalIcmsDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalIcmsDestino.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalIcmsDestino_Validating);
			this.componValorTotalIcmsDestino.GotFocusHandler = new System.EventHandler(this.cpoValorTotalIcmsDestino_GotFocus);
			this.componValorTotalIcmsRemetente = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalIcmsRemetente", this.lblValorTotalIcmsRemetente, false);
			this.componValorTotalIcmsRemetente.EKControl = this.cpoValorTotalIcmsRemetente;
			this.componValorTotalIcmsRemetente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalIcmsRemetente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalIcmsRemetente_Validating);
			this.componValorTotalIcmsRemetente.GotFocusHandler = new System.EventHandler(this.cpoValorTotalIcmsRemetente_GotFocus);
			this.componValorTotalPIS = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalPIS", this.lblValorTotalPIS, false);
			this.componValorTotalPIS.EKControl = this.cpoValorTotalPIS;
			this.componValorTotalPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalPIS.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoValorTotalPIS_GetDValue);
			this.componValorTotalPIS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTotalPIS_Validating);
			this.componValorTotalPIS.GotFocusHandler = new System.EventHandler(this.cpoValorTotalPIS_GotFocus);
			// Product and service totals carry no handlers. They sit on their own tabs above the
			// grids that feed them.
			this.componValorTotalProdutos = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalProdutos", this.lblValorTotalProdutos, false);
			this.componValorTotalProdutos.EKControl = this.cpoValorTotalProdutos;
			this.componValorTotalProdutos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalServicos = Campo(new Brabevex.Client.Component.Atomics.BrabevexNum(), "ValorTotalServicos", this.lblValorTotalServicos, false);
			this.componValorTotalServicos.EKControl = this.cpoValorTotalServicos;
			this.componValorTotalServicos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// Grids are created directly rather than through a helper; their columns are made by
			// Coluna, which sets the grid as each column's Container.
			this.componDgPedidosNota = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			// Hidden key column (PfLength 0, Visible false); every grid below starts with one.
			this.componDgPedidosNotaAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgPedidosNota, "AutoId", "Auto Id", false);
			// Visible order column. Its server provider resolves the key to a Pedido record.
			this.componDgPedidosNotaPedidoFaturado = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgPedidosNota, "PedidoFaturado", "Pedido Faturado", true);
			this.componDgPedidosNotaPedidoFaturado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgPedidosNotaPedidoFaturado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pedido", "", "");
			// Name, ObjectName and SourceName are the same, so the grid's collection name and its
			// identity among the form's compound components match.
			this.componDgPedidosNota.Name = "PedidosNota";
			this.componDgPedidosNota.ObjectName = "PedidosNota";
			this.componDgPedidosNota.SourceName = "PedidosNota";
			// The grid belongs to the entry form, so its rows are saved and undone with the
			// invoice.
			this.componDgPedidosNota.Container = this.componBrabevexFrm;
			this.componDgPedidosNota.LabelControl = this.lblPedidosNota;
			this.componDgPedidosNota.GridControl = this.dgPedidosNota;
			// OBJ_CHILD marks the rows as children of the current invoice rather than independent
			// records.
			this.componDgPedidosNota.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			// Expanding a row opens FrmPedidoNotaFiscalSaida. The filter on the next line
			// restricts that form by its NFS field.
			this.componDgPedidosNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPedidoNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPedidoNotaFiscalSaida", "", "frm:1691", "Pedidos");
			// The filter field differs per grid (NFS, NFSItem, NFSOrigem, CTe,
			// NotaFiscalComplementar, NFSReferenciadora, NotaFiscal, DocumentoApuracao). It must
			// match a field of the child form, or the expanded form cannot be filtered to this
			// invoice.
			this.componDgPedidosNota.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFS", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			// Undo runs only when a row is selected, so an undo request on an empty selection does
			// nothing; every grid here uses the same guard.
			this.componDgPedidosNota.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgPedidosNota.SelectedItems.Count > 0) this.dgPedidosNota_Undo_Click(sender, e); };
			// This grid has New and Delete but no Edit handler; an order row is added or removed,
			// not edited in place.
			this.componDgPedidosNota.NewHandler = new System.EventHandler(this.dgPedidosNota_New_Click);
			this.componDgPedidosNota.DeleteHandler = new System.EventHandler(this.dgPedidosNota_Delete_Click);
			this.componDgPedidosNota.ExpandHandler = new System.EventHandler(this.dgPedidosNota_Expand_Click);
			// MountColumns builds the headers, Fill loads the rows and MountRow turns one row into
			// a list item; all three are handed to the grid component, which calls them.
			this.componDgPedidosNota.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgPedidosNota_MountColumns);
			this.componDgPedidosNota.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgPedidosNota_Fill);
			this.componDgPedidosNota.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgPedidosNota_MountRow);
			// Product lines. The grid has Edit, Delete and Expand but no New handler, so lines
			// come in through AdicionarItensPedidoNota, which uses the item form's own NewHandler.
			this.componDgProdutos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgProdutosAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgProdutos, "AutoId", "Auto Id", false);
			this.componDgProdutosMaterialItem = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgProdutos, "MaterialItem", "Material Item", true);
			this.componDgProdutosMaterialItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			this.componDgProdutosMaterialItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			// Description text column. AdicionarItensPedidoNota copies into it what the item form
			// shows for MaterialItem.
			this.componDgProdutosDescricaoMaterial = Coluna(new Brabevex.Client.Component.Atomics.BrabevexTextColumn(), this.componDgProdutos, "DescricaoMaterial", "Material", true);
			this.componDgProdutosDescricaoMaterial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			this.componDgProdutosCFOPItem = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgProdutos, "CFOPItem", "CFOP", true);
			this.componDgProdutosCFOPItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componDgProdutosCFOPItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			// Quantity with a number provider. AdicionarItensPedidoNota writes the pending
			// quantity, ordered minus invoiced, here.
			this.componDgProdutosQuantidade = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgProdutos, "Quantidade", "Qtd", true);
			this.componDgProdutosQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");
			this.componDgProdutosUnidadeItem = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgProdutos, "UnidadeItem", "U.M.", true);
			this.componDgProdutosUnidadeItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			this.componDgProdutosUnidadeItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			this.componDgProdutosValorUnitario = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgProdutos, "ValorUnitario", "Valor Unitário", true);
			this.componDgProdutosValorUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// Line total. The import writes quantity times unit price, rounded to two places.
			this.componDgProdutosValorTotal = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgProdutos, "ValorTotal", "Valor Total", true);
			this.componDgProdutosValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgProdutosBaseCalculoICMS = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgProdutos, "BaseCalculoICMS", "Base Calc ICMS", true);
			this.componDgProdutosBaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// ICMS rate column with a percent provider; the import copies the order line's
			// AliquotaICMS here unchanged.
			this.componDgProdutosAliquotaICMS = Coluna(new Brabevex.Client.Component.Atomics.BrabevexPercentColumn(), this.componDgProdutos, "AliquotaICMS", "Alíq ICMS", true);
			this.componDgProdutosAliquotaICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componDgProdutosValorICMS = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgProdutos, "ValorICMS", "Valor ICMS", true);
			this.componDgProdutosValorICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgProdutosAliquotaIPI = Coluna(new Brabevex.Client.Component.Atomics.BrabevexPercentColumn(), this.componDgProdutos, "AliquotaIPI", "Alíq IPI", true);
			this.componDgProdutosAliquotaIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componDgProdutosValorIPI = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgProdutos, "ValorIPI", "Valor IPI", true);
			this.componDgProdutosValorIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgProdutos.Name = "Produtos";
			this.componDgProdutos.ObjectName = "Produtos";
			this.componDgProdutos.SourceName = "Produtos";
			this.componDgProdutos.Container = this.componBrabevexFrm;
			this.componDgProdutos.LabelControl = this.lblProdutos;
			this.componDgProdutos.GridControl = this.dgProdutos;
			this.componDgProdutos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgProdutos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSProduto", "", "frm:1606", "Itens");
			// Products and services share the NFSItem filter field, although each opens a
			// different item form.
			this.componDgProdutos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSItem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgProdutos.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgProdutos.SelectedItems.Count > 0) this.dgProdutos_Undo_Click(sender, e); };
			this.componDgProdutos.EditHandler = new System.EventHandler(this.dgProdutos_Edit_Click);
			this.componDgProdutos.DeleteHandler = new System.EventHandler(this.dgProdutos_Delete_Click);
			this.componDgProdutos.ExpandHandler = new System.EventHandler(this.dgProdutos_Expand_Click);
			this.componDgProdutos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgProdutos_MountColumns);
			this.componDgProdutos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgProdutos_Fill);
			this.componDgProdutos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgProdutos_MountRow);
			// Service lines. Like products, there is no New handler on the grid;
			// AdicionarItensPedidoNota adds lines through the item form.
			this.componDgServicos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgServicosAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgServicos, "AutoId", "Auto Id", false);
			// Service column backed by ServicoPadronizado with an alphanumeric provider.
			this.componDgServicosServicoItem = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgServicos, "ServicoItem", "Serviço", true);
			this.componDgServicosServicoItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,6", "");
			this.componDgServicosServicoItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", "");
			this.componDgServicosQuantidade = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgServicos, "Quantidade", "Qtd", true);
			this.componDgServicosQuantidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,13,4", "");
			this.componDgServicosUnidadeItem = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgServicos, "UnidadeItem", "U.M.", true);
			this.componDgServicosUnidadeItem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			this.componDgServicosUnidadeItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			this.componDgServicosValorUnitario = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgServicos, "ValorUnitario", "Valor Unitário", true);
			this.componDgServicosValorUnitario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgServicosValorTotal = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgServicos, "ValorTotal", "Valor Total", true);
			this.componDgServicosValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgServicosAliquotaISS = Coluna(new Brabevex.Client.Component.Atomics.BrabevexPercentColumn(), this.componDgServicos, "AliquotaISS", "Aliquota ISS", true);
			this.componDgServicosAliquotaISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			this.componDgServicosValorISS = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgServicos, "ValorISS", "Valor ISS", true);
			this.componDgServicosValorISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgServicos.Name = "Servicos";
			this.componDgServicos.ObjectName = "Servicos";
			this.componDgServicos.SourceName = "Servicos";
			this.componDgServicos.Container = this.componBrabevexFrm;
			this.componDgServicos.LabelControl = this.lblServicos;
			this.componDgServicos.GridControl = this.dgServicos;
			this.componDgServicos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgServicos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSServico", "", "frm:1609", "Itens");
			this.componDgServicos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSItem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgServicos.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgServicos.SelectedItems.Count > 0) this.dgServicos_Undo_Click(sender, e); };
			this.componDgServicos.EditHandler = new System.EventHandler(this.dgServicos_Edit_Click);
			this.componDgServicos.DeleteHandler = new System.EventHandler(this.dgServicos_Delete_Click);
			this.componDgServicos.ExpandHandler = new System.EventHandler(this.dgServicos_Expand_Click);
			this.componDgServicos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgServicos_MountColumns);
			this.componDgServicos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgServicos_Fill);
			this.componDgServicos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgServicos_MountRow);
			// Ticket grid, filtered by NFS like the orders grid. It is the only grid with both New
			// and Edit besides the transport, reference, drawback, tax and accounting grids.
			this.componDgListaTickets = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgListaTicketsAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgListaTickets, "AutoId", "Id", false);
			this.componDgListaTicketsTicketPA = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgListaTickets, "TicketPA", "Ticket", true);
			this.componDgListaTicketsTicketPA.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// A second client provider at index 1 gives this column two typed parts, a word and a
			// natural number.
			this.componDgListaTicketsTicketPA.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgListaTicketsTicketPA.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "", "");
			this.componDgListaTickets.Name = "ListaTickets";
			this.componDgListaTickets.ObjectName = "ListaTickets";
			this.componDgListaTickets.SourceName = "ListaTickets";
			this.componDgListaTickets.Container = this.componBrabevexFrm;
			this.componDgListaTickets.LabelControl = this.lblListaTickets;
			this.componDgListaTickets.GridControl = this.dgListaTickets;
			this.componDgListaTickets.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgListaTickets.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFSTicketPA", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFSTicketPA", "", "frm:2825", "Tickets");
			this.componDgListaTickets.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFS", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgListaTickets.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgListaTickets.SelectedItems.Count > 0) this.dgListaTickets_Undo_Click(sender, e); };
			this.componDgListaTickets.NewHandler = new System.EventHandler(this.dgListaTickets_New_Click);
			this.componDgListaTickets.EditHandler = new System.EventHandler(this.dgListaTickets_Edit_Click);
			this.componDgListaTickets.DeleteHandler = new System.EventHandler(this.dgListaTickets_Delete_Click);
			this.componDgListaTickets.ExpandHandler = new System.EventHandler(this.dgListaTickets_Expand_Click);
			this.componDgListaTickets.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgListaTickets_MountColumns);
			this.componDgListaTickets.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgListaTickets_Fill);
			this.componDgListaTickets.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgListaTickets_MountRow);
			// Withheld taxes, backed by ImpostoNaFonte and filtered on NFSOrigem, the same field
			// the accounting pre-entries use.
			this.componDgImpostos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgImpostosAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgImpostos, "AutoId", "Auto Id", false);
			this.componDgImpostosImpostoNota = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgImpostos, "ImpostoNota", "Imposto", true);
			this.componDgImpostosImpostoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgImpostosImpostoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ImpostoNaFonte", "", "");
			this.componDgImpostosValor = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgImpostos, "Valor", "Valor", true);
			this.componDgImpostosValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgImpostos.Name = "Impostos";
			this.componDgImpostos.ObjectName = "Impostos";
			this.componDgImpostos.SourceName = "Impostos";
			this.componDgImpostos.Container = this.componBrabevexFrm;
			this.componDgImpostos.LabelControl = this.lblImpostos;
			this.componDgImpostos.GridControl = this.dgImpostos;
			this.componDgImpostos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgImpostos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmImpostoNFS", "", "frm:2912", "Impostos Retidos");
			this.componDgImpostos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSOrigem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgImpostos.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgImpostos.SelectedItems.Count > 0) this.dgImpostos_Undo_Click(sender, e); };
			this.componDgImpostos.NewHandler = new System.EventHandler(this.dgImpostos_New_Click);
			this.componDgImpostos.EditHandler = new System.EventHandler(this.dgImpostos_Edit_Click);
			this.componDgImpostos.DeleteHandler = new System.EventHandler(this.dgImpostos_Delete_Click);
			this.componDgImpostos.ExpandHandler = new System.EventHandler(this.dgImpostos_Expand_Click);
			this.componDgImpostos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgImpostos_MountColumns);
			this.componDgImpostos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgImpostos_Fill);
			this.componDgImpostos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgImpostos_MountRow);
			// Vehicle rows for the transport tab, filtered on the CTe field like the other three
			// transport grids.
			this.componDgVeiculos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgVeiculosAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgVeiculos, "AutoId", "Auto Id", false);
			this.componDgVeiculosVeiculoAssociado = Coluna(new Brabevex.Client.Component.Atomics.BrabevexTextColumn(), this.componDgVeiculos, "VeiculoAssociado", "Veiculo Associado", true);
			this.componDgVeiculosVeiculoAssociado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			this.componDgVeiculos.Name = "Veiculos";
			this.componDgVeiculos.ObjectName = "Veiculos";
			this.componDgVeiculos.SourceName = "Veiculos";
			this.componDgVeiculos.Container = this.componBrabevexFrm;
			this.componDgVeiculos.LabelControl = this.lblVeiculos;
			this.componDgVeiculos.GridControl = this.dgVeiculos;
			this.componDgVeiculos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgVeiculos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmVeiculoCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmVeiculoCTe", "", "frm:4062", "Veículos");
			this.componDgVeiculos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("CTe", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgVeiculos.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgVeiculos.SelectedItems.Count > 0) this.dgVeiculos_Undo_Click(sender, e); };
			this.componDgVeiculos.NewHandler = new System.EventHandler(this.dgVeiculos_New_Click);
			this.componDgVeiculos.EditHandler = new System.EventHandler(this.dgVeiculos_Edit_Click);
			this.componDgVeiculos.DeleteHandler = new System.EventHandler(this.dgVeiculos_Delete_Click);
			this.componDgVeiculos.ExpandHandler = new System.EventHandler(this.dgVeiculos_Expand_Click);
			this.componDgVeiculos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgVeiculos_MountColumns);
			this.componDgVeiculos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgVeiculos_Fill);
			this.componDgVeiculos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgVeiculos_MountRow);
			// Only the hidden key column is declared for this grid, so the visible columns come
			// from its MountColumns handler.
			this.componDgPontosPassagem = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgPontosPassagemAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgPontosPassagem, "AutoId", "Auto Id", false);
			this.componDgPontosPassagem.Name = "PontosPassagem";
			this.componDgPontosPassagem.ObjectName = "PontosPassagem";
			this.componDgPontosPassagem.SourceName = "PontosPassagem";
			this.componDgPontosPassagem.Container = this.componBrabevexFrm;
			this.componDgPontosPassagem.LabelControl = this.lblPontosPassagem;
			this.componDgPontosPassagem.GridControl = this.dgPontosPassagem;
			this.componDgPontosPassagem.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgPontosPassagem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPontoPassagemTransporte", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPontoPassagemTransporte", "", "frm:4056", "Pontos de Passagem");
			this.componDgPontosPassagem.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("CTe", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgPontosPassagem.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgPontosPassagem.SelectedItems.Count > 0) this.dgPontosPassagem_Undo_Click(sender, e); };
			this.componDgPontosPassagem.NewHandler = new System.EventHandler(this.dgPontosPassagem_New_Click);
			this.componDgPontosPassagem.EditHandler = new System.EventHandler(this.dgPontosPassagem_Edit_Click);
			this.componDgPontosPassagem.DeleteHandler = new System.EventHandler(this.dgPontosPassagem_Delete_Click);
			this.componDgPontosPassagem.ExpandHandler = new System.EventHandler(this.dgPontosPassagem_Expand_Click);
			this.componDgPontosPassagem.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgPontosPassagem_MountColumns);
			this.componDgPontosPassagem.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgPontosPassagem_Fill);
			this.componDgPontosPassagem.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgPontosPassagem_MountRow);
			// Document numbers as text of up to a longer string provider; filtered on CTe.
			this.componDgDocumentosOriginarios = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgDocumentosOriginariosAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgDocumentosOriginarios, "AutoId", "Auto Id", false);
			this.componDgDocumentosOriginariosNumero = Coluna(new Brabevex.Client.Component.Atomics.BrabevexTextColumn(), this.componDgDocumentosOriginarios, "Numero", "Numero", true);
			this.componDgDocumentosOriginariosNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			this.componDgDocumentosOriginarios.Name = "DocumentosOriginarios";
			this.componDgDocumentosOriginarios.ObjectName = "DocumentosOriginarios";
			this.componDgDocumentosOriginarios.SourceName = "DocumentosOriginarios";
			this.componDgDocumentosOriginarios.Container = this.componBrabevexFrm;
			this.componDgDocumentosOriginarios.LabelControl = this.lblDocumentosOriginarios;
			this.componDgDocumentosOriginarios.GridControl = this.dgDocumentosOriginarios;
			this.componDgDocumentosOriginarios.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgDocumentosOriginarios.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmDocumentoOriginarioCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmDocumentoOriginarioCTe", "", "frm:4060", "Documentos Originários");
			this.componDgDocumentosOriginarios.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("CTe", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgDocumentosOriginarios.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgDocumentosOriginarios.SelectedItems.Count > 0) this.dgDocumentosOriginarios_Undo_Click(sender, e); };
			this.componDgDocumentosOriginarios.NewHandler = new System.EventHandler(this.dgDocumentosOriginarios_New_Click);
			this.componDgDocumentosOriginarios.EditHandler = new System.EventHandler(this.dgDocumentosOriginarios_Edit_Click);
			this.componDgDocumentosOriginarios.DeleteHandler = new System.EventHandler(this.dgDocumentosOriginarios_Delete_Click);
			this.componDgDocumentosOriginarios.ExpandHandler = new System.EventHandler(this.dgDocumentosOriginarios_Expand_Click);
			this.componDgDocumentosOriginarios.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgDocumentosOriginarios_MountColumns);
			this.componDgDocumentosOriginarios.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgDocumentosOriginarios_Fill);
			this.componDgDocumentosOriginarios.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgDocumentosOriginarios_MountRow);
			// Like PontosPassagem, only the hidden key column is declared here.
			this.componDgSegurosCarga = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgSegurosCargaAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgSegurosCarga, "AutoId", "Auto Id", false);
			this.componDgSegurosCarga.Name = "SegurosCarga";
			this.componDgSegurosCarga.ObjectName = "SegurosCarga";
			this.componDgSegurosCarga.SourceName = "SegurosCarga";
			this.componDgSegurosCarga.Container = this.componBrabevexFrm;
			this.componDgSegurosCarga.LabelControl = this.lblSegurosCarga;
			this.componDgSegurosCarga.GridControl = this.dgSegurosCarga;
			this.componDgSegurosCarga.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgSegurosCarga.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSeguroCargaCTe", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSeguroCargaCTe", "", "frm:4064", "Seguros da Carga");
			this.componDgSegurosCarga.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("CTe", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgSegurosCarga.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgSegurosCarga.SelectedItems.Count > 0) this.dgSegurosCarga_Undo_Click(sender, e); };
			this.componDgSegurosCarga.NewHandler = new System.EventHandler(this.dgSegurosCarga_New_Click);
			this.componDgSegurosCarga.EditHandler = new System.EventHandler(this.dgSegurosCarga_Edit_Click);
			this.componDgSegurosCarga.DeleteHandler = new System.EventHandler(this.dgSegurosCarga_Delete_Click);
			this.componDgSegurosCarga.ExpandHandler = new System.EventHandler(this.dgSegurosCarga_Expand_Click);
			this.componDgSegurosCarga.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgSegurosCarga_MountColumns);
			this.componDgSegurosCarga.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgSegurosCarga_Fill);
			this.componDgSegurosCarga.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgSegurosCarga_MountRow);
			// Referenced outgoing invoices. The item form is filtered on NotaFiscalComplementar,
			// and the column resolves to NotaFiscalSaida records.
			this.componDgNFSReferenciadas = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgNFSReferenciadasAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgNFSReferenciadas, "AutoId", "Id", false);
			this.componDgNFSReferenciadasNotaFiscalReferencia = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgNFSReferenciadas, "NotaFiscalReferencia", "Nota Fiscal Referência", true);
			this.componDgNFSReferenciadasNotaFiscalReferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDgNFSReferenciadasNotaFiscalReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgNFSReferenciadas.Name = "NFSReferenciadas";
			this.componDgNFSReferenciadas.ObjectName = "NFSReferenciadas";
			this.componDgNFSReferenciadas.SourceName = "NFSReferenciadas";
			this.componDgNFSReferenciadas.Container = this.componBrabevexFrm;
			this.componDgNFSReferenciadas.LabelControl = this.lblNFSReferenciadas;
			this.componDgNFSReferenciadas.GridControl = this.dgNFSReferenciadas;
			this.componDgNFSReferenciadas.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgNFSReferenciadas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferencia", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaReferencia", "", "frm:3264", "NF Referenciadas");
			this.componDgNFSReferenciadas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NotaFiscalComplementar", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgNFSReferenciadas.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgNFSReferenciadas.SelectedItems.Count > 0) this.dgNFSReferenciadas_Undo_Click(sender, e); };
			this.componDgNFSReferenciadas.NewHandler = new System.EventHandler(this.dgNFSReferenciadas_New_Click);
			this.componDgNFSReferenciadas.EditHandler = new System.EventHandler(this.dgNFSReferenciadas_Edit_Click);
			this.componDgNFSReferenciadas.DeleteHandler = new System.EventHandler(this.dgNFSReferenciadas_Delete_Click);
			this.componDgNFSReferenciadas.ExpandHandler = new System.EventHandler(this.dgNFSReferenciadas_Expand_Click);
			this.componDgNFSReferenciadas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgNFSReferenciadas_MountColumns);
			this.componDgNFSReferenciadas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgNFSReferenciadas_Fill);
			this.componDgNFSReferenciadas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgNFSReferenciadas_MountRow);
			// Referenced incoming invoices, resolved to NotaFiscalEntrada and filtered on
			// NFSReferenciadora.
			this.componDgNFEReferenciadas = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgNFEReferenciadasAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgNFEReferenciadas, "AutoId", "Id", false);
			this.componDgNFEReferenciadasNFEReferenciada = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgNFEReferenciadas, "NFEReferenciada", "NF Entrada Referenciada", true);
			this.componDgNFEReferenciadasNFEReferenciada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgNFEReferenciadasNFEReferenciada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			this.componDgNFEReferenciadas.Name = "NFEReferenciadas";
			this.componDgNFEReferenciadas.ObjectName = "NFEReferenciadas";
			this.componDgNFEReferenciadas.SourceName = "NFEReferenciadas";
			this.componDgNFEReferenciadas.Container = this.componBrabevexFrm;
			this.componDgNFEReferenciadas.LabelControl = this.lblNFEReferenciadas;
			this.componDgNFEReferenciadas.GridControl = this.dgNFEReferenciadas;
			this.componDgNFEReferenciadas.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgNFEReferenciadas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNFSReferenciadoraNFEReferenciada", "", "frm:4147", "NF Entrada Referenciadas");
			this.componDgNFEReferenciadas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSReferenciadora", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgNFEReferenciadas.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgNFEReferenciadas.SelectedItems.Count > 0) this.dgNFEReferenciadas_Undo_Click(sender, e); };
			this.componDgNFEReferenciadas.NewHandler = new System.EventHandler(this.dgNFEReferenciadas_New_Click);
			this.componDgNFEReferenciadas.EditHandler = new System.EventHandler(this.dgNFEReferenciadas_Edit_Click);
			this.componDgNFEReferenciadas.DeleteHandler = new System.EventHandler(this.dgNFEReferenciadas_Delete_Click);
			this.componDgNFEReferenciadas.ExpandHandler = new System.EventHandler(this.dgNFEReferenciadas_Expand_Click);
			this.componDgNFEReferenciadas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgNFEReferenciadas_MountColumns);
			this.componDgNFEReferenciadas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgNFEReferenciadas_Fill);
			this.componDgNFEReferenciadas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgNFEReferenciadas_MountRow);
			// Drawback processes, with only the hidden key column and a filter on NotaFiscal.
			this.componDgProcessosReferenciadosDrawback = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgProcessosReferenciadosDrawbackAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgProcessosReferenciadosDrawback, "AutoId", "ID", false);
			this.componDgProcessosReferenciadosDrawback.Name = "ProcessosReferenciadosDrawback";
			this.componDgProcessosReferenciadosDrawback.ObjectName = "ProcessosReferenciadosDrawback";
			this.componDgProcessosReferenciadosDrawback.SourceName = "ProcessosReferenciadosDrawback";
			this.componDgProcessosReferenciadosDrawback.Container = this.componBrabevexFrm;
			this.componDgProcessosReferenciadosDrawback.LabelControl = this.lblProcessosReferenciadosDrawback;
			this.componDgProcessosReferenciadosDrawback.GridControl = this.dgProcessosReferenciadosDrawback;
			this.componDgProcessosReferenciadosDrawback.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgProcessosReferenciadosDrawback.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmProcessoReferenciadoDrawbackNFS", "", "frm:5480", "Processos Referenciados");
			this.componDgProcessosReferenciadosDrawback.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NotaFiscal", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgProcessosReferenciadosDrawback.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgProcessosReferenciadosDrawback.SelectedItems.Count > 0) this.dgProcessosReferenciadosDrawback_Undo_Click(sender, e); };
			this.componDgProcessosReferenciadosDrawback.NewHandler = new System.EventHandler(this.dgProcessosReferenciadosDrawback_New_Click);
			this.componDgProcessosReferenciadosDrawback.EditHandler = new System.EventHandler(this.dgProcessosReferenciadosDrawback_Edit_Click);
			this.componDgProcessosReferenciadosDrawback.DeleteHandler = new System.EventHandler(this.dgProcessosReferenciadosDrawback_Delete_Click);
			this.componDgProcessosReferenciadosDrawback.ExpandHandler = new System.EventHandler(this.dgProcessosReferenciadosDrawback_Expand_Click);
			this.componDgProcessosReferenciadosDrawback.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgProcessosReferenciadosDrawback_MountColumns);
			this.componDgProcessosReferenciadosDrawback.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgProcessosReferenciadosDrawback_Fill);
			this.componDgProcessosReferenciadosDrawback.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgProcessosReferenciadosDrawback_MountRow);
			// Accounting pre-entries. The ContaDebito and ContaCredito column names are the field
			// names PreencherContaContabilItensSemConta fills on the item form when they are
			// empty.
			this.componDgPreLancamentosContabeis = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgPreLancamentosContabeisAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgPreLancamentosContabeis, "AutoId", "Id", false);
			this.componDgPreLancamentosContabeisContaDebito = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgPreLancamentosContabeis, "ContaDebito", "Conta Débito", true);
			this.componDgPreLancamentosContabeisContaDebito.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgPreLancamentosContabeisContaDebito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componDgPreLancamentosContabeisContaCredito = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgPreLancamentosContabeis, "ContaCredito", "Conta Crédito", true);
			this.componDgPreLancamentosContabeisContaCredito.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgPreLancamentosContabeisContaCredito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componDgPreLancamentosContabeisValor = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgPreLancamentosContabeis, "Valor", "Valor", true);
			this.componDgPreLancamentosContabeisValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgPreLancamentosContabeisHistorico = Coluna(new Brabevex.Client.Component.Atomics.BrabevexTextColumn(), this.componDgPreLancamentosContabeis, "Historico", "Historico", true);
			this.componDgPreLancamentosContabeisHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			this.componDgPreLancamentosContabeis.Name = "PreLancamentosContabeis";
			this.componDgPreLancamentosContabeis.ObjectName = "PreLancamentosContabeis";
			this.componDgPreLancamentosContabeis.SourceName = "PreLancamentosContabeis";
			this.componDgPreLancamentosContabeis.Container = this.componBrabevexFrm;
			this.componDgPreLancamentosContabeis.LabelControl = this.lblPreLancamentosContabeis;
			this.componDgPreLancamentosContabeis.GridControl = this.dgPreLancamentosContabeis;
			this.componDgPreLancamentosContabeis.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			// The item form lives in a Contabilidade namespace rather than the invoice one, and is
			// filtered on NFSOrigem.
			this.componDgPreLancamentosContabeis.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSx", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "FrmPreLancamentoContabilNFSx", "", "frm:3100", "Lançamentos");
			this.componDgPreLancamentosContabeis.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSOrigem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgPreLancamentosContabeis.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgPreLancamentosContabeis.SelectedItems.Count > 0) this.dgPreLancamentosContabeis_Undo_Click(sender, e); };
			this.componDgPreLancamentosContabeis.NewHandler = new System.EventHandler(this.dgPreLancamentosContabeis_New_Click);
			this.componDgPreLancamentosContabeis.EditHandler = new System.EventHandler(this.dgPreLancamentosContabeis_Edit_Click);
			this.componDgPreLancamentosContabeis.DeleteHandler = new System.EventHandler(this.dgPreLancamentosContabeis_Delete_Click);
			this.componDgPreLancamentosContabeis.ExpandHandler = new System.EventHandler(this.dgPreLancamentosContabeis_Expand_Click);
			this.componDgPreLancamentosContabeis.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgPreLancamentosContabeis_MountColumns);
			this.componDgPreLancamentosContabeis.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgPreLancamentosContabeis_Fill);
			this.componDgPreLancamentosContabeis.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgPreLancamentosContabeis_MountRow);
			// Result-apportionment rows, each with account, centre, project, value and history;
			// the item form is filtered on DocumentoApuracao.
			this.componDgApuracao = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgApuracaoAutoId = Coluna(new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn(), this.componDgApuracao, "AutoId", "Auto Id", false);
			this.componDgApuracaoContaApuracao = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgApuracao, "ContaApuracao", "Conta Apuração", true);
			this.componDgApuracaoContaApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDgApuracaoContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");
			this.componDgApuracaoCentroApuracao = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgApuracao, "CentroApuracao", "Centro Apuração", true);
			this.componDgApuracaoCentroApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			this.componDgApuracaoCentroApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			this.componDgApuracaoProjeto = Coluna(new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn(), this.componDgApuracao, "Projeto", "Projeto", true);
			this.componDgApuracaoProjeto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgApuracaoProjeto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ProjetoApuracao", "", "");
			this.componDgApuracaoValor = Coluna(new Brabevex.Client.Component.Atomics.BrabevexNumColumn(), this.componDgApuracao, "Valor", "Valor", true);
			this.componDgApuracaoValor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgApuracaoHistorico = Coluna(new Brabevex.Client.Component.Atomics.BrabevexTextColumn(), this.componDgApuracao, "Historico", "Histórico", true);
			this.componDgApuracaoHistorico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
			this.componDgApuracao.Name = "Apuracao";
			this.componDgApuracao.ObjectName = "Apuracao";
			this.componDgApuracao.SourceName = "Apuracao";
			this.componDgApuracao.Container = this.componBrabevexFrm;
			this.componDgApuracao.LabelControl = this.lblApuracao;
			this.componDgApuracao.GridControl = this.dgApuracao;
			this.componDgApuracao.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancNFSApuracao", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPreLancNFSApuracao", "", "frm:2435", "Apuração");
			this.componDgApuracao.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("DocumentoApuracao", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgApuracao.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgApuracao.SelectedItems.Count > 0) this.dgApuracao_Undo_Click(sender, e); };
			this.componDgApuracao.NewHandler = new System.EventHandler(this.dgApuracao_New_Click);
			this.componDgApuracao.EditHandler = new System.EventHandler(this.dgApuracao_Edit_Click);
			this.componDgApuracao.DeleteHandler = new System.EventHandler(this.dgApuracao_Delete_Click);
			this.componDgApuracao.ExpandHandler = new System.EventHandler(this.dgApuracao_Expand_Click);
			this.componDgApuracao.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgApuracao_MountColumns);
			this.componDgApuracao.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgApuracao_Fill);
			this.componDgApuracao.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgApuracao_MountRow);
			// Hands the form to its entry component, so callbacks and dialogs know their owner.
			this.componBrabevexFrm.Form = this;
			// The description line shows Numero then ClienteNota, in that order.
			this.componBrabevexFrm.DescLineCompons[0] = this.componNumero;
			this.componBrabevexFrm.DescLineCompons[1] = this.componClienteNota;
			// AutoId is the key the entry component uses to identify the invoice.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The search provider has an empty form name and SelNotaFiscalSaida as entry, so the
			// form's search picks among outgoing invoices.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			// Names the bound object: the NotaFiscalSaida entity and its full type name, with the
			// form code and FORM_VERSION given as they stand.
			this.componBrabevexFrm.SetComplInfo("1686", this.FORM_VERSION, "NotaFiscalSaida", "PelsaZa.SGE.Entidade.NotaFiscalSaida", false);
			// Each form action is routed to a handler of this class; New, Edit, Delete, AdSearch
			// and Close are the ones defined below.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			// Tree update, leaving an expanded child form and refreshing the description line each
			// have their own callback.
			this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			// Inicializar runs before every fill. The first fill can come from the search inside
			// componBrabevexFrm.Prepare, before Prepare itself reaches Inicializar; the guard in
			// Inicializar makes later calls free.
			this.componBrabevexFrm.FillHandler = delegate(bool refreshing) { Inicializar(); this.brabevexObject_Fill(refreshing); };
		}

		/// <summary>
		/// Starts a new invoice: state left by the previous one is cleared before the entry
		/// component creates the object.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				// Ensures the tabs and the accounting controller exist even when New is the first
				// action after opening.
				Inicializar();
				// Forgets the orders imported into the previous invoice, so re-importing one of
				// them is not treated as a duplicate.
				pedidosImportados.Clear();
				// Empties the first-order reference; AdicionarItensPedidoNota imports a new one
				// only while this table is empty.
				dsPedido.Pedido.Clear();
				// the defaults' validations (freight 0 and its ICMS) total no grid still holding the invoice shown before
				flagNovaNota = true;
				// Creation runs in three steps (pre, create, post) on the entry component, with
				// flagNovaNota set for all three.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
				// Cleared on success here and on failure in the catch, so the flag never outlives
				// the creation.
				flagNovaNota = false;
				// Resets the memorised before and after values once the defaults of the new
				// invoice are in place.
				ReiniciarMemorizacaoValores();
			}
			catch (Exception ex)
			{
				// The flag is reset before the error is shown, so later validations do not behave
				// as if creation were still running.
				flagNovaNota = false;
				// If the failure was not already recorded (Number 0), it is raised as Unexpected
				// with the exception's message. Either way it is shown, so errors from Falhar keep
				// their own message.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Edits the current invoice, then rebuilds the set of imported orders from it.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// The three edit steps run on the entry component first, so the orders grid holds
				// the invoice being edited.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// Cleared and refilled by AdicionarPedidosHashTable after the edit starts, so the
				// set holds only this invoice's orders.
				pedidosImportados.Clear();
				AdicionarPedidosHashTable();
			}
			catch (Exception ex)
			{
				// Same error path as New: only an unrecorded failure is raised as Unexpected
				// before being shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Deletion is delegated to the entry component in its three steps, and nothing of this
		/// class's state is cleared here.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception ex)
			{
				// Same error path as the other actions.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Advanced search toggles: until objects have been filled it prepares the filter, and once
		/// the current event is Filled it recovers the objects found.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.BrabevexObject_Filled)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch (Exception ex)
			{
				// Same error path as the other actions.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Closing asks the entry component first; ClosePre's dialog result and cancel flag are
		/// handed to Close unchanged.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult dialogResult;
				bool cancel;
				componBrabevexFrm.ClosePre(out dialogResult, out cancel);
				componBrabevexFrm.Close(dialogResult, cancel);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				// Same error path as the other actions.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Shared layout helper: it sets name, position, size and tab order and returns the same
		/// control typed as given, so a caller can write, for example, Controle(new ComboBox(),
		/// "x", 10, 25, 340, 21, 72) and keep a ComboBox.
		/// </summary>
		private static T Controle<T>(T controle, string nome, int x, int y, int largura, int altura, int ordem) where T : Control
		{
			controle.Name = nome;
			controle.Location = new System.Drawing.Point(x, y);
			controle.Size = new System.Drawing.Size(largura, altura);
			controle.TabIndex = ordem;
			return controle;
		}

		private static Label Rotulo(string nome, string texto, int x, int y, int largura)
		{
			// Captions are 17 pixels high with TabIndex 0, so they take no part in the tab order
			// that the boxes define.
			Label rotulo = Controle(new Label(), nome, x, y, largura, 17, 0);
			rotulo.Text = texto;
			return rotulo;
		}

		/// <summary>
		/// Instance method, not static, because it reads the image list from Thread.Presentation.
		/// </summary>
		private Button Lupa(string nome, int x, int y)
		{
			// A 21-by-21 button, the height of the boxes, placed right after a 110-pixel box (x 10
			// gives 122, x 390 gives 502).
			Button botao = Controle(new Button(), nome, x, y, 21, 21, 0);
			botao.ImageList = Thread.Presentation.ImageList;
			// The image index is used as it stands in the presentation's image list.
			botao.ImageIndex = 12;
			// TabStop false keeps the search buttons out of the tab order, so tabbing moves from
			// box to box.
			botao.TabStop = false;
			return botao;
		}

		/// <summary>
		/// Creates a page with the given caption and adds it to cpoTabs at once, so the page order
		/// follows the Aba call order.
		/// </summary>
		private TabPage Aba(string nome, string texto)
		{
			TabPage aba = new TabPage(texto);
			aba.Name = nome;
			// AutoScroll lets pages taller than the tab control scroll, which the transport page
			// needs.
			aba.AutoScroll = true;
			cpoTabs.Controls.Add(aba);
			return aba;
		}

		/// <summary>A field bound to the NotaFiscalSaida property of the same name.</summary>
		private T Campo<T>(T campo, string nome, Label rotulo, bool obrigatorio) where T : Brabevex.Client.Component.Atomics.BrabevexField
		{
			// Name and SourceName are set alike; a caller that needs another source property, as
			// componObservacao does, must overwrite SourceName after this call.
			campo.Name = nome;
			campo.SourceName = nome;
			campo.Container = componBrabevexFrm;
			// A null label is allowed for check boxes and hidden fields, which then keep whatever
			// LabelControl the component had.
			if (rotulo != null)
				campo.LabelControl = rotulo;
			// Sets the required flag passed by the caller; TratarComportamentoCampoNumero changes
			// it for Numero later.
			campo.Required = obrigatorio;
			return campo;
		}

		/// <summary>A grid column bound to the child row's property of the same name.</summary>
		private static T Coluna<T>(T coluna, BrabevexGrid grade, string nome, string rotulo, bool visivel) where T : Brabevex.Client.Component.Atomics.BrabevexColumn
		{
			// Like Campo, name and source are the same, so each column reads the child row
			// property of its own name.
			coluna.Name = nome;
			coluna.SourceName = nome;
			coluna.Container = grade;
			coluna.Label = rotulo;
			// Every column gets the same data length, 9, whatever its type.
			coluna.DataLength = 9;
			// A visible column gets PfLength 30 and a hidden one 0; for example, the AutoId
			// columns get 0 and are also set not Visible.
			coluna.PfLength = visivel ? 30 : 0;
			if (!visivel)
				coluna.Visible = false;
			return coluna;
		}

		/// <summary>
		/// Accounting controller built by ConstruirControleContabil inside Inicializar. It is null
		/// until then, which is why CrivoPreLancamentosContabeisValidos and
		/// PreencherContaContabilItensSemConta test for null first.
		/// </summary>
		private PelsaZa.SGE.ControleCl.ControleContabilNFS ctrlContabil = null;
		/// <summary>
		/// Properties of the current operation type as a key-value table. Null until loaded, which
		/// InformacaoTipoOperacao, ControlarHabilitacaoNotaMae, SugerirCFOP and
		/// AdicionarItensPedidoNota all allow for.
		/// </summary>
		private Brabevex.Collections.BrabevexHashTable infTipoOperacao = null;
		private Brabevex.Collections.BrabevexHashTable cfosPossiveis = null;
		/// <summary>
		/// Starts empty. IniciarInformacoesCliente replaces it with at least seven entries, so
		/// index reads up to 6 are safe only after that call.
		/// </summary>
		private string[] infCliente = new string[0];
		/// <summary>
		/// Holds the first imported order's header row. btnBrabevexNew_Click empties it, and
		/// AdicionarItensPedidoNota fills it only while it is empty.
		/// </summary>
		private PelsaZa.SGE.Vendas.DefinicoesGn.PedidoDataset dsPedido = new PelsaZa.SGE.Vendas.DefinicoesGn.PedidoDataset();
		/// <summary>
		/// Orders already imported into this invoice. It is cleared on New, and cleared then
		/// refilled by AdicionarPedidosHashTable on Edit.
		/// </summary>
		private System.Collections.Hashtable pedidosImportados = new System.Collections.Hashtable();
		/// <summary>
		/// Tab names kept by the tab configuration done in ConfigurarAbas.
		/// </summary>
		private System.Collections.Generic.List<string> abas = new System.Collections.Generic.List<string>();
		private PelsaZa.SGE.NotasFiscais.DefinicoesGn.ParametroNotasFiscaisDataset _dsParametro = null;
		/// <summary>
		/// Set in Prepare to the handler that decides whether a product line may be cancelled, so
		/// the same delegate instance can be attached and detached.
		/// </summary>
		private EventHandler b = null;
		/// <summary>
		/// flagNovaNota is true only during the three creation steps in btnBrabevexNew_Click; the
		/// other flags hold per-invoice states read by the order and interface handlers.
		/// </summary>
		private bool flagNovaNota, flagPossivelNovaAssociacaoPedido, modoEmissaoPedidoTicket, interfaceApuracaoAtiva, interfaceContasReceberAtiva, clienteRetemISS;
		/// <summary>
		/// Before and after values of the weights, so a weight change can be applied as a
		/// difference.
		/// </summary>
		private decimal pesoBrutoAntigo, pesoBrutoNovo, pesoLiquidoAntigo, pesoLiquidoNovo;
		/// <summary>
		/// Running totals kept separately for products and services, so a change in one grid
		/// recomputes its half without recounting the other.
		/// </summary>
		private decimal valorProdutos, valorServicos, valorICMSProdutos, valorICMSServicos, valorIPIProdutos, valorISSServicos, valorPISProdutos, valorPISServicos,
			valorCOFINSProdutos, valorCOFINSServicos, valorSTProdutos, valorSTServicos, valorBaseCalculoSTProdutos, valorBaseCalculoSTServicos,
			valorComissaoAgenteComercialProdutos, valorComissaoAgenteComercialServicos, valorComissaoCoordenadorProdutos, valorComissaoCoordenadorServicos,
			valorTotalFcpDestinoProdutos, valorTotalFcpDestinoServicos, valorTotalIcmsDestinoProdutos, valorTotalIcmsDestinoServicos,
			valorTotalIcmsRemetenteProdutos, valorTotalIcmsRemetenteServicos;

		/// <summary>Prepares the entry form (its search may already create or load an invoice: Inicializar runs there first), then the tabs and an order/ticket handed by 011.</summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The handler is stored in b before Prepare runs, so it exists when the form's
			// handlers attach it.
			this.b = new EventHandler(this.FrmNotaFiscalSaidaPedido_PermitirCancelamentoItemProduto);
			// Activated is subscribed here, in Prepare, rather than in the constructor.
			this.Activated += new EventHandler(this.FrmNotaFiscalSaidaPedido_Activated);
			// The entry component is prepared first; it may already load or create an invoice,
			// which reaches Inicializar through the fill callback.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Runs the one-time setup if the fill callback has not already run it.
			Inicializar();
			// Runs last, once tabs and the accounting controller exist, so an order or ticket
			// handed to this form lands on a ready form.
			PreenchimentoAutomaticoPedidoTicket();
		}

		/// <summary>
		/// Set once by Inicializar and never reset here, so setup happens once per form instance.
		/// </summary>
		private bool inicializado;

		/// <summary>Once the form has its activation: the accounting controller, the interfaces' state and the tabs the parameters name.</summary>
		private void Inicializar()
		{
			// Guard first, so repeated calls from Prepare, New and every fill return at once.
			if (inicializado)
				return;
			// Set before the work, so a fill that the setup itself triggers does not run the setup
			// again.
			inicializado = true;
			ConstruirControleContabil();
			// The interface states are read once and cached in fields, so later checks do not ask
			// the server again.
			this.interfaceApuracaoAtiva = InterfaceApuracaoAtiva();
			this.interfaceContasReceberAtiva = InterfaceContasReceberAtiva();
			// Tabs are shown or hidden from the parameters, then the first page is selected so the
			// form always opens on the invoice tab.
			ConfigurarAbas();
			cpoTabs.SelectedTab = cpoC1;
		}

		/// <summary>
		/// The parameterless form passes false to the full totalling method;
		/// AdicionarItensPedidoNota calls the full form with true after an import.
		/// </summary>
		private void TotalizaGridProdutos()
		{
			TotalizaGridProdutos(false);
		}

		/// <summary>The client has a SUFRAMA code (ObterMeioPagamentoCliente publishes it).</summary>
		private bool Suframa
		{
			// Only the key's presence counts, not its value, so a stored False still means
			// SUFRAMA.
			get { return Thread.CustomValue.ContainsKey("FrmNFS*Suframa"); }
		}

		/// <summary>The SUFRAMA discount as a fraction: the ICMS rate of the client's state (FrmNFS*AliquotaICMS, stored as a fraction).</summary>
		private decimal PercentualDescontoSuframa
		{
			get
			{
				// Read on every access, so a new value published for the client takes effect at
				// once.
				object aliquota = Thread.CustomValue["FrmNFS*AliquotaICMS"];
				// A null rate gives 0, so no discount applies; otherwise Convert.ToDecimal turns
				// the stored value, for example 0.12, into a 12 percent discount factor.
				return aliquota == null ? 0 : Convert.ToDecimal(aliquota);
			}
		}

		/// <summary>Freight charged to the recipient on the invoice joins its total and the ST base.</summary>
		private bool SomarFrete
		{
			// Computed on every read, so a change of freight responsibility takes effect at the
			// next total.
			get { return FretePorContaDestinatario(); }
		}

		/// <summary>The series chosen numbers its invoices itself.</summary>
		private bool NumeracaoAutomatica
		{
			// The empty-series test comes first and short-circuits, so the integer value is read
			// only from a filled series; an empty series means numbering is not automatic.
			get { return !Utilidades.CampoNulo(componSerie) && VerificarNumeracaoAutomaticaSerie(Utilidades.ObterValorCampoInteiro(componSerie)); }
		}

		/// <summary>With automatic numbering the number is the series' (read-only, not required); otherwise it is typed.</summary>
		private void TratarComportamentoCampoNumero()
		{
			// Read once, so both uses below see the same answer.
			bool automatica = NumeracaoAutomatica;
			// Required is set in every mode, so editing an invoice with an automatic series also
			// leaves Numero optional.
			componNumero.Required = !automatica;
			// Enabling and disabling happen only while creating, so an existing invoice's number
			// stays as loaded.
			if (Utilidades.ModoCriacao(FormCompon))
				Utilidades.HabilitarComponente(componNumero, !automatica);
		}

		/// <summary>The client's data from the server: [0] payment condition, [1] document type, [2] ISS retention, [3] person type, [4] billing note, [5] receiving agent, [6] SUFRAMA.</summary>
		private void IniciarInformacoesCliente()
		{
			// An empty client gives an empty string, which Split turns into one empty entry.
			string dados = Utilidades.CampoNulo(componClienteNota) ? "" : ObterInformacoesCliente(Utilidades.ObterValorCampoInteiro(componClienteNota));
			// Splits on semicolons, so the positions of the server's answer define the meaning of
			// each index.
			infCliente = dados.Split(';');
			// Short answers are padded with the defaults below; answers of seven or more entries
			// are kept as they are, extras included.
			if (infCliente.Length < 7)
			{
				// The defaults give ISS retention "False" and the last three "null" as text. For
				// example, an answer "a;b" becomes a, b, False, empty, null, null, null.
				string[] completo = new string[] { "", "", "False", "", "null", "null", "null" };
				Array.Copy(infCliente, completo, Math.Min(infCliente.Length, completo.Length));
				infCliente = completo;
			}
		}

		private bool InformacaoTipoOperacao(string chave)
		{
			// Only the exact text "S" counts as yes; a missing table, a missing key, "s" or "True"
			// all give false.
			return infTipoOperacao != null && infTipoOperacao.ContainsKey(chave) && Convert.ToString(infTipoOperacao[chave]) == "S";
		}

		private bool TipoOperacaoDestacaICMS()
		{
			return InformacaoTipoOperacao("DestacaICMS");
		}

		private bool TipoOperacaoDestacaIPI()
		{
			return InformacaoTipoOperacao("DestacaIPI");
		}

		/// <summary>A sale (CaracterizaVenda) creates receivables, when the company has its receivables configuration.</summary>
		private bool TipoOperacaoGeraContasReceber()
		{
			// Both conditions must hold: the operation type must be a sale and
			// VerificaParametrosCR must confirm the receivables configuration.
			return InformacaoTipoOperacao("CaracterizaVenda") && VerificaParametrosCR();
		}

		/// <summary>A new invoice always creates its receivables; an edited one only when the user marks that the change affects them.</summary>
		private bool VerificarAlteracaoCamposAfetamContasReceber()
		{
			// In creation mode the check box is not read; in edit mode it alone decides.
			return Utilidades.ModoCriacao(FormCompon) || Utilidades.ObterValorCampoBoolean(componAlteracaoAfetaContasReceber);
		}

		/// <summary>An edited invoice whose receivables were changed after they were created may not change them again.</summary>
		private void CrivoAlteracaoAfetaContasReceber()
		{
			// Only an edited invoice with the box checked asks the server, by its AutoId, whether
			// its receivables were already modified.
			if (Utilidades.ModoEdicao(FormCompon) && Utilidades.ObterValorCampoBoolean(componAlteracaoAfetaContasReceber)
				&& VerificarDocumentoReceberModificado(Utilidades.ObterValorCampoInteiro(componAutoId)))
				Falhar("Os documentos a receber desta nota fiscal já foram alterados; a alteração não pode refazê-los.");
		}

		private void Falhar(string mensagem)
		{
			// The error is recorded on the thread before the throw, so the actions' catch blocks,
			// which raise Unexpected only when nothing is recorded, show this message instead.
			Thread.Exception.Raise("OfficeManager", 6, mensagem);
			// The throw stops the caller at once, so the first failing check ends the save.
			throw new Exception(mensagem);
		}

		private void CrivoNotaFiscalProdutoSemModelo()
		{
			// Counts the list-view rows, so any shown product line, including one marked for
			// deletion, demands a document model.
			if (dgProdutos.Items.Count > 0 && Utilidades.CampoNulo(componModeloDocumento))
				Falhar("Informe o modelo do documento fiscal da nota fiscal de produtos.");
		}

		private void CrivoDataSaidaVersusEmissao()
		{
			// Both dates must be filled; the comparison is strict, so the same day passes.
			// Emission on the 10th with exit on the 9th fails, and exit on the 10th passes.
			if (!Utilidades.CampoNulo(componDataSaida) && !Utilidades.CampoNulo(componDataEmissao)
				&& Utilidades.ObterValorCampoData(componDataSaida) < Utilidades.ObterValorCampoData(componDataEmissao))
				Falhar("A data de saída não pode ser anterior à data de emissão.");
		}

		private void CrivoCFOpItens()
		{
			// VerificarCFOpItens returns the inconsistencies found; an empty list passes.
			System.Collections.ArrayList inconsistencias = VerificarCFOpItens();
			// The list is turned into a string array and joined with ", ", so two entries X and Y
			// end the message as "X, Y".
			if (inconsistencias.Count > 0)
				Falhar("CFOP dos itens diferente do CFOP da nota fiscal: " + string.Join(", ", (string[])inconsistencias.ToArray(typeof(string))));
		}

		private void CrivoNotaFiscalSemItens()
		{
			// Fails only when both grids are empty; a services-only invoice passes.
			if (dgProdutos.Items.Count == 0 && dgServicos.Items.Count == 0)
				Falhar("A nota fiscal não possui itens.");
		}

		/// <summary>The accounting pre-entries, when the accounting interface is on and the operation type posts: balanced and matching the invoice total.</summary>
		private void CrivoPreLancamentosContabeisValidos()
		{
			// Any of three conditions skips the check: no controller, an inactive accounting
			// interface, or an operation type that does not post.
			if (ctrlContabil == null || !ctrlContabil.InterfaceContabilAtiva
				|| !ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota)))
				return;
			// Validates with the emission date and the accounting cutoff date; the result is a
			// warning text, empty when all is well.
			string advertencia = ctrlContabil.ValidarLancamentosContabeis(Utilidades.ObterValorCampoData(componDataEmissao), ObterDataLimiteContabilidade());
			// A warning is only shown; the save is not stopped here.
			if (!string.IsNullOrEmpty(advertencia))
				MessageBox.Show(advertencia, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>An ICMS-bearing operation needs the interstate rate between the company and the client.</summary>
		private void CrivoICMSClienteEmpresa()
		{
			// Asked only when the operation bears ICMS and a client is set; a negative rate from
			// the server means none was found.
			if (TipoOperacaoDestacaICMS() && !Utilidades.CampoNulo(componClienteNota)
				&& ObterICMSClienteEmpresa(Utilidades.ObterValorCampoInteiro(componClienteNota)) < 0)
				Falhar("Não há alíquota de ICMS cadastrada entre o estado da empresa e o do cliente.");
		}

		private void CrivoAtendimentoItem()
		{
			// Runs only when the product item form exists and has a Lotes compound, so invoices
			// whose item form has no lots skip it.
			if (componDgProdutos.GetExpandEntryForm() != null && componDgProdutos.GetExpandEntryForm().FormCompon.CompoundCompons.ContainsKey("Lotes"))
				VerificarAtendimentoItem();
		}

		/// <summary>An ICMS-bearing invoice with products needs its ICMS base.</summary>
		private void CrivoBaseCalculoICMS()
		{
			// Fails only when the ICMS total is positive and the base is zero or less: a total of
			// 18.00 with a base of 0 fails, while a total of 0 passes whatever the base.
			if (TipoOperacaoDestacaICMS() && Utilidades.ObterValorCampoDecimal(componValorTotalICMS) > 0 && Utilidades.ObterValorCampoDecimal(componBaseCalculoICMS) <= 0)
				Falhar("A base de cálculo do ICMS da nota fiscal não foi informada.");
		}

		/// <summary>The client's credit, for an invoice of a sale: a failed analysis stops the save.</summary>
		private void CrivoAnaliseCredito()
		{
			// The save stops only when the analysis answers "NaoTemConfiguracaoVendas"; any other
			// answer lets it continue.
			if (InformacaoTipoOperacao("CaracterizaVenda") && FazAnaliseCreditoCliente() == "NaoTemConfiguracaoVendas")
				Falhar("A empresa não possui configuração de vendas para a análise de crédito do cliente.");
		}

		/// <summary>When the operation type moves stock, each product line must be covered by the warehouse's balance.</summary>
		private void CrivoEstoque()
		{
			// Skipped unless the operation type moves stock and at least one product line exists.
			if (!InformacaoTipoOperacao("AlteraEstoque") || dgProdutos.Items.Count == 0)
				return;
			// Walks the product item form rather than the list view, because the warehouse exists
			// only on the item form.
			BrabevexEntryForm form = componDgProdutos.GetExpandEntryForm().FormCompon;
			// An item form without an Almoxarifado field means there is nothing to check against.
			if (!form.Compons.ContainsKey("Almoxarifado"))
				return;
			// Starts at the first line; the loop then moves one line per list-view row, so the
			// count comes from the grid and the values from the form.
			form.MoveFirstHandler(null, null);
			for (int i = 0; i < dgProdutos.Items.Count; i++)
			{
				// Lines marked for deletion are skipped but still moved past, so the walk stays in
				// step with the grid.
				if (!Utilidades.ModoDelecao(form))
				{
					int material = Utilidades.ObterValorCampoInteiro(form, "MaterialItem");
					decimal quantidade = Utilidades.ObterValorCampoDecimal(form, "Quantidade");
					string almoxarifado = Convert.ToString(Utilidades.ObterChaveAcessoCampoFormulario(form, "Almoxarifado"));
					// The first line whose balance does not cover its quantity fails the save, and
					// the message names the material as the form shows it.
					if (!VerificaEstoqueItem(material, quantidade, almoxarifado))
						Falhar("Saldo em estoque insuficiente para o item " + Utilidades.ObterApresentacaoCampoFormulario(form, "MaterialItem") + ".");
				}
				// Advances even after a skipped line, so each grid row is visited once.
				form.MoveNextHandler(null, null);
			}
		}

		/// <summary>The predominant transported product may not be out of use.</summary>
		private void CrivoProdutoForaUso()
		{
			// Nothing to check without a product.
			if (Utilidades.CampoNulo(componProdutoPredominanteTransporte))
				return;
			Brabevex.Collections.BrabevexHashTable info = new Brabevex.Collections.BrabevexHashTable();
			// The product information arrives as text and is loaded into a key-value table.
			info.LoadString(ObterInformacaoProduto(Utilidades.ObterValorCampoInteiro(componProdutoPredominanteTransporte)));
			// Only the exact text "True" counts as out of use.
			if (Convert.ToString(info["ForaUso"]) == "True")
				Falhar("O produto está fora de uso.");
		}

		/// <summary>The parent invoice is typed only when the operation type's purpose is complementary or a return (finalidade 2 or 4) or a simple return.</summary>
		private void ControlarHabilitacaoNotaMae()
		{
			// A missing operation type gives an empty purpose, which enables nothing on its own.
			string finalidade = infTipoOperacao == null ? "" : Convert.ToString(infTipoOperacao["FinalidadeEmissao"]);
			// Enabled when the purpose is "2" or "4" or when the thread value
			// SimplesRemessaRetorno is "S".
			bool habilitar = finalidade == "2" || finalidade == "4" || Convert.ToString(Thread.CustomValue["SimplesRemessaRetorno"]) == "S";
			Utilidades.HabilitarComponente(componNotaMae, habilitar);
			// A disabled parent invoice is emptied only while creating and only when filled, so an
			// edited invoice keeps its stored reference.
			if (!habilitar && Utilidades.ModoCriacao(FormCompon) && !Utilidades.CampoNulo(componNotaMae))
				componNotaMae.Validate("");
		}

		/// <summary>The order's CFOP, else the operation type's default for the client's location (inside/outside the state, abroad).</summary>
		private void SugerirCFOP(string ekCFOP)
		{
			// An order's CFOP is tried first; an empty argument skips straight to the fallback.
			if (!string.IsNullOrEmpty(ekCFOP))
				componCfopNota.Validate(ekCFOP);
			// The fallback needs an empty CFOP, a loaded operation type and a client.
			if (Utilidades.CampoNulo(componCfopNota) && infTipoOperacao != null && !Utilidades.CampoNulo(componClienteNota))
			{
				// Asks the server where the client stands relative to the company, using the
				// client key and the hidden company's EKValue.
				short local = ObterTipoOperacaoDentroForaEstado(Utilidades.ObterValorCampoInteiro(componClienteNota), Convert.ToString(componEmpresaNota.EKValue));
				// 1 selects the inside-state default, 2 the outside-state one and 3 the abroad
				// one; any other answer gives null and no suggestion.
				string chave = local == 1 ? "CFOPPadraoDentroEstado" : local == 2 ? "CFOPPadraoForaEstado" : local == 3 ? "CFOPPadraoExterior" : null;
				// An empty default in the operation type is skipped, so the CFOP stays empty
				// rather than being cleared.
				if (chave != null && Convert.ToString(infTipoOperacao[chave]).Length > 0)
					componCfopNota.Validate(infTipoOperacao[chave]);
			}
			// Runs whichever way the CFOP was set, so the description follows it.
			SugerirDescricaoCFOP();
		}

		private void SugerirDescricaoCFOP()
		{
			// The description is refreshed when it is empty or when the CFOP changed, so a
			// description typed for an unchanged CFOP is kept.
			if (!Utilidades.CampoNulo(componCfopNota) && (Utilidades.CampoNulo(componDescricaoCFOP) || componCfopNota.ValueChanged))
				componDescricaoCFOP.Validate(ObterDescricaoCFOP(Utilidades.ObterValorCampoInteiro(componCfopNota)));
		}

		/// <summary>The financial nature: the client's (the nature filter of the result entries), else the operation type's.</summary>
		private void SugerirNaturezaFinanceira()
		{
			// Returns when a nature is already set or there is no client, so it never overwrites a
			// choice.
			if (!Utilidades.CampoNulo(componNatureza) || Utilidades.CampoNulo(componClienteNota))
				return;
			// Only the client's nature is looked up here, with 0 as the second argument; an empty
			// answer leaves the field empty.
			string natureza = RecuperarNaturezaParaApuracao(Utilidades.ObterValorCampoInteiro(componClienteNota), 0);
			if (natureza.Length > 0)
				componNatureza.Validate(natureza);
		}

		/// <summary>Adds the order's pending lines (what its invoices do not yet hold) to the products and services grids (through their item forms) and keeps the first order as the invoice's reference (the caller records the order as imported).</summary>
		private void AdicionarItensPedidoNota(PelsaZa.SGE.Vendas.DefinicoesGn.PedidoDataset ds, bool faturadoParcial, int pedido)
		{
			// Only the first order with a header row is kept; later orders add lines but not a new
			// reference.
			if (dsPedido.Pedido.Count == 0 && ds.Pedido.Count > 0)
				dsPedido.Pedido.ImportRow(ds.Pedido[0]);
			// the line refers to the order by its key, which the caller's loop holds for its row of the orders grid (the data set's AutoId holds the order's number, which its messages show)
			bool alterado = false;
			if (ds.ItemProduto.Rows.Count > 0)
			{
				// Lines are added through the product item form, so its own defaults and handlers
				// apply to each line.
				BrabevexEntryForm form = componDgProdutos.GetExpandEntryForm().FormCompon;
				foreach (System.Data.DataRow item in ds.ItemProduto.Rows)
				{
					// Pending quantity: ordered 10 with 4 already invoiced gives 6, and a fully
					// invoiced line (10 and 10) gives 0 and is skipped.
					decimal quantidade = Convert.ToDecimal(item["Quantidade"]) - Convert.ToDecimal(item["QuantidadeFaturada"]);
					if (quantidade <= 0)
						continue;
					// Opens a new line on the item form; the fields below are filled in order, so
					// the material is set before its description is copied.
					form.NewHandler(null, null);
					Utilidades.PreencherCampoFormulario(form, "MaterialItem", item["ProdutoEKey"], true);
					// The description is what the form shows for the material just set, not a
					// value from the order line.
					Utilidades.PreencherCampoFormulario(form, "DescricaoMaterial", Utilidades.ObterApresentacaoCampoFormulario(form, "MaterialItem"));
					Utilidades.PreencherCampoFormulario(form, "UnidadeItem", item["UnidadeEKey"], true);
					Utilidades.PreencherCampoFormulario(form, "Quantidade", quantidade);
					Utilidades.PreencherCampoFormulario(form, "ValorUnitario", item["PrecoUnitario"]);
					// Rounded to two places with Math.Round's default, which rounds to even on a
					// tie: 1 at 2.345 gives 2.34, and 6 at 1.2345 gives 7.41.
					Utilidades.PreencherCampoFormulario(form, "ValorTotal", Math.Round(quantidade * Convert.ToDecimal(item["PrecoUnitario"]), 2));
					Utilidades.PreencherCampoFormulario(form, "AliquotaICMS", item["AliquotaICMS"]);
					Utilidades.PreencherCampoFormulario(form, "AliquotaIPI", item["AliquotaIPI"]);
					// PIS/COFINS rates are the order line's (fractions, typed as percentages); the tax situations the operation type's, as 139 takes them on its import of lines
					Utilidades.PreencherCampoFormulario(form, "AliquotaPIS", Convert.ToDecimal(item["AliquotaPIS"]) * 100, true);
					Utilidades.PreencherCampoFormulario(form, "AliquotaCOFINS", Convert.ToDecimal(item["AliquotaCOFINS"]) * 100, true);
					// The situations come from the operation type only when it is loaded;
					// otherwise the item form keeps its own values.
					if (infTipoOperacao != null)
						foreach (string[] situacao in new string[][] { new string[] { "SituacaoTributariaItemA", "SituacaoTributariaA" }, new string[] { "SituacaoTributariaItemB", "SituacaoTributariaB" },
							new string[] { "SituacaoTributariaPIS", "SituacaoTributariaPIS" }, new string[] { "SituacaoTributariaCOFINS", "SituacaoTributariaCOFINS" } })
							Utilidades.PreencherCampoFormulario(form, situacao[0], infTipoOperacao[situacao[1]], true);
					// Products write the order only when the item form has that field; services
					// below always write it.
					if (form.Compons.ContainsKey("PedidoOrigem"))
						Utilidades.PreencherCampoFormulario(form, "PedidoOrigem", pedido);
					// Each line takes the invoice's CFOP when one is set, so lines added before a
					// CFOP is chosen keep the item form's default.
					if (!Utilidades.CampoNulo(componCfopNota))
						Utilidades.PreencherCampoFormulario(form, "CFOPItem", componCfopNota.EKValue, true);
					// Closes the item form to commit the line before the next one.
					form.CloseHandler(null, null);
					alterado = true;
				}
				// The grid is refilled once after all lines, not once per line; alterado is passed
				// by reference to the fill.
				componDgProdutos.FillHandler(true, ref alterado);
				// Passes true to the full totalling method so the product totals are recomputed
				// after the import.
				TotalizaGridProdutos(true);
			}
			// Services follow the same steps as products, without the tax-situation, PIS and
			// COFINS fields.
			if (ds.ItemServico.Rows.Count > 0)
			{
				BrabevexEntryForm form = componDgServicos.GetExpandEntryForm().FormCompon;
				foreach (System.Data.DataRow item in ds.ItemServico.Rows)
				{
					// Same pending quantity as for products: ordered minus invoiced, with zero or
					// less skipped.
					decimal quantidade = Convert.ToDecimal(item["Quantidade"]) - Convert.ToDecimal(item["QuantidadeFaturada"]);
					if (quantidade <= 0)
						continue;
					form.NewHandler(null, null);
					Utilidades.PreencherCampoFormulario(form, "ServicoItem", item["ServicoEKey"], true);
					Utilidades.PreencherCampoFormulario(form, "UnidadeItem", item["UnidadeEKey"], true);
					Utilidades.PreencherCampoFormulario(form, "Quantidade", quantidade);
					Utilidades.PreencherCampoFormulario(form, "ValorUnitario", item["PrecoUnitario"]);
					// Same two-place rounding to even as the product lines.
					Utilidades.PreencherCampoFormulario(form, "ValorTotal", Math.Round(quantidade * Convert.ToDecimal(item["PrecoUnitario"]), 2));
					Utilidades.PreencherCampoFormulario(form, "AliquotaISS", item["AliquotaISS"]);
					Utilidades.PreencherCampoFormulario(form, "PedidoOrigem", pedido);
					form.CloseHandler(null, null);
					alterado = true;
				}
				// Refilled once after the loop, then the service totals are recomputed.
				componDgServicos.FillHandler(true, ref alterado);
				TotalizaGridServicos();
			}
		}

		/// <summary>Accounting pre-entries left without an account (no revenue account on the item) take the operation's account.</summary>
		private void PreencherContaContabilItensSemConta()
		{
			// Skipped without a controller, with an inactive accounting interface, or when there
			// are no pre-entries.
			if (ctrlContabil == null || !ctrlContabil.InterfaceContabilAtiva || dgPreLancamentosContabeis.Items.Count == 0)
				return;
			// A zero or negative account means none applies, and the lines are left untouched.
			int conta = ObterContaPreLancamentoContabil();
			if (conta <= 0)
				return;
			// Walks the pre-entry item form line by line in step with the grid, as CrivoEstoque
			// does for products.
			BrabevexEntryForm form = componDgPreLancamentosContabeis.GetExpandEntryForm().FormCompon;
			form.MoveFirstHandler(null, null);
			for (int i = 0; i < dgPreLancamentosContabeis.Items.Count; i++)
			{
				// Lines marked for deletion are skipped; on the others only an empty (zero or
				// less) debit or credit account is filled, and an account already set is kept.
				if (!Utilidades.ModoDelecao(form))
					foreach (string campo in new string[] { "ContaDebito", "ContaCredito" })
						if (form.Compons.ContainsKey(campo) && Utilidades.ObterValorCampoInteiro(form, campo) <= 0)
							Utilidades.PreencherCampoFormulario(form, campo, conta);
				// Advances after each grid row, skipped or not.
				form.MoveNextHandler(null, null);
			}
		}

		/// <summary>NF-e: the document model 55.</summary>
		private bool EhNotaFiscalEletronica()
		{
			// Compares the model key as text, so an empty model gives "" and false.
			return Convert.ToString(componModeloDocumento.EKValue) == "55";
		}

		/// <summary>Opens the electronic-invoice file action for the saved invoice.</summary>
		private void GerarArquivoEletronicoNFS()
		{
			// Calls the file-generation action with this form's entry component and thread and no
			// extra argument, so the action works on the invoice the form holds.
			BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("", "ActGerarArquivoEletronicoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarArquivoEletronicoNFS", "", "frm:3247", ""), null, componBrabevexFrm, this.Thread);
		}

		/// <summary>Opens the print action for the saved invoice.</summary>
		private void ImprimirNFS()
		{
			// Same call pattern as the file action, naming the print action instead.
			BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("", "ActImprimirNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActImprimirNFS", "", "frm:2278", ""), null, componBrabevexFrm, this.Thread);
		}
	}
}
