/*
 * Collection of FechamentoDiario that adds two filters, by FluxoCaixaFechamento and by
 * DataFechamento, and a sort by DataFechamento. Each one passes its params arguments unchanged to
 * FilterBy or SortBy under the entity's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Coleção de FechamentoDiario.</summary>
	public class FechamentosDiarios : BrabevexPersistentCollection<FechamentoDiario>
	{
		public FechamentosDiarios(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFluxoCaixaFechamento(params object[] args) { FilterBy(FechamentoDiario.FluxoCaixaFechamento_Name, args); }
		public void FilterByDataFechamento(params object[] args) { FilterBy(FechamentoDiario.DataFechamento_Name, args); }
		public void SortByDataFechamento(params object[] args) { SortBy(FechamentoDiario.DataFechamento_Name, args); }
	}
}
