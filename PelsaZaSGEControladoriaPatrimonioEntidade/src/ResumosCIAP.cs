/*
 * Collection of CIAP summaries filtered by company filter value and month, passing args unchanged
 * to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Coleção de ResumoCIAP.</summary>
	public class ResumosCIAP : BrabevexPersistentCollection<ResumoCIAP>
	{
		public ResumosCIAP(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(ResumoCIAP.FiltroEmpresa_Name, args); }
		public void FilterByMesAnoResumoCIAP(params object[] args) { FilterBy(ResumoCIAP.MesAnoResumoCIAP_Name, args); }
	}
}
