/*
 * Collection of PeriodoNFS links that can be filtered by period or by NFS, with NFS also
 * selectable.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de PeriodoNFS.</summary>
	public class PeriodosNFS : BrabevexPersistentCollection<PeriodoNFS>
	{
		public PeriodosNFS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoConsiderado(params object[] args) { FilterBy(PeriodoNFS.PeriodoConsiderado_Name, args); }
		public void FilterByNFS(params object[] args) { FilterBy(PeriodoNFS.NFS_Name, args); }
		public void SelectNFS(params object[] args) { Select(PeriodoNFS.NFS_Name, args); }
	}
}
