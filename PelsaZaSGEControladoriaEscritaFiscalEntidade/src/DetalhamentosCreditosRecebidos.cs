/*
 * Typed collection of DetalhamentoCreditosRecebidos. Its one filter passes all given arguments to
 * FilterBy under the entity's PeriodoFiscal constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoCreditosRecebidos.</summary>
	public class DetalhamentosCreditosRecebidos : BrabevexPersistentCollection<DetalhamentoCreditosRecebidos>
	{
		public DetalhamentosCreditosRecebidos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(DetalhamentoCreditosRecebidos.PeriodoFiscal_Name, args); }
	}
}
