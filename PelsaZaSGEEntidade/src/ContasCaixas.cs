/*
 * Collection of ContaCaixa with filters on TipoCT, EmpresaContaCaixa, Desativada and
 * ContaContabil, plus sorting by code. Each helper passes its args to the base method with
 * ContaCaixa's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaCaixa.</summary>
	public class ContasCaixas : BrabevexPersistentCollection<ContaCaixa>
	{
		public ContasCaixas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByTipoCT(params object[] args) { FilterBy(ContaCaixa.TipoCT_Name, args); }
		public void FilterByEmpresaContaCaixa(params object[] args) { FilterBy(ContaCaixa.EmpresaContaCaixa_Name, args); }
		public void FilterByDesativada(params object[] args) { FilterBy(ContaCaixa.Desativada_Name, args); }
		public void FilterByContaContabil(params object[] args) { FilterBy(ContaCaixa.ContaContabil_Name, args); }
		/// <summary>
		/// Codigo can be used here only for sorting, not for filtering.
		/// </summary>
		public void SortByCodigo(params object[] args) { SortBy(ContaCaixa.Codigo_Name, args); }
	}
}
