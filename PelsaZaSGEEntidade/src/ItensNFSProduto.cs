/*
 * Typed collection of ItemNFSProduto with one helper that passes its arguments to FilterBy under
 * NFSItem_Name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemNFSProduto.</summary>
	public class ItensNFSProduto : BrabevexPersistentCollection<ItemNFSProduto>
	{
		public ItensNFSProduto(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNFSItem(params object[] args) { FilterBy(ItemNFSProduto.NFSItem_Name, args); }
	}
}
