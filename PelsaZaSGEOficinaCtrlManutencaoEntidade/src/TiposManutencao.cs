/*
 * Typed persistent collection of TipoManutencao objects, tied to a broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Entidade
{
	/// <summary>Coleção de TipoManutencao.</summary>
	public class TiposManutencao : BrabevexPersistentCollection<TipoManutencao>
	{
		public TiposManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
