/*
 * Typed collection of LancamentoComplRenegociacao; its one helper filters by the
 * RenegociacaoLancamento field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LancamentoComplRenegociacao.</summary>
	public class LancamentosComplRenegociacoes : BrabevexPersistentCollection<LancamentoComplRenegociacao>
	{
		public LancamentosComplRenegociacoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByRenegociacaoLancamento(params object[] args) { FilterBy(LancamentoComplRenegociacao.RenegociacaoLancamento_Name, args); }
	}
}
