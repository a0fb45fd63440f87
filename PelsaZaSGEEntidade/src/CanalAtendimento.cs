/*
 * Persistent channel record with one string field, Descricao, which it reads and writes by name
 * through the base class. Its static def names the CanaisAtendimentos table and declares
 * AutoId_Name as the key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Canal de atendimento do funil (tabela canaisatendimento).</summary>
	public class CanalAtendimento : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Shared by every instance. MetaDef and the Def override both return it, so the mapping is
		/// the same for the whole type.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CanaisAtendimentos").Key(AutoId_Name);

		public CanalAtendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
