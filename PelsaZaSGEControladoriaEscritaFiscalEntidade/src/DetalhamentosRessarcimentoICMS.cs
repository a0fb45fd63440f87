/*
 * Typed collection of DetalhamentoRessarcimentoICMS. Its one filter passes all given arguments to
 * FilterBy under the entity's PeriodoFiscal constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoRessarcimentoICMS.</summary>
	public class DetalhamentosRessarcimentoICMS : BrabevexPersistentCollection<DetalhamentoRessarcimentoICMS>
	{
		public DetalhamentosRessarcimentoICMS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(DetalhamentoRessarcimentoICMS.PeriodoFiscal_Name, args); }
	}
}
