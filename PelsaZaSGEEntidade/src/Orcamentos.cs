/*
 * Typed collection of Orcamento objects; it only passes the broker to the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Orcamento.</summary>
	public class Orcamentos : BrabevexPersistentCollection<Orcamento>
	{
		public Orcamentos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
