/*
 * Typed collection of DocumentoFaturaCP objects whose helpers pass the entity's field-name
 * constants to the base FilterBy and Select, so callers never write the field names as strings.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoFaturaCP.</summary>
	public class DocumentosFaturaCP : BrabevexPersistentCollection<DocumentoFaturaCP>
	{
		public DocumentosFaturaCP(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Arguments go through unchanged; how they are read is decided by the base FilterBy.
		/// </summary>
		public void FilterByDocumentoFatura(params object[] args) { FilterBy(DocumentoFaturaCP.DocumentoFatura_Name, args); }
		public void FilterByDocumentoFaturado(params object[] args) { FilterBy(DocumentoFaturaCP.DocumentoFaturado_Name, args); }
		public void SelectDocumentoFatura(params object[] args) { Select(DocumentoFaturaCP.DocumentoFatura_Name, args); }
		public void SelectDocumentoFaturado(params object[] args) { Select(DocumentoFaturaCP.DocumentoFaturado_Name, args); }
	}
}
