/*
 * Typed collection of late-credit invoice links. Its filter helpers on period, credit type and
 * invoice each forward their arguments unchanged to FilterBy under the entity's field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NFEExtemporaneaPISCOFINS.</summary>
	public class NFEsExtemporaneasPISCOFINS : BrabevexPersistentCollection<NFEExtemporaneaPISCOFINS>
	{
		public NFEsExtemporaneasPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(NFEExtemporaneaPISCOFINS.Periodo_Name, args); }
		public void FilterByTipoCredito(params object[] args) { FilterBy(NFEExtemporaneaPISCOFINS.TipoCredito_Name, args); }
		public void FilterByNFE(params object[] args) { FilterBy(NFEExtemporaneaPISCOFINS.NFE_Name, args); }
	}
}
