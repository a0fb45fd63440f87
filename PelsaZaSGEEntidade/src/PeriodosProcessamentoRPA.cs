/*
 * Collection of PeriodoProcessamentoRPA with no helpers of its own, only the broker constructor
 * and the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PeriodoProcessamentoRPA.</summary>
	public class PeriodosProcessamentoRPA : BrabevexPersistentCollection<PeriodoProcessamentoRPA>
	{
		public PeriodosProcessamentoRPA(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
