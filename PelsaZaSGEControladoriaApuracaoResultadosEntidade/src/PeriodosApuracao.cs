/*
 * Persistent collection of PeriodoApuracao with filters, a sort and a select on its fields, plus a
 * static lookup that returns the loaded periods covering a given day.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de PeriodoApuracao.</summary>
	public class PeriodosApuracao : BrabevexPersistentCollection<PeriodoApuracao>
	{
		public PeriodosApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDataInicio(params object[] args) { FilterBy(PeriodoApuracao.DataInicio_Name, args); }
		public void FilterByDataFim(params object[] args) { FilterBy(PeriodoApuracao.DataFim_Name, args); }
		public void FilterByDescricao(params object[] args) { FilterBy(PeriodoApuracao.Descricao_Name, args); }
		public void SortByDataInicio(params object[] args) { SortBy(PeriodoApuracao.DataInicio_Name, args); }
		public void SelectDataInicio(params object[] args) { Select(PeriodoApuracao.DataInicio_Name, args); }

		/// <summary>The periods (loaded) whose range holds the date.</summary>
		public static PeriodosApuracao EncontrarPeriodos(BrabevexPersistenceBroker pb, System.DateTime data)
		{
			PeriodosApuracao periodos = new PeriodosApuracao(pb);
			// Both bounds compare against data.Date, so the time of day is dropped. The
			// comparisons include the end points, so a period that starts or ends on that day
			// still matches. The result may hold no period or several.
			periodos.FilterByDataInicio("<=", data.Date);
			periodos.FilterByDataFim(">=", data.Date);
			periodos.LoadSet();
			return periodos;
		}
	}
}
