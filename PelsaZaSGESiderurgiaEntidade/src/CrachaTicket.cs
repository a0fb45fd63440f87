/*
 * Persistent record for the CrachasTickets table pairing a charcoal Ticket reference with a badge
 * number string; the definition declares no key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Crachá entregue na portaria a quem entra com o ticket de carvão (tabela crachastickets).</summary>
	public class CrachaTicket : BrabevexPersistentObject
	{
		public const string TicketCarvao_Name = "TicketCarvao";
		public const string NumeroCracha_Name = "NumeroCracha";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CrachasTickets");

		public CrachaTicket(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Ticket TicketCarvao { get { return GetObject<Ticket>(TicketCarvao_Name); } set { SetObject(TicketCarvao_Name, value); } }
		/// <summary>
		/// Reads as "" rather than null when no badge number is stored, like the text fields of
		/// Ticket; the setter stores the value as given.
		/// </summary>
		public string NumeroCracha { get { return GetString(NumeroCracha_Name) ?? ""; } set { SetSProperty(NumeroCracha_Name, value); } }
	}
}
