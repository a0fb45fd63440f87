/*
 * Persistent entity for one sales situation recorded for a Pedido on a date, bound to the static
 * "HistoricosPedido" definition. It has two entity links, one text field and one date, each read
 * and written through the base class by name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Situação de venda apontada para um pedido numa data (tabela historicospedido).</summary>
	public class HistoricoPedido : BrabevexPersistentObject
	{
		public const string PedidoOrigem_Name = "PedidoOrigem";
		public const string SituacaoApontada_Name = "SituacaoApontada";
		public const string Data_Name = "Data";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosPedido");

		public HistoricoPedido(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Points back to the order this entry belongs to.
		/// </summary>
		public Pedido PedidoOrigem { get { return GetObject<Pedido>(PedidoOrigem_Name); } set { SetObject(PedidoOrigem_Name, value); } }
		/// <summary>
		/// The recorded situation is a SituacaoVenda entity link, not free text.
		/// </summary>
		public SituacaoVenda SituacaoApontada { get { return GetObject<SituacaoVenda>(SituacaoApontada_Name); } set { SetObject(SituacaoApontada_Name, value); } }
		public string BrabevexRgUs { get { return GetString(BrabevexRgUs_Name); } set { SetSProperty(BrabevexRgUs_Name, value); } }
		/// <summary>
		/// It is read through GetDate, like the other history dates.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
	}
}
