/*
 * Query helpers for Pedido. They filter on customer, company, agent, billed flag, competence
 * month, number, text number and sale status, sort by date or text number, and select the customer
 * and Redespacho columns. Each helper passes Pedido's name constant to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Pedido.</summary>
	public class Pedidos : BrabevexPersistentCollection<Pedido>
	{
		public Pedidos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByData(params object[] args) { FilterBy(Pedido.Data_Name, args); }
		public void SelectClientePedido(params object[] args) { Select(Pedido.ClientePedido_Name, args); }
		public void FilterByAgenteComercialPedido(params object[] args) { FilterBy(Pedido.AgenteComercialPedido_Name, args); }
		public void FilterByClientePedido(params object[] args) { FilterBy(Pedido.ClientePedido_Name, args); }
		public void FilterByEmpresaPedido(params object[] args) { FilterBy(Pedido.EmpresaPedido_Name, args); }
		public void FilterByFaturado(params object[] args) { FilterBy(Pedido.Faturado_Name, args); }
		public void FilterByMesAnoCompetencia(params object[] args) { FilterBy(Pedido.MesAnoCompetencia_Name, args); }
		/// <summary>
		/// Numero and NumeroString are different fields with different filter methods, and sorting
		/// is offered only on NumeroString.
		/// </summary>
		public void FilterByNumero(params object[] args) { FilterBy(Pedido.Numero_Name, args); }
		public void FilterByNumeroString(params object[] args) { FilterBy(Pedido.NumeroString_Name, args); }
		public void FilterBySituacaoVendaPedido(params object[] args) { FilterBy(Pedido.SituacaoVendaPedido_Name, args); }
		public void SortByData(params object[] args) { SortBy(Pedido.Data_Name, args); }
		public void SortByNumeroString(params object[] args) { SortBy(Pedido.NumeroString_Name, args); }
		public void SelectRedespacho(params object[] args) { Select(Pedido.Redespacho_Name, args); }
	}
}
