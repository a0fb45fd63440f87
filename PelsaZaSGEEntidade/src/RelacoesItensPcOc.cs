/*
 * Collection of RelacaoItemPcOc whose one helper, FilterByItemOrdem, narrows the relations to a
 * purchase-order item by forwarding to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de RelacaoItemPcOc.</summary>
	public class RelacoesItensPcOc : BrabevexPersistentCollection<RelacaoItemPcOc>
	{
		public RelacoesItensPcOc(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByItemOrdem(params object[] args) { FilterBy(RelacaoItemPcOc.ItemOrdem_Name, args); }
	}
}
