/*
 * Typed collection of TipoSerieRecebimento objects whose helpers forward their args to FilterBy or
 * Select under the matching TipoSerieRecebimento _Name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoSerieRecebimento.</summary>
	public class TiposSeriesRecebimentos : BrabevexPersistentCollection<TipoSerieRecebimento>
	{
		public TiposSeriesRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Intermediacao is the one key with both a filter and a select helper; Codigo is
		/// filter-only, Descricao and Entrada select-only.
		/// </summary>
		public void FilterByIntermediacao(params object[] args) { FilterBy(TipoSerieRecebimento.Intermediacao_Name, args); }
		public void SelectIntermediacao(params object[] args) { Select(TipoSerieRecebimento.Intermediacao_Name, args); }
		public void FilterByCodigo(params object[] args) { FilterBy(TipoSerieRecebimento.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(TipoSerieRecebimento.Descricao_Name, args); }
		public void SelectEntrada(params object[] args) { Select(TipoSerieRecebimento.Entrada_Name, args); }
	}
}
