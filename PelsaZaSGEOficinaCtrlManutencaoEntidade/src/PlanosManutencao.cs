/*
 * Typed collection of PlanoManutencao over a persistence broker, adding no own members.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de PlanoManutencao.</summary>
	public class PlanosManutencao : BrabevexPersistentCollection<PlanoManutencao>
	{
		public PlanosManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
