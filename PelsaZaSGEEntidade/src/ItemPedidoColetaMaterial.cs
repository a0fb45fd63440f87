/*
 * Maps one persisted row joining a ColetaPrecoMaterial to an ItemPedidoCompra, with a decimal
 * quantity. All three properties go through the base accessors by their _Name keys, and MetaDef
 * and Def return one shared static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de pedido de compra cotado numa linha de material da coleta de preço do fornecedor (tabela itenspedidoscoletamaterial).</summary>
	public class ItemPedidoColetaMaterial : BrabevexPersistentObject
	{
		public const string ColetaMaterial_Name = "ColetaMaterial";
		public const string ItemPedido_Name = "ItemPedido";
		public const string Quantidade_Name = "Quantidade";

		/// <summary>
		/// No Key call is made, so the definition carries only the table name.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensPedidosColetaMaterial");

		public ItemPedidoColetaMaterial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ColetaPrecoMaterial ColetaMaterial { get { return GetObject<ColetaPrecoMaterial>(ColetaMaterial_Name); } set { SetObject(ColetaMaterial_Name, value); } }
		public ItemPedidoCompra ItemPedido { get { return GetObject<ItemPedidoCompra>(ItemPedido_Name); } set { SetObject(ItemPedido_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
	}
}
