/*
 * Typed collection of late contributions. Its two filter helpers pass their arguments unchanged to
 * FilterBy under the entity's Periodo and Imposto keys, the same constants its own accessors use.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContribuicaoExtemporaneaPISCOFINS.</summary>
	public class ContribuicoesExtemporaneasPISCOFINS : BrabevexPersistentCollection<ContribuicaoExtemporaneaPISCOFINS>
	{
		public ContribuicoesExtemporaneasPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(ContribuicaoExtemporaneaPISCOFINS.Periodo_Name, args); }
		public void FilterByImposto(params object[] args) { FilterBy(ContribuicaoExtemporaneaPISCOFINS.Imposto_Name, args); }
	}
}
