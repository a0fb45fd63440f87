/*
 * Typed CollectionBase list of fiscal documents for one company id, which is set only at
 * construction.
 */
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins.POCO
{
	public class DocumentoFiscalCollection : CollectionBase
	{
		int idEmpresa;
		public int IdEmpresa
		{
			get { return this.idEmpresa; }
		}

		public DocumentoFiscalCollection(int idEmpresa)
		{
			this.idEmpresa = idEmpresa;
		}

		public int Add(DocumentoFiscal documentoFiscal)
		{
			// Duplicates, judged by the document's Equals, are skipped and reported with -1
			// instead of an index.
			if (this.List.Contains(documentoFiscal))
			{
				return -1;
			}
			return this.List.Add(documentoFiscal);
		}

		public DocumentoFiscal this[int index]
		{
			get { return (DocumentoFiscal)this.List[index]; }
		}
	}
}
