/*
 * Typed collection of DocumentoBancos whose helpers each hand one of DocumentoBancos' _Name
 * constants and the caller's arguments to the base FilterBy, Select or SortBy. Filters cover the
 * key fields Tipo and ContaCaixaDocumento, while Numero has only a select helper. Further filters
 * cover the dates, origin, operation, situation, company, and the links to adiantamento,
 * recebimento and baixa.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoBancos.</summary>
	public class DocumentosBancos : BrabevexPersistentCollection<DocumentoBancos>
	{
		public DocumentosBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByTipo(params object[] args) { FilterBy(DocumentoBancos.Tipo_Name, args); }
		public void FilterByContaCaixaDocumento(params object[] args) { FilterBy(DocumentoBancos.ContaCaixaDocumento_Name, args); }
		public void FilterByData(params object[] args) { FilterBy(DocumentoBancos.Data_Name, args); }
		public void SelectData(params object[] args) { Select(DocumentoBancos.Data_Name, args); }
		public void SelectNumero(params object[] args) { Select(DocumentoBancos.Numero_Name, args); }
		public void FilterByDataLancamento(params object[] args) { FilterBy(DocumentoBancos.DataLancamento_Name, args); }
		public void FilterByDocumentoOrigem(params object[] args) { FilterBy(DocumentoBancos.DocumentoOrigem_Name, args); }
		public void FilterByOperacao(params object[] args) { FilterBy(DocumentoBancos.Operacao_Name, args); }
		public void FilterBySituacao(params object[] args) { FilterBy(DocumentoBancos.Situacao_Name, args); }
		public void SelectContaCaixaDocumento(params object[] args) { Select(DocumentoBancos.ContaCaixaDocumento_Name, args); }
		public void SelectFiltroEmpresa(params object[] args) { Select(DocumentoBancos.FiltroEmpresa_Name, args); }
		public void SelectHistorico(params object[] args) { Select(DocumentoBancos.Historico_Name, args); }
		public void SelectNumeroBanco(params object[] args) { Select(DocumentoBancos.NumeroBanco_Name, args); }
		public void FilterByAdiantamentoReapresentado(params object[] args) { FilterBy(DocumentoBancos.AdiantamentoReapresentado_Name, args); }
		public void FilterByDocRecebimento(params object[] args) { FilterBy(DocumentoBancos.DocRecebimento_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(DocumentoBancos.FiltroEmpresa_Name, args); }
		public void SelectDataLancamento(params object[] args) { Select(DocumentoBancos.DataLancamento_Name, args); }
		public void FilterByDocBaixa(params object[] args) { FilterBy(DocumentoBancos.DocBaixa_Name, args); }
		/// <summary>
		/// DataConciliacao is the only field with filter, select and sort helpers together, and its
		/// sort helper is the only one in the class.
		/// </summary>
		public void FilterByDataConciliacao(params object[] args) { FilterBy(DocumentoBancos.DataConciliacao_Name, args); }
		public void SelectDataConciliacao(params object[] args) { Select(DocumentoBancos.DataConciliacao_Name, args); }
		/// <summary>
		/// SelectValor exists but there is no FilterByValor, so amounts can be selected but not
		/// filtered through these helpers.
		/// </summary>
		public void SelectValor(params object[] args) { Select(DocumentoBancos.Valor_Name, args); }
		public void SortByDataConciliacao(params object[] args) { SortBy(DocumentoBancos.DataConciliacao_Name, args); }
		/// <summary>
		/// SelectDataVencimentoCheque is the only helper for a cheque field; the other cheque and
		/// card properties have none.
		/// </summary>
		public void SelectDataVencimentoCheque(params object[] args) { Select(DocumentoBancos.DataVencimentoCheque_Name, args); }
	}
}
