using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>The screen's declarations (FrmNotaFiscalSaidaForm.cs, another version's piece, stays out of the build), its plain layout,
	/// its fields bound to NotaFiscalSaida (frm:1603, served by FrmNotaFiscalSaidaSv) and the handlers no piece of the part holds.</summary>
	public partial class FrmNotaFiscalSaida
	{
		private const string PACOTE_ERRO = "FrmNotaFiscalSaidaCl";
		private const string SITUACAOTRIBUTARIA_A = "SituacaoTributariaA";
		private const string SITUACAOTRIBUTARIA_B = "SituacaoTributariaB";
		private const string SITUACAO_TRIBUTARIA_COFINS = "SituacaoTributariaCOFINS";
		private const string SITUACAO_TRIBUTARIA_IPI = "SituacaoTributariaIPI";
		private const string SITUACAO_TRIBUTARIA_PIS = "SituacaoTributariaPIS";
		private const string NOTA_COMPLEMENTAR = "NotaFiscalComplementar";
		private const string ENQUADRAMENTO_LEGAL_IPI = "EnquadramentoLegalIPI";
		private BrabevexAction brabevexAction;
		private BrabevexAutoNum componAutoId;
		private BrabevexNum componNumero;
		private BrabevexUserObject componEmpresaNota;
		private BrabevexAppObject componSerie;
		private BrabevexUserObject componTipoOperacaoNota;
		private BrabevexUserObject componModeloDocumento;
		private BrabevexAppObject componFinalidadeEmissao;
		private BrabevexDate componDataEmissao;
		private BrabevexDate componDataSaida;
		private BrabevexNum componHoraSaida;
		private BrabevexDate componDataFaturamento;
		private BrabevexUserObject componNotaMae;
		private BrabevexUserObject componEmpresaDestino;
		private BrabevexUserObject componAlmoxarifadoDestino;
		private BrabevexUserObject componNotaFiscalEntradaNota;
		private BrabevexUserObject componFornecedorNFE;
		private BrabevexUserObject componClienteNota;
		private BrabevexUserObject componFornecedor;
		private BrabevexUserObject componNatureza;
		private BrabevexUserObject componAgenteComercialNota;
		private BrabevexUserObject componCfopNota;
		private BrabevexText componDescricaoCFOP;
		private BrabevexUserObject componCondicaoPagamentoNota;
		private BrabevexUserObject componMeioPagamentoNota;
		private BrabevexNum componValorTotalNota;
		private BrabevexNum componValorTotalICMS;
		private BrabevexNum componValorTotalIPI;
		private BrabevexNum componValorTotalISS;
		private BrabevexNum componComissaoAgenteComercial;
		private BrabevexNum componValorTotalPIS;
		private BrabevexNum componValorTotalCOFINS;
		private BrabevexNum componComissaoCoordenador;
		private BrabevexAppObject componSituacaoFiscal;
		private BrabevexBoolean componCancelada;
		private BrabevexUserObject componTransportadorNota;
		private BrabevexText componTransportadorNome;
		private BrabevexText componPlaca;
		private BrabevexText componUFPlacaTransportador;
		private BrabevexUserObject componMunicipioPlaca;
		private BrabevexUserObject componMotoristaTransporte;
		private BrabevexUserObject componTipoEquipamentoTransporte;
		private BrabevexAppObject componResponsavelFrete;
		private BrabevexNum componValorFrete;
		private BrabevexNum componBaseCalculoICMSFrete;
		private BrabevexPercent componAliquotaICMSFrete;
		private BrabevexNum componValorICMSFrete;
		private BrabevexText componMarca;
		private BrabevexNum componPesoBruto;
		private BrabevexNum componPesoLiquido;
		private BrabevexText componQuantidadeVolumes;
		private BrabevexText componNumeroVolumes;
		private BrabevexText componEspecie;
		private BrabevexUserObject componEnderecoEntrega;
		private BrabevexNum componFreteValorST;
		private BrabevexNum componFreteBaseCalculoICMSST;
		private BrabevexPercent componFreteAliquotaICMSST;
		private BrabevexNum componFreteValorICMSST;
		private BrabevexText componOrdemCompraCliente;
		private BrabevexNum componValorTotalDescontoComercial;
		private BrabevexNum componValorTotalICMSDesoneracao;
		private BrabevexNum componDespesas;
		private BrabevexNum componValorSeguro;
		private BrabevexNum componValorEmbalagem;
		private BrabevexNum componBaseCalculoSubstituicao;
		private BrabevexNum componValorICMSSubstituicao;
		private BrabevexUserObject componAreaNegocioNota;
		private BrabevexNum componValorTotalFcpDestino;
		private BrabevexNum componValorTotalIcmsDestino;
		private BrabevexNum componValorTotalIcmsRemetente;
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
		private BrabevexUserObject componMunicipioPrestacaoServico;
		private BrabevexDate componDataExecucaoServico;
		private BrabevexAutoNumColumn componDgServicosAutoID;
		private BrabevexUserObjectColumn componDgServicosServicoItem;
		private BrabevexNumColumn componDgServicosQuantidade;
		private BrabevexUserObjectColumn componDgServicosUnidadeItem;
		private BrabevexNumColumn componDgServicosValorUnitario;
		private BrabevexNumColumn componDgServicosValorTotal;
		private BrabevexUserObjectColumn componDgServicosNFSItem;
		private BrabevexGrid componDgServicos;
		private BrabevexUserObject componObservacaoGeralNota;
		private BrabevexText componObservacoes;
		private BrabevexUserObject componObservacao2;
		private BrabevexText componObservacaoNotasFilhas;
		private BrabevexAutoNumColumn componDgListaTicketsAutoId;
		private BrabevexUserObjectColumn componDgListaTicketsNFS;
		private BrabevexUserObjectColumn componDgListaTicketsTicketPA;
		private BrabevexGrid componDgListaTickets;
		private BrabevexAutoNumColumn componDgImpostosAutoID;
		private BrabevexUserObjectColumn componDgImpostosNFSOrigem;
		private BrabevexUserObjectColumn componDgImpostosImpostoNota;
		private BrabevexPercentColumn componDgImpostosPercentual;
		private BrabevexPercentColumn componDgImpostosPercentualBaseCalculo;
		private BrabevexNumColumn componDgImpostosValorBaseCalculo;
		private BrabevexNumColumn componDgImpostosValor;
		private BrabevexGrid componDgImpostos;
		private BrabevexUserObject componRemetente;
		private BrabevexUserObject componDestinatario;
		private BrabevexUserObject componRedespacho;
		private BrabevexUserObject componExpedidorCarga;
		private BrabevexUserObject componRecebedorCarga;
		private BrabevexText componNaturezaCarga;
		private BrabevexAppObject componTipoServicoTransporteNota;
		private BrabevexAppObject componFormaPagamento;
		private BrabevexUserObject componColeta;
		private BrabevexUserObject componEntrega;
		private BrabevexUserObject componLocalEntrega;
		private BrabevexBoolean componRedespachoFretePago;
		private BrabevexBoolean componCosignatarioFretePago;
		private BrabevexText componCaracteristicaAdicionalTranspo;
		private BrabevexText componCaracteristicaAdicionalServico;
		private BrabevexAppObject componTipoDataProgramadaEntrega;
		private BrabevexDate componDataProgramadaEntrega;
		private BrabevexDate componDataFinalProgramadaEntrega;
		private BrabevexAppObject componTipoHoraProgramadaEntrega;
		private BrabevexNum componHoraProgramadaEntrega;
		private BrabevexNum componHoraFinalProgramadaEntrega;
		private BrabevexUserObject componMunicipioOrigemCalculoFrete;
		private BrabevexUserObject componMunicipioDestinoCalculoFrete;
		private BrabevexText componObservacaoCTe;
		private BrabevexText componCodigoOrigemTransporte;
		private BrabevexAutoNumColumn componDgPontosPassagemAutoId;
		private BrabevexUserObjectColumn componDgPontosPassagemCTe;
		private BrabevexTextColumn componDgPontosPassagemCodigoPassagem;
		private BrabevexTextColumn componDgPontosPassagemCodigoDestino;
		private BrabevexTextColumn componDgPontosPassagemCodigoRotaEntrega;
		private BrabevexGrid componDgPontosPassagem;
		private BrabevexAutoNumColumn componDgVeiculosAutoId;
		private BrabevexUserObjectColumn componDgVeiculosVeiculoAssociado;
		private BrabevexUserObjectColumn componDgVeiculosCTe;
		private BrabevexGrid componDgVeiculos;
		private BrabevexUserObject componProdutoPredominanteTransporte;
		private BrabevexText componOutrasCaracteristicasCarga;
		private BrabevexAutoNumColumn componDgDocumentosOriginariosAutoId;
		private BrabevexUserObjectColumn componDgDocumentosOriginariosCTe;
		private BrabevexAppObjectColumn componDgDocumentosOriginariosTipoDocumentoOriginario;
		private BrabevexTextColumn componDgDocumentosOriginariosNumero;
		private BrabevexTextColumn componDgDocumentosOriginariosChaveAcessoNFe;
		private BrabevexGrid componDgDocumentosOriginarios;
		private BrabevexText componRNTRC;
		private BrabevexDate componDataPrevistaEntregaTransporte;
		private BrabevexText componCTRB;
		private BrabevexText componSerieCTRB;
		private BrabevexBoolean componLotacao;
		private BrabevexBoolean componRetirada;
		private BrabevexText componDetalhesRetirada;
		private BrabevexAutoNumColumn componDgSegurosCargaAutoId;
		private BrabevexUserObjectColumn componDgSegurosCargaCTe;
		private BrabevexAppObjectColumn componDgSegurosCargaResponsavel;
		private BrabevexTextColumn componDgSegurosCargaSeguradora;
		private BrabevexTextColumn componDgSegurosCargaApolice;
		private BrabevexGrid componDgSegurosCarga;
		private BrabevexNum componValorDespacho;
		private BrabevexNum componValorOutros;
		private BrabevexNum componValorPedagio;
		private BrabevexNum componValorSECCAT;
		private BrabevexAutoNumColumn componDgCreditosDebitosComplementaresAutoId;
		private BrabevexUserObjectColumn componDgCreditosDebitosComplementaresNotaFiscalSaida;
		private BrabevexUserObjectColumn componDgCreditosDebitosComplementaresCreditoDebitoComplementar;
		private BrabevexNumColumn componDgCreditosDebitosComplementaresValor;
		private BrabevexGrid componDgCreditosDebitosComplementares;
		private BrabevexAutoNumColumn componDgNFSReferenciadasAutoId;
		private BrabevexUserObjectColumn componDgNFSReferenciadasNotaFiscalComplementar;
		private BrabevexUserObjectColumn componDgNFSReferenciadasNotaFiscalReferencia;
		private BrabevexGrid componDgNFSReferenciadas;
		private BrabevexAutoNumColumn componDgNFEReferenciadasAutoId;
		private BrabevexUserObjectColumn componDgNFEReferenciadasNFSReferenciadora;
		private BrabevexUserObjectColumn componDgNFEReferenciadasNFEReferenciada;
		private BrabevexGrid componDgNFEReferenciadas;
		private BrabevexAutoNumColumn componDgProcessosReferenciadosAutoId;
		private BrabevexUserObjectColumn componDgProcessosReferenciadosNotaFiscal;
		private BrabevexTextColumn componDgProcessosReferenciadosNumero;
		private BrabevexAppObjectColumn componDgProcessosReferenciadosOrigem;
		private BrabevexGrid componDgProcessosReferenciados;
		private BrabevexAutoNumColumn componDgDocumentosArrecadacaoReferenciadosAutoId;
		private BrabevexUserObjectColumn componDgDocumentosArrecadacaoReferenciadosNotaFiscal;
		private BrabevexTextColumn componDgDocumentosArrecadacaoReferenciadosNumeroDocumento;
		private BrabevexNumColumn componDgDocumentosArrecadacaoReferenciadosValor;
		private BrabevexDateColumn componDgDocumentosArrecadacaoReferenciadosDataVencimento;
		private BrabevexGrid componDgDocumentosArrecadacaoReferenciados;
		private BrabevexAutoNumColumn componDgPreLancamentosContabeisAutoId;
		private BrabevexUserObjectColumn componDgPreLancamentosContabeisContaDebito;
		private BrabevexUserObjectColumn componDgPreLancamentosContabeisContaCredito;
		private BrabevexNumColumn componDgPreLancamentosContabeisValor;
		private BrabevexAppObjectColumn componDgPreLancamentosContabeisClassificacao;
		private BrabevexUserObjectColumn componDgPreLancamentosContabeisNFSOrigem;
		private BrabevexGrid componDgPreLancamentosContabeis;
		private BrabevexUserObjectColumn componDgApuracaoContaApuracao;
		private BrabevexUserObjectColumn componDgApuracaoCentroApuracao;
		private BrabevexUserObjectColumn componDgApuracaoDocumentoApuracao;
		private BrabevexUserObjectColumn componDgApuracaoProjeto;
		private BrabevexNumColumn componDgApuracaoValor;
		private BrabevexTextColumn componDgApuracaoHistorico;
		private BrabevexAutoNumColumn componDgApuracaoAutoId;
		private BrabevexGrid componDgApuracao;
		private BrabevexUserObject componEmbarqueUF;
		private BrabevexText componEmbarqueLocal;
		private BrabevexUserObject componLoteExportacaoNota;
		private BrabevexText componRegistroExportacao;
		private BrabevexText componDeclaracaoExportacao;
		private BrabevexText componAtoConcessiorioDrawback;
		private BrabevexAppObject componNaturezaExportacao;
		private BrabevexText componChaveAcessoNFeExportIndireta;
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
		private BrabevexAutoNumColumn componDgProcessosReferenciadosDrawbackAutoId;
		private BrabevexUserObjectColumn componDgProcessosReferenciadosDrawbackNotaFiscal;
		private BrabevexTextColumn componDgProcessosReferenciadosDrawbackNumero;
		private BrabevexAppObjectColumn componDgProcessosReferenciadosDrawbackOrigem;
		private BrabevexGrid componDgProcessosReferenciadosDrawback;
		private BrabevexNum componValorTotalProdutos;
		private BrabevexNum componValorTotalServicos;
		private BrabevexText componChaveAcessoNFe;
		private BrabevexText componMotivoCancelamento;
		private BrabevexUserObject componResponsavelCancelamento;
		private BrabevexBoolean componAlteracaoAfetaContasReceber;
		private BrabevexNum componBaseCalculoCOFINS;
		private BrabevexNum componBaseCalculoPIS;
		private BrabevexNum componBaseCalculoICMS;
		private BrabevexEntryForm componBrabevexFrm;
		private BrabevexHashTable infTipoOperacao;
		private BrabevexHashTable infCliente;
		private BrabevexHashTable cfosPossiveis;
		private decimal valorTotalFcpDestinoProdutos;
		private decimal valorTotalIcmsDestinoProdutos;
		private decimal valorTotalIcmsRemetenteProdutos;
		private decimal valorTotalFcpDestinoServicos;
		private decimal valorTotalIcmsDestinoServicos;
		private decimal valorTotalIcmsRemetenteServicos;
		private bool clienteRetemISS;
		private object clienteLocalizaForaEstado;
		private object clienteLocalizaForaPais;
		private ParametroNotasFiscaisDataset _parametrosSistema;
		private System.ComponentModel.IContainer components;
		private Panel cpoBrabevexRoot;
		private TabControl cpoTabs;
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
		private TextBox cpoCondicaoPagamentoNota;
		private Button btnCondicaoPagamentoNota;
		private Label lblCondicaoPagamentoNotaPF;
		private Label lblMeioPagamentoNota;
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
		private GroupBox cpoGrupoSituacao;
		private Label lblSituacaoFiscal;
		private ComboBox cpoSituacaoFiscal;
		private CheckBox cpoCancelada;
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
		private TabPage cpoTabProduto;
		private LinkLabel lblProdutos;
		private ListView dgProdutos;
		private TabPage cpoTabServico;
		private Label lblMunicipioPrestacaoServico;
		private TextBox cpoMunicipioPrestacaoServico;
		private Button btnMunicipioPrestacaoServico;
		private Label lblMunicipioPrestacaoServicoPF;
		private Label lblDataExecucaoServico;
		private TextBox cpoDataExecucaoServico;
		private LinkLabel lblServicos;
		private ListView dgServicos;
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
		private TabPage cpoTabTicket;
		private LinkLabel lblListaTickets;
		private ListView dgListaTickets;
		private TabPage cpoTabImpostoRetido;
		private LinkLabel lblImpostos;
		private ListView dgImpostos;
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
		private TabPage cpoTabLancamentoContabil;
		private Button btnGerarPLC;
		private LinkLabel lblPreLancamentosContabeis;
		private ListView dgPreLancamentosContabeis;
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
		private TabPage cpoTabAlternativa;
		private Label lblChaveAcessoNFe;
		private TextBox cpoChaveAcessoNFe;
		private CheckBox cpoAlteracaoAfetaContasReceber;
		private Label lblBaseCalculoICMS;
		private TextBox cpoBaseCalculoICMS;
		private Label lblValorTotalProdutos;
		private TextBox cpoValorTotalProdutos;
		private Label lblValorTotalServicos;
		private TextBox cpoValorTotalServicos;
		private Label lblMotivoCancelamento;
		private TextBox cpoMotivoCancelamento;
		private Label lblResponsavelCancelamento;
		private TextBox cpoResponsavelCancelamento;
		private Button btnResponsavelCancelamento;
		private Label lblResponsavelCancelamentoPF;
		private Label lblBaseCalculoCOFINS;
		private TextBox cpoBaseCalculoCOFINS;
		private Label lblBaseCalculoPIS;
		private TextBox cpoBaseCalculoPIS;
		private bool flagNovaNota = false;
		private PelsaZa.SGE.ControleCl.ControleContabilNFS ctrlContabil = null;
		private bool interfaceApuracaoAtiva = false;
		private const string FORM_VERSION = "1";
		private ResourceManager resources = new ResourceManager(typeof(FrmNotaFiscalSaida));

		public FrmNotaFiscalSaida(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose(true);
		}

		/// <summary>Plain layout of the declared controls, container by container, each field a label over its box.</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabCabecalho1 = new System.Windows.Forms.TabPage();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblSerie = new System.Windows.Forms.Label();
			this.cpoSerie = new System.Windows.Forms.ComboBox();
			this.lblTipoOperacaoNota = new System.Windows.Forms.Label();
			this.cpoTipoOperacaoNota = new System.Windows.Forms.TextBox();
			this.btnTipoOperacaoNota = new System.Windows.Forms.Button();
			this.lblTipoOperacaoNotaPF = new System.Windows.Forms.Label();
			this.lblModeloDocumento = new System.Windows.Forms.Label();
			this.cpoModeloDocumento = new System.Windows.Forms.TextBox();
			this.btnModeloDocumento = new System.Windows.Forms.Button();
			this.lblModeloDocumentoPF = new System.Windows.Forms.Label();
			this.lblFinalidadeEmissao = new System.Windows.Forms.Label();
			this.cpoFinalidadeEmissao = new System.Windows.Forms.ComboBox();
			this.lblDataEmissao = new System.Windows.Forms.Label();
			this.cpoDataEmissao = new System.Windows.Forms.TextBox();
			this.lblDataSaida = new System.Windows.Forms.Label();
			this.cpoDataSaida = new System.Windows.Forms.TextBox();
			this.lblHoraSaida = new System.Windows.Forms.Label();
			this.cpoHoraSaida = new System.Windows.Forms.TextBox();
			this.lblDataFaturamento = new System.Windows.Forms.Label();
			this.cpoDataFaturamento = new System.Windows.Forms.TextBox();
			this.lblNotaMae = new System.Windows.Forms.Label();
			this.cpoNotaMae = new System.Windows.Forms.TextBox();
			this.btnNotaMae = new System.Windows.Forms.Button();
			this.lblNotaMaePF = new System.Windows.Forms.Label();
			this.lblEmpresaDestino = new System.Windows.Forms.Label();
			this.cpoEmpresaDestino = new System.Windows.Forms.TextBox();
			this.btnEmpresaDestino = new System.Windows.Forms.Button();
			this.lblEmpresaDestinoPF = new System.Windows.Forms.Label();
			this.lblAlmoxarifadoDestino = new System.Windows.Forms.Label();
			this.cpoAlmoxarifadoDestino = new System.Windows.Forms.TextBox();
			this.btnAlmoxarifadoDestino = new System.Windows.Forms.Button();
			this.lblAlmoxarifadoDestinoPF = new System.Windows.Forms.Label();
			this.lblNotaFiscalEntradaNota = new System.Windows.Forms.Label();
			this.cpoNotaFiscalEntradaNota = new System.Windows.Forms.TextBox();
			this.btnNotaFiscalEntradaNota = new System.Windows.Forms.Button();
			this.lblNotaFiscalEntradaNotaPF = new System.Windows.Forms.Label();
			this.lblFornecedorNFE = new System.Windows.Forms.Label();
			this.cpoFornecedorNFE = new System.Windows.Forms.TextBox();
			this.btnFornecedorNFE = new System.Windows.Forms.Button();
			this.lblFornecedorNFEPF = new System.Windows.Forms.Label();
			this.lblClienteNota = new System.Windows.Forms.Label();
			this.cpoClienteNota = new System.Windows.Forms.TextBox();
			this.btnClienteNota = new System.Windows.Forms.Button();
			this.lblClienteNotaPF = new System.Windows.Forms.Label();
			this.lblFornecedor = new System.Windows.Forms.Label();
			this.cpoFornecedor = new System.Windows.Forms.TextBox();
			this.btnFornecedor = new System.Windows.Forms.Button();
			this.lblFornecedorPF = new System.Windows.Forms.Label();
			this.lblNatureza = new System.Windows.Forms.Label();
			this.cpoNatureza = new System.Windows.Forms.TextBox();
			this.btnNatureza = new System.Windows.Forms.Button();
			this.lblNaturezaPF = new System.Windows.Forms.Label();
			this.lblAgenteComercialNota = new System.Windows.Forms.Label();
			this.cpoAgenteComercialNota = new System.Windows.Forms.TextBox();
			this.btnAgenteComercialNota = new System.Windows.Forms.Button();
			this.lblAgenteComercialNotaPF = new System.Windows.Forms.Label();
			this.lblCfopNota = new System.Windows.Forms.Label();
			this.cpoCfopNota = new System.Windows.Forms.TextBox();
			this.btnCfopNota = new System.Windows.Forms.Button();
			this.lblCfopNotaPF = new System.Windows.Forms.Label();
			this.lblDescricaoCFOP = new System.Windows.Forms.Label();
			this.cpoDescricaoCFOP = new System.Windows.Forms.TextBox();
			this.lblCondicaoPagamentoNota = new System.Windows.Forms.Label();
			this.cpoCondicaoPagamentoNota = new System.Windows.Forms.TextBox();
			this.btnCondicaoPagamentoNota = new System.Windows.Forms.Button();
			this.lblCondicaoPagamentoNotaPF = new System.Windows.Forms.Label();
			this.lblMeioPagamentoNota = new System.Windows.Forms.Label();
			this.cpoMeioPagamentoNota = new System.Windows.Forms.TextBox();
			this.btnMeioPagamentoNota = new System.Windows.Forms.Button();
			this.lblMeioPagamentoNotaPF = new System.Windows.Forms.Label();
			this.lblValorTotalNota = new System.Windows.Forms.Label();
			this.cpoValorTotalNota = new System.Windows.Forms.TextBox();
			this.lblValorTotalICMS = new System.Windows.Forms.Label();
			this.cpoValorTotalICMS = new System.Windows.Forms.TextBox();
			this.lblValorTotalIPI = new System.Windows.Forms.Label();
			this.cpoValorTotalIPI = new System.Windows.Forms.TextBox();
			this.lblValorTotalISS = new System.Windows.Forms.Label();
			this.cpoValorTotalISS = new System.Windows.Forms.TextBox();
			this.lblValorTotalPIS = new System.Windows.Forms.Label();
			this.cpoValorTotalPIS = new System.Windows.Forms.TextBox();
			this.lblValorTotalCOFINS = new System.Windows.Forms.Label();
			this.cpoValorTotalCOFINS = new System.Windows.Forms.TextBox();
			this.cpoGrupoSituacao = new System.Windows.Forms.GroupBox();
			this.lblSituacaoFiscal = new System.Windows.Forms.Label();
			this.cpoSituacaoFiscal = new System.Windows.Forms.ComboBox();
			this.cpoCancelada = new System.Windows.Forms.CheckBox();
			this.cpoTabCabecalho2 = new System.Windows.Forms.TabPage();
			this.cpoFrete = new System.Windows.Forms.GroupBox();
			this.lblTransportadorNota = new System.Windows.Forms.Label();
			this.cpoTransportadorNota = new System.Windows.Forms.TextBox();
			this.btnTransportadorNota = new System.Windows.Forms.Button();
			this.lblTransportadorNotaPF = new System.Windows.Forms.Label();
			this.lblTransportadorNome = new System.Windows.Forms.Label();
			this.cpoTransportadorNome = new System.Windows.Forms.TextBox();
			this.lblPlaca = new System.Windows.Forms.Label();
			this.cpoPlaca = new System.Windows.Forms.TextBox();
			this.lblUFPlacaTransportador = new System.Windows.Forms.Label();
			this.cpoUFPlacaTransportador = new System.Windows.Forms.TextBox();
			this.lblMunicipioPlaca = new System.Windows.Forms.Label();
			this.cpoMunicipioPlaca = new System.Windows.Forms.TextBox();
			this.btnMunicipioPlaca = new System.Windows.Forms.Button();
			this.lblMunicipioPlacaPF = new System.Windows.Forms.Label();
			this.lblMotoristaTransporte = new System.Windows.Forms.Label();
			this.cpoMotoristaTransporte = new System.Windows.Forms.TextBox();
			this.btnMotoristaTransporte = new System.Windows.Forms.Button();
			this.lblMotoristaTransportePF = new System.Windows.Forms.Label();
			this.lblTipoEquipamentoTransporte = new System.Windows.Forms.Label();
			this.cpoTipoEquipamentoTransporte = new System.Windows.Forms.TextBox();
			this.btnTipoEquipamentoTransporte = new System.Windows.Forms.Button();
			this.lblTipoEquipamentoTransportePF = new System.Windows.Forms.Label();
			this.lblResponsavelFrete = new System.Windows.Forms.Label();
			this.cpoResponsavelFrete = new System.Windows.Forms.ComboBox();
			this.lblValorFrete = new System.Windows.Forms.Label();
			this.cpoValorFrete = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoICMSFrete = new System.Windows.Forms.Label();
			this.cpoBaseCalculoICMSFrete = new System.Windows.Forms.TextBox();
			this.lblAliquotaICMSFrete = new System.Windows.Forms.Label();
			this.cpoAliquotaICMSFrete = new System.Windows.Forms.TextBox();
			this.lblValorICMSFrete = new System.Windows.Forms.Label();
			this.cpoValorICMSFrete = new System.Windows.Forms.TextBox();
			this.lblMarca = new System.Windows.Forms.Label();
			this.cpoMarca = new System.Windows.Forms.TextBox();
			this.lblPesoBruto = new System.Windows.Forms.Label();
			this.cpoPesoBruto = new System.Windows.Forms.TextBox();
			this.lblPesoLiquido = new System.Windows.Forms.Label();
			this.cpoPesoLiquido = new System.Windows.Forms.TextBox();
			this.lblQuantidadeVolumes = new System.Windows.Forms.Label();
			this.cpoQuantidadeVolumes = new System.Windows.Forms.TextBox();
			this.lblNumeroVolumes = new System.Windows.Forms.Label();
			this.cpoNumeroVolumes = new System.Windows.Forms.TextBox();
			this.lblEspecie = new System.Windows.Forms.Label();
			this.cpoEspecie = new System.Windows.Forms.TextBox();
			this.lblEnderecoEntrega = new System.Windows.Forms.Label();
			this.cpoEnderecoEntrega = new System.Windows.Forms.TextBox();
			this.btnEnderecoEntrega = new System.Windows.Forms.Button();
			this.lblEnderecoEntregaPF = new System.Windows.Forms.Label();
			this.lblFreteValorST = new System.Windows.Forms.Label();
			this.cpoFreteValorST = new System.Windows.Forms.TextBox();
			this.lblFreteBaseCalculoICMSST = new System.Windows.Forms.Label();
			this.cpoFreteBaseCalculoICMSST = new System.Windows.Forms.TextBox();
			this.lblFreteAliquotaICMSST = new System.Windows.Forms.Label();
			this.cpoFreteAliquotaICMSST = new System.Windows.Forms.TextBox();
			this.lblFreteValorICMSST = new System.Windows.Forms.Label();
			this.cpoFreteValorICMSST = new System.Windows.Forms.TextBox();
			this.lblOrdemCompraCliente = new System.Windows.Forms.Label();
			this.cpoOrdemCompraCliente = new System.Windows.Forms.TextBox();
			this.lblValorTotalDescontoComercial = new System.Windows.Forms.Label();
			this.cpoValorTotalDescontoComercial = new System.Windows.Forms.TextBox();
			this.lblValorTotalICMSDesoneracao = new System.Windows.Forms.Label();
			this.cpoValorTotalICMSDesoneracao = new System.Windows.Forms.TextBox();
			this.lblDespesas = new System.Windows.Forms.Label();
			this.cpoDespesas = new System.Windows.Forms.TextBox();
			this.lblValorSeguro = new System.Windows.Forms.Label();
			this.cpoValorSeguro = new System.Windows.Forms.TextBox();
			this.lblValorEmbalagem = new System.Windows.Forms.Label();
			this.cpoValorEmbalagem = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoSubstituicao = new System.Windows.Forms.Label();
			this.cpoBaseCalculoSubstituicao = new System.Windows.Forms.TextBox();
			this.lblValorICMSSubstituicao = new System.Windows.Forms.Label();
			this.cpoValorICMSSubstituicao = new System.Windows.Forms.TextBox();
			this.lblAreaNegocioNota = new System.Windows.Forms.Label();
			this.cpoAreaNegocioNota = new System.Windows.Forms.TextBox();
			this.btnAreaNegocioNota = new System.Windows.Forms.Button();
			this.lblAreaNegocioNotaPF = new System.Windows.Forms.Label();
			this.lblValorTotalFcpDestino = new System.Windows.Forms.Label();
			this.cpoValorTotalFcpDestino = new System.Windows.Forms.TextBox();
			this.lblValorTotalIcmsDestino = new System.Windows.Forms.Label();
			this.cpoValorTotalIcmsDestino = new System.Windows.Forms.TextBox();
			this.lblValorTotalIcmsRemetente = new System.Windows.Forms.Label();
			this.cpoValorTotalIcmsRemetente = new System.Windows.Forms.TextBox();
			this.cpoTabProduto = new System.Windows.Forms.TabPage();
			this.lblProdutos = new System.Windows.Forms.LinkLabel();
			this.dgProdutos = new System.Windows.Forms.ListView();
			this.cpoTabServico = new System.Windows.Forms.TabPage();
			this.lblMunicipioPrestacaoServico = new System.Windows.Forms.Label();
			this.cpoMunicipioPrestacaoServico = new System.Windows.Forms.TextBox();
			this.btnMunicipioPrestacaoServico = new System.Windows.Forms.Button();
			this.lblMunicipioPrestacaoServicoPF = new System.Windows.Forms.Label();
			this.lblDataExecucaoServico = new System.Windows.Forms.Label();
			this.cpoDataExecucaoServico = new System.Windows.Forms.TextBox();
			this.lblServicos = new System.Windows.Forms.LinkLabel();
			this.dgServicos = new System.Windows.Forms.ListView();
			this.cpoTabObservacoes = new System.Windows.Forms.TabPage();
			this.lblObservacaoGeralNota = new System.Windows.Forms.Label();
			this.cpoObservacaoGeralNota = new System.Windows.Forms.TextBox();
			this.btnObservacaoGeralNota = new System.Windows.Forms.Button();
			this.lblObservacaoGeralNotaPF = new System.Windows.Forms.Label();
			this.lblObservacoes = new System.Windows.Forms.Label();
			this.cpoObservacoes = new System.Windows.Forms.TextBox();
			this.lblObservacao2 = new System.Windows.Forms.Label();
			this.cpoObservacao2 = new System.Windows.Forms.TextBox();
			this.btnObservacao2 = new System.Windows.Forms.Button();
			this.lblObservacao2PF = new System.Windows.Forms.Label();
			this.lblObservacaoNotasFilhas = new System.Windows.Forms.Label();
			this.cpoObservacaoNotasFilhas = new System.Windows.Forms.TextBox();
			this.cpoTabTicket = new System.Windows.Forms.TabPage();
			this.lblListaTickets = new System.Windows.Forms.LinkLabel();
			this.dgListaTickets = new System.Windows.Forms.ListView();
			this.cpoTabImpostoRetido = new System.Windows.Forms.TabPage();
			this.lblImpostos = new System.Windows.Forms.LinkLabel();
			this.dgImpostos = new System.Windows.Forms.ListView();
			this.cpoTabDadosTransporte = new System.Windows.Forms.TabPage();
			this.cpoTabsDadosTransporte = new System.Windows.Forms.TabControl();
			this.cpoTabSubDadosTransporte = new System.Windows.Forms.TabPage();
			this.lblRemetente = new System.Windows.Forms.Label();
			this.cpoRemetente = new System.Windows.Forms.TextBox();
			this.btnRemetente = new System.Windows.Forms.Button();
			this.lblRemetentePF = new System.Windows.Forms.Label();
			this.lblDestinatario = new System.Windows.Forms.Label();
			this.cpoDestinatario = new System.Windows.Forms.TextBox();
			this.btnDestinatario = new System.Windows.Forms.Button();
			this.lblDestinatarioPF = new System.Windows.Forms.Label();
			this.lblRedespacho = new System.Windows.Forms.Label();
			this.cpoRedespacho = new System.Windows.Forms.TextBox();
			this.btnRedespacho = new System.Windows.Forms.Button();
			this.lblRedespachoPF = new System.Windows.Forms.Label();
			this.lblExpedidorCarga = new System.Windows.Forms.Label();
			this.cpoExpedidorCarga = new System.Windows.Forms.TextBox();
			this.btnExpedidorCarga = new System.Windows.Forms.Button();
			this.lblExpedidorCargaPF = new System.Windows.Forms.Label();
			this.lblRecebedorCarga = new System.Windows.Forms.Label();
			this.cpoRecebedorCarga = new System.Windows.Forms.TextBox();
			this.btnRecebedorCarga = new System.Windows.Forms.Button();
			this.lblRecebedorCargaPF = new System.Windows.Forms.Label();
			this.lblNaturezaCarga = new System.Windows.Forms.Label();
			this.cpoNaturezaCarga = new System.Windows.Forms.TextBox();
			this.lblTipoServicoTransporteNota = new System.Windows.Forms.Label();
			this.cpoTipoServicoTransporteNota = new System.Windows.Forms.ComboBox();
			this.lblFormaPagamento = new System.Windows.Forms.Label();
			this.cpoFormaPagamento = new System.Windows.Forms.ComboBox();
			this.lblColeta = new System.Windows.Forms.Label();
			this.cpoColeta = new System.Windows.Forms.TextBox();
			this.btnColeta = new System.Windows.Forms.Button();
			this.lblColetaPF = new System.Windows.Forms.Label();
			this.lblEntrega = new System.Windows.Forms.Label();
			this.cpoEntrega = new System.Windows.Forms.TextBox();
			this.btnEntrega = new System.Windows.Forms.Button();
			this.lblEntregaPF = new System.Windows.Forms.Label();
			this.lblLocalEntrega = new System.Windows.Forms.Label();
			this.cpoLocalEntrega = new System.Windows.Forms.TextBox();
			this.btnLocalEntrega = new System.Windows.Forms.Button();
			this.lblLocalEntregaPF = new System.Windows.Forms.Label();
			this.cpoRedespachoFretePago = new System.Windows.Forms.CheckBox();
			this.cpoCosignatarioFretePago = new System.Windows.Forms.CheckBox();
			this.cpoTabSubDadosTransporteFinsOpCom = new System.Windows.Forms.TabPage();
			this.lblCaracteristicaAdicionalTranspo = new System.Windows.Forms.Label();
			this.cpoCaracteristicaAdicionalTranspo = new System.Windows.Forms.TextBox();
			this.lblCaracteristicaAdicionalServico = new System.Windows.Forms.Label();
			this.cpoCaracteristicaAdicionalServico = new System.Windows.Forms.TextBox();
			this.cpoGrupoProgramacaoEntrega = new System.Windows.Forms.GroupBox();
			this.lblTipoDataProgramadaEntrega = new System.Windows.Forms.Label();
			this.cpoTipoDataProgramadaEntrega = new System.Windows.Forms.ComboBox();
			this.lblDataProgramadaEntrega = new System.Windows.Forms.Label();
			this.cpoDataProgramadaEntrega = new System.Windows.Forms.TextBox();
			this.lblDataFinalProgramadaEntrega = new System.Windows.Forms.Label();
			this.cpoDataFinalProgramadaEntrega = new System.Windows.Forms.TextBox();
			this.lblTipoHoraProgramadaEntrega = new System.Windows.Forms.Label();
			this.cpoTipoHoraProgramadaEntrega = new System.Windows.Forms.ComboBox();
			this.lblHoraProgramadaEntrega = new System.Windows.Forms.Label();
			this.cpoHoraProgramadaEntrega = new System.Windows.Forms.TextBox();
			this.lblHoraFinalProgramadaEntrega = new System.Windows.Forms.Label();
			this.cpoHoraFinalProgramadaEntrega = new System.Windows.Forms.TextBox();
			this.lblMunicipioOrigemCalculoFrete = new System.Windows.Forms.Label();
			this.cpoMunicipioOrigemCalculoFrete = new System.Windows.Forms.TextBox();
			this.btnMunicipioOrigemCalculoFrete = new System.Windows.Forms.Button();
			this.lblMunicipioOrigemCalculoFretePF = new System.Windows.Forms.Label();
			this.lblMunicipioDestinoCalculoFrete = new System.Windows.Forms.Label();
			this.cpoMunicipioDestinoCalculoFrete = new System.Windows.Forms.TextBox();
			this.btnMunicipioDestinoCalculoFrete = new System.Windows.Forms.Button();
			this.lblMunicipioDestinoCalculoFretePF = new System.Windows.Forms.Label();
			this.lblObservacaoCTe = new System.Windows.Forms.Label();
			this.cpoObservacaoCTe = new System.Windows.Forms.TextBox();
			this.cpoTabSubDadosTransporteFluxo = new System.Windows.Forms.TabPage();
			this.lblCodigoOrigemTransporte = new System.Windows.Forms.Label();
			this.cpoCodigoOrigemTransporte = new System.Windows.Forms.TextBox();
			this.lblPontosPassagem = new System.Windows.Forms.LinkLabel();
			this.dgPontosPassagem = new System.Windows.Forms.ListView();
			this.lblVeiculos = new System.Windows.Forms.LinkLabel();
			this.dgVeiculos = new System.Windows.Forms.ListView();
			this.cpoTabSubDadosTransporteDocOriginar = new System.Windows.Forms.TabPage();
			this.lblProdutoPredominanteTransporte = new System.Windows.Forms.Label();
			this.cpoProdutoPredominanteTransporte = new System.Windows.Forms.TextBox();
			this.btnProdutoPredominanteTransporte = new System.Windows.Forms.Button();
			this.lblProdutoPredominanteTransportePF = new System.Windows.Forms.Label();
			this.lblOutrasCaracteristicasCarga = new System.Windows.Forms.Label();
			this.cpoOutrasCaracteristicasCarga = new System.Windows.Forms.TextBox();
			this.lblDocumentosOriginarios = new System.Windows.Forms.LinkLabel();
			this.dgDocumentosOriginarios = new System.Windows.Forms.ListView();
			this.cpoTabSubDadosTransporteSeguroModal = new System.Windows.Forms.TabPage();
			this.cpoGrupoModalRodoviario = new System.Windows.Forms.GroupBox();
			this.lblRNTRC = new System.Windows.Forms.Label();
			this.cpoRNTRC = new System.Windows.Forms.TextBox();
			this.lblDataPrevistaEntregaTransporte = new System.Windows.Forms.Label();
			this.cpoDataPrevistaEntregaTransporte = new System.Windows.Forms.TextBox();
			this.lblCTRB = new System.Windows.Forms.Label();
			this.cpoCTRB = new System.Windows.Forms.TextBox();
			this.lblSerieCTRB = new System.Windows.Forms.Label();
			this.cpoSerieCTRB = new System.Windows.Forms.TextBox();
			this.cpoLotacao = new System.Windows.Forms.CheckBox();
			this.cpoGrupoRetirada = new System.Windows.Forms.GroupBox();
			this.cpoRetirada = new System.Windows.Forms.CheckBox();
			this.lblDetalhesRetirada = new System.Windows.Forms.Label();
			this.cpoDetalhesRetirada = new System.Windows.Forms.TextBox();
			this.cpoGrupoSeguro = new System.Windows.Forms.GroupBox();
			this.lblSegurosCarga = new System.Windows.Forms.LinkLabel();
			this.dgSegurosCarga = new System.Windows.Forms.ListView();
			this.cpoTabSubDadosTransporteModelo08 = new System.Windows.Forms.TabPage();
			this.lblValorDespacho = new System.Windows.Forms.Label();
			this.cpoValorDespacho = new System.Windows.Forms.TextBox();
			this.lblValorOutros = new System.Windows.Forms.Label();
			this.cpoValorOutros = new System.Windows.Forms.TextBox();
			this.lblValorPedagio = new System.Windows.Forms.Label();
			this.cpoValorPedagio = new System.Windows.Forms.TextBox();
			this.lblValorSECCAT = new System.Windows.Forms.Label();
			this.cpoValorSECCAT = new System.Windows.Forms.TextBox();
			this.cpoTabCreditoDebitoComplementar = new System.Windows.Forms.TabPage();
			this.lblCreditosDebitosComplementares = new System.Windows.Forms.LinkLabel();
			this.dgCreditosDebitosComplementares = new System.Windows.Forms.ListView();
			this.cpoTabNotaFiscalReferencia = new System.Windows.Forms.TabPage();
			this.lblNFSReferenciadas = new System.Windows.Forms.LinkLabel();
			this.dgNFSReferenciadas = new System.Windows.Forms.ListView();
			this.lblNFEReferenciadas = new System.Windows.Forms.LinkLabel();
			this.dgNFEReferenciadas = new System.Windows.Forms.ListView();
			this.cpoTabProcessosDAE = new System.Windows.Forms.TabPage();
			this.lblProcessosReferenciados = new System.Windows.Forms.LinkLabel();
			this.dgProcessosReferenciados = new System.Windows.Forms.ListView();
			this.lblDocumentosArrecadacaoReferenciados = new System.Windows.Forms.LinkLabel();
			this.dgDocumentosArrecadacaoReferenciados = new System.Windows.Forms.ListView();
			this.cpoTabLancamentoContabil = new System.Windows.Forms.TabPage();
			this.btnGerarPLC = new System.Windows.Forms.Button();
			this.lblPreLancamentosContabeis = new System.Windows.Forms.LinkLabel();
			this.dgPreLancamentosContabeis = new System.Windows.Forms.ListView();
			this.cpoTabApuracaoResultados = new System.Windows.Forms.TabPage();
			this.btnTotalDocumento = new System.Windows.Forms.Label();
			this.btnValorTotalDocumento = new System.Windows.Forms.Label();
			this.btnTotalLancado = new System.Windows.Forms.Label();
			this.btnValorTotalLancado = new System.Windows.Forms.Label();
			this.btnPendente = new System.Windows.Forms.Label();
			this.btnValorTotalPendente = new System.Windows.Forms.Label();
			this.btnGerarPLAR = new System.Windows.Forms.Button();
			this.lblApuracao = new System.Windows.Forms.LinkLabel();
			this.dgApuracao = new System.Windows.Forms.ListView();
			this.cpoTabExportacao = new System.Windows.Forms.TabPage();
			this.lblEmbarqueUF = new System.Windows.Forms.Label();
			this.cpoEmbarqueUF = new System.Windows.Forms.TextBox();
			this.btnEmbarqueUF = new System.Windows.Forms.Button();
			this.lblEmbarqueUFPF = new System.Windows.Forms.Label();
			this.lblEmbarqueLocal = new System.Windows.Forms.Label();
			this.cpoEmbarqueLocal = new System.Windows.Forms.TextBox();
			this.lblLoteExportacaoNota = new System.Windows.Forms.Label();
			this.cpoLoteExportacaoNota = new System.Windows.Forms.TextBox();
			this.btnLoteExportacaoNota = new System.Windows.Forms.Button();
			this.lblLoteExportacaoNotaPF = new System.Windows.Forms.Label();
			this.lblRegistroExportacao = new System.Windows.Forms.Label();
			this.cpoRegistroExportacao = new System.Windows.Forms.TextBox();
			this.lblDeclaracaoExportacao = new System.Windows.Forms.Label();
			this.cpoDeclaracaoExportacao = new System.Windows.Forms.TextBox();
			this.lblAtoConcessiorioDrawback = new System.Windows.Forms.Label();
			this.cpoAtoConcessiorioDrawback = new System.Windows.Forms.TextBox();
			this.lblNaturezaExportacao = new System.Windows.Forms.Label();
			this.cpoNaturezaExportacao = new System.Windows.Forms.ComboBox();
			this.lblChaveAcessoNFeExportIndireta = new System.Windows.Forms.Label();
			this.cpoChaveAcessoNFeExportIndireta = new System.Windows.Forms.TextBox();
			this.cpoTabControleEmpreiteiros = new System.Windows.Forms.TabPage();
			this.lblEmpreiteiro = new System.Windows.Forms.Label();
			this.cpoEmpreiteiro = new System.Windows.Forms.TextBox();
			this.btnEmpreiteiro = new System.Windows.Forms.Button();
			this.lblEmpreiteiroPF = new System.Windows.Forms.Label();
			this.lblEmpreiteiroVolumeDescarregado = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroVolumeDescarregado = new System.Windows.Forms.TextBox();
			this.lblEmpreiteiroValorUnitarioVolume = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroValorUnitarioVolume = new System.Windows.Forms.TextBox();
			this.lblEmpreiteiroPesoDescarregado = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroPesoDescarregado = new System.Windows.Forms.TextBox();
			this.lblEmpreiteiroValorUnitarioPeso = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroValorUnitarioPeso = new System.Windows.Forms.TextBox();
			this.lblEmpreiteiroValorTotal = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroValorTotal = new System.Windows.Forms.TextBox();
			this.lblEmpreiteiroValorCTRC = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroValorCTRC = new System.Windows.Forms.TextBox();
			this.lblEmpreiteiroData = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroData = new System.Windows.Forms.TextBox();
			this.lblEmpreiteiroContaApuracao = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroContaApuracao = new System.Windows.Forms.TextBox();
			this.btnEmpreiteiroContaApuracao = new System.Windows.Forms.Button();
			this.lblEmpreiteiroContaApuracaoPF = new System.Windows.Forms.Label();
			this.lblEmpreiteiroCentroResultado = new System.Windows.Forms.Label();
			this.cpoEmpreiteiroCentroResultado = new System.Windows.Forms.TextBox();
			this.btnEmpreiteiroCentroResultado = new System.Windows.Forms.Button();
			this.lblEmpreiteiroCentroResultadoPF = new System.Windows.Forms.Label();
			this.cpoTabSilvicultura = new System.Windows.Forms.TabPage();
			this.lblRomaneio = new System.Windows.Forms.Label();
			this.cpoRomaneio = new System.Windows.Forms.TextBox();
			this.btnRomaneio = new System.Windows.Forms.Button();
			this.lblRomaneioPF = new System.Windows.Forms.Label();
			this.cpoTabDrawback = new System.Windows.Forms.TabPage();
			this.lblProcessosReferenciadosDrawback = new System.Windows.Forms.LinkLabel();
			this.dgProcessosReferenciadosDrawback = new System.Windows.Forms.ListView();
			this.cpoTabAlternativa = new System.Windows.Forms.TabPage();
			this.lblChaveAcessoNFe = new System.Windows.Forms.Label();
			this.cpoChaveAcessoNFe = new System.Windows.Forms.TextBox();
			this.cpoAlteracaoAfetaContasReceber = new System.Windows.Forms.CheckBox();
			this.lblBaseCalculoICMS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoICMS = new System.Windows.Forms.TextBox();
			this.lblValorTotalProdutos = new System.Windows.Forms.Label();
			this.cpoValorTotalProdutos = new System.Windows.Forms.TextBox();
			this.lblValorTotalServicos = new System.Windows.Forms.Label();
			this.cpoValorTotalServicos = new System.Windows.Forms.TextBox();
			this.lblMotivoCancelamento = new System.Windows.Forms.Label();
			this.cpoMotivoCancelamento = new System.Windows.Forms.TextBox();
			this.lblResponsavelCancelamento = new System.Windows.Forms.Label();
			this.cpoResponsavelCancelamento = new System.Windows.Forms.TextBox();
			this.btnResponsavelCancelamento = new System.Windows.Forms.Button();
			this.lblResponsavelCancelamentoPF = new System.Windows.Forms.Label();
			this.lblBaseCalculoCOFINS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoCOFINS = new System.Windows.Forms.TextBox();
			this.lblBaseCalculoPIS = new System.Windows.Forms.Label();
			this.cpoBaseCalculoPIS = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			this.cpoTabCabecalho1.Name = "cpoTabCabecalho1";
			this.cpoTabCabecalho1.Text = "Nota Fiscal";
			this.cpoTabCabecalho1.AutoScroll = true;
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Size = new System.Drawing.Size(280, 17);
			this.lblNumero.Text = "Número";
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.Size = new System.Drawing.Size(120, 21);
			this.cpoNumero.TabIndex = 1;
			this.lblSerie.Name = "lblSerie";
			this.lblSerie.Location = new System.Drawing.Point(386, 10);
			this.lblSerie.Size = new System.Drawing.Size(280, 17);
			this.lblSerie.Text = "Série";
			this.cpoSerie.Name = "cpoSerie";
			this.cpoSerie.Location = new System.Drawing.Point(386, 27);
			this.cpoSerie.Size = new System.Drawing.Size(200, 21);
			this.cpoSerie.TabIndex = 2;
			this.cpoSerie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblTipoOperacaoNota.Name = "lblTipoOperacaoNota";
			this.lblTipoOperacaoNota.Location = new System.Drawing.Point(10, 56);
			this.lblTipoOperacaoNota.Size = new System.Drawing.Size(280, 17);
			this.lblTipoOperacaoNota.Text = "Tipo de Operação";
			this.cpoTipoOperacaoNota.Name = "cpoTipoOperacaoNota";
			this.cpoTipoOperacaoNota.Location = new System.Drawing.Point(10, 73);
			this.cpoTipoOperacaoNota.Size = new System.Drawing.Size(120, 21);
			this.cpoTipoOperacaoNota.TabIndex = 3;
			this.btnTipoOperacaoNota.Name = "btnTipoOperacaoNota";
			this.btnTipoOperacaoNota.Location = new System.Drawing.Point(130, 73);
			this.btnTipoOperacaoNota.Size = new System.Drawing.Size(21, 21);
			this.btnTipoOperacaoNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnTipoOperacaoNota.ImageIndex = 12;
			this.btnTipoOperacaoNota.TabStop = false;
			this.lblTipoOperacaoNotaPF.Name = "lblTipoOperacaoNotaPF";
			this.lblTipoOperacaoNotaPF.Location = new System.Drawing.Point(153, 73);
			this.lblTipoOperacaoNotaPF.Size = new System.Drawing.Size(570, 21);
			this.lblTipoOperacaoNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblModeloDocumento.Name = "lblModeloDocumento";
			this.lblModeloDocumento.Location = new System.Drawing.Point(10, 102);
			this.lblModeloDocumento.Size = new System.Drawing.Size(280, 17);
			this.lblModeloDocumento.Text = "Modelo do Documento";
			this.cpoModeloDocumento.Name = "cpoModeloDocumento";
			this.cpoModeloDocumento.Location = new System.Drawing.Point(10, 119);
			this.cpoModeloDocumento.Size = new System.Drawing.Size(120, 21);
			this.cpoModeloDocumento.TabIndex = 4;
			this.btnModeloDocumento.Name = "btnModeloDocumento";
			this.btnModeloDocumento.Location = new System.Drawing.Point(130, 119);
			this.btnModeloDocumento.Size = new System.Drawing.Size(21, 21);
			this.btnModeloDocumento.ImageList = this.Thread.Presentation.ImageList;
			this.btnModeloDocumento.ImageIndex = 12;
			this.btnModeloDocumento.TabStop = false;
			this.lblModeloDocumentoPF.Name = "lblModeloDocumentoPF";
			this.lblModeloDocumentoPF.Location = new System.Drawing.Point(153, 119);
			this.lblModeloDocumentoPF.Size = new System.Drawing.Size(570, 21);
			this.lblModeloDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFinalidadeEmissao.Name = "lblFinalidadeEmissao";
			this.lblFinalidadeEmissao.Location = new System.Drawing.Point(10, 148);
			this.lblFinalidadeEmissao.Size = new System.Drawing.Size(280, 17);
			this.lblFinalidadeEmissao.Text = "Finalidade";
			this.cpoFinalidadeEmissao.Name = "cpoFinalidadeEmissao";
			this.cpoFinalidadeEmissao.Location = new System.Drawing.Point(10, 165);
			this.cpoFinalidadeEmissao.Size = new System.Drawing.Size(200, 21);
			this.cpoFinalidadeEmissao.TabIndex = 5;
			this.cpoFinalidadeEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblDataEmissao.Name = "lblDataEmissao";
			this.lblDataEmissao.Location = new System.Drawing.Point(386, 148);
			this.lblDataEmissao.Size = new System.Drawing.Size(280, 17);
			this.lblDataEmissao.Text = "Data de Emissão";
			this.cpoDataEmissao.Name = "cpoDataEmissao";
			this.cpoDataEmissao.Location = new System.Drawing.Point(386, 165);
			this.cpoDataEmissao.Size = new System.Drawing.Size(120, 21);
			this.cpoDataEmissao.TabIndex = 6;
			this.lblDataSaida.Name = "lblDataSaida";
			this.lblDataSaida.Location = new System.Drawing.Point(10, 194);
			this.lblDataSaida.Size = new System.Drawing.Size(280, 17);
			this.lblDataSaida.Text = "Data de Saída";
			this.cpoDataSaida.Name = "cpoDataSaida";
			this.cpoDataSaida.Location = new System.Drawing.Point(10, 211);
			this.cpoDataSaida.Size = new System.Drawing.Size(120, 21);
			this.cpoDataSaida.TabIndex = 7;
			this.lblHoraSaida.Name = "lblHoraSaida";
			this.lblHoraSaida.Location = new System.Drawing.Point(386, 194);
			this.lblHoraSaida.Size = new System.Drawing.Size(280, 17);
			this.lblHoraSaida.Text = "Hora de Saída";
			this.cpoHoraSaida.Name = "cpoHoraSaida";
			this.cpoHoraSaida.Location = new System.Drawing.Point(386, 211);
			this.cpoHoraSaida.Size = new System.Drawing.Size(120, 21);
			this.cpoHoraSaida.TabIndex = 8;
			this.lblDataFaturamento.Name = "lblDataFaturamento";
			this.lblDataFaturamento.Location = new System.Drawing.Point(10, 240);
			this.lblDataFaturamento.Size = new System.Drawing.Size(280, 17);
			this.lblDataFaturamento.Text = "Data de Faturamento";
			this.cpoDataFaturamento.Name = "cpoDataFaturamento";
			this.cpoDataFaturamento.Location = new System.Drawing.Point(10, 257);
			this.cpoDataFaturamento.Size = new System.Drawing.Size(120, 21);
			this.cpoDataFaturamento.TabIndex = 9;
			this.lblNotaMae.Name = "lblNotaMae";
			this.lblNotaMae.Location = new System.Drawing.Point(10, 286);
			this.lblNotaMae.Size = new System.Drawing.Size(280, 17);
			this.lblNotaMae.Text = "Nota Mãe";
			this.cpoNotaMae.Name = "cpoNotaMae";
			this.cpoNotaMae.Location = new System.Drawing.Point(10, 303);
			this.cpoNotaMae.Size = new System.Drawing.Size(120, 21);
			this.cpoNotaMae.TabIndex = 10;
			this.btnNotaMae.Name = "btnNotaMae";
			this.btnNotaMae.Location = new System.Drawing.Point(130, 303);
			this.btnNotaMae.Size = new System.Drawing.Size(21, 21);
			this.btnNotaMae.ImageList = this.Thread.Presentation.ImageList;
			this.btnNotaMae.ImageIndex = 12;
			this.btnNotaMae.TabStop = false;
			this.lblNotaMaePF.Name = "lblNotaMaePF";
			this.lblNotaMaePF.Location = new System.Drawing.Point(153, 303);
			this.lblNotaMaePF.Size = new System.Drawing.Size(570, 21);
			this.lblNotaMaePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmpresaDestino.Name = "lblEmpresaDestino";
			this.lblEmpresaDestino.Location = new System.Drawing.Point(10, 332);
			this.lblEmpresaDestino.Size = new System.Drawing.Size(280, 17);
			this.lblEmpresaDestino.Text = "Empresa de Destino";
			this.cpoEmpresaDestino.Name = "cpoEmpresaDestino";
			this.cpoEmpresaDestino.Location = new System.Drawing.Point(10, 349);
			this.cpoEmpresaDestino.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpresaDestino.TabIndex = 11;
			this.btnEmpresaDestino.Name = "btnEmpresaDestino";
			this.btnEmpresaDestino.Location = new System.Drawing.Point(130, 349);
			this.btnEmpresaDestino.Size = new System.Drawing.Size(21, 21);
			this.btnEmpresaDestino.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmpresaDestino.ImageIndex = 12;
			this.btnEmpresaDestino.TabStop = false;
			this.lblEmpresaDestinoPF.Name = "lblEmpresaDestinoPF";
			this.lblEmpresaDestinoPF.Location = new System.Drawing.Point(153, 349);
			this.lblEmpresaDestinoPF.Size = new System.Drawing.Size(570, 21);
			this.lblEmpresaDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAlmoxarifadoDestino.Name = "lblAlmoxarifadoDestino";
			this.lblAlmoxarifadoDestino.Location = new System.Drawing.Point(10, 378);
			this.lblAlmoxarifadoDestino.Size = new System.Drawing.Size(280, 17);
			this.lblAlmoxarifadoDestino.Text = "Almoxarifado de Destino";
			this.cpoAlmoxarifadoDestino.Name = "cpoAlmoxarifadoDestino";
			this.cpoAlmoxarifadoDestino.Location = new System.Drawing.Point(10, 395);
			this.cpoAlmoxarifadoDestino.Size = new System.Drawing.Size(120, 21);
			this.cpoAlmoxarifadoDestino.TabIndex = 12;
			this.btnAlmoxarifadoDestino.Name = "btnAlmoxarifadoDestino";
			this.btnAlmoxarifadoDestino.Location = new System.Drawing.Point(130, 395);
			this.btnAlmoxarifadoDestino.Size = new System.Drawing.Size(21, 21);
			this.btnAlmoxarifadoDestino.ImageList = this.Thread.Presentation.ImageList;
			this.btnAlmoxarifadoDestino.ImageIndex = 12;
			this.btnAlmoxarifadoDestino.TabStop = false;
			this.lblAlmoxarifadoDestinoPF.Name = "lblAlmoxarifadoDestinoPF";
			this.lblAlmoxarifadoDestinoPF.Location = new System.Drawing.Point(153, 395);
			this.lblAlmoxarifadoDestinoPF.Size = new System.Drawing.Size(570, 21);
			this.lblAlmoxarifadoDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNotaFiscalEntradaNota.Name = "lblNotaFiscalEntradaNota";
			this.lblNotaFiscalEntradaNota.Location = new System.Drawing.Point(10, 424);
			this.lblNotaFiscalEntradaNota.Size = new System.Drawing.Size(280, 17);
			this.lblNotaFiscalEntradaNota.Text = "NF de Entrada Referente";
			this.cpoNotaFiscalEntradaNota.Name = "cpoNotaFiscalEntradaNota";
			this.cpoNotaFiscalEntradaNota.Location = new System.Drawing.Point(10, 441);
			this.cpoNotaFiscalEntradaNota.Size = new System.Drawing.Size(120, 21);
			this.cpoNotaFiscalEntradaNota.TabIndex = 13;
			this.btnNotaFiscalEntradaNota.Name = "btnNotaFiscalEntradaNota";
			this.btnNotaFiscalEntradaNota.Location = new System.Drawing.Point(130, 441);
			this.btnNotaFiscalEntradaNota.Size = new System.Drawing.Size(21, 21);
			this.btnNotaFiscalEntradaNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnNotaFiscalEntradaNota.ImageIndex = 12;
			this.btnNotaFiscalEntradaNota.TabStop = false;
			this.lblNotaFiscalEntradaNotaPF.Name = "lblNotaFiscalEntradaNotaPF";
			this.lblNotaFiscalEntradaNotaPF.Location = new System.Drawing.Point(153, 441);
			this.lblNotaFiscalEntradaNotaPF.Size = new System.Drawing.Size(570, 21);
			this.lblNotaFiscalEntradaNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFornecedorNFE.Name = "lblFornecedorNFE";
			this.lblFornecedorNFE.Location = new System.Drawing.Point(10, 470);
			this.lblFornecedorNFE.Size = new System.Drawing.Size(280, 17);
			this.lblFornecedorNFE.Text = "Fornecedor da NF de Entrada";
			this.cpoFornecedorNFE.Name = "cpoFornecedorNFE";
			this.cpoFornecedorNFE.Location = new System.Drawing.Point(10, 487);
			this.cpoFornecedorNFE.Size = new System.Drawing.Size(120, 21);
			this.cpoFornecedorNFE.TabIndex = 14;
			this.btnFornecedorNFE.Name = "btnFornecedorNFE";
			this.btnFornecedorNFE.Location = new System.Drawing.Point(130, 487);
			this.btnFornecedorNFE.Size = new System.Drawing.Size(21, 21);
			this.btnFornecedorNFE.ImageList = this.Thread.Presentation.ImageList;
			this.btnFornecedorNFE.ImageIndex = 12;
			this.btnFornecedorNFE.TabStop = false;
			this.lblFornecedorNFEPF.Name = "lblFornecedorNFEPF";
			this.lblFornecedorNFEPF.Location = new System.Drawing.Point(153, 487);
			this.lblFornecedorNFEPF.Size = new System.Drawing.Size(570, 21);
			this.lblFornecedorNFEPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClienteNota.Name = "lblClienteNota";
			this.lblClienteNota.Location = new System.Drawing.Point(10, 516);
			this.lblClienteNota.Size = new System.Drawing.Size(280, 17);
			this.lblClienteNota.Text = "Cliente";
			this.cpoClienteNota.Name = "cpoClienteNota";
			this.cpoClienteNota.Location = new System.Drawing.Point(10, 533);
			this.cpoClienteNota.Size = new System.Drawing.Size(120, 21);
			this.cpoClienteNota.TabIndex = 15;
			this.btnClienteNota.Name = "btnClienteNota";
			this.btnClienteNota.Location = new System.Drawing.Point(130, 533);
			this.btnClienteNota.Size = new System.Drawing.Size(21, 21);
			this.btnClienteNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnClienteNota.ImageIndex = 12;
			this.btnClienteNota.TabStop = false;
			this.lblClienteNotaPF.Name = "lblClienteNotaPF";
			this.lblClienteNotaPF.Location = new System.Drawing.Point(153, 533);
			this.lblClienteNotaPF.Size = new System.Drawing.Size(570, 21);
			this.lblClienteNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFornecedor.Name = "lblFornecedor";
			this.lblFornecedor.Location = new System.Drawing.Point(10, 562);
			this.lblFornecedor.Size = new System.Drawing.Size(280, 17);
			this.lblFornecedor.Text = "Fornecedor";
			this.cpoFornecedor.Name = "cpoFornecedor";
			this.cpoFornecedor.Location = new System.Drawing.Point(10, 579);
			this.cpoFornecedor.Size = new System.Drawing.Size(120, 21);
			this.cpoFornecedor.TabIndex = 16;
			this.btnFornecedor.Name = "btnFornecedor";
			this.btnFornecedor.Location = new System.Drawing.Point(130, 579);
			this.btnFornecedor.Size = new System.Drawing.Size(21, 21);
			this.btnFornecedor.ImageList = this.Thread.Presentation.ImageList;
			this.btnFornecedor.ImageIndex = 12;
			this.btnFornecedor.TabStop = false;
			this.lblFornecedorPF.Name = "lblFornecedorPF";
			this.lblFornecedorPF.Location = new System.Drawing.Point(153, 579);
			this.lblFornecedorPF.Size = new System.Drawing.Size(570, 21);
			this.lblFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNatureza.Name = "lblNatureza";
			this.lblNatureza.Location = new System.Drawing.Point(10, 608);
			this.lblNatureza.Size = new System.Drawing.Size(280, 17);
			this.lblNatureza.Text = "Natureza";
			this.cpoNatureza.Name = "cpoNatureza";
			this.cpoNatureza.Location = new System.Drawing.Point(10, 625);
			this.cpoNatureza.Size = new System.Drawing.Size(300, 21);
			this.cpoNatureza.TabIndex = 17;
			this.btnNatureza.Name = "btnNatureza";
			this.btnNatureza.Location = new System.Drawing.Point(310, 625);
			this.btnNatureza.Size = new System.Drawing.Size(21, 21);
			this.btnNatureza.ImageList = this.Thread.Presentation.ImageList;
			this.btnNatureza.ImageIndex = 12;
			this.btnNatureza.TabStop = false;
			this.lblNaturezaPF.Name = "lblNaturezaPF";
			this.lblNaturezaPF.Location = new System.Drawing.Point(333, 625);
			this.lblNaturezaPF.Size = new System.Drawing.Size(390, 21);
			this.lblNaturezaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAgenteComercialNota.Name = "lblAgenteComercialNota";
			this.lblAgenteComercialNota.Location = new System.Drawing.Point(10, 654);
			this.lblAgenteComercialNota.Size = new System.Drawing.Size(280, 17);
			this.lblAgenteComercialNota.Text = "Agente Comercial";
			this.cpoAgenteComercialNota.Name = "cpoAgenteComercialNota";
			this.cpoAgenteComercialNota.Location = new System.Drawing.Point(10, 671);
			this.cpoAgenteComercialNota.Size = new System.Drawing.Size(120, 21);
			this.cpoAgenteComercialNota.TabIndex = 18;
			this.btnAgenteComercialNota.Name = "btnAgenteComercialNota";
			this.btnAgenteComercialNota.Location = new System.Drawing.Point(130, 671);
			this.btnAgenteComercialNota.Size = new System.Drawing.Size(21, 21);
			this.btnAgenteComercialNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnAgenteComercialNota.ImageIndex = 12;
			this.btnAgenteComercialNota.TabStop = false;
			this.lblAgenteComercialNotaPF.Name = "lblAgenteComercialNotaPF";
			this.lblAgenteComercialNotaPF.Location = new System.Drawing.Point(153, 671);
			this.lblAgenteComercialNotaPF.Size = new System.Drawing.Size(570, 21);
			this.lblAgenteComercialNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCfopNota.Name = "lblCfopNota";
			this.lblCfopNota.Location = new System.Drawing.Point(10, 700);
			this.lblCfopNota.Size = new System.Drawing.Size(280, 17);
			this.lblCfopNota.Text = "CFOP";
			this.cpoCfopNota.Name = "cpoCfopNota";
			this.cpoCfopNota.Location = new System.Drawing.Point(10, 717);
			this.cpoCfopNota.Size = new System.Drawing.Size(120, 21);
			this.cpoCfopNota.TabIndex = 19;
			this.btnCfopNota.Name = "btnCfopNota";
			this.btnCfopNota.Location = new System.Drawing.Point(130, 717);
			this.btnCfopNota.Size = new System.Drawing.Size(21, 21);
			this.btnCfopNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnCfopNota.ImageIndex = 12;
			this.btnCfopNota.TabStop = false;
			this.lblCfopNotaPF.Name = "lblCfopNotaPF";
			this.lblCfopNotaPF.Location = new System.Drawing.Point(153, 717);
			this.lblCfopNotaPF.Size = new System.Drawing.Size(570, 21);
			this.lblCfopNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDescricaoCFOP.Name = "lblDescricaoCFOP";
			this.lblDescricaoCFOP.Location = new System.Drawing.Point(10, 746);
			this.lblDescricaoCFOP.Size = new System.Drawing.Size(280, 17);
			this.lblDescricaoCFOP.Text = "Descricao CFOP";
			this.cpoDescricaoCFOP.Name = "cpoDescricaoCFOP";
			this.cpoDescricaoCFOP.Location = new System.Drawing.Point(10, 763);
			this.cpoDescricaoCFOP.Size = new System.Drawing.Size(300, 21);
			this.cpoDescricaoCFOP.TabIndex = 20;
			this.lblCondicaoPagamentoNota.Name = "lblCondicaoPagamentoNota";
			this.lblCondicaoPagamentoNota.Location = new System.Drawing.Point(10, 792);
			this.lblCondicaoPagamentoNota.Size = new System.Drawing.Size(280, 17);
			this.lblCondicaoPagamentoNota.Text = "Condição de Pagamento";
			this.cpoCondicaoPagamentoNota.Name = "cpoCondicaoPagamentoNota";
			this.cpoCondicaoPagamentoNota.Location = new System.Drawing.Point(10, 809);
			this.cpoCondicaoPagamentoNota.Size = new System.Drawing.Size(120, 21);
			this.cpoCondicaoPagamentoNota.TabIndex = 21;
			this.btnCondicaoPagamentoNota.Name = "btnCondicaoPagamentoNota";
			this.btnCondicaoPagamentoNota.Location = new System.Drawing.Point(130, 809);
			this.btnCondicaoPagamentoNota.Size = new System.Drawing.Size(21, 21);
			this.btnCondicaoPagamentoNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnCondicaoPagamentoNota.ImageIndex = 12;
			this.btnCondicaoPagamentoNota.TabStop = false;
			this.lblCondicaoPagamentoNotaPF.Name = "lblCondicaoPagamentoNotaPF";
			this.lblCondicaoPagamentoNotaPF.Location = new System.Drawing.Point(153, 809);
			this.lblCondicaoPagamentoNotaPF.Size = new System.Drawing.Size(570, 21);
			this.lblCondicaoPagamentoNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMeioPagamentoNota.Name = "lblMeioPagamentoNota";
			this.lblMeioPagamentoNota.Location = new System.Drawing.Point(10, 838);
			this.lblMeioPagamentoNota.Size = new System.Drawing.Size(280, 17);
			this.lblMeioPagamentoNota.Text = "Meio de Pagamento";
			this.cpoMeioPagamentoNota.Name = "cpoMeioPagamentoNota";
			this.cpoMeioPagamentoNota.Location = new System.Drawing.Point(10, 855);
			this.cpoMeioPagamentoNota.Size = new System.Drawing.Size(120, 21);
			this.cpoMeioPagamentoNota.TabIndex = 22;
			this.btnMeioPagamentoNota.Name = "btnMeioPagamentoNota";
			this.btnMeioPagamentoNota.Location = new System.Drawing.Point(130, 855);
			this.btnMeioPagamentoNota.Size = new System.Drawing.Size(21, 21);
			this.btnMeioPagamentoNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnMeioPagamentoNota.ImageIndex = 12;
			this.btnMeioPagamentoNota.TabStop = false;
			this.lblMeioPagamentoNotaPF.Name = "lblMeioPagamentoNotaPF";
			this.lblMeioPagamentoNotaPF.Location = new System.Drawing.Point(153, 855);
			this.lblMeioPagamentoNotaPF.Size = new System.Drawing.Size(570, 21);
			this.lblMeioPagamentoNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValorTotalNota.Name = "lblValorTotalNota";
			this.lblValorTotalNota.Location = new System.Drawing.Point(10, 884);
			this.lblValorTotalNota.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalNota.Text = "Valor Total";
			this.cpoValorTotalNota.Name = "cpoValorTotalNota";
			this.cpoValorTotalNota.Location = new System.Drawing.Point(10, 901);
			this.cpoValorTotalNota.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalNota.TabIndex = 23;
			this.lblValorTotalICMS.Name = "lblValorTotalICMS";
			this.lblValorTotalICMS.Location = new System.Drawing.Point(386, 884);
			this.lblValorTotalICMS.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalICMS.Text = "ICMS";
			this.cpoValorTotalICMS.Name = "cpoValorTotalICMS";
			this.cpoValorTotalICMS.Location = new System.Drawing.Point(386, 901);
			this.cpoValorTotalICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalICMS.TabIndex = 24;
			this.lblValorTotalIPI.Name = "lblValorTotalIPI";
			this.lblValorTotalIPI.Location = new System.Drawing.Point(10, 930);
			this.lblValorTotalIPI.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalIPI.Text = "IPI";
			this.cpoValorTotalIPI.Name = "cpoValorTotalIPI";
			this.cpoValorTotalIPI.Location = new System.Drawing.Point(10, 947);
			this.cpoValorTotalIPI.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalIPI.TabIndex = 25;
			this.lblValorTotalISS.Name = "lblValorTotalISS";
			this.lblValorTotalISS.Location = new System.Drawing.Point(386, 930);
			this.lblValorTotalISS.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalISS.Text = "ISS";
			this.cpoValorTotalISS.Name = "cpoValorTotalISS";
			this.cpoValorTotalISS.Location = new System.Drawing.Point(386, 947);
			this.cpoValorTotalISS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalISS.TabIndex = 26;
			this.lblValorTotalPIS.Name = "lblValorTotalPIS";
			this.lblValorTotalPIS.Location = new System.Drawing.Point(10, 976);
			this.lblValorTotalPIS.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalPIS.Text = "PIS";
			this.cpoValorTotalPIS.Name = "cpoValorTotalPIS";
			this.cpoValorTotalPIS.Location = new System.Drawing.Point(10, 993);
			this.cpoValorTotalPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalPIS.TabIndex = 27;
			this.lblValorTotalCOFINS.Name = "lblValorTotalCOFINS";
			this.lblValorTotalCOFINS.Location = new System.Drawing.Point(386, 976);
			this.lblValorTotalCOFINS.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalCOFINS.Text = "COFINS";
			this.cpoValorTotalCOFINS.Name = "cpoValorTotalCOFINS";
			this.cpoValorTotalCOFINS.Location = new System.Drawing.Point(386, 993);
			this.cpoValorTotalCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalCOFINS.TabIndex = 28;
			this.lblSituacaoFiscal.Name = "lblSituacaoFiscal";
			this.lblSituacaoFiscal.Location = new System.Drawing.Point(10, 10);
			this.lblSituacaoFiscal.Size = new System.Drawing.Size(280, 17);
			this.lblSituacaoFiscal.Text = "Situação Fiscal";
			this.cpoSituacaoFiscal.Name = "cpoSituacaoFiscal";
			this.cpoSituacaoFiscal.Location = new System.Drawing.Point(10, 27);
			this.cpoSituacaoFiscal.Size = new System.Drawing.Size(200, 21);
			this.cpoSituacaoFiscal.TabIndex = 29;
			this.cpoSituacaoFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoCancelada.Name = "cpoCancelada";
			this.cpoCancelada.Location = new System.Drawing.Point(376, 10);
			this.cpoCancelada.Size = new System.Drawing.Size(300, 21);
			this.cpoCancelada.Text = "Cancelada";
			this.cpoCancelada.TabIndex = 30;
			this.cpoGrupoSituacao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSituacaoFiscal, this.cpoSituacaoFiscal, this.cpoCancelada });
			this.cpoGrupoSituacao.Name = "cpoGrupoSituacao";
			this.cpoGrupoSituacao.Location = new System.Drawing.Point(10, 1022);
			this.cpoGrupoSituacao.Size = new System.Drawing.Size(743, 74);
			this.cpoGrupoSituacao.Text = "Grupo Situacao";
			this.cpoTabCabecalho1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumero, this.cpoNumero, this.lblSerie, this.cpoSerie, this.lblTipoOperacaoNota, this.cpoTipoOperacaoNota, this.btnTipoOperacaoNota, this.lblTipoOperacaoNotaPF, this.lblModeloDocumento, this.cpoModeloDocumento, this.btnModeloDocumento, this.lblModeloDocumentoPF, this.lblFinalidadeEmissao, this.cpoFinalidadeEmissao, this.lblDataEmissao, this.cpoDataEmissao, this.lblDataSaida, this.cpoDataSaida, this.lblHoraSaida, this.cpoHoraSaida, this.lblDataFaturamento, this.cpoDataFaturamento, this.lblNotaMae, this.cpoNotaMae, this.btnNotaMae, this.lblNotaMaePF, this.lblEmpresaDestino, this.cpoEmpresaDestino, this.btnEmpresaDestino, this.lblEmpresaDestinoPF, this.lblAlmoxarifadoDestino, this.cpoAlmoxarifadoDestino, this.btnAlmoxarifadoDestino, this.lblAlmoxarifadoDestinoPF, this.lblNotaFiscalEntradaNota, this.cpoNotaFiscalEntradaNota, this.btnNotaFiscalEntradaNota, this.lblNotaFiscalEntradaNotaPF, this.lblFornecedorNFE, this.cpoFornecedorNFE, this.btnFornecedorNFE, this.lblFornecedorNFEPF, this.lblClienteNota, this.cpoClienteNota, this.btnClienteNota, this.lblClienteNotaPF, this.lblFornecedor, this.cpoFornecedor, this.btnFornecedor, this.lblFornecedorPF, this.lblNatureza, this.cpoNatureza, this.btnNatureza, this.lblNaturezaPF, this.lblAgenteComercialNota, this.cpoAgenteComercialNota, this.btnAgenteComercialNota, this.lblAgenteComercialNotaPF, this.lblCfopNota, this.cpoCfopNota, this.btnCfopNota, this.lblCfopNotaPF, this.lblDescricaoCFOP, this.cpoDescricaoCFOP, this.lblCondicaoPagamentoNota, this.cpoCondicaoPagamentoNota, this.btnCondicaoPagamentoNota, this.lblCondicaoPagamentoNotaPF, this.lblMeioPagamentoNota, this.cpoMeioPagamentoNota, this.btnMeioPagamentoNota, this.lblMeioPagamentoNotaPF, this.lblValorTotalNota, this.cpoValorTotalNota, this.lblValorTotalICMS, this.cpoValorTotalICMS, this.lblValorTotalIPI, this.cpoValorTotalIPI, this.lblValorTotalISS, this.cpoValorTotalISS, this.lblValorTotalPIS, this.cpoValorTotalPIS, this.lblValorTotalCOFINS, this.cpoValorTotalCOFINS, this.cpoGrupoSituacao });
			this.cpoTabCabecalho2.Name = "cpoTabCabecalho2";
			this.cpoTabCabecalho2.Text = "Propriedades";
			this.cpoTabCabecalho2.AutoScroll = true;
			this.lblTransportadorNota.Name = "lblTransportadorNota";
			this.lblTransportadorNota.Location = new System.Drawing.Point(10, 10);
			this.lblTransportadorNota.Size = new System.Drawing.Size(280, 17);
			this.lblTransportadorNota.Text = "Transportadora";
			this.cpoTransportadorNota.Name = "cpoTransportadorNota";
			this.cpoTransportadorNota.Location = new System.Drawing.Point(10, 27);
			this.cpoTransportadorNota.Size = new System.Drawing.Size(120, 21);
			this.cpoTransportadorNota.TabIndex = 31;
			this.btnTransportadorNota.Name = "btnTransportadorNota";
			this.btnTransportadorNota.Location = new System.Drawing.Point(130, 27);
			this.btnTransportadorNota.Size = new System.Drawing.Size(21, 21);
			this.btnTransportadorNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnTransportadorNota.ImageIndex = 12;
			this.btnTransportadorNota.TabStop = false;
			this.lblTransportadorNotaPF.Name = "lblTransportadorNotaPF";
			this.lblTransportadorNotaPF.Location = new System.Drawing.Point(153, 27);
			this.lblTransportadorNotaPF.Size = new System.Drawing.Size(550, 21);
			this.lblTransportadorNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTransportadorNome.Name = "lblTransportadorNome";
			this.lblTransportadorNome.Location = new System.Drawing.Point(10, 56);
			this.lblTransportadorNome.Size = new System.Drawing.Size(280, 17);
			this.lblTransportadorNome.Text = "Nome da Transportadora";
			this.cpoTransportadorNome.Name = "cpoTransportadorNome";
			this.cpoTransportadorNome.Location = new System.Drawing.Point(10, 73);
			this.cpoTransportadorNome.Size = new System.Drawing.Size(300, 21);
			this.cpoTransportadorNome.TabIndex = 32;
			this.lblPlaca.Name = "lblPlaca";
			this.lblPlaca.Location = new System.Drawing.Point(376, 56);
			this.lblPlaca.Size = new System.Drawing.Size(280, 17);
			this.lblPlaca.Text = "Placa";
			this.cpoPlaca.Name = "cpoPlaca";
			this.cpoPlaca.Location = new System.Drawing.Point(376, 73);
			this.cpoPlaca.Size = new System.Drawing.Size(120, 21);
			this.cpoPlaca.TabIndex = 33;
			this.lblUFPlacaTransportador.Name = "lblUFPlacaTransportador";
			this.lblUFPlacaTransportador.Location = new System.Drawing.Point(10, 102);
			this.lblUFPlacaTransportador.Size = new System.Drawing.Size(280, 17);
			this.lblUFPlacaTransportador.Text = "UF";
			this.cpoUFPlacaTransportador.Name = "cpoUFPlacaTransportador";
			this.cpoUFPlacaTransportador.Location = new System.Drawing.Point(10, 119);
			this.cpoUFPlacaTransportador.Size = new System.Drawing.Size(120, 21);
			this.cpoUFPlacaTransportador.TabIndex = 34;
			this.lblMunicipioPlaca.Name = "lblMunicipioPlaca";
			this.lblMunicipioPlaca.Location = new System.Drawing.Point(10, 148);
			this.lblMunicipioPlaca.Size = new System.Drawing.Size(280, 17);
			this.lblMunicipioPlaca.Text = "Município da Placa";
			this.cpoMunicipioPlaca.Name = "cpoMunicipioPlaca";
			this.cpoMunicipioPlaca.Location = new System.Drawing.Point(10, 165);
			this.cpoMunicipioPlaca.Size = new System.Drawing.Size(120, 21);
			this.cpoMunicipioPlaca.TabIndex = 35;
			this.btnMunicipioPlaca.Name = "btnMunicipioPlaca";
			this.btnMunicipioPlaca.Location = new System.Drawing.Point(130, 165);
			this.btnMunicipioPlaca.Size = new System.Drawing.Size(21, 21);
			this.btnMunicipioPlaca.ImageList = this.Thread.Presentation.ImageList;
			this.btnMunicipioPlaca.ImageIndex = 12;
			this.btnMunicipioPlaca.TabStop = false;
			this.lblMunicipioPlacaPF.Name = "lblMunicipioPlacaPF";
			this.lblMunicipioPlacaPF.Location = new System.Drawing.Point(153, 165);
			this.lblMunicipioPlacaPF.Size = new System.Drawing.Size(550, 21);
			this.lblMunicipioPlacaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotoristaTransporte.Name = "lblMotoristaTransporte";
			this.lblMotoristaTransporte.Location = new System.Drawing.Point(10, 194);
			this.lblMotoristaTransporte.Size = new System.Drawing.Size(280, 17);
			this.lblMotoristaTransporte.Text = "Motorista Transporte";
			this.cpoMotoristaTransporte.Name = "cpoMotoristaTransporte";
			this.cpoMotoristaTransporte.Location = new System.Drawing.Point(10, 211);
			this.cpoMotoristaTransporte.Size = new System.Drawing.Size(120, 21);
			this.cpoMotoristaTransporte.TabIndex = 36;
			this.btnMotoristaTransporte.Name = "btnMotoristaTransporte";
			this.btnMotoristaTransporte.Location = new System.Drawing.Point(130, 211);
			this.btnMotoristaTransporte.Size = new System.Drawing.Size(21, 21);
			this.btnMotoristaTransporte.ImageList = this.Thread.Presentation.ImageList;
			this.btnMotoristaTransporte.ImageIndex = 12;
			this.btnMotoristaTransporte.TabStop = false;
			this.lblMotoristaTransportePF.Name = "lblMotoristaTransportePF";
			this.lblMotoristaTransportePF.Location = new System.Drawing.Point(153, 211);
			this.lblMotoristaTransportePF.Size = new System.Drawing.Size(550, 21);
			this.lblMotoristaTransportePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoEquipamentoTransporte.Name = "lblTipoEquipamentoTransporte";
			this.lblTipoEquipamentoTransporte.Location = new System.Drawing.Point(10, 240);
			this.lblTipoEquipamentoTransporte.Size = new System.Drawing.Size(280, 17);
			this.lblTipoEquipamentoTransporte.Text = "Tipo Equipamento Transporte";
			this.cpoTipoEquipamentoTransporte.Name = "cpoTipoEquipamentoTransporte";
			this.cpoTipoEquipamentoTransporte.Location = new System.Drawing.Point(10, 257);
			this.cpoTipoEquipamentoTransporte.Size = new System.Drawing.Size(120, 21);
			this.cpoTipoEquipamentoTransporte.TabIndex = 37;
			this.btnTipoEquipamentoTransporte.Name = "btnTipoEquipamentoTransporte";
			this.btnTipoEquipamentoTransporte.Location = new System.Drawing.Point(130, 257);
			this.btnTipoEquipamentoTransporte.Size = new System.Drawing.Size(21, 21);
			this.btnTipoEquipamentoTransporte.ImageList = this.Thread.Presentation.ImageList;
			this.btnTipoEquipamentoTransporte.ImageIndex = 12;
			this.btnTipoEquipamentoTransporte.TabStop = false;
			this.lblTipoEquipamentoTransportePF.Name = "lblTipoEquipamentoTransportePF";
			this.lblTipoEquipamentoTransportePF.Location = new System.Drawing.Point(153, 257);
			this.lblTipoEquipamentoTransportePF.Size = new System.Drawing.Size(550, 21);
			this.lblTipoEquipamentoTransportePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelFrete.Name = "lblResponsavelFrete";
			this.lblResponsavelFrete.Location = new System.Drawing.Point(10, 286);
			this.lblResponsavelFrete.Size = new System.Drawing.Size(280, 17);
			this.lblResponsavelFrete.Text = "Responsável pelo Frete";
			this.cpoResponsavelFrete.Name = "cpoResponsavelFrete";
			this.cpoResponsavelFrete.Location = new System.Drawing.Point(10, 303);
			this.cpoResponsavelFrete.Size = new System.Drawing.Size(200, 21);
			this.cpoResponsavelFrete.TabIndex = 38;
			this.cpoResponsavelFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblValorFrete.Name = "lblValorFrete";
			this.lblValorFrete.Location = new System.Drawing.Point(376, 286);
			this.lblValorFrete.Size = new System.Drawing.Size(280, 17);
			this.lblValorFrete.Text = "Valor";
			this.cpoValorFrete.Name = "cpoValorFrete";
			this.cpoValorFrete.Location = new System.Drawing.Point(376, 303);
			this.cpoValorFrete.Size = new System.Drawing.Size(120, 21);
			this.cpoValorFrete.TabIndex = 39;
			this.lblBaseCalculoICMSFrete.Name = "lblBaseCalculoICMSFrete";
			this.lblBaseCalculoICMSFrete.Location = new System.Drawing.Point(10, 332);
			this.lblBaseCalculoICMSFrete.Size = new System.Drawing.Size(280, 17);
			this.lblBaseCalculoICMSFrete.Text = "Base de Cálculo";
			this.cpoBaseCalculoICMSFrete.Name = "cpoBaseCalculoICMSFrete";
			this.cpoBaseCalculoICMSFrete.Location = new System.Drawing.Point(10, 349);
			this.cpoBaseCalculoICMSFrete.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoICMSFrete.TabIndex = 40;
			this.lblAliquotaICMSFrete.Name = "lblAliquotaICMSFrete";
			this.lblAliquotaICMSFrete.Location = new System.Drawing.Point(376, 332);
			this.lblAliquotaICMSFrete.Size = new System.Drawing.Size(280, 17);
			this.lblAliquotaICMSFrete.Text = "Alíquota ICMS";
			this.cpoAliquotaICMSFrete.Name = "cpoAliquotaICMSFrete";
			this.cpoAliquotaICMSFrete.Location = new System.Drawing.Point(376, 349);
			this.cpoAliquotaICMSFrete.Size = new System.Drawing.Size(120, 21);
			this.cpoAliquotaICMSFrete.TabIndex = 41;
			this.lblValorICMSFrete.Name = "lblValorICMSFrete";
			this.lblValorICMSFrete.Location = new System.Drawing.Point(10, 378);
			this.lblValorICMSFrete.Size = new System.Drawing.Size(280, 17);
			this.lblValorICMSFrete.Text = "Valor ICMS";
			this.cpoValorICMSFrete.Name = "cpoValorICMSFrete";
			this.cpoValorICMSFrete.Location = new System.Drawing.Point(10, 395);
			this.cpoValorICMSFrete.Size = new System.Drawing.Size(120, 21);
			this.cpoValorICMSFrete.TabIndex = 42;
			this.lblMarca.Name = "lblMarca";
			this.lblMarca.Location = new System.Drawing.Point(376, 378);
			this.lblMarca.Size = new System.Drawing.Size(280, 17);
			this.lblMarca.Text = "Marca";
			this.cpoMarca.Name = "cpoMarca";
			this.cpoMarca.Location = new System.Drawing.Point(376, 395);
			this.cpoMarca.Size = new System.Drawing.Size(120, 21);
			this.cpoMarca.TabIndex = 43;
			this.lblPesoBruto.Name = "lblPesoBruto";
			this.lblPesoBruto.Location = new System.Drawing.Point(10, 424);
			this.lblPesoBruto.Size = new System.Drawing.Size(280, 17);
			this.lblPesoBruto.Text = "Peso Bruto";
			this.cpoPesoBruto.Name = "cpoPesoBruto";
			this.cpoPesoBruto.Location = new System.Drawing.Point(10, 441);
			this.cpoPesoBruto.Size = new System.Drawing.Size(120, 21);
			this.cpoPesoBruto.TabIndex = 44;
			this.lblPesoLiquido.Name = "lblPesoLiquido";
			this.lblPesoLiquido.Location = new System.Drawing.Point(376, 424);
			this.lblPesoLiquido.Size = new System.Drawing.Size(280, 17);
			this.lblPesoLiquido.Text = "Peso Líquido";
			this.cpoPesoLiquido.Name = "cpoPesoLiquido";
			this.cpoPesoLiquido.Location = new System.Drawing.Point(376, 441);
			this.cpoPesoLiquido.Size = new System.Drawing.Size(120, 21);
			this.cpoPesoLiquido.TabIndex = 45;
			this.lblQuantidadeVolumes.Name = "lblQuantidadeVolumes";
			this.lblQuantidadeVolumes.Location = new System.Drawing.Point(10, 470);
			this.lblQuantidadeVolumes.Size = new System.Drawing.Size(280, 17);
			this.lblQuantidadeVolumes.Text = "Quantidade de Volumes";
			this.cpoQuantidadeVolumes.Name = "cpoQuantidadeVolumes";
			this.cpoQuantidadeVolumes.Location = new System.Drawing.Point(10, 487);
			this.cpoQuantidadeVolumes.Size = new System.Drawing.Size(120, 21);
			this.cpoQuantidadeVolumes.TabIndex = 46;
			this.lblNumeroVolumes.Name = "lblNumeroVolumes";
			this.lblNumeroVolumes.Location = new System.Drawing.Point(376, 470);
			this.lblNumeroVolumes.Size = new System.Drawing.Size(280, 17);
			this.lblNumeroVolumes.Text = "Números dos Volumes";
			this.cpoNumeroVolumes.Name = "cpoNumeroVolumes";
			this.cpoNumeroVolumes.Location = new System.Drawing.Point(376, 487);
			this.cpoNumeroVolumes.Size = new System.Drawing.Size(120, 21);
			this.cpoNumeroVolumes.TabIndex = 47;
			this.lblEspecie.Name = "lblEspecie";
			this.lblEspecie.Location = new System.Drawing.Point(10, 516);
			this.lblEspecie.Size = new System.Drawing.Size(280, 17);
			this.lblEspecie.Text = "Espécie";
			this.cpoEspecie.Name = "cpoEspecie";
			this.cpoEspecie.Location = new System.Drawing.Point(10, 533);
			this.cpoEspecie.Size = new System.Drawing.Size(120, 21);
			this.cpoEspecie.TabIndex = 48;
			this.lblEnderecoEntrega.Name = "lblEnderecoEntrega";
			this.lblEnderecoEntrega.Location = new System.Drawing.Point(10, 562);
			this.lblEnderecoEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblEnderecoEntrega.Text = "Endereço de Entrega";
			this.cpoEnderecoEntrega.Name = "cpoEnderecoEntrega";
			this.cpoEnderecoEntrega.Location = new System.Drawing.Point(10, 579);
			this.cpoEnderecoEntrega.Size = new System.Drawing.Size(120, 21);
			this.cpoEnderecoEntrega.TabIndex = 49;
			this.btnEnderecoEntrega.Name = "btnEnderecoEntrega";
			this.btnEnderecoEntrega.Location = new System.Drawing.Point(130, 579);
			this.btnEnderecoEntrega.Size = new System.Drawing.Size(21, 21);
			this.btnEnderecoEntrega.ImageList = this.Thread.Presentation.ImageList;
			this.btnEnderecoEntrega.ImageIndex = 12;
			this.btnEnderecoEntrega.TabStop = false;
			this.lblEnderecoEntregaPF.Name = "lblEnderecoEntregaPF";
			this.lblEnderecoEntregaPF.Location = new System.Drawing.Point(153, 579);
			this.lblEnderecoEntregaPF.Size = new System.Drawing.Size(550, 21);
			this.lblEnderecoEntregaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFreteValorST.Name = "lblFreteValorST";
			this.lblFreteValorST.Location = new System.Drawing.Point(10, 608);
			this.lblFreteValorST.Size = new System.Drawing.Size(280, 17);
			this.lblFreteValorST.Text = "Valor";
			this.cpoFreteValorST.Name = "cpoFreteValorST";
			this.cpoFreteValorST.Location = new System.Drawing.Point(10, 625);
			this.cpoFreteValorST.Size = new System.Drawing.Size(120, 21);
			this.cpoFreteValorST.TabIndex = 50;
			this.lblFreteBaseCalculoICMSST.Name = "lblFreteBaseCalculoICMSST";
			this.lblFreteBaseCalculoICMSST.Location = new System.Drawing.Point(376, 608);
			this.lblFreteBaseCalculoICMSST.Size = new System.Drawing.Size(280, 17);
			this.lblFreteBaseCalculoICMSST.Text = "Base de Cálculo";
			this.cpoFreteBaseCalculoICMSST.Name = "cpoFreteBaseCalculoICMSST";
			this.cpoFreteBaseCalculoICMSST.Location = new System.Drawing.Point(376, 625);
			this.cpoFreteBaseCalculoICMSST.Size = new System.Drawing.Size(120, 21);
			this.cpoFreteBaseCalculoICMSST.TabIndex = 51;
			this.lblFreteAliquotaICMSST.Name = "lblFreteAliquotaICMSST";
			this.lblFreteAliquotaICMSST.Location = new System.Drawing.Point(10, 654);
			this.lblFreteAliquotaICMSST.Size = new System.Drawing.Size(280, 17);
			this.lblFreteAliquotaICMSST.Text = "Alíquota ICMS-ST";
			this.cpoFreteAliquotaICMSST.Name = "cpoFreteAliquotaICMSST";
			this.cpoFreteAliquotaICMSST.Location = new System.Drawing.Point(10, 671);
			this.cpoFreteAliquotaICMSST.Size = new System.Drawing.Size(120, 21);
			this.cpoFreteAliquotaICMSST.TabIndex = 52;
			this.lblFreteValorICMSST.Name = "lblFreteValorICMSST";
			this.lblFreteValorICMSST.Location = new System.Drawing.Point(376, 654);
			this.lblFreteValorICMSST.Size = new System.Drawing.Size(280, 17);
			this.lblFreteValorICMSST.Text = "Valor ICMS-ST";
			this.cpoFreteValorICMSST.Name = "cpoFreteValorICMSST";
			this.cpoFreteValorICMSST.Location = new System.Drawing.Point(376, 671);
			this.cpoFreteValorICMSST.Size = new System.Drawing.Size(120, 21);
			this.cpoFreteValorICMSST.TabIndex = 53;
			this.lblOrdemCompraCliente.Name = "lblOrdemCompraCliente";
			this.lblOrdemCompraCliente.Location = new System.Drawing.Point(10, 700);
			this.lblOrdemCompraCliente.Size = new System.Drawing.Size(280, 17);
			this.lblOrdemCompraCliente.Text = "Ordem de Compra do Cliente";
			this.cpoOrdemCompraCliente.Name = "cpoOrdemCompraCliente";
			this.cpoOrdemCompraCliente.Location = new System.Drawing.Point(10, 717);
			this.cpoOrdemCompraCliente.Size = new System.Drawing.Size(120, 21);
			this.cpoOrdemCompraCliente.TabIndex = 54;
			this.lblValorTotalDescontoComercial.Name = "lblValorTotalDescontoComercial";
			this.lblValorTotalDescontoComercial.Location = new System.Drawing.Point(376, 700);
			this.lblValorTotalDescontoComercial.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalDescontoComercial.Text = "Desconto Comercial Total";
			this.cpoValorTotalDescontoComercial.Name = "cpoValorTotalDescontoComercial";
			this.cpoValorTotalDescontoComercial.Location = new System.Drawing.Point(376, 717);
			this.cpoValorTotalDescontoComercial.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalDescontoComercial.TabIndex = 55;
			this.lblValorTotalICMSDesoneracao.Name = "lblValorTotalICMSDesoneracao";
			this.lblValorTotalICMSDesoneracao.Location = new System.Drawing.Point(10, 746);
			this.lblValorTotalICMSDesoneracao.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalICMSDesoneracao.Text = "ICMS Desonerado";
			this.cpoValorTotalICMSDesoneracao.Name = "cpoValorTotalICMSDesoneracao";
			this.cpoValorTotalICMSDesoneracao.Location = new System.Drawing.Point(10, 763);
			this.cpoValorTotalICMSDesoneracao.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalICMSDesoneracao.TabIndex = 56;
			this.lblDespesas.Name = "lblDespesas";
			this.lblDespesas.Location = new System.Drawing.Point(376, 746);
			this.lblDespesas.Size = new System.Drawing.Size(280, 17);
			this.lblDespesas.Text = "Despesas Acessórias";
			this.cpoDespesas.Name = "cpoDespesas";
			this.cpoDespesas.Location = new System.Drawing.Point(376, 763);
			this.cpoDespesas.Size = new System.Drawing.Size(120, 21);
			this.cpoDespesas.TabIndex = 57;
			this.lblValorSeguro.Name = "lblValorSeguro";
			this.lblValorSeguro.Location = new System.Drawing.Point(10, 792);
			this.lblValorSeguro.Size = new System.Drawing.Size(280, 17);
			this.lblValorSeguro.Text = "Valor do Seguro";
			this.cpoValorSeguro.Name = "cpoValorSeguro";
			this.cpoValorSeguro.Location = new System.Drawing.Point(10, 809);
			this.cpoValorSeguro.Size = new System.Drawing.Size(120, 21);
			this.cpoValorSeguro.TabIndex = 58;
			this.lblValorEmbalagem.Name = "lblValorEmbalagem";
			this.lblValorEmbalagem.Location = new System.Drawing.Point(376, 792);
			this.lblValorEmbalagem.Size = new System.Drawing.Size(280, 17);
			this.lblValorEmbalagem.Text = "Despesa com Embalagem";
			this.cpoValorEmbalagem.Name = "cpoValorEmbalagem";
			this.cpoValorEmbalagem.Location = new System.Drawing.Point(376, 809);
			this.cpoValorEmbalagem.Size = new System.Drawing.Size(120, 21);
			this.cpoValorEmbalagem.TabIndex = 59;
			this.lblBaseCalculoSubstituicao.Name = "lblBaseCalculoSubstituicao";
			this.lblBaseCalculoSubstituicao.Location = new System.Drawing.Point(10, 838);
			this.lblBaseCalculoSubstituicao.Size = new System.Drawing.Size(280, 17);
			this.lblBaseCalculoSubstituicao.Text = "Base de Cálculo ICMS Substituição";
			this.cpoBaseCalculoSubstituicao.Name = "cpoBaseCalculoSubstituicao";
			this.cpoBaseCalculoSubstituicao.Location = new System.Drawing.Point(10, 855);
			this.cpoBaseCalculoSubstituicao.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoSubstituicao.TabIndex = 60;
			this.lblValorICMSSubstituicao.Name = "lblValorICMSSubstituicao";
			this.lblValorICMSSubstituicao.Location = new System.Drawing.Point(376, 838);
			this.lblValorICMSSubstituicao.Size = new System.Drawing.Size(280, 17);
			this.lblValorICMSSubstituicao.Text = "Valor ICMS Substituição";
			this.cpoValorICMSSubstituicao.Name = "cpoValorICMSSubstituicao";
			this.cpoValorICMSSubstituicao.Location = new System.Drawing.Point(376, 855);
			this.cpoValorICMSSubstituicao.Size = new System.Drawing.Size(120, 21);
			this.cpoValorICMSSubstituicao.TabIndex = 61;
			this.lblAreaNegocioNota.Name = "lblAreaNegocioNota";
			this.lblAreaNegocioNota.Location = new System.Drawing.Point(10, 884);
			this.lblAreaNegocioNota.Size = new System.Drawing.Size(280, 17);
			this.lblAreaNegocioNota.Text = "Área de Negócio";
			this.cpoAreaNegocioNota.Name = "cpoAreaNegocioNota";
			this.cpoAreaNegocioNota.Location = new System.Drawing.Point(10, 901);
			this.cpoAreaNegocioNota.Size = new System.Drawing.Size(120, 21);
			this.cpoAreaNegocioNota.TabIndex = 62;
			this.btnAreaNegocioNota.Name = "btnAreaNegocioNota";
			this.btnAreaNegocioNota.Location = new System.Drawing.Point(130, 901);
			this.btnAreaNegocioNota.Size = new System.Drawing.Size(21, 21);
			this.btnAreaNegocioNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnAreaNegocioNota.ImageIndex = 12;
			this.btnAreaNegocioNota.TabStop = false;
			this.lblAreaNegocioNotaPF.Name = "lblAreaNegocioNotaPF";
			this.lblAreaNegocioNotaPF.Location = new System.Drawing.Point(153, 901);
			this.lblAreaNegocioNotaPF.Size = new System.Drawing.Size(550, 21);
			this.lblAreaNegocioNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblValorTotalFcpDestino.Name = "lblValorTotalFcpDestino";
			this.lblValorTotalFcpDestino.Location = new System.Drawing.Point(10, 930);
			this.lblValorTotalFcpDestino.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalFcpDestino.Text = "Valor FCP Destino";
			this.cpoValorTotalFcpDestino.Name = "cpoValorTotalFcpDestino";
			this.cpoValorTotalFcpDestino.Location = new System.Drawing.Point(10, 947);
			this.cpoValorTotalFcpDestino.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalFcpDestino.TabIndex = 63;
			this.lblValorTotalIcmsDestino.Name = "lblValorTotalIcmsDestino";
			this.lblValorTotalIcmsDestino.Location = new System.Drawing.Point(376, 930);
			this.lblValorTotalIcmsDestino.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalIcmsDestino.Text = "Valor ICMS Destino";
			this.cpoValorTotalIcmsDestino.Name = "cpoValorTotalIcmsDestino";
			this.cpoValorTotalIcmsDestino.Location = new System.Drawing.Point(376, 947);
			this.cpoValorTotalIcmsDestino.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalIcmsDestino.TabIndex = 64;
			this.lblValorTotalIcmsRemetente.Name = "lblValorTotalIcmsRemetente";
			this.lblValorTotalIcmsRemetente.Location = new System.Drawing.Point(10, 976);
			this.lblValorTotalIcmsRemetente.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalIcmsRemetente.Text = "Valor ICMS Remetente";
			this.cpoValorTotalIcmsRemetente.Name = "cpoValorTotalIcmsRemetente";
			this.cpoValorTotalIcmsRemetente.Location = new System.Drawing.Point(10, 993);
			this.cpoValorTotalIcmsRemetente.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalIcmsRemetente.TabIndex = 65;
			this.cpoFrete.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTransportadorNota, this.cpoTransportadorNota, this.btnTransportadorNota, this.lblTransportadorNotaPF, this.lblTransportadorNome, this.cpoTransportadorNome, this.lblPlaca, this.cpoPlaca, this.lblUFPlacaTransportador, this.cpoUFPlacaTransportador, this.lblMunicipioPlaca, this.cpoMunicipioPlaca, this.btnMunicipioPlaca, this.lblMunicipioPlacaPF, this.lblMotoristaTransporte, this.cpoMotoristaTransporte, this.btnMotoristaTransporte, this.lblMotoristaTransportePF, this.lblTipoEquipamentoTransporte, this.cpoTipoEquipamentoTransporte, this.btnTipoEquipamentoTransporte, this.lblTipoEquipamentoTransportePF, this.lblResponsavelFrete, this.cpoResponsavelFrete, this.lblValorFrete, this.cpoValorFrete, this.lblBaseCalculoICMSFrete, this.cpoBaseCalculoICMSFrete, this.lblAliquotaICMSFrete, this.cpoAliquotaICMSFrete, this.lblValorICMSFrete, this.cpoValorICMSFrete, this.lblMarca, this.cpoMarca, this.lblPesoBruto, this.cpoPesoBruto, this.lblPesoLiquido, this.cpoPesoLiquido, this.lblQuantidadeVolumes, this.cpoQuantidadeVolumes, this.lblNumeroVolumes, this.cpoNumeroVolumes, this.lblEspecie, this.cpoEspecie, this.lblEnderecoEntrega, this.cpoEnderecoEntrega, this.btnEnderecoEntrega, this.lblEnderecoEntregaPF, this.lblFreteValorST, this.cpoFreteValorST, this.lblFreteBaseCalculoICMSST, this.cpoFreteBaseCalculoICMSST, this.lblFreteAliquotaICMSST, this.cpoFreteAliquotaICMSST, this.lblFreteValorICMSST, this.cpoFreteValorICMSST, this.lblOrdemCompraCliente, this.cpoOrdemCompraCliente, this.lblValorTotalDescontoComercial, this.cpoValorTotalDescontoComercial, this.lblValorTotalICMSDesoneracao, this.cpoValorTotalICMSDesoneracao, this.lblDespesas, this.cpoDespesas, this.lblValorSeguro, this.cpoValorSeguro, this.lblValorEmbalagem, this.cpoValorEmbalagem, this.lblBaseCalculoSubstituicao, this.cpoBaseCalculoSubstituicao, this.lblValorICMSSubstituicao, this.cpoValorICMSSubstituicao, this.lblAreaNegocioNota, this.cpoAreaNegocioNota, this.btnAreaNegocioNota, this.lblAreaNegocioNotaPF, this.lblValorTotalFcpDestino, this.cpoValorTotalFcpDestino, this.lblValorTotalIcmsDestino, this.cpoValorTotalIcmsDestino, this.lblValorTotalIcmsRemetente, this.cpoValorTotalIcmsRemetente });
			this.cpoFrete.Name = "cpoFrete";
			this.cpoFrete.Location = new System.Drawing.Point(10, 10);
			this.cpoFrete.Size = new System.Drawing.Size(743, 1040);
			this.cpoFrete.Text = "Frete";
			this.cpoTabCabecalho2.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoFrete });
			this.cpoTabProduto.Name = "cpoTabProduto";
			this.cpoTabProduto.Text = "Produtos";
			this.cpoTabProduto.AutoScroll = true;
			this.lblProdutos.Name = "lblProdutos";
			this.lblProdutos.Location = new System.Drawing.Point(10, 10);
			this.lblProdutos.Size = new System.Drawing.Size(300, 17);
			this.lblProdutos.Text = "Itens";
			this.dgProdutos.Name = "dgProdutos";
			this.dgProdutos.Location = new System.Drawing.Point(10, 28);
			this.dgProdutos.Size = new System.Drawing.Size(743, 150);
			this.dgProdutos.View = System.Windows.Forms.View.Details;
			this.dgProdutos.FullRowSelect = true;
			this.dgProdutos.TabIndex = 66;
			this.cpoTabProduto.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProdutos, this.dgProdutos });
			this.cpoTabServico.Name = "cpoTabServico";
			this.cpoTabServico.Text = "Serviços";
			this.cpoTabServico.AutoScroll = true;
			this.lblMunicipioPrestacaoServico.Name = "lblMunicipioPrestacaoServico";
			this.lblMunicipioPrestacaoServico.Location = new System.Drawing.Point(10, 10);
			this.lblMunicipioPrestacaoServico.Size = new System.Drawing.Size(280, 17);
			this.lblMunicipioPrestacaoServico.Text = "Município de Prestação";
			this.cpoMunicipioPrestacaoServico.Name = "cpoMunicipioPrestacaoServico";
			this.cpoMunicipioPrestacaoServico.Location = new System.Drawing.Point(10, 27);
			this.cpoMunicipioPrestacaoServico.Size = new System.Drawing.Size(120, 21);
			this.cpoMunicipioPrestacaoServico.TabIndex = 67;
			this.btnMunicipioPrestacaoServico.Name = "btnMunicipioPrestacaoServico";
			this.btnMunicipioPrestacaoServico.Location = new System.Drawing.Point(130, 27);
			this.btnMunicipioPrestacaoServico.Size = new System.Drawing.Size(21, 21);
			this.btnMunicipioPrestacaoServico.ImageList = this.Thread.Presentation.ImageList;
			this.btnMunicipioPrestacaoServico.ImageIndex = 12;
			this.btnMunicipioPrestacaoServico.TabStop = false;
			this.lblMunicipioPrestacaoServicoPF.Name = "lblMunicipioPrestacaoServicoPF";
			this.lblMunicipioPrestacaoServicoPF.Location = new System.Drawing.Point(153, 27);
			this.lblMunicipioPrestacaoServicoPF.Size = new System.Drawing.Size(570, 21);
			this.lblMunicipioPrestacaoServicoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDataExecucaoServico.Name = "lblDataExecucaoServico";
			this.lblDataExecucaoServico.Location = new System.Drawing.Point(10, 56);
			this.lblDataExecucaoServico.Size = new System.Drawing.Size(280, 17);
			this.lblDataExecucaoServico.Text = "Data de Confirmação do Serviço";
			this.cpoDataExecucaoServico.Name = "cpoDataExecucaoServico";
			this.cpoDataExecucaoServico.Location = new System.Drawing.Point(10, 73);
			this.cpoDataExecucaoServico.Size = new System.Drawing.Size(120, 21);
			this.cpoDataExecucaoServico.TabIndex = 68;
			this.lblServicos.Name = "lblServicos";
			this.lblServicos.Location = new System.Drawing.Point(10, 102);
			this.lblServicos.Size = new System.Drawing.Size(300, 17);
			this.lblServicos.Text = "Itens";
			this.dgServicos.Name = "dgServicos";
			this.dgServicos.Location = new System.Drawing.Point(10, 120);
			this.dgServicos.Size = new System.Drawing.Size(743, 150);
			this.dgServicos.View = System.Windows.Forms.View.Details;
			this.dgServicos.FullRowSelect = true;
			this.dgServicos.TabIndex = 69;
			this.cpoTabServico.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblMunicipioPrestacaoServico, this.cpoMunicipioPrestacaoServico, this.btnMunicipioPrestacaoServico, this.lblMunicipioPrestacaoServicoPF, this.lblDataExecucaoServico, this.cpoDataExecucaoServico, this.lblServicos, this.dgServicos });
			this.cpoTabObservacoes.Name = "cpoTabObservacoes";
			this.cpoTabObservacoes.Text = "Observações";
			this.cpoTabObservacoes.AutoScroll = true;
			this.lblObservacaoGeralNota.Name = "lblObservacaoGeralNota";
			this.lblObservacaoGeralNota.Location = new System.Drawing.Point(10, 10);
			this.lblObservacaoGeralNota.Size = new System.Drawing.Size(280, 17);
			this.lblObservacaoGeralNota.Text = "Texto do Documento";
			this.cpoObservacaoGeralNota.Name = "cpoObservacaoGeralNota";
			this.cpoObservacaoGeralNota.Location = new System.Drawing.Point(10, 27);
			this.cpoObservacaoGeralNota.Size = new System.Drawing.Size(300, 21);
			this.cpoObservacaoGeralNota.TabIndex = 70;
			this.btnObservacaoGeralNota.Name = "btnObservacaoGeralNota";
			this.btnObservacaoGeralNota.Location = new System.Drawing.Point(310, 27);
			this.btnObservacaoGeralNota.Size = new System.Drawing.Size(21, 21);
			this.btnObservacaoGeralNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnObservacaoGeralNota.ImageIndex = 12;
			this.btnObservacaoGeralNota.TabStop = false;
			this.lblObservacaoGeralNotaPF.Name = "lblObservacaoGeralNotaPF";
			this.lblObservacaoGeralNotaPF.Location = new System.Drawing.Point(333, 27);
			this.lblObservacaoGeralNotaPF.Size = new System.Drawing.Size(390, 21);
			this.lblObservacaoGeralNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblObservacoes.Name = "lblObservacoes";
			this.lblObservacoes.Location = new System.Drawing.Point(10, 56);
			this.lblObservacoes.Size = new System.Drawing.Size(280, 17);
			this.lblObservacoes.Text = "Observacoes";
			this.cpoObservacoes.Name = "cpoObservacoes";
			this.cpoObservacoes.Location = new System.Drawing.Point(10, 73);
			this.cpoObservacoes.Size = new System.Drawing.Size(743, 80);
			this.cpoObservacoes.TabIndex = 71;
			this.cpoObservacoes.Multiline = true;
			this.cpoObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblObservacao2.Name = "lblObservacao2";
			this.lblObservacao2.Location = new System.Drawing.Point(10, 161);
			this.lblObservacao2.Size = new System.Drawing.Size(280, 17);
			this.lblObservacao2.Text = "Observação de NF";
			this.cpoObservacao2.Name = "cpoObservacao2";
			this.cpoObservacao2.Location = new System.Drawing.Point(10, 178);
			this.cpoObservacao2.Size = new System.Drawing.Size(300, 21);
			this.cpoObservacao2.TabIndex = 72;
			this.btnObservacao2.Name = "btnObservacao2";
			this.btnObservacao2.Location = new System.Drawing.Point(310, 178);
			this.btnObservacao2.Size = new System.Drawing.Size(21, 21);
			this.btnObservacao2.ImageList = this.Thread.Presentation.ImageList;
			this.btnObservacao2.ImageIndex = 12;
			this.btnObservacao2.TabStop = false;
			this.lblObservacao2PF.Name = "lblObservacao2PF";
			this.lblObservacao2PF.Location = new System.Drawing.Point(333, 178);
			this.lblObservacao2PF.Size = new System.Drawing.Size(390, 21);
			this.lblObservacao2PF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblObservacaoNotasFilhas.Name = "lblObservacaoNotasFilhas";
			this.lblObservacaoNotasFilhas.Location = new System.Drawing.Point(10, 207);
			this.lblObservacaoNotasFilhas.Size = new System.Drawing.Size(280, 17);
			this.lblObservacaoNotasFilhas.Text = "Observacao Notas Filhas";
			this.cpoObservacaoNotasFilhas.Name = "cpoObservacaoNotasFilhas";
			this.cpoObservacaoNotasFilhas.Location = new System.Drawing.Point(10, 224);
			this.cpoObservacaoNotasFilhas.Size = new System.Drawing.Size(743, 80);
			this.cpoObservacaoNotasFilhas.TabIndex = 73;
			this.cpoObservacaoNotasFilhas.Multiline = true;
			this.cpoObservacaoNotasFilhas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoTabObservacoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblObservacaoGeralNota, this.cpoObservacaoGeralNota, this.btnObservacaoGeralNota, this.lblObservacaoGeralNotaPF, this.lblObservacoes, this.cpoObservacoes, this.lblObservacao2, this.cpoObservacao2, this.btnObservacao2, this.lblObservacao2PF, this.lblObservacaoNotasFilhas, this.cpoObservacaoNotasFilhas });
			this.cpoTabTicket.Name = "cpoTabTicket";
			this.cpoTabTicket.Text = "Tickets";
			this.cpoTabTicket.AutoScroll = true;
			this.lblListaTickets.Name = "lblListaTickets";
			this.lblListaTickets.Location = new System.Drawing.Point(10, 10);
			this.lblListaTickets.Size = new System.Drawing.Size(300, 17);
			this.lblListaTickets.Text = "Itens";
			this.dgListaTickets.Name = "dgListaTickets";
			this.dgListaTickets.Location = new System.Drawing.Point(10, 28);
			this.dgListaTickets.Size = new System.Drawing.Size(743, 150);
			this.dgListaTickets.View = System.Windows.Forms.View.Details;
			this.dgListaTickets.FullRowSelect = true;
			this.dgListaTickets.TabIndex = 74;
			this.cpoTabTicket.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblListaTickets, this.dgListaTickets });
			this.cpoTabImpostoRetido.Name = "cpoTabImpostoRetido";
			this.cpoTabImpostoRetido.Text = "Imposto Retido";
			this.cpoTabImpostoRetido.AutoScroll = true;
			this.lblImpostos.Name = "lblImpostos";
			this.lblImpostos.Location = new System.Drawing.Point(10, 10);
			this.lblImpostos.Size = new System.Drawing.Size(300, 17);
			this.lblImpostos.Text = "Itens";
			this.dgImpostos.Name = "dgImpostos";
			this.dgImpostos.Location = new System.Drawing.Point(10, 28);
			this.dgImpostos.Size = new System.Drawing.Size(743, 150);
			this.dgImpostos.View = System.Windows.Forms.View.Details;
			this.dgImpostos.FullRowSelect = true;
			this.dgImpostos.TabIndex = 75;
			this.cpoTabImpostoRetido.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblImpostos, this.dgImpostos });
			this.cpoTabDadosTransporte.Name = "cpoTabDadosTransporte";
			this.cpoTabDadosTransporte.Text = "Transporte";
			this.cpoTabDadosTransporte.AutoScroll = true;
			this.cpoTabSubDadosTransporte.Name = "cpoTabSubDadosTransporte";
			this.cpoTabSubDadosTransporte.Text = "Dados Básicos";
			this.cpoTabSubDadosTransporte.AutoScroll = true;
			this.lblRemetente.Name = "lblRemetente";
			this.lblRemetente.Location = new System.Drawing.Point(10, 10);
			this.lblRemetente.Size = new System.Drawing.Size(280, 17);
			this.lblRemetente.Text = "Remetente";
			this.cpoRemetente.Name = "cpoRemetente";
			this.cpoRemetente.Location = new System.Drawing.Point(10, 27);
			this.cpoRemetente.Size = new System.Drawing.Size(120, 21);
			this.cpoRemetente.TabIndex = 76;
			this.btnRemetente.Name = "btnRemetente";
			this.btnRemetente.Location = new System.Drawing.Point(130, 27);
			this.btnRemetente.Size = new System.Drawing.Size(21, 21);
			this.btnRemetente.ImageList = this.Thread.Presentation.ImageList;
			this.btnRemetente.ImageIndex = 12;
			this.btnRemetente.TabStop = false;
			this.lblRemetentePF.Name = "lblRemetentePF";
			this.lblRemetentePF.Location = new System.Drawing.Point(153, 27);
			this.lblRemetentePF.Size = new System.Drawing.Size(540, 21);
			this.lblRemetentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDestinatario.Name = "lblDestinatario";
			this.lblDestinatario.Location = new System.Drawing.Point(10, 56);
			this.lblDestinatario.Size = new System.Drawing.Size(280, 17);
			this.lblDestinatario.Text = "Destinatário";
			this.cpoDestinatario.Name = "cpoDestinatario";
			this.cpoDestinatario.Location = new System.Drawing.Point(10, 73);
			this.cpoDestinatario.Size = new System.Drawing.Size(120, 21);
			this.cpoDestinatario.TabIndex = 77;
			this.btnDestinatario.Name = "btnDestinatario";
			this.btnDestinatario.Location = new System.Drawing.Point(130, 73);
			this.btnDestinatario.Size = new System.Drawing.Size(21, 21);
			this.btnDestinatario.ImageList = this.Thread.Presentation.ImageList;
			this.btnDestinatario.ImageIndex = 12;
			this.btnDestinatario.TabStop = false;
			this.lblDestinatarioPF.Name = "lblDestinatarioPF";
			this.lblDestinatarioPF.Location = new System.Drawing.Point(153, 73);
			this.lblDestinatarioPF.Size = new System.Drawing.Size(540, 21);
			this.lblDestinatarioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRedespacho.Name = "lblRedespacho";
			this.lblRedespacho.Location = new System.Drawing.Point(10, 102);
			this.lblRedespacho.Size = new System.Drawing.Size(280, 17);
			this.lblRedespacho.Text = "Redespacho";
			this.cpoRedespacho.Name = "cpoRedespacho";
			this.cpoRedespacho.Location = new System.Drawing.Point(10, 119);
			this.cpoRedespacho.Size = new System.Drawing.Size(120, 21);
			this.cpoRedespacho.TabIndex = 78;
			this.btnRedespacho.Name = "btnRedespacho";
			this.btnRedespacho.Location = new System.Drawing.Point(130, 119);
			this.btnRedespacho.Size = new System.Drawing.Size(21, 21);
			this.btnRedespacho.ImageList = this.Thread.Presentation.ImageList;
			this.btnRedespacho.ImageIndex = 12;
			this.btnRedespacho.TabStop = false;
			this.lblRedespachoPF.Name = "lblRedespachoPF";
			this.lblRedespachoPF.Location = new System.Drawing.Point(153, 119);
			this.lblRedespachoPF.Size = new System.Drawing.Size(540, 21);
			this.lblRedespachoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblExpedidorCarga.Name = "lblExpedidorCarga";
			this.lblExpedidorCarga.Location = new System.Drawing.Point(10, 148);
			this.lblExpedidorCarga.Size = new System.Drawing.Size(280, 17);
			this.lblExpedidorCarga.Text = "Contratante do Serviço Logístico";
			this.cpoExpedidorCarga.Name = "cpoExpedidorCarga";
			this.cpoExpedidorCarga.Location = new System.Drawing.Point(10, 165);
			this.cpoExpedidorCarga.Size = new System.Drawing.Size(120, 21);
			this.cpoExpedidorCarga.TabIndex = 79;
			this.btnExpedidorCarga.Name = "btnExpedidorCarga";
			this.btnExpedidorCarga.Location = new System.Drawing.Point(130, 165);
			this.btnExpedidorCarga.Size = new System.Drawing.Size(21, 21);
			this.btnExpedidorCarga.ImageList = this.Thread.Presentation.ImageList;
			this.btnExpedidorCarga.ImageIndex = 12;
			this.btnExpedidorCarga.TabStop = false;
			this.lblExpedidorCargaPF.Name = "lblExpedidorCargaPF";
			this.lblExpedidorCargaPF.Location = new System.Drawing.Point(153, 165);
			this.lblExpedidorCargaPF.Size = new System.Drawing.Size(540, 21);
			this.lblExpedidorCargaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRecebedorCarga.Name = "lblRecebedorCarga";
			this.lblRecebedorCarga.Location = new System.Drawing.Point(10, 194);
			this.lblRecebedorCarga.Size = new System.Drawing.Size(280, 17);
			this.lblRecebedorCarga.Text = "Destinatário do Serviço Logístico";
			this.cpoRecebedorCarga.Name = "cpoRecebedorCarga";
			this.cpoRecebedorCarga.Location = new System.Drawing.Point(10, 211);
			this.cpoRecebedorCarga.Size = new System.Drawing.Size(120, 21);
			this.cpoRecebedorCarga.TabIndex = 80;
			this.btnRecebedorCarga.Name = "btnRecebedorCarga";
			this.btnRecebedorCarga.Location = new System.Drawing.Point(130, 211);
			this.btnRecebedorCarga.Size = new System.Drawing.Size(21, 21);
			this.btnRecebedorCarga.ImageList = this.Thread.Presentation.ImageList;
			this.btnRecebedorCarga.ImageIndex = 12;
			this.btnRecebedorCarga.TabStop = false;
			this.lblRecebedorCargaPF.Name = "lblRecebedorCargaPF";
			this.lblRecebedorCargaPF.Location = new System.Drawing.Point(153, 211);
			this.lblRecebedorCargaPF.Size = new System.Drawing.Size(540, 21);
			this.lblRecebedorCargaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNaturezaCarga.Name = "lblNaturezaCarga";
			this.lblNaturezaCarga.Location = new System.Drawing.Point(10, 240);
			this.lblNaturezaCarga.Size = new System.Drawing.Size(280, 17);
			this.lblNaturezaCarga.Text = "Descrição da Natureza da Carga";
			this.cpoNaturezaCarga.Name = "cpoNaturezaCarga";
			this.cpoNaturezaCarga.Location = new System.Drawing.Point(10, 257);
			this.cpoNaturezaCarga.Size = new System.Drawing.Size(300, 21);
			this.cpoNaturezaCarga.TabIndex = 81;
			this.lblTipoServicoTransporteNota.Name = "lblTipoServicoTransporteNota";
			this.lblTipoServicoTransporteNota.Location = new System.Drawing.Point(371, 240);
			this.lblTipoServicoTransporteNota.Size = new System.Drawing.Size(280, 17);
			this.lblTipoServicoTransporteNota.Text = "Tipo de Serviço";
			this.cpoTipoServicoTransporteNota.Name = "cpoTipoServicoTransporteNota";
			this.cpoTipoServicoTransporteNota.Location = new System.Drawing.Point(371, 257);
			this.cpoTipoServicoTransporteNota.Size = new System.Drawing.Size(200, 21);
			this.cpoTipoServicoTransporteNota.TabIndex = 82;
			this.cpoTipoServicoTransporteNota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblFormaPagamento.Name = "lblFormaPagamento";
			this.lblFormaPagamento.Location = new System.Drawing.Point(10, 286);
			this.lblFormaPagamento.Size = new System.Drawing.Size(280, 17);
			this.lblFormaPagamento.Text = "Indicador do Tipo de Pagamento";
			this.cpoFormaPagamento.Name = "cpoFormaPagamento";
			this.cpoFormaPagamento.Location = new System.Drawing.Point(10, 303);
			this.cpoFormaPagamento.Size = new System.Drawing.Size(200, 21);
			this.cpoFormaPagamento.TabIndex = 83;
			this.cpoFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblColeta.Name = "lblColeta";
			this.lblColeta.Location = new System.Drawing.Point(10, 332);
			this.lblColeta.Size = new System.Drawing.Size(280, 17);
			this.lblColeta.Text = "Endereço Coleta";
			this.cpoColeta.Name = "cpoColeta";
			this.cpoColeta.Location = new System.Drawing.Point(10, 349);
			this.cpoColeta.Size = new System.Drawing.Size(120, 21);
			this.cpoColeta.TabIndex = 84;
			this.btnColeta.Name = "btnColeta";
			this.btnColeta.Location = new System.Drawing.Point(130, 349);
			this.btnColeta.Size = new System.Drawing.Size(21, 21);
			this.btnColeta.ImageList = this.Thread.Presentation.ImageList;
			this.btnColeta.ImageIndex = 12;
			this.btnColeta.TabStop = false;
			this.lblColetaPF.Name = "lblColetaPF";
			this.lblColetaPF.Location = new System.Drawing.Point(153, 349);
			this.lblColetaPF.Size = new System.Drawing.Size(540, 21);
			this.lblColetaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEntrega.Name = "lblEntrega";
			this.lblEntrega.Location = new System.Drawing.Point(10, 378);
			this.lblEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblEntrega.Text = "Endereço Entrega";
			this.cpoEntrega.Name = "cpoEntrega";
			this.cpoEntrega.Location = new System.Drawing.Point(10, 395);
			this.cpoEntrega.Size = new System.Drawing.Size(120, 21);
			this.cpoEntrega.TabIndex = 85;
			this.btnEntrega.Name = "btnEntrega";
			this.btnEntrega.Location = new System.Drawing.Point(130, 395);
			this.btnEntrega.Size = new System.Drawing.Size(21, 21);
			this.btnEntrega.ImageList = this.Thread.Presentation.ImageList;
			this.btnEntrega.ImageIndex = 12;
			this.btnEntrega.TabStop = false;
			this.lblEntregaPF.Name = "lblEntregaPF";
			this.lblEntregaPF.Location = new System.Drawing.Point(153, 395);
			this.lblEntregaPF.Size = new System.Drawing.Size(540, 21);
			this.lblEntregaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLocalEntrega.Name = "lblLocalEntrega";
			this.lblLocalEntrega.Location = new System.Drawing.Point(10, 424);
			this.lblLocalEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblLocalEntrega.Text = "Local de Entrega";
			this.cpoLocalEntrega.Name = "cpoLocalEntrega";
			this.cpoLocalEntrega.Location = new System.Drawing.Point(10, 441);
			this.cpoLocalEntrega.Size = new System.Drawing.Size(300, 21);
			this.cpoLocalEntrega.TabIndex = 86;
			this.btnLocalEntrega.Name = "btnLocalEntrega";
			this.btnLocalEntrega.Location = new System.Drawing.Point(310, 441);
			this.btnLocalEntrega.Size = new System.Drawing.Size(21, 21);
			this.btnLocalEntrega.ImageList = this.Thread.Presentation.ImageList;
			this.btnLocalEntrega.ImageIndex = 12;
			this.btnLocalEntrega.TabStop = false;
			this.lblLocalEntregaPF.Name = "lblLocalEntregaPF";
			this.lblLocalEntregaPF.Location = new System.Drawing.Point(333, 441);
			this.lblLocalEntregaPF.Size = new System.Drawing.Size(360, 21);
			this.lblLocalEntregaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cpoRedespachoFretePago.Name = "cpoRedespachoFretePago";
			this.cpoRedespachoFretePago.Location = new System.Drawing.Point(10, 470);
			this.cpoRedespachoFretePago.Size = new System.Drawing.Size(300, 21);
			this.cpoRedespachoFretePago.Text = "Redespacho com impacto de frete";
			this.cpoRedespachoFretePago.TabIndex = 87;
			this.cpoCosignatarioFretePago.Name = "cpoCosignatarioFretePago";
			this.cpoCosignatarioFretePago.Location = new System.Drawing.Point(371, 470);
			this.cpoCosignatarioFretePago.Size = new System.Drawing.Size(300, 21);
			this.cpoCosignatarioFretePago.Text = "Cosignatário com impacto de frete";
			this.cpoCosignatarioFretePago.TabIndex = 88;
			this.cpoTabSubDadosTransporte.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblRemetente, this.cpoRemetente, this.btnRemetente, this.lblRemetentePF, this.lblDestinatario, this.cpoDestinatario, this.btnDestinatario, this.lblDestinatarioPF, this.lblRedespacho, this.cpoRedespacho, this.btnRedespacho, this.lblRedespachoPF, this.lblExpedidorCarga, this.cpoExpedidorCarga, this.btnExpedidorCarga, this.lblExpedidorCargaPF, this.lblRecebedorCarga, this.cpoRecebedorCarga, this.btnRecebedorCarga, this.lblRecebedorCargaPF, this.lblNaturezaCarga, this.cpoNaturezaCarga, this.lblTipoServicoTransporteNota, this.cpoTipoServicoTransporteNota, this.lblFormaPagamento, this.cpoFormaPagamento, this.lblColeta, this.cpoColeta, this.btnColeta, this.lblColetaPF, this.lblEntrega, this.cpoEntrega, this.btnEntrega, this.lblEntregaPF, this.lblLocalEntrega, this.cpoLocalEntrega, this.btnLocalEntrega, this.lblLocalEntregaPF, this.cpoRedespachoFretePago, this.cpoCosignatarioFretePago });
			this.cpoTabSubDadosTransporteFinsOpCom.Name = "cpoTabSubDadosTransporteFinsOpCom";
			this.cpoTabSubDadosTransporteFinsOpCom.Text = "Fins Operacionais/Comerciais";
			this.cpoTabSubDadosTransporteFinsOpCom.AutoScroll = true;
			this.lblCaracteristicaAdicionalTranspo.Name = "lblCaracteristicaAdicionalTranspo";
			this.lblCaracteristicaAdicionalTranspo.Location = new System.Drawing.Point(10, 10);
			this.lblCaracteristicaAdicionalTranspo.Size = new System.Drawing.Size(280, 17);
			this.lblCaracteristicaAdicionalTranspo.Text = "Característica Adicional de Transporte";
			this.cpoCaracteristicaAdicionalTranspo.Name = "cpoCaracteristicaAdicionalTranspo";
			this.cpoCaracteristicaAdicionalTranspo.Location = new System.Drawing.Point(10, 27);
			this.cpoCaracteristicaAdicionalTranspo.Size = new System.Drawing.Size(300, 21);
			this.cpoCaracteristicaAdicionalTranspo.TabIndex = 89;
			this.lblCaracteristicaAdicionalServico.Name = "lblCaracteristicaAdicionalServico";
			this.lblCaracteristicaAdicionalServico.Location = new System.Drawing.Point(371, 10);
			this.lblCaracteristicaAdicionalServico.Size = new System.Drawing.Size(280, 17);
			this.lblCaracteristicaAdicionalServico.Text = "Característica Adicional de Serviço";
			this.cpoCaracteristicaAdicionalServico.Name = "cpoCaracteristicaAdicionalServico";
			this.cpoCaracteristicaAdicionalServico.Location = new System.Drawing.Point(371, 27);
			this.cpoCaracteristicaAdicionalServico.Size = new System.Drawing.Size(300, 21);
			this.cpoCaracteristicaAdicionalServico.TabIndex = 90;
			this.lblTipoDataProgramadaEntrega.Name = "lblTipoDataProgramadaEntrega";
			this.lblTipoDataProgramadaEntrega.Location = new System.Drawing.Point(10, 10);
			this.lblTipoDataProgramadaEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblTipoDataProgramadaEntrega.Text = "Tipo de Data de Programação da Entrega";
			this.cpoTipoDataProgramadaEntrega.Name = "cpoTipoDataProgramadaEntrega";
			this.cpoTipoDataProgramadaEntrega.Location = new System.Drawing.Point(10, 27);
			this.cpoTipoDataProgramadaEntrega.Size = new System.Drawing.Size(200, 21);
			this.cpoTipoDataProgramadaEntrega.TabIndex = 91;
			this.cpoTipoDataProgramadaEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblDataProgramadaEntrega.Name = "lblDataProgramadaEntrega";
			this.lblDataProgramadaEntrega.Location = new System.Drawing.Point(361, 10);
			this.lblDataProgramadaEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblDataProgramadaEntrega.Text = "Data Programada de Entrega";
			this.cpoDataProgramadaEntrega.Name = "cpoDataProgramadaEntrega";
			this.cpoDataProgramadaEntrega.Location = new System.Drawing.Point(361, 27);
			this.cpoDataProgramadaEntrega.Size = new System.Drawing.Size(120, 21);
			this.cpoDataProgramadaEntrega.TabIndex = 92;
			this.lblDataFinalProgramadaEntrega.Name = "lblDataFinalProgramadaEntrega";
			this.lblDataFinalProgramadaEntrega.Location = new System.Drawing.Point(10, 56);
			this.lblDataFinalProgramadaEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblDataFinalProgramadaEntrega.Text = "Data Final Programada de Entrega";
			this.cpoDataFinalProgramadaEntrega.Name = "cpoDataFinalProgramadaEntrega";
			this.cpoDataFinalProgramadaEntrega.Location = new System.Drawing.Point(10, 73);
			this.cpoDataFinalProgramadaEntrega.Size = new System.Drawing.Size(120, 21);
			this.cpoDataFinalProgramadaEntrega.TabIndex = 93;
			this.lblTipoHoraProgramadaEntrega.Name = "lblTipoHoraProgramadaEntrega";
			this.lblTipoHoraProgramadaEntrega.Location = new System.Drawing.Point(361, 56);
			this.lblTipoHoraProgramadaEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblTipoHoraProgramadaEntrega.Text = "Tipo de Hora de Entrega";
			this.cpoTipoHoraProgramadaEntrega.Name = "cpoTipoHoraProgramadaEntrega";
			this.cpoTipoHoraProgramadaEntrega.Location = new System.Drawing.Point(361, 73);
			this.cpoTipoHoraProgramadaEntrega.Size = new System.Drawing.Size(200, 21);
			this.cpoTipoHoraProgramadaEntrega.TabIndex = 94;
			this.cpoTipoHoraProgramadaEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblHoraProgramadaEntrega.Name = "lblHoraProgramadaEntrega";
			this.lblHoraProgramadaEntrega.Location = new System.Drawing.Point(10, 102);
			this.lblHoraProgramadaEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblHoraProgramadaEntrega.Text = "Hora Programada de Entrega Início";
			this.cpoHoraProgramadaEntrega.Name = "cpoHoraProgramadaEntrega";
			this.cpoHoraProgramadaEntrega.Location = new System.Drawing.Point(10, 119);
			this.cpoHoraProgramadaEntrega.Size = new System.Drawing.Size(120, 21);
			this.cpoHoraProgramadaEntrega.TabIndex = 95;
			this.lblHoraFinalProgramadaEntrega.Name = "lblHoraFinalProgramadaEntrega";
			this.lblHoraFinalProgramadaEntrega.Location = new System.Drawing.Point(361, 102);
			this.lblHoraFinalProgramadaEntrega.Size = new System.Drawing.Size(280, 17);
			this.lblHoraFinalProgramadaEntrega.Text = "Hora Programada de Entrega Fim";
			this.cpoHoraFinalProgramadaEntrega.Name = "cpoHoraFinalProgramadaEntrega";
			this.cpoHoraFinalProgramadaEntrega.Location = new System.Drawing.Point(361, 119);
			this.cpoHoraFinalProgramadaEntrega.Size = new System.Drawing.Size(120, 21);
			this.cpoHoraFinalProgramadaEntrega.TabIndex = 96;
			this.lblMunicipioOrigemCalculoFrete.Name = "lblMunicipioOrigemCalculoFrete";
			this.lblMunicipioOrigemCalculoFrete.Location = new System.Drawing.Point(10, 148);
			this.lblMunicipioOrigemCalculoFrete.Size = new System.Drawing.Size(280, 17);
			this.lblMunicipioOrigemCalculoFrete.Text = "Município Origem do Frete";
			this.cpoMunicipioOrigemCalculoFrete.Name = "cpoMunicipioOrigemCalculoFrete";
			this.cpoMunicipioOrigemCalculoFrete.Location = new System.Drawing.Point(10, 165);
			this.cpoMunicipioOrigemCalculoFrete.Size = new System.Drawing.Size(120, 21);
			this.cpoMunicipioOrigemCalculoFrete.TabIndex = 97;
			this.btnMunicipioOrigemCalculoFrete.Name = "btnMunicipioOrigemCalculoFrete";
			this.btnMunicipioOrigemCalculoFrete.Location = new System.Drawing.Point(130, 165);
			this.btnMunicipioOrigemCalculoFrete.Size = new System.Drawing.Size(21, 21);
			this.btnMunicipioOrigemCalculoFrete.ImageList = this.Thread.Presentation.ImageList;
			this.btnMunicipioOrigemCalculoFrete.ImageIndex = 12;
			this.btnMunicipioOrigemCalculoFrete.TabStop = false;
			this.lblMunicipioOrigemCalculoFretePF.Name = "lblMunicipioOrigemCalculoFretePF";
			this.lblMunicipioOrigemCalculoFretePF.Location = new System.Drawing.Point(153, 165);
			this.lblMunicipioOrigemCalculoFretePF.Size = new System.Drawing.Size(520, 21);
			this.lblMunicipioOrigemCalculoFretePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMunicipioDestinoCalculoFrete.Name = "lblMunicipioDestinoCalculoFrete";
			this.lblMunicipioDestinoCalculoFrete.Location = new System.Drawing.Point(10, 194);
			this.lblMunicipioDestinoCalculoFrete.Size = new System.Drawing.Size(280, 17);
			this.lblMunicipioDestinoCalculoFrete.Text = "Município Destino do Frete";
			this.cpoMunicipioDestinoCalculoFrete.Name = "cpoMunicipioDestinoCalculoFrete";
			this.cpoMunicipioDestinoCalculoFrete.Location = new System.Drawing.Point(10, 211);
			this.cpoMunicipioDestinoCalculoFrete.Size = new System.Drawing.Size(120, 21);
			this.cpoMunicipioDestinoCalculoFrete.TabIndex = 98;
			this.btnMunicipioDestinoCalculoFrete.Name = "btnMunicipioDestinoCalculoFrete";
			this.btnMunicipioDestinoCalculoFrete.Location = new System.Drawing.Point(130, 211);
			this.btnMunicipioDestinoCalculoFrete.Size = new System.Drawing.Size(21, 21);
			this.btnMunicipioDestinoCalculoFrete.ImageList = this.Thread.Presentation.ImageList;
			this.btnMunicipioDestinoCalculoFrete.ImageIndex = 12;
			this.btnMunicipioDestinoCalculoFrete.TabStop = false;
			this.lblMunicipioDestinoCalculoFretePF.Name = "lblMunicipioDestinoCalculoFretePF";
			this.lblMunicipioDestinoCalculoFretePF.Location = new System.Drawing.Point(153, 211);
			this.lblMunicipioDestinoCalculoFretePF.Size = new System.Drawing.Size(520, 21);
			this.lblMunicipioDestinoCalculoFretePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblObservacaoCTe.Name = "lblObservacaoCTe";
			this.lblObservacaoCTe.Location = new System.Drawing.Point(10, 240);
			this.lblObservacaoCTe.Size = new System.Drawing.Size(280, 17);
			this.lblObservacaoCTe.Text = "Observação da Nota";
			this.cpoObservacaoCTe.Name = "cpoObservacaoCTe";
			this.cpoObservacaoCTe.Location = new System.Drawing.Point(10, 257);
			this.cpoObservacaoCTe.Size = new System.Drawing.Size(693, 80);
			this.cpoObservacaoCTe.TabIndex = 99;
			this.cpoObservacaoCTe.Multiline = true;
			this.cpoObservacaoCTe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoGrupoProgramacaoEntrega.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTipoDataProgramadaEntrega, this.cpoTipoDataProgramadaEntrega, this.lblDataProgramadaEntrega, this.cpoDataProgramadaEntrega, this.lblDataFinalProgramadaEntrega, this.cpoDataFinalProgramadaEntrega, this.lblTipoHoraProgramadaEntrega, this.cpoTipoHoraProgramadaEntrega, this.lblHoraProgramadaEntrega, this.cpoHoraProgramadaEntrega, this.lblHoraFinalProgramadaEntrega, this.cpoHoraFinalProgramadaEntrega, this.lblMunicipioOrigemCalculoFrete, this.cpoMunicipioOrigemCalculoFrete, this.btnMunicipioOrigemCalculoFrete, this.lblMunicipioOrigemCalculoFretePF, this.lblMunicipioDestinoCalculoFrete, this.cpoMunicipioDestinoCalculoFrete, this.btnMunicipioDestinoCalculoFrete, this.lblMunicipioDestinoCalculoFretePF, this.lblObservacaoCTe, this.cpoObservacaoCTe });
			this.cpoGrupoProgramacaoEntrega.Name = "cpoGrupoProgramacaoEntrega";
			this.cpoGrupoProgramacaoEntrega.Location = new System.Drawing.Point(10, 56);
			this.cpoGrupoProgramacaoEntrega.Size = new System.Drawing.Size(713, 363);
			this.cpoGrupoProgramacaoEntrega.Text = "Grupo Programacao Entrega";
			this.cpoTabSubDadosTransporteFinsOpCom.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCaracteristicaAdicionalTranspo, this.cpoCaracteristicaAdicionalTranspo, this.lblCaracteristicaAdicionalServico, this.cpoCaracteristicaAdicionalServico, this.cpoGrupoProgramacaoEntrega });
			this.cpoTabSubDadosTransporteFluxo.Name = "cpoTabSubDadosTransporteFluxo";
			this.cpoTabSubDadosTransporteFluxo.Text = "Fluxo";
			this.cpoTabSubDadosTransporteFluxo.AutoScroll = true;
			this.lblCodigoOrigemTransporte.Name = "lblCodigoOrigemTransporte";
			this.lblCodigoOrigemTransporte.Location = new System.Drawing.Point(10, 10);
			this.lblCodigoOrigemTransporte.Size = new System.Drawing.Size(280, 17);
			this.lblCodigoOrigemTransporte.Text = "Código de Origem";
			this.cpoCodigoOrigemTransporte.Name = "cpoCodigoOrigemTransporte";
			this.cpoCodigoOrigemTransporte.Location = new System.Drawing.Point(10, 27);
			this.cpoCodigoOrigemTransporte.Size = new System.Drawing.Size(120, 21);
			this.cpoCodigoOrigemTransporte.TabIndex = 100;
			this.lblPontosPassagem.Name = "lblPontosPassagem";
			this.lblPontosPassagem.Location = new System.Drawing.Point(10, 56);
			this.lblPontosPassagem.Size = new System.Drawing.Size(300, 17);
			this.lblPontosPassagem.Text = "Itens Fluxo";
			this.dgPontosPassagem.Name = "dgPontosPassagem";
			this.dgPontosPassagem.Location = new System.Drawing.Point(10, 74);
			this.dgPontosPassagem.Size = new System.Drawing.Size(713, 150);
			this.dgPontosPassagem.View = System.Windows.Forms.View.Details;
			this.dgPontosPassagem.FullRowSelect = true;
			this.dgPontosPassagem.TabIndex = 101;
			this.lblVeiculos.Name = "lblVeiculos";
			this.lblVeiculos.Location = new System.Drawing.Point(10, 232);
			this.lblVeiculos.Size = new System.Drawing.Size(300, 17);
			this.lblVeiculos.Text = "Itens Veículos";
			this.dgVeiculos.Name = "dgVeiculos";
			this.dgVeiculos.Location = new System.Drawing.Point(10, 250);
			this.dgVeiculos.Size = new System.Drawing.Size(713, 150);
			this.dgVeiculos.View = System.Windows.Forms.View.Details;
			this.dgVeiculos.FullRowSelect = true;
			this.dgVeiculos.TabIndex = 102;
			this.cpoTabSubDadosTransporteFluxo.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCodigoOrigemTransporte, this.cpoCodigoOrigemTransporte, this.lblPontosPassagem, this.dgPontosPassagem, this.lblVeiculos, this.dgVeiculos });
			this.cpoTabSubDadosTransporteDocOriginar.Name = "cpoTabSubDadosTransporteDocOriginar";
			this.cpoTabSubDadosTransporteDocOriginar.Text = "Rodo Carga Fracionada/Outros Transporte";
			this.cpoTabSubDadosTransporteDocOriginar.AutoScroll = true;
			this.lblProdutoPredominanteTransporte.Name = "lblProdutoPredominanteTransporte";
			this.lblProdutoPredominanteTransporte.Location = new System.Drawing.Point(10, 10);
			this.lblProdutoPredominanteTransporte.Size = new System.Drawing.Size(280, 17);
			this.lblProdutoPredominanteTransporte.Text = "Produto Predominante";
			this.cpoProdutoPredominanteTransporte.Name = "cpoProdutoPredominanteTransporte";
			this.cpoProdutoPredominanteTransporte.Location = new System.Drawing.Point(10, 27);
			this.cpoProdutoPredominanteTransporte.Size = new System.Drawing.Size(120, 21);
			this.cpoProdutoPredominanteTransporte.TabIndex = 103;
			this.btnProdutoPredominanteTransporte.Name = "btnProdutoPredominanteTransporte";
			this.btnProdutoPredominanteTransporte.Location = new System.Drawing.Point(130, 27);
			this.btnProdutoPredominanteTransporte.Size = new System.Drawing.Size(21, 21);
			this.btnProdutoPredominanteTransporte.ImageList = this.Thread.Presentation.ImageList;
			this.btnProdutoPredominanteTransporte.ImageIndex = 12;
			this.btnProdutoPredominanteTransporte.TabStop = false;
			this.lblProdutoPredominanteTransportePF.Name = "lblProdutoPredominanteTransportePF";
			this.lblProdutoPredominanteTransportePF.Location = new System.Drawing.Point(153, 27);
			this.lblProdutoPredominanteTransportePF.Size = new System.Drawing.Size(540, 21);
			this.lblProdutoPredominanteTransportePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOutrasCaracteristicasCarga.Name = "lblOutrasCaracteristicasCarga";
			this.lblOutrasCaracteristicasCarga.Location = new System.Drawing.Point(10, 56);
			this.lblOutrasCaracteristicasCarga.Size = new System.Drawing.Size(280, 17);
			this.lblOutrasCaracteristicasCarga.Text = "Outras Características da Carga";
			this.cpoOutrasCaracteristicasCarga.Name = "cpoOutrasCaracteristicasCarga";
			this.cpoOutrasCaracteristicasCarga.Location = new System.Drawing.Point(10, 73);
			this.cpoOutrasCaracteristicasCarga.Size = new System.Drawing.Size(300, 21);
			this.cpoOutrasCaracteristicasCarga.TabIndex = 104;
			this.lblDocumentosOriginarios.Name = "lblDocumentosOriginarios";
			this.lblDocumentosOriginarios.Location = new System.Drawing.Point(10, 102);
			this.lblDocumentosOriginarios.Size = new System.Drawing.Size(300, 17);
			this.lblDocumentosOriginarios.Text = "Itens Doc Originários";
			this.dgDocumentosOriginarios.Name = "dgDocumentosOriginarios";
			this.dgDocumentosOriginarios.Location = new System.Drawing.Point(10, 120);
			this.dgDocumentosOriginarios.Size = new System.Drawing.Size(713, 150);
			this.dgDocumentosOriginarios.View = System.Windows.Forms.View.Details;
			this.dgDocumentosOriginarios.FullRowSelect = true;
			this.dgDocumentosOriginarios.TabIndex = 105;
			this.cpoTabSubDadosTransporteDocOriginar.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProdutoPredominanteTransporte, this.cpoProdutoPredominanteTransporte, this.btnProdutoPredominanteTransporte, this.lblProdutoPredominanteTransportePF, this.lblOutrasCaracteristicasCarga, this.cpoOutrasCaracteristicasCarga, this.lblDocumentosOriginarios, this.dgDocumentosOriginarios });
			this.cpoTabSubDadosTransporteSeguroModal.Name = "cpoTabSubDadosTransporteSeguroModal";
			this.cpoTabSubDadosTransporteSeguroModal.Text = "Seguro/Modal Rodoviário";
			this.cpoTabSubDadosTransporteSeguroModal.AutoScroll = true;
			this.lblRNTRC.Name = "lblRNTRC";
			this.lblRNTRC.Location = new System.Drawing.Point(10, 10);
			this.lblRNTRC.Size = new System.Drawing.Size(280, 17);
			this.lblRNTRC.Text = "Código Agência Nacional de Transporte Terrestre";
			this.cpoRNTRC.Name = "cpoRNTRC";
			this.cpoRNTRC.Location = new System.Drawing.Point(10, 27);
			this.cpoRNTRC.Size = new System.Drawing.Size(120, 21);
			this.cpoRNTRC.TabIndex = 106;
			this.lblDataPrevistaEntregaTransporte.Name = "lblDataPrevistaEntregaTransporte";
			this.lblDataPrevistaEntregaTransporte.Location = new System.Drawing.Point(361, 10);
			this.lblDataPrevistaEntregaTransporte.Size = new System.Drawing.Size(280, 17);
			this.lblDataPrevistaEntregaTransporte.Text = "Data Prevista de Entrega das Mercadorias";
			this.cpoDataPrevistaEntregaTransporte.Name = "cpoDataPrevistaEntregaTransporte";
			this.cpoDataPrevistaEntregaTransporte.Location = new System.Drawing.Point(361, 27);
			this.cpoDataPrevistaEntregaTransporte.Size = new System.Drawing.Size(120, 21);
			this.cpoDataPrevistaEntregaTransporte.TabIndex = 107;
			this.lblCTRB.Name = "lblCTRB";
			this.lblCTRB.Location = new System.Drawing.Point(10, 56);
			this.lblCTRB.Size = new System.Drawing.Size(280, 17);
			this.lblCTRB.Text = "Número do CTRB";
			this.cpoCTRB.Name = "cpoCTRB";
			this.cpoCTRB.Location = new System.Drawing.Point(10, 73);
			this.cpoCTRB.Size = new System.Drawing.Size(120, 21);
			this.cpoCTRB.TabIndex = 108;
			this.lblSerieCTRB.Name = "lblSerieCTRB";
			this.lblSerieCTRB.Location = new System.Drawing.Point(361, 56);
			this.lblSerieCTRB.Size = new System.Drawing.Size(280, 17);
			this.lblSerieCTRB.Text = "Número de Série do CTRB";
			this.cpoSerieCTRB.Name = "cpoSerieCTRB";
			this.cpoSerieCTRB.Location = new System.Drawing.Point(361, 73);
			this.cpoSerieCTRB.Size = new System.Drawing.Size(120, 21);
			this.cpoSerieCTRB.TabIndex = 109;
			this.cpoLotacao.Name = "cpoLotacao";
			this.cpoLotacao.Location = new System.Drawing.Point(10, 102);
			this.cpoLotacao.Size = new System.Drawing.Size(300, 21);
			this.cpoLotacao.Text = "Transportadora deverá colocar lacres";
			this.cpoLotacao.TabIndex = 110;
			this.cpoGrupoModalRodoviario.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblRNTRC, this.cpoRNTRC, this.lblDataPrevistaEntregaTransporte, this.cpoDataPrevistaEntregaTransporte, this.lblCTRB, this.cpoCTRB, this.lblSerieCTRB, this.cpoSerieCTRB, this.cpoLotacao });
			this.cpoGrupoModalRodoviario.Name = "cpoGrupoModalRodoviario";
			this.cpoGrupoModalRodoviario.Location = new System.Drawing.Point(10, 10);
			this.cpoGrupoModalRodoviario.Size = new System.Drawing.Size(713, 148);
			this.cpoGrupoModalRodoviario.Text = "Grupo Modal Rodoviario";
			this.cpoRetirada.Name = "cpoRetirada";
			this.cpoRetirada.Location = new System.Drawing.Point(10, 10);
			this.cpoRetirada.Size = new System.Drawing.Size(300, 21);
			this.cpoRetirada.Text = "Transportadora deverá entregar as mercadorias";
			this.cpoRetirada.TabIndex = 111;
			this.lblDetalhesRetirada.Name = "lblDetalhesRetirada";
			this.lblDetalhesRetirada.Location = new System.Drawing.Point(361, 10);
			this.lblDetalhesRetirada.Size = new System.Drawing.Size(280, 17);
			this.lblDetalhesRetirada.Text = "Informações de Horário";
			this.cpoDetalhesRetirada.Name = "cpoDetalhesRetirada";
			this.cpoDetalhesRetirada.Location = new System.Drawing.Point(361, 27);
			this.cpoDetalhesRetirada.Size = new System.Drawing.Size(120, 21);
			this.cpoDetalhesRetirada.TabIndex = 112;
			this.cpoGrupoRetirada.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoRetirada, this.lblDetalhesRetirada, this.cpoDetalhesRetirada });
			this.cpoGrupoRetirada.Name = "cpoGrupoRetirada";
			this.cpoGrupoRetirada.Location = new System.Drawing.Point(10, 166);
			this.cpoGrupoRetirada.Size = new System.Drawing.Size(713, 74);
			this.cpoGrupoRetirada.Text = "Grupo Retirada";
			this.lblSegurosCarga.Name = "lblSegurosCarga";
			this.lblSegurosCarga.Location = new System.Drawing.Point(10, 10);
			this.lblSegurosCarga.Size = new System.Drawing.Size(300, 17);
			this.lblSegurosCarga.Text = "Itens Seguros das Mercadorias";
			this.dgSegurosCarga.Name = "dgSegurosCarga";
			this.dgSegurosCarga.Location = new System.Drawing.Point(10, 28);
			this.dgSegurosCarga.Size = new System.Drawing.Size(693, 150);
			this.dgSegurosCarga.View = System.Windows.Forms.View.Details;
			this.dgSegurosCarga.FullRowSelect = true;
			this.dgSegurosCarga.TabIndex = 113;
			this.cpoGrupoSeguro.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSegurosCarga, this.dgSegurosCarga });
			this.cpoGrupoSeguro.Name = "cpoGrupoSeguro";
			this.cpoGrupoSeguro.Location = new System.Drawing.Point(10, 248);
			this.cpoGrupoSeguro.Size = new System.Drawing.Size(713, 204);
			this.cpoGrupoSeguro.Text = "Grupo Seguro";
			this.cpoTabSubDadosTransporteSeguroModal.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoGrupoModalRodoviario, this.cpoGrupoRetirada, this.cpoGrupoSeguro });
			this.cpoTabSubDadosTransporteModelo08.Name = "cpoTabSubDadosTransporteModelo08";
			this.cpoTabSubDadosTransporteModelo08.Text = "Modelo 08";
			this.cpoTabSubDadosTransporteModelo08.AutoScroll = true;
			this.lblValorDespacho.Name = "lblValorDespacho";
			this.lblValorDespacho.Location = new System.Drawing.Point(10, 10);
			this.lblValorDespacho.Size = new System.Drawing.Size(280, 17);
			this.lblValorDespacho.Text = "Despacho de Trânsito Aduaneiro, de Imposto e Outros";
			this.cpoValorDespacho.Name = "cpoValorDespacho";
			this.cpoValorDespacho.Location = new System.Drawing.Point(10, 27);
			this.cpoValorDespacho.Size = new System.Drawing.Size(120, 21);
			this.cpoValorDespacho.TabIndex = 114;
			this.lblValorOutros.Name = "lblValorOutros";
			this.lblValorOutros.Location = new System.Drawing.Point(371, 10);
			this.lblValorOutros.Size = new System.Drawing.Size(280, 17);
			this.lblValorOutros.Text = "Outros Serviços";
			this.cpoValorOutros.Name = "cpoValorOutros";
			this.cpoValorOutros.Location = new System.Drawing.Point(371, 27);
			this.cpoValorOutros.Size = new System.Drawing.Size(120, 21);
			this.cpoValorOutros.TabIndex = 115;
			this.lblValorPedagio.Name = "lblValorPedagio";
			this.lblValorPedagio.Location = new System.Drawing.Point(10, 56);
			this.lblValorPedagio.Size = new System.Drawing.Size(280, 17);
			this.lblValorPedagio.Text = "Pedágio";
			this.cpoValorPedagio.Name = "cpoValorPedagio";
			this.cpoValorPedagio.Location = new System.Drawing.Point(10, 73);
			this.cpoValorPedagio.Size = new System.Drawing.Size(120, 21);
			this.cpoValorPedagio.TabIndex = 116;
			this.lblValorSECCAT.Name = "lblValorSECCAT";
			this.lblValorSECCAT.Location = new System.Drawing.Point(371, 56);
			this.lblValorSECCAT.Size = new System.Drawing.Size(280, 17);
			this.lblValorSECCAT.Text = "Serviço de Coleta, Entrega, Carga/Descarga, Transbordo ou Translado de Cargas em Circuito Aduaneiro de Terminal";
			this.cpoValorSECCAT.Name = "cpoValorSECCAT";
			this.cpoValorSECCAT.Location = new System.Drawing.Point(371, 73);
			this.cpoValorSECCAT.Size = new System.Drawing.Size(120, 21);
			this.cpoValorSECCAT.TabIndex = 117;
			this.cpoTabSubDadosTransporteModelo08.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValorDespacho, this.cpoValorDespacho, this.lblValorOutros, this.cpoValorOutros, this.lblValorPedagio, this.cpoValorPedagio, this.lblValorSECCAT, this.cpoValorSECCAT });
			this.cpoTabsDadosTransporte.Name = "cpoTabsDadosTransporte";
			this.cpoTabsDadosTransporte.Location = new System.Drawing.Point(10, 10);
			this.cpoTabsDadosTransporte.Size = new System.Drawing.Size(743, 538);
			this.cpoTabsDadosTransporte.TabIndex = 118;
			this.cpoTabsDadosTransporte.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoTabSubDadosTransporte, this.cpoTabSubDadosTransporteFinsOpCom, this.cpoTabSubDadosTransporteFluxo, this.cpoTabSubDadosTransporteDocOriginar, this.cpoTabSubDadosTransporteSeguroModal, this.cpoTabSubDadosTransporteModelo08 });
			this.cpoTabDadosTransporte.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoTabsDadosTransporte });
			this.cpoTabCreditoDebitoComplementar.Name = "cpoTabCreditoDebitoComplementar";
			this.cpoTabCreditoDebitoComplementar.Text = "Crédito/Débito Complementar";
			this.cpoTabCreditoDebitoComplementar.AutoScroll = true;
			this.lblCreditosDebitosComplementares.Name = "lblCreditosDebitosComplementares";
			this.lblCreditosDebitosComplementares.Location = new System.Drawing.Point(10, 10);
			this.lblCreditosDebitosComplementares.Size = new System.Drawing.Size(300, 17);
			this.lblCreditosDebitosComplementares.Text = "Itens Crédito/Débito";
			this.dgCreditosDebitosComplementares.Name = "dgCreditosDebitosComplementares";
			this.dgCreditosDebitosComplementares.Location = new System.Drawing.Point(10, 28);
			this.dgCreditosDebitosComplementares.Size = new System.Drawing.Size(743, 150);
			this.dgCreditosDebitosComplementares.View = System.Windows.Forms.View.Details;
			this.dgCreditosDebitosComplementares.FullRowSelect = true;
			this.dgCreditosDebitosComplementares.TabIndex = 119;
			this.cpoTabCreditoDebitoComplementar.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCreditosDebitosComplementares, this.dgCreditosDebitosComplementares });
			this.cpoTabNotaFiscalReferencia.Name = "cpoTabNotaFiscalReferencia";
			this.cpoTabNotaFiscalReferencia.Text = "NF Referência";
			this.cpoTabNotaFiscalReferencia.AutoScroll = true;
			this.lblNFSReferenciadas.Name = "lblNFSReferenciadas";
			this.lblNFSReferenciadas.Location = new System.Drawing.Point(10, 10);
			this.lblNFSReferenciadas.Size = new System.Drawing.Size(300, 17);
			this.lblNFSReferenciadas.Text = "Itens NF Referenciada";
			this.dgNFSReferenciadas.Name = "dgNFSReferenciadas";
			this.dgNFSReferenciadas.Location = new System.Drawing.Point(10, 28);
			this.dgNFSReferenciadas.Size = new System.Drawing.Size(743, 150);
			this.dgNFSReferenciadas.View = System.Windows.Forms.View.Details;
			this.dgNFSReferenciadas.FullRowSelect = true;
			this.dgNFSReferenciadas.TabIndex = 120;
			this.lblNFEReferenciadas.Name = "lblNFEReferenciadas";
			this.lblNFEReferenciadas.Location = new System.Drawing.Point(10, 186);
			this.lblNFEReferenciadas.Size = new System.Drawing.Size(300, 17);
			this.lblNFEReferenciadas.Text = "Itens NF Entrada Referenciada";
			this.dgNFEReferenciadas.Name = "dgNFEReferenciadas";
			this.dgNFEReferenciadas.Location = new System.Drawing.Point(10, 204);
			this.dgNFEReferenciadas.Size = new System.Drawing.Size(743, 150);
			this.dgNFEReferenciadas.View = System.Windows.Forms.View.Details;
			this.dgNFEReferenciadas.FullRowSelect = true;
			this.dgNFEReferenciadas.TabIndex = 121;
			this.cpoTabNotaFiscalReferencia.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNFSReferenciadas, this.dgNFSReferenciadas, this.lblNFEReferenciadas, this.dgNFEReferenciadas });
			this.cpoTabProcessosDAE.Name = "cpoTabProcessosDAE";
			this.cpoTabProcessosDAE.Text = "Processos/DAE";
			this.cpoTabProcessosDAE.AutoScroll = true;
			this.lblProcessosReferenciados.Name = "lblProcessosReferenciados";
			this.lblProcessosReferenciados.Location = new System.Drawing.Point(10, 10);
			this.lblProcessosReferenciados.Size = new System.Drawing.Size(300, 17);
			this.lblProcessosReferenciados.Text = "Itens Processos Referenciados";
			this.dgProcessosReferenciados.Name = "dgProcessosReferenciados";
			this.dgProcessosReferenciados.Location = new System.Drawing.Point(10, 28);
			this.dgProcessosReferenciados.Size = new System.Drawing.Size(743, 150);
			this.dgProcessosReferenciados.View = System.Windows.Forms.View.Details;
			this.dgProcessosReferenciados.FullRowSelect = true;
			this.dgProcessosReferenciados.TabIndex = 122;
			this.lblDocumentosArrecadacaoReferenciados.Name = "lblDocumentosArrecadacaoReferenciados";
			this.lblDocumentosArrecadacaoReferenciados.Location = new System.Drawing.Point(10, 186);
			this.lblDocumentosArrecadacaoReferenciados.Size = new System.Drawing.Size(300, 17);
			this.lblDocumentosArrecadacaoReferenciados.Text = "Itens DAEs Referenciados";
			this.dgDocumentosArrecadacaoReferenciados.Name = "dgDocumentosArrecadacaoReferenciados";
			this.dgDocumentosArrecadacaoReferenciados.Location = new System.Drawing.Point(10, 204);
			this.dgDocumentosArrecadacaoReferenciados.Size = new System.Drawing.Size(743, 150);
			this.dgDocumentosArrecadacaoReferenciados.View = System.Windows.Forms.View.Details;
			this.dgDocumentosArrecadacaoReferenciados.FullRowSelect = true;
			this.dgDocumentosArrecadacaoReferenciados.TabIndex = 123;
			this.cpoTabProcessosDAE.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProcessosReferenciados, this.dgProcessosReferenciados, this.lblDocumentosArrecadacaoReferenciados, this.dgDocumentosArrecadacaoReferenciados });
			this.cpoTabLancamentoContabil.Name = "cpoTabLancamentoContabil";
			this.cpoTabLancamentoContabil.Text = "Lançamento Contábil";
			this.cpoTabLancamentoContabil.AutoScroll = true;
			this.btnGerarPLC.Name = "btnGerarPLC";
			this.btnGerarPLC.Location = new System.Drawing.Point(10, 14);
			this.btnGerarPLC.Size = new System.Drawing.Size(200, 23);
			this.btnGerarPLC.Text = "Gerar PLC";
			this.btnGerarPLC.TabIndex = 124;
			this.lblPreLancamentosContabeis.Name = "lblPreLancamentosContabeis";
			this.lblPreLancamentosContabeis.Location = new System.Drawing.Point(10, 38);
			this.lblPreLancamentosContabeis.Size = new System.Drawing.Size(300, 17);
			this.lblPreLancamentosContabeis.Text = "Itens Lançamentos";
			this.dgPreLancamentosContabeis.Name = "dgPreLancamentosContabeis";
			this.dgPreLancamentosContabeis.Location = new System.Drawing.Point(10, 56);
			this.dgPreLancamentosContabeis.Size = new System.Drawing.Size(743, 150);
			this.dgPreLancamentosContabeis.View = System.Windows.Forms.View.Details;
			this.dgPreLancamentosContabeis.FullRowSelect = true;
			this.dgPreLancamentosContabeis.TabIndex = 125;
			this.cpoTabLancamentoContabil.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnGerarPLC, this.lblPreLancamentosContabeis, this.dgPreLancamentosContabeis });
			this.cpoTabApuracaoResultados.Name = "cpoTabApuracaoResultados";
			this.cpoTabApuracaoResultados.Text = "Apuração de Resultados";
			this.cpoTabApuracaoResultados.AutoScroll = true;
			this.btnTotalDocumento.Name = "btnTotalDocumento";
			this.btnTotalDocumento.Location = new System.Drawing.Point(10, 14);
			this.btnTotalDocumento.Size = new System.Drawing.Size(200, 21);
			this.btnTotalDocumento.Text = "Total NF";
			this.btnValorTotalDocumento.Name = "btnValorTotalDocumento";
			this.btnValorTotalDocumento.Location = new System.Drawing.Point(386, 14);
			this.btnValorTotalDocumento.Size = new System.Drawing.Size(200, 21);
			this.btnValorTotalDocumento.Text = "Valor Total Documento";
			this.btnTotalLancado.Name = "btnTotalLancado";
			this.btnTotalLancado.Location = new System.Drawing.Point(10, 42);
			this.btnTotalLancado.Size = new System.Drawing.Size(200, 21);
			this.btnTotalLancado.Text = "Totalizado";
			this.btnValorTotalLancado.Name = "btnValorTotalLancado";
			this.btnValorTotalLancado.Location = new System.Drawing.Point(386, 42);
			this.btnValorTotalLancado.Size = new System.Drawing.Size(200, 21);
			this.btnValorTotalLancado.Text = "Valor Total Lancado";
			this.btnPendente.Name = "btnPendente";
			this.btnPendente.Location = new System.Drawing.Point(10, 70);
			this.btnPendente.Size = new System.Drawing.Size(200, 21);
			this.btnPendente.Text = "Pendente";
			this.btnValorTotalPendente.Name = "btnValorTotalPendente";
			this.btnValorTotalPendente.Location = new System.Drawing.Point(386, 70);
			this.btnValorTotalPendente.Size = new System.Drawing.Size(200, 21);
			this.btnValorTotalPendente.Text = "Valor Total Pendente";
			this.btnGerarPLAR.Name = "btnGerarPLAR";
			this.btnGerarPLAR.Location = new System.Drawing.Point(10, 98);
			this.btnGerarPLAR.Size = new System.Drawing.Size(200, 23);
			this.btnGerarPLAR.Text = "Gerar PLAR";
			this.btnGerarPLAR.TabIndex = 126;
			this.lblApuracao.Name = "lblApuracao";
			this.lblApuracao.Location = new System.Drawing.Point(10, 122);
			this.lblApuracao.Size = new System.Drawing.Size(300, 17);
			this.lblApuracao.Text = "Itens Apuração";
			this.dgApuracao.Name = "dgApuracao";
			this.dgApuracao.Location = new System.Drawing.Point(10, 140);
			this.dgApuracao.Size = new System.Drawing.Size(743, 150);
			this.dgApuracao.View = System.Windows.Forms.View.Details;
			this.dgApuracao.FullRowSelect = true;
			this.dgApuracao.TabIndex = 127;
			this.cpoTabApuracaoResultados.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnTotalDocumento, this.btnValorTotalDocumento, this.btnTotalLancado, this.btnValorTotalLancado, this.btnPendente, this.btnValorTotalPendente, this.btnGerarPLAR, this.lblApuracao, this.dgApuracao });
			this.cpoTabExportacao.Name = "cpoTabExportacao";
			this.cpoTabExportacao.Text = "Exportação";
			this.cpoTabExportacao.AutoScroll = true;
			this.lblEmbarqueUF.Name = "lblEmbarqueUF";
			this.lblEmbarqueUF.Location = new System.Drawing.Point(10, 10);
			this.lblEmbarqueUF.Size = new System.Drawing.Size(280, 17);
			this.lblEmbarqueUF.Text = "UF Embarque";
			this.cpoEmbarqueUF.Name = "cpoEmbarqueUF";
			this.cpoEmbarqueUF.Location = new System.Drawing.Point(10, 27);
			this.cpoEmbarqueUF.Size = new System.Drawing.Size(120, 21);
			this.cpoEmbarqueUF.TabIndex = 128;
			this.btnEmbarqueUF.Name = "btnEmbarqueUF";
			this.btnEmbarqueUF.Location = new System.Drawing.Point(130, 27);
			this.btnEmbarqueUF.Size = new System.Drawing.Size(21, 21);
			this.btnEmbarqueUF.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmbarqueUF.ImageIndex = 12;
			this.btnEmbarqueUF.TabStop = false;
			this.lblEmbarqueUFPF.Name = "lblEmbarqueUFPF";
			this.lblEmbarqueUFPF.Location = new System.Drawing.Point(153, 27);
			this.lblEmbarqueUFPF.Size = new System.Drawing.Size(570, 21);
			this.lblEmbarqueUFPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmbarqueLocal.Name = "lblEmbarqueLocal";
			this.lblEmbarqueLocal.Location = new System.Drawing.Point(10, 56);
			this.lblEmbarqueLocal.Size = new System.Drawing.Size(280, 17);
			this.lblEmbarqueLocal.Text = "Local de Embarque";
			this.cpoEmbarqueLocal.Name = "cpoEmbarqueLocal";
			this.cpoEmbarqueLocal.Location = new System.Drawing.Point(10, 73);
			this.cpoEmbarqueLocal.Size = new System.Drawing.Size(300, 21);
			this.cpoEmbarqueLocal.TabIndex = 129;
			this.lblLoteExportacaoNota.Name = "lblLoteExportacaoNota";
			this.lblLoteExportacaoNota.Location = new System.Drawing.Point(10, 102);
			this.lblLoteExportacaoNota.Size = new System.Drawing.Size(280, 17);
			this.lblLoteExportacaoNota.Text = "Lote Embarcado";
			this.cpoLoteExportacaoNota.Name = "cpoLoteExportacaoNota";
			this.cpoLoteExportacaoNota.Location = new System.Drawing.Point(10, 119);
			this.cpoLoteExportacaoNota.Size = new System.Drawing.Size(120, 21);
			this.cpoLoteExportacaoNota.TabIndex = 130;
			this.btnLoteExportacaoNota.Name = "btnLoteExportacaoNota";
			this.btnLoteExportacaoNota.Location = new System.Drawing.Point(130, 119);
			this.btnLoteExportacaoNota.Size = new System.Drawing.Size(21, 21);
			this.btnLoteExportacaoNota.ImageList = this.Thread.Presentation.ImageList;
			this.btnLoteExportacaoNota.ImageIndex = 12;
			this.btnLoteExportacaoNota.TabStop = false;
			this.lblLoteExportacaoNotaPF.Name = "lblLoteExportacaoNotaPF";
			this.lblLoteExportacaoNotaPF.Location = new System.Drawing.Point(153, 119);
			this.lblLoteExportacaoNotaPF.Size = new System.Drawing.Size(570, 21);
			this.lblLoteExportacaoNotaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRegistroExportacao.Name = "lblRegistroExportacao";
			this.lblRegistroExportacao.Location = new System.Drawing.Point(10, 148);
			this.lblRegistroExportacao.Size = new System.Drawing.Size(280, 17);
			this.lblRegistroExportacao.Text = "Registro de Exportação";
			this.cpoRegistroExportacao.Name = "cpoRegistroExportacao";
			this.cpoRegistroExportacao.Location = new System.Drawing.Point(10, 165);
			this.cpoRegistroExportacao.Size = new System.Drawing.Size(120, 21);
			this.cpoRegistroExportacao.TabIndex = 131;
			this.lblDeclaracaoExportacao.Name = "lblDeclaracaoExportacao";
			this.lblDeclaracaoExportacao.Location = new System.Drawing.Point(386, 148);
			this.lblDeclaracaoExportacao.Size = new System.Drawing.Size(280, 17);
			this.lblDeclaracaoExportacao.Text = "Declaração de Exportação";
			this.cpoDeclaracaoExportacao.Name = "cpoDeclaracaoExportacao";
			this.cpoDeclaracaoExportacao.Location = new System.Drawing.Point(386, 165);
			this.cpoDeclaracaoExportacao.Size = new System.Drawing.Size(120, 21);
			this.cpoDeclaracaoExportacao.TabIndex = 132;
			this.lblAtoConcessiorioDrawback.Name = "lblAtoConcessiorioDrawback";
			this.lblAtoConcessiorioDrawback.Location = new System.Drawing.Point(10, 194);
			this.lblAtoConcessiorioDrawback.Size = new System.Drawing.Size(280, 17);
			this.lblAtoConcessiorioDrawback.Text = "Ato Concessório Drawback";
			this.cpoAtoConcessiorioDrawback.Name = "cpoAtoConcessiorioDrawback";
			this.cpoAtoConcessiorioDrawback.Location = new System.Drawing.Point(10, 211);
			this.cpoAtoConcessiorioDrawback.Size = new System.Drawing.Size(120, 21);
			this.cpoAtoConcessiorioDrawback.TabIndex = 133;
			this.lblNaturezaExportacao.Name = "lblNaturezaExportacao";
			this.lblNaturezaExportacao.Location = new System.Drawing.Point(386, 194);
			this.lblNaturezaExportacao.Size = new System.Drawing.Size(280, 17);
			this.lblNaturezaExportacao.Text = "Natureza de Exportação";
			this.cpoNaturezaExportacao.Name = "cpoNaturezaExportacao";
			this.cpoNaturezaExportacao.Location = new System.Drawing.Point(386, 211);
			this.cpoNaturezaExportacao.Size = new System.Drawing.Size(200, 21);
			this.cpoNaturezaExportacao.TabIndex = 134;
			this.cpoNaturezaExportacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblChaveAcessoNFeExportIndireta.Name = "lblChaveAcessoNFeExportIndireta";
			this.lblChaveAcessoNFeExportIndireta.Location = new System.Drawing.Point(10, 240);
			this.lblChaveAcessoNFeExportIndireta.Size = new System.Drawing.Size(280, 17);
			this.lblChaveAcessoNFeExportIndireta.Text = "Chave de Acesso da NFe";
			this.cpoChaveAcessoNFeExportIndireta.Name = "cpoChaveAcessoNFeExportIndireta";
			this.cpoChaveAcessoNFeExportIndireta.Location = new System.Drawing.Point(10, 257);
			this.cpoChaveAcessoNFeExportIndireta.Size = new System.Drawing.Size(300, 21);
			this.cpoChaveAcessoNFeExportIndireta.TabIndex = 135;
			this.cpoTabExportacao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblEmbarqueUF, this.cpoEmbarqueUF, this.btnEmbarqueUF, this.lblEmbarqueUFPF, this.lblEmbarqueLocal, this.cpoEmbarqueLocal, this.lblLoteExportacaoNota, this.cpoLoteExportacaoNota, this.btnLoteExportacaoNota, this.lblLoteExportacaoNotaPF, this.lblRegistroExportacao, this.cpoRegistroExportacao, this.lblDeclaracaoExportacao, this.cpoDeclaracaoExportacao, this.lblAtoConcessiorioDrawback, this.cpoAtoConcessiorioDrawback, this.lblNaturezaExportacao, this.cpoNaturezaExportacao, this.lblChaveAcessoNFeExportIndireta, this.cpoChaveAcessoNFeExportIndireta });
			this.cpoTabControleEmpreiteiros.Name = "cpoTabControleEmpreiteiros";
			this.cpoTabControleEmpreiteiros.Text = "Empreiteiros";
			this.cpoTabControleEmpreiteiros.AutoScroll = true;
			this.lblEmpreiteiro.Name = "lblEmpreiteiro";
			this.lblEmpreiteiro.Location = new System.Drawing.Point(10, 10);
			this.lblEmpreiteiro.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiro.Text = "Empreiteiro";
			this.cpoEmpreiteiro.Name = "cpoEmpreiteiro";
			this.cpoEmpreiteiro.Location = new System.Drawing.Point(10, 27);
			this.cpoEmpreiteiro.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiro.TabIndex = 136;
			this.btnEmpreiteiro.Name = "btnEmpreiteiro";
			this.btnEmpreiteiro.Location = new System.Drawing.Point(130, 27);
			this.btnEmpreiteiro.Size = new System.Drawing.Size(21, 21);
			this.btnEmpreiteiro.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmpreiteiro.ImageIndex = 12;
			this.btnEmpreiteiro.TabStop = false;
			this.lblEmpreiteiroPF.Name = "lblEmpreiteiroPF";
			this.lblEmpreiteiroPF.Location = new System.Drawing.Point(153, 27);
			this.lblEmpreiteiroPF.Size = new System.Drawing.Size(570, 21);
			this.lblEmpreiteiroPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmpreiteiroVolumeDescarregado.Name = "lblEmpreiteiroVolumeDescarregado";
			this.lblEmpreiteiroVolumeDescarregado.Location = new System.Drawing.Point(10, 56);
			this.lblEmpreiteiroVolumeDescarregado.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroVolumeDescarregado.Text = "Volume Descarregado";
			this.cpoEmpreiteiroVolumeDescarregado.Name = "cpoEmpreiteiroVolumeDescarregado";
			this.cpoEmpreiteiroVolumeDescarregado.Location = new System.Drawing.Point(10, 73);
			this.cpoEmpreiteiroVolumeDescarregado.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroVolumeDescarregado.TabIndex = 137;
			this.lblEmpreiteiroValorUnitarioVolume.Name = "lblEmpreiteiroValorUnitarioVolume";
			this.lblEmpreiteiroValorUnitarioVolume.Location = new System.Drawing.Point(386, 56);
			this.lblEmpreiteiroValorUnitarioVolume.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroValorUnitarioVolume.Text = "Valor Unitário Volume";
			this.cpoEmpreiteiroValorUnitarioVolume.Name = "cpoEmpreiteiroValorUnitarioVolume";
			this.cpoEmpreiteiroValorUnitarioVolume.Location = new System.Drawing.Point(386, 73);
			this.cpoEmpreiteiroValorUnitarioVolume.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroValorUnitarioVolume.TabIndex = 138;
			this.lblEmpreiteiroPesoDescarregado.Name = "lblEmpreiteiroPesoDescarregado";
			this.lblEmpreiteiroPesoDescarregado.Location = new System.Drawing.Point(10, 102);
			this.lblEmpreiteiroPesoDescarregado.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroPesoDescarregado.Text = "Peso Descarregado";
			this.cpoEmpreiteiroPesoDescarregado.Name = "cpoEmpreiteiroPesoDescarregado";
			this.cpoEmpreiteiroPesoDescarregado.Location = new System.Drawing.Point(10, 119);
			this.cpoEmpreiteiroPesoDescarregado.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroPesoDescarregado.TabIndex = 139;
			this.lblEmpreiteiroValorUnitarioPeso.Name = "lblEmpreiteiroValorUnitarioPeso";
			this.lblEmpreiteiroValorUnitarioPeso.Location = new System.Drawing.Point(386, 102);
			this.lblEmpreiteiroValorUnitarioPeso.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroValorUnitarioPeso.Text = "Valor Unitário Peso";
			this.cpoEmpreiteiroValorUnitarioPeso.Name = "cpoEmpreiteiroValorUnitarioPeso";
			this.cpoEmpreiteiroValorUnitarioPeso.Location = new System.Drawing.Point(386, 119);
			this.cpoEmpreiteiroValorUnitarioPeso.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroValorUnitarioPeso.TabIndex = 140;
			this.lblEmpreiteiroValorTotal.Name = "lblEmpreiteiroValorTotal";
			this.lblEmpreiteiroValorTotal.Location = new System.Drawing.Point(10, 148);
			this.lblEmpreiteiroValorTotal.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroValorTotal.Text = "Valor Total";
			this.cpoEmpreiteiroValorTotal.Name = "cpoEmpreiteiroValorTotal";
			this.cpoEmpreiteiroValorTotal.Location = new System.Drawing.Point(10, 165);
			this.cpoEmpreiteiroValorTotal.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroValorTotal.TabIndex = 141;
			this.lblEmpreiteiroValorCTRC.Name = "lblEmpreiteiroValorCTRC";
			this.lblEmpreiteiroValorCTRC.Location = new System.Drawing.Point(386, 148);
			this.lblEmpreiteiroValorCTRC.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroValorCTRC.Text = "(=) Valor Total CTRC";
			this.cpoEmpreiteiroValorCTRC.Name = "cpoEmpreiteiroValorCTRC";
			this.cpoEmpreiteiroValorCTRC.Location = new System.Drawing.Point(386, 165);
			this.cpoEmpreiteiroValorCTRC.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroValorCTRC.TabIndex = 142;
			this.lblEmpreiteiroData.Name = "lblEmpreiteiroData";
			this.lblEmpreiteiroData.Location = new System.Drawing.Point(10, 194);
			this.lblEmpreiteiroData.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroData.Text = "Data";
			this.cpoEmpreiteiroData.Name = "cpoEmpreiteiroData";
			this.cpoEmpreiteiroData.Location = new System.Drawing.Point(10, 211);
			this.cpoEmpreiteiroData.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroData.TabIndex = 143;
			this.lblEmpreiteiroContaApuracao.Name = "lblEmpreiteiroContaApuracao";
			this.lblEmpreiteiroContaApuracao.Location = new System.Drawing.Point(10, 240);
			this.lblEmpreiteiroContaApuracao.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroContaApuracao.Text = "Conta de Apuração";
			this.cpoEmpreiteiroContaApuracao.Name = "cpoEmpreiteiroContaApuracao";
			this.cpoEmpreiteiroContaApuracao.Location = new System.Drawing.Point(10, 257);
			this.cpoEmpreiteiroContaApuracao.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroContaApuracao.TabIndex = 144;
			this.btnEmpreiteiroContaApuracao.Name = "btnEmpreiteiroContaApuracao";
			this.btnEmpreiteiroContaApuracao.Location = new System.Drawing.Point(130, 257);
			this.btnEmpreiteiroContaApuracao.Size = new System.Drawing.Size(21, 21);
			this.btnEmpreiteiroContaApuracao.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmpreiteiroContaApuracao.ImageIndex = 12;
			this.btnEmpreiteiroContaApuracao.TabStop = false;
			this.lblEmpreiteiroContaApuracaoPF.Name = "lblEmpreiteiroContaApuracaoPF";
			this.lblEmpreiteiroContaApuracaoPF.Location = new System.Drawing.Point(153, 257);
			this.lblEmpreiteiroContaApuracaoPF.Size = new System.Drawing.Size(570, 21);
			this.lblEmpreiteiroContaApuracaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmpreiteiroCentroResultado.Name = "lblEmpreiteiroCentroResultado";
			this.lblEmpreiteiroCentroResultado.Location = new System.Drawing.Point(10, 286);
			this.lblEmpreiteiroCentroResultado.Size = new System.Drawing.Size(280, 17);
			this.lblEmpreiteiroCentroResultado.Text = "Centro de Resultado";
			this.cpoEmpreiteiroCentroResultado.Name = "cpoEmpreiteiroCentroResultado";
			this.cpoEmpreiteiroCentroResultado.Location = new System.Drawing.Point(10, 303);
			this.cpoEmpreiteiroCentroResultado.Size = new System.Drawing.Size(120, 21);
			this.cpoEmpreiteiroCentroResultado.TabIndex = 145;
			this.btnEmpreiteiroCentroResultado.Name = "btnEmpreiteiroCentroResultado";
			this.btnEmpreiteiroCentroResultado.Location = new System.Drawing.Point(130, 303);
			this.btnEmpreiteiroCentroResultado.Size = new System.Drawing.Size(21, 21);
			this.btnEmpreiteiroCentroResultado.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmpreiteiroCentroResultado.ImageIndex = 12;
			this.btnEmpreiteiroCentroResultado.TabStop = false;
			this.lblEmpreiteiroCentroResultadoPF.Name = "lblEmpreiteiroCentroResultadoPF";
			this.lblEmpreiteiroCentroResultadoPF.Location = new System.Drawing.Point(153, 303);
			this.lblEmpreiteiroCentroResultadoPF.Size = new System.Drawing.Size(570, 21);
			this.lblEmpreiteiroCentroResultadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cpoTabControleEmpreiteiros.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblEmpreiteiro, this.cpoEmpreiteiro, this.btnEmpreiteiro, this.lblEmpreiteiroPF, this.lblEmpreiteiroVolumeDescarregado, this.cpoEmpreiteiroVolumeDescarregado, this.lblEmpreiteiroValorUnitarioVolume, this.cpoEmpreiteiroValorUnitarioVolume, this.lblEmpreiteiroPesoDescarregado, this.cpoEmpreiteiroPesoDescarregado, this.lblEmpreiteiroValorUnitarioPeso, this.cpoEmpreiteiroValorUnitarioPeso, this.lblEmpreiteiroValorTotal, this.cpoEmpreiteiroValorTotal, this.lblEmpreiteiroValorCTRC, this.cpoEmpreiteiroValorCTRC, this.lblEmpreiteiroData, this.cpoEmpreiteiroData, this.lblEmpreiteiroContaApuracao, this.cpoEmpreiteiroContaApuracao, this.btnEmpreiteiroContaApuracao, this.lblEmpreiteiroContaApuracaoPF, this.lblEmpreiteiroCentroResultado, this.cpoEmpreiteiroCentroResultado, this.btnEmpreiteiroCentroResultado, this.lblEmpreiteiroCentroResultadoPF });
			this.cpoTabSilvicultura.Name = "cpoTabSilvicultura";
			this.cpoTabSilvicultura.Text = "Silvicultura";
			this.cpoTabSilvicultura.AutoScroll = true;
			this.lblRomaneio.Name = "lblRomaneio";
			this.lblRomaneio.Location = new System.Drawing.Point(10, 10);
			this.lblRomaneio.Size = new System.Drawing.Size(280, 17);
			this.lblRomaneio.Text = "Romaneio";
			this.cpoRomaneio.Name = "cpoRomaneio";
			this.cpoRomaneio.Location = new System.Drawing.Point(10, 27);
			this.cpoRomaneio.Size = new System.Drawing.Size(120, 21);
			this.cpoRomaneio.TabIndex = 146;
			this.btnRomaneio.Name = "btnRomaneio";
			this.btnRomaneio.Location = new System.Drawing.Point(130, 27);
			this.btnRomaneio.Size = new System.Drawing.Size(21, 21);
			this.btnRomaneio.ImageList = this.Thread.Presentation.ImageList;
			this.btnRomaneio.ImageIndex = 12;
			this.btnRomaneio.TabStop = false;
			this.lblRomaneioPF.Name = "lblRomaneioPF";
			this.lblRomaneioPF.Location = new System.Drawing.Point(153, 27);
			this.lblRomaneioPF.Size = new System.Drawing.Size(570, 21);
			this.lblRomaneioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.cpoTabSilvicultura.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblRomaneio, this.cpoRomaneio, this.btnRomaneio, this.lblRomaneioPF });
			this.cpoTabDrawback.Name = "cpoTabDrawback";
			this.cpoTabDrawback.Text = "Drawback";
			this.cpoTabDrawback.AutoScroll = true;
			this.lblProcessosReferenciadosDrawback.Name = "lblProcessosReferenciadosDrawback";
			this.lblProcessosReferenciadosDrawback.Location = new System.Drawing.Point(10, 10);
			this.lblProcessosReferenciadosDrawback.Size = new System.Drawing.Size(300, 17);
			this.lblProcessosReferenciadosDrawback.Text = "Itens Processos Referenciados";
			this.dgProcessosReferenciadosDrawback.Name = "dgProcessosReferenciadosDrawback";
			this.dgProcessosReferenciadosDrawback.Location = new System.Drawing.Point(10, 28);
			this.dgProcessosReferenciadosDrawback.Size = new System.Drawing.Size(743, 150);
			this.dgProcessosReferenciadosDrawback.View = System.Windows.Forms.View.Details;
			this.dgProcessosReferenciadosDrawback.FullRowSelect = true;
			this.dgProcessosReferenciadosDrawback.TabIndex = 147;
			this.cpoTabDrawback.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProcessosReferenciadosDrawback, this.dgProcessosReferenciadosDrawback });
			this.cpoTabAlternativa.Name = "cpoTabAlternativa";
			this.cpoTabAlternativa.Text = "Alternativa";
			this.cpoTabAlternativa.AutoScroll = true;
			this.lblChaveAcessoNFe.Name = "lblChaveAcessoNFe";
			this.lblChaveAcessoNFe.Location = new System.Drawing.Point(10, 10);
			this.lblChaveAcessoNFe.Size = new System.Drawing.Size(280, 17);
			this.lblChaveAcessoNFe.Text = "Chave de Acesso da NFe";
			this.cpoChaveAcessoNFe.Name = "cpoChaveAcessoNFe";
			this.cpoChaveAcessoNFe.Location = new System.Drawing.Point(10, 27);
			this.cpoChaveAcessoNFe.Size = new System.Drawing.Size(300, 21);
			this.cpoChaveAcessoNFe.TabIndex = 148;
			this.cpoAlteracaoAfetaContasReceber.Name = "cpoAlteracaoAfetaContasReceber";
			this.cpoAlteracaoAfetaContasReceber.Location = new System.Drawing.Point(386, 10);
			this.cpoAlteracaoAfetaContasReceber.Size = new System.Drawing.Size(300, 21);
			this.cpoAlteracaoAfetaContasReceber.Text = "Alteração NFe Afeta Contas a Receber";
			this.cpoAlteracaoAfetaContasReceber.TabIndex = 149;
			this.lblBaseCalculoICMS.Name = "lblBaseCalculoICMS";
			this.lblBaseCalculoICMS.Location = new System.Drawing.Point(10, 56);
			this.lblBaseCalculoICMS.Size = new System.Drawing.Size(280, 17);
			this.lblBaseCalculoICMS.Text = "Base Cálculo ICMS";
			this.cpoBaseCalculoICMS.Name = "cpoBaseCalculoICMS";
			this.cpoBaseCalculoICMS.Location = new System.Drawing.Point(10, 73);
			this.cpoBaseCalculoICMS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoICMS.TabIndex = 150;
			this.lblValorTotalProdutos.Name = "lblValorTotalProdutos";
			this.lblValorTotalProdutos.Location = new System.Drawing.Point(386, 56);
			this.lblValorTotalProdutos.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalProdutos.Text = "Valor Total Produtos";
			this.cpoValorTotalProdutos.Name = "cpoValorTotalProdutos";
			this.cpoValorTotalProdutos.Location = new System.Drawing.Point(386, 73);
			this.cpoValorTotalProdutos.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalProdutos.TabIndex = 151;
			this.lblValorTotalServicos.Name = "lblValorTotalServicos";
			this.lblValorTotalServicos.Location = new System.Drawing.Point(10, 102);
			this.lblValorTotalServicos.Size = new System.Drawing.Size(280, 17);
			this.lblValorTotalServicos.Text = "Valor Total Serviços";
			this.cpoValorTotalServicos.Name = "cpoValorTotalServicos";
			this.cpoValorTotalServicos.Location = new System.Drawing.Point(10, 119);
			this.cpoValorTotalServicos.Size = new System.Drawing.Size(120, 21);
			this.cpoValorTotalServicos.TabIndex = 152;
			this.lblMotivoCancelamento.Name = "lblMotivoCancelamento";
			this.lblMotivoCancelamento.Location = new System.Drawing.Point(386, 102);
			this.lblMotivoCancelamento.Size = new System.Drawing.Size(280, 17);
			this.lblMotivoCancelamento.Text = "Ocorrência pelo cancelamento da NFe";
			this.cpoMotivoCancelamento.Name = "cpoMotivoCancelamento";
			this.cpoMotivoCancelamento.Location = new System.Drawing.Point(386, 119);
			this.cpoMotivoCancelamento.Size = new System.Drawing.Size(300, 21);
			this.cpoMotivoCancelamento.TabIndex = 153;
			this.lblResponsavelCancelamento.Name = "lblResponsavelCancelamento";
			this.lblResponsavelCancelamento.Location = new System.Drawing.Point(10, 148);
			this.lblResponsavelCancelamento.Size = new System.Drawing.Size(280, 17);
			this.lblResponsavelCancelamento.Text = "Responsável pelo Cancelamento";
			this.cpoResponsavelCancelamento.Name = "cpoResponsavelCancelamento";
			this.cpoResponsavelCancelamento.Location = new System.Drawing.Point(10, 165);
			this.cpoResponsavelCancelamento.Size = new System.Drawing.Size(120, 21);
			this.cpoResponsavelCancelamento.TabIndex = 154;
			this.btnResponsavelCancelamento.Name = "btnResponsavelCancelamento";
			this.btnResponsavelCancelamento.Location = new System.Drawing.Point(130, 165);
			this.btnResponsavelCancelamento.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelCancelamento.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelCancelamento.ImageIndex = 12;
			this.btnResponsavelCancelamento.TabStop = false;
			this.lblResponsavelCancelamentoPF.Name = "lblResponsavelCancelamentoPF";
			this.lblResponsavelCancelamentoPF.Location = new System.Drawing.Point(153, 165);
			this.lblResponsavelCancelamentoPF.Size = new System.Drawing.Size(570, 21);
			this.lblResponsavelCancelamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBaseCalculoCOFINS.Name = "lblBaseCalculoCOFINS";
			this.lblBaseCalculoCOFINS.Location = new System.Drawing.Point(10, 194);
			this.lblBaseCalculoCOFINS.Size = new System.Drawing.Size(280, 17);
			this.lblBaseCalculoCOFINS.Text = "Base Cálculo COFINS";
			this.cpoBaseCalculoCOFINS.Name = "cpoBaseCalculoCOFINS";
			this.cpoBaseCalculoCOFINS.Location = new System.Drawing.Point(10, 211);
			this.cpoBaseCalculoCOFINS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoCOFINS.TabIndex = 155;
			this.lblBaseCalculoPIS.Name = "lblBaseCalculoPIS";
			this.lblBaseCalculoPIS.Location = new System.Drawing.Point(386, 194);
			this.lblBaseCalculoPIS.Size = new System.Drawing.Size(280, 17);
			this.lblBaseCalculoPIS.Text = "Base Cálculo PIS";
			this.cpoBaseCalculoPIS.Name = "cpoBaseCalculoPIS";
			this.cpoBaseCalculoPIS.Location = new System.Drawing.Point(386, 211);
			this.cpoBaseCalculoPIS.Size = new System.Drawing.Size(120, 21);
			this.cpoBaseCalculoPIS.TabIndex = 156;
			this.cpoTabAlternativa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblChaveAcessoNFe, this.cpoChaveAcessoNFe, this.cpoAlteracaoAfetaContasReceber, this.lblBaseCalculoICMS, this.cpoBaseCalculoICMS, this.lblValorTotalProdutos, this.cpoValorTotalProdutos, this.lblValorTotalServicos, this.cpoValorTotalServicos, this.lblMotivoCancelamento, this.cpoMotivoCancelamento, this.lblResponsavelCancelamento, this.cpoResponsavelCancelamento, this.btnResponsavelCancelamento, this.lblResponsavelCancelamentoPF, this.lblBaseCalculoCOFINS, this.cpoBaseCalculoCOFINS, this.lblBaseCalculoPIS, this.cpoBaseCalculoPIS });
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Location = new System.Drawing.Point(10, 10);
			this.cpoTabs.Size = new System.Drawing.Size(773, 1144);
			this.cpoTabs.TabIndex = 157;
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoTabCabecalho1, this.cpoTabCabecalho2, this.cpoTabProduto, this.cpoTabServico, this.cpoTabObservacoes, this.cpoTabTicket, this.cpoTabImpostoRetido, this.cpoTabDadosTransporte, this.cpoTabCreditoDebitoComplementar, this.cpoTabNotaFiscalReferencia, this.cpoTabProcessosDAE, this.cpoTabLancamentoContabil, this.cpoTabApuracaoResultados, this.cpoTabExportacao, this.cpoTabControleEmpreiteiros, this.cpoTabSilvicultura, this.cpoTabDrawback, this.cpoTabAlternativa });
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoTabs });
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoTabs.SelectedIndexChanged += new System.EventHandler(this.cpoTabs_SelectedIndexChanged);
			this.btnGerarPLC.Click += new System.EventHandler(this.btnGerarPLC_Click);
			this.btnGerarPLAR.Click += new System.EventHandler(this.btnGerarPLAR_Click);
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmNotaFiscalSaida";
			this.Text = "Nota Fiscal de Saída";
			this.lblBrabevexFormLabel.Text = "Nota Fiscal de Saída";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>The fields bound to NotaFiscalSaida and the grids to FrmNotaFiscalSaidaSv's child collections; the tickets, transport (CT-e),
		/// processes, collection documents and drawback grids stay unbound: their entities and detail screens are in no part.</summary>
		private void ConfigureComponentHandler()
		{
			this.componAutoId = new BrabevexAutoNum();
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			this.componNumero = new BrabevexNum();
			this.componNumero.Name = "Numero";
			this.componNumero.SourceName = "Numero";
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero;
			this.componNumero.EKControl = this.cpoNumero;
			this.componNumero.Required = true;
			this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componEmpresaNota = new BrabevexUserObject();
			this.componEmpresaNota.Name = "EmpresaNota";
			this.componEmpresaNota.SourceName = "EmpresaNota";
			this.componEmpresaNota.Container = this.componBrabevexFrm;
			this.componEmpresaNota.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoEmpresaNota_GetDValue);
			this.componEmpresaNota.Required = true;
			this.componEmpresaNota.Visible = false;
			this.componEmpresaNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmpresaNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			this.componEmpresaNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "frm:128", "Empresa Nota");
			this.componEmpresaNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "FrmEmpresa", "", "frm:128", "Empresa Nota");
			this.componSerie = new BrabevexAppObject();
			this.componSerie.Name = "Serie";
			this.componSerie.SourceName = "Serie";
			this.componSerie.Container = this.componBrabevexFrm;
			this.componSerie.LabelControl = this.lblSerie;
			this.componSerie.EKControl = this.cpoSerie;
			this.componSerie.Required = true;
			this.componSerie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSerie.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SerieNotaFiscal", "", "");
			this.componTipoOperacaoNota = new BrabevexUserObject();
			this.componTipoOperacaoNota.Name = "TipoOperacaoNota";
			this.componTipoOperacaoNota.SourceName = "TipoOperacaoNota";
			this.componTipoOperacaoNota.Container = this.componBrabevexFrm;
			this.componTipoOperacaoNota.LabelControl = this.lblTipoOperacaoNota;
			this.componTipoOperacaoNota.EKControl = this.cpoTipoOperacaoNota;
			this.componTipoOperacaoNota.SearchControl = this.btnTipoOperacaoNota;
			this.componTipoOperacaoNota.PFControl = this.lblTipoOperacaoNotaPF;
			this.componTipoOperacaoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoOperacaoNota_Validating);
			this.componTipoOperacaoNota.Required = true;
			this.componTipoOperacaoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoOperacaoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
			this.componTipoOperacaoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "frm:1559", "Tipo de Operação");
			this.componTipoOperacaoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmTipoOperacaoNF", "", "frm:1559", "Tipo de Operação");
			this.componModeloDocumento = new BrabevexUserObject();
			this.componModeloDocumento.Name = "ModeloDocumento";
			this.componModeloDocumento.SourceName = "ModeloDocumento";
			this.componModeloDocumento.Container = this.componBrabevexFrm;
			this.componModeloDocumento.LabelControl = this.lblModeloDocumento;
			this.componModeloDocumento.EKControl = this.cpoModeloDocumento;
			this.componModeloDocumento.SearchControl = this.btnModeloDocumento;
			this.componModeloDocumento.PFControl = this.lblModeloDocumentoPF;
			this.componModeloDocumento.Required = false;
			this.componModeloDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componModeloDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloDocumentoFiscal", "", "");
			this.componModeloDocumento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelModeloDocumentoFiscal", "", "frm:2053", "Modelo do Documento");
			this.componModeloDocumento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModeloDocumentoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmModeloDocumentoFiscal", "", "frm:2053", "Modelo do Documento");
			this.componFinalidadeEmissao = new BrabevexAppObject();
			this.componFinalidadeEmissao.Name = "FinalidadeEmissao";
			this.componFinalidadeEmissao.SourceName = "FinalidadeEmissao";
			this.componFinalidadeEmissao.Container = this.componBrabevexFrm;
			this.componFinalidadeEmissao.LabelControl = this.lblFinalidadeEmissao;
			this.componFinalidadeEmissao.EKControl = this.cpoFinalidadeEmissao;
			this.componFinalidadeEmissao.Required = false;
			this.componFinalidadeEmissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componFinalidadeEmissao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "FinalidadeEmissaoNotaFiscal", "", "");
			this.componDataEmissao = new BrabevexDate();
			this.componDataEmissao.Name = "DataEmissao";
			this.componDataEmissao.SourceName = "DataEmissao";
			this.componDataEmissao.Container = this.componBrabevexFrm;
			this.componDataEmissao.LabelControl = this.lblDataEmissao;
			this.componDataEmissao.EKControl = this.cpoDataEmissao;
			this.componDataEmissao.Required = true;
			this.componDataEmissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataSaida = new BrabevexDate();
			this.componDataSaida.Name = "DataSaida";
			this.componDataSaida.SourceName = "DataSaida";
			this.componDataSaida.Container = this.componBrabevexFrm;
			this.componDataSaida.LabelControl = this.lblDataSaida;
			this.componDataSaida.EKControl = this.cpoDataSaida;
			this.componDataSaida.Required = false;
			this.componDataSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componHoraSaida = new BrabevexNum();
			this.componHoraSaida.Name = "HoraSaida";
			this.componHoraSaida.SourceName = "HoraSaida";
			this.componHoraSaida.Container = this.componBrabevexFrm;
			this.componHoraSaida.LabelControl = this.lblHoraSaida;
			this.componHoraSaida.EKControl = this.cpoHoraSaida;
			this.componHoraSaida.Required = false;
			this.componHoraSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,4", "");
			this.componDataFaturamento = new BrabevexDate();
			this.componDataFaturamento.Name = "DataFaturamento";
			this.componDataFaturamento.SourceName = "DataFaturamento";
			this.componDataFaturamento.Container = this.componBrabevexFrm;
			this.componDataFaturamento.LabelControl = this.lblDataFaturamento;
			this.componDataFaturamento.EKControl = this.cpoDataFaturamento;
			this.componDataFaturamento.Required = false;
			this.componDataFaturamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componNotaMae = new BrabevexUserObject();
			this.componNotaMae.Name = "NotaMae";
			this.componNotaMae.SourceName = "NotaMae";
			this.componNotaMae.Container = this.componBrabevexFrm;
			this.componNotaMae.LabelControl = this.lblNotaMae;
			this.componNotaMae.EKControl = this.cpoNotaMae;
			this.componNotaMae.SearchControl = this.btnNotaMae;
			this.componNotaMae.PFControl = this.lblNotaMaePF;
			this.componNotaMae.Required = false;
			this.componNotaMae.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNotaMae.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componNotaMae.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:1603", "Nota Mãe");
			this.componNotaMae.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "Nota Mãe");
			this.componEmpresaDestino = new BrabevexUserObject();
			this.componEmpresaDestino.Name = "EmpresaDestino";
			this.componEmpresaDestino.SourceName = "EmpresaDestino";
			this.componEmpresaDestino.Container = this.componBrabevexFrm;
			this.componEmpresaDestino.LabelControl = this.lblEmpresaDestino;
			this.componEmpresaDestino.EKControl = this.cpoEmpresaDestino;
			this.componEmpresaDestino.SearchControl = this.btnEmpresaDestino;
			this.componEmpresaDestino.PFControl = this.lblEmpresaDestinoPF;
			this.componEmpresaDestino.Required = false;
			this.componEmpresaDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmpresaDestino.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			this.componEmpresaDestino.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "frm:128", "Empresa de Destino");
			this.componEmpresaDestino.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "FrmEmpresa", "", "frm:128", "Empresa de Destino");
			this.componAlmoxarifadoDestino = new BrabevexUserObject();
			this.componAlmoxarifadoDestino.Name = "AlmoxarifadoDestino";
			this.componAlmoxarifadoDestino.SourceName = "AlmoxarifadoDestino";
			this.componAlmoxarifadoDestino.Container = this.componBrabevexFrm;
			this.componAlmoxarifadoDestino.LabelControl = this.lblAlmoxarifadoDestino;
			this.componAlmoxarifadoDestino.EKControl = this.cpoAlmoxarifadoDestino;
			this.componAlmoxarifadoDestino.SearchControl = this.btnAlmoxarifadoDestino;
			this.componAlmoxarifadoDestino.PFControl = this.lblAlmoxarifadoDestinoPF;
			this.componAlmoxarifadoDestino.Required = false;
			this.componAlmoxarifadoDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componAlmoxarifadoDestino.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Almoxarifado", "", "");
			this.componAlmoxarifadoDestino.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelAlmoxarifado", "", "frm:1056", "Almoxarifado de Destino");
			this.componAlmoxarifadoDestino.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlmoxarifado", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmAlmoxarifado", "", "frm:1056", "Almoxarifado de Destino");
			this.componNotaFiscalEntradaNota = new BrabevexUserObject();
			this.componNotaFiscalEntradaNota.Name = "NotaFiscalEntradaNota";
			this.componNotaFiscalEntradaNota.SourceName = "NotaFiscalEntradaNota";
			this.componNotaFiscalEntradaNota.Container = this.componBrabevexFrm;
			this.componNotaFiscalEntradaNota.LabelControl = this.lblNotaFiscalEntradaNota;
			this.componNotaFiscalEntradaNota.EKControl = this.cpoNotaFiscalEntradaNota;
			this.componNotaFiscalEntradaNota.SearchControl = this.btnNotaFiscalEntradaNota;
			this.componNotaFiscalEntradaNota.PFControl = this.lblNotaFiscalEntradaNotaPF;
			this.componNotaFiscalEntradaNota.Required = false;
			this.componNotaFiscalEntradaNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNotaFiscalEntradaNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			this.componNotaFiscalEntradaNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "NF de Entrada Referente");
			this.componNotaFiscalEntradaNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "NF de Entrada Referente");
			this.componFornecedorNFE = new BrabevexUserObject();
			this.componFornecedorNFE.Name = "FornecedorNFE";
			this.componFornecedorNFE.SourceName = "FornecedorNFE";
			this.componFornecedorNFE.Container = this.componBrabevexFrm;
			this.componFornecedorNFE.LabelControl = this.lblFornecedorNFE;
			this.componFornecedorNFE.EKControl = this.cpoFornecedorNFE;
			this.componFornecedorNFE.SearchControl = this.btnFornecedorNFE;
			this.componFornecedorNFE.PFControl = this.lblFornecedorNFEPF;
			this.componFornecedorNFE.Required = false;
			this.componFornecedorNFE.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componFornecedorNFE.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componFornecedorNFE.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor da NF de Entrada");
			this.componFornecedorNFE.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor da NF de Entrada");
			this.componClienteNota = new BrabevexUserObject();
			this.componClienteNota.Name = "ClienteNota";
			this.componClienteNota.SourceName = "ClienteNota";
			this.componClienteNota.Container = this.componBrabevexFrm;
			this.componClienteNota.LabelControl = this.lblClienteNota;
			this.componClienteNota.EKControl = this.cpoClienteNota;
			this.componClienteNota.SearchControl = this.btnClienteNota;
			this.componClienteNota.PFControl = this.lblClienteNotaPF;
			this.componClienteNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoClienteNota_Validating);
			this.componClienteNota.Required = true;
			this.componClienteNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componClienteNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			this.componClienteNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");
			this.componClienteNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCliente", "", "frm:479", "Cliente");
			this.componFornecedor = new BrabevexUserObject();
			this.componFornecedor.Name = "Fornecedor";
			this.componFornecedor.SourceName = "Fornecedor";
			this.componFornecedor.Container = this.componBrabevexFrm;
			this.componFornecedor.LabelControl = this.lblFornecedor;
			this.componFornecedor.EKControl = this.cpoFornecedor;
			this.componFornecedor.SearchControl = this.btnFornecedor;
			this.componFornecedor.PFControl = this.lblFornecedorPF;
			this.componFornecedor.Required = false;
			this.componFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componFornecedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor");
			this.componFornecedor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Fornecedor");
			this.componNatureza = new BrabevexUserObject();
			this.componNatureza.Name = "Natureza";
			this.componNatureza.SourceName = "Natureza";
			this.componNatureza.Container = this.componBrabevexFrm;
			this.componNatureza.LabelControl = this.lblNatureza;
			this.componNatureza.EKControl = this.cpoNatureza;
			this.componNatureza.SearchControl = this.btnNatureza;
			this.componNatureza.PFControl = this.lblNaturezaPF;
			this.componNatureza.Required = false;
			this.componNatureza.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNatureza.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
			this.componNatureza.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "frm:1062", "Natureza");
			this.componNatureza.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "Natureza");
			this.componAgenteComercialNota = new BrabevexUserObject();
			this.componAgenteComercialNota.Name = "AgenteComercialNota";
			this.componAgenteComercialNota.SourceName = "AgenteComercialNota";
			this.componAgenteComercialNota.Container = this.componBrabevexFrm;
			this.componAgenteComercialNota.LabelControl = this.lblAgenteComercialNota;
			this.componAgenteComercialNota.EKControl = this.cpoAgenteComercialNota;
			this.componAgenteComercialNota.SearchControl = this.btnAgenteComercialNota;
			this.componAgenteComercialNota.PFControl = this.lblAgenteComercialNotaPF;
			this.componAgenteComercialNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenteComercialNota_Validating);
			this.componAgenteComercialNota.Required = false;
			this.componAgenteComercialNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componAgenteComercialNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			this.componAgenteComercialNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Agente Comercial");
			this.componAgenteComercialNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "FrmAgenteComercial", "", "frm:495", "Agente Comercial");
			this.componCfopNota = new BrabevexUserObject();
			this.componCfopNota.Name = "CfopNota";
			this.componCfopNota.SourceName = "CfopNota";
			this.componCfopNota.Container = this.componBrabevexFrm;
			this.componCfopNota.LabelControl = this.lblCfopNota;
			this.componCfopNota.EKControl = this.cpoCfopNota;
			this.componCfopNota.SearchControl = this.btnCfopNota;
			this.componCfopNota.PFControl = this.lblCfopNotaPF;
			this.componCfopNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCfopNota_Validating);
			this.componCfopNota.Required = false;
			this.componCfopNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCfopNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			this.componCfopNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "", "frm:1578", "CFOP");
			this.componCfopNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "CFOP");
			this.componDescricaoCFOP = new BrabevexText();
			this.componDescricaoCFOP.Name = "DescricaoCFOP";
			this.componDescricaoCFOP.SourceName = "DescricaoCFOP";
			this.componDescricaoCFOP.Container = this.componBrabevexFrm;
			this.componDescricaoCFOP.LabelControl = this.lblDescricaoCFOP;
			this.componDescricaoCFOP.EKControl = this.cpoDescricaoCFOP;
			this.componDescricaoCFOP.Required = false;
			this.componDescricaoCFOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCondicaoPagamentoNota = new BrabevexUserObject();
			this.componCondicaoPagamentoNota.Name = "CondicaoPagamentoNota";
			this.componCondicaoPagamentoNota.SourceName = "CondicaoPagamentoNota";
			this.componCondicaoPagamentoNota.Container = this.componBrabevexFrm;
			this.componCondicaoPagamentoNota.LabelControl = this.lblCondicaoPagamentoNota;
			this.componCondicaoPagamentoNota.EKControl = this.cpoCondicaoPagamentoNota;
			this.componCondicaoPagamentoNota.SearchControl = this.btnCondicaoPagamentoNota;
			this.componCondicaoPagamentoNota.PFControl = this.lblCondicaoPagamentoNotaPF;
			this.componCondicaoPagamentoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCondicaoPagamentoNota_Validating);
			this.componCondicaoPagamentoNota.Required = false;
			this.componCondicaoPagamentoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCondicaoPagamentoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CondicaoPagamento", "", "");
			this.componCondicaoPagamentoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "", "frm:257", "Condição de Pagamento");
			this.componCondicaoPagamentoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "", "frm:257", "Condição de Pagamento");
			this.componMeioPagamentoNota = new BrabevexUserObject();
			this.componMeioPagamentoNota.Name = "MeioPagamentoNota";
			this.componMeioPagamentoNota.SourceName = "MeioPagamentoNota";
			this.componMeioPagamentoNota.Container = this.componBrabevexFrm;
			this.componMeioPagamentoNota.LabelControl = this.lblMeioPagamentoNota;
			this.componMeioPagamentoNota.EKControl = this.cpoMeioPagamentoNota;
			this.componMeioPagamentoNota.SearchControl = this.btnMeioPagamentoNota;
			this.componMeioPagamentoNota.PFControl = this.lblMeioPagamentoNotaPF;
			this.componMeioPagamentoNota.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMeioPagamentoNota_Validating);
			this.componMeioPagamentoNota.Required = false;
			this.componMeioPagamentoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMeioPagamentoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			this.componMeioPagamentoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "frm:235", "Meio de Pagamento");
			this.componMeioPagamentoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "FrmTipoDocumento", "", "frm:235", "Meio de Pagamento");
			this.componValorTotalNota = new BrabevexNum();
			this.componValorTotalNota.Name = "ValorTotalNota";
			this.componValorTotalNota.SourceName = "ValorTotalNota";
			this.componValorTotalNota.Container = this.componBrabevexFrm;
			this.componValorTotalNota.LabelControl = this.lblValorTotalNota;
			this.componValorTotalNota.EKControl = this.cpoValorTotalNota;
			this.componValorTotalNota.Required = false;
			this.componValorTotalNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalICMS = new BrabevexNum();
			this.componValorTotalICMS.Name = "ValorTotalICMS";
			this.componValorTotalICMS.SourceName = "ValorTotalICMS";
			this.componValorTotalICMS.Container = this.componBrabevexFrm;
			this.componValorTotalICMS.LabelControl = this.lblValorTotalICMS;
			this.componValorTotalICMS.EKControl = this.cpoValorTotalICMS;
			this.componValorTotalICMS.Required = false;
			this.componValorTotalICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalIPI = new BrabevexNum();
			this.componValorTotalIPI.Name = "ValorTotalIPI";
			this.componValorTotalIPI.SourceName = "ValorTotalIPI";
			this.componValorTotalIPI.Container = this.componBrabevexFrm;
			this.componValorTotalIPI.LabelControl = this.lblValorTotalIPI;
			this.componValorTotalIPI.EKControl = this.cpoValorTotalIPI;
			this.componValorTotalIPI.Required = false;
			this.componValorTotalIPI.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalISS = new BrabevexNum();
			this.componValorTotalISS.Name = "ValorTotalISS";
			this.componValorTotalISS.SourceName = "ValorTotalISS";
			this.componValorTotalISS.Container = this.componBrabevexFrm;
			this.componValorTotalISS.LabelControl = this.lblValorTotalISS;
			this.componValorTotalISS.EKControl = this.cpoValorTotalISS;
			this.componValorTotalISS.Required = false;
			this.componValorTotalISS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componComissaoAgenteComercial = new BrabevexNum();
			this.componComissaoAgenteComercial.Name = "ComissaoAgenteComercial";
			this.componComissaoAgenteComercial.SourceName = "ComissaoAgenteComercial";
			this.componComissaoAgenteComercial.Container = this.componBrabevexFrm;
			this.componComissaoAgenteComercial.Required = false;
			this.componComissaoAgenteComercial.Visible = false;
			this.componComissaoAgenteComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalPIS = new BrabevexNum();
			this.componValorTotalPIS.Name = "ValorTotalPIS";
			this.componValorTotalPIS.SourceName = "ValorTotalPIS";
			this.componValorTotalPIS.Container = this.componBrabevexFrm;
			this.componValorTotalPIS.LabelControl = this.lblValorTotalPIS;
			this.componValorTotalPIS.EKControl = this.cpoValorTotalPIS;
			this.componValorTotalPIS.Required = false;
			this.componValorTotalPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalCOFINS = new BrabevexNum();
			this.componValorTotalCOFINS.Name = "ValorTotalCOFINS";
			this.componValorTotalCOFINS.SourceName = "ValorTotalCOFINS";
			this.componValorTotalCOFINS.Container = this.componBrabevexFrm;
			this.componValorTotalCOFINS.LabelControl = this.lblValorTotalCOFINS;
			this.componValorTotalCOFINS.EKControl = this.cpoValorTotalCOFINS;
			this.componValorTotalCOFINS.Required = false;
			this.componValorTotalCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componComissaoCoordenador = new BrabevexNum();
			this.componComissaoCoordenador.Name = "ComissaoCoordenador";
			this.componComissaoCoordenador.SourceName = "ComissaoCoordenador";
			this.componComissaoCoordenador.Container = this.componBrabevexFrm;
			this.componComissaoCoordenador.Required = false;
			this.componComissaoCoordenador.Visible = false;
			this.componComissaoCoordenador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componSituacaoFiscal = new BrabevexAppObject();
			this.componSituacaoFiscal.Name = "SituacaoFiscal";
			this.componSituacaoFiscal.SourceName = "SituacaoFiscal";
			this.componSituacaoFiscal.Container = this.componBrabevexFrm;
			this.componSituacaoFiscal.LabelControl = this.lblSituacaoFiscal;
			this.componSituacaoFiscal.EKControl = this.cpoSituacaoFiscal;
			this.componSituacaoFiscal.Required = false;
			this.componSituacaoFiscal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSituacaoFiscal.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "SituacaoDocumentoFiscal", "", "");
			this.componCancelada = new BrabevexBoolean();
			this.componCancelada.Name = "Cancelada";
			this.componCancelada.SourceName = "Cancelada";
			this.componCancelada.Container = this.componBrabevexFrm;
			this.componCancelada.EKControl = this.cpoCancelada;
			this.componCancelada.Required = false;
			this.componTransportadorNota = new BrabevexUserObject();
			this.componTransportadorNota.Name = "TransportadorNota";
			this.componTransportadorNota.SourceName = "TransportadorNota";
			this.componTransportadorNota.Container = this.componBrabevexFrm;
			this.componTransportadorNota.LabelControl = this.lblTransportadorNota;
			this.componTransportadorNota.EKControl = this.cpoTransportadorNota;
			this.componTransportadorNota.SearchControl = this.btnTransportadorNota;
			this.componTransportadorNota.PFControl = this.lblTransportadorNotaPF;
			this.componTransportadorNota.Required = false;
			this.componTransportadorNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTransportadorNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componTransportadorNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportadora");
			this.componTransportadorNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportadora");
			this.componTransportadorNome = new BrabevexText();
			this.componTransportadorNome.Name = "TransportadorNome";
			this.componTransportadorNome.SourceName = "TransportadorNome";
			this.componTransportadorNome.Container = this.componBrabevexFrm;
			this.componTransportadorNome.LabelControl = this.lblTransportadorNome;
			this.componTransportadorNome.EKControl = this.cpoTransportadorNome;
			this.componTransportadorNome.Required = false;
			this.componTransportadorNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componPlaca = new BrabevexText();
			this.componPlaca.Name = "Placa";
			this.componPlaca.SourceName = "Placa";
			this.componPlaca.Container = this.componBrabevexFrm;
			this.componPlaca.LabelControl = this.lblPlaca;
			this.componPlaca.EKControl = this.cpoPlaca;
			this.componPlaca.Required = false;
			this.componPlaca.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componUFPlacaTransportador = new BrabevexText();
			this.componUFPlacaTransportador.Name = "UFPlacaTransportador";
			this.componUFPlacaTransportador.SourceName = "UFPlacaTransportador";
			this.componUFPlacaTransportador.Container = this.componBrabevexFrm;
			this.componUFPlacaTransportador.LabelControl = this.lblUFPlacaTransportador;
			this.componUFPlacaTransportador.EKControl = this.cpoUFPlacaTransportador;
			this.componUFPlacaTransportador.Required = false;
			this.componUFPlacaTransportador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioPlaca = new BrabevexUserObject();
			this.componMunicipioPlaca.Name = "MunicipioPlaca";
			this.componMunicipioPlaca.SourceName = "MunicipioPlaca";
			this.componMunicipioPlaca.Container = this.componBrabevexFrm;
			this.componMunicipioPlaca.LabelControl = this.lblMunicipioPlaca;
			this.componMunicipioPlaca.EKControl = this.cpoMunicipioPlaca;
			this.componMunicipioPlaca.SearchControl = this.btnMunicipioPlaca;
			this.componMunicipioPlaca.PFControl = this.lblMunicipioPlacaPF;
			this.componMunicipioPlaca.Required = false;
			this.componMunicipioPlaca.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioPlaca.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioPlaca.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município da Placa");
			this.componMunicipioPlaca.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Município da Placa");
			this.componMotoristaTransporte = new BrabevexUserObject();
			this.componMotoristaTransporte.Name = "MotoristaTransporte";
			this.componMotoristaTransporte.SourceName = "MotoristaTransporte";
			this.componMotoristaTransporte.Container = this.componBrabevexFrm;
			this.componMotoristaTransporte.LabelControl = this.lblMotoristaTransporte;
			this.componMotoristaTransporte.EKControl = this.cpoMotoristaTransporte;
			this.componMotoristaTransporte.SearchControl = this.btnMotoristaTransporte;
			this.componMotoristaTransporte.PFControl = this.lblMotoristaTransportePF;
			this.componMotoristaTransporte.Required = false;
			this.componMotoristaTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMotoristaTransporte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Motorista", "", "");
			this.componMotoristaTransporte.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "Motorista Transporte");
			this.componMotoristaTransporte.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista Transporte");
			this.componTipoEquipamentoTransporte = new BrabevexUserObject();
			this.componTipoEquipamentoTransporte.Name = "TipoEquipamentoTransporte";
			this.componTipoEquipamentoTransporte.SourceName = "TipoEquipamentoTransporte";
			this.componTipoEquipamentoTransporte.Container = this.componBrabevexFrm;
			this.componTipoEquipamentoTransporte.LabelControl = this.lblTipoEquipamentoTransporte;
			this.componTipoEquipamentoTransporte.EKControl = this.cpoTipoEquipamentoTransporte;
			this.componTipoEquipamentoTransporte.SearchControl = this.btnTipoEquipamentoTransporte;
			this.componTipoEquipamentoTransporte.PFControl = this.lblTipoEquipamentoTransportePF;
			this.componTipoEquipamentoTransporte.Required = false;
			this.componTipoEquipamentoTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoEquipamentoTransporte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoVeiculo", "", "");
			this.componTipoEquipamentoTransporte.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTipoVeiculo", "", "frm:3842", "Tipo Equipamento Transporte");
			this.componTipoEquipamentoTransporte.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoVeiculo", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo", "", "frm:3842", "Tipo Equipamento Transporte");
			this.componResponsavelFrete = new BrabevexAppObject();
			this.componResponsavelFrete.Name = "ResponsavelFrete";
			this.componResponsavelFrete.SourceName = "ResponsavelFrete";
			this.componResponsavelFrete.Container = this.componBrabevexFrm;
			this.componResponsavelFrete.LabelControl = this.lblResponsavelFrete;
			this.componResponsavelFrete.EKControl = this.cpoResponsavelFrete;
			this.componResponsavelFrete.Required = false;
			this.componResponsavelFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componResponsavelFrete.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "ModalidadeFrete", "", "");
			this.componValorFrete = new BrabevexNum();
			this.componValorFrete.Name = "ValorFrete";
			this.componValorFrete.SourceName = "ValorFrete";
			this.componValorFrete.Container = this.componBrabevexFrm;
			this.componValorFrete.LabelControl = this.lblValorFrete;
			this.componValorFrete.EKControl = this.cpoValorFrete;
			this.componValorFrete.Required = false;
			this.componValorFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoICMSFrete = new BrabevexNum();
			this.componBaseCalculoICMSFrete.Name = "BaseCalculoICMSFrete";
			this.componBaseCalculoICMSFrete.SourceName = "BaseCalculoICMSFrete";
			this.componBaseCalculoICMSFrete.Container = this.componBrabevexFrm;
			this.componBaseCalculoICMSFrete.LabelControl = this.lblBaseCalculoICMSFrete;
			this.componBaseCalculoICMSFrete.EKControl = this.cpoBaseCalculoICMSFrete;
			this.componBaseCalculoICMSFrete.Required = false;
			this.componBaseCalculoICMSFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componAliquotaICMSFrete = new BrabevexPercent();
			this.componAliquotaICMSFrete.Name = "AliquotaICMSFrete";
			this.componAliquotaICMSFrete.SourceName = "AliquotaICMSFrete";
			this.componAliquotaICMSFrete.Container = this.componBrabevexFrm;
			this.componAliquotaICMSFrete.LabelControl = this.lblAliquotaICMSFrete;
			this.componAliquotaICMSFrete.EKControl = this.cpoAliquotaICMSFrete;
			this.componAliquotaICMSFrete.Required = false;
			this.componAliquotaICMSFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componValorICMSFrete = new BrabevexNum();
			this.componValorICMSFrete.Name = "ValorICMSFrete";
			this.componValorICMSFrete.SourceName = "ValorICMSFrete";
			this.componValorICMSFrete.Container = this.componBrabevexFrm;
			this.componValorICMSFrete.LabelControl = this.lblValorICMSFrete;
			this.componValorICMSFrete.EKControl = this.cpoValorICMSFrete;
			this.componValorICMSFrete.Required = false;
			this.componValorICMSFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componMarca = new BrabevexText();
			this.componMarca.Name = "Marca";
			this.componMarca.SourceName = "Marca";
			this.componMarca.Container = this.componBrabevexFrm;
			this.componMarca.LabelControl = this.lblMarca;
			this.componMarca.EKControl = this.cpoMarca;
			this.componMarca.Required = false;
			this.componMarca.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componPesoBruto = new BrabevexNum();
			this.componPesoBruto.Name = "PesoBruto";
			this.componPesoBruto.SourceName = "PesoBruto";
			this.componPesoBruto.Container = this.componBrabevexFrm;
			this.componPesoBruto.LabelControl = this.lblPesoBruto;
			this.componPesoBruto.EKControl = this.cpoPesoBruto;
			this.componPesoBruto.Required = false;
			this.componPesoBruto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componPesoLiquido = new BrabevexNum();
			this.componPesoLiquido.Name = "PesoLiquido";
			this.componPesoLiquido.SourceName = "PesoLiquido";
			this.componPesoLiquido.Container = this.componBrabevexFrm;
			this.componPesoLiquido.LabelControl = this.lblPesoLiquido;
			this.componPesoLiquido.EKControl = this.cpoPesoLiquido;
			this.componPesoLiquido.Required = false;
			this.componPesoLiquido.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componQuantidadeVolumes = new BrabevexText();
			this.componQuantidadeVolumes.Name = "QuantidadeVolumes";
			this.componQuantidadeVolumes.SourceName = "QuantidadeVolumes";
			this.componQuantidadeVolumes.Container = this.componBrabevexFrm;
			this.componQuantidadeVolumes.LabelControl = this.lblQuantidadeVolumes;
			this.componQuantidadeVolumes.EKControl = this.cpoQuantidadeVolumes;
			this.componQuantidadeVolumes.Required = false;
			this.componQuantidadeVolumes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNumeroVolumes = new BrabevexText();
			this.componNumeroVolumes.Name = "NumeroVolumes";
			this.componNumeroVolumes.SourceName = "NumeroVolumes";
			this.componNumeroVolumes.Container = this.componBrabevexFrm;
			this.componNumeroVolumes.LabelControl = this.lblNumeroVolumes;
			this.componNumeroVolumes.EKControl = this.cpoNumeroVolumes;
			this.componNumeroVolumes.Required = false;
			this.componNumeroVolumes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEspecie = new BrabevexText();
			this.componEspecie.Name = "Especie";
			this.componEspecie.SourceName = "Especie";
			this.componEspecie.Container = this.componBrabevexFrm;
			this.componEspecie.LabelControl = this.lblEspecie;
			this.componEspecie.EKControl = this.cpoEspecie;
			this.componEspecie.Required = false;
			this.componEspecie.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEnderecoEntrega = new BrabevexUserObject();
			this.componEnderecoEntrega.Name = "EnderecoEntrega";
			this.componEnderecoEntrega.SourceName = "EnderecoEntrega";
			this.componEnderecoEntrega.Container = this.componBrabevexFrm;
			this.componEnderecoEntrega.LabelControl = this.lblEnderecoEntrega;
			this.componEnderecoEntrega.EKControl = this.cpoEnderecoEntrega;
			this.componEnderecoEntrega.SearchControl = this.btnEnderecoEntrega;
			this.componEnderecoEntrega.PFControl = this.lblEnderecoEntregaPF;
			this.componEnderecoEntrega.Required = false;
			this.componEnderecoEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEnderecoEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "EnderecoEntrega", "", "");
			this.componEnderecoEntrega.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEnderecoEntrega", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelEnderecoEntrega", "", "frm:3321", "Endereço de Entrega");
			this.componEnderecoEntrega.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEnderecoEntrega", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmEnderecoEntrega", "", "frm:3321", "Endereço de Entrega");
			this.componFreteValorST = new BrabevexNum();
			this.componFreteValorST.Name = "FreteValorST";
			this.componFreteValorST.SourceName = "FreteValorST";
			this.componFreteValorST.Container = this.componBrabevexFrm;
			this.componFreteValorST.LabelControl = this.lblFreteValorST;
			this.componFreteValorST.EKControl = this.cpoFreteValorST;
			this.componFreteValorST.Required = false;
			this.componFreteValorST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componFreteBaseCalculoICMSST = new BrabevexNum();
			this.componFreteBaseCalculoICMSST.Name = "FreteBaseCalculoICMSST";
			this.componFreteBaseCalculoICMSST.SourceName = "FreteBaseCalculoICMSST";
			this.componFreteBaseCalculoICMSST.Container = this.componBrabevexFrm;
			this.componFreteBaseCalculoICMSST.LabelControl = this.lblFreteBaseCalculoICMSST;
			this.componFreteBaseCalculoICMSST.EKControl = this.cpoFreteBaseCalculoICMSST;
			this.componFreteBaseCalculoICMSST.Required = false;
			this.componFreteBaseCalculoICMSST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componFreteAliquotaICMSST = new BrabevexPercent();
			this.componFreteAliquotaICMSST.Name = "FreteAliquotaICMSST";
			this.componFreteAliquotaICMSST.SourceName = "FreteAliquotaICMSST";
			this.componFreteAliquotaICMSST.Container = this.componBrabevexFrm;
			this.componFreteAliquotaICMSST.LabelControl = this.lblFreteAliquotaICMSST;
			this.componFreteAliquotaICMSST.EKControl = this.cpoFreteAliquotaICMSST;
			this.componFreteAliquotaICMSST.Required = false;
			this.componFreteAliquotaICMSST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "v,5,2", "");
			this.componFreteValorICMSST = new BrabevexNum();
			this.componFreteValorICMSST.Name = "FreteValorICMSST";
			this.componFreteValorICMSST.SourceName = "FreteValorICMSST";
			this.componFreteValorICMSST.Container = this.componBrabevexFrm;
			this.componFreteValorICMSST.LabelControl = this.lblFreteValorICMSST;
			this.componFreteValorICMSST.EKControl = this.cpoFreteValorICMSST;
			this.componFreteValorICMSST.Required = false;
			this.componFreteValorICMSST.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componOrdemCompraCliente = new BrabevexText();
			this.componOrdemCompraCliente.Name = "OrdemCompraCliente";
			this.componOrdemCompraCliente.SourceName = "OrdemCompraCliente";
			this.componOrdemCompraCliente.Container = this.componBrabevexFrm;
			this.componOrdemCompraCliente.LabelControl = this.lblOrdemCompraCliente;
			this.componOrdemCompraCliente.EKControl = this.cpoOrdemCompraCliente;
			this.componOrdemCompraCliente.Required = false;
			this.componOrdemCompraCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componValorTotalDescontoComercial = new BrabevexNum();
			this.componValorTotalDescontoComercial.Name = "ValorTotalDescontoComercial";
			this.componValorTotalDescontoComercial.SourceName = "ValorTotalDescontoComercial";
			this.componValorTotalDescontoComercial.Container = this.componBrabevexFrm;
			this.componValorTotalDescontoComercial.LabelControl = this.lblValorTotalDescontoComercial;
			this.componValorTotalDescontoComercial.EKControl = this.cpoValorTotalDescontoComercial;
			this.componValorTotalDescontoComercial.Required = false;
			this.componValorTotalDescontoComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalICMSDesoneracao = new BrabevexNum();
			this.componValorTotalICMSDesoneracao.Name = "ValorTotalICMSDesoneracao";
			this.componValorTotalICMSDesoneracao.SourceName = "ValorTotalICMSDesoneracao";
			this.componValorTotalICMSDesoneracao.Container = this.componBrabevexFrm;
			this.componValorTotalICMSDesoneracao.LabelControl = this.lblValorTotalICMSDesoneracao;
			this.componValorTotalICMSDesoneracao.EKControl = this.cpoValorTotalICMSDesoneracao;
			this.componValorTotalICMSDesoneracao.Required = false;
			this.componValorTotalICMSDesoneracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDespesas = new BrabevexNum();
			this.componDespesas.Name = "Despesas";
			this.componDespesas.SourceName = "Despesas";
			this.componDespesas.Container = this.componBrabevexFrm;
			this.componDespesas.LabelControl = this.lblDespesas;
			this.componDespesas.EKControl = this.cpoDespesas;
			this.componDespesas.Required = false;
			this.componDespesas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorSeguro = new BrabevexNum();
			this.componValorSeguro.Name = "ValorSeguro";
			this.componValorSeguro.SourceName = "ValorSeguro";
			this.componValorSeguro.Container = this.componBrabevexFrm;
			this.componValorSeguro.LabelControl = this.lblValorSeguro;
			this.componValorSeguro.EKControl = this.cpoValorSeguro;
			this.componValorSeguro.Required = false;
			this.componValorSeguro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorEmbalagem = new BrabevexNum();
			this.componValorEmbalagem.Name = "ValorEmbalagem";
			this.componValorEmbalagem.SourceName = "ValorEmbalagem";
			this.componValorEmbalagem.Container = this.componBrabevexFrm;
			this.componValorEmbalagem.LabelControl = this.lblValorEmbalagem;
			this.componValorEmbalagem.EKControl = this.cpoValorEmbalagem;
			this.componValorEmbalagem.Required = false;
			this.componValorEmbalagem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoSubstituicao = new BrabevexNum();
			this.componBaseCalculoSubstituicao.Name = "BaseCalculoSubstituicao";
			this.componBaseCalculoSubstituicao.SourceName = "BaseCalculoSubstituicao";
			this.componBaseCalculoSubstituicao.Container = this.componBrabevexFrm;
			this.componBaseCalculoSubstituicao.LabelControl = this.lblBaseCalculoSubstituicao;
			this.componBaseCalculoSubstituicao.EKControl = this.cpoBaseCalculoSubstituicao;
			this.componBaseCalculoSubstituicao.Required = false;
			this.componBaseCalculoSubstituicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorICMSSubstituicao = new BrabevexNum();
			this.componValorICMSSubstituicao.Name = "ValorICMSSubstituicao";
			this.componValorICMSSubstituicao.SourceName = "ValorICMSSubstituicao";
			this.componValorICMSSubstituicao.Container = this.componBrabevexFrm;
			this.componValorICMSSubstituicao.LabelControl = this.lblValorICMSSubstituicao;
			this.componValorICMSSubstituicao.EKControl = this.cpoValorICMSSubstituicao;
			this.componValorICMSSubstituicao.Required = false;
			this.componValorICMSSubstituicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componAreaNegocioNota = new BrabevexUserObject();
			this.componAreaNegocioNota.Name = "AreaNegocioNota";
			this.componAreaNegocioNota.SourceName = "AreaNegocioNota";
			this.componAreaNegocioNota.Container = this.componBrabevexFrm;
			this.componAreaNegocioNota.LabelControl = this.lblAreaNegocioNota;
			this.componAreaNegocioNota.EKControl = this.cpoAreaNegocioNota;
			this.componAreaNegocioNota.SearchControl = this.btnAreaNegocioNota;
			this.componAreaNegocioNota.PFControl = this.lblAreaNegocioNotaPF;
			this.componAreaNegocioNota.Required = false;
			this.componAreaNegocioNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componAreaNegocioNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
			this.componAreaNegocioNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "frm:1062", "Área de Negócio");
			this.componAreaNegocioNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "FrmNatureza", "", "frm:1062", "Área de Negócio");
			this.componValorTotalFcpDestino = new BrabevexNum();
			this.componValorTotalFcpDestino.Name = "ValorTotalFcpDestino";
			this.componValorTotalFcpDestino.SourceName = "ValorTotalFcpDestino";
			this.componValorTotalFcpDestino.Container = this.componBrabevexFrm;
			this.componValorTotalFcpDestino.LabelControl = this.lblValorTotalFcpDestino;
			this.componValorTotalFcpDestino.EKControl = this.cpoValorTotalFcpDestino;
			this.componValorTotalFcpDestino.Required = false;
			this.componValorTotalFcpDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalIcmsDestino = new BrabevexNum();
			this.componValorTotalIcmsDestino.Name = "ValorTotalIcmsDestino";
			this.componValorTotalIcmsDestino.SourceName = "ValorTotalIcmsDestino";
			this.componValorTotalIcmsDestino.Container = this.componBrabevexFrm;
			this.componValorTotalIcmsDestino.LabelControl = this.lblValorTotalIcmsDestino;
			this.componValorTotalIcmsDestino.EKControl = this.cpoValorTotalIcmsDestino;
			this.componValorTotalIcmsDestino.Required = false;
			this.componValorTotalIcmsDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalIcmsRemetente = new BrabevexNum();
			this.componValorTotalIcmsRemetente.Name = "ValorTotalIcmsRemetente";
			this.componValorTotalIcmsRemetente.SourceName = "ValorTotalIcmsRemetente";
			this.componValorTotalIcmsRemetente.Container = this.componBrabevexFrm;
			this.componValorTotalIcmsRemetente.LabelControl = this.lblValorTotalIcmsRemetente;
			this.componValorTotalIcmsRemetente.EKControl = this.cpoValorTotalIcmsRemetente;
			this.componValorTotalIcmsRemetente.Required = false;
			this.componValorTotalIcmsRemetente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componMunicipioPrestacaoServico = new BrabevexUserObject();
			this.componMunicipioPrestacaoServico.Name = "MunicipioPrestacaoServico";
			this.componMunicipioPrestacaoServico.SourceName = "MunicipioPrestacaoServico";
			this.componMunicipioPrestacaoServico.Container = this.componBrabevexFrm;
			this.componMunicipioPrestacaoServico.LabelControl = this.lblMunicipioPrestacaoServico;
			this.componMunicipioPrestacaoServico.EKControl = this.cpoMunicipioPrestacaoServico;
			this.componMunicipioPrestacaoServico.SearchControl = this.btnMunicipioPrestacaoServico;
			this.componMunicipioPrestacaoServico.PFControl = this.lblMunicipioPrestacaoServicoPF;
			this.componMunicipioPrestacaoServico.Required = false;
			this.componMunicipioPrestacaoServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioPrestacaoServico.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioPrestacaoServico.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município de Prestação");
			this.componMunicipioPrestacaoServico.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Município de Prestação");
			this.componDataExecucaoServico = new BrabevexDate();
			this.componDataExecucaoServico.Name = "DataExecucaoServico";
			this.componDataExecucaoServico.SourceName = "DataExecucaoServico";
			this.componDataExecucaoServico.Container = this.componBrabevexFrm;
			this.componDataExecucaoServico.LabelControl = this.lblDataExecucaoServico;
			this.componDataExecucaoServico.EKControl = this.cpoDataExecucaoServico;
			this.componDataExecucaoServico.Required = false;
			this.componDataExecucaoServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componObservacaoGeralNota = new BrabevexUserObject();
			this.componObservacaoGeralNota.Name = "ObservacaoGeralNota";
			this.componObservacaoGeralNota.SourceName = "ObservacaoGeralNota";
			this.componObservacaoGeralNota.Container = this.componBrabevexFrm;
			this.componObservacaoGeralNota.LabelControl = this.lblObservacaoGeralNota;
			this.componObservacaoGeralNota.EKControl = this.cpoObservacaoGeralNota;
			this.componObservacaoGeralNota.SearchControl = this.btnObservacaoGeralNota;
			this.componObservacaoGeralNota.PFControl = this.lblObservacaoGeralNotaPF;
			this.componObservacaoGeralNota.Required = false;
			this.componObservacaoGeralNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componObservacaoGeralNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Observacao", "", "");
			this.componObservacaoGeralNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelObservacao", "", "frm:1231", "Texto do Documento");
			this.componObservacaoGeralNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao", "", "frm:1231", "Texto do Documento");
			this.componObservacoes = new BrabevexText();
			this.componObservacoes.Name = "Observacoes";
			this.componObservacoes.SourceName = "Observacoes";
			this.componObservacoes.Container = this.componBrabevexFrm;
			this.componObservacoes.LabelControl = this.lblObservacoes;
			this.componObservacoes.EKControl = this.cpoObservacoes;
			this.componObservacoes.Required = false;
			this.componObservacoes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2000", "");
			this.componObservacao2 = new BrabevexUserObject();
			this.componObservacao2.Name = "Observacao2";
			this.componObservacao2.SourceName = "Observacao2";
			this.componObservacao2.Container = this.componBrabevexFrm;
			this.componObservacao2.LabelControl = this.lblObservacao2;
			this.componObservacao2.EKControl = this.cpoObservacao2;
			this.componObservacao2.SearchControl = this.btnObservacao2;
			this.componObservacao2.PFControl = this.lblObservacao2PF;
			this.componObservacao2.Required = false;
			this.componObservacao2.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componObservacao2.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Observacao", "", "");
			this.componObservacao2.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelObservacao", "", "frm:1231", "Observação de NF");
			this.componObservacao2.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmObservacao", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao", "", "frm:1231", "Observação de NF");
			this.componObservacaoNotasFilhas = new BrabevexText();
			this.componObservacaoNotasFilhas.Name = "ObservacaoNotasFilhas";
			this.componObservacaoNotasFilhas.SourceName = "ObservacaoNotasFilhas";
			this.componObservacaoNotasFilhas.Container = this.componBrabevexFrm;
			this.componObservacaoNotasFilhas.LabelControl = this.lblObservacaoNotasFilhas;
			this.componObservacaoNotasFilhas.EKControl = this.cpoObservacaoNotasFilhas;
			this.componObservacaoNotasFilhas.Required = false;
			this.componObservacaoNotasFilhas.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2000", "");
			this.componRemetente = new BrabevexUserObject();
			this.componRemetente.Name = "Remetente";
			this.componRemetente.SourceName = "Remetente";
			this.componRemetente.Container = this.componBrabevexFrm;
			this.componRemetente.LabelControl = this.lblRemetente;
			this.componRemetente.EKControl = this.cpoRemetente;
			this.componRemetente.SearchControl = this.btnRemetente;
			this.componRemetente.PFControl = this.lblRemetentePF;
			this.componRemetente.Required = false;
			this.componRemetente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRemetente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componRemetente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Remetente");
			this.componRemetente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Remetente");
			this.componDestinatario = new BrabevexUserObject();
			this.componDestinatario.Name = "Destinatario";
			this.componDestinatario.SourceName = "Destinatario";
			this.componDestinatario.Container = this.componBrabevexFrm;
			this.componDestinatario.LabelControl = this.lblDestinatario;
			this.componDestinatario.EKControl = this.cpoDestinatario;
			this.componDestinatario.SearchControl = this.btnDestinatario;
			this.componDestinatario.PFControl = this.lblDestinatarioPF;
			this.componDestinatario.Required = false;
			this.componDestinatario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDestinatario.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componDestinatario.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Destinatário");
			this.componDestinatario.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Destinatário");
			this.componRedespacho = new BrabevexUserObject();
			this.componRedespacho.Name = "Redespacho";
			this.componRedespacho.SourceName = "Redespacho";
			this.componRedespacho.Container = this.componBrabevexFrm;
			this.componRedespacho.LabelControl = this.lblRedespacho;
			this.componRedespacho.EKControl = this.cpoRedespacho;
			this.componRedespacho.SearchControl = this.btnRedespacho;
			this.componRedespacho.PFControl = this.lblRedespachoPF;
			this.componRedespacho.Required = false;
			this.componRedespacho.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRedespacho.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componRedespacho.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Redespacho");
			this.componRedespacho.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Redespacho");
			this.componExpedidorCarga = new BrabevexUserObject();
			this.componExpedidorCarga.Name = "ExpedidorCarga";
			this.componExpedidorCarga.SourceName = "ExpedidorCarga";
			this.componExpedidorCarga.Container = this.componBrabevexFrm;
			this.componExpedidorCarga.LabelControl = this.lblExpedidorCarga;
			this.componExpedidorCarga.EKControl = this.cpoExpedidorCarga;
			this.componExpedidorCarga.SearchControl = this.btnExpedidorCarga;
			this.componExpedidorCarga.PFControl = this.lblExpedidorCargaPF;
			this.componExpedidorCarga.Required = false;
			this.componExpedidorCarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componExpedidorCarga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componExpedidorCarga.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Contratante do Serviço Logístico");
			this.componExpedidorCarga.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Contratante do Serviço Logístico");
			this.componRecebedorCarga = new BrabevexUserObject();
			this.componRecebedorCarga.Name = "RecebedorCarga";
			this.componRecebedorCarga.SourceName = "RecebedorCarga";
			this.componRecebedorCarga.Container = this.componBrabevexFrm;
			this.componRecebedorCarga.LabelControl = this.lblRecebedorCarga;
			this.componRecebedorCarga.EKControl = this.cpoRecebedorCarga;
			this.componRecebedorCarga.SearchControl = this.btnRecebedorCarga;
			this.componRecebedorCarga.PFControl = this.lblRecebedorCargaPF;
			this.componRecebedorCarga.Required = false;
			this.componRecebedorCarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRecebedorCarga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componRecebedorCarga.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Destinatário do Serviço Logístico");
			this.componRecebedorCarga.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Destinatário do Serviço Logístico");
			this.componNaturezaCarga = new BrabevexText();
			this.componNaturezaCarga.Name = "NaturezaCarga";
			this.componNaturezaCarga.SourceName = "NaturezaCarga";
			this.componNaturezaCarga.Container = this.componBrabevexFrm;
			this.componNaturezaCarga.LabelControl = this.lblNaturezaCarga;
			this.componNaturezaCarga.EKControl = this.cpoNaturezaCarga;
			this.componNaturezaCarga.Required = false;
			this.componNaturezaCarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoServicoTransporteNota = new BrabevexAppObject();
			this.componTipoServicoTransporteNota.Name = "TipoServicoTransporteNota";
			this.componTipoServicoTransporteNota.SourceName = "TipoServicoTransporteNota";
			this.componTipoServicoTransporteNota.Container = this.componBrabevexFrm;
			this.componTipoServicoTransporteNota.LabelControl = this.lblTipoServicoTransporteNota;
			this.componTipoServicoTransporteNota.EKControl = this.cpoTipoServicoTransporteNota;
			this.componTipoServicoTransporteNota.Required = false;
			this.componTipoServicoTransporteNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoServicoTransporteNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoServicoTransporte", "", "");
			this.componFormaPagamento = new BrabevexAppObject();
			this.componFormaPagamento.Name = "FormaPagamento";
			this.componFormaPagamento.SourceName = "FormaPagamento";
			this.componFormaPagamento.Container = this.componBrabevexFrm;
			this.componFormaPagamento.LabelControl = this.lblFormaPagamento;
			this.componFormaPagamento.EKControl = this.cpoFormaPagamento;
			this.componFormaPagamento.Required = false;
			this.componFormaPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componFormaPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "FormaPagamentoDocumentoFiscal", "", "");
			this.componColeta = new BrabevexUserObject();
			this.componColeta.Name = "Coleta";
			this.componColeta.SourceName = "Coleta";
			this.componColeta.Container = this.componBrabevexFrm;
			this.componColeta.LabelControl = this.lblColeta;
			this.componColeta.EKControl = this.cpoColeta;
			this.componColeta.SearchControl = this.btnColeta;
			this.componColeta.PFControl = this.lblColetaPF;
			this.componColeta.Required = false;
			this.componColeta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componColeta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componColeta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Endereço Coleta");
			this.componColeta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Endereço Coleta");
			this.componEntrega = new BrabevexUserObject();
			this.componEntrega.Name = "Entrega";
			this.componEntrega.SourceName = "Entrega";
			this.componEntrega.Container = this.componBrabevexFrm;
			this.componEntrega.LabelControl = this.lblEntrega;
			this.componEntrega.EKControl = this.cpoEntrega;
			this.componEntrega.SearchControl = this.btnEntrega;
			this.componEntrega.PFControl = this.lblEntregaPF;
			this.componEntrega.Required = false;
			this.componEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componEntrega.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Endereço Entrega");
			this.componEntrega.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Endereço Entrega");
			this.componLocalEntrega = new BrabevexUserObject();
			this.componLocalEntrega.Name = "LocalEntrega";
			this.componLocalEntrega.SourceName = "LocalEntrega";
			this.componLocalEntrega.Container = this.componBrabevexFrm;
			this.componLocalEntrega.LabelControl = this.lblLocalEntrega;
			this.componLocalEntrega.EKControl = this.cpoLocalEntrega;
			this.componLocalEntrega.SearchControl = this.btnLocalEntrega;
			this.componLocalEntrega.PFControl = this.lblLocalEntregaPF;
			this.componLocalEntrega.Required = false;
			this.componLocalEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componLocalEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			this.componLocalEntrega.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Local de Entrega");
			this.componLocalEntrega.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Local de Entrega");
			this.componRedespachoFretePago = new BrabevexBoolean();
			this.componRedespachoFretePago.Name = "RedespachoFretePago";
			this.componRedespachoFretePago.SourceName = "RedespachoFretePago";
			this.componRedespachoFretePago.Container = this.componBrabevexFrm;
			this.componRedespachoFretePago.EKControl = this.cpoRedespachoFretePago;
			this.componRedespachoFretePago.Required = false;
			this.componCosignatarioFretePago = new BrabevexBoolean();
			this.componCosignatarioFretePago.Name = "CosignatarioFretePago";
			this.componCosignatarioFretePago.SourceName = "CosignatarioFretePago";
			this.componCosignatarioFretePago.Container = this.componBrabevexFrm;
			this.componCosignatarioFretePago.EKControl = this.cpoCosignatarioFretePago;
			this.componCosignatarioFretePago.Required = false;
			this.componCaracteristicaAdicionalTranspo = new BrabevexText();
			this.componCaracteristicaAdicionalTranspo.Name = "CaracteristicaAdicionalTranspo";
			this.componCaracteristicaAdicionalTranspo.SourceName = "CaracteristicaAdicionalTranspo";
			this.componCaracteristicaAdicionalTranspo.Container = this.componBrabevexFrm;
			this.componCaracteristicaAdicionalTranspo.LabelControl = this.lblCaracteristicaAdicionalTranspo;
			this.componCaracteristicaAdicionalTranspo.EKControl = this.cpoCaracteristicaAdicionalTranspo;
			this.componCaracteristicaAdicionalTranspo.Required = false;
			this.componCaracteristicaAdicionalTranspo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componCaracteristicaAdicionalServico = new BrabevexText();
			this.componCaracteristicaAdicionalServico.Name = "CaracteristicaAdicionalServico";
			this.componCaracteristicaAdicionalServico.SourceName = "CaracteristicaAdicionalServico";
			this.componCaracteristicaAdicionalServico.Container = this.componBrabevexFrm;
			this.componCaracteristicaAdicionalServico.LabelControl = this.lblCaracteristicaAdicionalServico;
			this.componCaracteristicaAdicionalServico.EKControl = this.cpoCaracteristicaAdicionalServico;
			this.componCaracteristicaAdicionalServico.Required = false;
			this.componCaracteristicaAdicionalServico.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoDataProgramadaEntrega = new BrabevexAppObject();
			this.componTipoDataProgramadaEntrega.Name = "TipoDataProgramadaEntrega";
			this.componTipoDataProgramadaEntrega.SourceName = "TipoDataProgramadaEntrega";
			this.componTipoDataProgramadaEntrega.Container = this.componBrabevexFrm;
			this.componTipoDataProgramadaEntrega.LabelControl = this.lblTipoDataProgramadaEntrega;
			this.componTipoDataProgramadaEntrega.EKControl = this.cpoTipoDataProgramadaEntrega;
			this.componTipoDataProgramadaEntrega.Required = false;
			this.componTipoDataProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoDataProgramadaEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoDataProgramada", "", "");
			this.componDataProgramadaEntrega = new BrabevexDate();
			this.componDataProgramadaEntrega.Name = "DataProgramadaEntrega";
			this.componDataProgramadaEntrega.SourceName = "DataProgramadaEntrega";
			this.componDataProgramadaEntrega.Container = this.componBrabevexFrm;
			this.componDataProgramadaEntrega.LabelControl = this.lblDataProgramadaEntrega;
			this.componDataProgramadaEntrega.EKControl = this.cpoDataProgramadaEntrega;
			this.componDataProgramadaEntrega.Required = false;
			this.componDataProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDataFinalProgramadaEntrega = new BrabevexDate();
			this.componDataFinalProgramadaEntrega.Name = "DataFinalProgramadaEntrega";
			this.componDataFinalProgramadaEntrega.SourceName = "DataFinalProgramadaEntrega";
			this.componDataFinalProgramadaEntrega.Container = this.componBrabevexFrm;
			this.componDataFinalProgramadaEntrega.LabelControl = this.lblDataFinalProgramadaEntrega;
			this.componDataFinalProgramadaEntrega.EKControl = this.cpoDataFinalProgramadaEntrega;
			this.componDataFinalProgramadaEntrega.Required = false;
			this.componDataFinalProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componTipoHoraProgramadaEntrega = new BrabevexAppObject();
			this.componTipoHoraProgramadaEntrega.Name = "TipoHoraProgramadaEntrega";
			this.componTipoHoraProgramadaEntrega.SourceName = "TipoHoraProgramadaEntrega";
			this.componTipoHoraProgramadaEntrega.Container = this.componBrabevexFrm;
			this.componTipoHoraProgramadaEntrega.LabelControl = this.lblTipoHoraProgramadaEntrega;
			this.componTipoHoraProgramadaEntrega.EKControl = this.cpoTipoHoraProgramadaEntrega;
			this.componTipoHoraProgramadaEntrega.Required = false;
			this.componTipoHoraProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componTipoHoraProgramadaEntrega.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoHoraProgramada", "", "");
			this.componHoraProgramadaEntrega = new BrabevexNum();
			this.componHoraProgramadaEntrega.Name = "HoraProgramadaEntrega";
			this.componHoraProgramadaEntrega.SourceName = "HoraProgramadaEntrega";
			this.componHoraProgramadaEntrega.Container = this.componBrabevexFrm;
			this.componHoraProgramadaEntrega.LabelControl = this.lblHoraProgramadaEntrega;
			this.componHoraProgramadaEntrega.EKControl = this.cpoHoraProgramadaEntrega;
			this.componHoraProgramadaEntrega.Required = false;
			this.componHoraProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,4", "");
			this.componHoraFinalProgramadaEntrega = new BrabevexNum();
			this.componHoraFinalProgramadaEntrega.Name = "HoraFinalProgramadaEntrega";
			this.componHoraFinalProgramadaEntrega.SourceName = "HoraFinalProgramadaEntrega";
			this.componHoraFinalProgramadaEntrega.Container = this.componBrabevexFrm;
			this.componHoraFinalProgramadaEntrega.LabelControl = this.lblHoraFinalProgramadaEntrega;
			this.componHoraFinalProgramadaEntrega.EKControl = this.cpoHoraFinalProgramadaEntrega;
			this.componHoraFinalProgramadaEntrega.Required = false;
			this.componHoraFinalProgramadaEntrega.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,4", "");
			this.componMunicipioOrigemCalculoFrete = new BrabevexUserObject();
			this.componMunicipioOrigemCalculoFrete.Name = "MunicipioOrigemCalculoFrete";
			this.componMunicipioOrigemCalculoFrete.SourceName = "MunicipioOrigemCalculoFrete";
			this.componMunicipioOrigemCalculoFrete.Container = this.componBrabevexFrm;
			this.componMunicipioOrigemCalculoFrete.LabelControl = this.lblMunicipioOrigemCalculoFrete;
			this.componMunicipioOrigemCalculoFrete.EKControl = this.cpoMunicipioOrigemCalculoFrete;
			this.componMunicipioOrigemCalculoFrete.SearchControl = this.btnMunicipioOrigemCalculoFrete;
			this.componMunicipioOrigemCalculoFrete.PFControl = this.lblMunicipioOrigemCalculoFretePF;
			this.componMunicipioOrigemCalculoFrete.Required = false;
			this.componMunicipioOrigemCalculoFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioOrigemCalculoFrete.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioOrigemCalculoFrete.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município Origem do Frete");
			this.componMunicipioOrigemCalculoFrete.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Município Origem do Frete");
			this.componMunicipioDestinoCalculoFrete = new BrabevexUserObject();
			this.componMunicipioDestinoCalculoFrete.Name = "MunicipioDestinoCalculoFrete";
			this.componMunicipioDestinoCalculoFrete.SourceName = "MunicipioDestinoCalculoFrete";
			this.componMunicipioDestinoCalculoFrete.Container = this.componBrabevexFrm;
			this.componMunicipioDestinoCalculoFrete.LabelControl = this.lblMunicipioDestinoCalculoFrete;
			this.componMunicipioDestinoCalculoFrete.EKControl = this.cpoMunicipioDestinoCalculoFrete;
			this.componMunicipioDestinoCalculoFrete.SearchControl = this.btnMunicipioDestinoCalculoFrete;
			this.componMunicipioDestinoCalculoFrete.PFControl = this.lblMunicipioDestinoCalculoFretePF;
			this.componMunicipioDestinoCalculoFrete.Required = false;
			this.componMunicipioDestinoCalculoFrete.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componMunicipioDestinoCalculoFrete.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Municipio", "", "");
			this.componMunicipioDestinoCalculoFrete.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "SelMunicipio", "", "frm:1125", "Município Destino do Frete");
			this.componMunicipioDestinoCalculoFrete.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "Município Destino do Frete");
			this.componObservacaoCTe = new BrabevexText();
			this.componObservacaoCTe.Name = "ObservacaoCTe";
			this.componObservacaoCTe.SourceName = "ObservacaoCTe";
			this.componObservacaoCTe.Container = this.componBrabevexFrm;
			this.componObservacaoCTe.LabelControl = this.lblObservacaoCTe;
			this.componObservacaoCTe.EKControl = this.cpoObservacaoCTe;
			this.componObservacaoCTe.Required = false;
			this.componObservacaoCTe.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2000", "");
			this.componCodigoOrigemTransporte = new BrabevexText();
			this.componCodigoOrigemTransporte.Name = "CodigoOrigemTransporte";
			this.componCodigoOrigemTransporte.SourceName = "CodigoOrigemTransporte";
			this.componCodigoOrigemTransporte.Container = this.componBrabevexFrm;
			this.componCodigoOrigemTransporte.LabelControl = this.lblCodigoOrigemTransporte;
			this.componCodigoOrigemTransporte.EKControl = this.cpoCodigoOrigemTransporte;
			this.componCodigoOrigemTransporte.Required = false;
			this.componCodigoOrigemTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componProdutoPredominanteTransporte = new BrabevexUserObject();
			this.componProdutoPredominanteTransporte.Name = "ProdutoPredominanteTransporte";
			this.componProdutoPredominanteTransporte.SourceName = "ProdutoPredominanteTransporte";
			this.componProdutoPredominanteTransporte.Container = this.componBrabevexFrm;
			this.componProdutoPredominanteTransporte.LabelControl = this.lblProdutoPredominanteTransporte;
			this.componProdutoPredominanteTransporte.EKControl = this.cpoProdutoPredominanteTransporte;
			this.componProdutoPredominanteTransporte.SearchControl = this.btnProdutoPredominanteTransporte;
			this.componProdutoPredominanteTransporte.PFControl = this.lblProdutoPredominanteTransportePF;
			this.componProdutoPredominanteTransporte.Required = false;
			this.componProdutoPredominanteTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componProdutoPredominanteTransporte.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			this.componProdutoPredominanteTransporte.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Produto Predominante");
			this.componProdutoPredominanteTransporte.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", "", "frm:1236", "Produto Predominante");
			this.componOutrasCaracteristicasCarga = new BrabevexText();
			this.componOutrasCaracteristicasCarga.Name = "OutrasCaracteristicasCarga";
			this.componOutrasCaracteristicasCarga.SourceName = "OutrasCaracteristicasCarga";
			this.componOutrasCaracteristicasCarga.Container = this.componBrabevexFrm;
			this.componOutrasCaracteristicasCarga.LabelControl = this.lblOutrasCaracteristicasCarga;
			this.componOutrasCaracteristicasCarga.EKControl = this.cpoOutrasCaracteristicasCarga;
			this.componOutrasCaracteristicasCarga.Required = false;
			this.componOutrasCaracteristicasCarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRNTRC = new BrabevexText();
			this.componRNTRC.Name = "RNTRC";
			this.componRNTRC.SourceName = "RNTRC";
			this.componRNTRC.Container = this.componBrabevexFrm;
			this.componRNTRC.LabelControl = this.lblRNTRC;
			this.componRNTRC.EKControl = this.cpoRNTRC;
			this.componRNTRC.Required = false;
			this.componRNTRC.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDataPrevistaEntregaTransporte = new BrabevexDate();
			this.componDataPrevistaEntregaTransporte.Name = "DataPrevistaEntregaTransporte";
			this.componDataPrevistaEntregaTransporte.SourceName = "DataPrevistaEntregaTransporte";
			this.componDataPrevistaEntregaTransporte.Container = this.componBrabevexFrm;
			this.componDataPrevistaEntregaTransporte.LabelControl = this.lblDataPrevistaEntregaTransporte;
			this.componDataPrevistaEntregaTransporte.EKControl = this.cpoDataPrevistaEntregaTransporte;
			this.componDataPrevistaEntregaTransporte.Required = false;
			this.componDataPrevistaEntregaTransporte.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componCTRB = new BrabevexText();
			this.componCTRB.Name = "CTRB";
			this.componCTRB.SourceName = "CTRB";
			this.componCTRB.Container = this.componBrabevexFrm;
			this.componCTRB.LabelControl = this.lblCTRB;
			this.componCTRB.EKControl = this.cpoCTRB;
			this.componCTRB.Required = false;
			this.componCTRB.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componSerieCTRB = new BrabevexText();
			this.componSerieCTRB.Name = "SerieCTRB";
			this.componSerieCTRB.SourceName = "SerieCTRB";
			this.componSerieCTRB.Container = this.componBrabevexFrm;
			this.componSerieCTRB.LabelControl = this.lblSerieCTRB;
			this.componSerieCTRB.EKControl = this.cpoSerieCTRB;
			this.componSerieCTRB.Required = false;
			this.componSerieCTRB.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componLotacao = new BrabevexBoolean();
			this.componLotacao.Name = "Lotacao";
			this.componLotacao.SourceName = "Lotacao";
			this.componLotacao.Container = this.componBrabevexFrm;
			this.componLotacao.EKControl = this.cpoLotacao;
			this.componLotacao.Required = false;
			this.componRetirada = new BrabevexBoolean();
			this.componRetirada.Name = "Retirada";
			this.componRetirada.SourceName = "Retirada";
			this.componRetirada.Container = this.componBrabevexFrm;
			this.componRetirada.EKControl = this.cpoRetirada;
			this.componRetirada.Required = false;
			this.componDetalhesRetirada = new BrabevexText();
			this.componDetalhesRetirada.Name = "DetalhesRetirada";
			this.componDetalhesRetirada.SourceName = "DetalhesRetirada";
			this.componDetalhesRetirada.Container = this.componBrabevexFrm;
			this.componDetalhesRetirada.LabelControl = this.lblDetalhesRetirada;
			this.componDetalhesRetirada.EKControl = this.cpoDetalhesRetirada;
			this.componDetalhesRetirada.Required = false;
			this.componDetalhesRetirada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componValorDespacho = new BrabevexNum();
			this.componValorDespacho.Name = "ValorDespacho";
			this.componValorDespacho.SourceName = "ValorDespacho";
			this.componValorDespacho.Container = this.componBrabevexFrm;
			this.componValorDespacho.LabelControl = this.lblValorDespacho;
			this.componValorDespacho.EKControl = this.cpoValorDespacho;
			this.componValorDespacho.Required = false;
			this.componValorDespacho.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorOutros = new BrabevexNum();
			this.componValorOutros.Name = "ValorOutros";
			this.componValorOutros.SourceName = "ValorOutros";
			this.componValorOutros.Container = this.componBrabevexFrm;
			this.componValorOutros.LabelControl = this.lblValorOutros;
			this.componValorOutros.EKControl = this.cpoValorOutros;
			this.componValorOutros.Required = false;
			this.componValorOutros.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorPedagio = new BrabevexNum();
			this.componValorPedagio.Name = "ValorPedagio";
			this.componValorPedagio.SourceName = "ValorPedagio";
			this.componValorPedagio.Container = this.componBrabevexFrm;
			this.componValorPedagio.LabelControl = this.lblValorPedagio;
			this.componValorPedagio.EKControl = this.cpoValorPedagio;
			this.componValorPedagio.Required = false;
			this.componValorPedagio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorSECCAT = new BrabevexNum();
			this.componValorSECCAT.Name = "ValorSECCAT";
			this.componValorSECCAT.SourceName = "ValorSECCAT";
			this.componValorSECCAT.Container = this.componBrabevexFrm;
			this.componValorSECCAT.LabelControl = this.lblValorSECCAT;
			this.componValorSECCAT.EKControl = this.cpoValorSECCAT;
			this.componValorSECCAT.Required = false;
			this.componValorSECCAT.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componEmbarqueUF = new BrabevexUserObject();
			this.componEmbarqueUF.Name = "EmbarqueUF";
			this.componEmbarqueUF.SourceName = "EmbarqueUF";
			this.componEmbarqueUF.Container = this.componBrabevexFrm;
			this.componEmbarqueUF.LabelControl = this.lblEmbarqueUF;
			this.componEmbarqueUF.EKControl = this.cpoEmbarqueUF;
			this.componEmbarqueUF.SearchControl = this.btnEmbarqueUF;
			this.componEmbarqueUF.PFControl = this.lblEmbarqueUFPF;
			this.componEmbarqueUF.Required = false;
			this.componEmbarqueUF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmbarqueUF.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			this.componEmbarqueUF.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "frm:1123", "UF Embarque");
			this.componEmbarqueUF.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "FrmEstado", "", "frm:1123", "UF Embarque");
			this.componEmbarqueLocal = new BrabevexText();
			this.componEmbarqueLocal.Name = "EmbarqueLocal";
			this.componEmbarqueLocal.SourceName = "EmbarqueLocal";
			this.componEmbarqueLocal.Container = this.componBrabevexFrm;
			this.componEmbarqueLocal.LabelControl = this.lblEmbarqueLocal;
			this.componEmbarqueLocal.EKControl = this.cpoEmbarqueLocal;
			this.componEmbarqueLocal.Required = false;
			this.componEmbarqueLocal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componLoteExportacaoNota = new BrabevexUserObject();
			this.componLoteExportacaoNota.Name = "LoteExportacaoNota";
			this.componLoteExportacaoNota.SourceName = "LoteExportacaoNota";
			this.componLoteExportacaoNota.Container = this.componBrabevexFrm;
			this.componLoteExportacaoNota.LabelControl = this.lblLoteExportacaoNota;
			this.componLoteExportacaoNota.EKControl = this.cpoLoteExportacaoNota;
			this.componLoteExportacaoNota.SearchControl = this.btnLoteExportacaoNota;
			this.componLoteExportacaoNota.PFControl = this.lblLoteExportacaoNotaPF;
			this.componLoteExportacaoNota.Required = false;
			this.componLoteExportacaoNota.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componLoteExportacaoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "LoteExportacao", "", "");
			this.componLoteExportacaoNota.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteExportacao", "PelsaZa.SGE.Siderurgia.Fronteira", "SelLoteExportacao", "", "frm:3401", "Lote Embarcado");
			this.componLoteExportacaoNota.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmLoteExportacao", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmLoteExportacao", "", "frm:3401", "Lote Embarcado");
			this.componRegistroExportacao = new BrabevexText();
			this.componRegistroExportacao.Name = "RegistroExportacao";
			this.componRegistroExportacao.SourceName = "RegistroExportacao";
			this.componRegistroExportacao.Container = this.componBrabevexFrm;
			this.componRegistroExportacao.LabelControl = this.lblRegistroExportacao;
			this.componRegistroExportacao.EKControl = this.cpoRegistroExportacao;
			this.componRegistroExportacao.Required = false;
			this.componRegistroExportacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componDeclaracaoExportacao = new BrabevexText();
			this.componDeclaracaoExportacao.Name = "DeclaracaoExportacao";
			this.componDeclaracaoExportacao.SourceName = "DeclaracaoExportacao";
			this.componDeclaracaoExportacao.Container = this.componBrabevexFrm;
			this.componDeclaracaoExportacao.LabelControl = this.lblDeclaracaoExportacao;
			this.componDeclaracaoExportacao.EKControl = this.cpoDeclaracaoExportacao;
			this.componDeclaracaoExportacao.Required = false;
			this.componDeclaracaoExportacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componAtoConcessiorioDrawback = new BrabevexText();
			this.componAtoConcessiorioDrawback.Name = "AtoConcessiorioDrawback";
			this.componAtoConcessiorioDrawback.SourceName = "AtoConcessiorioDrawback";
			this.componAtoConcessiorioDrawback.Container = this.componBrabevexFrm;
			this.componAtoConcessiorioDrawback.LabelControl = this.lblAtoConcessiorioDrawback;
			this.componAtoConcessiorioDrawback.EKControl = this.cpoAtoConcessiorioDrawback;
			this.componAtoConcessiorioDrawback.Required = false;
			this.componAtoConcessiorioDrawback.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNaturezaExportacao = new BrabevexAppObject();
			this.componNaturezaExportacao.Name = "NaturezaExportacao";
			this.componNaturezaExportacao.SourceName = "NaturezaExportacao";
			this.componNaturezaExportacao.Container = this.componBrabevexFrm;
			this.componNaturezaExportacao.LabelControl = this.lblNaturezaExportacao;
			this.componNaturezaExportacao.EKControl = this.cpoNaturezaExportacao;
			this.componNaturezaExportacao.Required = false;
			this.componNaturezaExportacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componNaturezaExportacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "NaturezaExportacao", "", "");
			this.componChaveAcessoNFeExportIndireta = new BrabevexText();
			this.componChaveAcessoNFeExportIndireta.Name = "ChaveAcessoNFeExportIndireta";
			this.componChaveAcessoNFeExportIndireta.SourceName = "ChaveAcessoNFeExportIndireta";
			this.componChaveAcessoNFeExportIndireta.Container = this.componBrabevexFrm;
			this.componChaveAcessoNFeExportIndireta.LabelControl = this.lblChaveAcessoNFeExportIndireta;
			this.componChaveAcessoNFeExportIndireta.EKControl = this.cpoChaveAcessoNFeExportIndireta;
			this.componChaveAcessoNFeExportIndireta.Required = false;
			this.componChaveAcessoNFeExportIndireta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "v,44", "");
			this.componEmpreiteiro = new BrabevexUserObject();
			this.componEmpreiteiro.Name = "Empreiteiro";
			this.componEmpreiteiro.SourceName = "Empreiteiro";
			this.componEmpreiteiro.Container = this.componBrabevexFrm;
			this.componEmpreiteiro.LabelControl = this.lblEmpreiteiro;
			this.componEmpreiteiro.EKControl = this.cpoEmpreiteiro;
			this.componEmpreiteiro.SearchControl = this.btnEmpreiteiro;
			this.componEmpreiteiro.PFControl = this.lblEmpreiteiroPF;
			this.componEmpreiteiro.Required = false;
			this.componEmpreiteiro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmpreiteiro.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			this.componEmpreiteiro.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Empreiteiro");
			this.componEmpreiteiro.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Empreiteiro");
			this.componEmpreiteiroVolumeDescarregado = new BrabevexNum();
			this.componEmpreiteiroVolumeDescarregado.Name = "EmpreiteiroVolumeDescarregado";
			this.componEmpreiteiroVolumeDescarregado.SourceName = "EmpreiteiroVolumeDescarregado";
			this.componEmpreiteiroVolumeDescarregado.Container = this.componBrabevexFrm;
			this.componEmpreiteiroVolumeDescarregado.LabelControl = this.lblEmpreiteiroVolumeDescarregado;
			this.componEmpreiteiroVolumeDescarregado.EKControl = this.cpoEmpreiteiroVolumeDescarregado;
			this.componEmpreiteiroVolumeDescarregado.Required = false;
			this.componEmpreiteiroVolumeDescarregado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componEmpreiteiroValorUnitarioVolume = new BrabevexNum();
			this.componEmpreiteiroValorUnitarioVolume.Name = "EmpreiteiroValorUnitarioVolume";
			this.componEmpreiteiroValorUnitarioVolume.SourceName = "EmpreiteiroValorUnitarioVolume";
			this.componEmpreiteiroValorUnitarioVolume.Container = this.componBrabevexFrm;
			this.componEmpreiteiroValorUnitarioVolume.LabelControl = this.lblEmpreiteiroValorUnitarioVolume;
			this.componEmpreiteiroValorUnitarioVolume.EKControl = this.cpoEmpreiteiroValorUnitarioVolume;
			this.componEmpreiteiroValorUnitarioVolume.Required = false;
			this.componEmpreiteiroValorUnitarioVolume.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componEmpreiteiroPesoDescarregado = new BrabevexNum();
			this.componEmpreiteiroPesoDescarregado.Name = "EmpreiteiroPesoDescarregado";
			this.componEmpreiteiroPesoDescarregado.SourceName = "EmpreiteiroPesoDescarregado";
			this.componEmpreiteiroPesoDescarregado.Container = this.componBrabevexFrm;
			this.componEmpreiteiroPesoDescarregado.LabelControl = this.lblEmpreiteiroPesoDescarregado;
			this.componEmpreiteiroPesoDescarregado.EKControl = this.cpoEmpreiteiroPesoDescarregado;
			this.componEmpreiteiroPesoDescarregado.Required = false;
			this.componEmpreiteiroPesoDescarregado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componEmpreiteiroValorUnitarioPeso = new BrabevexNum();
			this.componEmpreiteiroValorUnitarioPeso.Name = "EmpreiteiroValorUnitarioPeso";
			this.componEmpreiteiroValorUnitarioPeso.SourceName = "EmpreiteiroValorUnitarioPeso";
			this.componEmpreiteiroValorUnitarioPeso.Container = this.componBrabevexFrm;
			this.componEmpreiteiroValorUnitarioPeso.LabelControl = this.lblEmpreiteiroValorUnitarioPeso;
			this.componEmpreiteiroValorUnitarioPeso.EKControl = this.cpoEmpreiteiroValorUnitarioPeso;
			this.componEmpreiteiroValorUnitarioPeso.Required = false;
			this.componEmpreiteiroValorUnitarioPeso.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			this.componEmpreiteiroValorTotal = new BrabevexNum();
			this.componEmpreiteiroValorTotal.Name = "EmpreiteiroValorTotal";
			this.componEmpreiteiroValorTotal.SourceName = "EmpreiteiroValorTotal";
			this.componEmpreiteiroValorTotal.Container = this.componBrabevexFrm;
			this.componEmpreiteiroValorTotal.LabelControl = this.lblEmpreiteiroValorTotal;
			this.componEmpreiteiroValorTotal.EKControl = this.cpoEmpreiteiroValorTotal;
			this.componEmpreiteiroValorTotal.Required = false;
			this.componEmpreiteiroValorTotal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componEmpreiteiroValorCTRC = new BrabevexNum();
			this.componEmpreiteiroValorCTRC.Name = "EmpreiteiroValorCTRC";
			this.componEmpreiteiroValorCTRC.SourceName = "EmpreiteiroValorCTRC";
			this.componEmpreiteiroValorCTRC.Container = this.componBrabevexFrm;
			this.componEmpreiteiroValorCTRC.LabelControl = this.lblEmpreiteiroValorCTRC;
			this.componEmpreiteiroValorCTRC.EKControl = this.cpoEmpreiteiroValorCTRC;
			this.componEmpreiteiroValorCTRC.Required = false;
			this.componEmpreiteiroValorCTRC.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componEmpreiteiroData = new BrabevexDate();
			this.componEmpreiteiroData.Name = "EmpreiteiroData";
			this.componEmpreiteiroData.SourceName = "EmpreiteiroData";
			this.componEmpreiteiroData.Container = this.componBrabevexFrm;
			this.componEmpreiteiroData.LabelControl = this.lblEmpreiteiroData;
			this.componEmpreiteiroData.EKControl = this.cpoEmpreiteiroData;
			this.componEmpreiteiroData.Required = false;
			this.componEmpreiteiroData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componEmpreiteiroContaApuracao = new BrabevexUserObject();
			this.componEmpreiteiroContaApuracao.Name = "EmpreiteiroContaApuracao";
			this.componEmpreiteiroContaApuracao.SourceName = "EmpreiteiroContaApuracao";
			this.componEmpreiteiroContaApuracao.Container = this.componBrabevexFrm;
			this.componEmpreiteiroContaApuracao.LabelControl = this.lblEmpreiteiroContaApuracao;
			this.componEmpreiteiroContaApuracao.EKControl = this.cpoEmpreiteiroContaApuracao;
			this.componEmpreiteiroContaApuracao.SearchControl = this.btnEmpreiteiroContaApuracao;
			this.componEmpreiteiroContaApuracao.PFControl = this.lblEmpreiteiroContaApuracaoPF;
			this.componEmpreiteiroContaApuracao.Required = false;
			this.componEmpreiteiroContaApuracao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmpreiteiroContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");
			this.componEmpreiteiroContaApuracao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelContaDeApuracao", "", "frm:2207", "Conta de Apuração");
			this.componEmpreiteiroContaApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmContaDeApuracao", "", "frm:2207", "Conta de Apuração");
			this.componEmpreiteiroCentroResultado = new BrabevexUserObject();
			this.componEmpreiteiroCentroResultado.Name = "EmpreiteiroCentroResultado";
			this.componEmpreiteiroCentroResultado.SourceName = "EmpreiteiroCentroResultado";
			this.componEmpreiteiroCentroResultado.Container = this.componBrabevexFrm;
			this.componEmpreiteiroCentroResultado.LabelControl = this.lblEmpreiteiroCentroResultado;
			this.componEmpreiteiroCentroResultado.EKControl = this.cpoEmpreiteiroCentroResultado;
			this.componEmpreiteiroCentroResultado.SearchControl = this.btnEmpreiteiroCentroResultado;
			this.componEmpreiteiroCentroResultado.PFControl = this.lblEmpreiteiroCentroResultadoPF;
			this.componEmpreiteiroCentroResultado.Required = false;
			this.componEmpreiteiroCentroResultado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componEmpreiteiroCentroResultado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			this.componEmpreiteiroCentroResultado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "frm:1008", "Centro de Resultado");
			this.componEmpreiteiroCentroResultado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "FrmCentroResultado", "", "frm:1008", "Centro de Resultado");
			this.componRomaneio = new BrabevexUserObject();
			this.componRomaneio.Name = "Romaneio";
			this.componRomaneio.SourceName = "Romaneio";
			this.componRomaneio.Container = this.componBrabevexFrm;
			this.componRomaneio.LabelControl = this.lblRomaneio;
			this.componRomaneio.EKControl = this.cpoRomaneio;
			this.componRomaneio.SearchControl = this.btnRomaneio;
			this.componRomaneio.PFControl = this.lblRomaneioPF;
			this.componRomaneio.Required = false;
			this.componRomaneio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componRomaneio.SourceName = "";
			this.componRomaneio.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade", "RomaneioSilvicultura", "", "");
			this.componRomaneio.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmRomaneioSilvicultura", "PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira", "SelRomaneioSilvicultura", "", "frm:4612", "Romaneio");
			this.componRomaneio.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmRomaneioSilvicultura", "PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira", "FrmRomaneioSilvicultura", "", "frm:4612", "Romaneio");
			this.componRomaneio.Enabled = false;
			this.componValorTotalProdutos = new BrabevexNum();
			this.componValorTotalProdutos.Name = "ValorTotalProdutos";
			this.componValorTotalProdutos.SourceName = "ValorTotalProdutos";
			this.componValorTotalProdutos.Container = this.componBrabevexFrm;
			this.componValorTotalProdutos.LabelControl = this.lblValorTotalProdutos;
			this.componValorTotalProdutos.EKControl = this.cpoValorTotalProdutos;
			this.componValorTotalProdutos.Required = false;
			this.componValorTotalProdutos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componValorTotalServicos = new BrabevexNum();
			this.componValorTotalServicos.Name = "ValorTotalServicos";
			this.componValorTotalServicos.SourceName = "ValorTotalServicos";
			this.componValorTotalServicos.Container = this.componBrabevexFrm;
			this.componValorTotalServicos.LabelControl = this.lblValorTotalServicos;
			this.componValorTotalServicos.EKControl = this.cpoValorTotalServicos;
			this.componValorTotalServicos.Required = false;
			this.componValorTotalServicos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componChaveAcessoNFe = new BrabevexText();
			this.componChaveAcessoNFe.Name = "ChaveAcessoNFe";
			this.componChaveAcessoNFe.SourceName = "ChaveAcessoNFe";
			this.componChaveAcessoNFe.Container = this.componBrabevexFrm;
			this.componChaveAcessoNFe.LabelControl = this.lblChaveAcessoNFe;
			this.componChaveAcessoNFe.EKControl = this.cpoChaveAcessoNFe;
			this.componChaveAcessoNFe.Required = false;
			this.componChaveAcessoNFe.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "v,44", "");
			this.componMotivoCancelamento = new BrabevexText();
			this.componMotivoCancelamento.Name = "MotivoCancelamento";
			this.componMotivoCancelamento.SourceName = "MotivoCancelamento";
			this.componMotivoCancelamento.Container = this.componBrabevexFrm;
			this.componMotivoCancelamento.LabelControl = this.lblMotivoCancelamento;
			this.componMotivoCancelamento.EKControl = this.cpoMotivoCancelamento;
			this.componMotivoCancelamento.Required = false;
			this.componMotivoCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componResponsavelCancelamento = new BrabevexUserObject();
			this.componResponsavelCancelamento.Name = "ResponsavelCancelamento";
			this.componResponsavelCancelamento.SourceName = "ResponsavelCancelamento";
			this.componResponsavelCancelamento.Container = this.componBrabevexFrm;
			this.componResponsavelCancelamento.LabelControl = this.lblResponsavelCancelamento;
			this.componResponsavelCancelamento.EKControl = this.cpoResponsavelCancelamento;
			this.componResponsavelCancelamento.SearchControl = this.btnResponsavelCancelamento;
			this.componResponsavelCancelamento.PFControl = this.lblResponsavelCancelamentoPF;
			this.componResponsavelCancelamento.Required = false;
			this.componResponsavelCancelamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			this.componResponsavelCancelamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelCancelamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável pelo Cancelamento");
			this.componResponsavelCancelamento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável pelo Cancelamento");
			this.componAlteracaoAfetaContasReceber = new BrabevexBoolean();
			this.componAlteracaoAfetaContasReceber.Name = "AlteracaoAfetaContasReceber";
			this.componAlteracaoAfetaContasReceber.SourceName = "AlteracaoAfetaContasReceber";
			this.componAlteracaoAfetaContasReceber.Container = this.componBrabevexFrm;
			this.componAlteracaoAfetaContasReceber.EKControl = this.cpoAlteracaoAfetaContasReceber;
			this.componAlteracaoAfetaContasReceber.Required = false;
			this.componAlteracaoAfetaContasReceber.SourceName = "";
			this.componBaseCalculoCOFINS = new BrabevexNum();
			this.componBaseCalculoCOFINS.Name = "BaseCalculoCOFINS";
			this.componBaseCalculoCOFINS.SourceName = "BaseCalculoCOFINS";
			this.componBaseCalculoCOFINS.Container = this.componBrabevexFrm;
			this.componBaseCalculoCOFINS.LabelControl = this.lblBaseCalculoCOFINS;
			this.componBaseCalculoCOFINS.EKControl = this.cpoBaseCalculoCOFINS;
			this.componBaseCalculoCOFINS.Required = false;
			this.componBaseCalculoCOFINS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoPIS = new BrabevexNum();
			this.componBaseCalculoPIS.Name = "BaseCalculoPIS";
			this.componBaseCalculoPIS.SourceName = "BaseCalculoPIS";
			this.componBaseCalculoPIS.Container = this.componBrabevexFrm;
			this.componBaseCalculoPIS.LabelControl = this.lblBaseCalculoPIS;
			this.componBaseCalculoPIS.EKControl = this.cpoBaseCalculoPIS;
			this.componBaseCalculoPIS.Required = false;
			this.componBaseCalculoPIS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componBaseCalculoICMS = new BrabevexNum();
			this.componBaseCalculoICMS.Name = "BaseCalculoICMS";
			this.componBaseCalculoICMS.SourceName = "BaseCalculoICMS";
			this.componBaseCalculoICMS.Container = this.componBrabevexFrm;
			this.componBaseCalculoICMS.LabelControl = this.lblBaseCalculoICMS;
			this.componBaseCalculoICMS.EKControl = this.cpoBaseCalculoICMS;
			this.componBaseCalculoICMS.Required = false;
			this.componBaseCalculoICMS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			this.componDgProdutos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgProdutosAutoID = new BrabevexAutoNumColumn();
			this.componDgProdutosAutoID.Name = "AutoID";
			this.componDgProdutosAutoID.SourceName = "AutoId";
			this.componDgProdutosAutoID.Container = this.componDgProdutos;
			this.componDgProdutosAutoID.Label = "Id";
			this.componDgProdutosAutoID.DataLength = 12;
			this.componDgProdutosAutoID.PfLength = 12;
			this.componDgProdutosAutoID.Visible = false;
			this.componDgProdutosDescricaoMaterial = new BrabevexTextColumn();
			this.componDgProdutosDescricaoMaterial.Name = "DescricaoMaterial";
			this.componDgProdutosDescricaoMaterial.SourceName = "DescricaoMaterial";
			this.componDgProdutosDescricaoMaterial.Container = this.componDgProdutos;
			this.componDgProdutosDescricaoMaterial.Label = "Material";
			this.componDgProdutosDescricaoMaterial.DataLength = 30;
			this.componDgProdutosDescricaoMaterial.PfLength = 30;
			this.componDgProdutosCFOPItem = new BrabevexUserObjectColumn();
			this.componDgProdutosCFOPItem.Name = "CFOPItem";
			this.componDgProdutosCFOPItem.SourceName = "CFOPItem";
			this.componDgProdutosCFOPItem.Container = this.componDgProdutos;
			this.componDgProdutosCFOPItem.Label = "CFOP";
			this.componDgProdutosCFOPItem.DataLength = 12;
			this.componDgProdutosCFOPItem.PfLength = 30;
			this.componDgProdutosCFOPItem.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgProdutosCFOPItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CFOp", "", "");
			this.componDgProdutosQuantidade = new BrabevexNumColumn();
			this.componDgProdutosQuantidade.Name = "Quantidade";
			this.componDgProdutosQuantidade.SourceName = "Quantidade";
			this.componDgProdutosQuantidade.Container = this.componDgProdutos;
			this.componDgProdutosQuantidade.Label = "Qtd";
			this.componDgProdutosQuantidade.DataLength = 12;
			this.componDgProdutosQuantidade.PfLength = 12;
			this.componDgProdutosQuantidade.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosUnidadeItem = new BrabevexUserObjectColumn();
			this.componDgProdutosUnidadeItem.Name = "UnidadeItem";
			this.componDgProdutosUnidadeItem.SourceName = "UnidadeItem";
			this.componDgProdutosUnidadeItem.Container = this.componDgProdutos;
			this.componDgProdutosUnidadeItem.Label = "U.M.";
			this.componDgProdutosUnidadeItem.DataLength = 12;
			this.componDgProdutosUnidadeItem.PfLength = 30;
			this.componDgProdutosUnidadeItem.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgProdutosUnidadeItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			this.componDgProdutosValorUnitario = new BrabevexNumColumn();
			this.componDgProdutosValorUnitario.Name = "ValorUnitario";
			this.componDgProdutosValorUnitario.SourceName = "ValorUnitario";
			this.componDgProdutosValorUnitario.Container = this.componDgProdutos;
			this.componDgProdutosValorUnitario.Label = "Valor Unitário";
			this.componDgProdutosValorUnitario.DataLength = 12;
			this.componDgProdutosValorUnitario.PfLength = 12;
			this.componDgProdutosValorUnitario.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosValorTotal = new BrabevexNumColumn();
			this.componDgProdutosValorTotal.Name = "ValorTotal";
			this.componDgProdutosValorTotal.SourceName = "ValorTotal";
			this.componDgProdutosValorTotal.Container = this.componDgProdutos;
			this.componDgProdutosValorTotal.Label = "Valor Total";
			this.componDgProdutosValorTotal.DataLength = 12;
			this.componDgProdutosValorTotal.PfLength = 12;
			this.componDgProdutosValorTotal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosBaseCalculoICMS = new BrabevexNumColumn();
			this.componDgProdutosBaseCalculoICMS.Name = "BaseCalculoICMS";
			this.componDgProdutosBaseCalculoICMS.SourceName = "BaseCalculoICMS";
			this.componDgProdutosBaseCalculoICMS.Container = this.componDgProdutos;
			this.componDgProdutosBaseCalculoICMS.Label = "Base Calc ICMS";
			this.componDgProdutosBaseCalculoICMS.DataLength = 12;
			this.componDgProdutosBaseCalculoICMS.PfLength = 12;
			this.componDgProdutosBaseCalculoICMS.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosAliquotaICMS = new BrabevexPercentColumn();
			this.componDgProdutosAliquotaICMS.Name = "AliquotaICMS";
			this.componDgProdutosAliquotaICMS.SourceName = "AliquotaICMS";
			this.componDgProdutosAliquotaICMS.Container = this.componDgProdutos;
			this.componDgProdutosAliquotaICMS.Label = "Alíq ICMS";
			this.componDgProdutosAliquotaICMS.DataLength = 12;
			this.componDgProdutosAliquotaICMS.PfLength = 12;
			this.componDgProdutosAliquotaICMS.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosValorICMS = new BrabevexNumColumn();
			this.componDgProdutosValorICMS.Name = "ValorICMS";
			this.componDgProdutosValorICMS.SourceName = "ValorICMS";
			this.componDgProdutosValorICMS.Container = this.componDgProdutos;
			this.componDgProdutosValorICMS.Label = "Valor ICMS";
			this.componDgProdutosValorICMS.DataLength = 12;
			this.componDgProdutosValorICMS.PfLength = 12;
			this.componDgProdutosValorICMS.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosAliquotaIPI = new BrabevexPercentColumn();
			this.componDgProdutosAliquotaIPI.Name = "AliquotaIPI";
			this.componDgProdutosAliquotaIPI.SourceName = "AliquotaIPI";
			this.componDgProdutosAliquotaIPI.Container = this.componDgProdutos;
			this.componDgProdutosAliquotaIPI.Label = "Alíq IPI";
			this.componDgProdutosAliquotaIPI.DataLength = 12;
			this.componDgProdutosAliquotaIPI.PfLength = 12;
			this.componDgProdutosAliquotaIPI.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosValorIPI = new BrabevexNumColumn();
			this.componDgProdutosValorIPI.Name = "ValorIPI";
			this.componDgProdutosValorIPI.SourceName = "ValorIPI";
			this.componDgProdutosValorIPI.Container = this.componDgProdutos;
			this.componDgProdutosValorIPI.Label = "Valor IPI";
			this.componDgProdutosValorIPI.DataLength = 12;
			this.componDgProdutosValorIPI.PfLength = 12;
			this.componDgProdutosValorIPI.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgProdutosNFSItem = new BrabevexUserObjectColumn();
			this.componDgProdutosNFSItem.Name = "NFSItem";
			this.componDgProdutosNFSItem.SourceName = "NFSItem";
			this.componDgProdutosNFSItem.Container = this.componDgProdutos;
			this.componDgProdutosNFSItem.Label = "Item de NFS";
			this.componDgProdutosNFSItem.DataLength = 12;
			this.componDgProdutosNFSItem.PfLength = 30;
			this.componDgProdutosNFSItem.Visible = false;
			this.componDgProdutosNFSItem.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgProdutosNFSItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgProdutos.Name = "Produtos";
			this.componDgProdutos.ObjectName = "Produtos";
			this.componDgProdutos.SourceName = "Produtos";
			this.componDgProdutos.Container = this.componBrabevexFrm;
			this.componDgProdutos.LabelControl = this.lblProdutos;
			this.componDgProdutos.GridControl = this.dgProdutos;
			this.componDgProdutos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgProdutos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSProduto", "", "frm:1606", "Itens");
			this.componDgProdutos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSItem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgProdutos.NewHandler = new System.EventHandler(this.dgProdutos_New_Click);
			this.componDgProdutos.EditHandler = new System.EventHandler(this.dgProdutos_Edit_Click);
			this.componDgProdutos.DeleteHandler = new System.EventHandler(this.dgProdutos_Delete_Click);
			this.componDgProdutos.ExpandHandler = new System.EventHandler(this.dgProdutos_Expand_Click);
			this.componDgProdutos.UndoHandler = new System.EventHandler(this.dgProdutos_Undo_Click);
			this.componDgProdutos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgProdutos_MountColumns);
			this.componDgProdutos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgProdutos_Fill);
			this.componDgProdutos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgProdutos_MountRow);
			this.componDgServicos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgServicosAutoID = new BrabevexAutoNumColumn();
			this.componDgServicosAutoID.Name = "AutoID";
			this.componDgServicosAutoID.SourceName = "AutoId";
			this.componDgServicosAutoID.Container = this.componDgServicos;
			this.componDgServicosAutoID.Label = "Id";
			this.componDgServicosAutoID.DataLength = 12;
			this.componDgServicosAutoID.PfLength = 12;
			this.componDgServicosAutoID.Visible = false;
			this.componDgServicosServicoItem = new BrabevexUserObjectColumn();
			this.componDgServicosServicoItem.Name = "ServicoItem";
			this.componDgServicosServicoItem.SourceName = "ServicoItem";
			this.componDgServicosServicoItem.Container = this.componDgServicos;
			this.componDgServicosServicoItem.Label = "Serviço";
			this.componDgServicosServicoItem.DataLength = 12;
			this.componDgServicosServicoItem.PfLength = 30;
			this.componDgServicosServicoItem.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgServicosServicoItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ServicoPadronizado", "", "");
			this.componDgServicosQuantidade = new BrabevexNumColumn();
			this.componDgServicosQuantidade.Name = "Quantidade";
			this.componDgServicosQuantidade.SourceName = "Quantidade";
			this.componDgServicosQuantidade.Container = this.componDgServicos;
			this.componDgServicosQuantidade.Label = "Qtd";
			this.componDgServicosQuantidade.DataLength = 12;
			this.componDgServicosQuantidade.PfLength = 12;
			this.componDgServicosQuantidade.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgServicosUnidadeItem = new BrabevexUserObjectColumn();
			this.componDgServicosUnidadeItem.Name = "UnidadeItem";
			this.componDgServicosUnidadeItem.SourceName = "UnidadeItem";
			this.componDgServicosUnidadeItem.Container = this.componDgServicos;
			this.componDgServicosUnidadeItem.Label = "U.M.";
			this.componDgServicosUnidadeItem.DataLength = 12;
			this.componDgServicosUnidadeItem.PfLength = 30;
			this.componDgServicosUnidadeItem.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgServicosUnidadeItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Unidade", "", "");
			this.componDgServicosValorUnitario = new BrabevexNumColumn();
			this.componDgServicosValorUnitario.Name = "ValorUnitario";
			this.componDgServicosValorUnitario.SourceName = "ValorUnitario";
			this.componDgServicosValorUnitario.Container = this.componDgServicos;
			this.componDgServicosValorUnitario.Label = "Valor Unitário";
			this.componDgServicosValorUnitario.DataLength = 12;
			this.componDgServicosValorUnitario.PfLength = 12;
			this.componDgServicosValorUnitario.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgServicosValorTotal = new BrabevexNumColumn();
			this.componDgServicosValorTotal.Name = "ValorTotal";
			this.componDgServicosValorTotal.SourceName = "ValorTotal";
			this.componDgServicosValorTotal.Container = this.componDgServicos;
			this.componDgServicosValorTotal.Label = "Valor Total";
			this.componDgServicosValorTotal.DataLength = 12;
			this.componDgServicosValorTotal.PfLength = 12;
			this.componDgServicosValorTotal.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgServicosNFSItem = new BrabevexUserObjectColumn();
			this.componDgServicosNFSItem.Name = "NFSItem";
			this.componDgServicosNFSItem.SourceName = "NFSItem";
			this.componDgServicosNFSItem.Container = this.componDgServicos;
			this.componDgServicosNFSItem.Label = "Item de NFS";
			this.componDgServicosNFSItem.DataLength = 12;
			this.componDgServicosNFSItem.PfLength = 30;
			this.componDgServicosNFSItem.Visible = false;
			this.componDgServicosNFSItem.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgServicosNFSItem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgServicos.Name = "Servicos";
			this.componDgServicos.ObjectName = "Servicos";
			this.componDgServicos.SourceName = "Servicos";
			this.componDgServicos.Container = this.componBrabevexFrm;
			this.componDgServicos.LabelControl = this.lblServicos;
			this.componDgServicos.GridControl = this.dgServicos;
			this.componDgServicos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgServicos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFSServico", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmItemNFSServico", "", "frm:1609", "Itens");
			this.componDgServicos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSItem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgServicos.NewHandler = new System.EventHandler(this.dgServicos_New_Click);
			this.componDgServicos.EditHandler = new System.EventHandler(this.dgServicos_Edit_Click);
			this.componDgServicos.DeleteHandler = new System.EventHandler(this.dgServicos_Delete_Click);
			this.componDgServicos.ExpandHandler = new System.EventHandler(this.dgServicos_Expand_Click);
			this.componDgServicos.UndoHandler = new System.EventHandler(this.dgServicos_Undo_Click);
			this.componDgServicos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgServicos_MountColumns);
			this.componDgServicos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgServicos_Fill);
			this.componDgServicos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgServicos_MountRow);
			this.componDgImpostos = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgImpostosAutoID = new BrabevexAutoNumColumn();
			this.componDgImpostosAutoID.Name = "AutoID";
			this.componDgImpostosAutoID.SourceName = "AutoId";
			this.componDgImpostosAutoID.Container = this.componDgImpostos;
			this.componDgImpostosAutoID.Label = "Id";
			this.componDgImpostosAutoID.DataLength = 12;
			this.componDgImpostosAutoID.PfLength = 12;
			this.componDgImpostosAutoID.Visible = false;
			this.componDgImpostosNFSOrigem = new BrabevexUserObjectColumn();
			this.componDgImpostosNFSOrigem.Name = "NFSOrigem";
			this.componDgImpostosNFSOrigem.SourceName = "NFSOrigem";
			this.componDgImpostosNFSOrigem.Container = this.componDgImpostos;
			this.componDgImpostosNFSOrigem.Label = "NFSOrigem";
			this.componDgImpostosNFSOrigem.DataLength = 12;
			this.componDgImpostosNFSOrigem.PfLength = 30;
			this.componDgImpostosNFSOrigem.Visible = false;
			this.componDgImpostosNFSOrigem.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgImpostosNFSOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgImpostosImpostoNota = new BrabevexUserObjectColumn();
			this.componDgImpostosImpostoNota.Name = "ImpostoNota";
			this.componDgImpostosImpostoNota.SourceName = "ImpostoNota";
			this.componDgImpostosImpostoNota.Container = this.componDgImpostos;
			this.componDgImpostosImpostoNota.Label = "Imposto";
			this.componDgImpostosImpostoNota.DataLength = 12;
			this.componDgImpostosImpostoNota.PfLength = 30;
			this.componDgImpostosImpostoNota.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgImpostosImpostoNota.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ImpostoNaFonte", "", "");
			this.componDgImpostosPercentual = new BrabevexPercentColumn();
			this.componDgImpostosPercentual.Name = "Percentual";
			this.componDgImpostosPercentual.SourceName = "Percentual";
			this.componDgImpostosPercentual.Container = this.componDgImpostos;
			this.componDgImpostosPercentual.Label = "Percentual";
			this.componDgImpostosPercentual.DataLength = 12;
			this.componDgImpostosPercentual.PfLength = 12;
			this.componDgImpostosPercentual.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgImpostosPercentualBaseCalculo = new BrabevexPercentColumn();
			this.componDgImpostosPercentualBaseCalculo.Name = "PercentualBaseCalculo";
			this.componDgImpostosPercentualBaseCalculo.SourceName = "PercentualBaseCalculo";
			this.componDgImpostosPercentualBaseCalculo.Container = this.componDgImpostos;
			this.componDgImpostosPercentualBaseCalculo.Label = "% BC";
			this.componDgImpostosPercentualBaseCalculo.DataLength = 12;
			this.componDgImpostosPercentualBaseCalculo.PfLength = 12;
			this.componDgImpostosPercentualBaseCalculo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgImpostosValorBaseCalculo = new BrabevexNumColumn();
			this.componDgImpostosValorBaseCalculo.Name = "ValorBaseCalculo";
			this.componDgImpostosValorBaseCalculo.SourceName = "ValorBaseCalculo";
			this.componDgImpostosValorBaseCalculo.Container = this.componDgImpostos;
			this.componDgImpostosValorBaseCalculo.Label = "BC";
			this.componDgImpostosValorBaseCalculo.DataLength = 12;
			this.componDgImpostosValorBaseCalculo.PfLength = 12;
			this.componDgImpostosValorBaseCalculo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgImpostosValor = new BrabevexNumColumn();
			this.componDgImpostosValor.Name = "Valor";
			this.componDgImpostosValor.SourceName = "Valor";
			this.componDgImpostosValor.Container = this.componDgImpostos;
			this.componDgImpostosValor.Label = "Valor";
			this.componDgImpostosValor.DataLength = 12;
			this.componDgImpostosValor.PfLength = 12;
			this.componDgImpostosValor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgImpostos.Name = "Impostos";
			this.componDgImpostos.ObjectName = "Impostos";
			this.componDgImpostos.SourceName = "Impostos";
			this.componDgImpostos.Container = this.componBrabevexFrm;
			this.componDgImpostos.LabelControl = this.lblImpostos;
			this.componDgImpostos.GridControl = this.dgImpostos;
			this.componDgImpostos.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgImpostos.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmImpostoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmImpostoNFS", "", "frm:2912", "Itens");
			this.componDgImpostos.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSOrigem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgImpostos.NewHandler = new System.EventHandler(this.dgImpostos_New_Click);
			this.componDgImpostos.EditHandler = new System.EventHandler(this.dgImpostos_Edit_Click);
			this.componDgImpostos.DeleteHandler = new System.EventHandler(this.dgImpostos_Delete_Click);
			this.componDgImpostos.ExpandHandler = new System.EventHandler(this.dgImpostos_Expand_Click);
			this.componDgImpostos.UndoHandler = new System.EventHandler(this.dgImpostos_Undo_Click);
			this.componDgImpostos.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgImpostos_MountColumns);
			this.componDgImpostos.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgImpostos_Fill);
			this.componDgImpostos.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgImpostos_MountRow);
			this.componDgPreLancamentosContabeis = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgPreLancamentosContabeisAutoId = new BrabevexAutoNumColumn();
			this.componDgPreLancamentosContabeisAutoId.Name = "AutoId";
			this.componDgPreLancamentosContabeisAutoId.SourceName = "AutoId";
			this.componDgPreLancamentosContabeisAutoId.Container = this.componDgPreLancamentosContabeis;
			this.componDgPreLancamentosContabeisAutoId.Label = "Id";
			this.componDgPreLancamentosContabeisAutoId.DataLength = 12;
			this.componDgPreLancamentosContabeisAutoId.PfLength = 12;
			this.componDgPreLancamentosContabeisAutoId.Visible = false;
			this.componDgPreLancamentosContabeisContaDebito = new BrabevexUserObjectColumn();
			this.componDgPreLancamentosContabeisContaDebito.Name = "ContaDebito";
			this.componDgPreLancamentosContabeisContaDebito.SourceName = "ContaDebito";
			this.componDgPreLancamentosContabeisContaDebito.Container = this.componDgPreLancamentosContabeis;
			this.componDgPreLancamentosContabeisContaDebito.Label = "Conta Débito";
			this.componDgPreLancamentosContabeisContaDebito.DataLength = 12;
			this.componDgPreLancamentosContabeisContaDebito.PfLength = 30;
			this.componDgPreLancamentosContabeisContaDebito.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgPreLancamentosContabeisContaDebito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componDgPreLancamentosContabeisContaCredito = new BrabevexUserObjectColumn();
			this.componDgPreLancamentosContabeisContaCredito.Name = "ContaCredito";
			this.componDgPreLancamentosContabeisContaCredito.SourceName = "ContaCredito";
			this.componDgPreLancamentosContabeisContaCredito.Container = this.componDgPreLancamentosContabeis;
			this.componDgPreLancamentosContabeisContaCredito.Label = "Conta Crédito";
			this.componDgPreLancamentosContabeisContaCredito.DataLength = 12;
			this.componDgPreLancamentosContabeisContaCredito.PfLength = 30;
			this.componDgPreLancamentosContabeisContaCredito.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgPreLancamentosContabeisContaCredito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");
			this.componDgPreLancamentosContabeisValor = new BrabevexNumColumn();
			this.componDgPreLancamentosContabeisValor.Name = "Valor";
			this.componDgPreLancamentosContabeisValor.SourceName = "Valor";
			this.componDgPreLancamentosContabeisValor.Container = this.componDgPreLancamentosContabeis;
			this.componDgPreLancamentosContabeisValor.Label = "Valor";
			this.componDgPreLancamentosContabeisValor.DataLength = 12;
			this.componDgPreLancamentosContabeisValor.PfLength = 12;
			this.componDgPreLancamentosContabeisValor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgPreLancamentosContabeisClassificacao = new BrabevexAppObjectColumn();
			this.componDgPreLancamentosContabeisClassificacao.Name = "Classificacao";
			this.componDgPreLancamentosContabeisClassificacao.SourceName = "Classificacao";
			this.componDgPreLancamentosContabeisClassificacao.Container = this.componDgPreLancamentosContabeis;
			this.componDgPreLancamentosContabeisClassificacao.Label = "Classificação";
			this.componDgPreLancamentosContabeisClassificacao.DataLength = 12;
			this.componDgPreLancamentosContabeisClassificacao.PfLength = 12;
			this.componDgPreLancamentosContabeisClassificacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoCreditoDebito", "", "");
			this.componDgPreLancamentosContabeisNFSOrigem = new BrabevexUserObjectColumn();
			this.componDgPreLancamentosContabeisNFSOrigem.Name = "NFSOrigem";
			this.componDgPreLancamentosContabeisNFSOrigem.SourceName = "NFSOrigem";
			this.componDgPreLancamentosContabeisNFSOrigem.Container = this.componDgPreLancamentosContabeis;
			this.componDgPreLancamentosContabeisNFSOrigem.Label = "NF Saída";
			this.componDgPreLancamentosContabeisNFSOrigem.DataLength = 12;
			this.componDgPreLancamentosContabeisNFSOrigem.PfLength = 30;
			this.componDgPreLancamentosContabeisNFSOrigem.Visible = false;
			this.componDgPreLancamentosContabeisNFSOrigem.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgPreLancamentosContabeisNFSOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgPreLancamentosContabeis.Name = "PreLancamentosContabeis";
			this.componDgPreLancamentosContabeis.ObjectName = "PreLancamentosContabeis";
			this.componDgPreLancamentosContabeis.SourceName = "PreLancamentosContabeis";
			this.componDgPreLancamentosContabeis.Container = this.componBrabevexFrm;
			this.componDgPreLancamentosContabeis.LabelControl = this.lblPreLancamentosContabeis;
			this.componDgPreLancamentosContabeis.GridControl = this.dgPreLancamentosContabeis;
			this.componDgPreLancamentosContabeis.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgPreLancamentosContabeis.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSx", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "FrmPreLancamentoContabilNFSx", "", "frm:3100", "Itens Lançamentos");
			this.componDgPreLancamentosContabeis.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSOrigem", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgPreLancamentosContabeis.NewHandler = new System.EventHandler(this.dgPreLancamentosContabeis_New_Click);
			this.componDgPreLancamentosContabeis.EditHandler = new System.EventHandler(this.dgPreLancamentosContabeis_Edit_Click);
			this.componDgPreLancamentosContabeis.DeleteHandler = new System.EventHandler(this.dgPreLancamentosContabeis_Delete_Click);
			this.componDgPreLancamentosContabeis.ExpandHandler = new System.EventHandler(this.dgPreLancamentosContabeis_Expand_Click);
			this.componDgPreLancamentosContabeis.UndoHandler = new System.EventHandler(this.dgPreLancamentosContabeis_Undo_Click);
			this.componDgPreLancamentosContabeis.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgPreLancamentosContabeis_MountColumns);
			this.componDgPreLancamentosContabeis.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgPreLancamentosContabeis_Fill);
			this.componDgPreLancamentosContabeis.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgPreLancamentosContabeis_MountRow);
			this.componDgApuracao = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgApuracaoContaApuracao = new BrabevexUserObjectColumn();
			this.componDgApuracaoContaApuracao.Name = "ContaApuracao";
			this.componDgApuracaoContaApuracao.SourceName = "ContaApuracao";
			this.componDgApuracaoContaApuracao.Container = this.componDgApuracao;
			this.componDgApuracaoContaApuracao.Label = "Conta Apuração";
			this.componDgApuracaoContaApuracao.DataLength = 12;
			this.componDgApuracaoContaApuracao.PfLength = 30;
			this.componDgApuracaoContaApuracao.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgApuracaoContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");
			this.componDgApuracaoCentroApuracao = new BrabevexUserObjectColumn();
			this.componDgApuracaoCentroApuracao.Name = "CentroApuracao";
			this.componDgApuracaoCentroApuracao.SourceName = "CentroApuracao";
			this.componDgApuracaoCentroApuracao.Container = this.componDgApuracao;
			this.componDgApuracaoCentroApuracao.Label = "Centro Apuração";
			this.componDgApuracaoCentroApuracao.DataLength = 12;
			this.componDgApuracaoCentroApuracao.PfLength = 30;
			this.componDgApuracaoCentroApuracao.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgApuracaoCentroApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			this.componDgApuracaoDocumentoApuracao = new BrabevexUserObjectColumn();
			this.componDgApuracaoDocumentoApuracao.Name = "DocumentoApuracao";
			this.componDgApuracaoDocumentoApuracao.SourceName = "DocumentoApuracao";
			this.componDgApuracaoDocumentoApuracao.Container = this.componDgApuracao;
			this.componDgApuracaoDocumentoApuracao.Label = "Documento Apuração";
			this.componDgApuracaoDocumentoApuracao.DataLength = 12;
			this.componDgApuracaoDocumentoApuracao.PfLength = 30;
			this.componDgApuracaoDocumentoApuracao.Visible = false;
			this.componDgApuracaoDocumentoApuracao.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgApuracaoDocumentoApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgApuracaoProjeto = new BrabevexUserObjectColumn();
			this.componDgApuracaoProjeto.Name = "Projeto";
			this.componDgApuracaoProjeto.SourceName = "Projeto";
			this.componDgApuracaoProjeto.Container = this.componDgApuracao;
			this.componDgApuracaoProjeto.Label = "Projeto";
			this.componDgApuracaoProjeto.DataLength = 12;
			this.componDgApuracaoProjeto.PfLength = 30;
			this.componDgApuracaoProjeto.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgApuracaoProjeto.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ProjetoApuracao", "", "");
			this.componDgApuracaoValor = new BrabevexNumColumn();
			this.componDgApuracaoValor.Name = "Valor";
			this.componDgApuracaoValor.SourceName = "Valor";
			this.componDgApuracaoValor.Container = this.componDgApuracao;
			this.componDgApuracaoValor.Label = "Valor";
			this.componDgApuracaoValor.DataLength = 12;
			this.componDgApuracaoValor.PfLength = 12;
			this.componDgApuracaoValor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgApuracaoHistorico = new BrabevexTextColumn();
			this.componDgApuracaoHistorico.Name = "Historico";
			this.componDgApuracaoHistorico.SourceName = "Historico";
			this.componDgApuracaoHistorico.Container = this.componDgApuracao;
			this.componDgApuracaoHistorico.Label = "Histórico";
			this.componDgApuracaoHistorico.DataLength = 30;
			this.componDgApuracaoHistorico.PfLength = 30;
			this.componDgApuracaoAutoId = new BrabevexAutoNumColumn();
			this.componDgApuracaoAutoId.Name = "AutoId";
			this.componDgApuracaoAutoId.SourceName = "AutoId";
			this.componDgApuracaoAutoId.Container = this.componDgApuracao;
			this.componDgApuracaoAutoId.Label = "Auto Id";
			this.componDgApuracaoAutoId.DataLength = 12;
			this.componDgApuracaoAutoId.PfLength = 12;
			this.componDgApuracaoAutoId.Visible = false;
			this.componDgApuracao.Name = "Apuracao";
			this.componDgApuracao.ObjectName = "Apuracao";
			this.componDgApuracao.SourceName = "Apuracao";
			this.componDgApuracao.Container = this.componBrabevexFrm;
			this.componDgApuracao.LabelControl = this.lblApuracao;
			this.componDgApuracao.GridControl = this.dgApuracao;
			this.componDgApuracao.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgApuracao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPreLancNFSApuracao", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmPreLancNFSApuracao", "", "frm:2435", "Itens Apuração");
			this.componDgApuracao.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("DocumentoApuracao", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgApuracao.NewHandler = new System.EventHandler(this.dgApuracao_New_Click);
			this.componDgApuracao.EditHandler = new System.EventHandler(this.dgApuracao_Edit_Click);
			this.componDgApuracao.DeleteHandler = new System.EventHandler(this.dgApuracao_Delete_Click);
			this.componDgApuracao.ExpandHandler = new System.EventHandler(this.dgApuracao_Expand_Click);
			this.componDgApuracao.UndoHandler = new System.EventHandler(this.dgApuracao_Undo_Click);
			this.componDgApuracao.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgApuracao_MountColumns);
			this.componDgApuracao.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgApuracao_Fill);
			this.componDgApuracao.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgApuracao_MountRow);
			this.componDgNFSReferenciadas = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgNFSReferenciadasAutoId = new BrabevexAutoNumColumn();
			this.componDgNFSReferenciadasAutoId.Name = "AutoId";
			this.componDgNFSReferenciadasAutoId.SourceName = "AutoId";
			this.componDgNFSReferenciadasAutoId.Container = this.componDgNFSReferenciadas;
			this.componDgNFSReferenciadasAutoId.Label = "Id";
			this.componDgNFSReferenciadasAutoId.DataLength = 12;
			this.componDgNFSReferenciadasAutoId.PfLength = 12;
			this.componDgNFSReferenciadasAutoId.Visible = false;
			this.componDgNFSReferenciadasNotaFiscalComplementar = new BrabevexUserObjectColumn();
			this.componDgNFSReferenciadasNotaFiscalComplementar.Name = "NotaFiscalComplementar";
			this.componDgNFSReferenciadasNotaFiscalComplementar.SourceName = "NotaFiscalComplementar";
			this.componDgNFSReferenciadasNotaFiscalComplementar.Container = this.componDgNFSReferenciadas;
			this.componDgNFSReferenciadasNotaFiscalComplementar.Label = "Nota Fiscal Complementar";
			this.componDgNFSReferenciadasNotaFiscalComplementar.DataLength = 12;
			this.componDgNFSReferenciadasNotaFiscalComplementar.PfLength = 30;
			this.componDgNFSReferenciadasNotaFiscalComplementar.Visible = false;
			this.componDgNFSReferenciadasNotaFiscalComplementar.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgNFSReferenciadasNotaFiscalComplementar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgNFSReferenciadasNotaFiscalReferencia = new BrabevexUserObjectColumn();
			this.componDgNFSReferenciadasNotaFiscalReferencia.Name = "NotaFiscalReferencia";
			this.componDgNFSReferenciadasNotaFiscalReferencia.SourceName = "NotaFiscalReferencia";
			this.componDgNFSReferenciadasNotaFiscalReferencia.Container = this.componDgNFSReferenciadas;
			this.componDgNFSReferenciadasNotaFiscalReferencia.Label = "Nota Fiscal Referência";
			this.componDgNFSReferenciadasNotaFiscalReferencia.DataLength = 12;
			this.componDgNFSReferenciadasNotaFiscalReferencia.PfLength = 30;
			this.componDgNFSReferenciadasNotaFiscalReferencia.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgNFSReferenciadasNotaFiscalReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgNFSReferenciadas.Name = "NFSReferenciadas";
			this.componDgNFSReferenciadas.ObjectName = "NFSReferenciadas";
			this.componDgNFSReferenciadas.SourceName = "NFSReferenciadas";
			this.componDgNFSReferenciadas.Container = this.componBrabevexFrm;
			this.componDgNFSReferenciadas.LabelControl = this.lblNFSReferenciadas;
			this.componDgNFSReferenciadas.GridControl = this.dgNFSReferenciadas;
			this.componDgNFSReferenciadas.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgNFSReferenciadas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferencia", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaReferencia", "", "frm:3264", "Itens NF Referenciada");
			this.componDgNFSReferenciadas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NotaFiscalComplementar", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgNFSReferenciadas.NewHandler = new System.EventHandler(this.dgNFSReferenciadas_New_Click);
			this.componDgNFSReferenciadas.EditHandler = new System.EventHandler(this.dgNFSReferenciadas_Edit_Click);
			this.componDgNFSReferenciadas.DeleteHandler = new System.EventHandler(this.dgNFSReferenciadas_Delete_Click);
			this.componDgNFSReferenciadas.ExpandHandler = new System.EventHandler(this.dgNFSReferenciadas_Expand_Click);
			this.componDgNFSReferenciadas.UndoHandler = new System.EventHandler(this.dgNFSReferenciadas_Undo_Click);
			this.componDgNFSReferenciadas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgNFSReferenciadas_MountColumns);
			this.componDgNFSReferenciadas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgNFSReferenciadas_Fill);
			this.componDgNFSReferenciadas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgNFSReferenciadas_MountRow);
			this.componDgNFEReferenciadas = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgNFEReferenciadasAutoId = new BrabevexAutoNumColumn();
			this.componDgNFEReferenciadasAutoId.Name = "AutoId";
			this.componDgNFEReferenciadasAutoId.SourceName = "AutoId";
			this.componDgNFEReferenciadasAutoId.Container = this.componDgNFEReferenciadas;
			this.componDgNFEReferenciadasAutoId.Label = "Id";
			this.componDgNFEReferenciadasAutoId.DataLength = 12;
			this.componDgNFEReferenciadasAutoId.PfLength = 12;
			this.componDgNFEReferenciadasAutoId.Visible = false;
			this.componDgNFEReferenciadasNFSReferenciadora = new BrabevexUserObjectColumn();
			this.componDgNFEReferenciadasNFSReferenciadora.Name = "NFSReferenciadora";
			this.componDgNFEReferenciadasNFSReferenciadora.SourceName = "NFSReferenciadora";
			this.componDgNFEReferenciadasNFSReferenciadora.Container = this.componDgNFEReferenciadas;
			this.componDgNFEReferenciadasNFSReferenciadora.Label = "NF Saída";
			this.componDgNFEReferenciadasNFSReferenciadora.DataLength = 12;
			this.componDgNFEReferenciadasNFSReferenciadora.PfLength = 30;
			this.componDgNFEReferenciadasNFSReferenciadora.Visible = false;
			this.componDgNFEReferenciadasNFSReferenciadora.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgNFEReferenciadasNFSReferenciadora.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgNFEReferenciadasNFEReferenciada = new BrabevexUserObjectColumn();
			this.componDgNFEReferenciadasNFEReferenciada.Name = "NFEReferenciada";
			this.componDgNFEReferenciadasNFEReferenciada.SourceName = "NFEReferenciada";
			this.componDgNFEReferenciadasNFEReferenciada.Container = this.componDgNFEReferenciadas;
			this.componDgNFEReferenciadasNFEReferenciada.Label = "NF Entrada Referenciada";
			this.componDgNFEReferenciadasNFEReferenciada.DataLength = 12;
			this.componDgNFEReferenciadasNFEReferenciada.PfLength = 30;
			this.componDgNFEReferenciadasNFEReferenciada.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgNFEReferenciadasNFEReferenciada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
			this.componDgNFEReferenciadas.Name = "NFEReferenciadas";
			this.componDgNFEReferenciadas.ObjectName = "NFEReferenciadas";
			this.componDgNFEReferenciadas.SourceName = "NFEReferenciadas";
			this.componDgNFEReferenciadas.Container = this.componBrabevexFrm;
			this.componDgNFEReferenciadas.LabelControl = this.lblNFEReferenciadas;
			this.componDgNFEReferenciadas.GridControl = this.dgNFEReferenciadas;
			this.componDgNFEReferenciadas.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgNFEReferenciadas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNFSReferenciadoraNFEReferenciada", "", "frm:4147", "Itens NF Entrada Referenciada");
			this.componDgNFEReferenciadas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NFSReferenciadora", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgNFEReferenciadas.NewHandler = new System.EventHandler(this.dgNFEReferenciadas_New_Click);
			this.componDgNFEReferenciadas.EditHandler = new System.EventHandler(this.dgNFEReferenciadas_Edit_Click);
			this.componDgNFEReferenciadas.DeleteHandler = new System.EventHandler(this.dgNFEReferenciadas_Delete_Click);
			this.componDgNFEReferenciadas.ExpandHandler = new System.EventHandler(this.dgNFEReferenciadas_Expand_Click);
			this.componDgNFEReferenciadas.UndoHandler = new System.EventHandler(this.dgNFEReferenciadas_Undo_Click);
			this.componDgNFEReferenciadas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgNFEReferenciadas_MountColumns);
			this.componDgNFEReferenciadas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgNFEReferenciadas_Fill);
			this.componDgNFEReferenciadas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgNFEReferenciadas_MountRow);
			this.componDgCreditosDebitosComplementares = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			this.componDgCreditosDebitosComplementaresAutoId = new BrabevexAutoNumColumn();
			this.componDgCreditosDebitosComplementaresAutoId.Name = "AutoId";
			this.componDgCreditosDebitosComplementaresAutoId.SourceName = "AutoId";
			this.componDgCreditosDebitosComplementaresAutoId.Container = this.componDgCreditosDebitosComplementares;
			this.componDgCreditosDebitosComplementaresAutoId.Label = "Id";
			this.componDgCreditosDebitosComplementaresAutoId.DataLength = 12;
			this.componDgCreditosDebitosComplementaresAutoId.PfLength = 12;
			this.componDgCreditosDebitosComplementaresAutoId.Visible = false;
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida = new BrabevexUserObjectColumn();
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.Name = "NotaFiscalSaida";
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.SourceName = "NotaFiscalSaida";
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.Container = this.componDgCreditosDebitosComplementares;
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.Label = "NF Saida";
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.DataLength = 12;
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.PfLength = 30;
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.Visible = false;
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar = new BrabevexUserObjectColumn();
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.Name = "CreditoDebitoComplementar";
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.SourceName = "CreditoDebitoComplementar";
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.Container = this.componDgCreditosDebitosComplementares;
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.Label = "Crédito/Débito";
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.DataLength = 12;
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.PfLength = 30;
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.NAME;
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoCDComplementar", "", "");
			this.componDgCreditosDebitosComplementaresValor = new BrabevexNumColumn();
			this.componDgCreditosDebitosComplementaresValor.Name = "Valor";
			this.componDgCreditosDebitosComplementaresValor.SourceName = "Valor";
			this.componDgCreditosDebitosComplementaresValor.Container = this.componDgCreditosDebitosComplementares;
			this.componDgCreditosDebitosComplementaresValor.Label = "Valor";
			this.componDgCreditosDebitosComplementaresValor.DataLength = 12;
			this.componDgCreditosDebitosComplementaresValor.PfLength = 12;
			this.componDgCreditosDebitosComplementaresValor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			this.componDgCreditosDebitosComplementares.Name = "CreditosDebitosComplementares";
			this.componDgCreditosDebitosComplementares.ObjectName = "CreditosDebitosComplementares";
			this.componDgCreditosDebitosComplementares.SourceName = "CreditosDebitosComplementares";
			this.componDgCreditosDebitosComplementares.Container = this.componBrabevexFrm;
			this.componDgCreditosDebitosComplementares.LabelControl = this.lblCreditosDebitosComplementares;
			this.componDgCreditosDebitosComplementares.GridControl = this.dgCreditosDebitosComplementares;
			this.componDgCreditosDebitosComplementares.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
			this.componDgCreditosDebitosComplementares.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCreditoDebitoComplementarNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCreditoDebitoComplementarNFS", "", "frm:3262", "Itens Crédito/Débito");
			this.componDgCreditosDebitosComplementares.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("NotaFiscalSaida", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
			this.componDgCreditosDebitosComplementares.NewHandler = new System.EventHandler(this.dgCreditosDebitosComplementares_New_Click);
			this.componDgCreditosDebitosComplementares.EditHandler = new System.EventHandler(this.dgCreditosDebitosComplementares_Edit_Click);
			this.componDgCreditosDebitosComplementares.DeleteHandler = new System.EventHandler(this.dgCreditosDebitosComplementares_Delete_Click);
			this.componDgCreditosDebitosComplementares.ExpandHandler = new System.EventHandler(this.dgCreditosDebitosComplementares_Expand_Click);
			this.componDgCreditosDebitosComplementares.UndoHandler = new System.EventHandler(this.dgCreditosDebitosComplementares_Undo_Click);
			this.componDgCreditosDebitosComplementares.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgCreditosDebitosComplementares_MountColumns);
			this.componDgCreditosDebitosComplementares.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgCreditosDebitosComplementares_Fill);
			this.componDgCreditosDebitosComplementares.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgCreditosDebitosComplementares_MountRow);
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.DescLineCompons[0] = this.componNumero;
			this.componBrabevexFrm.DescLineCompons[1] = this.componClienteNota;
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			this.componBrabevexFrm.SetComplInfo("1603", FORM_VERSION, "NotaFiscalSaida", "PelsaZa.SGE.Entidade.NotaFiscalSaida", false);
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			((BrabevexDataForm)this.componBrabevexFrm).UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
			((BrabevexDataForm)this.componBrabevexFrm).RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			try
			{
				ConfigurarAbas();
				IniciarInterfacesContabeis();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}

		private object cpoEmpresaNota_GetDValue()
		{
			return Thread.Session.CustomValue["EmpresaCorrente"];
		}

		private void Mostrar(Exception ex)
		{
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
			Thread.Presentation.ShowException();
		}

		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				flagNovaNota = true;
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
				flagNovaNota = false;
			}
			catch (Exception ex)
			{
				flagNovaNota = false;
				Mostrar(ex);
			}
		}

		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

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
				Mostrar(ex);
			}
		}

		/// <summary>Saves after the screen's checks of the header total against the lines.</summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon))
					AtualizaValorTotalNota();
				TELOSOBJECT_EVENT_TYPE entryEvent;
				componBrabevexFrm.SaveObjectPre(out entryEvent);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(entryEvent);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE entryEvent;
				componBrabevexFrm.UndoObjectEventPre(out entryEvent);
				componBrabevexFrm.UndoObjectEvent(ref entryEvent);
				componBrabevexFrm.UndoObjectEventPos(entryEvent);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.BrabevexObject_Filled)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult dialogResult;
				bool cancel;
				componBrabevexFrm.ClosePre(out dialogResult, out cancel);
				componBrabevexFrm.Close(dialogResult, cancel);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void brabevexDescLine_Refresh()
		{
			try
			{
				componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void brabevexObject_LeaveExpansion()
		{
		}

		public void brabevexObject_UpdateTree()
		{
		}

		public void dgProdutos_New_Click(object sender, EventArgs e)
		{
			try
			{
				ValidarInsercaoProdutos();
				this.componDgProdutos.CreateNewObjectPre();
				this.componDgProdutos.CreateNewObject();
				this.componDgProdutos.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgProdutos_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgProdutos.EditObjectPre();
				this.componDgProdutos.EditObject();
				this.componDgProdutos.EditObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgProdutos_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgProdutos.DeleteObjectPre();
				this.componDgProdutos.DeleteObjectPos(this.componDgProdutos.DeleteObject());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgProdutos_Expand_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgProdutos.ExpandObjectPre();
				this.componDgProdutos.ExpandObject();
				this.componDgProdutos.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgProdutos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgProdutos.UndoObjectEventPre();
				this.componDgProdutos.UndoObjectEventPos(this.componDgProdutos.UndoObjectEvent());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgProdutos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgProdutos.MountColumnsPre();
				this.componDgProdutos.MountColumns(ref hasAppCols);
				this.componDgProdutos.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgProdutos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color color;
				this.componDgProdutos.FillPre(refreshing, out color);
				this.componDgProdutos.Fill(refreshing, color, ref hasModifiedRows);
				this.componDgProdutos.FillPos(refreshing);
				if (Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon))
					TotalizaGridProdutos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public ListViewItem dgProdutos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				Brabevex.Collections.BrabevexHashTable userDefinedValues;
				this.componDgProdutos.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
				item = this.componDgProdutos.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
				this.componDgProdutos.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
			return item;
		}

		public void dgServicos_New_Click(object sender, EventArgs e)
		{
			try
			{
				ValidarInsercaoProdutos();
				this.componDgServicos.CreateNewObjectPre();
				this.componDgServicos.CreateNewObject();
				this.componDgServicos.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgServicos_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgServicos.EditObjectPre();
				this.componDgServicos.EditObject();
				this.componDgServicos.EditObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgServicos_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgServicos.DeleteObjectPre();
				this.componDgServicos.DeleteObjectPos(this.componDgServicos.DeleteObject());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgServicos_Expand_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgServicos.ExpandObjectPre();
				this.componDgServicos.ExpandObject();
				this.componDgServicos.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgServicos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgServicos.UndoObjectEventPre();
				this.componDgServicos.UndoObjectEventPos(this.componDgServicos.UndoObjectEvent());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgServicos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgServicos.MountColumnsPre();
				this.componDgServicos.MountColumns(ref hasAppCols);
				this.componDgServicos.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgServicos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color color;
				this.componDgServicos.FillPre(refreshing, out color);
				this.componDgServicos.Fill(refreshing, color, ref hasModifiedRows);
				this.componDgServicos.FillPos(refreshing);
				if (Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon))
					TotalizaGridServicos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public ListViewItem dgServicos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				Brabevex.Collections.BrabevexHashTable userDefinedValues;
				this.componDgServicos.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
				item = this.componDgServicos.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
				this.componDgServicos.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
			return item;
		}

		public void dgPreLancamentosContabeis_New_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgPreLancamentosContabeis.CreateNewObjectPre();
				this.componDgPreLancamentosContabeis.CreateNewObject();
				this.componDgPreLancamentosContabeis.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgPreLancamentosContabeis_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgPreLancamentosContabeis.EditObjectPre();
				this.componDgPreLancamentosContabeis.EditObject();
				this.componDgPreLancamentosContabeis.EditObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgPreLancamentosContabeis_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgPreLancamentosContabeis.DeleteObjectPre();
				this.componDgPreLancamentosContabeis.DeleteObjectPos(this.componDgPreLancamentosContabeis.DeleteObject());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgPreLancamentosContabeis_Expand_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgPreLancamentosContabeis.ExpandObjectPre();
				this.componDgPreLancamentosContabeis.ExpandObject();
				this.componDgPreLancamentosContabeis.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgPreLancamentosContabeis_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgPreLancamentosContabeis.UndoObjectEventPre();
				this.componDgPreLancamentosContabeis.UndoObjectEventPos(this.componDgPreLancamentosContabeis.UndoObjectEvent());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgPreLancamentosContabeis_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgPreLancamentosContabeis.MountColumnsPre();
				this.componDgPreLancamentosContabeis.MountColumns(ref hasAppCols);
				this.componDgPreLancamentosContabeis.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgPreLancamentosContabeis_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color color;
				this.componDgPreLancamentosContabeis.FillPre(refreshing, out color);
				this.componDgPreLancamentosContabeis.Fill(refreshing, color, ref hasModifiedRows);
				this.componDgPreLancamentosContabeis.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public ListViewItem dgPreLancamentosContabeis_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				Brabevex.Collections.BrabevexHashTable userDefinedValues;
				this.componDgPreLancamentosContabeis.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
				item = this.componDgPreLancamentosContabeis.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
				this.componDgPreLancamentosContabeis.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
			return item;
		}

		public void dgApuracao_New_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgApuracao.CreateNewObjectPre();
				this.componDgApuracao.CreateNewObject();
				this.componDgApuracao.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgApuracao_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgApuracao.EditObjectPre();
				this.componDgApuracao.EditObject();
				this.componDgApuracao.EditObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgApuracao_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgApuracao.DeleteObjectPre();
				this.componDgApuracao.DeleteObjectPos(this.componDgApuracao.DeleteObject());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgApuracao_Expand_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgApuracao.ExpandObjectPre();
				this.componDgApuracao.ExpandObject();
				this.componDgApuracao.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgApuracao_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgApuracao.UndoObjectEventPre();
				this.componDgApuracao.UndoObjectEventPos(this.componDgApuracao.UndoObjectEvent());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgApuracao_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgApuracao.MountColumnsPre();
				this.componDgApuracao.MountColumns(ref hasAppCols);
				this.componDgApuracao.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgApuracao_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color color;
				this.componDgApuracao.FillPre(refreshing, out color);
				this.componDgApuracao.Fill(refreshing, color, ref hasModifiedRows);
				this.componDgApuracao.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public ListViewItem dgApuracao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				Brabevex.Collections.BrabevexHashTable userDefinedValues;
				this.componDgApuracao.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
				item = this.componDgApuracao.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
				this.componDgApuracao.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
			return item;
		}

		public void dgNFSReferenciadas_New_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgNFSReferenciadas.CreateNewObjectPre();
				this.componDgNFSReferenciadas.CreateNewObject();
				this.componDgNFSReferenciadas.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgNFSReferenciadas_Expand_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgNFSReferenciadas.ExpandObjectPre();
				this.componDgNFSReferenciadas.ExpandObject();
				this.componDgNFSReferenciadas.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgNFSReferenciadas_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgNFSReferenciadas.UndoObjectEventPre();
				this.componDgNFSReferenciadas.UndoObjectEventPos(this.componDgNFSReferenciadas.UndoObjectEvent());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgCreditosDebitosComplementares_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgCreditosDebitosComplementares.EditObjectPre();
				this.componDgCreditosDebitosComplementares.EditObject();
				this.componDgCreditosDebitosComplementares.EditObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgCreditosDebitosComplementares_Delete_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgCreditosDebitosComplementares.DeleteObjectPre();
				this.componDgCreditosDebitosComplementares.DeleteObjectPos(this.componDgCreditosDebitosComplementares.DeleteObject());
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgCreditosDebitosComplementares_Expand_Click(object sender, EventArgs e)
		{
			try
			{
				this.componDgCreditosDebitosComplementares.ExpandObjectPre();
				this.componDgCreditosDebitosComplementares.ExpandObject();
				this.componDgCreditosDebitosComplementares.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgCreditosDebitosComplementares_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgCreditosDebitosComplementares.MountColumnsPre();
				this.componDgCreditosDebitosComplementares.MountColumns(ref hasAppCols);
				this.componDgCreditosDebitosComplementares.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public void dgCreditosDebitosComplementares_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color color;
				this.componDgCreditosDebitosComplementares.FillPre(refreshing, out color);
				this.componDgCreditosDebitosComplementares.Fill(refreshing, color, ref hasModifiedRows);
				this.componDgCreditosDebitosComplementares.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		public ListViewItem dgCreditosDebitosComplementares_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE objectEvent;
				Brabevex.Collections.BrabevexHashTable userDefinedValues;
				this.componDgCreditosDebitosComplementares.MountRowPre(objRow, out objectEvent, out userDefinedValues, ref modified);
				item = this.componDgCreditosDebitosComplementares.MountRow(objRow, objectEvent, userDefinedValues, rowIndex);
				this.componDgCreditosDebitosComplementares.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
			return item;
		}

	}
}
