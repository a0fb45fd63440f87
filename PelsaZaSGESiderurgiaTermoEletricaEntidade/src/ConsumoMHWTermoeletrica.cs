/*
 * Persistent record of the MWh one sector consumed within a daily entry, linking a
 * LancamentoDiarioTermoeletrica and a Setor. Each property reads and writes the broker field whose
 * name constant it shares.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>MWh consumidos por um setor num lançamento diário (tabela consumosmhwstermoeletrica).</summary>
	public class ConsumoMHWTermoeletrica : BrabevexPersistentObject
	{
		/// <summary>
		/// These names are the field keys used by the accessors below and by the FilterBy helpers
		/// of ConsumosMHWsTermoeletrica.
		/// </summary>
		public const string LancamentoDiario_Name = "LancamentoDiario";
		public const string Setor_Name = "Setor";
		public const string MHWConsumido_Name = "MHWConsumido";

		/// <summary>
		/// One definition, keyed by the persistence name, is shared by every instance; Def and the
		/// static MetaDef both return it, whatever thread is passed.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConsumosMHWsTermoeletrica");

		public ConsumoMHWTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public LancamentoDiarioTermoeletrica LancamentoDiario { get { return GetObject<LancamentoDiarioTermoeletrica>(LancamentoDiario_Name); } set { SetObject(LancamentoDiario_Name, value); } }
		public Setor Setor { get { return GetObject<Setor>(Setor_Name); } set { SetObject(Setor_Name, value); } }
		public decimal MHWConsumido { get { return GetDecimal(MHWConsumido_Name); } set { SetSProperty(MHWConsumido_Name, value); } }
	}
}
