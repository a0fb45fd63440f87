/*
 * Typed collection of FaixaLote records; it adds only the constructor that takes a broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de FaixaLote.</summary>
	public class FaixasLote : BrabevexPersistentCollection<FaixaLote>
	{
		public FaixasLote(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
