/*
 * Maps one NotasFiscaisEntrada record onto typed properties: scalar values go through GetString,
 * GetInt, GetShort, GetDecimal, GetDate or GetBool and back through SetSProperty, while links to
 * other entities go through GetObject<T> and SetObject, each keyed by its _Name constant except
 * AutoID. A single static definition with a six-column key is shared by every instance. The
 * product item, service item, CreditosDebitos and tax collections are not stored on the object;
 * each is rebuilt by filtering its own collection type on this note and loading it. Each setter
 * writes only its own value, so totals, taxes and descriptions are never derived from one another
 * here.
 */
using PelsaZa.OfficeManager.Entidade;
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de entrada (tabela notasfiscaisentrada).</summary>
	public class NotaFiscalEntrada : BrabevexPersistentObject
	{
		/// <summary>
		/// These strings, not the property names, are what each getter and setter passes, so
		/// renaming a property leaves its storage unchanged while editing a string points the
		/// property at a different name.
		/// </summary>
		public const string EmpresaNota_Name = "EmpresaNota";
		public const string Fornecedor_Name = "Fornecedor";
		public const string Numero_Name = "Numero";
		public const string Serie_Name = "Serie";
		public const string TipoNFE_Name = "TipoNFE";
		public const string StatusNota_Name = "StatusNota";
		public const string ModeloDocumento_Name = "ModeloDocumento";
		public const string SituacaoFiscal_Name = "SituacaoFiscal";
		public const string FinalidadeEmissao_Name = "FinalidadeEmissao";
		public const string ChaveAcessoNFe_Name = "ChaveAcessoNFe";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataRecebimento_Name = "DataRecebimento";
		public const string DataExecucaoServico_Name = "DataExecucaoServico";
		/// <summary>
		/// The string here is "CFOPNota", whereas NotaFiscalSaida spells its constant "CfopNota";
		/// code that moves names between the two classes must use each class's own constant.
		/// </summary>
		public const string CFOPNota_Name = "CFOPNota";
		public const string CondicaoPagamentoNota_Name = "CondicaoPagamentoNota";
		public const string ResponsavelFrete_Name = "ResponsavelFrete";
		public const string ValorTotal_Name = "ValorTotal";
		public const string ValorProdutos_Name = "ValorProdutos";
		public const string ValorServicos_Name = "ValorServicos";
		public const string Desconto_Name = "Desconto";
		public const string Despesas_Name = "Despesas";
		public const string ValorFrete_Name = "ValorFrete";
		public const string ValorSeguro_Name = "ValorSeguro";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string ValorICMS_Name = "ValorICMS";
		public const string ValorIPI_Name = "ValorIPI";
		public const string ValorISS_Name = "ValorISS";
		public const string BaseCalculoPIS_Name = "BaseCalculoPIS";
		public const string ValorPIS_Name = "ValorPIS";
		public const string BaseCalculoCofins_Name = "BaseCalculoCofins";
		public const string ValorCofins_Name = "ValorCofins";
		public const string TotalImpostosRetidos_Name = "TotalImpostosRetidos";
		/// <summary>
		/// The import group stores, separately for PIS and COFINS, a base, an amount paid and a
		/// payment date; no amount is computed from its base in this class.
		/// </summary>
		public const string BaseCalculoPISImportacao_Name = "BaseCalculoPISImportacao";
		public const string ValorPagoPISImportacao_Name = "ValorPagoPISImportacao";
		public const string DataPagamentoPISImportacao_Name = "DataPagamentoPISImportacao";
		public const string BaseCalculoCOFINSImportacao_Name = "BaseCalculoCOFINSImportacao";
		public const string ValorPagoCOFINSImportacao_Name = "ValorPagoCOFINSImportacao";
		public const string DataPagamentoCOFINSImportacao_Name = "DataPagamentoCOFINSImportacao";
		public const string LocalExecucaoServico_Name = "LocalExecucaoServico";
		public const string Observacao_Name = "Observacao";
		public const string ImportadaEF_Name = "ImportadaEF";
		public const string SistemaOrigem_Name = "SistemaOrigem";
		public const string TipoOperacaoNota_Name = "TipoOperacaoNota";
		public const string TransportadorNota_Name = "TransportadorNota";
		public const string EnderecoFornecedor_Name = "EnderecoFornecedor";
		public const string MunicipioPrestacaoServico_Name = "MunicipioPrestacaoServico";
		public const string NaturezaOperacaoISS_Name = "NaturezaOperacaoISS";
		public const string BaseSubstituicaoTributaria_Name = "BaseSubstituicaoTributaria";
		public const string ValorSubstituicaoTributaria_Name = "ValorSubstituicaoTributaria";
		public const string ContingenciaData_Name = "ContingenciaData";
		public const string ContingenciaJustificativa_Name = "ContingenciaJustificativa";
		public const string DescricaoCFOP_Name = "DescricaoCFOP";
		public const string HoraEntrada_Name = "HoraEntrada";
		public const string Especie_Name = "Especie";
		public const string Marca_Name = "Marca";
		public const string NumeroVolumes_Name = "NumeroVolumes";
		public const string QuantidadeVolumes_Name = "QuantidadeVolumes";
		public const string PesoBruto_Name = "PesoBruto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string PlacaTransportador_Name = "PlacaTransportador";
		public const string UFPlacaTransportador_Name = "UFPlacaTransportador";
		public const string TransportadorNome_Name = "TransportadorNome";
		/// <summary>
		/// Key receives six columns: company, supplier, number, series, TipoNFE and issue date. For
		/// example, two notes from one supplier, both number 100 and series "1", still differ in
		/// this tuple if only their DataEmissao differs. Changing any of these six properties
		/// therefore changes the record's key tuple.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisEntrada")
			.Key(EmpresaNota_Name, Fornecedor_Name, Numero_Name, Serie_Name, TipoNFE_Name, DataEmissao_Name);

		/// <summary>
		/// The broker goes to the base; the collection properties later build their sets on the
		/// inherited brabevexPb field.
		/// </summary>
		public NotaFiscalEntrada(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is unused; every caller gets the same static definition that Def
		/// returns.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Reference properties such as this one use GetObject&lt;T&gt; and SetObject; turning one
		/// into a scalar, or the reverse, means switching both the getter and the setter call.
		/// </summary>
		public Empresa EmpresaNota { get { return GetObject<Empresa>(EmpresaNota_Name); } set { SetObject(EmpresaNota_Name, value); } }
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		/// <summary>
		/// Numero is an int and one of the six key columns.
		/// </summary>
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// Serie is a plain string here, while NotaFiscalSaida.Serie is a SerieNotaFiscal
		/// reference, so a value cannot be assigned straight from one to the other.
		/// </summary>
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public string TipoNFE { get { return GetString(TipoNFE_Name); } set { SetSProperty(TipoNFE_Name, value); } }
		public string StatusNota { get { return GetString(StatusNota_Name); } set { SetSProperty(StatusNota_Name, value); } }
		public ModeloDocumentoFiscal ModeloDocumento { get { return GetObject<ModeloDocumentoFiscal>(ModeloDocumento_Name); } set { SetObject(ModeloDocumento_Name, value); } }
		public string SituacaoFiscal { get { return GetString(SituacaoFiscal_Name); } set { SetSProperty(SituacaoFiscal_Name, value); } }
		/// <summary>
		/// The setter takes a short, so an int value needs an explicit cast before assignment, for
		/// example (short)1.
		/// </summary>
		public short FinalidadeEmissao { get { return GetShort(FinalidadeEmissao_Name); } set { SetSProperty(FinalidadeEmissao_Name, value); } }
		public string ChaveAcessoNFe { get { return GetString(ChaveAcessoNFe_Name); } set { SetSProperty(ChaveAcessoNFe_Name, value); } }
		/// <summary>
		/// DateTime is a value type, so this property cannot hold null; it is also the last of the
		/// six key columns.
		/// </summary>
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public DateTime DataRecebimento { get { return GetDate(DataRecebimento_Name); } set { SetSProperty(DataRecebimento_Name, value); } }
		public DateTime DataExecucaoServico { get { return GetDate(DataExecucaoServico_Name); } set { SetSProperty(DataExecucaoServico_Name, value); } }
		/// <summary>
		/// The CFOP reference and the DescricaoCFOP string are separate columns; assigning CFOPNota
		/// leaves DescricaoCFOP as it was.
		/// </summary>
		public CFOp CFOPNota { get { return GetObject<CFOp>(CFOPNota_Name); } set { SetObject(CFOPNota_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoNota { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoNota_Name); } set { SetObject(CondicaoPagamentoNota_Name, value); } }
		public string ResponsavelFrete { get { return GetString(ResponsavelFrete_Name); } set { SetSProperty(ResponsavelFrete_Name, value); } }
		/// <summary>
		/// The money values are stored exactly as assigned: setting ValorProdutos to 100 and
		/// ValorFrete to 10 leaves ValorTotal unchanged until the caller sets it to 110 or any
		/// other figure.
		/// </summary>
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal ValorProdutos { get { return GetDecimal(ValorProdutos_Name); } set { SetSProperty(ValorProdutos_Name, value); } }
		public decimal ValorServicos { get { return GetDecimal(ValorServicos_Name); } set { SetSProperty(ValorServicos_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal Despesas { get { return GetDecimal(Despesas_Name); } set { SetSProperty(Despesas_Name, value); } }
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public decimal ValorSeguro { get { return GetDecimal(ValorSeguro_Name); } set { SetSProperty(ValorSeguro_Name, value); } }
		/// <summary>
		/// Each tax base and its value are independent columns; nothing here applies a rate, so a
		/// base of 1000 does not produce any ValorICMS by itself.
		/// </summary>
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal ValorIPI { get { return GetDecimal(ValorIPI_Name); } set { SetSProperty(ValorIPI_Name, value); } }
		public decimal ValorISS { get { return GetDecimal(ValorISS_Name); } set { SetSProperty(ValorISS_Name, value); } }
		public decimal BaseCalculoPIS { get { return GetDecimal(BaseCalculoPIS_Name); } set { SetSProperty(BaseCalculoPIS_Name, value); } }
		public decimal ValorPIS { get { return GetDecimal(ValorPIS_Name); } set { SetSProperty(ValorPIS_Name, value); } }
		public decimal BaseCalculoCofins { get { return GetDecimal(BaseCalculoCofins_Name); } set { SetSProperty(BaseCalculoCofins_Name, value); } }
		public decimal ValorCofins { get { return GetDecimal(ValorCofins_Name); } set { SetSProperty(ValorCofins_Name, value); } }
		/// <summary>
		/// TotalImpostosRetidos is not summed from the individual tax values; it holds whatever was
		/// last assigned.
		/// </summary>
		public decimal TotalImpostosRetidos { get { return GetDecimal(TotalImpostosRetidos_Name); } set { SetSProperty(TotalImpostosRetidos_Name, value); } }
		public decimal BaseCalculoPISImportacao { get { return GetDecimal(BaseCalculoPISImportacao_Name); } set { SetSProperty(BaseCalculoPISImportacao_Name, value); } }
		public decimal ValorPagoPISImportacao { get { return GetDecimal(ValorPagoPISImportacao_Name); } set { SetSProperty(ValorPagoPISImportacao_Name, value); } }
		/// <summary>
		/// Payment dates are DateTime and cannot carry null; what an empty column reads as depends
		/// on GetDate.
		/// </summary>
		public DateTime DataPagamentoPISImportacao { get { return GetDate(DataPagamentoPISImportacao_Name); } set { SetSProperty(DataPagamentoPISImportacao_Name, value); } }
		public decimal BaseCalculoCOFINSImportacao { get { return GetDecimal(BaseCalculoCOFINSImportacao_Name); } set { SetSProperty(BaseCalculoCOFINSImportacao_Name, value); } }
		public decimal ValorPagoCOFINSImportacao { get { return GetDecimal(ValorPagoCOFINSImportacao_Name); } set { SetSProperty(ValorPagoCOFINSImportacao_Name, value); } }
		public DateTime DataPagamentoCOFINSImportacao { get { return GetDate(DataPagamentoCOFINSImportacao_Name); } set { SetSProperty(DataPagamentoCOFINSImportacao_Name, value); } }
		public string LocalExecucaoServico { get { return GetString(LocalExecucaoServico_Name); } set { SetSProperty(LocalExecucaoServico_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		/// <summary>
		/// AutoID wraps the inherited AutoId directly, has no _Name constant and is not among the
		/// key columns.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
		public bool ImportadaEF { get { return GetBool(ImportadaEF_Name); } set { SetSProperty(ImportadaEF_Name, value); } }
		public string SistemaOrigem { get { return GetString(SistemaOrigem_Name); } set { SetSProperty(SistemaOrigem_Name, value); } }
		public TipoOperacaoNF TipoOperacaoNota { get { return GetObject<TipoOperacaoNF>(TipoOperacaoNota_Name); } set { SetObject(TipoOperacaoNota_Name, value); } }
		/// <summary>
		/// TransportadorNota is a Credor, the same type as Fornecedor; TransportadorNome,
		/// PlacaTransportador and UFPlacaTransportador are separate strings that assigning this
		/// reference does not fill.
		/// </summary>
		public Credor TransportadorNota { get { return GetObject<Credor>(TransportadorNota_Name); } set { SetObject(TransportadorNota_Name, value); } }
		/// <summary>
		/// Each read builds a new ItensNFEProduto on the broker, filters it on this note and calls
		/// LoadSet. A caller that iterates more than once should keep the returned collection
		/// rather than read the property again. There is no setter.
		/// </summary>
		public ItensNFEProduto ItensNotaFiscalEntrada { get { ItensNFEProduto c = new ItensNFEProduto(brabevexPb); c.FilterByNFEItem(this); c.LoadSet(); return c; } }
		/// <summary>
		/// Same build-filter-load pattern as the product items, here with ItensNFEServico filtered
		/// through FilterByNFSItem.
		/// </summary>
		public ItensNFEServico NotaFiscalDoItemServico { get { ItensNFEServico c = new ItensNFEServico(brabevexPb); c.FilterByNFSItem(this); c.LoadSet(); return c; } }
		/// <summary>
		/// EnderecoFornecedor is its own reference and is not taken from Fornecedor when that is
		/// assigned.
		/// </summary>
		public Endereco EnderecoFornecedor { get { return GetObject<Endereco>(EnderecoFornecedor_Name); } set { SetObject(EnderecoFornecedor_Name, value); } }
		public Municipio MunicipioPrestacaoServico { get { return GetObject<Municipio>(MunicipioPrestacaoServico_Name); } set { SetObject(MunicipioPrestacaoServico_Name, value); } }
		/// <summary>
		/// Links to a NaturezaOperacaoISS record; MunicipioPrestacaoServico and
		/// LocalExecucaoServico are stored apart from it.
		/// </summary>
		public NaturezaOperacaoISS NaturezaOperacaoISS { get { return GetObject<NaturezaOperacaoISS>(NaturezaOperacaoISS_Name); } set { SetObject(NaturezaOperacaoISS_Name, value); } }
		public decimal BaseSubstituicaoTributaria { get { return GetDecimal(BaseSubstituicaoTributaria_Name); } set { SetSProperty(BaseSubstituicaoTributaria_Name, value); } }
		public decimal ValorSubstituicaoTributaria { get { return GetDecimal(ValorSubstituicaoTributaria_Name); } set { SetSProperty(ValorSubstituicaoTributaria_Name, value); } }
		/// <summary>
		/// ContingenciaData and ContingenciaJustificativa are stored independently; setting the
		/// date neither requires nor fills the justification in this class.
		/// </summary>
		public DateTime ContingenciaData { get { return GetDate(ContingenciaData_Name); } set { SetSProperty(ContingenciaData_Name, value); } }
		public string ContingenciaJustificativa { get { return GetString(ContingenciaJustificativa_Name); } set { SetSProperty(ContingenciaJustificativa_Name, value); } }
		public string DescricaoCFOP { get { return GetString(DescricaoCFOP_Name); } set { SetSProperty(DescricaoCFOP_Name, value); } }
		/// <summary>
		/// HoraEntrada is a string, not part of any DateTime, so no time is combined with
		/// DataRecebimento or DataEmissao here.
		/// </summary>
		public string HoraEntrada { get { return GetString(HoraEntrada_Name); } set { SetSProperty(HoraEntrada_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		public string Marca { get { return GetString(Marca_Name); } set { SetSProperty(Marca_Name, value); } }
		/// <summary>
		/// NumeroVolumes is text while QuantidadeVolumes is an int here; NotaFiscalSaida stores
		/// QuantidadeVolumes as a string.
		/// </summary>
		public string NumeroVolumes { get { return GetString(NumeroVolumes_Name); } set { SetSProperty(NumeroVolumes_Name, value); } }
		public int QuantidadeVolumes { get { return GetInt(QuantidadeVolumes_Name); } set { SetSProperty(QuantidadeVolumes_Name, value); } }
		/// <summary>
		/// Weights are decimals stored as given; PesoLiquido is not checked against PesoBruto.
		/// </summary>
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public string PlacaTransportador { get { return GetString(PlacaTransportador_Name); } set { SetSProperty(PlacaTransportador_Name, value); } }
		public string UFPlacaTransportador { get { return GetString(UFPlacaTransportador_Name); } set { SetSProperty(UFPlacaTransportador_Name, value); } }
		public string TransportadorNome { get { return GetString(TransportadorNome_Name); } set { SetSProperty(TransportadorNome_Name, value); } }
		/// <summary>
		/// Rebuilt on every read like the item collections: a new CreditosDebitosComplementaresNFE
		/// is filtered by FilterByNFEOrigem on this note, then LoadSet is called.
		/// </summary>
		public CreditosDebitosComplementaresNFE CreditosDebitosNFE { get { CreditosDebitosComplementaresNFE c = new CreditosDebitosComplementaresNFE(brabevexPb); c.FilterByNFEOrigem(this); c.LoadSet(); return c; } }
		/// <summary>
		/// Same pattern with ImpostosNFE; the result is a fresh collection each time and has no
		/// setter.
		/// </summary>
		public ImpostosNFE ImpostoDaNFE { get { ImpostosNFE c = new ImpostosNFE(brabevexPb); c.FilterByNFEOrigem(this); c.LoadSet(); return c; } }
	}
}
