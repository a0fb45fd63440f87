/*
 * Typed collection of CreditoDebitoComplementarNFE rows. FilterByNFEOrigem passes its arguments
 * unchanged to FilterBy under the NFEOrigem key, to pick the rows of one entry note.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CreditoDebitoComplementarNFE.</summary>
	public class CreditosDebitosComplementaresNFE : BrabevexPersistentCollection<CreditoDebitoComplementarNFE>
	{
		public CreditosDebitosComplementaresNFE(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByNFEOrigem(params object[] args) { FilterBy(CreditoDebitoComplementarNFE.NFEOrigem_Name, args); }
	}
}
