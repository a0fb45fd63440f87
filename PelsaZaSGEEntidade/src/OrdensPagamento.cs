/*
 * Typed collection of OrdemPagamento objects; it only passes the broker to the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de OrdemPagamento.</summary>
	public class OrdensPagamento : BrabevexPersistentCollection<OrdemPagamento>
	{
		public OrdensPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
