/*
 * Stores one dated text entry, tied to a PropostaVendaUnidade through the Proposta reference, in
 * the OcorrenciasPropostasVenda definition. Reading Proposta returns the linked proposal from the
 * base class by field name, and setting it stores the link under that same key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ocorrência registrada numa proposta de venda de unidade (tabela ocorrenciaspropostasvenda; grade Ocorrencias de FrmPropostaVendaUnidade).</summary>
	public class OcorrenciaPropostaVenda : BrabevexPersistentObject
	{
		public const string Proposta_Name = "Proposta";
		public const string Data_Name = "Data";
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OcorrenciasPropostasVenda");

		public OcorrenciaPropostaVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PropostaVendaUnidade Proposta { get { return GetObject<PropostaVendaUnidade>(Proposta_Name); } set { SetObject(Proposta_Name, value); } }
		/// <summary>
		/// Data is a plain DateTime, so an entry carries no separate "no date" state in this class.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
