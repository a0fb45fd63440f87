/*
 * Collection of RecebimentoEmbarqueOrdemPagamento with no typed filter, select or sort helpers
 * beyond the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de RecebimentoEmbarqueOrdemPagamento.</summary>
	public class RecebimentosEmbarqueOrdemPagamento : BrabevexPersistentCollection<RecebimentoEmbarqueOrdemPagamento>
	{
		public RecebimentosEmbarqueOrdemPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
