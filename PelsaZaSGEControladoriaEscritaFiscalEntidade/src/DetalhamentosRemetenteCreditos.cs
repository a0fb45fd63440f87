/*
 * Typed collection of DetalhamentoRemetenteCreditos. Its one filter forwards every argument to
 * FilterBy, keyed by the parent DetalhamentoUtilizacaoCreditos constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoRemetenteCreditos.</summary>
	public class DetalhamentosRemetenteCreditos : BrabevexPersistentCollection<DetalhamentoRemetenteCreditos>
	{
		public DetalhamentosRemetenteCreditos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDetalhamentoUtilizacaoCreditos(params object[] args) { FilterBy(DetalhamentoRemetenteCreditos.DetalhamentoUtilizacaoCreditos_Name, args); }
	}
}
