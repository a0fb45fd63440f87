/*
 * Typed collection of ConfiguracaoCarvao rows, with only the broker constructor and no filter
 * helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoCarvao.</summary>
	public class ConfiguracoesCarvao : BrabevexPersistentCollection<ConfiguracaoCarvao>
	{
		public ConfiguracoesCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
