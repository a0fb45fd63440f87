/*
 * Reads only the QtdFaturada and QuantidadeFaturadaNF values of one product order item, chosen by
 * its AutoID. It returns them as the DataSet behind the loaded set.
 */
using System.Data;

using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleItemPedidoProduto : BrabevexControlSv
    {
        public ControleItemPedidoProduto(BrabevexPersistenceBroker tpb)
            : base(tpb)
        {
        }

        /// <summary>
        /// Obtém os parâmetros desse produto item pedido para serem exibidos em relatório
        /// </summary>
        public DataSet ObterParametros(int idItemPedidoProduto)
        {
            ItensPedidoProduto produtoItemPedido = new ItensPedidoProduto(this.brabevexPb);
            // Both Select calls and the AutoID filter are set before LoadSet runs the query, and
            // the set's BrabevexObjectsSet is returned instead of entity objects.
            produtoItemPedido.SelectQtdFaturada();
            produtoItemPedido.SelectQuantidadeFaturadaNF();
            produtoItemPedido.FilterByAutoID(idItemPedidoProduto);
            produtoItemPedido.LoadSet();
            DataSet dsParametros = produtoItemPedido.BrabevexObjectsSet;            
           
            return dsParametros;
        }
    }
}
