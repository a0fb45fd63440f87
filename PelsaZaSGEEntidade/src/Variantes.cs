/*
 * Collection of Variante that can be narrowed to the variants of given materials by filtering on
 * MaterialAplicavel.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Variante.</summary>
	public class Variantes : BrabevexPersistentCollection<Variante>
	{
		public Variantes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMaterialAplicavel(params object[] args) { FilterBy(Variante.MaterialAplicavel_Name, args); }
	}
}
