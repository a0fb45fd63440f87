/*
 * Typed collection of FaixaMaterial rows. Its one filter selects the rows of a given material
 * through MaterialFaixaLote.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Coleção de FaixaMaterial.</summary>
	public class FaixasMaterial : BrabevexPersistentCollection<FaixaMaterial>
	{
		public FaixasMaterial(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMaterialFaixaLote(params object[] args) { FilterBy(FaixaMaterial.MaterialFaixaLote_Name, args); }
	}
}
