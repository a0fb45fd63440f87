/*
 * Typed collection of ConfiguracaoNotasFiscais rows. FilterByEmpresaConfiguracao forwards its
 * arguments to FilterBy on the entity's EmpresaConfiguracao_Name column.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoNotasFiscais.</summary>
	public class ConfiguracoesNotasFiscais : BrabevexPersistentCollection<ConfiguracaoNotasFiscais>
	{
		public ConfiguracoesNotasFiscais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaConfiguracao(params object[] args) { FilterBy(ConfiguracaoNotasFiscais.EmpresaConfiguracao_Name, args); }
	}
}
