/*
 * Collection of SaldodeConta with two filter helpers, one by owning cash flow and one by cash
 * account, each forwarding its arguments to FilterBy under the SaldodeConta name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Coleção de SaldodeConta.</summary>
	public class SaldosdeContas : BrabevexPersistentCollection<SaldodeConta>
	{
		public SaldosdeContas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFluxodeCaixaSaldos(params object[] args) { FilterBy(SaldodeConta.FluxodeCaixaSaldos_Name, args); }
		public void FilterByContaCaixaSaldos(params object[] args) { FilterBy(SaldodeConta.ContaCaixaSaldos_Name, args); }
	}
}
