/*
 * Collection of PreLancBCApuracao whose helpers forward their arguments to FilterBy for the
 * document and company keys, and to Select for the document key, using the entity class's _Name
 * constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancBCApuracao.</summary>
	public class PreLancsBCApuracao : BrabevexPersistentCollection<PreLancBCApuracao>
	{
		public PreLancsBCApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoApuracao(params object[] args) { FilterBy(PreLancBCApuracao.DocumentoApuracao_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(PreLancBCApuracao.FiltroEmpresa_Name, args); }
		public void SelectDocumentoApuracao(params object[] args) { Select(PreLancBCApuracao.DocumentoApuracao_Name, args); }
	}
}
