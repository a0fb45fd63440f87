/*
 * Persistent record for the HistoricosAlteracoesTickets table: each row ties a charcoal Ticket to
 * the Responsavel who changed it, the date of the change and a free-text description.
 * HistoricosAlteracoesTickets filters these rows by TicketAlterado.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Histórico de alteração de um ticket de carvão: quem alterou, quando e o quê (tabela historicosalteracoestickets).</summary>
	public class HistoricoAlteracaoTicket : BrabevexPersistentObject
	{
		public const string ResponsavelAlteracao_Name = "ResponsavelAlteracao";
		public const string TicketAlterado_Name = "TicketAlterado";
		public const string DataDaAlteracao_Name = "DataDaAlteracao";
		public const string Detalhes_Name = "Detalhes";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosAlteracoesTickets");

		public HistoricoAlteracaoTicket(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Responsavel ResponsavelAlteracao { get { return GetObject<Responsavel>(ResponsavelAlteracao_Name); } set { SetObject(ResponsavelAlteracao_Name, value); } }
		public Ticket TicketAlterado { get { return GetObject<Ticket>(TicketAlterado_Name); } set { SetObject(TicketAlterado_Name, value); } }
		/// <summary>
		/// A single DateTime from GetDate, with no separate hour string of the kind Ticket keeps
		/// beside its dates.
		/// </summary>
		public DateTime DataDaAlteracao { get { return GetDate(DataDaAlteracao_Name); } set { SetSProperty(DataDaAlteracao_Name, value); } }
		/// <summary>
		/// Detalhes has no ?? "" fallback, so the getter passes on whatever GetString returns for
		/// an unset field.
		/// </summary>
		public string Detalhes { get { return GetString(Detalhes_Name); } set { SetSProperty(Detalhes_Name, value); } }
	}
}
