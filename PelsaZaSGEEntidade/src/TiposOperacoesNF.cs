/*
 * Typed collection of TipoOperacaoNF objects whose helpers each forward their args to the base
 * FilterBy or Select with the matching TipoOperacaoNF _Name constant. Filters cover
 * CaracterizaVenda, Comissao, EntradaSaida, ContasReceber and GeraApuracao; selects cover Codigo,
 * Descricao and EntradaSaida.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoOperacaoNF.</summary>
	public class TiposOperacoesNF : BrabevexPersistentCollection<TipoOperacaoNF>
	{
		public TiposOperacoesNF(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCaracterizaVenda(params object[] args) { FilterBy(TipoOperacaoNF.CaracterizaVenda_Name, args); }
		public void FilterByComissao(params object[] args) { FilterBy(TipoOperacaoNF.Comissao_Name, args); }
		/// <summary>
		/// EntradaSaida is the one key with both a filter and a select helper.
		/// </summary>
		public void FilterByEntradaSaida(params object[] args) { FilterBy(TipoOperacaoNF.EntradaSaida_Name, args); }
		public void SelectCodigo(params object[] args) { Select(TipoOperacaoNF.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(TipoOperacaoNF.Descricao_Name, args); }
		public void SelectEntradaSaida(params object[] args) { Select(TipoOperacaoNF.EntradaSaida_Name, args); }
		public void FilterByContasReceber(params object[] args) { FilterBy(TipoOperacaoNF.ContasReceber_Name, args); }
		public void FilterByGeraApuracao(params object[] args) { FilterBy(TipoOperacaoNF.GeraApuracao_Name, args); }
	}
}
