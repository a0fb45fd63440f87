/*
 * Collection of ContaTipoDocumentoBancario with filters on company filter and history complement.
 * Each forwards its args unchanged to FilterBy with the element's *_Name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaTipoDocumentoBancario.</summary>
	public class ContasTiposDocumentosBancarios : BrabevexPersistentCollection<ContaTipoDocumentoBancario>
	{
		public ContasTiposDocumentosBancarios(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresaNormal(params object[] args) { FilterBy(ContaTipoDocumentoBancario.FiltroEmpresaNormal_Name, args); }
		public void FilterByComplementoHistorico(params object[] args) { FilterBy(ContaTipoDocumentoBancario.ComplementoHistorico_Name, args); }
	}
}
