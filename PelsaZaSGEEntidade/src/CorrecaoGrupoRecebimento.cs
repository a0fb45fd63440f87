/*
 * Describes one correction rule for receipt groups: a code, a description and a frequency in
 * months. Each is read and written through the base accessors under its _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Frequência de correção de um grupo de recebimento (tabela correcoesgruposrecebimentos).</summary>
	public class CorrecaoGrupoRecebimento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string FrequenciaMeses_Name = "FrequenciaMeses";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CorrecoesGruposRecebimentos");

		public CorrecaoGrupoRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Read through GetInt as a whole number of months. The setter stores any int, including
		/// zero or a negative value, without a check.
		/// </summary>
		public int FrequenciaMeses { get { return GetInt(FrequenciaMeses_Name); } set { SetSProperty(FrequenciaMeses_Name, value); } }
	}
}
