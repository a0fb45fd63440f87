/*
 * Links one ItemOrdemCompra to one ItemPedidoCompra together with the quantity involved and the
 * quantity cancelled, under the RelacoesItensPcOc definition. Both item links use GetObject and
 * SetObject, and both quantities use GetDecimal and SetSProperty.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Quantidade de um item de pedido de compra atendida por um item de ordem de compra (tabela relacoesitenspcoc).</summary>
	public class RelacaoItemPcOc : BrabevexPersistentObject
	{
		public const string ItemOrdem_Name = "ItemOrdem";
		public const string ItemPedido_Name = "ItemPedido";
		public const string Quantidade_Name = "Quantidade";
		/// <summary>
		/// The two quantities are stored independently; this class neither subtracts
		/// QuantidadeCancelada from Quantidade nor checks that the cancelled amount stays within
		/// the quantity.
		/// </summary>
		public const string QuantidadeCancelada_Name = "QuantidadeCancelada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RelacoesItensPcOc");

		public RelacaoItemPcOc(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ItemOrdemCompra ItemOrdem { get { return GetObject<ItemOrdemCompra>(ItemOrdem_Name); } set { SetObject(ItemOrdem_Name, value); } }
		public ItemPedidoCompra ItemPedido { get { return GetObject<ItemPedidoCompra>(ItemPedido_Name); } set { SetObject(ItemPedido_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal QuantidadeCancelada { get { return GetDecimal(QuantidadeCancelada_Name); } set { SetSProperty(QuantidadeCancelada_Name, value); } }
	}
}
