/*
 * Gives the Natureza collection typed filter and sort helpers, each forwarding its arguments with
 * the matching Natureza column constant to the inherited FilterBy or SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Natureza.</summary>
	public class Naturezas : BrabevexPersistentCollection<Natureza>
	{
		public Naturezas(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Called with no arguments, args is an empty array rather than null;
		/// FilterByCodigoReduzido(7, 9) forwards the array {7, 9} unchanged.
		/// </summary>
		public void FilterByCodigoReduzido(params object[] args) { FilterBy(Natureza.CodigoReduzido_Name, args); }
		public void FilterByEstrutura(params object[] args) { FilterBy(Natureza.Estrutura_Name, args); }
		public void FilterByDescricao(params object[] args) { FilterBy(Natureza.Descricao_Name, args); }
		public void FilterByTipo(params object[] args) { FilterBy(Natureza.Tipo_Name, args); }
		public void FilterByTipDetalheTotalizador(params object[] args) { FilterBy(Natureza.TipDetalheTotalizador_Name, args); }
		public void SortByCodigoReduzido(params object[] args) { SortBy(Natureza.CodigoReduzido_Name, args); }
		public void SortByEstrutura(params object[] args) { SortBy(Natureza.Estrutura_Name, args); }
	}
}
