/*
 * Collection of RelacaoPeriodoPisCofinsNFS whose helpers forward to FilterBy by period or by
 * outgoing invoice, so a link can be looked up from either end.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de RelacaoPeriodoPisCofinsNFS.</summary>
	public class RelacoesPeriodosPisCofinsNFSs : BrabevexPersistentCollection<RelacaoPeriodoPisCofinsNFS>
	{
		public RelacoesPeriodosPisCofinsNFSs(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(RelacaoPeriodoPisCofinsNFS.Periodo_Name, args); }
		public void FilterByNFS(params object[] args) { FilterBy(RelacaoPeriodoPisCofinsNFS.NFS_Name, args); }
	}
}
