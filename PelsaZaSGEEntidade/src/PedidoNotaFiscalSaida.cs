/*
 * Link record between an order and the outgoing invoice that billed it, with both ends held as
 * object references. PedidosNotaFiscalSaida filters on either end, so the link can be followed
 * from order to invoice or back.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pedido faturado numa nota fiscal de saída (tabela pedidosnotafiscalsaida).</summary>
	public class PedidoNotaFiscalSaida : BrabevexPersistentObject
	{
		public const string PedidoFaturado_Name = "PedidoFaturado";
		public const string NFS_Name = "NFS";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PedidosNotaFiscalSaida");

		public PedidoNotaFiscalSaida(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Typed as Pedido, not PedidoVenda.
		/// </summary>
		public Pedido PedidoFaturado { get { return GetObject<Pedido>(PedidoFaturado_Name); } set { SetObject(PedidoFaturado_Name, value); } }
		public NotaFiscalSaida NFS { get { return GetObject<NotaFiscalSaida>(NFS_Name); } set { SetObject(NFS_Name, value); } }
	}
}
