using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoVendas.</summary>
	public class ConfiguracoesVendas : BrabevexPersistentCollection<ConfiguracaoVendas>
	{
		public ConfiguracoesVendas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
