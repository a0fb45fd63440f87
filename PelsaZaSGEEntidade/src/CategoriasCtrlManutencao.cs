/*
 * Typed collection of CategoriaCtrlManutencao with only the broker constructor and no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CategoriaCtrlManutencao.</summary>
	public class CategoriasCtrlManutencao : BrabevexPersistentCollection<CategoriaCtrlManutencao>
	{
		public CategoriasCtrlManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
