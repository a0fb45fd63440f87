/*
 * Collection of ConfiguracaoFunilVenda whose single helper forwards the caller's arguments to the
 * base FilterBy under the EmpresaConfiguracao key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de ConfiguracaoFunilVenda.</summary>
	public class ConfiguracoesFunisVendas : BrabevexPersistentCollection<ConfiguracaoFunilVenda>
	{
		public ConfiguracoesFunisVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaConfiguracao(params object[] args) { FilterBy(ConfiguracaoFunilVenda.EmpresaConfiguracao_Name, args); }
	}
}
