/*
 * Typed collection of DetalhamentoEstornoCreditosICMS. Its one filter passes all given arguments
 * to FilterBy under the entity's PeriodoFiscal constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoEstornoCreditosICMS.</summary>
	public class DetalhamentosEstornoCreditosICMS : BrabevexPersistentCollection<DetalhamentoEstornoCreditosICMS>
	{
		public DetalhamentosEstornoCreditosICMS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(DetalhamentoEstornoCreditosICMS.PeriodoFiscal_Name, args); }
	}
}
