/*
 * Typed collection of ItemNotaEmbarcado. Both helpers work on the same Embarque field, one through
 * FilterBy and one through Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemNotaEmbarcado.</summary>
	public class ItensNotasEmbarcados : BrabevexPersistentCollection<ItemNotaEmbarcado>
	{
		public ItensNotasEmbarcados(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmbarque(params object[] args) { FilterBy(ItemNotaEmbarcado.Embarque_Name, args); }
		public void SelectEmbarque(params object[] args) { Select(ItemNotaEmbarcado.Embarque_Name, args); }
	}
}
