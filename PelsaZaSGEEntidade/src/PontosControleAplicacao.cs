/*
 * Collection of PontoControleAplicacao with one filter per key field, Aplicacao and PontoControle,
 * each forwarding its arguments to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PontoControleAplicacao.</summary>
	public class PontosControleAplicacao : BrabevexPersistentCollection<PontoControleAplicacao>
	{
		public PontosControleAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAplicacao(params object[] args) { FilterBy(PontoControleAplicacao.Aplicacao_Name, args); }
		public void FilterByPontoControle(params object[] args) { FilterBy(PontoControleAplicacao.PontoControle_Name, args); }
	}
}
