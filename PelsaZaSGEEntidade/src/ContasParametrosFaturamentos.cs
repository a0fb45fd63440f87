/*
 * Collection of ContaParametroFaturamento with filters on company filter and Complemento.
 * ComplementoCR has no filter, and each helper forwards its args to FilterBy with the element's
 * constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaParametroFaturamento.</summary>
	public class ContasParametrosFaturamentos : BrabevexPersistentCollection<ContaParametroFaturamento>
	{
		public ContasParametrosFaturamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresaNormal(params object[] args) { FilterBy(ContaParametroFaturamento.FiltroEmpresaNormal_Name, args); }
		public void FilterByComplemento(params object[] args) { FilterBy(ContaParametroFaturamento.Complemento_Name, args); }
	}
}
