using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Pedido.</summary>
	public class Pedidos : BrabevexPersistentCollection<Pedido>
	{
		public Pedidos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByData(params object[] args) { FilterBy(Pedido.Data_Name, args); }
		public void SelectClientePedido(params object[] args) { Select(Pedido.ClientePedido_Name, args); }
	}
}
