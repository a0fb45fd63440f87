/*
 * Typed collection whose element type comes from the imported PelsaZa.OfficeManager.Entidade
 * namespace. Its single helper forwards its arguments to FilterBy keyed by Contribuicao_Name.
 */
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemContribuicaoExtempPISCOFINS.</summary>
	public class ItensContribuicaoExtempPISCOFINS : BrabevexPersistentCollection<ItemContribuicaoExtempPISCOFINS>
	{
		public ItensContribuicaoExtempPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByContribuicao(params object[] args) { FilterBy(ItemContribuicaoExtempPISCOFINS.Contribuicao_Name, args); }
	}
}
