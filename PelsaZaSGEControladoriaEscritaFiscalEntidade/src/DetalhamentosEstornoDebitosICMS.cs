/*
 * Typed collection of DetalhamentoEstornoDebitosICMS. Its one filter passes all given arguments to
 * FilterBy under the entity's PeriodoFiscal constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoEstornoDebitosICMS.</summary>
	public class DetalhamentosEstornoDebitosICMS : BrabevexPersistentCollection<DetalhamentoEstornoDebitosICMS>
	{
		public DetalhamentosEstornoDebitosICMS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(DetalhamentoEstornoDebitosICMS.PeriodoFiscal_Name, args); }
	}
}
