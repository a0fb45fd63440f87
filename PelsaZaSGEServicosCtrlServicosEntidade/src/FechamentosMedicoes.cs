/*
 * Collection of FechamentoMedicao records with one filter. It forwards its arguments to FilterBy
 * on the Pedido field to find the closings tied to an order.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de FechamentoMedicao.</summary>
	public class FechamentosMedicoes : BrabevexPersistentCollection<FechamentoMedicao>
	{
		public FechamentosMedicoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPedido(params object[] args) { FilterBy(FechamentoMedicao.Pedido_Name, args); }
	}
}
