/*
 * Typed collection of CDComplementar rows with filters by type and by payment, plus single-field
 * selections that include the generated identifier.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CDComplementar.</summary>
	public class CDComplementares : BrabevexPersistentCollection<CDComplementar>
	{
		public CDComplementares(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByTipo(params object[] args) { FilterBy(CDComplementar.Tipo_Name, args); }
		public void FilterByPagamentoLancamento(params object[] args) { FilterBy(CDComplementar.PagamentoLancamento_Name, args); }
		public void SelectPagamentoLancamento(params object[] args) { Select(CDComplementar.PagamentoLancamento_Name, args); }
		public void SelectValor(params object[] args) { Select(CDComplementar.Valor_Name, args); }
		/// <summary>
		/// SelectAutoID is the only helper that passes no field constant; it calls the base
		/// SelectAutoId to select the row's automatic id.
		/// </summary>
		public void SelectAutoID(params object[] args) { SelectAutoId(args); }
		public void SelectTipo(params object[] args) { Select(CDComplementar.Tipo_Name, args); }
	}
}
