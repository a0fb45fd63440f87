/*
 * Typed collection of HistoricoBordero entries.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de HistoricoBordero.</summary>
	public class HistoricosBorderos : BrabevexPersistentCollection<HistoricoBordero>
	{
		public HistoricosBorderos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters the entries by the DocumentoBancos they belong to.
		/// </summary>
		public void FilterByBordero(params object[] args) { FilterBy(HistoricoBordero.Bordero_Name, args); }
	}
}
