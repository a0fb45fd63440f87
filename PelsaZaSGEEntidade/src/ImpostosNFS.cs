/*
 * Typed collection of ImpostoNFS rows. Each of its two helpers passes one of the entity's
 * property-name constants, plus the caller's arguments unchanged, to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ImpostoNFS.</summary>
	public class ImpostosNFS : BrabevexPersistentCollection<ImpostoNFS>
	{
		public ImpostosNFS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNFSOrigem(params object[] args) { FilterBy(ImpostoNFS.NFSOrigem_Name, args); }
		public void FilterByImpostoNota(params object[] args) { FilterBy(ImpostoNFS.ImpostoNota_Name, args); }
	}
}
