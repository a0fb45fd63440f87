/*
 * Typed collection of HistoricoDocBanco entries, with no filter or sort helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de HistoricoDocBanco.</summary>
	public class HistoricosDocBanco : BrabevexPersistentCollection<HistoricoDocBanco>
	{
		public HistoricosDocBanco(BrabevexPersistenceBroker pb) : base(pb) { }

	}
}
