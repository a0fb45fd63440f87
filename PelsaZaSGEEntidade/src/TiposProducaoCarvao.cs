/*
 * Typed collection of TipoProducaoCarvao objects bound to a persistence broker, with no helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoProducaoCarvao.</summary>
	public class TiposProducaoCarvao : BrabevexPersistentCollection<TipoProducaoCarvao>
	{
		public TiposProducaoCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
