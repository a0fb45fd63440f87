/*
 * Collection of ContaDeApuracao with a filter for each of the account's nine stored fields,
 * including parent, active flag, result group and nature, plus sorting by reduced code or
 * structure. Each helper forwards its args to the base with the element's *_Name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaDeApuracao.</summary>
	public class ContasDeApuracao : BrabevexPersistentCollection<ContaDeApuracao>
	{
		public ContasDeApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCodigoReduzido(params object[] args) { FilterBy(ContaDeApuracao.CodigoReduzido_Name, args); }
		public void FilterByContaPai(params object[] args) { FilterBy(ContaDeApuracao.ContaPai_Name, args); }
		/// <summary>
		/// Filtering on Desativada lets callers leave out deactivated accounts, which
		/// CrivoContaApuracao would refuse when exigirAtiva is set.
		/// </summary>
		public void FilterByDesativada(params object[] args) { FilterBy(ContaDeApuracao.Desativada_Name, args); }
		public void FilterByDescricao(params object[] args) { FilterBy(ContaDeApuracao.Descricao_Name, args); }
		public void FilterByEstrutura(params object[] args) { FilterBy(ContaDeApuracao.Estrutura_Name, args); }
		public void FilterByFiltroPlanoContas(params object[] args) { FilterBy(ContaDeApuracao.FiltroPlanoContas_Name, args); }
		public void FilterByGrupoResultado(params object[] args) { FilterBy(ContaDeApuracao.GrupoResultado_Name, args); }
		public void FilterByNaturezaConta(params object[] args) { FilterBy(ContaDeApuracao.NaturezaConta_Name, args); }
		public void FilterByTipoDetalheTotalizador(params object[] args) { FilterBy(ContaDeApuracao.TipoDetalheTotalizador_Name, args); }
		public void SortByCodigoReduzido(params object[] args) { SortBy(ContaDeApuracao.CodigoReduzido_Name, args); }
		public void SortByEstrutura(params object[] args) { SortBy(ContaDeApuracao.Estrutura_Name, args); }
	}
}
