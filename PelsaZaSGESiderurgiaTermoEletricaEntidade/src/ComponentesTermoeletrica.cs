/*
 * Typed collection of ComponenteTermoeletrica whose helpers pass their arguments unchanged to the
 * base FilterBy or Select, keyed by the entity's _Name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Coleção de ComponenteTermoeletrica.</summary>
	public class ComponentesTermoeletrica : BrabevexPersistentCollection<ComponenteTermoeletrica>
	{
		public ComponentesTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Only the entry and item links have filter helpers, and only MediaDia and the item have
		/// select helpers.
		/// </summary>
		public void FilterByLancamentoDiario(params object[] args) { FilterBy(ComponenteTermoeletrica.LancamentoDiario_Name, args); }
		public void FilterByItemAvaliacao(params object[] args) { FilterBy(ComponenteTermoeletrica.ItemAvaliacao_Name, args); }
		public void SelectMediaDia(params object[] args) { Select(ComponenteTermoeletrica.MediaDia_Name, args); }
		public void SelectItemAvaliacao(params object[] args) { Select(ComponenteTermoeletrica.ItemAvaliacao_Name, args); }
	}
}
