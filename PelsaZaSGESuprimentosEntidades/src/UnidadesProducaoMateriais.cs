/*
 * Typed collection of production units; each filter method passes its arguments unchanged to
 * FilterBy under the material or company property name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Suprimentos.Entidades
{
	/// <summary>Coleção de UnidadeProducaoMaterial.</summary>
	public class UnidadesProducaoMateriais : BrabevexPersistentCollection<UnidadeProducaoMaterial>
	{
		public UnidadesProducaoMateriais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMaterialProducao(params object[] args) { FilterBy(UnidadeProducaoMaterial.MaterialProducao_Name, args); }
		public void FilterByEmpresaProducao(params object[] args) { FilterBy(UnidadeProducaoMaterial.EmpresaProducao_Name, args); }
	}
}
