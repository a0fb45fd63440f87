/*
 * Persists one PIS or COFINS adjustment of an apuração period as a record of mixed fields. Links
 * to the period, the adjustment type, the credit type, the contribution type, the PIS and COFINS
 * tax situations and the accounting account are read with GetObject and written with SetObject.
 * Imposto, the reduction/increase indicator and the texts are strings; amount, base and rate are
 * decimals; and the two dates go through GetDate. AjustesPISCOFINS filters on Periodo and Imposto
 * using the same name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ajuste de contribuição ou de crédito de PIS/COFINS de um período (M110/M115, M220/M225, M510/M515, M620/M625).</summary>
	public class AjustePISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string Imposto_Name = "Imposto";
		public const string Tipo_Name = "Tipo";
		public const string TipoCredito_Name = "TipoCredito";
		public const string TipoContribuicao_Name = "TipoContribuicao";
		public const string IndicadorReducaoAcrescimo_Name = "IndicadorReducaoAcrescimo";
		public const string Valor_Name = "Valor";
		public const string Descricao_Name = "Descricao";
		public const string Documento_Name = "Documento";
		public const string DataReferencia_Name = "DataReferencia";
		public const string DataOperacao_Name = "DataOperacao";
		public const string BaseCalculo_Name = "BaseCalculo";
		public const string Aliquota_Name = "Aliquota";
		public const string CSTPIS_Name = "CSTPIS";
		public const string CSTCOFINS_Name = "CSTCOFINS";
		public const string ContaContabil_Name = "ContaContabil";
		public const string InformacaoComplementar_Name = "InformacaoComplementar";

		/// <summary>
		/// Built with only the table name; unlike AgenteRecebedor, no Key or Reference is chained.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AjustesPISCOFINS");

		public AjustePISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		/// <summary>
		/// Imposto is a plain string rather than a linked entity; AjustesPISCOFINS.FilterByImposto
		/// targets this field.
		/// </summary>
		public string Imposto { get { return GetString(Imposto_Name); } set { SetSProperty(Imposto_Name, value); } }
		public TipoAjustePISCOFINS Tipo { get { return GetObject<TipoAjustePISCOFINS>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		/// <summary>
		/// TipoCredito and TipoContribuicao are separate links, and nothing in this class checks
		/// that only one of them is set.
		/// </summary>
		public TipoCreditoPISCOFINS TipoCredito { get { return GetObject<TipoCreditoPISCOFINS>(TipoCredito_Name); } set { SetObject(TipoCredito_Name, value); } }
		public TipoContribuicaoPISCOFINS TipoContribuicao { get { return GetObject<TipoContribuicaoPISCOFINS>(TipoContribuicao_Name); } set { SetObject(TipoContribuicao_Name, value); } }
		public string IndicadorReducaoAcrescimo { get { return GetString(IndicadorReducaoAcrescimo_Name); } set { SetSProperty(IndicadorReducaoAcrescimo_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string Documento { get { return GetString(Documento_Name); } set { SetSProperty(Documento_Name, value); } }
		/// <summary>
		/// DataReferencia and DataOperacao are separate date fields, both read with GetDate.
		/// </summary>
		public DateTime DataReferencia { get { return GetDate(DataReferencia_Name); } set { SetSProperty(DataReferencia_Name, value); } }
		public DateTime DataOperacao { get { return GetDate(DataOperacao_Name); } set { SetSProperty(DataOperacao_Name, value); } }
		public decimal BaseCalculo { get { return GetDecimal(BaseCalculo_Name); } set { SetSProperty(BaseCalculo_Name, value); } }
		/// <summary>
		/// Aliquota and BaseCalculo are stored independently; Valor is not computed from them in
		/// this class.
		/// </summary>
		public decimal Aliquota { get { return GetDecimal(Aliquota_Name); } set { SetSProperty(Aliquota_Name, value); } }
		/// <summary>
		/// The PIS and COFINS situations are held in two separate links, each with its own type, so
		/// one record can carry both.
		/// </summary>
		public SituacaoTributariaPIS CSTPIS { get { return GetObject<SituacaoTributariaPIS>(CSTPIS_Name); } set { SetObject(CSTPIS_Name, value); } }
		public SituacaoTributariaCOFINS CSTCOFINS { get { return GetObject<SituacaoTributariaCOFINS>(CSTCOFINS_Name); } set { SetObject(CSTCOFINS_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		public string InformacaoComplementar { get { return GetString(InformacaoComplementar_Name); } set { SetSProperty(InformacaoComplementar_Name, value); } }
	}
}
