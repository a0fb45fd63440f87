/*
 * Typed collection of ConsumoOrdemServicoManutencao over a persistence broker, with no members of
 * its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de ConsumoOrdemServicoManutencao.</summary>
	public class ConsumosOrdemServicoManutencao : BrabevexPersistentCollection<ConsumoOrdemServicoManutencao>
	{
		public ConsumosOrdemServicoManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
