/*
 * Persistent row for a contact reason, holding a text description plus the two boolean flags
 * GeraTratamentoDistrato and GeraTratamentoManutencao. Its definition makes no Key call, unlike
 * the description-only lookups in this namespace. Each property reads and writes by the name in
 * its matching constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Motivo de contato de um atendimento (tabela motivoscontatosatendimentos).</summary>
	public class MotivoContatoAtendimento : BrabevexPersistentObject
	{
		/// <summary>
		/// MotivosContatosAtendimentos passes these name constants to FilterBy for the two flags.
		/// </summary>
		public const string GeraTratamentoDistrato_Name = "GeraTratamentoDistrato";
		public const string Descricao_Name = "Descricao";
		public const string GeraTratamentoManutencao_Name = "GeraTratamentoManutencao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MotivosContatosAtendimentos");

		public MotivoContatoAtendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Stored through SetSProperty like the string field, and only the getter differs by type.
		/// </summary>
		public bool GeraTratamentoDistrato { get { return GetBool(GeraTratamentoDistrato_Name); } set { SetSProperty(GeraTratamentoDistrato_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool GeraTratamentoManutencao { get { return GetBool(GeraTratamentoManutencao_Name); } set { SetSProperty(GeraTratamentoManutencao_Name, value); } }
	}
}
