/*
 * Collection of RelacaoPeriodoPisCofinsNFE whose helpers forward to FilterBy by period or by
 * incoming invoice, so a link can be looked up from either end.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de RelacaoPeriodoPisCofinsNFE.</summary>
	public class RelacoesPeriodosPisCofinsNFEs : BrabevexPersistentCollection<RelacaoPeriodoPisCofinsNFE>
	{
		public RelacoesPeriodosPisCofinsNFEs(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(RelacaoPeriodoPisCofinsNFE.Periodo_Name, args); }
		public void FilterByNFE(params object[] args) { FilterBy(RelacaoPeriodoPisCofinsNFE.NFE_Name, args); }
	}
}
