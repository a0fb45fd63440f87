/*
 * Typed collection of UnidadeEmpreendimento objects whose helpers forward their args to FilterBy
 * or Select under the matching UnidadeEmpreendimento _Name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de UnidadeEmpreendimento.</summary>
	public class UnidadesEmpreendimento : BrabevexPersistentCollection<UnidadeEmpreendimento>
	{
		public UnidadesEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Empreendimento and Quadra are the filterable keys; both are entity references on the
		/// item class.
		/// </summary>
		public void FilterByEmpreendimento(params object[] args) { FilterBy(UnidadeEmpreendimento.Empreendimento_Name, args); }
		public void SelectIdentificacao(params object[] args) { Select(UnidadeEmpreendimento.Identificacao_Name, args); }
		public void FilterByQuadra(params object[] args) { FilterBy(UnidadeEmpreendimento.Quadra_Name, args); }
		public void SelectCodigo(params object[] args) { Select(UnidadeEmpreendimento.Codigo_Name, args); }
		public void SelectValorTabela(params object[] args) { Select(UnidadeEmpreendimento.ValorTabela_Name, args); }
	}
}
