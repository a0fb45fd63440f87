/*
 * Typed collection of ItemPlanoManutencao over a persistence broker, adding no members of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de ItemPlanoManutencao.</summary>
	public class ItensPlanoManutencao : BrabevexPersistentCollection<ItemPlanoManutencao>
	{
		public ItensPlanoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
