/*
 * Collection of PreLancNFEApuracao with two filters, by entry invoice and by company string, each
 * forwarding its params array to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancNFEApuracao.</summary>
	public class PreLancsNFEApuracao : BrabevexPersistentCollection<PreLancNFEApuracao>
	{
		public PreLancsNFEApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoApuracao(params object[] args) { FilterBy(PreLancNFEApuracao.DocumentoApuracao_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(PreLancNFEApuracao.FiltroEmpresa_Name, args); }
	}
}
