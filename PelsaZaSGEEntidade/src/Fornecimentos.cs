/*
 * Typed collection of Fornecimento records whose helpers are keyed on Fornecimento's own
 * field-name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Fornecimento.</summary>
	public class Fornecimentos : BrabevexPersistentCollection<Fornecimento>
	{
		public Fornecimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(Fornecimento.FiltroEmpresa_Name, args); }
		public void FilterByMaterialFornecido(params object[] args) { FilterBy(Fornecimento.MaterialFornecido_Name, args); }
		/// <summary>
		/// Unlike the two FilterBy helpers, this one calls the base Select with the Fornecedor
		/// field and the given arguments.
		/// </summary>
		public void SelectFornecedor(params object[] args) { Select(Fornecimento.Fornecedor_Name, args); }
	}
}
