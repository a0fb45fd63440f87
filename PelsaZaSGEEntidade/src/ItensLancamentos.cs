/*
 * Typed collection of ItemLancamento with thin wrappers over FilterBy, Select and SortBy. Each
 * wrapper supplies one ItemLancamento field name and forwards its arguments unchanged. Callers
 * combine the wrappers as needed, for example a filter on LancamentoDono followed by
 * SortByLancamentoDono.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemLancamento.</summary>
	public class ItensLancamentos : BrabevexPersistentCollection<ItemLancamento>
	{
		public ItensLancamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// LancamentoDono is the only field used with FilterBy, Select and SortBy all three.
		/// </summary>
		public void FilterByLancamentoDono(params object[] args) { FilterBy(ItemLancamento.LancamentoDono_Name, args); }
		public void FilterByContaCredito(params object[] args) { FilterBy(ItemLancamento.ContaCredito_Name, args); }
		public void FilterByContaDebito(params object[] args) { FilterBy(ItemLancamento.ContaDebito_Name, args); }
		/// <summary>
		/// ContaCredito and ContaDebito each have a FilterBy and a Select wrapper, so either
		/// account field can be both restricted and picked out.
		/// </summary>
		public void SelectContaCredito(params object[] args) { Select(ItemLancamento.ContaCredito_Name, args); }
		public void SelectContaDebito(params object[] args) { Select(ItemLancamento.ContaDebito_Name, args); }
		public void FilterByHistoricoItemLancamento(params object[] args) { FilterBy(ItemLancamento.HistoricoItemLancamento_Name, args); }
		public void FilterByValor(params object[] args) { FilterBy(ItemLancamento.Valor_Name, args); }
		public void SelectComplementoHistorico(params object[] args) { Select(ItemLancamento.ComplementoHistorico_Name, args); }
		/// <summary>
		/// FiltroEmpresaContabil and HistoricoCompilado are reachable here only through Select,
		/// with no FilterBy wrapper.
		/// </summary>
		public void SelectFiltroEmpresaContabil(params object[] args) { Select(ItemLancamento.FiltroEmpresaContabil_Name, args); }
		public void SelectHistoricoCompilado(params object[] args) { Select(ItemLancamento.HistoricoCompilado_Name, args); }
		public void SelectLancamentoDono(params object[] args) { Select(ItemLancamento.LancamentoDono_Name, args); }
		public void SelectValor(params object[] args) { Select(ItemLancamento.Valor_Name, args); }
		public void SortByLancamentoDono(params object[] args) { SortBy(ItemLancamento.LancamentoDono_Name, args); }
	}
}
