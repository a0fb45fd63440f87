/*
 * Sales-order entity mapped to its own table. Its only field here is a reference to the export lot
 * it belongs to, read and written through GetObject/SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pedido de venda; LoteExportacaoPedido = lote de exportação a que pertence (tabela pedidosvenda).</summary>
	public class PedidoVenda : BrabevexPersistentObject
	{
		public const string LoteExportacaoPedido_Name = "LoteExportacaoPedido";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PedidosVenda");

		public PedidoVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The name constant has the same value as Pedido.LoteExportacaoPedido but belongs to the
		/// PedidosVenda definition.
		/// </summary>
		public LoteExportacao LoteExportacaoPedido { get { return GetObject<LoteExportacao>(LoteExportacaoPedido_Name); } set { SetObject(LoteExportacaoPedido_Name, value); } }
	}
}
