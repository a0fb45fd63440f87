/*
 * Typed collection of BrabevexUserRole with two filters. Each passes its arguments to the base
 * FilterBy under one of the entity's key constants.
 */
using Brabevex.Server.Persistence;

namespace Brabevex.App.Entities
{
	/// <summary>Coleção de BrabevexUserRole.</summary>
	public class BrabevexUserRoles : BrabevexPersistentCollection<BrabevexUserRole>
	{
		public BrabevexUserRoles(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByUserRole(params object[] args) { FilterBy(BrabevexUserRole.UserRole_Name, args); }
		public void FilterByRole(params object[] args) { FilterBy(BrabevexUserRole.Role_Name, args); }
	}
}
