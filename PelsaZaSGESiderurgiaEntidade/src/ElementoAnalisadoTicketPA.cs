/*
 * Persistent record of one chemical element result on a TicketPA: the element, the value found,
 * and two sets of bounds, one for the lot (with its average) and one for the order. The class only
 * stores these numbers and compares none of them.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Elemento químico analisado num ticket de produto acabado, com os limites do lote e do pedido (tabela elementosanalisadosticketpa).</summary>
	public class ElementoAnalisadoTicketPA : BrabevexPersistentObject
	{
		public const string Ticket_Name = "Ticket";
		public const string ElementoQuimicoAnalisado_Name = "ElementoQuimicoAnalisado";
		public const string ValorEncontrado_Name = "ValorEncontrado";
		public const string MediaLote_Name = "MediaLote";
		public const string MinimoLote_Name = "MinimoLote";
		public const string MaximoLote_Name = "MaximoLote";
		public const string MinimoPedido_Name = "MinimoPedido";
		public const string MaximoPedido_Name = "MaximoPedido";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ElementosAnalisadosTicketPA");

		public ElementoAnalisadoTicketPA(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Ticket is typed TicketPA, not the charcoal Ticket of this namespace;
		/// ElementosAnalisadosTicketPA filters on this field and on ElementoQuimicoAnalisado.
		/// </summary>
		public TicketPA Ticket { get { return GetObject<TicketPA>(Ticket_Name); } set { SetObject(Ticket_Name, value); } }
		public ElementoQuimico ElementoQuimicoAnalisado { get { return GetObject<ElementoQuimico>(ElementoQuimicoAnalisado_Name); } set { SetObject(ElementoQuimicoAnalisado_Name, value); } }
		/// <summary>
		/// ValorEncontrado and the five bound figures are plain decimals; the class neither checks
		/// minimum ≤ average ≤ maximum nor compares the found value with them, so a caller judging
		/// a result must read the lot pair and the order pair itself.
		/// </summary>
		public decimal ValorEncontrado { get { return GetDecimal(ValorEncontrado_Name); } set { SetSProperty(ValorEncontrado_Name, value); } }
		public decimal MediaLote { get { return GetDecimal(MediaLote_Name); } set { SetSProperty(MediaLote_Name, value); } }
		public decimal MinimoLote { get { return GetDecimal(MinimoLote_Name); } set { SetSProperty(MinimoLote_Name, value); } }
		public decimal MaximoLote { get { return GetDecimal(MaximoLote_Name); } set { SetSProperty(MaximoLote_Name, value); } }
		public decimal MinimoPedido { get { return GetDecimal(MinimoPedido_Name); } set { SetSProperty(MinimoPedido_Name, value); } }
		public decimal MaximoPedido { get { return GetDecimal(MaximoPedido_Name); } set { SetSProperty(MaximoPedido_Name, value); } }
	}
}
