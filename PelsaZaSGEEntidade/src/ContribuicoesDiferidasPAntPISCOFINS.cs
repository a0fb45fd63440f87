/*
 * Typed collection of deferred contributions. Its two filter helpers pass their arguments
 * unchanged to FilterBy under the entity's Periodo and Imposto keys, the same constants its own
 * accessors use.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContribuicaoDiferidaPerAntPISCOFINS.</summary>
	public class ContribuicoesDiferidasPAntPISCOFINS : BrabevexPersistentCollection<ContribuicaoDiferidaPerAntPISCOFINS>
	{
		public ContribuicoesDiferidasPAntPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(ContribuicaoDiferidaPerAntPISCOFINS.Periodo_Name, args); }
		public void FilterByImposto(params object[] args) { FilterBy(ContribuicaoDiferidaPerAntPISCOFINS.Imposto_Name, args); }
	}
}
