/*
 * Typed collection of CodigoAjusteContribPrevidencia with only the constructor that takes the
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CodigoAjusteContribPrevidencia.</summary>
	public class CodigosAjusteContribPrevidencia : BrabevexPersistentCollection<CodigoAjusteContribPrevidencia>
	{
		public CodigosAjusteContribPrevidencia(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
