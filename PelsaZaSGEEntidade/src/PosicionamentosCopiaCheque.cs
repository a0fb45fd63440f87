/*
 * Collection of PosicionamentoCopiaCheque with only the broker constructor and base collection
 * behavior.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PosicionamentoCopiaCheque.</summary>
	public class PosicionamentosCopiaCheque : BrabevexPersistentCollection<PosicionamentoCopiaCheque>
	{
		public PosicionamentosCopiaCheque(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
