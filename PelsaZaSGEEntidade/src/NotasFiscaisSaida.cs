/*
 * Builds a query over NotaFiscalSaida rows through thin wrappers. Each filter, sort or select
 * method forwards its argument array unchanged to the base collection, along with the field-name
 * constant defined on NotaFiscalSaida. A rename there silently redirects the matching query here.
 * The arrays are not validated in this class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NotaFiscalSaida.</summary>
	public class NotasFiscaisSaida : BrabevexPersistentCollection<NotaFiscalSaida>
	{
		public NotasFiscaisSaida(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByDataEmissao(params object[] args) { FilterBy(NotaFiscalSaida.DataEmissao_Name, args); }
		public void FilterByEmpresaNota(params object[] args) { FilterBy(NotaFiscalSaida.EmpresaNota_Name, args); }
		public void FilterByModeloDocumento(params object[] args) { FilterBy(NotaFiscalSaida.ModeloDocumento_Name, args); }
		public void FilterByTipoOperacaoNota(params object[] args) { FilterBy(NotaFiscalSaida.TipoOperacaoNota_Name, args); }
		public void FilterByCancelada(params object[] args) { FilterBy(NotaFiscalSaida.Cancelada_Name, args); }
		public void FilterByAgenteComercialNota(params object[] args) { FilterBy(NotaFiscalSaida.AgenteComercialNota_Name, args); }
		/// <summary>
		/// Passes four things to BrabevexFilterBy: this collection's AutoId field, the "="
		/// operator, the given relation collection and RelacaoPeriodoPisCofinsNFS.NFS_Name. This
		/// pairs each exit note's AutoId with the NFS reference held in those relation rows.
		/// </summary>
		public void InnerJoin(RelacoesPeriodosPisCofinsNFSs relacoes) { BrabevexFilterBy(NotaFiscalSaida.AutoId_Name, "=", relacoes, RelacaoPeriodoPisCofinsNFS.NFS_Name); }
		public void SelectNumero(params object[] args) { Select(NotaFiscalSaida.Numero_Name, args); }
		public void FilterByClienteNota(params object[] args) { FilterBy(NotaFiscalSaida.ClienteNota_Name, args); }
		public void SortByDataEmissao(params object[] args) { SortBy(NotaFiscalSaida.DataEmissao_Name, args); }
		public void SortByNumero(params object[] args) { SortBy(NotaFiscalSaida.Numero_Name, args); }
		public void SortBySerie(params object[] args) { SortBy(NotaFiscalSaida.Serie_Name, args); }
		public void FilterByCondicaoPagamentoNota(params object[] args) { FilterBy(NotaFiscalSaida.CondicaoPagamentoNota_Name, args); }
		public void FilterByValorTotalNota(params object[] args) { FilterBy(NotaFiscalSaida.ValorTotalNota_Name, args); }
		public void FilterByMeioPagamentoNota(params object[] args) { FilterBy(NotaFiscalSaida.MeioPagamentoNota_Name, args); }
		public void SelectDataEmissao(params object[] args) { Select(NotaFiscalSaida.DataEmissao_Name, args); }
		/// <summary>
		/// NotaMae names a field of NotaFiscalSaida itself, so this filter selects notes by a link
		/// held on the note.
		/// </summary>
		public void FilterByNotaMae(params object[] args) { FilterBy(NotaFiscalSaida.NotaMae_Name, args); }
	}
}
