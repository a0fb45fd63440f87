/*
 * Collection of payment-condition instalments, with filtering on the owning condition, ordering by
 * day count and a typed indexer.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ParcelaCondicaoPagamento.</summary>
	public class ParcelasCondicaoPagamento : BrabevexPersistentCollection<ParcelaCondicaoPagamento>
	{
		public ParcelasCondicaoPagamento(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCondicaoParcela(params object[] args) { FilterBy(ParcelaCondicaoPagamento.CondicaoParcela_Name, args); }
		public void SortByNumeroDias(params object[] args) { SortBy(ParcelaCondicaoPagamento.NumeroDias_Name, args); }
		/// <summary>
		/// Casts the result of the base ObjectAt to ParcelaCondicaoPagamento, so callers index
		/// loaded rows without casting.
		/// </summary>
		public ParcelaCondicaoPagamento this[int index] { get { return (ParcelaCondicaoPagamento)ObjectAt(index); } }
		/// <summary>
		/// Filters on the same CondicaoParcela field as FilterByCondicaoParcela.
		/// </summary>
		public void FilterByCondicaoPgto(params object[] args) { FilterBy(ParcelaCondicaoPagamento.CondicaoParcela_Name, args); }
	}
}
