/*
 * Collection of IncidenciaValor that adds nothing beyond handing the broker to its base
 * constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de IncidenciaValor.</summary>
	public class IncidenciasValor : BrabevexPersistentCollection<IncidenciaValor>
	{
		public IncidenciasValor(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
