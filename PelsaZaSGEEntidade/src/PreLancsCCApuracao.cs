/*
 * Collection of PreLancCCApuracao offering two filters, on the sales proposal and on the
 * service-contracting origin, each passing its params array straight to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancCCApuracao.</summary>
	public class PreLancsCCApuracao : BrabevexPersistentCollection<PreLancCCApuracao>
	{
		public PreLancsCCApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoApuracao(params object[] args) { FilterBy(PreLancCCApuracao.DocumentoApuracao_Name, args); }
		public void FilterByContratacaoServicoOrigem(params object[] args) { FilterBy(PreLancCCApuracao.ContratacaoServicoOrigem_Name, args); }
	}
}
