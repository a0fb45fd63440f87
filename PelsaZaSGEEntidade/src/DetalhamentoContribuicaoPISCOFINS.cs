/*
 * Persistent entity holding one contribution amount for an assessment period, together with its
 * tax, nature and PIS and COFINS revenue codes, stored through the static definition
 * DetalhamentosContribuicoesPISCOFINS. The period and revenue codes are object references; the
 * tax, nature and amount are plain values.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Detalhamento da contribuição a recolher por código de receita (M205/M605).</summary>
	public class DetalhamentoContribuicaoPISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string Imposto_Name = "Imposto";
		public const string Natureza_Name = "Natureza";
		public const string CodigoReceitaPis_Name = "CodigoReceitaPis";
		public const string CodigoReceitaCofins_Name = "CodigoReceitaCofins";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DetalhamentosContribuicoesPISCOFINS");

		public DetalhamentoContribuicaoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		/// <summary>
		/// Imposto and Natureza are kept as text; the collection filters on Imposto under this same
		/// constant.
		/// </summary>
		public string Imposto { get { return GetString(Imposto_Name); } set { SetSProperty(Imposto_Name, value); } }
		public string Natureza { get { return GetString(Natureza_Name); } set { SetSProperty(Natureza_Name, value); } }
		/// <summary>
		/// Both revenue-code properties are typed CodigoReceitaPISCOFINS but kept under separate
		/// keys, so setting one leaves the other unchanged.
		/// </summary>
		public CodigoReceitaPISCOFINS CodigoReceitaPis { get { return GetObject<CodigoReceitaPISCOFINS>(CodigoReceitaPis_Name); } set { SetObject(CodigoReceitaPis_Name, value); } }
		public CodigoReceitaPISCOFINS CodigoReceitaCofins { get { return GetObject<CodigoReceitaPISCOFINS>(CodigoReceitaCofins_Name); } set { SetObject(CodigoReceitaCofins_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
