/*
 * Typed collection of TipoRecebimento objects whose helpers forward their args, untouched, to the
 * base FilterBy or SortBy under the matching TipoRecebimento _Name constant. Filters exist for the
 * code, description, operation type and several flags; nothing is checked here.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoRecebimento.</summary>
	public class TiposRecebimentos : BrabevexPersistentCollection<TipoRecebimento>
	{
		public TiposRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCodigo(params object[] args) { FilterBy(TipoRecebimento.Codigo_Name, args); }
		public void FilterByDescricao(params object[] args) { FilterBy(TipoRecebimento.Descricao_Name, args); }
		public void FilterByTipoOperacaoRecebimento(params object[] args) { FilterBy(TipoRecebimento.TipoOperacaoRecebimento_Name, args); }
		public void FilterByExportacao(params object[] args) { FilterBy(TipoRecebimento.Exportacao_Name, args); }
		public void FilterByDesconto(params object[] args) { FilterBy(TipoRecebimento.Desconto_Name, args); }
		public void FilterByJuridico(params object[] args) { FilterBy(TipoRecebimento.Juridico_Name, args); }
		public void FilterByCartorio(params object[] args) { FilterBy(TipoRecebimento.Cartorio_Name, args); }
		/// <summary>
		/// Descricao is the only key with both a filter and a sort helper.
		/// </summary>
		public void SortByDescricao(params object[] args) { SortBy(TipoRecebimento.Descricao_Name, args); }
		public void FilterByIngresso(params object[] args) { FilterBy(TipoRecebimento.Ingresso_Name, args); }
	}
}
