/*
 * Builds a query over NotaFiscalEntrada rows through thin wrappers. Each filter, sort or select
 * method hands its argument array untouched to the base collection, together with the matching
 * field-name constant declared on NotaFiscalEntrada. Renaming one of those constants therefore
 * changes the field every query here uses. The argument arrays are not checked in this class, so
 * their meaning is whatever the base methods accept. InnerJoin is the one wrapper that ties this
 * set to another collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NotaFiscalEntrada.</summary>
	public class NotasFiscaisEntrada : BrabevexPersistentCollection<NotaFiscalEntrada>
	{
		public NotasFiscaisEntrada(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByDataRecebimento(params object[] args) { FilterBy(NotaFiscalEntrada.DataRecebimento_Name, args); }
		public void FilterByEmpresaNota(params object[] args) { FilterBy(NotaFiscalEntrada.EmpresaNota_Name, args); }
		public void FilterByModeloDocumento(params object[] args) { FilterBy(NotaFiscalEntrada.ModeloDocumento_Name, args); }
		public void FilterByStatusNota(params object[] args) { FilterBy(NotaFiscalEntrada.StatusNota_Name, args); }
		public void FilterByValorCofins(params object[] args) { FilterBy(NotaFiscalEntrada.ValorCofins_Name, args); }
		public void FilterByValorPIS(params object[] args) { FilterBy(NotaFiscalEntrada.ValorPIS_Name, args); }
		public void SortByAutoID(params object[] args) { SortBy(NotaFiscalEntrada.AutoId_Name, args); }
		/// <summary>
		/// Passes four things to BrabevexFilterBy: this collection's AutoId field, the "="
		/// operator, the given relation collection and its NFE field name. This pairs each entry
		/// note's AutoId with the NFE reference held in the RelacaoPeriodoPisCofinsNFE rows.
		/// </summary>
		public void InnerJoin(RelacoesPeriodosPisCofinsNFEs relacoes) { BrabevexFilterBy(NotaFiscalEntrada.AutoId_Name, "=", relacoes, RelacaoPeriodoPisCofinsNFE.NFE_Name); }
		public void FilterByTipoOperacaoNota(params object[] args) { FilterBy(NotaFiscalEntrada.TipoOperacaoNota_Name, args); }
		public void FilterByDataEmissao(params object[] args) { FilterBy(NotaFiscalEntrada.DataEmissao_Name, args); }
		public void FilterByValorServicos(params object[] args) { FilterBy(NotaFiscalEntrada.ValorServicos_Name, args); }
		public void SortByDataEmissao(params object[] args) { SortBy(NotaFiscalEntrada.DataEmissao_Name, args); }
		public void SortByNumero(params object[] args) { SortBy(NotaFiscalEntrada.Numero_Name, args); }
		public void SortBySerie(params object[] args) { SortBy(NotaFiscalEntrada.Serie_Name, args); }
		public void FilterByFornecedor(params object[] args) { FilterBy(NotaFiscalEntrada.Fornecedor_Name, args); }
		/// <summary>
		/// The Select wrappers hand their field name to the base Select rather than to FilterBy or
		/// SortBy.
		/// </summary>
		public void SelectChaveAcessoNFe(params object[] args) { Select(NotaFiscalEntrada.ChaveAcessoNFe_Name, args); }
		public void SelectDataEmissao(params object[] args) { Select(NotaFiscalEntrada.DataEmissao_Name, args); }
		public void SelectNumero(params object[] args) { Select(NotaFiscalEntrada.Numero_Name, args); }
		public void SelectSerie(params object[] args) { Select(NotaFiscalEntrada.Serie_Name, args); }
		public void SelectTipoNFE(params object[] args) { Select(NotaFiscalEntrada.TipoNFE_Name, args); }
	}
}
