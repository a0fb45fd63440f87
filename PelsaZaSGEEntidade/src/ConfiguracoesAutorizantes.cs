/*
 * Typed collection of ConfiguracaoAutorizantes rows. FilterByFiltroEmpresa forwards its arguments
 * to FilterBy on the entity's FiltroEmpresa_Name column.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoAutorizantes.</summary>
	public class ConfiguracoesAutorizantes : BrabevexPersistentCollection<ConfiguracaoAutorizantes>
	{
		public ConfiguracoesAutorizantes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(ConfiguracaoAutorizantes.FiltroEmpresa_Name, args); }
	}
}
