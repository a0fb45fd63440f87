/*
 * Typed collection of LancamentoComplementar. Its helpers filter by receipt or by type and select
 * ValorLancamento.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LancamentoComplementar.</summary>
	public class LancamentosComplementares : BrabevexPersistentCollection<LancamentoComplementar>
	{
		public LancamentosComplementares(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByRecebimentoLancamento(params object[] args) { FilterBy(LancamentoComplementar.RecebimentoLancamento_Name, args); }
		public void FilterByTipoCDLancamento(params object[] args) { FilterBy(LancamentoComplementar.TipoCDLancamento_Name, args); }
		/// <summary>
		/// Selects only the value field, for example to read amounts after
		/// FilterByRecebimentoLancamento.
		/// </summary>
		public void SelectValorLancamento(params object[] args) { Select(LancamentoComplementar.ValorLancamento_Name, args); }
	}
}
