/*
 * Maps an escriturated incoming invoice header onto a persisted record whose properties read and
 * write named fields through the base class's typed accessors. Besides its own scalar and
 * reference fields, it has two computed properties, Tributacoes and ItensProduto. Each builds a
 * fresh child collection on the same broker, filters it by this invoice and loads it. Child rows
 * are found only through their back-reference fields, so that link is what ties item and taxation
 * rows to the invoice.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Nota fiscal de entrada escriturada (tabela nfesef).</summary>
	public class NfeEF : BrabevexPersistentObject
	{
		/// <summary>
		/// These are the field keys for the properties below and for the FilterBy, SortBy and
		/// Select wrappers in NfesEF. Changing a value redirects all of them at once.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string FornecedorNota_Name = "FornecedorNota";
		public const string ModeloDocumentoNFE_Name = "ModeloDocumentoNFE";
		public const string TipoNfe_Name = "TipoNfe";
		public const string SituacaoNota_Name = "SituacaoNota";
		public const string FinalidadeEmissao_Name = "FinalidadeEmissao";
		public const string Serie_Name = "Serie";
		public const string Numero_Name = "Numero";
		public const string ChaveNFe_Name = "ChaveNFe";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataEntrada_Name = "DataEntrada";
		public const string ValorContabil_Name = "ValorContabil";
		public const string ValorDesconto_Name = "ValorDesconto";
		public const string ValorFrete_Name = "ValorFrete";
		public const string ValorSeguro_Name = "ValorSeguro";
		public const string OutrasDespesasAcessorias_Name = "OutrasDespesasAcessorias";
		public const string ValorIPI_Name = "ValorIPI";
		public const string ValorICMSST_Name = "ValorICMSST";
		public const string IndicadorTipoPagamento_Name = "IndicadorTipoPagamento";
		public const string IndicadorFrete_Name = "IndicadorFrete";
		public const string InformacaoComplementar_Name = "InformacaoComplementar";
		public const string DiferencaAliquota_Name = "DiferencaAliquota";
		public const string FechamentoNota_Name = "FechamentoNota";
		public const string IndicadorTipoFrete_Name = "IndicadorTipoFrete";
		public const string NFEImportacao_Name = "NFEImportacao";
		public const string TipoOperacao_Name = "TipoOperacao";
		public const string Especie_Name = "Especie";
		public const string Observacao_Name = "Observacao";
		public const string PesoBruto_Name = "PesoBruto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string QuantidadeVolumes_Name = "QuantidadeVolumes";
		public const string Transportador_Name = "Transportador";
		public const string EstadoNota_Name = "EstadoNota";

		/// <summary>
		/// The definition is built once and shared. It ties FiltroEmpresa to Empresa through
		/// Empresa's Codigo field and, unlike ItemNFSProdutoEF, makes no Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NfesEF").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public NfeEF(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// MetaDef ignores its thread argument and returns the same static definition as Def.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// This is the company field named in the definition's Reference.
		/// NfesEF.FilterByFiltroEmpresa filters on it.
		/// </summary>
		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// FornecedorNota and Transportador are both Credor references but are held in separate
		/// fields.
		/// </summary>
		public Credor FornecedorNota { get { return GetObject<Credor>(FornecedorNota_Name); } set { SetObject(FornecedorNota_Name, value); } }
		public ModeloDocumentoFiscal ModeloDocumentoNFE { get { return GetObject<ModeloDocumentoFiscal>(ModeloDocumentoNFE_Name); } set { SetObject(ModeloDocumentoNFE_Name, value); } }
		public string TipoNfe { get { return GetString(TipoNfe_Name); } set { SetSProperty(TipoNfe_Name, value); } }
		public string SituacaoNota { get { return GetString(SituacaoNota_Name); } set { SetSProperty(SituacaoNota_Name, value); } }
		/// <summary>
		/// FinalidadeEmissao is a short and Numero an int, while Serie and ChaveNFe are strings.
		/// Leading zeros therefore survive in the series and key but not in the number, so a Numero
		/// of 000123 is stored as 123.
		/// </summary>
		public short FinalidadeEmissao { get { return GetShort(FinalidadeEmissao_Name); } set { SetSProperty(FinalidadeEmissao_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string ChaveNFe { get { return GetString(ChaveNFe_Name); } set { SetSProperty(ChaveNFe_Name, value); } }
		/// <summary>
		/// DataEmissao and DataEntrada are separate dates. NfesEF filters, sorts and selects on
		/// DataEntrada only.
		/// </summary>
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public DateTime DataEntrada { get { return GetDate(DataEntrada_Name); } set { SetSProperty(DataEntrada_Name, value); } }
		/// <summary>
		/// The header totals are stored as given. Nothing here sums the items into them, so no
		/// check ties these values to what ItensProduto loads.
		/// </summary>
		public decimal ValorContabil { get { return GetDecimal(ValorContabil_Name); } set { SetSProperty(ValorContabil_Name, value); } }
		public decimal ValorDesconto { get { return GetDecimal(ValorDesconto_Name); } set { SetSProperty(ValorDesconto_Name, value); } }
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public decimal ValorSeguro { get { return GetDecimal(ValorSeguro_Name); } set { SetSProperty(ValorSeguro_Name, value); } }
		public decimal OutrasDespesasAcessorias { get { return GetDecimal(OutrasDespesasAcessorias_Name); } set { SetSProperty(OutrasDespesasAcessorias_Name, value); } }
		public decimal ValorIPI { get { return GetDecimal(ValorIPI_Name); } set { SetSProperty(ValorIPI_Name, value); } }
		public decimal ValorICMSST { get { return GetDecimal(ValorICMSST_Name); } set { SetSProperty(ValorICMSST_Name, value); } }
		public string IndicadorTipoPagamento { get { return GetString(IndicadorTipoPagamento_Name); } set { SetSProperty(IndicadorTipoPagamento_Name, value); } }
		public string IndicadorFrete { get { return GetString(IndicadorFrete_Name); } set { SetSProperty(IndicadorFrete_Name, value); } }
		public string InformacaoComplementar { get { return GetString(InformacaoComplementar_Name); } set { SetSProperty(InformacaoComplementar_Name, value); } }
		public decimal DiferencaAliquota { get { return GetDecimal(DiferencaAliquota_Name); } set { SetSProperty(DiferencaAliquota_Name, value); } }
		/// <summary>
		/// This flag is read with GetBool. NfesEF.SelectFechamentoNota uses the same field name.
		/// </summary>
		public bool FechamentoNota { get { return GetBool(FechamentoNota_Name); } set { SetSProperty(FechamentoNota_Name, value); } }
		public string IndicadorTipoFrete { get { return GetString(IndicadorTipoFrete_Name); } set { SetSProperty(IndicadorTipoFrete_Name, value); } }
		/// <summary>
		/// This is a reference to a NotaFiscalEntrada held in its own field. This class never reads
		/// it itself.
		/// </summary>
		public NotaFiscalEntrada NFEImportacao { get { return GetObject<NotaFiscalEntrada>(NFEImportacao_Name); } set { SetObject(NFEImportacao_Name, value); } }
		public TipoOperacaoNF TipoOperacao { get { return GetObject<TipoOperacaoNF>(TipoOperacao_Name); } set { SetObject(TipoOperacao_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public decimal QuantidadeVolumes { get { return GetDecimal(QuantidadeVolumes_Name); } set { SetSProperty(QuantidadeVolumes_Name, value); } }
		public Credor Transportador { get { return GetObject<Credor>(Transportador_Name); } set { SetObject(Transportador_Name, value); } }
		/// <summary>
		/// The enum only gives the value 900 a name, and nothing in this class uses it.
		/// </summary>
		public enum ItensEF { SERVICOS = 900 }
		/// <summary>
		/// Each read builds a new TributacoesNFE on this object's broker, filters it with this
		/// invoice through FilterByNFETributada and calls LoadSet. Two reads therefore give two
		/// separately loaded collections, so keep the result in a local when iterating or changing
		/// it.
		/// </summary>
		public TributacoesNFE Tributacoes { get { TributacoesNFE c = new TributacoesNFE(brabevexPb); c.FilterByNFETributada(this); c.LoadSet(); return c; } }
		/// <summary>
		/// Items follow the same pattern: each access builds a fresh ItensNFEProdutoEF, filters it
		/// by NFEItem and loads it. Only items whose NFEItem points at this invoice appear, and
		/// repeated reads reload.
		/// </summary>
		public ItensNFEProdutoEF ItensProduto { get { ItensNFEProdutoEF c = new ItensNFEProdutoEF(brabevexPb); c.FilterByNFEItem(this); c.LoadSet(); return c; } }
		/// <summary>
		/// This stored string is separate from SituacaoNota, and NfsEF has no matching field.
		/// </summary>
		public string EstadoNota { get { return GetString(EstadoNota_Name); } set { SetSProperty(EstadoNota_Name, value); } }
	}
}
