/*
 * Persistent entity for a user with two string properties, Code and Name. Each is read and written
 * through the base class under its key constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace Brabevex.App.Entities
{
	/// <summary>Usuário do sistema (tabela brabevex_user; Code = userid).</summary>
	public class BrabevexUser : BrabevexPersistentObject
	{
		/// <summary>
		/// Code is stored under the key "UserId", not "Code". BrabevexUsers.FilterByCode filters on
		/// this same constant.
		/// </summary>
		public const string Code_Name = "UserId";
		public const string Name_Name = "UserName";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("brabevex_user");

		public BrabevexUser(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// As in the other entities, the thread argument is unused, and the shared static
		/// definition is returned.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Code { get { return GetString(Code_Name); } set { SetSProperty(Code_Name, value); } }
		public string Name { get { return GetString(Name_Name); } set { SetSProperty(Name_Name, value); } }
	}
}
