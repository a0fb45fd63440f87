/*
 * Typed collection of analyses. Each helper forwards the caller's arguments unchanged to the base
 * FilterBy or SortBy under the entity's field-name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Coleção de AnaliseQuimica.</summary>
	public class AnalisesQuimicas : BrabevexPersistentCollection<AnaliseQuimica>
	{
		public AnalisesQuimicas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(AnaliseQuimica.FiltroEmpresa_Name, args); }
		public void FilterByCorridaAnalise(params object[] args) { FilterBy(AnaliseQuimica.CorridaAnalise_Name, args); }
		/// <summary>
		/// Data is the only field this collection offers a sort helper for.
		/// </summary>
		public void SortByData(params object[] args) { SortBy(AnaliseQuimica.Data_Name, args); }
	}
}
