/*
 * Typed collection of NaturezaAplicacao that only hands its broker to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NaturezaAplicacao.</summary>
	public class NaturezasAplicacao : BrabevexPersistentCollection<NaturezaAplicacao>
	{
		public NaturezasAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
