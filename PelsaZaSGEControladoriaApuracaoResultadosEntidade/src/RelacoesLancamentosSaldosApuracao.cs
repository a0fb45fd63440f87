/*
 * Persistent collection of RelacaoLancamentoSaldoApuracao. Its single filter, on the balance
 * reference, gathers the links that point at one SaldoCalculadoNoPeriodo.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de RelacaoLancamentoSaldoApuracao.</summary>
	public class RelacoesLancamentosSaldosApuracao : BrabevexPersistentCollection<RelacaoLancamentoSaldoApuracao>
	{
		public RelacoesLancamentosSaldosApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterBySaldoCalculado(params object[] args) { FilterBy(RelacaoLancamentoSaldoApuracao.SaldoCalculado_Name, args); }
	}
}
