/*
 * Typed collection of CategoriaCliente with only the broker constructor and no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CategoriaCliente.</summary>
	public class CategoriasClientes : BrabevexPersistentCollection<CategoriaCliente>
	{
		public CategoriasClientes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
