/*
 * Persistent pair of opening and closing balances for one cash account inside one cash flow, bound
 * to the definition "SaldosdeContas". The flow and the ContaCaixa are references read through
 * GetObject and set through SetObject. The two decimal balances go through GetDecimal and
 * SetSProperty. Nothing in this class derives SaldoFinal from SaldoInicial; each is stored as
 * given.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Saldos inicial e final de uma conta caixa num fluxo de caixa (tabela saldosdecontas).</summary>
	public class SaldodeConta : BrabevexPersistentObject
	{
		public const string FluxodeCaixaSaldos_Name = "FluxodeCaixaSaldos";
		public const string ContaCaixaSaldos_Name = "ContaCaixaSaldos";
		public const string SaldoInicial_Name = "SaldoInicial";
		public const string SaldoFinal_Name = "SaldoFinal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SaldosdeContas");

		public SaldodeConta(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// These two reference names are the keys that SaldosdeContas filters on.
		/// </summary>
		public FluxoDeCaixa FluxodeCaixaSaldos { get { return GetObject<FluxoDeCaixa>(FluxodeCaixaSaldos_Name); } set { SetObject(FluxodeCaixaSaldos_Name, value); } }
		public ContaCaixa ContaCaixaSaldos { get { return GetObject<ContaCaixa>(ContaCaixaSaldos_Name); } set { SetObject(ContaCaixaSaldos_Name, value); } }
		public decimal SaldoInicial { get { return GetDecimal(SaldoInicial_Name); } set { SetSProperty(SaldoInicial_Name, value); } }
		public decimal SaldoFinal { get { return GetDecimal(SaldoFinal_Name); } set { SetSProperty(SaldoFinal_Name, value); } }
	}
}
