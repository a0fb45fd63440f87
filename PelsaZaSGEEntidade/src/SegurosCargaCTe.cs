/*
 * Typed collection of SeguroCargaCTe lines. It adds only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SeguroCargaCTe.</summary>
	public class SegurosCargaCTe : BrabevexPersistentCollection<SeguroCargaCTe>
	{
		public SegurosCargaCTe(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
