/*
 * Maps one row of the MovimentosAplicacoes table. Each movement points at the AplicacaoFinanceira
 * it belongs to and carries a type code, a date and several amounts. Properties read and write
 * through the base getters and setters, keyed by the *_Name constants. MovimentosAplicacoes
 * filters and sorts these same fields.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Entidade
{
	/// <summary>Movimento de uma aplicação financeira (tabela movimentosaplicacoes); TipoMovimento AP aplicação, AT atualização, RG resgate, IO IOF.</summary>
	public class MovimentoAplicacao : BrabevexPersistentObject
	{
		public const string Aplicacao_Name = "Aplicacao";
		public const string DataMovimento_Name = "DataMovimento";
		public const string TipoMovimento_Name = "TipoMovimento";
		public const string ValorMovimentacao_Name = "ValorMovimentacao";
		public const string ValorRendimentoCalculado_Name = "ValorRendimentoCalculado";
		public const string ValorAjuste_Name = "ValorAjuste";
		public const string ValorRendimentoFinal_Name = "ValorRendimentoFinal";
		public const string ValorIRRF_Name = "ValorIRRF";

		/// <summary>
		/// No Reference is declared here, yet Aplicacao is still read as an object through
		/// GetObject.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MovimentosAplicacoes");

		public MovimentoAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AplicacaoFinanceira Aplicacao { get { return GetObject<AplicacaoFinanceira>(Aplicacao_Name); } set { SetObject(Aplicacao_Name, value); } }
		public DateTime DataMovimento { get { return GetDate(DataMovimento_Name); } set { SetSProperty(DataMovimento_Name, value); } }
		/// <summary>
		/// Plain string. The setter accepts any code, so any limit on the codes is not enforced in
		/// this class.
		/// </summary>
		public string TipoMovimento { get { return GetString(TipoMovimento_Name); } set { SetSProperty(TipoMovimento_Name, value); } }
		public decimal ValorMovimentacao { get { return GetDecimal(ValorMovimentacao_Name); } set { SetSProperty(ValorMovimentacao_Name, value); } }
		/// <summary>
		/// The calculated yield, adjustment, final yield and IRRF amounts are stored independently.
		/// This class derives none of them from the others.
		/// </summary>
		public decimal ValorRendimentoCalculado { get { return GetDecimal(ValorRendimentoCalculado_Name); } set { SetSProperty(ValorRendimentoCalculado_Name, value); } }
		public decimal ValorAjuste { get { return GetDecimal(ValorAjuste_Name); } set { SetSProperty(ValorAjuste_Name, value); } }
		public decimal ValorRendimentoFinal { get { return GetDecimal(ValorRendimentoFinal_Name); } set { SetSProperty(ValorRendimentoFinal_Name, value); } }
		public decimal ValorIRRF { get { return GetDecimal(ValorIRRF_Name); } set { SetSProperty(ValorIRRF_Name, value); } }
	}
}
