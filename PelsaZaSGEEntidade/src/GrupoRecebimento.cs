using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo de recebimentos de uma proposta (tabela gruposrecebimentos).</summary>
	public class GrupoRecebimento : BrabevexPersistentObject
	{
		public const string Proposta_Name = "Proposta";
		public const string SequencialSubstituicao_Name = "SequencialSubstituicao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GruposRecebimentos");

		public GrupoRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PropostaVendaUnidade Proposta { get { return GetObject<PropostaVendaUnidade>(Proposta_Name); } set { SetObject(Proposta_Name, value); } }
		public int SequencialSubstituicao { get { return GetInt(SequencialSubstituicao_Name); } set { SetSProperty(SequencialSubstituicao_Name, value); } }
	}
}
