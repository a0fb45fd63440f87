/*
 * Typed collection of PrioridadeManutencao over a persistence broker, adding no own members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de PrioridadeManutencao.</summary>
	public class PrioridadesManutencao : BrabevexPersistentCollection<PrioridadeManutencao>
	{
		public PrioridadesManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
