/*
 * Typed collection of ConversaoUnidades rows on a persistence broker, with no filter or sort
 * helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConversaoUnidades.</summary>
	public class ConversoesUnidades : BrabevexPersistentCollection<ConversaoUnidades>
	{
		public ConversoesUnidades(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
