/*
 * Typed collection of outgoing-to-incoming invoice links. FilterByNFSReferenciadora forwards its
 * arguments to FilterBy, which selects the pairs for a given citing outgoing invoice.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NFSReferenciadoraNFEReferenciada.</summary>
	public class NFSReferenciadorasNFEReferenciadas : BrabevexPersistentCollection<NFSReferenciadoraNFEReferenciada>
	{
		public NFSReferenciadorasNFEReferenciadas(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByNFSReferenciadora(params object[] args) { FilterBy(NFSReferenciadoraNFEReferenciada.NFSReferenciadora_Name, args); }
	}
}
