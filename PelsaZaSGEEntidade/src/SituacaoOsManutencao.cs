/*
 * Stores one maintenance order status as a status string and a description. The definition is
 * keyed on Situacao, so that string, rather than an AutoId, identifies the record.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Situação de ordem de serviço de manutenção, C = cancelada (tabela situacoesosmanutencao).</summary>
	public class SituacaoOsManutencao : BrabevexPersistentObject
	{
		public const string Situacao_Name = "Situacao";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Keyed on the status string itself, so changing Situacao on a saved record changes its
		/// identity.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SituacoesOsManutencao").Key(Situacao_Name);

		public SituacaoOsManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Situacao { get { return GetString(Situacao_Name); } set { SetSProperty(Situacao_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
