/*
 * Typed collection of DetalhamentoCompensacaoCredito rows. Its filter forwards every argument to
 * FilterBy, keyed by the entity's DetalhamentoDeducoes constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoCompensacaoCredito.</summary>
	public class DetalhamentosCompensacaoCredito : BrabevexPersistentCollection<DetalhamentoCompensacaoCredito>
	{
		public DetalhamentosCompensacaoCredito(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDetalhamentoDeducoes(params object[] args) { FilterBy(DetalhamentoCompensacaoCredito.DetalhamentoDeducoes_Name, args); }
	}
}
