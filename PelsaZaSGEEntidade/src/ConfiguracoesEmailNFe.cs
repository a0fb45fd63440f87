/*
 * Typed collection of ConfiguracaoEmailNFe rows, adding nothing beyond the broker constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoEmailNFe.</summary>
	public class ConfiguracoesEmailNFe : BrabevexPersistentCollection<ConfiguracaoEmailNFe>
	{
		public ConfiguracoesEmailNFe(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
