/*
 * Holds one consolidated revenue row of the ReceitasVendasLucroPresumido definition. Plain values
 * (strings, a decimal amount and an int count) are read with GetString, GetDecimal and GetInt and
 * written with SetSProperty. Links to other entities are read with GetObject and written with
 * SetObject. Every accessor is keyed by its _Name constant, and ReceitasVendasLucroPresumido
 * filters rows by Periodo_Name, which is how a PIS/COFINS period reaches its records.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Receita de vendas consolidada da pessoa jurídica do lucro presumido (registro 1900).</summary>
	public class ReceitaVendaLucroPresumido : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string EmpresaEmitente_Name = "EmpresaEmitente";
		public const string Modelo_Name = "Modelo";
		public const string Serie_Name = "Serie";
		public const string Subserie_Name = "Subserie";
		/// <summary>
		/// Situacao is a free string; the setter passes any value on to SetSProperty without
		/// checking it.
		/// </summary>
		public const string Situacao_Name = "Situacao";
		public const string ValorReceitaAuferida_Name = "ValorReceitaAuferida";
		/// <summary>
		/// The PIS and COFINS tax situations are two independent links, so one row can point at a
		/// different code for each tax.
		/// </summary>
		public const string SituacaoTributariaPIS_Name = "SituacaoTributariaPIS";
		public const string SituacaoTributariaCOFINS_Name = "SituacaoTributariaCOFINS";
		/// <summary>
		/// The count is stored as an int through GetInt; the class does not derive it from any set
		/// of documents.
		/// </summary>
		public const string QuantidadeDocumentosEmitidos_Name = "QuantidadeDocumentosEmitidos";
		/// <summary>
		/// The property type is CFOp while the field key is the string CFOP, so lookups by name
		/// must use the constant, not the type name.
		/// </summary>
		public const string CFOP_Name = "CFOP";
		public const string InformacoesComplementares_Name = "InformacoesComplementares";
		public const string ContaContabil_Name = "ContaContabil";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ReceitasVendasLucroPresumido");

		public ReceitaVendaLucroPresumido(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public Empresa EmpresaEmitente { get { return GetObject<Empresa>(EmpresaEmitente_Name); } set { SetObject(EmpresaEmitente_Name, value); } }
		public ModeloDocumentoFiscal Modelo { get { return GetObject<ModeloDocumentoFiscal>(Modelo_Name); } set { SetObject(Modelo_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public string Subserie { get { return GetString(Subserie_Name); } set { SetSProperty(Subserie_Name, value); } }
		public string Situacao { get { return GetString(Situacao_Name); } set { SetSProperty(Situacao_Name, value); } }
		/// <summary>
		/// The revenue amount is kept exactly as given; nothing in this class computes it or checks
		/// its sign.
		/// </summary>
		public decimal ValorReceitaAuferida { get { return GetDecimal(ValorReceitaAuferida_Name); } set { SetSProperty(ValorReceitaAuferida_Name, value); } }
		public SituacaoTributariaPIS SituacaoTributariaPIS { get { return GetObject<SituacaoTributariaPIS>(SituacaoTributariaPIS_Name); } set { SetObject(SituacaoTributariaPIS_Name, value); } }
		public SituacaoTributariaCOFINS SituacaoTributariaCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(SituacaoTributariaCOFINS_Name); } set { SetObject(SituacaoTributariaCOFINS_Name, value); } }
		public int QuantidadeDocumentosEmitidos { get { return GetInt(QuantidadeDocumentosEmitidos_Name); } set { SetSProperty(QuantidadeDocumentosEmitidos_Name, value); } }
		public CFOp CFOP { get { return GetObject<CFOp>(CFOP_Name); } set { SetObject(CFOP_Name, value); } }
		public string InformacoesComplementares { get { return GetString(InformacoesComplementares_Name); } set { SetSProperty(InformacoesComplementares_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
	}
}
