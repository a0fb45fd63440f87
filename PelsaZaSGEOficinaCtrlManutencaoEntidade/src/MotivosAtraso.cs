/*
 * Typed collection of MotivoAtraso over a persistence broker, with no own members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de MotivoAtraso.</summary>
	public class MotivosAtraso : BrabevexPersistentCollection<MotivoAtraso>
	{
		public MotivosAtraso(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
