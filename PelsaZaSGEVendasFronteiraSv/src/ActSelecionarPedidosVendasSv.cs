using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Vendas.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionarPedidosVendas: op ObterPedidosFaturaveis (param Cliente, 0 = any) = XML of table "Pedidos" (Pedido = the
	/// order's key, its number; Data, Cliente, ValorTotal): the orders of the current company whose sales situation releases billing and
	/// that have a line not closed (billing situation other than "E"), the invoice screen's own checks.
	/// </summary>
	public class ActSelecionarPedidosVendasSv : ActSelecaoListaSv
	{
		public ActSelecionarPedidosVendasSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Pedido).FullName, "ObterPedidosFaturaveis") { }

		protected override DataSet Listar(string operacao, BrabevexHashTable parametros)
		{
			return ObterPedidosFaturaveis(Convert.ToInt32(parametros["Cliente"] ?? 0));
		}

		public DataSet ObterPedidosFaturaveis(int cliente)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			DataTable pedidos = brabevexPb.ExecuteQuery("select p.numero as \"Pedido\", p.data as \"Data\", coalesce(pe.nome, '') as \"Cliente\"," +
				" cast(coalesce(p.totalpedido, 0) as numeric(18,2)) as \"ValorTotal\" from pedidos p join situacoesvenda s on s.autoid = p.situacaovendapedido" +
				" left join clientes c on c.autoid = p.clientepedido left join pessoas pe on pe.autoid = c.pessoacliente" +
				" where s.liberafaturamento = 'S' and (p.empresapedido is null or p.empresapedido = @p0) and (@p1 = 0 or p.clientepedido = @p1)" +
				" and exists (select 1 from itenspedidoproduto i where i.pedidoitem = p.autoid and coalesce(i.situacaofaturamentoitempedido, '') <> 'E'" +
				" union all select 1 from itenspedidoservico i where i.pedidoitem = p.autoid and coalesce(i.situacaofaturamentoitempedido, '') <> 'E')" +
				" order by p.data, p.numero", empresa == null ? 0 : empresa.AutoId, cliente);
			return Lista("Pedidos", pedidos);
		}
	}
}
