/*
 * Collection of PagamentoDesconto bound to a persistence broker; it adds no typed filter, select
 * or sort helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PagamentoDesconto.</summary>
	public class PagamentosDescontos : BrabevexPersistentCollection<PagamentoDesconto>
	{
		public PagamentosDescontos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
