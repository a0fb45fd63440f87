/*
 * Typed collection of TipoItem objects bound to a persistence broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoItem.</summary>
	public class TiposItem : BrabevexPersistentCollection<TipoItem>
	{
		public TiposItem(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
