/*
 * Maps one persistent bank document: number, dates, operation, type, amount, cash accounts,
 * agreement, card brand, company filter, history and remittance data, plus cheque, card,
 * investment and re-presentation details. Scalar fields go through GetString, GetShort, GetDate,
 * GetDecimal or GetBool and are written with SetSProperty. References to other entities use
 * GetObject and SetObject, each keyed by a _Name constant that DocumentosBancos reuses for its
 * helpers. Unlike most entities in this set, its definition calls Key. ListaPagamentos is the one
 * computed member, loading the Pagamentos that point at this document on each read.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento bancário; Operacao 1 = crédito (tabela documentosbancos).</summary>
	public class DocumentoBancos : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DataLancamento_Name = "DataLancamento";
		public const string Operacao_Name = "Operacao";
		public const string Tipo_Name = "Tipo";
		public const string Data_Name = "Data";
		public const string Valor_Name = "Valor";
		public const string ContaCaixaDocumento_Name = "ContaCaixaDocumento";
		public const string ContaCaixaLancar_Name = "ContaCaixaLancar";
		public const string Convenio_Name = "Convenio";
		public const string Bandeira_Name = "Bandeira";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Historico_Name = "Historico";
		public const string LocalCheque_Name = "LocalCheque";
		public const string NomeArquivoRemessa_Name = "NomeArquivoRemessa";
		public const string NumeroBanco_Name = "NumeroBanco";
		public const string PortadorCheque_Name = "PortadorCheque";
		public const string TipoDocumentoContrapartida_Name = "TipoDocumentoContrapartida";
		public const string TipoLancamento_Name = "TipoLancamento";
		public const string TipoServicoBordero_Name = "TipoServicoBordero";
		public const string Situacao_Name = "Situacao";
		public const string DocumentoOrigem_Name = "DocumentoOrigem";
		public const string DataConciliacao_Name = "DataConciliacao";
		public const string CPMF_Name = "CPMF";
		public const string DocRecebimento_Name = "DocRecebimento";
		public const string AdiantamentoReapresentado_Name = "AdiantamentoReapresentado";
		public const string ValorReapresentado_Name = "ValorReapresentado";
		public const string NumeroDocumentoContrapartida_Name = "NumeroDocumentoContrapartida";
		public const string DocBaixa_Name = "DocBaixa";
		public const string Natureza_Name = "Natureza";
		public const string MoedaAplicacao_Name = "MoedaAplicacao";
		public const string ValorAplicado_Name = "ValorAplicado";
		public const string SituacaoAplicacao_Name = "SituacaoAplicacao";
		public const string DataVecimento_Name = "DataVecimento";
		public const string BancoCliente_Name = "BancoCliente";
		public const string AgenciaCliente_Name = "AgenciaCliente";
		public const string ContaCliente_Name = "ContaCliente";
		public const string NumeroChequeCartao_Name = "NumeroChequeCartao";
		public const string NomeTitularChequeCartao_Name = "NomeTitularChequeCartao";
		public const string CPFCNPJTitularCheque_Name = "CPFCNPJTitularCheque";
		public const string DataEmissaoCheque_Name = "DataEmissaoCheque";
		public const string DataVencimentoCheque_Name = "DataVencimentoCheque";
		public const string AlineaPrimeiraReapresentacaoCh_Name = "AlineaPrimeiraReapresentacaoCh";
		public const string DataPrimeiraReapresentacaoCh_Name = "DataPrimeiraReapresentacaoCh";
		public const string AlineaSegundaReapresentacaoCh_Name = "AlineaSegundaReapresentacaoCh";
		public const string DataSegundaReapresentacaoCh_Name = "DataSegundaReapresentacaoCh";
		public const string MesAnoValidadeCartao_Name = "MesAnoValidadeCartao";
		public const string TipoCartao_Name = "TipoCartao";

		/// <summary>
		/// The definition is built with Key over ContaCaixaDocumento, Tipo and Numero in that
		/// order, so renaming those constants or reordering them changes what the definition is
		/// keyed on. The same static definition serves every instance, and MetaDef does not use its
		/// thread argument.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosBancos").Key(ContaCaixaDocumento_Name, Tipo_Name, Numero_Name);

		public DocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Numero is held as text and is part of the key together with ContaCaixaDocumento and
		/// Tipo. As strings, "007" and "7" are different values.
		/// </summary>
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataLancamento { get { return GetDate(DataLancamento_Name); } set { SetSProperty(DataLancamento_Name, value); } }
		/// <summary>
		/// Operacao and TipoServicoBordero are the only short-typed fields;
		/// DocumentosBancos.FilterByOperacao filters on this one.
		/// </summary>
		public short Operacao { get { return GetShort(Operacao_Name); } set { SetSProperty(Operacao_Name, value); } }
		/// <summary>
		/// Tipo and TipoDocumentoContrapartida both hold a TipoDocumentoBancario, but only Tipo is
		/// part of the key.
		/// </summary>
		public TipoDocumentoBancario Tipo { get { return GetObject<TipoDocumentoBancario>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		/// <summary>
		/// ContaCaixaDocumento and ContaCaixaLancar both reference ContaCaixa. Only
		/// ContaCaixaDocumento is part of the key, and only it has filter and select helpers in
		/// DocumentosBancos.
		/// </summary>
		public ContaCaixa ContaCaixaDocumento { get { return GetObject<ContaCaixa>(ContaCaixaDocumento_Name); } set { SetObject(ContaCaixaDocumento_Name, value); } }
		public ContaCaixa ContaCaixaLancar { get { return GetObject<ContaCaixa>(ContaCaixaLancar_Name); } set { SetObject(ContaCaixaLancar_Name, value); } }
		public Convenio Convenio { get { return GetObject<Convenio>(Convenio_Name); } set { SetObject(Convenio_Name, value); } }
		public BandeiraCartao Bandeira { get { return GetObject<BandeiraCartao>(Bandeira_Name); } set { SetObject(Bandeira_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
		public string LocalCheque { get { return GetString(LocalCheque_Name); } set { SetSProperty(LocalCheque_Name, value); } }
		public string NomeArquivoRemessa { get { return GetString(NomeArquivoRemessa_Name); } set { SetSProperty(NomeArquivoRemessa_Name, value); } }
		public string NumeroBanco { get { return GetString(NumeroBanco_Name); } set { SetSProperty(NumeroBanco_Name, value); } }
		public string PortadorCheque { get { return GetString(PortadorCheque_Name); } set { SetSProperty(PortadorCheque_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoContrapartida { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoContrapartida_Name); } set { SetObject(TipoDocumentoContrapartida_Name, value); } }
		/// <summary>
		/// TipoLancamento and Situacao are plain strings, so the setters accept any text; no
		/// allowed codes are checked in this class.
		/// </summary>
		public string TipoLancamento { get { return GetString(TipoLancamento_Name); } set { SetSProperty(TipoLancamento_Name, value); } }
		public short TipoServicoBordero { get { return GetShort(TipoServicoBordero_Name); } set { SetSProperty(TipoServicoBordero_Name, value); } }
		public string Situacao { get { return GetString(Situacao_Name); } set { SetSProperty(Situacao_Name, value); } }
		/// <summary>
		/// DocumentoOrigem points at another DocumentoBancos under the same definition.
		/// DocumentosBancos.FilterByDocumentoOrigem lists the documents that point at a given one.
		/// </summary>
		public DocumentoBancos DocumentoOrigem { get { return GetObject<DocumentoBancos>(DocumentoOrigem_Name); } set { SetObject(DocumentoOrigem_Name, value); } }
		/// <summary>
		/// DataConciliacao is a non-nullable DateTime, so an unset date comes back as whatever
		/// GetDate yields for an empty field rather than null. DocumentosBancos can filter, select
		/// and sort on it.
		/// </summary>
		public DateTime DataConciliacao { get { return GetDate(DataConciliacao_Name); } set { SetSProperty(DataConciliacao_Name, value); } }
		public bool CPMF { get { return GetBool(CPMF_Name); } set { SetSProperty(CPMF_Name, value); } }
		/// <summary>Pagamentos do documento (borderô, cheque), carregados.</summary>
		public Pagamentos ListaPagamentos { get { Pagamentos lista = new Pagamentos(brabevexPb); lista.FilterByDocumentoBC(this); lista.LoadSet(); return lista; } }
		/// <summary>
		/// DocRecebimento, AdiantamentoReapresentado and DocBaixa link this document to a
		/// Recebimento, a DocumentosReceber and a DocumentoBaixa. Each link is set with SetObject,
		/// and DocumentosBancos has a FilterBy helper for each of the three.
		/// </summary>
		public Recebimento DocRecebimento { get { return GetObject<Recebimento>(DocRecebimento_Name); } set { SetObject(DocRecebimento_Name, value); } }
		public DocumentosReceber AdiantamentoReapresentado { get { return GetObject<DocumentosReceber>(AdiantamentoReapresentado_Name); } set { SetObject(AdiantamentoReapresentado_Name, value); } }
		/// <summary>
		/// ValorReapresentado is stored apart from Valor, so setting one never changes the other.
		/// </summary>
		public decimal ValorReapresentado { get { return GetDecimal(ValorReapresentado_Name); } set { SetSProperty(ValorReapresentado_Name, value); } }
		public string NumeroDocumentoContrapartida { get { return GetString(NumeroDocumentoContrapartida_Name); } set { SetSProperty(NumeroDocumentoContrapartida_Name, value); } }
		public DocumentoBaixa DocBaixa { get { return GetObject<DocumentoBaixa>(DocBaixa_Name); } set { SetObject(DocBaixa_Name, value); } }
		public Natureza Natureza { get { return GetObject<Natureza>(Natureza_Name); } set { SetObject(Natureza_Name, value); } }
		/// <summary>
		/// Moeda comes from PelsaZa.OfficeManager.Entidade and is written with its full namespace
		/// because no using brings it in. MoedaAplicacao, ValorAplicado and SituacaoAplicacao are
		/// read and written independently of one another.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Moeda MoedaAplicacao { get { return GetObject<PelsaZa.OfficeManager.Entidade.Moeda>(MoedaAplicacao_Name); } set { SetObject(MoedaAplicacao_Name, value); } }
		public decimal ValorAplicado { get { return GetDecimal(ValorAplicado_Name); } set { SetSProperty(ValorAplicado_Name, value); } }
		public string SituacaoAplicacao { get { return GetString(SituacaoAplicacao_Name); } set { SetSProperty(SituacaoAplicacao_Name, value); } }
		/// <summary>
		/// DataVecimento is a separate field from DataVencimentoCheque; DocumentosBancos has a
		/// select helper only for the cheque date.
		/// </summary>
		public DateTime DataVecimento { get { return GetDate(DataVecimento_Name); } set { SetSProperty(DataVecimento_Name, value); } }
		/// <summary>
		/// BancoCliente is a Banco reference, while AgenciaCliente and ContaCliente are plain
		/// strings with no link to other records.
		/// </summary>
		public Banco BancoCliente { get { return GetObject<Banco>(BancoCliente_Name); } set { SetObject(BancoCliente_Name, value); } }
		public string AgenciaCliente { get { return GetString(AgenciaCliente_Name); } set { SetSProperty(AgenciaCliente_Name, value); } }
		public string ContaCliente { get { return GetString(ContaCliente_Name); } set { SetSProperty(ContaCliente_Name, value); } }
		/// <summary>
		/// NumeroChequeCartao and NomeTitularChequeCartao are shared by cheque and card entries.
		/// CPFCNPJTitularCheque is a plain string, and this class makes no format or digit check on
		/// it.
		/// </summary>
		public string NumeroChequeCartao { get { return GetString(NumeroChequeCartao_Name); } set { SetSProperty(NumeroChequeCartao_Name, value); } }
		public string NomeTitularChequeCartao { get { return GetString(NomeTitularChequeCartao_Name); } set { SetSProperty(NomeTitularChequeCartao_Name, value); } }
		public string CPFCNPJTitularCheque { get { return GetString(CPFCNPJTitularCheque_Name); } set { SetSProperty(CPFCNPJTitularCheque_Name, value); } }
		public DateTime DataEmissaoCheque { get { return GetDate(DataEmissaoCheque_Name); } set { SetSProperty(DataEmissaoCheque_Name, value); } }
		public DateTime DataVencimentoCheque { get { return GetDate(DataVencimentoCheque_Name); } set { SetSProperty(DataVencimentoCheque_Name, value); } }
		/// <summary>
		/// The first and second re-presentations each have their own alinea string and date.
		/// Nothing here requires the first pair to be filled before the second.
		/// </summary>
		public string AlineaPrimeiraReapresentacaoCh { get { return GetString(AlineaPrimeiraReapresentacaoCh_Name); } set { SetSProperty(AlineaPrimeiraReapresentacaoCh_Name, value); } }
		public DateTime DataPrimeiraReapresentacaoCh { get { return GetDate(DataPrimeiraReapresentacaoCh_Name); } set { SetSProperty(DataPrimeiraReapresentacaoCh_Name, value); } }
		public string AlineaSegundaReapresentacaoCh { get { return GetString(AlineaSegundaReapresentacaoCh_Name); } set { SetSProperty(AlineaSegundaReapresentacaoCh_Name, value); } }
		public DateTime DataSegundaReapresentacaoCh { get { return GetDate(DataSegundaReapresentacaoCh_Name); } set { SetSProperty(DataSegundaReapresentacaoCh_Name, value); } }
		/// <summary>
		/// MesAnoValidadeCartao is held as a full DateTime, not as separate month and year values.
		/// </summary>
		public DateTime MesAnoValidadeCartao { get { return GetDate(MesAnoValidadeCartao_Name); } set { SetSProperty(MesAnoValidadeCartao_Name, value); } }
		public string TipoCartao { get { return GetString(TipoCartao_Name); } set { SetSProperty(TipoCartao_Name, value); } }
	}
}
