/*
 * Wraps a persistent collection of NfsEF rows and gives it typed shortcuts. Each shortcut passes
 * one of NfsEF's field-name constants to the base FilterBy, SortBy or Select, so callers never
 * spell column names themselves. Each shortcut forwards its params array unchanged, and the base
 * collection decides what the arguments mean.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de NfsEF.</summary>
	public class NfssEF : BrabevexPersistentCollection<NfsEF>
	{
		public NfssEF(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Every helper here forwards a single NfsEF constant, so renaming a constant in NfsEF
		/// silently changes the column its helper targets.
		/// </summary>
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(NfsEF.FiltroEmpresa_Name, args); }
		public void FilterByDataEmissao(params object[] args) { FilterBy(NfsEF.DataEmissao_Name, args); }
		public void SortByDataEmissao(params object[] args) { SortBy(NfsEF.DataEmissao_Name, args); }
		public void FilterByClienteNota(params object[] args) { FilterBy(NfsEF.ClienteNota_Name, args); }
		public void FilterByModeloDocumentoNFE(params object[] args) { FilterBy(NfsEF.ModeloDocumentoNFE_Name, args); }
		public void FilterBySituacaoNota(params object[] args) { FilterBy(NfsEF.SituacaoNota_Name, args); }
		public void FilterByTipoOperacao(params object[] args) { FilterBy(NfsEF.TipoOperacao_Name, args); }
		/// <summary>
		/// Select helpers hand the field name to the base Select rather than FilterBy, and the base
		/// collection decides how it uses that name.
		/// </summary>
		public void SelectClienteNota(params object[] args) { Select(NfsEF.ClienteNota_Name, args); }
		public void SelectDataEmissao(params object[] args) { Select(NfsEF.DataEmissao_Name, args); }
		public void SelectFechamentoNota(params object[] args) { Select(NfsEF.FechamentoNota_Name, args); }
		public void SelectNumero(params object[] args) { Select(NfsEF.Numero_Name, args); }
		public void SelectTipoOperacao(params object[] args) { Select(NfsEF.TipoOperacao_Name, args); }
		public void SelectTransportador(params object[] args) { Select(NfsEF.Transportador_Name, args); }
		public void SelectValorContabil(params object[] args) { Select(NfsEF.ValorContabil_Name, args); }
		public void SortByNumero(params object[] args) { SortBy(NfsEF.Numero_Name, args); }
		public void SortBySerie(params object[] args) { SortBy(NfsEF.Serie_Name, args); }
	}
}
