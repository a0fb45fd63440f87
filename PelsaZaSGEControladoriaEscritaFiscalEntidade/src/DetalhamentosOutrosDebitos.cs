/*
 * Collection of the other-debit code records. Its two helpers hand their arguments to Select
 * rather than FilterBy, keyed by the Codigo or Nome constant of DetalhamentoOutrosDebitos.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de DetalhamentoOutrosDebitos.</summary>
	public class DetalhamentosOutrosDebitos : BrabevexPersistentCollection<DetalhamentoOutrosDebitos>
	{
		public DetalhamentosOutrosDebitos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectCodigo(params object[] args) { Select(DetalhamentoOutrosDebitos.Codigo_Name, args); }
		public void SelectNome(params object[] args) { Select(DetalhamentoOutrosDebitos.Nome_Name, args); }
	}
}
