/*
 * Typed collection of gross-revenue contributions, with one filter helper for Periodo and two sort
 * helpers, all keyed by the entity's constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContribuicaoPrevidenciaPISCOFINS.</summary>
	public class ContribuicoesPrevidenciasPISCOFINS : BrabevexPersistentCollection<ContribuicaoPrevidenciaPISCOFINS>
	{
		public ContribuicoesPrevidenciasPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(ContribuicaoPrevidenciaPISCOFINS.Periodo_Name, args); }
		/// <summary>
		/// Both sort helpers pass args unchanged to SortBy; the base collection decides how several
		/// calls combine.
		/// </summary>
		public void SortByEstabelecimento(params object[] args) { SortBy(ContribuicaoPrevidenciaPISCOFINS.Estabelecimento_Name, args); }
		public void SortByAtividadeEconomica(params object[] args) { SortBy(ContribuicaoPrevidenciaPISCOFINS.AtividadeEconomica_Name, args); }
	}
}
