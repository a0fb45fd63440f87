/*
 * Collection of PeriodoApuracaoPISCOFINS with filters on the initial date, final date, company and
 * processed flag, and sorting on the two dates. Each helper forwards its params arguments
 * untouched to FilterBy or SortBy with the matching name constant from the entity class, so
 * renaming a constant there changes what these helpers target.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PeriodoApuracaoPISCOFINS.</summary>
	public class PeriodosApuracaoPISCOFINS : BrabevexPersistentCollection<PeriodoApuracaoPISCOFINS>
	{
		public PeriodosApuracaoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDataInicial(params object[] args) { FilterBy(PeriodoApuracaoPISCOFINS.DataInicial_Name, args); }
		public void FilterByDataFinal(params object[] args) { FilterBy(PeriodoApuracaoPISCOFINS.DataFinal_Name, args); }
		public void FilterByEmpresaApuradora(params object[] args) { FilterBy(PeriodoApuracaoPISCOFINS.EmpresaApuradora_Name, args); }
		public void FilterByProcessado(params object[] args) { FilterBy(PeriodoApuracaoPISCOFINS.Processado_Name, args); }
		public void SortByDataInicial(params object[] args) { SortBy(PeriodoApuracaoPISCOFINS.DataInicial_Name, args); }
		public void SortByDataFinal(params object[] args) { SortBy(PeriodoApuracaoPISCOFINS.DataFinal_Name, args); }
	}
}
