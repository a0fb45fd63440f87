/*
 * Persistent row of a lookup table giving an enthalpy value for a band bounded above by a pressure
 * and a temperature. All three fields are decimals.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Entalpia do vapor por faixa de pressão e temperatura (tabela tabelasvaloresentalpia).</summary>
	public class TabelaValorEntalpia : BrabevexPersistentObject
	{
		/// <summary>
		/// Each row stores only upper limits; there is no field for a lower bound.
		/// </summary>
		public const string LimiteSuperiorPressao_Name = "LimiteSuperiorPressao";
		public const string LimiteSuperiorTemperatura_Name = "LimiteSuperiorTemperatura";
		public const string ValorEntalpia_Name = "ValorEntalpia";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TabelasValoresEntalpia");

		public TabelaValorEntalpia(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public decimal LimiteSuperiorPressao { get { return GetDecimal(LimiteSuperiorPressao_Name); } set { SetSProperty(LimiteSuperiorPressao_Name, value); } }
		public decimal LimiteSuperiorTemperatura { get { return GetDecimal(LimiteSuperiorTemperatura_Name); } set { SetSProperty(LimiteSuperiorTemperatura_Name, value); } }
		/// <summary>
		/// The value stored for the band; this class performs no lookup itself.
		/// </summary>
		public decimal ValorEntalpia { get { return GetDecimal(ValorEntalpia_Name); } set { SetSProperty(ValorEntalpia_Name, value); } }
	}
}
