/*
 * Persistent stoppage record tied to one daily entry, holding its start and end times as plain
 * strings. Both times go through GetString, so this class neither parses them nor checks that the
 * end follows the start.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Parada da termoelétrica num dia, de HoraInicio a HoraFim (HH:mm) (tabela paradastermoeletrica).</summary>
	public class ParadaTermoeletrica : BrabevexPersistentObject
	{
		public const string LancamentoDiario_Name = "LancamentoDiario";
		public const string HoraInicio_Name = "HoraInicio";
		public const string HoraFim_Name = "HoraFim";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParadasTermoeletrica");

		public ParadaTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public LancamentoDiarioTermoeletrica LancamentoDiario { get { return GetObject<LancamentoDiarioTermoeletrica>(LancamentoDiario_Name); } set { SetObject(LancamentoDiario_Name, value); } }
		/// <summary>
		/// Stored as text, so callers must parse before comparing or subtracting: 08:30 to 10:15 is
		/// 105 minutes.
		/// </summary>
		public string HoraInicio { get { return GetString(HoraInicio_Name); } set { SetSProperty(HoraInicio_Name, value); } }
		public string HoraFim { get { return GetString(HoraFim_Name); } set { SetSProperty(HoraFim_Name, value); } }
	}
}
