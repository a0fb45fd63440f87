/*
 * Typed collection of ItemNFSServico with one helper that passes its arguments to FilterBy under
 * NFSItem_Name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemNFSServico.</summary>
	public class ItensNFSServico : BrabevexPersistentCollection<ItemNFSServico>
	{
		public ItensNFSServico(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNFSItem(params object[] args) { FilterBy(ItemNFSServico.NFSItem_Name, args); }
	}
}
