/*
 * Typed collection of DetalhamentoUtilizacaoCreditos. Its one filter forwards every argument to
 * FilterBy, keyed by the entity's DetalhamentoDeducoes constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoUtilizacaoCreditos.</summary>
	public class DetalhamentosUtilizacaoCreditos : BrabevexPersistentCollection<DetalhamentoUtilizacaoCreditos>
	{
		public DetalhamentosUtilizacaoCreditos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDetalhamentoDeducoes(params object[] args) { FilterBy(DetalhamentoUtilizacaoCreditos.DetalhamentoDeducoes_Name, args); }
	}
}
