/*
 * A typed collection of EnderecoCEP objects on the given broker, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de EnderecoCEP.</summary>
	public class EnderecosCEP : BrabevexPersistentCollection<EnderecoCEP>
	{
		public EnderecosCEP(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
