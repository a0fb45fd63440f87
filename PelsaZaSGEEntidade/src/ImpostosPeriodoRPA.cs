/*
 * Collection of ImpostoPeriodoRPA; its one helper passes the PeriodoProcessamentoRPA constant and
 * the caller's arguments unchanged to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ImpostoPeriodoRPA.</summary>
	public class ImpostosPeriodoRPA : BrabevexPersistentCollection<ImpostoPeriodoRPA>
	{
		public ImpostosPeriodoRPA(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoProcessamentoRPA(params object[] args) { FilterBy(ImpostoPeriodoRPA.PeriodoProcessamentoRPA_Name, args); }
	}
}
