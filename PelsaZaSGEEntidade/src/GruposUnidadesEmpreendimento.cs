/*
 * Typed collection of GrupoUnidadesEmpreendimento records. It filters by stage or project and
 * selects by code or description, using the entity's name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de GrupoUnidadesEmpreendimento.</summary>
	public class GruposUnidadesEmpreendimento : BrabevexPersistentCollection<GrupoUnidadesEmpreendimento>
	{
		public GruposUnidadesEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters on the stage link, which is separate from the project link.
		/// </summary>
		public void FilterByEtapaLancamento(params object[] args) { FilterBy(GrupoUnidadesEmpreendimento.EtapaLancamento_Name, args); }
		public void FilterByEmpreendimento(params object[] args) { FilterBy(GrupoUnidadesEmpreendimento.Empreendimento_Name, args); }
		public void SelectCodigo(params object[] args) { Select(GrupoUnidadesEmpreendimento.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(GrupoUnidadesEmpreendimento.Descricao_Name, args); }
	}
}
