/*
 * Typed collection of ClasseCarvao with only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ClasseCarvao.</summary>
	public class ClassesCarvao : BrabevexPersistentCollection<ClasseCarvao>
	{
		public ClassesCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
