/*
 * Collection of PreLancRPAApuracao with a single filter on the RPA document, which forwards its
 * params array to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancRPAApuracao.</summary>
	public class PreLancsRPAApuracao : BrabevexPersistentCollection<PreLancRPAApuracao>
	{
		public PreLancsRPAApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoApuracao(params object[] args) { FilterBy(PreLancRPAApuracao.DocumentoApuracao_Name, args); }
	}
}
