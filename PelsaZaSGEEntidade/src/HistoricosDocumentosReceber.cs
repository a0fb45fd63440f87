/*
 * Typed collection of HistoricoDocumentosReceber entries.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de HistoricoDocumentosReceber.</summary>
	public class HistoricosDocumentosReceber : BrabevexPersistentCollection<HistoricoDocumentosReceber>
	{
		public HistoricosDocumentosReceber(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters the entries to those belonging to the given receivable documents.
		/// </summary>
		public void FilterByDocumentoReceberHistorico(params object[] args) { FilterBy(HistoricoDocumentosReceber.DocumentoReceberHistorico_Name, args); }
	}
}
