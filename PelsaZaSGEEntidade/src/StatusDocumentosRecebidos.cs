/*
 * Collection whose element type is StatusDocumentosReceber; its two filters pass Codigo_Name or
 * Descricao_Name with the caller's arguments to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de StatusDocumentosReceber.</summary>
	public class StatusDocumentosRecebidos : BrabevexPersistentCollection<StatusDocumentosReceber>
	{
		public StatusDocumentosRecebidos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(StatusDocumentosReceber.Codigo_Name, args); }
		public void FilterByDescricao(params object[] args) { FilterBy(StatusDocumentosReceber.Descricao_Name, args); }
	}
}
