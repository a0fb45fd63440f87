/*
 * Typed collection of ConfiguracaoCarteiraClientes rows. FilterByEmpresaConfigurada forwards its
 * arguments to FilterBy on the entity's EmpresaConfigurada_Name column.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoCarteiraClientes.</summary>
	public class ConfiguracoesCarteirasClientes : BrabevexPersistentCollection<ConfiguracaoCarteiraClientes>
	{
		public ConfiguracoesCarteirasClientes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaConfigurada(params object[] args) { FilterBy(ConfiguracaoCarteiraClientes.EmpresaConfigurada_Name, args); }
	}
}
