/*
 * Gathers the settings of a nota fiscal operation type from the TiposOperacoesNF table, keyed on
 * the pair Codigo and EntradaSaida. The settings are string switches, decimal rates, a short, an
 * int, and links to tax-situation, document-model, series, Natureza and IPI-framework records.
 * Scalars go through the typed Get methods and SetSProperty, and links through GetObject and
 * SetObject, all under the constant names. TipoOperacaoDoCFOPossivel is the one computed member:
 * it loads the CFOPossiveis set related to this record on each read. One static definition serves
 * MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de operação de nota fiscal; Comissao S = gera comissão (tabela tiposoperacoesnf).</summary>
	public class TipoOperacaoNF : BrabevexPersistentObject
	{
		/// <summary>
		/// Every stored property reads and writes through one of these names. Since they are const,
		/// other assemblies embed the values at compile time and must be rebuilt if a value
		/// changes, and each value must match the stored field exactly, spelling included.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Comissao_Name = "Comissao";
		public const string CaracterizaVenda_Name = "CaracterizaVenda";
		/// <summary>
		/// EntradaSaida is half of the composite key, so the same Codigo may exist twice, once per
		/// EntradaSaida value; a lookup by Codigo alone can match more than one record.
		/// </summary>
		public const string EntradaSaida_Name = "EntradaSaida";
		public const string SituacaoTributariaA_Name = "SituacaoTributariaA";
		public const string SituacaoTributariaTabB_Name = "SituacaoTributariaTabB";
		public const string TipoDocumentoEF_Name = "TipoDocumentoEF";
		public const string TributacaoDiferencaICMS_Name = "TributacaoDiferencaICMS";
		public const string TributacaoIPITributado_Name = "TributacaoIPITributado";
		public const string TributacaoIPINaoTributado_Name = "TributacaoIPINaoTributado";
		public const string Devolucao_Name = "Devolucao";
		public const string FinalidadeEmissao_Name = "FinalidadeEmissao";
		public const string SimplesFaturamento_Name = "SimplesFaturamento";
		public const string ContasReceber_Name = "ContasReceber";
		public const string GeraApuracao_Name = "GeraApuracao";
		public const string AlteraEstoque_Name = "AlteraEstoque";
		public const string Trasnferencia_Name = "Trasnferencia";
		public const string DestacaICMS_Name = "DestacaICMS";
		public const string DestacaIPI_Name = "DestacaIPI";
		public const string Contabil_Name = "Contabil";
		public const string SeriePadrao_Name = "SeriePadrao";
		public const string SituacaoFiscalPadrao_Name = "SituacaoFiscalPadrao";
		public const string AliquotaPIS_Name = "AliquotaPIS";
		public const string AliquotaCOFINS_Name = "AliquotaCOFINS";
		public const string ObservacaoNF_Name = "ObservacaoNF";
		public const string TipoRemessa_Name = "TipoRemessa";
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string SituacaoTributariaIPI_Name = "SituacaoTributariaIPI";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		public const string SimplesRemessaRetorno_Name = "SimplesRemessaRetorno";
		public const string PercentualReducaoValorICMS_Name = "PercentualReducaoValorICMS";
		public const string NotaFiscalRemessaFaturamento_Name = "NotaFiscalRemessaFaturamento";
		public const string NotaFiscalComplementar_Name = "NotaFiscalComplementar";
		public const string NaturezaReceitaST_Name = "NaturezaReceitaST";
		public const string NaturezaFinanceira_Name = "NaturezaFinanceira";
		public const string LancamentoLoteObrigatorio_Name = "LancamentoLoteObrigatorio";
		public const string EnquadramentoLegalIPI_Name = "EnquadramentoLegalIPI";
		public const string DiasRetornoRemessaSimples_Name = "DiasRetornoRemessaSimples";

		/// <summary>
		/// Key takes two names here, making Codigo plus EntradaSaida the identity of a row, so code
		/// that identifies a record must supply both.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposOperacoesNF").Key(Codigo_Name, EntradaSaida_Name);

		/// <summary>
		/// The inherited brabevexPb field is what TipoOperacaoDoCFOPossivel hands to the
		/// CFOPossiveis set it builds.
		/// </summary>
		public TipoOperacaoNF(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Comissao and most switches after it are stored as strings rather than bool, so callers
		/// compare text; the getter and setter neither convert nor validate the value.
		/// </summary>
		public string Comissao { get { return GetString(Comissao_Name); } set { SetSProperty(Comissao_Name, value); } }
		public string CaracterizaVenda { get { return GetString(CaracterizaVenda_Name); } set { SetSProperty(CaracterizaVenda_Name, value); } }
		/// <summary>
		/// The shown TipoEntradaSaida list offers E and S, but this setter does not restrict the
		/// value to them.
		/// </summary>
		public string EntradaSaida { get { return GetString(EntradaSaida_Name); } set { SetSProperty(EntradaSaida_Name, value); } }
		/// <summary>
		/// Links to tax records: the getter asks GetObject for the record under the constant name
		/// as the given type, and the setter passes the object to SetObject under the same name.
		/// </summary>
		public SituacaoTributariaA SituacaoTributariaA { get { return GetObject<SituacaoTributariaA>(SituacaoTributariaA_Name); } set { SetObject(SituacaoTributariaA_Name, value); } }
		public SituacaoTributariaB SituacaoTributariaTabB { get { return GetObject<SituacaoTributariaB>(SituacaoTributariaTabB_Name); } set { SetObject(SituacaoTributariaTabB_Name, value); } }
		public ModeloDocumentoFiscal TipoDocumentoEF { get { return GetObject<ModeloDocumentoFiscal>(TipoDocumentoEF_Name); } set { SetObject(TipoDocumentoEF_Name, value); } }
		/// <summary>
		/// Three properties share the Tributacao type but use separate stored names, so
		/// differential ICMS, taxed IPI and untaxed IPI can each point at a different Tributacao
		/// record.
		/// </summary>
		public Tributacao TributacaoDiferencaICMS { get { return GetObject<Tributacao>(TributacaoDiferencaICMS_Name); } set { SetObject(TributacaoDiferencaICMS_Name, value); } }
		public Tributacao TributacaoIPITributado { get { return GetObject<Tributacao>(TributacaoIPITributado_Name); } set { SetObject(TributacaoIPITributado_Name, value); } }
		public Tributacao TributacaoIPINaoTributado { get { return GetObject<Tributacao>(TributacaoIPINaoTributado_Name); } set { SetObject(TributacaoIPINaoTributado_Name, value); } }
		public string Devolucao { get { return GetString(Devolucao_Name); } set { SetSProperty(Devolucao_Name, value); } }
		public short FinalidadeEmissao { get { return GetShort(FinalidadeEmissao_Name); } set { SetSProperty(FinalidadeEmissao_Name, value); } }
		public string SimplesFaturamento { get { return GetString(SimplesFaturamento_Name); } set { SetSProperty(SimplesFaturamento_Name, value); } }
		public string ContasReceber { get { return GetString(ContasReceber_Name); } set { SetSProperty(ContasReceber_Name, value); } }
		public string GeraApuracao { get { return GetString(GeraApuracao_Name); } set { SetSProperty(GeraApuracao_Name, value); } }
		public string AlteraEstoque { get { return GetString(AlteraEstoque_Name); } set { SetSProperty(AlteraEstoque_Name, value); } }
		public string Trasnferencia { get { return GetString(Trasnferencia_Name); } set { SetSProperty(Trasnferencia_Name, value); } }
		public string DestacaICMS { get { return GetString(DestacaICMS_Name); } set { SetSProperty(DestacaICMS_Name, value); } }
		public string DestacaIPI { get { return GetString(DestacaIPI_Name); } set { SetSProperty(DestacaIPI_Name, value); } }
		public string Contabil { get { return GetString(Contabil_Name); } set { SetSProperty(Contabil_Name, value); } }
		public SerieNotaFiscal SeriePadrao { get { return GetObject<SerieNotaFiscal>(SeriePadrao_Name); } set { SetObject(SeriePadrao_Name, value); } }
		public string SituacaoFiscalPadrao { get { return GetString(SituacaoFiscalPadrao_Name); } set { SetSProperty(SituacaoFiscalPadrao_Name, value); } }
		/// <summary>
		/// The PIS and COFINS rates are decimals returned exactly as stored. No scaling to or from
		/// a percentage happens here, so callers must know the stored scale before multiplying.
		/// </summary>
		public decimal AliquotaPIS { get { return GetDecimal(AliquotaPIS_Name); } set { SetSProperty(AliquotaPIS_Name, value); } }
		public decimal AliquotaCOFINS { get { return GetDecimal(AliquotaCOFINS_Name); } set { SetSProperty(AliquotaCOFINS_Name, value); } }
		public string ObservacaoNF { get { return GetString(ObservacaoNF_Name); } set { SetSProperty(ObservacaoNF_Name, value); } }
		/// <summary>
		/// Computed, not stored: each read creates a new CFOPossiveis set on the inherited broker,
		/// filters it by this record through FilterByTipoOperacaoRelacao, then calls LoadSet. Every
		/// access therefore runs a fresh load and returns a different object, so keep the result in
		/// a local when using it several times.
		/// </summary>
		public CFOPossiveis TipoOperacaoDoCFOPossivel { get { CFOPossiveis c = new CFOPossiveis(brabevexPb); c.FilterByTipoOperacaoRelacao(this); c.LoadSet(); return c; } }
		public string TipoRemessa { get { return GetString(TipoRemessa_Name); } set { SetSProperty(TipoRemessa_Name, value); } }
		/// <summary>
		/// The PIS, IPI and COFINS situation links each have their own type, so a value of one
		/// cannot be assigned to another without a compile error.
		/// </summary>
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaIPI SituacaoTributariaIPI { get { return GetObject<SituacaoTributariaIPI>(SituacaoTributariaIPI_Name); } set { SetObject(SituacaoTributariaIPI_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		public string SimplesRemessaRetorno { get { return GetString(SimplesRemessaRetorno_Name); } set { SetSProperty(SimplesRemessaRetorno_Name, value); } }
		/// <summary>
		/// PercentualReducaoValorICMS is a decimal returned as stored; this class does not apply
		/// the reduction to any value.
		/// </summary>
		public decimal PercentualReducaoValorICMS { get { return GetDecimal(PercentualReducaoValorICMS_Name); } set { SetSProperty(PercentualReducaoValorICMS_Name, value); } }
		public string NotaFiscalRemessaFaturamento { get { return GetString(NotaFiscalRemessaFaturamento_Name); } set { SetSProperty(NotaFiscalRemessaFaturamento_Name, value); } }
		public string NotaFiscalComplementar { get { return GetString(NotaFiscalComplementar_Name); } set { SetSProperty(NotaFiscalComplementar_Name, value); } }
		/// <summary>
		/// NaturezaReceitaST links a NaturezaReceitaSituacaoTributaria record, while
		/// NaturezaFinanceira below links the Natureza type also used by TipoDocumentoBancario.
		/// </summary>
		public NaturezaReceitaSituacaoTributaria NaturezaReceitaST { get { return GetObject<NaturezaReceitaSituacaoTributaria>(NaturezaReceitaST_Name); } set { SetObject(NaturezaReceitaST_Name, value); } }
		public Natureza NaturezaFinanceira { get { return GetObject<Natureza>(NaturezaFinanceira_Name); } set { SetObject(NaturezaFinanceira_Name, value); } }
		public string LancamentoLoteObrigatorio { get { return GetString(LancamentoLoteObrigatorio_Name); } set { SetSProperty(LancamentoLoteObrigatorio_Name, value); } }
		public EnquadramentoLegalIPI EnquadramentoLegalIPI { get { return GetObject<EnquadramentoLegalIPI>(EnquadramentoLegalIPI_Name); } set { SetObject(EnquadramentoLegalIPI_Name, value); } }
		/// <summary>
		/// DiasRetornoRemessaSimples is an int read with GetInt; the setter accepts zero or
		/// negative numbers, as no range check is made here.
		/// </summary>
		public int DiasRetornoRemessaSimples { get { return GetInt(DiasRetornoRemessaSimples_Name); } set { SetSProperty(DiasRetornoRemessaSimples_Name, value); } }
	}
}
