/*
 * Typed collection of DocumentoReceberDocumentoBancos objects. It can be filtered by the document
 * or by the advance document, and each helper passes the matching name constant and arguments to
 * the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoReceberDocumentoBancos.</summary>
	public class DocumentosReceberDocumentoBancos : BrabevexPersistentCollection<DocumentoReceberDocumentoBancos>
	{
		public DocumentosReceberDocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumento(params object[] args) { FilterBy(DocumentoReceberDocumentoBancos.Documento_Name, args); }
		public void FilterByDocumentoReceberAdiantamento(params object[] args) { FilterBy(DocumentoReceberDocumentoBancos.DocumentoReceberAdiantamento_Name, args); }
	}
}
