/*
 * Typed collection of ItemNFEServico whose wrappers forward their arguments to FilterBy or SortBy
 * with one field name each.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemNFEServico.</summary>
	public class ItensNFEServico : BrabevexPersistentCollection<ItemNFEServico>
	{
		public ItensNFEServico(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters on ItemNFEServico.NFSItem_Name, keeping that constant's NFS spelling.
		/// </summary>
		public void FilterByNFSItem(params object[] args) { FilterBy(ItemNFEServico.NFSItem_Name, args); }
		public void FilterByValorPIS(params object[] args) { FilterBy(ItemNFEServico.ValorPIS_Name, args); }
		public void FilterByValorCOFINS(params object[] args) { FilterBy(ItemNFEServico.ValorCOFINS_Name, args); }
		public void SortByAutoID(params object[] args) { SortBy(ItemNFEServico.AutoId_Name, args); }
	}
}
