/*
 * Typed collection of DocumentoEstoque that passes DocumentoEstoque's _Name constants, with the
 * caller's arguments, to the base FilterBy and Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoEstoque.</summary>
	public class DocumentosEstoques : BrabevexPersistentCollection<DocumentoEstoque>
	{
		public DocumentosEstoques(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(DocumentoEstoque.FiltroEmpresa_Name, args); }
		public void FilterByTipo(params object[] args) { FilterBy(DocumentoEstoque.Tipo_Name, args); }
		public void FilterByAlmoxarifadoDoc(params object[] args) { FilterBy(DocumentoEstoque.AlmoxarifadoDoc_Name, args); }
		/// <summary>
		/// DataDocumento is the only field here that can be both filtered and selected.
		/// </summary>
		public void FilterByDataDocumento(params object[] args) { FilterBy(DocumentoEstoque.DataDocumento_Name, args); }
		public void SelectDataDocumento(params object[] args) { Select(DocumentoEstoque.DataDocumento_Name, args); }
	}
}
