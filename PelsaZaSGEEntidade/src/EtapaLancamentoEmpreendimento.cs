/*
 * Describes one launch stage of a development: a reference to the Empreendimento it belongs to,
 * plus a code string and a description string. All three are kept through the base accessors by
 * their _Name keys, with a static definition shared by every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Etapa de lançamento de um empreendimento (tabela etapaslancamentoempreendimento).</summary>
	public class EtapaLancamentoEmpreendimento : BrabevexPersistentObject
	{
		public const string Empreendimento_Name = "Empreendimento";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Unlike EnquadramentoLegalIPI, this definition declares no Key for Codigo. The code here
		/// is a stored string that EtapasLancamentoEmpreendimento selects by its key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EtapasLancamentoEmpreendimento");

		public EtapaLancamentoEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empreendimento Empreendimento { get { return GetObject<Empreendimento>(Empreendimento_Name); } set { SetObject(Empreendimento_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
