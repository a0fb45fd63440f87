/*
 * Typed collection of GrupoServicos records. It has two filters and two sorts, each forwarding to
 * the base class with a GrupoServicos name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de GrupoServicos.</summary>
	public class GruposServicos : BrabevexPersistentCollection<GrupoServicos>
	{
		public GruposServicos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEstrutura(params object[] args) { FilterBy(GrupoServicos.Estrutura_Name, args); }
		public void FilterByGrupoPai(params object[] args) { FilterBy(GrupoServicos.GrupoPai_Name, args); }
		/// <summary>
		/// Descricao can be sorted on but has no filter helper here.
		/// </summary>
		public void SortByDescricao(params object[] args) { SortBy(GrupoServicos.Descricao_Name, args); }
		public void SortByEstrutura(params object[] args) { SortBy(GrupoServicos.Estrutura_Name, args); }
	}
}
