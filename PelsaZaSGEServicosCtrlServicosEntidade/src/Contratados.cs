/*
 * Collection of Contratado whose helpers pass the caller's arguments unchanged to FilterBy or
 * SortBy under Contratado's name constants, so the filters on adjustment, period, service, order
 * or quantity and the sort by period share the entity's keys.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de Contratado.</summary>
	public class Contratados : BrabevexPersistentCollection<Contratado>
	{
		public Contratados(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAjuste(params object[] args) { FilterBy(Contratado.Ajuste_Name, args); }
		public void FilterByPeriodo(params object[] args) { FilterBy(Contratado.Periodo_Name, args); }
		public void FilterByServicoContratado(params object[] args) { FilterBy(Contratado.ServicoContratado_Name, args); }
		public void FilterByPedido(params object[] args) { FilterBy(Contratado.Pedido_Name, args); }
		public void FilterByQuantidade(params object[] args) { FilterBy(Contratado.Quantidade_Name, args); }
		public void SortByPeriodo(params object[] args) { SortBy(Contratado.Periodo_Name, args); }
	}
}
