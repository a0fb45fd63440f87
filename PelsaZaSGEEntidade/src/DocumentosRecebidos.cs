/*
 * Collection of DocumentosReceber records whose helpers turn query steps into base-class calls
 * keyed by the entity's field-name constants. FilterBy narrows by key parts, parties, status,
 * dates, bank number and origin. Select picks fields such as totals and dates. SortBy orders by
 * issue, settlement or due date. Each helper forwards its arguments unchanged, so the base methods
 * decide how single values, ranges or several values are read. A caller sets up filters, selects
 * and sorts on one instance before loading it.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentosReceber.</summary>
	public class DocumentosRecebidos : BrabevexPersistentCollection<DocumentosReceber>
	{
		public DocumentosRecebidos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDataQuitacao(params object[] args) { Select(DocumentosReceber.DataQuitacao_Name, args); }
		public void SelectNumeroDocumento(params object[] args) { Select(DocumentosReceber.NumeroDocumento_Name, args); }
		/// <summary>
		/// EmpresaDocumento, TipoDocumentoDocumento, NumeroDocumento and Serie are the entity's key
		/// parts, so filtering on all four matches at most one document.
		/// </summary>
		public void FilterByEmpresaDocumento(params object[] args) { FilterBy(DocumentosReceber.EmpresaDocumento_Name, args); }
		public void FilterByAgenteComercialDocumento(params object[] args) { FilterBy(DocumentosReceber.AgenteComercialDocumento_Name, args); }
		public void FilterByStatusDocumento(params object[] args) { FilterBy(DocumentosReceber.StatusDocumento_Name, args); }
		public void FilterByTipoDocumentoDocumento(params object[] args) { FilterBy(DocumentosReceber.TipoDocumentoDocumento_Name, args); }
		public void FilterByClienteDocumento(params object[] args) { FilterBy(DocumentosReceber.ClienteDocumento_Name, args); }
		/// <summary>
		/// Date filters take whatever arguments the base FilterBy accepts; nothing here converts or
		/// checks them.
		/// </summary>
		public void FilterByDataEmissao(params object[] args) { FilterBy(DocumentosReceber.DataEmissao_Name, args); }
		public void FilterByDataQuitacao(params object[] args) { FilterBy(DocumentosReceber.DataQuitacao_Name, args); }
		public void FilterByDataVencimentoDocumento(params object[] args) { FilterBy(DocumentosReceber.DataVencimentoDocumento_Name, args); }
		public void FilterByFiltroAgenteRecebedor(params object[] args) { FilterBy(DocumentosReceber.FiltroAgenteRecebedor_Name, args); }
		public void FilterByFiltroBordero(params object[] args) { FilterBy(DocumentosReceber.FiltroBordero_Name, args); }
		public void FilterByFiltroTipoRecebimento(params object[] args) { FilterBy(DocumentosReceber.FiltroTipoRecebimento_Name, args); }
		public void FilterByNaturezaDocumentosReceber(params object[] args) { FilterBy(DocumentosReceber.NaturezaDocumentosReceber_Name, args); }
		public void FilterByNumeroDocBanco(params object[] args) { FilterBy(DocumentosReceber.NumeroDocBanco_Name, args); }
		public void FilterByNumeroDocumento(params object[] args) { FilterBy(DocumentosReceber.NumeroDocumento_Name, args); }
		public void FilterBySerie(params object[] args) { FilterBy(DocumentosReceber.Serie_Name, args); }
		public void SortByDataEmissao(params object[] args) { SortBy(DocumentosReceber.DataEmissao_Name, args); }
		public void SortByDataQuitacao(params object[] args) { SortBy(DocumentosReceber.DataQuitacao_Name, args); }
		/// <summary>
		/// DataMedicao is a CronogramaMedicao reference on the entity, so this filter works on that
		/// reference, not on a date.
		/// </summary>
		public void FilterByDataMedicao(params object[] args) { FilterBy(DocumentosReceber.DataMedicao_Name, args); }
		public void SelectDesconto(params object[] args) { Select(DocumentosReceber.Desconto_Name, args); }
		public void SelectTotalPrincipalRecebido(params object[] args) { Select(DocumentosReceber.TotalPrincipalRecebido_Name, args); }
		public void SelectTotalRecebido(params object[] args) { Select(DocumentosReceber.TotalRecebido_Name, args); }
		public void SelectTotalaReceber(params object[] args) { Select(DocumentosReceber.TotalaReceber_Name, args); }
		public void SelectTotalaReceberRenegociado(params object[] args) { Select(DocumentosReceber.TotalaReceberRenegociado_Name, args); }
		public void SelectValorDocumentoReceber(params object[] args) { Select(DocumentosReceber.ValorDocumentoReceber_Name, args); }
		/// <summary>
		/// This is the only amount this class filters on; the other amounts are available only as
		/// selects.
		/// </summary>
		public void FilterByTotalRecebido(params object[] args) { FilterBy(DocumentosReceber.TotalRecebido_Name, args); }
		/// <summary>
		/// Due date has both a sort and a select helper, as do issue date and settlement date.
		/// </summary>
		public void SortByDataVencimentoDocumento(params object[] args) { SortBy(DocumentosReceber.DataVencimentoDocumento_Name, args); }
		public void SelectDataVencimentoDocumento(params object[] args) { Select(DocumentosReceber.DataVencimentoDocumento_Name, args); }
		public void FilterByServicoOrigemCarteira(params object[] args) { FilterBy(DocumentosReceber.ServicoOrigemCarteira_Name, args); }
		public void SelectDataEmissao(params object[] args) { Select(DocumentosReceber.DataEmissao_Name, args); }
	}
}
