/*
 * Typed collection of TipoServico objects, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoServico.</summary>
	public class TiposServico : BrabevexPersistentCollection<TipoServico>
	{
		public TiposServico(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
