/*
 * Collection of Recipiente with no typed helpers beyond the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Recipiente.</summary>
	public class Recipientes : BrabevexPersistentCollection<Recipiente>
	{
		public Recipientes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
