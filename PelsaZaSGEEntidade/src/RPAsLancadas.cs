/*
 * Typed access to a set of RpaLancada records. Each method forwards one field-name constant from
 * RpaLancada, plus the caller's arguments, to the inherited FilterBy, SortBy or Select. The
 * collection holds no state of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de RpaLancada.</summary>
	public class RPAsLancadas : BrabevexPersistentCollection<RpaLancada>
	{
		public RPAsLancadas(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The filter methods pass their arguments through unchanged, so their meaning, whether a
		/// value, a range or a list, is decided by the base FilterBy.
		/// </summary>
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(RpaLancada.FiltroEmpresa_Name, args); }
		public void FilterByData(params object[] args) { FilterBy(RpaLancada.Data_Name, args); }
		public void FilterByDataPagamento(params object[] args) { FilterBy(RpaLancada.DataPagamento_Name, args); }
		public void FilterBySituacao(params object[] args) { FilterBy(RpaLancada.Situacao_Name, args); }
		public void FilterByPrestadorServico(params object[] args) { FilterBy(RpaLancada.PrestadorServico_Name, args); }
		public void FilterByTipoPrestador(params object[] args) { FilterBy(RpaLancada.TipoPrestador_Name, args); }
		public void FilterByReferencia(params object[] args) { FilterBy(RpaLancada.Referencia_Name, args); }
		public void FilterByPeriodoProcessamentoRPA(params object[] args) { FilterBy(RpaLancada.PeriodoProcessamentoRPA_Name, args); }
		public void FilterByCodigoRecolhimentoIR(params object[] args) { FilterBy(RpaLancada.CodigoRecolhimentoIR_Name, args); }
		/// <summary>
		/// Sort options are the BrabevexRgDt field, Numero and DataPagamento. Their arguments go to
		/// the base SortBy as given.
		/// </summary>
		public void SortByBrabevexRgDt(params object[] args) { SortBy(RpaLancada.BrabevexRgDt_Name, args); }
		public void SortByNumero(params object[] args) { SortBy(RpaLancada.Numero_Name, args); }
		/// <summary>
		/// DataPagamento can be filtered, sorted and selected.
		/// </summary>
		public void SortByDataPagamento(params object[] args) { SortBy(RpaLancada.DataPagamento_Name, args); }
		public void SelectDataPagamento(params object[] args) { Select(RpaLancada.DataPagamento_Name, args); }
		/// <summary>
		/// ValorTotalServico can be selected but has no filter or sort shortcut.
		/// </summary>
		public void SelectValorTotalServico(params object[] args) { Select(RpaLancada.ValorTotalServico_Name, args); }
	}
}
