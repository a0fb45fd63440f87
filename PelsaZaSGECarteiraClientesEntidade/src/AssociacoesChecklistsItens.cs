/*
 * Collection of checklist-item associations whose helpers forward their arguments unchanged to the
 * base FilterBy and SortBy, keyed by the entity's Checklist and Sequencial name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.Entidade
{
	/// <summary>Coleção de AssociacaoChecklistItem.</summary>
	public class AssociacoesChecklistsItens : BrabevexPersistentCollection<AssociacaoChecklistItem>
	{
		public AssociacoesChecklistsItens(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByChecklist(params object[] args) { FilterBy(AssociacaoChecklistItem.Checklist_Name, args); }
		public void SortBySequencial(params object[] args) { SortBy(AssociacaoChecklistItem.Sequencial_Name, args); }
	}
}
