/*
 * Maps a row of the TiposPagamento table: Codigo, Descricao and TipoOperacao as strings and the
 * Egresso flag as a bool. Each is read and written through the base class under its constant name,
 * with one static definition, without a key column, returned by MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de pagamento; Egresso = sai do caixa; TipoOperacao EC = encontro de contas (tabela tipospagamento).</summary>
	public class TipoPagamento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Egresso_Name = "Egresso";
		public const string TipoOperacao_Name = "TipoOperacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposPagamento");

		public TipoPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool Egresso { get { return GetBool(Egresso_Name); } set { SetSProperty(Egresso_Name, value); } }
		/// <summary>
		/// TipoOperacao here is a plain string column, not a link to the TipoOperacao class, so the
		/// two are unrelated in code.
		/// </summary>
		public string TipoOperacao { get { return GetString(TipoOperacao_Name); } set { SetSProperty(TipoOperacao_Name, value); } }
	}
}
