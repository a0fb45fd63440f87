/*
 * Creates every component the form uses and sets the display captions for labels, tabs and grid
 * columns. It also binds hierarchy-based chooser models to the pre-entry grid's classification,
 * debit and credit columns, alongside three pieces of form state.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	using System.Windows.Forms;
	
	using Brabevex.Collections;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Presentation.Forms;

	public partial class FrmNotaFiscalSaida : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Read by the payment-method button: while it is false, the current method is added as a
		/// close condition.
		/// </summary>
		private bool flagNovaNota = false;
		/// <summary>
		/// Null until InitializeView builds it.
		/// </summary>
		private PelsaZa.SGE.ControleCl.ControleContabilNFS ctrlContabil = null;
		private bool interfaceApuracaoAtiva = false;

		private void InitializeComponent()
		{
			this.componAutoId							= new BrabevexAutoNum();
			this.componNumero							= new BrabevexNum();
			this.componEmpresaNota						= new BrabevexUserObject();
			this.componSerie							= new BrabevexAppObject();
			this.componTipoOperacaoNota					= new BrabevexUserObject();
			this.componModeloDocumento					= new BrabevexUserObject();
			this.componFinalidadeEmissao				= new BrabevexAppObject();
			this.componDataEmissao						= new BrabevexDate();
			this.componDataSaida						= new BrabevexDate();
			this.componHoraSaida						= new BrabevexNum();
			this.componDataFaturamento					= new BrabevexDate();
			this.componNotaMae							= new BrabevexUserObject();
			this.componEmpresaDestino					= new BrabevexUserObject();
			this.componAlmoxarifadoDestino				= new BrabevexUserObject();
			this.componNotaFiscalEntradaNota			= new BrabevexUserObject();
			this.componFornecedorNFE					= new BrabevexUserObject();
			this.componClienteNota						= new BrabevexUserObject();
			this.componFornecedor						= new BrabevexUserObject();
			this.componNatureza							= new BrabevexUserObject();
			this.componAgenteComercialNota				= new BrabevexUserObject();
			this.componCfopNota							= new BrabevexUserObject();
			this.componDescricaoCFOP					= new BrabevexText();
			this.componComissaoAgenteComercial			= new BrabevexNum();
			this.componCondicaoPagamentoNota			= new BrabevexUserObject();
			this.componMeioPagamentoNota				= new BrabevexUserObject();
			this.componValorTotalNota					= new BrabevexNum();

			this.componValorTotalIPI					= new BrabevexNum();
			this.componValorTotalICMS					= new BrabevexNum();
			this.componValorTotalISS					= new BrabevexNum();
			this.componValorTotalPIS					= new BrabevexNum();
			this.componValorTotalCOFINS					= new BrabevexNum();

			this.componComissaoCoordenador				= new BrabevexNum();
			this.componSituacaoFiscal					= new BrabevexAppObject();
			this.componCancelada						= new BrabevexBoolean();
			this.componTransportadorNota				= new BrabevexUserObject();
			this.componTransportadorNome				= new BrabevexText();
			this.componPlaca							= new BrabevexText();
			this.componUFPlacaTransportador				= new BrabevexText();
			this.componMunicipioPlaca					= new BrabevexUserObject();
			this.componResponsavelFrete					= new BrabevexAppObject();
			this.componValorFrete						= new BrabevexNum();
			this.componBaseCalculoICMSFrete				= new BrabevexNum();
			this.componAliquotaICMSFrete				= new BrabevexPercent();
			this.componValorICMSFrete					= new BrabevexNum();
			this.componMarca							= new BrabevexText();
			this.componPesoBruto						= new BrabevexNum();
			this.componPesoLiquido						= new BrabevexNum();
			this.componQuantidadeVolumes				= new BrabevexText();
			this.componNumeroVolumes					= new BrabevexText();
			this.componEspecie							= new BrabevexText();
			this.componEnderecoEntrega					= new BrabevexUserObject();
			this.componFreteValorST						= new BrabevexNum();
			this.componFreteBaseCalculoICMSST			= new BrabevexNum();
			this.componFreteAliquotaICMSST				= new BrabevexPercent();
			this.componFreteValorICMSST					= new BrabevexNum();
			this.componOrdemCompraCliente				= new BrabevexText();
			this.componValorTotalDescontoComercial		= new BrabevexNum();
			this.componValorTotalICMSDesoneracao		= new BrabevexNum();
			this.componDespesas							= new BrabevexNum();
			this.componValorSeguro						= new BrabevexNum();
			this.componValorEmbalagem					= new BrabevexNum();
			this.componBaseCalculoSubstituicao			= new BrabevexNum();
			this.componValorICMSSubstituicao			= new BrabevexNum();
			this.componAreaNegocioNota					= new BrabevexUserObject();

			this.componValorTotalFcpDestino				= new BrabevexNum();
			this.componValorTotalIcmsDestino			= new BrabevexNum();
			this.componValorTotalIcmsRemetente			= new BrabevexNum();

			this.componDgProdutosAutoID					= new BrabevexAutoNumColumn();
			this.componDgProdutosDescricaoMaterial		= new BrabevexTextColumn();
			this.componDgProdutosCFOPItem				= new BrabevexUserObjectColumn();
			this.componDgProdutosQuantidade				= new BrabevexNumColumn();
			this.componDgProdutosUnidadeItem			= new BrabevexUserObjectColumn();
			this.componDgProdutosValorUnitario			= new BrabevexNumColumn();
			this.componDgProdutosValorTotal				= new BrabevexNumColumn();
			this.componDgProdutosBaseCalculoICMS		= new BrabevexNumColumn();
			this.componDgProdutosAliquotaICMS			= new BrabevexPercentColumn();
			this.componDgProdutosValorICMS				= new BrabevexNumColumn();
			this.componDgProdutosAliquotaIPI			= new BrabevexPercentColumn();
			this.componDgProdutosValorIPI				= new BrabevexNumColumn();
			this.componDgProdutosNFSItem				= new BrabevexUserObjectColumn();
			
			this.componMunicipioPrestacaoServico		= new BrabevexUserObject();
			this.componDataExecucaoServico				= new BrabevexDate();
			this.componDgServicosAutoID					= new BrabevexAutoNumColumn();
			this.componDgServicosServicoItem			= new BrabevexUserObjectColumn();
			this.componDgServicosQuantidade				= new BrabevexNumColumn();
			this.componDgServicosUnidadeItem			= new BrabevexUserObjectColumn();
			this.componDgServicosValorUnitario			= new BrabevexNumColumn();
			this.componDgServicosValorTotal				= new BrabevexNumColumn();
			this.componDgServicosNFSItem				= new BrabevexUserObjectColumn();

			this.componObservacaoGeralNota				= new BrabevexUserObject();
			this.componObservacoes						= new BrabevexText();
			this.componObservacao2						= new BrabevexUserObject();
			this.componObservacaoNotasFilhas			= new BrabevexText();

			this.componDgListaTicketsAutoId				= new BrabevexAutoNumColumn();
			this.componDgListaTicketsNFS				= new BrabevexUserObjectColumn();
			this.componDgListaTicketsTicketPA			= new BrabevexUserObjectColumn();

			this.componDgImpostosAutoID					= new BrabevexAutoNumColumn();
			this.componDgImpostosNFSOrigem				= new BrabevexUserObjectColumn();
			this.componDgImpostosImpostoNota			= new BrabevexUserObjectColumn();
			this.componDgImpostosPercentual				= new BrabevexPercentColumn();
			this.componDgImpostosPercentualBaseCalculo	= new BrabevexPercentColumn();
			this.componDgImpostosValorBaseCalculo		= new BrabevexNumColumn();
			this.componDgImpostosValor					= new BrabevexNumColumn();

			this.componRemetente						= new BrabevexUserObject();
			this.componDestinatario						= new BrabevexUserObject();
			this.componRedespacho						= new BrabevexUserObject();
			this.componExpedidorCarga					= new BrabevexUserObject();
			this.componRecebedorCarga					= new BrabevexUserObject();
			this.componNaturezaCarga					= new BrabevexText();
			this.componTipoServicoTransporteNota		= new BrabevexAppObject();
			this.componFormaPagamento					= new BrabevexAppObject();
			this.componColeta							= new BrabevexUserObject();
			this.componEntrega							= new BrabevexUserObject();
			this.componLocalEntrega						= new BrabevexUserObject();
			this.componRedespachoFretePago				= new BrabevexBoolean();
			this.componCosignatarioFretePago			= new BrabevexBoolean();
			this.componCaracteristicaAdicionalTranspo	= new BrabevexText();
			this.componCaracteristicaAdicionalServico	= new BrabevexText();
			this.componTipoDataProgramadaEntrega		= new BrabevexAppObject();
			this.componDataProgramadaEntrega			= new BrabevexDate();
			this.componDataFinalProgramadaEntrega		= new BrabevexDate();
			this.componTipoHoraProgramadaEntrega		= new BrabevexAppObject();
			this.componHoraProgramadaEntrega			= new BrabevexNum();
			this.componHoraFinalProgramadaEntrega		= new BrabevexNum();
			this.componMunicipioOrigemCalculoFrete		= new BrabevexUserObject();
			this.componMunicipioDestinoCalculoFrete		= new BrabevexUserObject();
			this.componObservacaoCTe					= new BrabevexText();
			this.componCodigoOrigemTransporte			= new BrabevexText();

			this.componDgPontosPassagemAutoId			= new BrabevexAutoNumColumn();
			this.componDgPontosPassagemCTe				= new BrabevexUserObjectColumn();
			this.componDgPontosPassagemCodigoPassagem	= new BrabevexTextColumn();
			this.componDgPontosPassagemCodigoDestino	= new BrabevexTextColumn();
			this.componDgPontosPassagemCodigoRotaEntrega	= new BrabevexTextColumn();

			this.componDgVeiculosAutoId					= new BrabevexAutoNumColumn();
			this.componDgVeiculosVeiculoAssociado		= new BrabevexUserObjectColumn();
			this.componDgVeiculosCTe					= new BrabevexUserObjectColumn();

			this.componProdutoPredominanteTransporte	= new BrabevexUserObject();
			this.componOutrasCaracteristicasCarga		= new BrabevexText();

			this.componDgDocumentosOriginariosAutoId	= new BrabevexAutoNumColumn();
			this.componDgDocumentosOriginariosCTe		= new BrabevexUserObjectColumn();
			this.componDgDocumentosOriginariosTipoDocumentoOriginario	= new BrabevexAppObjectColumn();
			this.componDgDocumentosOriginariosNumero	= new BrabevexTextColumn();
			this.componDgDocumentosOriginariosChaveAcessoNFe	= new BrabevexTextColumn();

			this.componRNTRC							= new BrabevexText();
			this.componDataPrevistaEntregaTransporte	= new BrabevexDate();
			this.componCTRB								= new BrabevexText();
			this.componSerieCTRB						= new BrabevexText();
			this.componLotacao							= new BrabevexBoolean();
			this.componRetirada							= new BrabevexBoolean();
			this.componDetalhesRetirada					= new BrabevexText();

			this.componDgSegurosCargaAutoId				= new BrabevexAutoNumColumn();
			this.componDgSegurosCargaCTe				= new BrabevexUserObjectColumn();
			this.componDgSegurosCargaResponsavel		= new BrabevexAppObjectColumn();
			this.componDgSegurosCargaSeguradora			= new BrabevexTextColumn();
			this.componDgSegurosCargaApolice			= new BrabevexTextColumn();

			this.componValorDespacho					= new BrabevexNum();
			this.componValorOutros						= new BrabevexNum();
			this.componValorPedagio						= new BrabevexNum();
			this.componValorSECCAT						= new BrabevexNum();
			
			this.componDgCreditosDebitosComplementaresAutoId	= new BrabevexAutoNumColumn();
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida	= new BrabevexUserObjectColumn();
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar	= new BrabevexUserObjectColumn();
			this.componDgCreditosDebitosComplementaresValor	= new BrabevexNumColumn();
			

			this.componDgNFSReferenciadasAutoId				= new BrabevexAutoNumColumn();
			this.componDgNFSReferenciadasNotaFiscalComplementar	= new BrabevexUserObjectColumn();
			this.componDgNFSReferenciadasNotaFiscalReferencia		= new BrabevexUserObjectColumn();
			

			this.componDgNFEReferenciadasAutoId				= new BrabevexAutoNumColumn();
			this.componDgNFEReferenciadasNFSReferenciadora		= new BrabevexUserObjectColumn();
			this.componDgNFEReferenciadasNFEReferenciada			= new BrabevexUserObjectColumn();
			

			this.componDgProcessosReferenciadosAutoId			= new BrabevexAutoNumColumn();
			this.componDgProcessosReferenciadosNotaFiscal		= new BrabevexUserObjectColumn();
			this.componDgProcessosReferenciadosNumero			= new BrabevexTextColumn();
			this.componDgProcessosReferenciadosOrigem			= new BrabevexAppObjectColumn();

			this.componDgDocumentosArrecadacaoReferenciadosAutoId	= new BrabevexAutoNumColumn();
			this.componDgDocumentosArrecadacaoReferenciadosNotaFiscal	= new BrabevexUserObjectColumn();
			this.componDgDocumentosArrecadacaoReferenciadosNumeroDocumento = new BrabevexTextColumn();
			this.componDgDocumentosArrecadacaoReferenciadosValor = new BrabevexNumColumn();
			this.componDgDocumentosArrecadacaoReferenciadosDataVencimento = new BrabevexDateColumn();

			this.componDgPreLancamentosContabeisAutoId			= new BrabevexAutoNumColumn();
			this.componDgPreLancamentosContabeisContaDebito		= new BrabevexUserObjectColumn();
			this.componDgPreLancamentosContabeisContaCredito	= new BrabevexUserObjectColumn();
			this.componDgPreLancamentosContabeisValor			= new BrabevexNumColumn();
			this.componDgPreLancamentosContabeisClassificacao	= new BrabevexAppObjectColumn();
			this.componDgPreLancamentosContabeisNFSOrigem		= new BrabevexUserObjectColumn();

			this.componDgApuracaoContaApuracao					= new BrabevexUserObjectColumn();
			this.componDgApuracaoCentroApuracao					= new BrabevexUserObjectColumn();
			this.componDgApuracaoDocumentoApuracao				= new BrabevexUserObjectColumn();
			this.componDgApuracaoProjeto						= new BrabevexUserObjectColumn();
			this.componDgApuracaoValor							= new BrabevexNumColumn();
			this.componDgApuracaoHistorico						= new BrabevexTextColumn();
			this.componDgApuracaoAutoId							= new BrabevexAutoNumColumn();

			this.componEmbarqueUF = new BrabevexUserObject();
			this.componEmbarqueLocal = new BrabevexText();
			this.componLoteExportacaoNota = new BrabevexUserObject();
			this.componRegistroExportacao = new BrabevexText();
			this.componDeclaracaoExportacao = new BrabevexText();
			this.componAtoConcessiorioDrawback = new BrabevexText();
			this.componNaturezaExportacao = new BrabevexAppObject();
			this.componChaveAcessoNFeExportIndireta = new BrabevexText();

			this.componEmpreiteiro = new BrabevexUserObject();
			this.componEmpreiteiroVolumeDescarregado = new BrabevexNum();
			this.componEmpreiteiroValorUnitarioVolume = new BrabevexNum();
			this.componEmpreiteiroPesoDescarregado = new BrabevexNum();
			this.componEmpreiteiroValorUnitarioPeso = new BrabevexNum();
			this.componEmpreiteiroValorTotal = new BrabevexNum();
			this.componEmpreiteiroValorCTRC = new BrabevexNum();
			this.componEmpreiteiroData = new BrabevexDate();
			this.componEmpreiteiroContaApuracao = new BrabevexUserObject();
			this.componEmpreiteiroCentroResultado = new BrabevexUserObject();

			this.componRomaneio = new BrabevexUserObject();

			this.componDgProcessosReferenciadosDrawbackAutoId			= new BrabevexAutoNumColumn();
			this.componDgProcessosReferenciadosDrawbackNotaFiscal		= new BrabevexUserObjectColumn();
			this.componDgProcessosReferenciadosDrawbackNumero			= new BrabevexTextColumn();
			this.componDgProcessosReferenciadosDrawbackOrigem			= new BrabevexAppObjectColumn();

			this.componValorTotalProdutos = new BrabevexNum();
			this.componValorTotalServicos = new BrabevexNum();


			this.componChaveAcessoNFe						= new BrabevexText();
			this.componMotivoCancelamento					= new BrabevexText();
			this.componResponsavelCancelamento 				= new BrabevexUserObject();
			this.componAlteracaoAfetaContasReceber 			= new BrabevexBoolean();
			this.componBaseCalculoCOFINS 					= new BrabevexNum();
			this.componBaseCalculoPIS						= new BrabevexNum();
			this.componBaseCalculoICMS						= new BrabevexNum();

			this.lblNumero.Text							= "Número";
			this.lblSerie.Text							= "Série";
			this.lblTipoOperacaoNota.Text				= "Tipo de Operação";
			this.lblModeloDocumento.Text				= "Modelo do Documento";
			this.lblFinalidadeEmissao.Text				= "Finalidade";
			this.lblDataEmissao.Text					= "Data de Emissão";
			this.lblDataSaida.Text						= "Data de Saída";
			this.lblHoraSaida.Text						= "Hora de Saída";
			this.lblDataFaturamento.Text				= "Data de Faturamento";
			this.lblNotaMae.Text						= "Nota Mãe";
			this.lblEmpresaDestino.Text					= "Empresa de Destino";
			this.lblAlmoxarifadoDestino.Text			= "Almoxarifado de Destino";
			this.lblNotaFiscalEntradaNota.Text			= "NF de Entrada Referente";
			this.lblFornecedorNFE.Text					= "Fornecedor da NF de Entrada";
			this.lblClienteNota.Text					= "Cliente";
			this.lblFornecedor.Text						= "Fornecedor";
			this.lblNatureza.Text						= "Natureza";
			this.lblAgenteComercialNota.Text			= "Agente Comercial";
			this.lblCfopNota.Text						= "CFOP";
			this.lblDescricaoCFOP.Text					= "";
			this.lblCondicaoPagamentoNota.Text			= "Condição de Pagamento";
			this.lblMeioPagamentoNota.Text				= "Meio de Pagamento";
			this.lblValorTotalNota.Text					= "Valor Total";
			this.lblValorTotalICMS.Text					= "ICMS";
			this.lblValorTotalIPI.Text					= "IPI";
			this.lblValorTotalISS.Text					= "ISS";
			this.lblValorTotalPIS.Text					= "PIS";
			this.lblValorTotalCOFINS.Text				= "COFINS";
			this.lblSituacaoFiscal.Text					= "Situação Fiscal";
			this.componCancelada.Text					= "Cancelada";

			this.lblTransportadorNota.Text				= "Transportadora";
			this.lblTransportadorNome.Text				= "Nome da Transportadora";
			this.lblPlaca.Text							= "Placa";
			this.lblUFPlacaTransportador.Text			= "UF";
			this.lblMunicipioPlaca.Text					= "Município da Placa";
			this.lblResponsavelFrete.Text				= "Responsável pelo Frete";
			this.lblValorFrete.Text						= "Valor";
			this.lblBaseCalculoICMSFrete.Text			= "Base de Cálculo";
			this.lblAliquotaICMSFrete.Text				= "Alíquota ICMS";
			this.lblValorICMSFrete.Text					= "Valor ICMS";
			this.lblMarca.Text							= "Marca";
			this.lblPesoBruto.Text						= "Peso Bruto";
			this.lblPesoLiquido.Text					= "Peso Líquido";
			this.lblQuantidadeVolumes.Text				= "Quantidade de Volumes";
			this.lblNumeroVolumes.Text					= "Números dos Volumes";
			this.lblEspecie.Text						= "Espécie";
			this.lblEnderecoEntrega.Text				= "Endereço de Entrega";
			this.lblFreteValorST.Text					= "Valor";
			this.lblFreteBaseCalculoICMSST.Text			= "Base de Cálculo";
			this.lblFreteAliquotaICMSST.Text			= "Alíquota ICMS-ST";
			this.lblFreteValorICMSST.Text				= "Valor ICMS-ST";

			this.lblOrdemCompraCliente.Text				= "Ordem de Compra do Cliente";
			this.lblValorTotalDescontoComercial.Text	= "Desconto Comercial Total";
			this.lblValorTotalICMSDesoneracao.Text		= "ICMS Desonerado";
			this.lblDespesas.Text						= "Despesas Acessórias";
			this.lblValorSeguro.Text					= "Valor do Seguro";
			this.lblValorEmbalagem.Text					= "Despesa com Embalagem";
			this.lblBaseCalculoSubstituicao.Text		= "Base de Cálculo ICMS Substituição";
			this.lblValorICMSSubstituicao.Text			= "Valor ICMS Substituição";
			this.lblAreaNegocioNota.Text				= "Área de Negócio";

            this.lblValorTotalFcpDestino.Text           = "Valor FCP Destino";
            this.lblValorTotalIcmsDestino.Text          = "Valor ICMS Destino";
            this.lblValorTotalIcmsRemetente.Text        = "Valor ICMS Remetente";

			this.cpoTabCabecalho1.Text					= "Nota Fiscal";
			this.cpoTabCabecalho2.Text					= "Propriedades";

			this.cpoTabProduto.Text						= "Produtos";
			this.lblProdutos.Text						= "Itens";

			this.componDgProdutosAutoID.Text					= "Id";
			this.componDgProdutosDescricaoMaterial.Text			= "Material";
			this.componDgProdutosCFOPItem.Text					= "CFOP";
			this.componDgProdutosQuantidade.Text				= "Qtd";
			this.componDgProdutosUnidadeItem.Text				= "U.M.";
			this.componDgProdutosValorUnitario.Text				= "Valor Unitário";
			this.componDgProdutosValorTotal.Text				= "Valor Total";
			this.componDgProdutosBaseCalculoICMS.Text			= "Base Calc ICMS";
			this.componDgProdutosAliquotaICMS.Text				= "Alíq ICMS";
			this.componDgProdutosValorICMS.Text					= "Valor ICMS";
			this.componDgProdutosAliquotaIPI.Text				= "Alíq IPI";
			this.componDgProdutosValorIPI.Text					= "Valor IPI";
			this.componDgProdutosNFSItem.Text					= "Item de NFS";


			this.cpoTabServico.Text						= "Serviços";
			this.lblServicos.Text						= "Itens";
			
			this.lblMunicipioPrestacaoServico.Text		= "Município de Prestação";
			this.lblDataExecucaoServico.Text			= "Data de Confirmação do Serviço";
			this.componDgServicosAutoID.Text					= "Id";
			this.componDgServicosServicoItem.Text				= "Serviço";
			this.componDgServicosQuantidade.Text				= "Qtd";
			this.componDgServicosUnidadeItem.Text				= "U.M.";
			this.componDgServicosValorUnitario.Text				= "Valor Unitário";
			this.componDgServicosValorTotal.Text				= "Valor Total";
			this.componDgServicosNFSItem.Text					= "Item de NFS";
			
			this.cpoTabObservacoes.Text					= "Observações";
			this.lblObservacaoGeralNota.Text			= "Texto do Documento";
			this.lblObservacoes.Text					= "";
			this.lblObservacao2.Text					= "Observação de NF";
			this.lblObservacaoNotasFilhas.Text			= "";

			this.cpoTabTicket.Text						= "Tickets";
			this.lblListaTickets.Text					= "Itens";
			
			this.componDgListaTicketsAutoId.Text				= "Id";
			this.componDgListaTicketsNFS.Text					= "NFSaida";
			this.componDgListaTicketsTicketPA.Text				= "TicketPA";

			this.cpoTabImpostoRetido.Text				= "Imposto Retido";
			this.lblImpostos.Text						= "Itens";
			this.componDgImpostosAutoID.Text					= "Id";
			this.componDgImpostosNFSOrigem.Text					= "NFSOrigem";
			this.componDgImpostosImpostoNota.Text				= "Imposto";
			this.componDgImpostosPercentual.Text				= "Percentual";
			this.componDgImpostosPercentualBaseCalculo.Text		= "% BC";
			this.componDgImpostosValorBaseCalculo.Text			= "BC";
			this.componDgImpostosValor.Text						= "Valor";

			this.cpoTabDadosTransporte.Text				= "Transporte";
			this.cpoTabSubDadosTransporte.Text			= "Dados Básicos";

			this.lblRemetente.Text						= "Remetente";
			this.lblDestinatario.Text					= "Destinatário";
			this.lblRedespacho.Text						= "Redespacho";
			this.lblExpedidorCarga.Text					= "Contratante do Serviço Logístico";
			this.lblRecebedorCarga.Text					= "Destinatário do Serviço Logístico";
			this.lblNaturezaCarga.Text					= "Descrição da Natureza da Carga";
			this.lblTipoServicoTransporteNota.Text		= "Tipo de Serviço";
			this.lblFormaPagamento.Text					= "Indicador do Tipo de Pagamento";
			this.lblColeta.Text							= "Endereço Coleta";
			this.lblEntrega.Text						= "Endereço Entrega";
			this.lblLocalEntrega.Text					= "Local de Entrega";
			this.componRedespachoFretePago.Text			= "Redespacho com impacto de frete";
			this.componCosignatarioFretePago.Text		= "Cosignatário com impacto de frete";

			this.cpoTabSubDadosTransporteFinsOpCom.Text	= "Fins Operacionais/Comerciais";
			this.lblCaracteristicaAdicionalTranspo.Text	= "Característica Adicional de Transporte";
			this.lblCaracteristicaAdicionalServico.Text	= "Característica Adicional de Serviço";
			this.lblTipoDataProgramadaEntrega.Text		= "Tipo de Data de Programação da Entrega";
			this.lblDataProgramadaEntrega.Text			= "Data Programada de Entrega";
			this.lblDataFinalProgramadaEntrega.Text		= "Data Final Programada de Entrega";
			this.lblTipoHoraProgramadaEntrega.Text		= "Tipo de Hora de Entrega";
			this.lblHoraProgramadaEntrega.Text			= "Hora Programada de Entrega Início";
			this.lblHoraFinalProgramadaEntrega.Text		= "Hora Programada de Entrega Fim";
			this.lblMunicipioOrigemCalculoFrete.Text	= "Município Origem do Frete";
			this.lblMunicipioDestinoCalculoFrete.Text	= "Município Destino do Frete";
			this.lblObservacaoCTe.Text					= "Observação da Nota";

			this.cpoTabSubDadosTransporteFluxo.Text		= "Fluxo";
			this.lblCodigoOrigemTransporte.Text			= "Código de Origem";
			this.lblPontosPassagem.Text					= "Itens Fluxo";
			this.lblVeiculos.Text						= "Itens Veículos";

			this.cpoTabSubDadosTransporteDocOriginar.Text	= "Rodo Carga Fracionada/Outros Transporte";
			this.lblProdutoPredominanteTransporte.Text		= "Produto Predominante";
			this.lblOutrasCaracteristicasCarga.Text			= "Outras Características da Carga";
			this.lblDocumentosOriginarios.Text				= "Itens Doc Originários";

			this.cpoTabSubDadosTransporteSeguroModal.Text	= "Seguro/Modal Rodoviário";
			this.lblRNTRC.Text								= "Código Agência Nacional de Transporte Terrestre";
			this.lblDataPrevistaEntregaTransporte.Text		= "Data Prevista de Entrega das Mercadorias";
			this.lblCTRB.Text								= "Número do CTRB";
			this.lblSerieCTRB.Text							= "Número de Série do CTRB";
			this.componLotacao.Text							= "Transportadora deverá colocar lacres";
			this.componRetirada.Text						= "Transportadora deverá entregar as mercadorias";
			this.lblDetalhesRetirada.Text					= "Informações de Horário";
			this.lblSegurosCarga.Text						= "Itens Seguros das Mercadorias";

			this.cpoTabSubDadosTransporteModelo08.Text	= "Modelo 08";
			this.lblValorDespacho.Text						= "Despacho de Trânsito Aduaneiro, de Imposto e Outros";
			this.lblValorOutros.Text						= "Outros Serviços";
			this.lblValorPedagio.Text						= "Pedágio";
			this.lblValorSECCAT.Text						= "Serviço de Coleta, Entrega, Carga/Descarga, Transbordo ou Translado de Cargas em Circuito Aduaneiro de Terminal";

			this.cpoTabCreditoDebitoComplementar.Text	= "Crédito/Débito Complementar";
			this.lblCreditosDebitosComplementares.Text	= "Itens Crédito/Débito";
			this.componDgCreditosDebitosComplementaresAutoId.Text	= "Id";
			this.componDgCreditosDebitosComplementaresNotaFiscalSaida.Text	= "NF Saida";
			this.componDgCreditosDebitosComplementaresCreditoDebitoComplementar.Text	= "Crédito/Débito";
			this.componDgCreditosDebitosComplementaresValor.Text	= "Valor";

			this.cpoTabNotaFiscalReferencia.Text		= "NF Referência";
			this.lblNFSReferenciadas.Text				= "Itens NF Referenciada";
			this.componDgNFSReferenciadasAutoId.Text	= "Id";
			this.componDgNFSReferenciadasNotaFiscalComplementar.Text	= "Nota Fiscal Complementar";
			this.componDgNFSReferenciadasNotaFiscalReferencia.Text		= "Nota Fiscal Referência";
			this.lblNFEReferenciadas.Text				= "Itens NF Entrada Referenciada";
			this.componDgNFEReferenciadasAutoId.Text	= "Id";
			this.componDgNFEReferenciadasNFSReferenciadora.Text		= "NF Saída";
			this.componDgNFEReferenciadasNFEReferenciada.Text		= "NF Entrada Referenciada";
			
			this.cpoTabProcessosDAE.Text				= "Processos/DAE";
			this.lblProcessosReferenciados.Text			= "Itens Processos Referenciados";
			this.componDgProcessosReferenciadosAutoId.Text			= "Id";
			this.componDgProcessosReferenciadosNotaFiscal.Text		= "NF Saída";
			this.componDgProcessosReferenciadosNumero.Text			= "Número";
			this.componDgProcessosReferenciadosOrigem.Text			= "Origem";
			this.lblDocumentosArrecadacaoReferenciados.Text	   = "Itens DAEs Referenciados";
			this.componDgDocumentosArrecadacaoReferenciadosAutoId.Text   = "ID";
			this.componDgDocumentosArrecadacaoReferenciadosNotaFiscal.Text   = "NF Saída";
			this.componDgDocumentosArrecadacaoReferenciadosNumeroDocumento.Text = "Número Documento";
			this.componDgDocumentosArrecadacaoReferenciadosValor.Text   = "Valor";
			this.componDgDocumentosArrecadacaoReferenciadosDataVencimento.Text   = "Data Vencimento";
			

			this.cpoTabLancamentoContabil.Text			= "Lançamento Contábil";
			this.lblPreLancamentosContabeis.Text		= "Itens Lançamentos";
			this.componDgPreLancamentosContabeisAutoId.Text			= "Id";
			this.componDgPreLancamentosContabeisContaDebito.Text		= "Conta Débito";
			this.componDgPreLancamentosContabeisContaCredito.Text		= "Conta Crédito";
			this.componDgPreLancamentosContabeisValor.Text			= "Valor";
			this.componDgPreLancamentosContabeisClassificacao.Text	= "Classificação";
			this.componDgPreLancamentosContabeisNFSOrigem.Text		= "NF Saída";

			this.btnTotalDocumento.Text					= "Total NF";
			this.btnValorTotalDocumento.Text			= "";
			this.btnTotalLancado.Text					= "Totalizado";
			this.btnValorTotalLancado.Text				= "";
			this.btnPendente.Text						= "Pendente";
			this.btnValorTotalPendente.Text				= "";


			this.cpoTabApuracaoResultados.Text			= "Apuração de Resultados";
			this.lblApuracao.Text						= "Itens Apuração";
			this.componDgApuracaoContaApuracao.Text		= "Conta Apuração";
			this.componDgApuracaoCentroApuracao.Text	= "Centro Apuração";
			this.componDgApuracaoDocumentoApuracao.Text	= "Documento Apuração";
			this.componDgApuracaoProjeto.Text			= "Projeto";
			this.componDgApuracaoValor.Text				= "Valor";
			this.componDgApuracaoHistorico.Text			= "Histórico";


			this.cpoTabExportacao.Text							= "Exportação";
			this.lblEmbarqueUF.Text								= "UF Embarque";
			this.lblEmbarqueLocal.Text							= "Local de Embarque";
			this.componLoteExportacaoNota.Text					= "Lote Embarcado";
			this.lblLoteExportacaoNota.Text						= "Lote Embarcado";
			this.lblRegistroExportacao.Text						= "Registro de Exportação";
			this.lblDeclaracaoExportacao.Text					= "Declaração de Exportação";
			this.lblAtoConcessiorioDrawback.Text				= "Ato Concessório Drawback";
			this.lblNaturezaExportacao.Text						= "Natureza de Exportação";
			this.lblChaveAcessoNFeExportIndireta.Text			= "Chave de Acesso da NFe";

			this.cpoTabControleEmpreiteiros.Text				= "Empreiteiros";
			this.lblEmpreiteiro.Text							= "Empreiteiro";
			this.lblEmpreiteiroVolumeDescarregado.Text			= "Volume Descarregado";
			this.lblEmpreiteiroValorUnitarioVolume.Text			= "Valor Unitário Volume";
			this.lblEmpreiteiroPesoDescarregado.Text			= "Peso Descarregado";
			this.lblEmpreiteiroValorUnitarioPeso.Text			= "Valor Unitário Peso";
			this.lblEmpreiteiroValorTotal.Text					= "Valor Total";
			this.lblEmpreiteiroValorCTRC.Text					= "(=) Valor Total CTRC";
			this.lblEmpreiteiroData.Text						= "Data";
			this.lblEmpreiteiroContaApuracao.Text				= "Conta de Apuração";
			this.lblEmpreiteiroCentroResultado.Text				= "Centro de Resultado";

			this.cpoTabSilvicultura.Text						= "Silvicultura";
			this.lblRomaneio.Text								= "Romaneio";


			this.cpoTabDrawback.Text							= "Drawback";
			this.lblProcessosReferenciadosDrawback.Text			= "Itens Processos Referenciados";
			this.componDgProcessosReferenciadosDrawbackAutoId.Text   = "ID";
			this.componDgProcessosReferenciadosDrawbackNotaFiscal.Text   = "NF Saída";
			this.componDgProcessosReferenciadosDrawbackNumero.Text   = "Número";
			this.componDgProcessosReferenciadosDrawbackOrigem.Text   = "Origem";

			this.lblValorTotalProdutos.Text							= "Valor Total Produtos";
			this.lblValorTotalServicos.Text							= "Valor Total Serviços";

			this.lblChaveAcessoNFe.Text								= "Chave de Acesso da NFe";
			this.lblMotivoCancelamento.Text							= "Ocorrência pelo cancelamento da NFe";
			this.lblResponsavelCancelamento.Text					= "Responsável pelo Cancelamento";
			this.componAlteracaoAfetaContasReceber.Text				= "Alteração NFe Afeta Contas a Receber";
			this.lblBaseCalculoCOFINS.Text							= "Base Cálculo COFINS";
			this.lblBaseCalculoPIS.Text								= "Base Cálculo PIS";
			this.lblBaseCalculoICMS.Text							= "Base Cálculo ICMS";
		}

		/// <summary>
		/// Binds the pre-entry grid's lookup columns to models built from class hierarchies. This
		/// must run before those columns are used, or their choosers have no model to list from.
		/// </summary>
		private void InitializeIndependentChoosers()
		{
			string[] ClassName = { "SGE:IO.NFSaida.GtClassificacaoPlanoDeContasContabil" };
			PDataCareerData dados = CDataCareer.GetInstance.GetHierarchy( ClassName );
			HModel _modelo = MManagerClient.GetInstance.GetModel( dados );

			// The classification column gets its own model, built from the classification
			// hierarchy.
			this.componDgPreLancamentosContabeisClassificacao.SetModel = _modelo;

			string[] classNameConta = { "SGE:CA.GtContaContabil" };
			PDataCareerData dadosConta = CDataCareer.GetInstance.GetHierarchy( classNameConta );
			_modelo = MManagerClient.GetInstance.GetModel( dadosConta );

			// Debit and credit share one model instance, so both columns list accounts from the
			// same hierarchy.
			this.componDgPreLancamentosContabeisContaCredito.SetModel = _modelo;
			this.componDgPreLancamentosContabeisContaDebito.SetModel = _modelo;
		}
	}
}
