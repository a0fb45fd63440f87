/*
 * Collection of PreLancEXApuracao with one filter on the Data field and one sort on the integer
 * document key, both passing their params array straight to the base method.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PreLancEXApuracao.</summary>
	public class PreLancsEXApuracao : BrabevexPersistentCollection<PreLancEXApuracao>
	{
		public PreLancsEXApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByData(params object[] args) { FilterBy(PreLancEXApuracao.Data_Name, args); }
		public void SortByDocumentoApuracao(params object[] args) { SortBy(PreLancEXApuracao.DocumentoApuracao_Name, args); }
	}
}
