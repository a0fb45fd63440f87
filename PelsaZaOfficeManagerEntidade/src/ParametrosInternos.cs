/*
 * Typed collection of ParametroInterno rows. Each FilterBy method forwards its arguments unchanged
 * to the base FilterBy with the matching ParametroInterno field constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de ParametroInterno.</summary>
	public class ParametrosInternos : BrabevexPersistentCollection<ParametroInterno>
	{
		public ParametrosInternos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNomeParametro(params object[] args) { FilterBy(ParametroInterno.NomeParametro_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(ParametroInterno.FiltroEmpresa_Name, args); }
		public void FilterByValor(params object[] args) { FilterBy(ParametroInterno.Valor_Name, args); }
	}
}
