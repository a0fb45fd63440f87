/*
 * Collection of ContaAgenteTipoRecebimento with two filter helpers, one by company filter and one
 * by complement. Each passes its args to FilterBy with the element's matching *_Name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaAgenteTipoRecebimento.</summary>
	public class ContasAgentesTiposRecebimentos : BrabevexPersistentCollection<ContaAgenteTipoRecebimento>
	{
		public ContasAgentesTiposRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresaNormal(params object[] args) { FilterBy(ContaAgenteTipoRecebimento.FiltroEmpresaNormal_Name, args); }
		public void FilterByComplemento(params object[] args) { FilterBy(ContaAgenteTipoRecebimento.Complemento_Name, args); }
	}
}
