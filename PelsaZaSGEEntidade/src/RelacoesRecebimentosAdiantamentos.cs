/*
 * Collection of RelacaoRecebimentoAdiantamento that filters by the receipt or by the advance used.
 * It forwards the arguments unchanged to FilterBy, so either side can list the advances applied to
 * it.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de RelacaoRecebimentoAdiantamento.</summary>
	public class RelacoesRecebimentosAdiantamentos : BrabevexPersistentCollection<RelacaoRecebimentoAdiantamento>
	{
		public RelacoesRecebimentosAdiantamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByRecebimentoUtilizado(params object[] args) { FilterBy(RelacaoRecebimentoAdiantamento.RecebimentoUtilizado_Name, args); }
		public void FilterByAdiantamentoUtilizado(params object[] args) { FilterBy(RelacaoRecebimentoAdiantamento.AdiantamentoUtilizado_Name, args); }
	}
}
