/*
 * Typed persistent collection of ConfiguracaoTermoeletrica objects on the broker it is given, with
 * no filter or sort helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Coleção de ConfiguracaoTermoeletrica.</summary>
	public class ConfiguracoesTermoeletrica : BrabevexPersistentCollection<ConfiguracaoTermoeletrica>
	{
		public ConfiguracoesTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
