/*
 * Collection of PreLancMTApuracao that filters on DocumentoEstoque and the company string and
 * sorts on DocumentoEstoque, always through the constants defined on the entity.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancMTApuracao.</summary>
	public class PreLancsMTApuracao : BrabevexPersistentCollection<PreLancMTApuracao>
	{
		public PreLancsMTApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoEstoque(params object[] args) { FilterBy(PreLancMTApuracao.DocumentoEstoque_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(PreLancMTApuracao.FiltroEmpresa_Name, args); }
		public void SortByDocumentoEstoque(params object[] args) { SortBy(PreLancMTApuracao.DocumentoEstoque_Name, args); }
	}
}
