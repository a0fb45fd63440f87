/*
 * Collection of PIS/COFINS refund claims with filters on PeriodoApuracao, PeriodoCredito and
 * TipoCredito, each forwarded to FilterBy with the entity's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PedidoRessarcimentoPISCOFINS.</summary>
	public class PedidosRessarcimentosPISCOFINS : BrabevexPersistentCollection<PedidoRessarcimentoPISCOFINS>
	{
		public PedidosRessarcimentosPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoCredito(params object[] args) { FilterBy(PedidoRessarcimentoPISCOFINS.PeriodoCredito_Name, args); }
		public void FilterByTipoCredito(params object[] args) { FilterBy(PedidoRessarcimentoPISCOFINS.TipoCredito_Name, args); }
		public void FilterByPeriodoApuracao(params object[] args) { FilterBy(PedidoRessarcimentoPISCOFINS.PeriodoApuracao_Name, args); }
	}
}
