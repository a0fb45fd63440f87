/*
 * Links one NotaFiscalSaida to one TicketPA from the Siderurgia entities, holding both as
 * references read with GetObject and written with SetObject under their constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ticket de produto acabado faturado na nota fiscal de saída (grade "Tickets", tabela notasfsticketspa).</summary>
	public class NotaFSTicketPA : BrabevexPersistentObject
	{
		public const string NFS_Name = "NFS";
		public const string TicketPA_Name = "TicketPA";

		/// <summary>
		/// No key is chained onto this definition; the static instance is what Def and MetaDef both
		/// return.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFSTicketsPA");

		public NotaFSTicketPA(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida NFS { get { return GetObject<NotaFiscalSaida>(NFS_Name); } set { SetObject(NFS_Name, value); } }
		public TicketPA TicketPA { get { return GetObject<TicketPA>(TicketPA_Name); } set { SetObject(TicketPA_Name, value); } }
	}
}
