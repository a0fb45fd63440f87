/*
 * Collection of contribution-adjustment records. Its helpers forward their arguments to FilterBy
 * on the period link and to SortBy on the Codigo link, using the entity's name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AjusteContribPrevidenciaPISCOFINS.</summary>
	public class AjustesContribPrevidenciaPISCOFINS : BrabevexPersistentCollection<AjusteContribPrevidenciaPISCOFINS>
	{
		public AjustesContribPrevidenciaPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(AjusteContribPrevidenciaPISCOFINS.Periodo_Name, args); }
		public void SortByCodigo(params object[] args) { SortBy(AjusteContribPrevidenciaPISCOFINS.Codigo_Name, args); }
	}
}
