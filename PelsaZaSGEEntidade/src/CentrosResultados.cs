/*
 * Typed collection of CentroResultado. Its filter helpers work on Estrutura and CentroPai and its
 * select helpers on Descricao and CodigoReduzido, each passing its arguments under the entity's
 * field-name constant. CentroResultado.CrivoCentroResultados uses FilterByCentroPai to find a
 * centre's children.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CentroResultado.</summary>
	public class CentrosResultados : BrabevexPersistentCollection<CentroResultado>
	{
		public CentrosResultados(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEstrutura(params object[] args) { FilterBy(CentroResultado.Estrutura_Name, args); }
		public void FilterByCentroPai(params object[] args) { FilterBy(CentroResultado.CentroPai_Name, args); }
		public void SelectDescricao(params object[] args) { Select(CentroResultado.Descricao_Name, args); }
		public void SelectCodigoReduzido(params object[] args) { Select(CentroResultado.CodigoReduzido_Name, args); }
	}
}
