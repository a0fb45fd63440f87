/*
 * Typed collection over Documento whose helpers each forward the caller's arguments unchanged to
 * the base FilterBy, Select or SortBy, together with one of Documento's _Name constants. Renaming
 * a constant on Documento therefore changes these helpers too. The shown uses of such collections
 * call filter helpers first and LoadSet afterwards.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Documento.</summary>
	public class Documentos : BrabevexPersistentCollection<Documento>
	{
		public Documentos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The FilterBy helpers narrow which Documento rows the collection covers. How the args
		/// array is read is left to the base FilterBy.
		/// </summary>
		public void FilterByCredorDocumento(params object[] args) { FilterBy(Documento.CredorDocumento_Name, args); }
		public void FilterByTipoDocDocumento(params object[] args) { FilterBy(Documento.TipoDocDocumento_Name, args); }
		public void FilterByCancelado(params object[] args) { FilterBy(Documento.Cancelado_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(Documento.FiltroEmpresa_Name, args); }
		public void FilterByDataRecebimentoDocto(params object[] args) { FilterBy(Documento.DataRecebimentoDocto_Name, args); }
		public void FilterByDataEmissao(params object[] args) { FilterBy(Documento.DataEmissao_Name, args); }
		public void FilterByNaturezaDocumento(params object[] args) { FilterBy(Documento.NaturezaDocumento_Name, args); }
		public void FilterByNumeroDocumento(params object[] args) { FilterBy(Documento.NumeroDocumento_Name, args); }
		public void FilterByValorDocumento(params object[] args) { FilterBy(Documento.ValorDocumento_Name, args); }
		/// <summary>
		/// The Select helpers pass a field name to the base Select instead of FilterBy. Some
		/// fields, such as CredorDocumento, have both a filter and a select helper; others, such as
		/// Desconto and ObsComplementar, have only a select helper.
		/// </summary>
		public void SelectAutorizantecompromisso(params object[] args) { Select(Documento.Autorizantecompromisso_Name, args); }
		public void SelectCondicaoPgtoDocumento(params object[] args) { Select(Documento.CondicaoPgtoDocumento_Name, args); }
		public void SelectCredorDocumento(params object[] args) { Select(Documento.CredorDocumento_Name, args); }
		public void SelectDataEmissao(params object[] args) { Select(Documento.DataEmissao_Name, args); }
		public void SelectDataRecebimentoDocto(params object[] args) { Select(Documento.DataRecebimentoDocto_Name, args); }
		public void SelectDesconto(params object[] args) { Select(Documento.Desconto_Name, args); }
		public void SelectNumeroDocumento(params object[] args) { Select(Documento.NumeroDocumento_Name, args); }
		public void SelectObsComplementar(params object[] args) { Select(Documento.ObsComplementar_Name, args); }
		public void SelectTipoDocDocumento(params object[] args) { Select(Documento.TipoDocDocumento_Name, args); }
		public void SelectValorDocumento(params object[] args) { Select(Documento.ValorDocumento_Name, args); }
		public void SelectFiltroEmpresa(params object[] args) { Select(Documento.FiltroEmpresa_Name, args); }
		public void FilterByBrabevexRgDt(params object[] args) { FilterBy(Documento.BrabevexRgDt_Name, args); }
		public void SelectBrabevexRgDt(params object[] args) { Select(Documento.BrabevexRgDt_Name, args); }
		public void SelectTotal(params object[] args) { Select(Documento.Total_Name, args); }
		/// <summary>
		/// SortByCredorDocumento is the only sort helper in this class.
		/// </summary>
		public void SortByCredorDocumento(params object[] args) { SortBy(Documento.CredorDocumento_Name, args); }
		/// <summary>
		/// SelectTotal and SelectTotalLancadoApuracao only select; neither field has a filter
		/// helper here.
		/// </summary>
		public void SelectTotalLancadoApuracao(params object[] args) { Select(Documento.TotalLancadoApuracao_Name, args); }
	}
}
