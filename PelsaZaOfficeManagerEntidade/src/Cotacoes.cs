/*
 * A collection of Cotacao objects whose helpers pass their arguments to FilterBy, SortBy or Select
 * under Cotacao's column names. With them a query can narrow by currency and date, order by date
 * and pick the average value.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Cotacao.</summary>
	public class Cotacoes : BrabevexPersistentCollection<Cotacao>
	{
		public Cotacoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(Cotacao.Codigo_Name, args); }
		public void FilterByDataCotacao(params object[] args) { FilterBy(Cotacao.DataCotacao_Name, args); }
		public void SortByDataCotacao(params object[] args) { SortBy(Cotacao.DataCotacao_Name, args); }
		public void SelectValorMedio(params object[] args) { Select(Cotacao.ValorMedio_Name, args); }
	}
}
