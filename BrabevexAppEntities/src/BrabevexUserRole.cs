/*
 * Persistent link between a user and a role. Its two properties return and take whole BrabevexUser
 * and BrabevexRole objects through the base's GetObject and SetObject under the key constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace Brabevex.App.Entities
{
	/// <summary>Perfil atribuído a um usuário (tabela brabevex_userrole).</summary>
	public class BrabevexUserRole : BrabevexPersistentObject
	{
		public const string UserRole_Name = "UserRole";
		public const string Role_Name = "Role";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("brabevex_userrole");

		public BrabevexUserRole(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The property named UserRole holds the user, not a role. Its key "UserRole" is also what
		/// BrabevexUserRoles.FilterByUserRole filters on.
		/// </summary>
		public BrabevexUser UserRole { get { return GetObject<BrabevexUser>(UserRole_Name); } set { SetObject(UserRole_Name, value); } }
		public BrabevexRole Role { get { return GetObject<BrabevexRole>(Role_Name); } set { SetObject(Role_Name, value); } }
	}
}
