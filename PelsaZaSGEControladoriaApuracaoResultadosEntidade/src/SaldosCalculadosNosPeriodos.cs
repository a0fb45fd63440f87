/*
 * Persistent collection of SaldoCalculadoNoPeriodo. Combining its two filters selects the balances
 * of one period under one FiltroEmpresa string.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de SaldoCalculadoNoPeriodo.</summary>
	public class SaldosCalculadosNosPeriodos : BrabevexPersistentCollection<SaldoCalculadoNoPeriodo>
	{
		public SaldosCalculadosNosPeriodos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(SaldoCalculadoNoPeriodo.FiltroEmpresa_Name, args); }
		public void FilterByPeriodoSaldo(params object[] args) { FilterBy(SaldoCalculadoNoPeriodo.PeriodoSaldo_Name, args); }
	}
}
