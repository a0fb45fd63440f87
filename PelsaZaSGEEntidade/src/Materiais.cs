/*
 * Wraps queries over Material records: filters on the group and the two status flags, a sort on
 * the code, and select helpers. Each helper fixes a Material field name and forwards its arguments
 * to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Material.</summary>
	public class Materiais : BrabevexPersistentCollection<Material>
	{
		public Materiais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByGrupo(params object[] args) { FilterBy(Material.Grupo_Name, args); }
		public void SortByCodigo(params object[] args) { SortBy(Material.Codigo_Name, args); }
		/// <summary>
		/// ForaUso and Descontinuado are separate flags on Material, so excluding both kinds of
		/// item takes a filter on each.
		/// </summary>
		public void FilterByForaUso(params object[] args) { FilterBy(Material.ForaUso_Name, args); }
		public void FilterByDescontinuado(params object[] args) { FilterBy(Material.Descontinuado_Name, args); }
		/// <summary>
		/// The Select helpers cover seven fields: Abreviatura, ClassificacaoFiscalMaterial, Codigo,
		/// Descricao, Grupo, TipoItem and UnidadeEstoque.
		/// </summary>
		public void SelectAbreviatura(params object[] args) { Select(Material.Abreviatura_Name, args); }
		public void SelectClassificacaoFiscalMaterial(params object[] args) { Select(Material.ClassificacaoFiscalMaterial_Name, args); }
		public void SelectCodigo(params object[] args) { Select(Material.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(Material.Descricao_Name, args); }
		public void SelectGrupo(params object[] args) { Select(Material.Grupo_Name, args); }
		public void SelectTipoItem(params object[] args) { Select(Material.TipoItem_Name, args); }
		public void SelectUnidadeEstoque(params object[] args) { Select(Material.UnidadeEstoque_Name, args); }
	}
}
