/*
 * Typed collection of AtualizacaoValorUnidadeEmpreend rows whose helpers pass that entity's
 * field-name constants and the caller's arguments to the base FilterBy and SortBy, so filters and
 * sorts use the same names the entity stores.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AtualizacaoValorUnidadeEmpreend.</summary>
	public class AtualizacoesValoresUnidadesEmpreend : BrabevexPersistentCollection<AtualizacaoValorUnidadeEmpreend>
	{
		public AtualizacoesValoresUnidadesEmpreend(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Each helper differs only in the constant it forwards, so adding a filter on another
		/// field means adding one line with that field's constant.
		/// </summary>
		public void FilterByProposta(params object[] args) { FilterBy(AtualizacaoValorUnidadeEmpreend.Proposta_Name, args); }
		public void FilterByMesAno(params object[] args) { FilterBy(AtualizacaoValorUnidadeEmpreend.MesAno_Name, args); }
		public void SortByMesAno(params object[] args) { SortBy(AtualizacaoValorUnidadeEmpreend.MesAno_Name, args); }
	}
}
