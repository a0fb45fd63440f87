/*
 * Typed collection of ImpostoNFE lines, filtered by the incoming note or by the tax.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ImpostoNFE.</summary>
	public class ImpostosNFE : BrabevexPersistentCollection<ImpostoNFE>
	{
		public ImpostosNFE(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters the lines to those of the given notes.
		/// </summary>
		public void FilterByNFEOrigem(params object[] args) { FilterBy(ImpostoNFE.NFEOrigem_Name, args); }
		public void FilterByImpostoNota(params object[] args) { FilterBy(ImpostoNFE.ImpostoNota_Name, args); }
	}
}
