/*
 * Typed collection of cancellation reasons, with no filter or sort helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de MotivoDistrato.</summary>
	public class MotivosDistratos : BrabevexPersistentCollection<MotivoDistrato>
	{
		public MotivosDistratos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
