/*
 * Typed collection of ItemCronogramaItemPlanProjeto whose filter helpers pass their arguments
 * unchanged to FilterBy under the entity's field-name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CustoOrcamento.Entidade
{
	/// <summary>Coleção de ItemCronogramaItemPlanProjeto.</summary>
	public class ItensCronogramasItensPlanProjetos : BrabevexPersistentCollection<ItemCronogramaItemPlanProjeto>
	{
		public ItensCronogramasItensPlanProjetos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Only these three fields have helpers; FiltroEmpresa has none in this collection.
		/// </summary>
		public void FilterByPeriodo(params object[] args) { FilterBy(ItemCronogramaItemPlanProjeto.Periodo_Name, args); }
		public void FilterByItemPlanilha(params object[] args) { FilterBy(ItemCronogramaItemPlanProjeto.ItemPlanilha_Name, args); }
		public void FilterByQuantidadeRealizada(params object[] args) { FilterBy(ItemCronogramaItemPlanProjeto.QuantidadeRealizada_Name, args); }
	}
}
