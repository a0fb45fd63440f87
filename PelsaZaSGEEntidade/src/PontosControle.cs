/*
 * Collection of PontoControle with only the broker constructor and base collection behavior.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PontoControle.</summary>
	public class PontosControle : BrabevexPersistentCollection<PontoControle>
	{
		public PontosControle(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
