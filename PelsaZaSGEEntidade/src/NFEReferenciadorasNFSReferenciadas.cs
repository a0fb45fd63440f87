/*
 * Typed collection of incoming-to-outgoing invoice links. FilterByNFEReferenciadora forwards its
 * arguments to FilterBy, which selects the pairs for a given citing incoming invoice.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NFEReferenciadoraNFSReferenciada.</summary>
	public class NFEReferenciadorasNFSReferenciadas : BrabevexPersistentCollection<NFEReferenciadoraNFSReferenciada>
	{
		public NFEReferenciadorasNFSReferenciadas(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByNFEReferenciadora(params object[] args) { FilterBy(NFEReferenciadoraNFSReferenciada.NFEReferenciadora_Name, args); }
	}
}
