/*
 * Collection of PeriodoNFE links that can be filtered by period or by NFE, with NFE also
 * selectable.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de PeriodoNFE.</summary>
	public class PeriodosNFE : BrabevexPersistentCollection<PeriodoNFE>
	{
		public PeriodosNFE(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoConsiderado(params object[] args) { FilterBy(PeriodoNFE.PeriodoConsiderado_Name, args); }
		public void FilterByNFE(params object[] args) { FilterBy(PeriodoNFE.NFE_Name, args); }
		public void SelectNFE(params object[] args) { Select(PeriodoNFE.NFE_Name, args); }
	}
}
