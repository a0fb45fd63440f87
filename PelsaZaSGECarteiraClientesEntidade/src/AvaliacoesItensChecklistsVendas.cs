/*
 * Collection of item evaluations; FilterByAvaliacaoChecklist forwards its arguments unchanged to
 * the base FilterBy under the entity's AvaliacaoChecklist name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.Entidade
{
	/// <summary>Coleção de AvaliacaoItemChecklistVenda.</summary>
	public class AvaliacoesItensChecklistsVendas : BrabevexPersistentCollection<AvaliacaoItemChecklistVenda>
	{
		public AvaliacoesItensChecklistsVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAvaliacaoChecklist(params object[] args) { FilterBy(AvaliacaoItemChecklistVenda.AvaliacaoChecklist_Name, args); }
	}
}
