/*
 * Collection of LinhaFluxo with filter helpers for year, month, week, field description and nature
 * type. Each helper forwards its arguments to FilterBy under the LinhaFluxo name constant, so a
 * renamed constant carries over to these filters.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Coleção de LinhaFluxo.</summary>
	public class LinhasFluxos : BrabevexPersistentCollection<LinhaFluxo>
	{
		public LinhasFluxos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAno(params object[] args) { FilterBy(LinhaFluxo.Ano_Name, args); }
		public void FilterByMes(params object[] args) { FilterBy(LinhaFluxo.Mes_Name, args); }
		public void FilterBySemana(params object[] args) { FilterBy(LinhaFluxo.Semana_Name, args); }
		public void FilterByDescricaoCampo(params object[] args) { FilterBy(LinhaFluxo.DescricaoCampo_Name, args); }
		public void FilterByTipoNatureza(params object[] args) { FilterBy(LinhaFluxo.TipoNatureza_Name, args); }
	}
}
