/*
 * Typed collection of CredorCustoCarvao that adds only the constructor taking the broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CredorCustoCarvao.</summary>
	public class CredoresCustoCarvao : BrabevexPersistentCollection<CredorCustoCarvao>
	{
		public CredoresCustoCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
