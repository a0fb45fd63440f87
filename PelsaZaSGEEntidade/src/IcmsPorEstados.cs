/*
 * Typed collection of IcmsPorEstado records, filtered by origin or destination state.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de IcmsPorEstado.</summary>
	public class IcmsPorEstados : BrabevexPersistentCollection<IcmsPorEstado>
	{
		public IcmsPorEstados(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Combining both filters narrows the result to one origin and destination pair.
		/// </summary>
		public void FilterByEstadoOrigem(params object[] args) { FilterBy(IcmsPorEstado.EstadoOrigem_Name, args); }
		public void FilterByEstadoDestino(params object[] args) { FilterBy(IcmsPorEstado.EstadoDestino_Name, args); }
	}
}
