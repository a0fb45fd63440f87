/*
 * Typed collection of AtividadeEconomica records relying only on the base collection's behaviour.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AtividadeEconomica.</summary>
	public class AtividadesEconomicas : BrabevexPersistentCollection<AtividadeEconomica>
	{
		public AtividadesEconomicas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
