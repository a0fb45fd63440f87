/*
 * Typed collection of HistoricoPadronizado records.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de HistoricoPadronizado.</summary>
	public class HistoricosPadronizados : BrabevexPersistentCollection<HistoricoPadronizado>
	{
		public HistoricosPadronizados(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The filter matches on the Padrao template text, not on Codigo.
		/// </summary>
		public void FilterByPadrao(params object[] args) { FilterBy(HistoricoPadronizado.Padrao_Name, args); }
	}
}
