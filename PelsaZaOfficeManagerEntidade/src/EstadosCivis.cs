/*
 * Typed collection of EstadoCivil rows, built on a persistence broker, with no queries of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de EstadoCivil.</summary>
	public class EstadosCivis : BrabevexPersistentCollection<EstadoCivil>
	{
		public EstadosCivis(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
