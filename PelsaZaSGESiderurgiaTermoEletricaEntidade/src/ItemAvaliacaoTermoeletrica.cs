/*
 * Persistent evaluation item of the thermoelectric plant: a code, a description and two short code
 * strings for value type and origin. All four are stored as broker-backed string fields.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Item avaliado na termoelétrica; TipoAvaliacao MD/VL/VM, OrigemAvaliacao C/T/R (tabela itensavaliacoestermoeletrica).</summary>
	public class ItemAvaliacaoTermoeletrica : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string TipoAvaliacao_Name = "TipoAvaliacao";
		public const string OrigemAvaliacao_Name = "OrigemAvaliacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensAvaliacoesTermoeletrica");

		public ItemAvaliacaoTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Holds a two-character code; the search screen shows it in a column of length 2 with
		/// fixed format f,2.
		/// </summary>
		public string TipoAvaliacao { get { return GetString(TipoAvaliacao_Name); } set { SetSProperty(TipoAvaliacao_Name, value); } }
		/// <summary>
		/// Holds a one-character code; the search screen shows it in a column of length 1 with
		/// fixed format f,1.
		/// </summary>
		public string OrigemAvaliacao { get { return GetString(OrigemAvaliacao_Name); } set { SetSProperty(OrigemAvaliacao_Name, value); } }
	}
}
