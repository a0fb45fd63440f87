/*
 * Typed collection of ConfiguracaoSGE rows. ConfiguracaoSGE.ObterInstancia uses it to load the
 * stored settings row.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoSGE.</summary>
	public class ConfiguracoesSGE : BrabevexPersistentCollection<ConfiguracaoSGE>
	{
		public ConfiguracoesSGE(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
