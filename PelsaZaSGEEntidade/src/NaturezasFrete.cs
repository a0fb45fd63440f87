/*
 * Typed collection of NaturezaFrete; it only passes its broker to the base.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NaturezaFrete.</summary>
	public class NaturezasFrete : BrabevexPersistentCollection<NaturezaFrete>
	{
		public NaturezasFrete(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
