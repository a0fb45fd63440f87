using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Corrida (vazamento) de um forno (tabela corridas).</summary>
	public class Corrida : BrabevexPersistentObject
	{
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Corridas");

		public Corrida(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

	}
}
