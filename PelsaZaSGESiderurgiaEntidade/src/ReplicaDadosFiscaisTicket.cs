/*
 * Persistent record for the ReplicasDadosFiscaisTickets table tying a NotaFiscalEntrada to a
 * Motorista; ReplicasDadosFiscaisTickets filters these rows by invoice. The record names no Ticket
 * itself; Ticket holds NotaFiscalEntrada references such as NFEGerada.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Dados fiscais de um ticket replicados na nota fiscal de entrada que ele gerou (tabela replicasdadosfiscaistickets).</summary>
	public class ReplicaDadosFiscaisTicket : BrabevexPersistentObject
	{
		public const string NFEntrada_Name = "NFEntrada";
		public const string Motorista_Name = "Motorista";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ReplicasDadosFiscaisTickets");

		public ReplicaDadosFiscaisTicket(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalEntrada NFEntrada { get { return GetObject<NotaFiscalEntrada>(NFEntrada_Name); } set { SetObject(NFEntrada_Name, value); } }
		public Motorista Motorista { get { return GetObject<Motorista>(Motorista_Name); } set { SetObject(Motorista_Name, value); } }
	}
}
