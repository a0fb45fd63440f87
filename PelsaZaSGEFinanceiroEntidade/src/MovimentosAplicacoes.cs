/*
 * Collection of MovimentoAplicacao with shortcuts to filter by investment, type or date and to
 * sort by date.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Entidade
{
	/// <summary>Coleção de movimentos de aplicações.</summary>
	public class MovimentosAplicacoes : BrabevexPersistentCollection<MovimentoAplicacao>
	{
		public MovimentosAplicacoes(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Each helper passes its arguments unchanged to FilterBy or SortBy under the matching
		/// field name.
		/// </summary>
		public void FilterByAplicacao(params object[] args) { FilterBy(MovimentoAplicacao.Aplicacao_Name, args); }
		public void FilterByTipoMovimento(params object[] args) { FilterBy(MovimentoAplicacao.TipoMovimento_Name, args); }
		public void FilterByDataMovimento(params object[] args) { FilterBy(MovimentoAplicacao.DataMovimento_Name, args); }
		public void SortByDataMovimento(params object[] args) { SortBy(MovimentoAplicacao.DataMovimento_Name, args); }
	}
}
