/*
 * Typed collection of ConfiguracaoBancos rows. FilterByEmpresaConfiguracao forwards its arguments
 * to FilterBy on the EmpresaConfiguracao_Name column.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoBancos.</summary>
	public class ConfiguracoesBancos : BrabevexPersistentCollection<ConfiguracaoBancos>
	{
		public ConfiguracoesBancos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaConfiguracao(params object[] args) { FilterBy(ConfiguracaoBancos.EmpresaConfiguracao_Name, args); }
	}
}
