/*
 * Typed collection of ConfiguracaoVendas rows. It offers a FilterBy helper on the company column
 * and a Select helper on the default warehouse column, both named by the entity's constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoVendas.</summary>
	public class ConfiguracoesVendas : BrabevexPersistentCollection<ConfiguracaoVendas>
	{
		public ConfiguracoesVendas(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByEmpresaConfiguracao(params object[] args) { FilterBy(ConfiguracaoVendas.EmpresaConfiguracao_Name, args); }
		public void SelectAlmoxarifadoPadrao(params object[] args) { Select(ConfiguracaoVendas.AlmoxarifadoPadrao_Name, args); }
	}
}
