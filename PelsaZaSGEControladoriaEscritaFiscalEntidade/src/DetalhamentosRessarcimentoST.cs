/*
 * Typed collection of DetalhamentoRessarcimentoST. Its one filter passes all given arguments to
 * FilterBy under the entity's PeriodoFiscal constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoRessarcimentoST.</summary>
	public class DetalhamentosRessarcimentoST : BrabevexPersistentCollection<DetalhamentoRessarcimentoST>
	{
		public DetalhamentosRessarcimentoST(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(DetalhamentoRessarcimentoST.PeriodoFiscal_Name, args); }
	}
}
