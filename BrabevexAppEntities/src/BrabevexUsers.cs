/*
 * Typed collection of BrabevexUser. Its one filter passes its arguments to FilterBy under the
 * user's Code key, "UserId".
 */
using Brabevex.Server.Persistence;

namespace Brabevex.App.Entities
{
	/// <summary>Coleção de BrabevexUser.</summary>
	public class BrabevexUsers : BrabevexPersistentCollection<BrabevexUser>
	{
		public BrabevexUsers(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCode(params object[] args) { FilterBy(BrabevexUser.Code_Name, args); }
	}
}
