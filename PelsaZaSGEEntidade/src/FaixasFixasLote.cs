/*
 * Typed collection of FaixaFixaLote records with no members beyond the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de FaixaFixaLote.</summary>
	public class FaixasFixasLote : BrabevexPersistentCollection<FaixaFixaLote>
	{
		public FaixasFixasLote(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
