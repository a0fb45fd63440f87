/*
 * Collection of AlarmePesagemBalanca rows, with only the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de AlarmePesagemBalanca.</summary>
	public class AlarmesPesagemBalanca : BrabevexPersistentCollection<AlarmePesagemBalanca>
	{
		public AlarmesPesagemBalanca(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
