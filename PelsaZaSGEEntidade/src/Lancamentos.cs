/*
 * Typed collection of Lancamento. Its wrappers pass a Lancamento field name and the caller's
 * arguments to FilterBy, SortBy or Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Lancamento.</summary>
	public class Lancamentos : BrabevexPersistentCollection<Lancamento>
	{
		public Lancamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByData(params object[] args) { FilterBy(Lancamento.Data_Name, args); }
		public void FilterByFiltroEmpresaContabil(params object[] args) { FilterBy(Lancamento.FiltroEmpresaContabil_Name, args); }
		public void FilterByLoteLancamento(params object[] args) { FilterBy(Lancamento.LoteLancamento_Name, args); }
		/// <summary>
		/// Data and Numero can each be sorted on separately. Calling both wrappers lets a caller
		/// order by date and then by number.
		/// </summary>
		public void SortByData(params object[] args) { SortBy(Lancamento.Data_Name, args); }
		public void SortByNumero(params object[] args) { SortBy(Lancamento.Numero_Name, args); }
		public void SelectData(params object[] args) { Select(Lancamento.Data_Name, args); }
		public void SelectNumero(params object[] args) { Select(Lancamento.Numero_Name, args); }
		public void SelectFiltroEmpresaContabil(params object[] args) { Select(Lancamento.FiltroEmpresaContabil_Name, args); }
		public void SelectFiltroEmpresaNormal(params object[] args) { Select(Lancamento.FiltroEmpresaNormal_Name, args); }
	}
}
