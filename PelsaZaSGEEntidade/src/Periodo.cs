/*
 * Period holding a single date, stored and read through GetDate under Data_Name, with a shared
 * definition on the Periodos table.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Período (mês) de apuração dos contratos; Data = primeiro dia do mês (tabela periodos).</summary>
	public class Periodo : BrabevexPersistentObject
	{
		public const string Data_Name = "Data";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Periodos");

		public Periodo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The setter stores the DateTime as given; nothing here moves it to the first day of the
		/// month.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
	}
}
