/*
 * Maps a row of SituacoesVenda to an object with a code, a description, a default-situation flag
 * and a billing field; the SituacoesVenda collection filters on the code and the flag.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Situação de venda de um pedido (tabela situacoesvenda).</summary>
	public class SituacaoVenda : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string SituacaoPadraoPedido_Name = "SituacaoPadraoPedido";
		public const string LiberaFaturamento_Name = "LiberaFaturamento";

		/// <summary>
		/// One definition shared by all instances, with no Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SituacoesVenda");

		public SituacaoVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Hands back the static definition and never reads the thread argument.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Boolean, read with GetBool; SituacoesVenda can filter rows on it through
		/// FilterBySituacaoPadraoPedido.
		/// </summary>
		public bool SituacaoPadraoPedido { get { return GetBool(SituacaoPadraoPedido_Name); } set { SetSProperty(SituacaoPadraoPedido_Name, value); } }
		/// <summary>
		/// Typed as string, so it is read with GetString and not GetBool like the flag above.
		/// </summary>
		public string LiberaFaturamento { get { return GetString(LiberaFaturamento_Name); } set { SetSProperty(LiberaFaturamento_Name, value); } }
	}
}
