/*
 * Persistent entity for the Fazendas table with a Nome string; unlike ContratoCarvao and
 * GuiaAmbiental, its key is the inherited AutoId field, so farms are identified by that field and
 * not by Nome.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Fazenda de origem do carvão (tabela fazendas).</summary>
	public class Fazenda : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Fazendas").Key(AutoId_Name);

		public Fazenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
