/*
 * Persistent collection of ParametroApuracaoReceitaCliente rows that can be narrowed by
 * ClienteParametrizado, by EmpresaParametrizada, or by both.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ParametroApuracaoReceitaCliente.</summary>
	public class ParametrosApuracaoReceitaClientes : BrabevexPersistentCollection<ParametroApuracaoReceitaCliente>
	{
		public ParametrosApuracaoReceitaClientes(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Each filter passes the caller's args unchanged to FilterBy, keyed by the property-name
		/// constant declared on the entity class.
		/// </summary>
		public void FilterByClienteParametrizado(params object[] args) { FilterBy(ParametroApuracaoReceitaCliente.ClienteParametrizado_Name, args); }
		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(ParametroApuracaoReceitaCliente.EmpresaParametrizada_Name, args); }
	}
}
