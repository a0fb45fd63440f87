/*
 * Collection of RegiaoDeAtuacao whose helpers pass their arguments to FilterBy or Select, keyed by
 * RegiaoDeAtuacao's Codigo and Descricao names.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de RegiaoDeAtuacao.</summary>
	public class RegioesDeAtuacao : BrabevexPersistentCollection<RegiaoDeAtuacao>
	{
		public RegioesDeAtuacao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(RegiaoDeAtuacao.Codigo_Name, args); }
		public void SelectCodigo(params object[] args) { Select(RegiaoDeAtuacao.Codigo_Name, args); }
		/// <summary>
		/// Descricao can be selected but has no FilterBy helper, and Loja has no helper at all.
		/// </summary>
		public void SelectDescricao(params object[] args) { Select(RegiaoDeAtuacao.Descricao_Name, args); }
	}
}
