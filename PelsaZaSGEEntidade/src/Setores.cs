/*
 * Typed collection of Setor records with only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Setor.</summary>
	public class Setores : BrabevexPersistentCollection<Setor>
	{
		public Setores(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
