/*
 * Typed collection of credits used against late contributions. FilterByContribuicao passes its
 * arguments to FilterBy under the Contribuicao key, and the parent's CreditosDescontados calls it
 * with the parent itself.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CreditoDescContribExtempPISCOFINS.</summary>
	public class CreditosDescContribExtempPISCOFINS : BrabevexPersistentCollection<CreditoDescContribExtempPISCOFINS>
	{
		public CreditosDescContribExtempPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByContribuicao(params object[] args) { FilterBy(CreditoDescContribExtempPISCOFINS.Contribuicao_Name, args); }
	}
}
