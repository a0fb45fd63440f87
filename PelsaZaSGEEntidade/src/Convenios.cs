/*
 * Typed collection of Convenio rows on a persistence broker, without filter helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Convenio.</summary>
	public class Convenios : BrabevexPersistentCollection<Convenio>
	{
		public Convenios(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
