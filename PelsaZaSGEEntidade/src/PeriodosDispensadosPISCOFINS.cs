/*
 * Collection of PeriodoDispensadoPISCOFINS whose only filter selects the dispensed months by their
 * PeriodoApuracao reference, forwarding the arguments to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PeriodoDispensadoPISCOFINS.</summary>
	public class PeriodosDispensadosPISCOFINS : BrabevexPersistentCollection<PeriodoDispensadoPISCOFINS>
	{
		public PeriodosDispensadosPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoApuracao(params object[] args) { FilterBy(PeriodoDispensadoPISCOFINS.PeriodoApuracao_Name, args); }
	}
}
