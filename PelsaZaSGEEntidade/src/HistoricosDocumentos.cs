/*
 * Typed collection of HistoricoDocumento entries. It filters by document and sorts by time.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de HistoricoDocumento.</summary>
	public class HistoricosDocumentos : BrabevexPersistentCollection<HistoricoDocumento>
	{
		public HistoricosDocumentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoHistorico(params object[] args) { FilterBy(HistoricoDocumento.DocumentoHistorico_Name, args); }
		/// <summary>
		/// Sorting on DataHora lists a document's entries in time order.
		/// </summary>
		public void SortByDataHora(params object[] args) { SortBy(HistoricoDocumento.DataHora_Name, args); }
	}
}
