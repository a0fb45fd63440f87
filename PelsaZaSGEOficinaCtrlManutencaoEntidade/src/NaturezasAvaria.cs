/*
 * Typed collection of NaturezaAvaria over a persistence broker, with no own members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de NaturezaAvaria.</summary>
	public class NaturezasAvaria : BrabevexPersistentCollection<NaturezaAvaria>
	{
		public NaturezasAvaria(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
