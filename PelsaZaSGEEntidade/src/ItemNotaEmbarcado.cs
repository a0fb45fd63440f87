/*
 * Maps one persisted row linking an ItemNFSProduto to an EmbarqueLoteExportacao, with a decimal
 * quantity. Each property reads and writes through the base class by its _Name key. All instances
 * share the one static definition that both MetaDef and Def return.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de nota fiscal de saída embarcado num embarque de exportação (tabela itensnotasembarcados).</summary>
	public class ItemNotaEmbarcado : BrabevexPersistentObject
	{
		public const string Embarque_Name = "Embarque";
		public const string ItemNFS_Name = "ItemNFS";
		public const string Quantidade_Name = "Quantidade";

		/// <summary>
		/// No Key call is made here, so the definition carries only the table name.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensNotasEmbarcados");

		public ItemNotaEmbarcado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public EmbarqueLoteExportacao Embarque { get { return GetObject<EmbarqueLoteExportacao>(Embarque_Name); } set { SetObject(Embarque_Name, value); } }
		public ItemNFSProduto ItemNFS { get { return GetObject<ItemNFSProduto>(ItemNFS_Name); } set { SetObject(ItemNFS_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
	}
}
