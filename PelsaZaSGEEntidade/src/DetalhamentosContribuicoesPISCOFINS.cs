/*
 * Typed collection of DetalhamentoContribuicaoPISCOFINS with filters by period and by tax, each
 * passing its arguments to the inherited FilterBy under the entity's field-name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DetalhamentoContribuicaoPISCOFINS.</summary>
	public class DetalhamentosContribuicoesPISCOFINS : BrabevexPersistentCollection<DetalhamentoContribuicaoPISCOFINS>
	{
		public DetalhamentosContribuicoesPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(DetalhamentoContribuicaoPISCOFINS.Periodo_Name, args); }
		public void FilterByImposto(params object[] args) { FilterBy(DetalhamentoContribuicaoPISCOFINS.Imposto_Name, args); }
	}
}
