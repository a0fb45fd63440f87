/*
 * Typed collection of CreditoDebitoComplementarNFS rows. FilterByNotaFiscalSaida passes its
 * arguments unchanged to FilterBy under the NotaFiscalSaida key, to pick the rows of one outgoing
 * note.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CreditoDebitoComplementarNFS.</summary>
	public class CreditosDebitosComplementaresNFS : BrabevexPersistentCollection<CreditoDebitoComplementarNFS>
	{
		public CreditosDebitosComplementaresNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByNotaFiscalSaida(params object[] args) { FilterBy(CreditoDebitoComplementarNFS.NotaFiscalSaida_Name, args); }
	}
}
