/*
 * A typed collection of ConfiguracaoOfficeManager objects bound to the given persistence broker,
 * with no helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de ConfiguracaoOfficeManager.</summary>
	public class ConfiguracoesOfficeManager : BrabevexPersistentCollection<ConfiguracaoOfficeManager>
	{
		public ConfiguracoesOfficeManager(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
