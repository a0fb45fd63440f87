/*
 * Persistent record for the Pesagens table pairing a charcoal Ticket, held in ValePesagem, with
 * one decimal weight; the definition declares no key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>A weighing made while a charcoal ticket unloads (tabela pesagens): the ticket (vale) and the weight read.</summary>
	public class Pesagem : BrabevexPersistentObject
	{
		public const string ValePesagem_Name = "ValePesagem";
		public const string Peso_Name = "Peso";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Pesagens");

		public Pesagem(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Typed Ticket, so this reference is the charcoal ticket itself.
		/// </summary>
		public Ticket ValePesagem { get { return GetObject<Ticket>(ValePesagem_Name); } set { SetObject(ValePesagem_Name, value); } }
		/// <summary>
		/// Independent of Ticket.PesoBruto and Tara; RecalcularMedidas does not read these rows.
		/// </summary>
		public decimal Peso { get { return GetDecimal(Peso_Name); } set { SetSProperty(Peso_Name, value); } }
	}
}
