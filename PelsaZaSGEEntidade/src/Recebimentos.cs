/*
 * Collection of Recebimento whose typed wrappers forward their arguments unchanged to the base
 * Select and FilterBy, keyed by Recebimento's field-name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Recebimento.</summary>
	public class Recebimentos : BrabevexPersistentCollection<Recebimento>
	{
		public Recebimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Select and FilterBy wrappers exist for DataRecebimento even though Recebimento exposes
		/// no property for it; the name comes from Recebimento.DataRecebimento_Name.
		/// </summary>
		public void SelectDataRecebimento(params object[] args) { Select(Recebimento.DataRecebimento_Name, args); }
		/// <summary>
		/// The params array goes to FilterBy as it is; what an empty array means is left to the
		/// base collection.
		/// </summary>
		public void FilterByDocumentoReceberRecebimento(params object[] args) { FilterBy(Recebimento.DocumentoReceberRecebimento_Name, args); }
		public void FilterByDocumentoBaixaRecebimento(params object[] args) { FilterBy(Recebimento.DocumentoBaixaRecebimento_Name, args); }
		public void SelectValorRecebidoRecebimento(params object[] args) { Select(Recebimento.ValorRecebidoRecebimento_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(Recebimento.FiltroEmpresa_Name, args); }
		public void SelectValorPrincRecebidoRecebimento(params object[] args) { Select(Recebimento.ValorPrincRecebidoRecebimento_Name, args); }
		public void FilterByDataRecebimento(params object[] args) { FilterBy(Recebimento.DataRecebimento_Name, args); }
	}
}
