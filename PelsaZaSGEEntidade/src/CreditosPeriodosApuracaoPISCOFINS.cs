/*
 * Typed collection of period credit balances. Its four filter helpers pass their arguments
 * unchanged to FilterBy under the entity's Periodo, Imposto, TipoCredito and
 * SaldoCreditoDisponivelPosUtil keys.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CreditoPeriodoApuracaoPISCOFINS.</summary>
	public class CreditosPeriodosApuracaoPISCOFINS : BrabevexPersistentCollection<CreditoPeriodoApuracaoPISCOFINS>
	{
		public CreditosPeriodosApuracaoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(CreditoPeriodoApuracaoPISCOFINS.Periodo_Name, args); }
		public void FilterByImposto(params object[] args) { FilterBy(CreditoPeriodoApuracaoPISCOFINS.Imposto_Name, args); }
		public void FilterByTipoCredito(params object[] args) { FilterBy(CreditoPeriodoApuracaoPISCOFINS.TipoCredito_Name, args); }
		/// <summary>
		/// This filter relies on the balance after use having been written, because the entity
		/// never computes it.
		/// </summary>
		public void FilterBySaldoCreditoDisponivelPosUtil(params object[] args) { FilterBy(CreditoPeriodoApuracaoPISCOFINS.SaldoCreditoDisponivelPosUtil_Name, args); }
	}
}
