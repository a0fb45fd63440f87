/*
 * Bare collection of ChecklistVenda with no filter or sort helpers; it only hands the broker to
 * the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de ChecklistVenda.</summary>
	public class ChecklistsVendas : BrabevexPersistentCollection<ChecklistVenda>
	{
		public ChecklistsVendas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
