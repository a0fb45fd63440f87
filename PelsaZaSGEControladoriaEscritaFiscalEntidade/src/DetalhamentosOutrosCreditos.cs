/*
 * Collection of the other-credit code records. Its two helpers hand their arguments to Select
 * rather than FilterBy, keyed by the Codigo or Nome constant of DetalhamentoOutrosCreditos.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoOutrosCreditos.</summary>
	public class DetalhamentosOutrosCreditos : BrabevexPersistentCollection<DetalhamentoOutrosCreditos>
	{
		public DetalhamentosOutrosCreditos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectCodigo(params object[] args) { Select(DetalhamentoOutrosCreditos.Codigo_Name, args); }
		public void SelectNome(params object[] args) { Select(DetalhamentoOutrosCreditos.Nome_Name, args); }
	}
}
