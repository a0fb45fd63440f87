using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pedido de venda de um cliente (tabela pedidos).</summary>
	public class Pedido : BrabevexPersistentObject
	{
		public const string ClientePedido_Name = "ClientePedido";
		public const string Data_Name = "Data";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Pedidos");

		public Pedido(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Cliente ClientePedido { get { return GetObject<Cliente>(ClientePedido_Name); } set { SetObject(ClientePedido_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
	}
}
