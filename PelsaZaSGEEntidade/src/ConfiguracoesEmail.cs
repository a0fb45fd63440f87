/*
 * Typed collection of ConfiguracaoEmail rows, with only the broker constructor and no filter
 * helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoEmail.</summary>
	public class ConfiguracoesEmail : BrabevexPersistentCollection<ConfiguracaoEmail>
	{
		public ConfiguracoesEmail(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
