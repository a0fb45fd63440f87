/*
 * Holds DocumentoFiscal items in a typed list and refuses duplicates: Add returns -1 when
 * Contains, which goes by DocumentoFiscal.Equals, already finds the item; otherwise it returns the
 * new index.
 */
#region Using
using System;
using System.Collections;
#endregion

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{

	public class DocumentoFiscalCollection : System.Collections.CollectionBase
	{
		#region Methods
		public int Add(DocumentoFiscal documentoFiscal)
		{
			if (this.List.Contains(documentoFiscal))
			{
				return -1;
			}
			return this.List.Add(documentoFiscal);
		}

		public DocumentoFiscal this[int index]
		{
			get
			{
				return (PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.DocumentoFiscal)this.List[index];
			}
		}
		#endregion
	}
}
