/*
 * Join record linking a client, as participant, to a unit sales proposal. Both sides are object
 * references read and written with GetObject/SetObject under their name constants, and
 * ParticipacoesClientesPropostas looks them up by proposal.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Participação de um cliente (coadquirente) numa proposta de venda de unidade (tabela participacoesclientespropostas).</summary>
	public class ParticipacaoClienteProposta : BrabevexPersistentObject
	{
		public const string Proposta_Name = "Proposta";
		public const string Participante_Name = "Participante";

		/// <summary>
		/// Built once from the table name and returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParticipacoesClientesPropostas");

		public ParticipacaoClienteProposta(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PropostaVendaUnidade Proposta { get { return GetObject<PropostaVendaUnidade>(Proposta_Name); } set { SetObject(Proposta_Name, value); } }
		public Cliente Participante { get { return GetObject<Cliente>(Participante_Name); } set { SetObject(Participante_Name, value); } }
	}
}
