/*
 * Persistent entity for a role. Its one string property, Name, is read and written through the
 * base class under the key held in Name_Name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace Brabevex.App.Entities
{
	/// <summary>Perfil (papel) de usuários (tabela brabevex_role).</summary>
	public class BrabevexRole : BrabevexPersistentObject
	{
		public const string Name_Name = "Name";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("brabevex_role");

		public BrabevexRole(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// MetaDef ignores the thread and returns the same static definition that Def gives, so all
		/// instances share one definition object.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Name { get { return GetString(Name_Name); } set { SetSProperty(Name_Name, value); } }
	}
}
