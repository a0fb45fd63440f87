/*
 * Typed collection of ParteComponente over a persistence broker, adding no own members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de ParteComponente.</summary>
	public class PartesComponentes : BrabevexPersistentCollection<ParteComponente>
	{
		public PartesComponentes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
