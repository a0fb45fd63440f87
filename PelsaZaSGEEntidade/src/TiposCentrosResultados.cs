/*
 * Typed collection of TipoCentroResultado objects, built on a persistence broker, with no helpers
 * of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoCentroResultado.</summary>
	public class TiposCentrosResultados : BrabevexPersistentCollection<TipoCentroResultado>
	{
		public TiposCentrosResultados(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
