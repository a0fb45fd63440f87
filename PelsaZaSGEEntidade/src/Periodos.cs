/*
 * Collection of Periodo objects that can be filtered and sorted by Data; both methods pass their
 * arguments unchanged together with Periodo.Data_Name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Periodo.</summary>
	public class Periodos : BrabevexPersistentCollection<Periodo>
	{
		public Periodos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByData(params object[] args) { FilterBy(Periodo.Data_Name, args); }
		public void SortByData(params object[] args) { SortBy(Periodo.Data_Name, args); }
	}
}
