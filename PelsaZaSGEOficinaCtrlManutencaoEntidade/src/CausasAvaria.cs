/*
 * Typed collection of CausaAvaria bound to a persistence broker, adding no members of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de CausaAvaria.</summary>
	public class CausasAvaria : BrabevexPersistentCollection<CausaAvaria>
	{
		public CausasAvaria(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
