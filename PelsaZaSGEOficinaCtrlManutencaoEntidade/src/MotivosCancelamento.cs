/*
 * Typed collection of MotivoCancelamento over a persistence broker, adding no own members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de MotivoCancelamento.</summary>
	public class MotivosCancelamento : BrabevexPersistentCollection<MotivoCancelamento>
	{
		public MotivosCancelamento(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
