/*
 * Typed collection of ContratoCambio rows on a persistence broker, with no filter helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContratoCambio.</summary>
	public class ContratosCambio : BrabevexPersistentCollection<ContratoCambio>
	{
		public ContratosCambio(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
