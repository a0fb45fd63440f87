/*
 * Collection of TabelaBonusIntermediacao with helpers that pass its field-name constants and the
 * caller's arguments to FilterBy or SortBy, covering the reference fields, the unit table value
 * and the sinal value.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TabelaBonusIntermediacao.</summary>
	public class TabelasBonusIntermediacoes : BrabevexPersistentCollection<TabelaBonusIntermediacao>
	{
		public TabelasBonusIntermediacoes(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters on a reference field by name; how the arguments are matched is left to the base
		/// FilterBy.
		/// </summary>
		public void FilterByEmpreendimentoParametrizado(params object[] args) { FilterBy(TabelaBonusIntermediacao.EmpreendimentoParametrizado_Name, args); }
		public void FilterByValorTabelaUnidade(params object[] args) { FilterBy(TabelaBonusIntermediacao.ValorTabelaUnidade_Name, args); }
		public void FilterByValorSinal(params object[] args) { FilterBy(TabelaBonusIntermediacao.ValorSinal_Name, args); }
		public void FilterByModelo(params object[] args) { FilterBy(TabelaBonusIntermediacao.Modelo_Name, args); }
		/// <summary>
		/// The only sort helper, on the unit table value.
		/// </summary>
		public void SortByValorTabelaUnidade(params object[] args) { SortBy(TabelaBonusIntermediacao.ValorTabelaUnidade_Name, args); }
	}
}
