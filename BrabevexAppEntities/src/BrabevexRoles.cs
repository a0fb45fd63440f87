/*
 * Typed collection of BrabevexRole. The constructor only hands the broker to the generic base.
 */
using Brabevex.Server.Persistence;

namespace Brabevex.App.Entities
{
	/// <summary>Coleção de BrabevexRole.</summary>
	public class BrabevexRoles : BrabevexPersistentCollection<BrabevexRole>
	{
		public BrabevexRoles(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
