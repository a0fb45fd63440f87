/*
 * Typed collection of range items. Two FilterBy helpers restrict the set by Faixa or DiasInicial,
 * and one SortBy helper orders it on DiasInicial.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção dos itens de faixas de porcentagem de aplicação.</summary>
	public class ItensFaixaPorcentagemAplicacao : BrabevexPersistentCollection<ItemFaixaPorcentagemAplicacao>
	{
		public ItensFaixaPorcentagemAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFaixa(params object[] args) { FilterBy(ItemFaixaPorcentagemAplicacao.Faixa_Name, args); }
		public void FilterByDiasInicial(params object[] args) { FilterBy(ItemFaixaPorcentagemAplicacao.DiasInicial_Name, args); }
		/// <summary>
		/// Uses the same DiasInicial_Name as FilterByDiasInicial, so filtering and ordering both
		/// key on one field.
		/// </summary>
		public void SortByDiasInicial(params object[] args) { SortBy(ItemFaixaPorcentagemAplicacao.DiasInicial_Name, args); }
	}
}
