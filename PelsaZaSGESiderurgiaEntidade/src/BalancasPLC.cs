/*
 * Collection of BalancaPLC rows, with only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de BalancaPLC.</summary>
	public class BalancasPLC : BrabevexPersistentCollection<BalancaPLC>
	{
		public BalancasPLC(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
