/*
 * Typed collection of ConfiguracaoServicos rows. SelectCobrarTaxaAdm forwards its arguments to
 * Select on the CobrarTaxaAdm_Name column.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ConfiguracaoServicos.</summary>
	public class ConfiguracoesServicos : BrabevexPersistentCollection<ConfiguracaoServicos>
	{
		public ConfiguracoesServicos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectCobrarTaxaAdm(params object[] args) { Select(ConfiguracaoServicos.CobrarTaxaAdm_Name, args); }
	}
}
