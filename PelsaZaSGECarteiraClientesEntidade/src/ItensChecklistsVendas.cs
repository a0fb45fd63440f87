/*
 * Collection of sales checklist items, with no filter or sort helpers beyond its base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.Entidade
{
	/// <summary>Coleção de ItemChecklistVenda.</summary>
	public class ItensChecklistsVendas : BrabevexPersistentCollection<ItemChecklistVenda>
	{
		public ItensChecklistsVendas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
