/*
 * Collection of PreLancNFSApuracao. Its three filters cover the outgoing invoice, the company
 * string and the ApuracaoImpostoSobreReceita flag, each passing its params array to FilterBy with
 * the entity's constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancNFSApuracao.</summary>
	public class PreLancsNFSApuracao : BrabevexPersistentCollection<PreLancNFSApuracao>
	{
		public PreLancsNFSApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoApuracao(params object[] args) { FilterBy(PreLancNFSApuracao.DocumentoApuracao_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(PreLancNFSApuracao.FiltroEmpresa_Name, args); }
		public void FilterByApuracaoImpostoSobreReceita(params object[] args) { FilterBy(PreLancNFSApuracao.ApuracaoImpostoSobreReceita_Name, args); }
	}
}
