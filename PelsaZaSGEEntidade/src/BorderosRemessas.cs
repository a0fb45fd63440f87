/*
 * Typed collection of BorderoRemessa rows with no helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de BorderoRemessa.</summary>
	public class BorderosRemessas : BrabevexPersistentCollection<BorderoRemessa>
	{
		public BorderosRemessas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
