/*
 * Typed collection of DocumentoReceberNFS objects. It has filters on the receivable and on the
 * source NFS, plus a select on the receivable, and each helper forwards the item's name constant
 * and the arguments to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoReceberNFS.</summary>
	public class DocumentosReceberNFS : BrabevexPersistentCollection<DocumentoReceberNFS>
	{
		public DocumentosReceberNFS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocReceber(params object[] args) { FilterBy(DocumentoReceberNFS.DocReceber_Name, args); }
		public void FilterByNFSOrigem(params object[] args) { FilterBy(DocumentoReceberNFS.NFSOrigem_Name, args); }
		public void SelectDocReceber(params object[] args) { Select(DocumentoReceberNFS.DocReceber_Name, args); }
	}
}
