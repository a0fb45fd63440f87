/*
 * Typed collection of DetalhamentoIncentivoCultura. Its one filter forwards every argument to
 * FilterBy, keyed by the entity's DetalhamentoDeducoes constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoIncentivoCultura.</summary>
	public class DetalhamentosIncentivoCultura : BrabevexPersistentCollection<DetalhamentoIncentivoCultura>
	{
		public DetalhamentosIncentivoCultura(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDetalhamentoDeducoes(params object[] args) { FilterBy(DetalhamentoIncentivoCultura.DetalhamentoDeducoes_Name, args); }
	}
}
