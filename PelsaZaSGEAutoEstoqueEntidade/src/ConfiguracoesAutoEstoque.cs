/*
 * Typed collection of ConfiguracaoAutoEstoque objects with no extra filters, built on the given
 * broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Coleção de ConfiguracaoAutoEstoque.</summary>
	public class ConfiguracoesAutoEstoque : BrabevexPersistentCollection<ConfiguracaoAutoEstoque>
	{
		public ConfiguracoesAutoEstoque(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
