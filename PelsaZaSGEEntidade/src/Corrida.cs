/*
 * Holds one tap as a reference to its Forno and a date, both read and written through the base
 * accessors. CorridaLote rows point here and hold a quantity for a lot.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Corrida (vazamento) de um forno (tabela corridas).</summary>
	public class Corrida : BrabevexPersistentObject
	{
		public const string Forno_Name = "Forno";
		public const string Data_Name = "Data";

		/// <summary>
		/// No Key call is made, so the definition names no identifying field.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Corridas");

		public Corrida(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Forno Forno { get { return GetObject<Forno>(Forno_Name); } set { SetObject(Forno_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }

	}
}
