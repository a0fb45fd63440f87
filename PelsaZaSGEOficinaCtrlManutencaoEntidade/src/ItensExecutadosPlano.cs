/*
 * Typed collection of ItemExecutadoPlano over a persistence broker, adding no members of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de ItemExecutadoPlano.</summary>
	public class ItensExecutadosPlano : BrabevexPersistentCollection<ItemExecutadoPlano>
	{
		public ItensExecutadosPlano(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
