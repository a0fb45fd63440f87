/*
 * Collection of the account links. It can filter by conta patrimonial or by company filter value,
 * and can select the asset account and the conta patrimonial.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Coleção de ContaContabilContaPatrimonio.</summary>
	public class ContasContabeisContaPatrimonio : BrabevexPersistentCollection<ContaContabilContaPatrimonio>
	{
		public ContasContabeisContaPatrimonio(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Combine with FilterByFiltroEmpresaNormal to narrow to one conta in one company.
		/// </summary>
		public void FilterByContaPatrimonio(params object[] args) { FilterBy(ContaContabilContaPatrimonio.ContaPatrimonio_Name, args); }
		public void FilterByFiltroEmpresaNormal(params object[] args) { FilterBy(ContaContabilContaPatrimonio.FiltroEmpresaNormal_Name, args); }
		public void SelectContaContabilImobilizado(params object[] args) { Select(ContaContabilContaPatrimonio.ContaContabilImobilizado_Name, args); }
		public void SelectContaPatrimonio(params object[] args) { Select(ContaContabilContaPatrimonio.ContaPatrimonio_Name, args); }
	}
}
