/*
 * Typed collection of DocumentoPagarNFE objects with two filter helpers, one for each reference
 * the item holds, each passing that field's name constant and the arguments to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoPagarNFE.</summary>
	public class DocumentosPagarNFE : BrabevexPersistentCollection<DocumentoPagarNFE>
	{
		public DocumentosPagarNFE(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocPagar(params object[] args) { FilterBy(DocumentoPagarNFE.DocPagar_Name, args); }
		public void FilterByNFEOrigem(params object[] args) { FilterBy(DocumentoPagarNFE.NFEOrigem_Name, args); }
	}
}
