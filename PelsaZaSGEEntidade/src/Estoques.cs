/*
 * Collection of Estoque. Its helpers forward their arguments to FilterBy, SortBy or Select with a
 * stock property key. Callers can narrow by company code, material, warehouse or available
 * balance, order by material, or select the material.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Estoque.</summary>
	public class Estoques : BrabevexPersistentCollection<Estoque>
	{
		public Estoques(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(Estoque.FiltroEmpresa_Name, args); }
		public void FilterByMaterialEstoque(params object[] args) { FilterBy(Estoque.MaterialEstoque_Name, args); }
		public void FilterByAlmoxarifadoEstoque(params object[] args) { FilterBy(Estoque.AlmoxarifadoEstoque_Name, args); }
		public void FilterBySaldoDisponivel(params object[] args) { FilterBy(Estoque.SaldoDisponivel_Name, args); }
		public void SortByMaterialEstoque(params object[] args) { SortBy(Estoque.MaterialEstoque_Name, args); }
		public void SelectMaterialEstoque(params object[] args) { Select(Estoque.MaterialEstoque_Name, args); }
	}
}
