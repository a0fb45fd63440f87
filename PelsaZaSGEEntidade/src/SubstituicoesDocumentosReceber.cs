/*
 * Collection of SubstituicaoDocumentosReceber that filters on either document reference and can
 * pass the parent field to Select, forwarding the caller's arguments in each case.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SubstituicaoDocumentosReceber.</summary>
	public class SubstituicoesDocumentosReceber : BrabevexPersistentCollection<SubstituicaoDocumentosReceber>
	{
		public SubstituicoesDocumentosReceber(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoPAI(params object[] args) { FilterBy(SubstituicaoDocumentosReceber.DocumentoPAI_Name, args); }
		public void FilterByDocumentoSubstituido(params object[] args) { FilterBy(SubstituicaoDocumentosReceber.DocumentoSubstituido_Name, args); }
		/// <summary>
		/// Calls the base Select rather than FilterBy, with DocumentoPAI_Name and the arguments
		/// unchanged.
		/// </summary>
		public void SelectDocumentoPAI(params object[] args) { Select(SubstituicaoDocumentosReceber.DocumentoPAI_Name, args); }
	}
}
