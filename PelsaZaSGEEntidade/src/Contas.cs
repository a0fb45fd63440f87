/*
 * Typed collection of Conta objects. Each method forwards its params arguments, unchanged, to the
 * base FilterBy, SortBy or Select together with one of Conta's *_Name constants. Callers build a
 * query with these helpers instead of spelling out field names, so renaming a constant in Conta
 * changes every query that uses it here.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Conta.</summary>
	public class Contas : BrabevexPersistentCollection<Conta>
	{
		public Contas(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Each filter takes the values to match as args. How several values combine is left to the
		/// base FilterBy.
		/// </summary>
		public void FilterByCodigoReduzido(params object[] args) { FilterBy(Conta.CodigoReduzido_Name, args); }
		public void FilterByDescricao(params object[] args) { FilterBy(Conta.Descricao_Name, args); }
		public void FilterByEstrutura(params object[] args) { FilterBy(Conta.Estrutura_Name, args); }
		public void FilterByFiltroPlanoContas(params object[] args) { FilterBy(Conta.FiltroPlanoContas_Name, args); }
		public void FilterByContaPai(params object[] args) { FilterBy(Conta.ContaPai_Name, args); }
		public void FilterByGrupoConta(params object[] args) { FilterBy(Conta.GrupoConta_Name, args); }
		public void FilterByNaturezaConta(params object[] args) { FilterBy(Conta.NaturezaConta_Name, args); }
		public void FilterByContaReferencial(params object[] args) { FilterBy(Conta.ContaReferencial_Name, args); }
		public void FilterByTipoDetalheTotalizador(params object[] args) { FilterBy(Conta.TipoDetalheTotalizador_Name, args); }
		public void FilterByLancamentoManual(params object[] args) { FilterBy(Conta.LancamentoManual_Name, args); }
		/// <summary>
		/// Sorting is offered only by reduced code or by structure.
		/// </summary>
		public void SortByCodigoReduzido(params object[] args) { SortBy(Conta.CodigoReduzido_Name, args); }
		public void SortByEstrutura(params object[] args) { SortBy(Conta.Estrutura_Name, args); }
		public void SelectCodigoReduzido(params object[] args) { Select(Conta.CodigoReduzido_Name, args); }
		public void SelectContaPai(params object[] args) { Select(Conta.ContaPai_Name, args); }
		public void SelectDescricao(params object[] args) { Select(Conta.Descricao_Name, args); }
		public void SelectEstrutura(params object[] args) { Select(Conta.Estrutura_Name, args); }
		/// <summary>
		/// TipoCreditoDebito has a Select helper but no FilterBy or SortBy helper in this
		/// collection.
		/// </summary>
		public void SelectTipoCreditoDebito(params object[] args) { Select(Conta.TipoCreditoDebito_Name, args); }
		public void SelectTipoDetalheTotalizador(params object[] args) { Select(Conta.TipoDetalheTotalizador_Name, args); }
		public void SelectGrupoConta(params object[] args) { Select(Conta.GrupoConta_Name, args); }
	}
}
