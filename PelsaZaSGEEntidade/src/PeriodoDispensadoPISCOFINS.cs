/*
 * Maps one dispensed month of a PIS/COFINS apuração period onto a persisted object. Each property
 * reads and writes a named value through the base class accessors, using the _Name constants as
 * keys, and the period itself is held as a reference to PeriodoApuracaoPISCOFINS.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Mês dispensado da escrituração dentro de um período (registro 0120).</summary>
	public class PeriodoDispensadoPISCOFINS : BrabevexPersistentObject
	{
		public const string PeriodoApuracao_Name = "PeriodoApuracao";
		public const string MesAno_Name = "MesAno";
		public const string InformacaoComplementar_Name = "InformacaoComplementar";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosDispensadosPISCOFINS");

		public PeriodoDispensadoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread context and returns the single static definition that Def also
		/// returns, so every instance shares one definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS PeriodoApuracao { get { return GetObject<PeriodoApuracaoPISCOFINS>(PeriodoApuracao_Name); } set { SetObject(PeriodoApuracao_Name, value); } }
		public DateTime MesAno { get { return GetDate(MesAno_Name); } set { SetSProperty(MesAno_Name, value); } }
		public string InformacaoComplementar { get { return GetString(InformacaoComplementar_Name); } set { SetSProperty(InformacaoComplementar_Name, value); } }
	}
}
