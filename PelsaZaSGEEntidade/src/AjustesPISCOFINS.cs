/*
 * Collection of PIS/COFINS adjustments whose helpers pass their arguments to FilterBy, either on
 * the period link or on the Imposto string, using AjustePISCOFINS name constants.
 */
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AjustePISCOFINS.</summary>
	public class AjustesPISCOFINS : BrabevexPersistentCollection<AjustePISCOFINS>
	{
		public AjustesPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(AjustePISCOFINS.Periodo_Name, args); }
		public void FilterByImposto(params object[] args) { FilterBy(AjustePISCOFINS.Imposto_Name, args); }
	}
}
