/*
 * Typed collection of DetalhamentoCreditosTransferidos. Its one filter passes all given arguments
 * to FilterBy under the entity's PeriodoFiscal constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoCreditosTransferidos.</summary>
	public class DetalhamentosCreditosTransferidos : BrabevexPersistentCollection<DetalhamentoCreditosTransferidos>
	{
		public DetalhamentosCreditosTransferidos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(DetalhamentoCreditosTransferidos.PeriodoFiscal_Name, args); }
	}
}
