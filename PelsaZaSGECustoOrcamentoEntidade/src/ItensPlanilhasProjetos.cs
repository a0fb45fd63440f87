/*
 * Typed collection of ItemPlanilhaProjeto; each helper forwards its arguments unchanged to
 * FilterBy or Select under the matching ItemPlanilhaProjeto name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CustoOrcamento.Entidade
{
	/// <summary>Coleção de ItemPlanilhaProjeto.</summary>
	public class ItensPlanilhasProjetos : BrabevexPersistentCollection<ItemPlanilhaProjeto>
	{
		public ItensPlanilhasProjetos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPlanilha(params object[] args) { FilterBy(ItemPlanilhaProjeto.Planilha_Name, args); }
		public void FilterByContaApuracao(params object[] args) { FilterBy(ItemPlanilhaProjeto.ContaApuracao_Name, args); }
		/// <summary>
		/// ContaApuracao, Descricao and PrecoUnitario have Select helpers, but Planilha has only a
		/// filter helper.
		/// </summary>
		public void SelectContaApuracao(params object[] args) { Select(ItemPlanilhaProjeto.ContaApuracao_Name, args); }
		public void SelectDescricao(params object[] args) { Select(ItemPlanilhaProjeto.Descricao_Name, args); }
		public void SelectPrecoUnitario(params object[] args) { Select(ItemPlanilhaProjeto.PrecoUnitario_Name, args); }
	}
}
