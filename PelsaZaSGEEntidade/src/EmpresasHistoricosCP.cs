/*
 * Collection of EmpresaHistoricoCP. Its two helpers pass their arguments to FilterBy, keyed either
 * by the parametrizing company or by the Complemento string.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de EmpresaHistoricoCP.</summary>
	public class EmpresasHistoricosCP : BrabevexPersistentCollection<EmpresaHistoricoCP>
	{
		public EmpresasHistoricosCP(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(EmpresaHistoricoCP.EmpresaParametrizada_Name, args); }
		public void FilterByComplemento(params object[] args) { FilterBy(EmpresaHistoricoCP.Complemento_Name, args); }
	}
}
