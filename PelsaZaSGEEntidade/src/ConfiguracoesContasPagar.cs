/*
 * Typed collection of ConfiguracaoContasPagar rows, adding nothing beyond the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoContasPagar.</summary>
	public class ConfiguracoesContasPagar : BrabevexPersistentCollection<ConfiguracaoContasPagar>
	{
		public ConfiguracoesContasPagar(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
