using PelsaZa.OfficeManager.Entidade;
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de saída (tabela notasfiscaissaida).</summary>
	public class NotaFiscalSaida : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DataEmissao_Name = "DataEmissao";
		public const string ValorTotalNota_Name = "ValorTotalNota";
		public const string AgenteComercialNota_Name = "AgenteComercialNota";
		public const string TipoOperacaoNota_Name = "TipoOperacaoNota";
		public const string ClienteNota_Name = "ClienteNota";
		public const string EmpresaNota_Name = "EmpresaNota";
		public const string Serie_Name = "Serie";
		public const string ModeloDocumento_Name = "ModeloDocumento";
		public const string SituacaoFiscal_Name = "SituacaoFiscal";
		public const string FinalidadeEmissao_Name = "FinalidadeEmissao";
		public const string Cancelada_Name = "Cancelada";
		public const string ChaveAcessoNFe_Name = "ChaveAcessoNFe";
		public const string DataExecucaoServico_Name = "DataExecucaoServico";
		public const string CfopNota_Name = "CfopNota";
		public const string CondicaoPagamentoNota_Name = "CondicaoPagamentoNota";
		public const string ResponsavelFrete_Name = "ResponsavelFrete";
		public const string ValorTotalServicos_Name = "ValorTotalServicos";
		public const string ValorTotalDescontoComercial_Name = "ValorTotalDescontoComercial";
		public const string ValorTotalICMSDesoneracao_Name = "ValorTotalICMSDesoneracao";
		public const string ValorFrete_Name = "ValorFrete";
		public const string ValorSeguro_Name = "ValorSeguro";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string ValorTotalICMS_Name = "ValorTotalICMS";
		public const string ValorTotalIPI_Name = "ValorTotalIPI";
		public const string ValorTotalISS_Name = "ValorTotalISS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string ValorTotalPIS_Name = "ValorTotalPIS";
		public const string BaseCalculoCOFINS_Name = "BaseCalculoCOFINS";
		public const string ValorTotalCOFINS_Name = "ValorTotalCOFINS";
		public const string Observacoes_Name = "Observacoes";
		public const string Despesas_Name = "Despesas";
		public const string ImportadaEF_Name = "ImportadaEF";
		public const string TransportadorNota_Name = "TransportadorNota";
		public const string EnderecoEntrega_Name = "EnderecoEntrega";
		public const string NotaFiscalEntradaNota_Name = "NotaFiscalEntradaNota";
		public const string AliquotaICMSFrete_Name = "AliquotaICMSFrete";
		public const string BaseCalculoSubstituicao_Name = "BaseCalculoSubstituicao";
		public const string ValorICMSSubstituicao_Name = "ValorICMSSubstituicao";
		public const string ValorTotalProdutos_Name = "ValorTotalProdutos";
		public const string ContingenciaData_Name = "ContingenciaData";
		public const string ContingenciaJustificativa_Name = "ContingenciaJustificativa";
		public const string DataSaida_Name = "DataSaida";
		public const string HoraSaida_Name = "HoraSaida";
		public const string DescricaoCFOP_Name = "DescricaoCFOP";
		public const string EmbarqueLocal_Name = "EmbarqueLocal";
		public const string EmbarqueUF_Name = "EmbarqueUF";
		public const string EmpresaDestino_Name = "EmpresaDestino";
		public const string Fornecedor_Name = "Fornecedor";
		public const string FornecedorNFE_Name = "FornecedorNFE";
		public const string Especie_Name = "Especie";
		public const string Marca_Name = "Marca";
		public const string NumeroVolumes_Name = "NumeroVolumes";
		public const string QuantidadeVolumes_Name = "QuantidadeVolumes";
		public const string PesoBruto_Name = "PesoBruto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string Placa_Name = "Placa";
		public const string UFPlacaTransportador_Name = "UFPlacaTransportador";
		public const string TransportadorNome_Name = "TransportadorNome";
		public const string MunicipioPrestacaoServico_Name = "MunicipioPrestacaoServico";
		public const string ObservacaoNotasFilhas_Name = "ObservacaoNotasFilhas";
		public const string OrdemCompraCliente_Name = "OrdemCompraCliente";
		public const string MeioPagamentoNota_Name = "MeioPagamentoNota";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisSaida");

		public NotaFiscalSaida(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public decimal ValorTotalNota { get { return GetDecimal(ValorTotalNota_Name); } set { SetSProperty(ValorTotalNota_Name, value); } }
		public AgenteComercial AgenteComercialNota { get { return GetObject<AgenteComercial>(AgenteComercialNota_Name); } set { SetObject(AgenteComercialNota_Name, value); } }
		public TipoOperacaoNF TipoOperacaoNota { get { return GetObject<TipoOperacaoNF>(TipoOperacaoNota_Name); } set { SetObject(TipoOperacaoNota_Name, value); } }
		public Cliente ClienteNota { get { return GetObject<Cliente>(ClienteNota_Name); } set { SetObject(ClienteNota_Name, value); } }
		public Empresa EmpresaNota { get { return GetObject<Empresa>(EmpresaNota_Name); } set { SetObject(EmpresaNota_Name, value); } }
		public SerieNotaFiscal Serie { get { return GetObject<SerieNotaFiscal>(Serie_Name); } set { SetObject(Serie_Name, value); } }
		public ModeloDocumentoFiscal ModeloDocumento { get { return GetObject<ModeloDocumentoFiscal>(ModeloDocumento_Name); } set { SetObject(ModeloDocumento_Name, value); } }
		public string SituacaoFiscal { get { return GetString(SituacaoFiscal_Name); } set { SetSProperty(SituacaoFiscal_Name, value); } }
		public short FinalidadeEmissao { get { return GetShort(FinalidadeEmissao_Name); } set { SetSProperty(FinalidadeEmissao_Name, value); } }
		public bool Cancelada { get { return GetBool(Cancelada_Name); } set { SetSProperty(Cancelada_Name, value); } }
		public string ChaveAcessoNFe { get { return GetString(ChaveAcessoNFe_Name); } set { SetSProperty(ChaveAcessoNFe_Name, value); } }
		public DateTime DataExecucaoServico { get { return GetDate(DataExecucaoServico_Name); } set { SetSProperty(DataExecucaoServico_Name, value); } }
		public CFOp CfopNota { get { return GetObject<CFOp>(CfopNota_Name); } set { SetObject(CfopNota_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoNota { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoNota_Name); } set { SetObject(CondicaoPagamentoNota_Name, value); } }
		public string ResponsavelFrete { get { return GetString(ResponsavelFrete_Name); } set { SetSProperty(ResponsavelFrete_Name, value); } }
		public decimal ValorTotalServicos { get { return GetDecimal(ValorTotalServicos_Name); } set { SetSProperty(ValorTotalServicos_Name, value); } }
		public decimal ValorTotalDescontoComercial { get { return GetDecimal(ValorTotalDescontoComercial_Name); } set { SetSProperty(ValorTotalDescontoComercial_Name, value); } }
		public decimal ValorTotalICMSDesoneracao { get { return GetDecimal(ValorTotalICMSDesoneracao_Name); } set { SetSProperty(ValorTotalICMSDesoneracao_Name, value); } }
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public decimal ValorSeguro { get { return GetDecimal(ValorSeguro_Name); } set { SetSProperty(ValorSeguro_Name, value); } }
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal ValorTotalICMS { get { return GetDecimal(ValorTotalICMS_Name); } set { SetSProperty(ValorTotalICMS_Name, value); } }
		public decimal ValorTotalIPI { get { return GetDecimal(ValorTotalIPI_Name); } set { SetSProperty(ValorTotalIPI_Name, value); } }
		public decimal ValorTotalISS { get { return GetDecimal(ValorTotalISS_Name); } set { SetSProperty(ValorTotalISS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal ValorTotalPIS { get { return GetDecimal(ValorTotalPIS_Name); } set { SetSProperty(ValorTotalPIS_Name, value); } }
		public decimal BaseCalculoCOFINS { get { return GetDecimal(BaseCalculoCOFINS_Name); } set { SetSProperty(BaseCalculoCOFINS_Name, value); } }
		public decimal ValorTotalCOFINS { get { return GetDecimal(ValorTotalCOFINS_Name); } set { SetSProperty(ValorTotalCOFINS_Name, value); } }
		public string Observacoes { get { return GetString(Observacoes_Name); } set { SetSProperty(Observacoes_Name, value); } }
		public decimal Despesas { get { return GetDecimal(Despesas_Name); } set { SetSProperty(Despesas_Name, value); } }
		public bool ImportadaEF { get { return GetBool(ImportadaEF_Name); } set { SetSProperty(ImportadaEF_Name, value); } }
		public ItensNFSProduto NotaFiscalDoItem { get { ItensNFSProduto c = new ItensNFSProduto(brabevexPb); c.FilterByNFSItem(this); c.LoadSet(); return c; } }
		public Credor TransportadorNota { get { return GetObject<Credor>(TransportadorNota_Name); } set { SetObject(TransportadorNota_Name, value); } }
		public EnderecoEntrega EnderecoEntrega { get { return GetObject<EnderecoEntrega>(EnderecoEntrega_Name); } set { SetObject(EnderecoEntrega_Name, value); } }
		public NotaFiscalEntrada NotaFiscalEntradaNota { get { return GetObject<NotaFiscalEntrada>(NotaFiscalEntradaNota_Name); } set { SetObject(NotaFiscalEntradaNota_Name, value); } }
		public decimal AliquotaICMSFrete { get { return GetDecimal(AliquotaICMSFrete_Name); } set { SetSProperty(AliquotaICMSFrete_Name, value); } }
		public decimal BaseCalculoSubstituicao { get { return GetDecimal(BaseCalculoSubstituicao_Name); } set { SetSProperty(BaseCalculoSubstituicao_Name, value); } }
		public decimal ValorICMSSubstituicao { get { return GetDecimal(ValorICMSSubstituicao_Name); } set { SetSProperty(ValorICMSSubstituicao_Name, value); } }
		public decimal ValorTotalProdutos { get { return GetDecimal(ValorTotalProdutos_Name); } set { SetSProperty(ValorTotalProdutos_Name, value); } }
		public DateTime ContingenciaData { get { return GetDate(ContingenciaData_Name); } set { SetSProperty(ContingenciaData_Name, value); } }
		public string ContingenciaJustificativa { get { return GetString(ContingenciaJustificativa_Name); } set { SetSProperty(ContingenciaJustificativa_Name, value); } }
		public DateTime DataSaida { get { return GetDate(DataSaida_Name); } set { SetSProperty(DataSaida_Name, value); } }
		public string HoraSaida { get { return GetString(HoraSaida_Name); } set { SetSProperty(HoraSaida_Name, value); } }
		public string DescricaoCFOP { get { return GetString(DescricaoCFOP_Name); } set { SetSProperty(DescricaoCFOP_Name, value); } }
		public string EmbarqueLocal { get { return GetString(EmbarqueLocal_Name); } set { SetSProperty(EmbarqueLocal_Name, value); } }
		public Estado EmbarqueUF { get { return GetObject<Estado>(EmbarqueUF_Name); } set { SetObject(EmbarqueUF_Name, value); } }
		public Empresa EmpresaDestino { get { return GetObject<Empresa>(EmpresaDestino_Name); } set { SetObject(EmpresaDestino_Name, value); } }
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		public Credor FornecedorNFE { get { return GetObject<Credor>(FornecedorNFE_Name); } set { SetObject(FornecedorNFE_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		public string Marca { get { return GetString(Marca_Name); } set { SetSProperty(Marca_Name, value); } }
		public string NumeroVolumes { get { return GetString(NumeroVolumes_Name); } set { SetSProperty(NumeroVolumes_Name, value); } }
		public string QuantidadeVolumes { get { return GetString(QuantidadeVolumes_Name); } set { SetSProperty(QuantidadeVolumes_Name, value); } }
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public string Placa { get { return GetString(Placa_Name); } set { SetSProperty(Placa_Name, value); } }
		public string UFPlacaTransportador { get { return GetString(UFPlacaTransportador_Name); } set { SetSProperty(UFPlacaTransportador_Name, value); } }
		public string TransportadorNome { get { return GetString(TransportadorNome_Name); } set { SetSProperty(TransportadorNome_Name, value); } }
		public Municipio MunicipioPrestacaoServico { get { return GetObject<Municipio>(MunicipioPrestacaoServico_Name); } set { SetObject(MunicipioPrestacaoServico_Name, value); } }
		public string ObservacaoNotasFilhas { get { return GetString(ObservacaoNotasFilhas_Name); } set { SetSProperty(ObservacaoNotasFilhas_Name, value); } }
		public string OrdemCompraCliente { get { return GetString(OrdemCompraCliente_Name); } set { SetSProperty(OrdemCompraCliente_Name, value); } }
		public ItensNFSServico NotaFiscalDoItemServico { get { ItensNFSServico c = new ItensNFSServico(brabevexPb); c.FilterByNFSItem(this); c.LoadSet(); return c; } }
		public TipoOperacaoNF MeioPagamentoNota { get { return GetObject<TipoOperacaoNF>(MeioPagamentoNota_Name); } set { SetObject(MeioPagamentoNota_Name, value); } }
	}
}
