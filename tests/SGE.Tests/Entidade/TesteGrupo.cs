/*
 * Maps a test-only persistent entity with one string column, Nome; every instance shares one
 * static definition, which both MetaDef and the Def override return.
 */
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace SGE.Tests.Entidade
{
	/// <summary>Test-only entity (table testegrupos, created by the tests).</summary>
	public class TesteGrupo : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TesteGrupos");

		public TesteGrupo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
