/*
 * Typed collection of OrdemServicoManutencao objects. Its four FilterBy helpers and two Select
 * helpers each pass one of the entity's field-name constants, with the caller's arguments
 * unchanged, to the base FilterBy or Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de OrdemServicoManutencao.</summary>
	public class OrdensServicoManutencao : BrabevexPersistentCollection<OrdemServicoManutencao>
	{
		public OrdensServicoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAplicacao(params object[] args) { FilterBy(OrdemServicoManutencao.Aplicacao_Name, args); }
		public void FilterBySituacaoOS(params object[] args) { FilterBy(OrdemServicoManutencao.SituacaoOS_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(OrdemServicoManutencao.FiltroEmpresa_Name, args); }
		public void FilterByDataGeracao(params object[] args) { FilterBy(OrdemServicoManutencao.DataGeracao_Name, args); }
		/// <summary>
		/// Select and FilterBy are different base calls; DataGeracao has a helper for each, and
		/// Numero only for Select.
		/// </summary>
		public void SelectDataGeracao(params object[] args) { Select(OrdemServicoManutencao.DataGeracao_Name, args); }
		public void SelectNumero(params object[] args) { Select(OrdemServicoManutencao.Numero_Name, args); }
	}
}
