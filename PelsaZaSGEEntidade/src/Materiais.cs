using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Material.</summary>
	public class Materiais : BrabevexPersistentCollection<Material>
	{
		public Materiais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByGrupo(params object[] args) { FilterBy(Material.Grupo_Name, args); }
		public void FilterByForaUso(params object[] args) { FilterBy(Material.ForaUso_Name, args); }
		public void FilterByDescontinuado(params object[] args) { FilterBy(Material.Descontinuado_Name, args); }
		public void SelectAbreviatura(params object[] args) { Select(Material.Abreviatura_Name, args); }
	}
}
