/*
 * Typed collection of ItemNFEProduto. Its wrappers forward their arguments to FilterBy, SortBy or
 * Select with one field name each.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemNFEProduto.</summary>
	public class ItensNFEProduto : BrabevexPersistentCollection<ItemNFEProduto>
	{
		public ItensNFEProduto(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNFEItem(params object[] args) { FilterBy(ItemNFEProduto.NFEItem_Name, args); }
		public void FilterByValorPIS(params object[] args) { FilterBy(ItemNFEProduto.ValorPIS_Name, args); }
		public void FilterByValorCOFINS(params object[] args) { FilterBy(ItemNFEProduto.ValorCOFINS_Name, args); }
		/// <summary>
		/// The method is spelled AutoID, but the constant it passes is ItemNFEProduto.AutoId_Name.
		/// </summary>
		public void SortByAutoID(params object[] args) { SortBy(ItemNFEProduto.AutoId_Name, args); }
		public void FilterByMaterialItem(params object[] args) { FilterBy(ItemNFEProduto.MaterialItem_Name, args); }
		/// <summary>
		/// Sequencial has only a Select wrapper here.
		/// </summary>
		public void SelectSequencial(params object[] args) { Select(ItemNFEProduto.Sequencial_Name, args); }
	}
}
