/*
 * Collection of SituacaoOsManutencao whose only addition passes the Situacao field name and the
 * caller's arguments straight to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoOsManutencao.</summary>
	public class SituacoesOsManutencao : BrabevexPersistentCollection<SituacaoOsManutencao>
	{
		public SituacoesOsManutencao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterBySituacao(params object[] args) { FilterBy(SituacaoOsManutencao.Situacao_Name, args); }
	}
}
