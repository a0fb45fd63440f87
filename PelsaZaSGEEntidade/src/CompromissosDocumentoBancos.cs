/*
 * Filter and select helpers for CompromissoDocumentoBancos records. Each one forwards its
 * arguments to the base collection under that entity's _Name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CompromissoDocumentoBancos.</summary>
	public class CompromissosDocumentoBancos : BrabevexPersistentCollection<CompromissoDocumentoBancos>
	{
		public CompromissosDocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Passing a DocumentoBancos narrows the set to the returns recorded for that document.
		/// </summary>
		public void FilterByDocumento(params object[] args) { FilterBy(CompromissoDocumentoBancos.Documento_Name, args); }
		public void FilterByCompromissoAdiantamento(params object[] args) { FilterBy(CompromissoDocumentoBancos.CompromissoAdiantamento_Name, args); }
		public void SelectValorDevolucao(params object[] args) { Select(CompromissoDocumentoBancos.ValorDevolucao_Name, args); }
	}
}
