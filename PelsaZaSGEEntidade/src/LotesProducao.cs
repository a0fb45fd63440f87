/*
 * Wraps queries over LoteProducao records. Each helper fixes a field name and forwards its
 * arguments to the base FilterBy or SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LoteProducao.</summary>
	public class LotesProducao : BrabevexPersistentCollection<LoteProducao>
	{
		public LotesProducao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaLote(params object[] args) { FilterBy(LoteProducao.EmpresaLote_Name, args); }
		public void FilterByDataFechamento(params object[] args) { FilterBy(LoteProducao.DataFechamento_Name, args); }
		public void FilterByMaterialLote(params object[] args) { FilterBy(LoteProducao.MaterialLote_Name, args); }
		public void FilterByLotePA(params object[] args) { FilterBy(LoteProducao.LotePA_Name, args); }
		/// <summary>
		/// AutoId_Name is not among LoteProducao's own constants, so it resolves to a member
		/// inherited from the persistent base class.
		/// </summary>
		public void SortByAutoId(params object[] args) { SortBy(LoteProducao.AutoId_Name, args); }
	}
}
