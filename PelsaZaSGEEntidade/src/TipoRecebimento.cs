/*
 * Wraps a row of the TiposRecebimentos table: Codigo, Descricao, TipoOperacao and
 * TipoOperacaoRecebimento as strings, and six boolean flags (Ingresso, Exportacao, Desconto,
 * Juridico, Cartorio, MovContaCaixa). Each is read and written through the base class under its
 * constant name, and the static definition registers no key and is shared by MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de baixa (recebimento ou pagamento); Ingresso = entra caixa; TipoOperacao EC = encontro de contas (tabela tiposrecebimentos).</summary>
	public class TipoRecebimento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Ingresso_Name = "Ingresso";
		public const string TipoOperacao_Name = "TipoOperacao";
		public const string TipoOperacaoRecebimento_Name = "TipoOperacaoRecebimento";
		public const string Exportacao_Name = "Exportacao";
		public const string Desconto_Name = "Desconto";
		public const string Juridico_Name = "Juridico";
		public const string Cartorio_Name = "Cartorio";
		public const string MovContaCaixa_Name = "MovContaCaixa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposRecebimentos");

		public TipoRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool Ingresso { get { return GetBool(Ingresso_Name); } set { SetSProperty(Ingresso_Name, value); } }
		/// <summary>
		/// TipoOperacao and TipoOperacaoRecebimento are separate string columns stored under
		/// different names, and neither links to the TipoOperacao class, so setting one leaves the
		/// other unchanged.
		/// </summary>
		public string TipoOperacao { get { return GetString(TipoOperacao_Name); } set { SetSProperty(TipoOperacao_Name, value); } }
		public string TipoOperacaoRecebimento { get { return GetString(TipoOperacaoRecebimento_Name); } set { SetSProperty(TipoOperacaoRecebimento_Name, value); } }
		/// <summary>
		/// The flags are independent: no setter checks them against each other, so, for example,
		/// Juridico and Cartorio may both be true.
		/// </summary>
		public bool Exportacao { get { return GetBool(Exportacao_Name); } set { SetSProperty(Exportacao_Name, value); } }
		public bool Desconto { get { return GetBool(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public bool Juridico { get { return GetBool(Juridico_Name); } set { SetSProperty(Juridico_Name, value); } }
		public bool Cartorio { get { return GetBool(Cartorio_Name); } set { SetSProperty(Cartorio_Name, value); } }
		public bool MovContaCaixa { get { return GetBool(MovContaCaixa_Name); } set { SetSProperty(MovContaCaixa_Name, value); } }
	}
}
