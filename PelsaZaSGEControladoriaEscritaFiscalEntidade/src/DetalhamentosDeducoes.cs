/*
 * Typed collection of DetalhamentoDeducoes. Its one filter forwards its arguments to FilterBy
 * under the PeriodoFiscal constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoDeducoes.</summary>
	public class DetalhamentosDeducoes : BrabevexPersistentCollection<DetalhamentoDeducoes>
	{
		public DetalhamentosDeducoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(DetalhamentoDeducoes.PeriodoFiscal_Name, args); }
	}
}
