/*
 * Typed collection of TipoOperacao objects, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoOperacao.</summary>
	public class TiposOperacao : BrabevexPersistentCollection<TipoOperacao>
	{
		public TiposOperacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
