/*
 * Typed collection of CategoriaCredor with only the broker constructor and no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CategoriaCredor.</summary>
	public class CategoriasCredores : BrabevexPersistentCollection<CategoriaCredor>
	{
		public CategoriasCredores(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
