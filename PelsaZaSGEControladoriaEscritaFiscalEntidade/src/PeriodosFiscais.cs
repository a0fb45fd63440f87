/*
 * Collection of PeriodoFiscal rows whose helpers forward PeriodoFiscal's field names to FilterBy
 * and SortBy. It also provides a typed enumerator.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de PeriodoFiscal.</summary>
	public class PeriodosFiscais : BrabevexPersistentCollection<PeriodoFiscal>
	{
		public PeriodosFiscais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(PeriodoFiscal.FiltroEmpresa_Name, args); }
		public void FilterByDataInicio(params object[] args) { FilterBy(PeriodoFiscal.DataInicio_Name, args); }
		public void FilterByDataFim(params object[] args) { FilterBy(PeriodoFiscal.DataFim_Name, args); }
		/// <summary>
		/// Sorts on DataInicio, passing any extra arguments straight to the base SortBy.
		/// </summary>
		public void SortByDataInicio(params object[] args) { SortBy(PeriodoFiscal.DataInicio_Name, args); }
		public void FilterByProcessado(params object[] args) { FilterBy(PeriodoFiscal.Processado_Name, args); }
		/// <summary>
		/// Adds no behaviour of its own; it only fixes the element type to PeriodoFiscal.
		/// </summary>
		public class PeriodosFiscaisEnumerator : BrabevexPersistentEnumerator<PeriodoFiscal> { public PeriodosFiscaisEnumerator(PeriodosFiscais c) : base(c) { } }
		/// <summary>
		/// Declared with new, so it hides the base method. A foreach over a PeriodosFiscais
		/// variable gets this enumerator, while one over a base-typed reference uses the base
		/// method.
		/// </summary>
		public new PeriodosFiscaisEnumerator GetEnumerator() { return new PeriodosFiscaisEnumerator(this); }
	}
}
