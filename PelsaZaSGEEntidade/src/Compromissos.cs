/*
 * Query helpers for a collection of Compromisso. Each method passes its arguments unchanged to the
 * base FilterBy, Select or SortBy, keyed by the matching Compromisso _Name constant. Because of
 * this, the constants must match the ones the entity uses for its own fields. Callers set filters,
 * selected fields and ordering on the collection before loading it, as CondicaoPagamento does with
 * its parcel collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Compromisso.</summary>
	public class Compromissos : BrabevexPersistentCollection<Compromisso>
	{
		public Compromissos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The params array goes through as is. How many values are expected, and what they mean,
		/// is decided by the base FilterBy, not here.
		/// </summary>
		public void FilterByDocumentoCompromisso(params object[] args) { FilterBy(Compromisso.DocumentoCompromisso_Name, args); }
		public void FilterBySaldoAdiantamento(params object[] args) { FilterBy(Compromisso.SaldoAdiantamento_Name, args); }
		public void FilterBySituacaoCompromissoCompromisso(params object[] args) { FilterBy(Compromisso.SituacaoCompromissoCompromisso_Name, args); }
		public void SelectDocumentoCompromisso(params object[] args) { Select(Compromisso.DocumentoCompromisso_Name, args); }
		public void SelectParcela(params object[] args) { Select(Compromisso.Parcela_Name, args); }
		/// <summary>
		/// Sorting on Parcela uses the same key as SelectParcela. Selecting and ordering by one
		/// field share a single name.
		/// </summary>
		public void SortByParcela(params object[] args) { SortBy(Compromisso.Parcela_Name, args); }
		public void FilterByContaCaixaPagamento(params object[] args) { FilterBy(Compromisso.ContaCaixaPagamento_Name, args); }
		public void FilterByDataPrevisao(params object[] args) { FilterBy(Compromisso.DataPrevisao_Name, args); }
		public void SelectContaCaixaPagamento(params object[] args) { Select(Compromisso.ContaCaixaPagamento_Name, args); }
		public void FilterByDataFechamentoMedicao(params object[] args) { FilterBy(Compromisso.DataFechamentoMedicao_Name, args); }
		public void FilterByTipoApuracaoValorServicoDoc(params object[] args) { FilterBy(Compromisso.TipoApuracaoValorServicoDoc_Name, args); }
		public void SelectDataPrevisao(params object[] args) { Select(Compromisso.DataPrevisao_Name, args); }
		public void SelectTotalPagar(params object[] args) { Select(Compromisso.TotalPagar_Name, args); }
	}
}
