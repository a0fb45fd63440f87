/*
 * Order search built on the shared SelCadastroCarvao base. Its constructor declares two filters
 * (number and client), then the result columns, and finally calls Concluir with FrmPedido, 4331
 * and the Pedido entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Busca dos pedidos de venda (frm:4331): pelo número ou pelo cliente.</summary>
	public class SelPedido : SelCadastroCarvao
	{
		public SelPedido(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pedidos de Venda")
		{
			Filtro("Numero", "Número", 100, "BrabevexNatural", "v,9", new BrabevexNum());
			// The client filter names its own search and form, SelCliente and FrmCliente, from the
			// ContasReceber namespace.
			FiltroObjeto("ClientePedido", "Cliente", "BrabevexInteger", "v,6", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Objeto("ClientePedido", "Cliente", "PelsaZa.SGE.Entidade", "Cliente");
			Objeto("SituacaoVendaPedido", "Situação", "PelsaZa.SGE.Entidade", "SituacaoVenda");
			Coluna(new BrabevexNumColumn(), "TotalPedido", "Total", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "FrmPedido", "4331", "Pedido", "PelsaZa.SGE.Entidade.Pedido");
		}
	}
}
