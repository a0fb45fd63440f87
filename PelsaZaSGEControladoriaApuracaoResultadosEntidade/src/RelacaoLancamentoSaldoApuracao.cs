/*
 * Persistent link between one LancamentoDeApuracao and one SaldoCalculadoNoPeriodo. It stores only
 * these two references, read and written as objects, and its single shared definition serves both
 * MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Lançamento somado num saldo (tabela relacoeslancamentossaldosapuracao).</summary>
	public class RelacaoLancamentoSaldoApuracao : BrabevexPersistentObject
	{
		/// <summary>
		/// RelacoesLancamentosSaldosApuracao filters on SaldoCalculado_Name to list the entries
		/// behind one balance.
		/// </summary>
		public const string Lancamento_Name = "Lancamento";
		public const string SaldoCalculado_Name = "SaldoCalculado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RelacoesLancamentosSaldosApuracao");

		public RelacaoLancamentoSaldoApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public LancamentoDeApuracao Lancamento { get { return GetObject<LancamentoDeApuracao>(Lancamento_Name); } set { SetObject(Lancamento_Name, value); } }
		public SaldoCalculadoNoPeriodo SaldoCalculado { get { return GetObject<SaldoCalculadoNoPeriodo>(SaldoCalculado_Name); } set { SetObject(SaldoCalculado_Name, value); } }
	}
}
