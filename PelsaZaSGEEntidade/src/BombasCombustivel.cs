/*
 * Typed collection of BombaCombustivel rows with no helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de BombaCombustivel.</summary>
	public class BombasCombustivel : BrabevexPersistentCollection<BombaCombustivel>
	{
		public BombasCombustivel(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
