/*
 * Typed collection of OrdemCompra objects; it only passes the broker to the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de OrdemCompra.</summary>
	public class OrdensCompra : BrabevexPersistentCollection<OrdemCompra>
	{
		public OrdensCompra(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
