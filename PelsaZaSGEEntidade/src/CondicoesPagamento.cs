/*
 * Typed collection of CondicaoPagamento with only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CondicaoPagamento.</summary>
	public class CondicoesPagamento : BrabevexPersistentCollection<CondicaoPagamento>
	{
		public CondicoesPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
