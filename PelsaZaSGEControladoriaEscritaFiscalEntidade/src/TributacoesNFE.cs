/*
 * Collection of TributacaoNFE whose helpers forward TributacaoNFE's field names to the base
 * FilterBy, SortBy and Select. Arguments pass through unchanged, so their form and meaning are set
 * by the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de TributacaoNFE.</summary>
	public class TributacoesNFE : BrabevexPersistentCollection<TributacaoNFE>
	{
		public TributacoesNFE(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters exist for each of the four references but for none of the decimal amounts.
		/// </summary>
		public void FilterByNFETributada(params object[] args) { FilterBy(TributacaoNFE.NFETributada_Name, args); }
		public void FilterByImpostoTributado(params object[] args) { FilterBy(TributacaoNFE.ImpostoTributado_Name, args); }
		public void FilterByTributacaoTributada(params object[] args) { FilterBy(TributacaoNFE.TributacaoTributada_Name, args); }
		public void FilterByCFOPTributado(params object[] args) { FilterBy(TributacaoNFE.CFOPTributado_Name, args); }
		/// <summary>
		/// Sorting is offered only on Aliquota and CFOPTributado. When both are used, their order
		/// of application is decided by the base SortBy.
		/// </summary>
		public void SortByAliquota(params object[] args) { SortBy(TributacaoNFE.Aliquota_Name, args); }
		public void SortByCFOPTributado(params object[] args) { SortBy(TributacaoNFE.CFOPTributado_Name, args); }
		/// <summary>
		/// Select shortcuts cover the NFE reference and three amounts. Aliquota has no Select
		/// helper.
		/// </summary>
		public void SelectNFETributada(params object[] args) { Select(TributacaoNFE.NFETributada_Name, args); }
		public void SelectBaseCalculo(params object[] args) { Select(TributacaoNFE.BaseCalculo_Name, args); }
		public void SelectValorImposto(params object[] args) { Select(TributacaoNFE.ValorImposto_Name, args); }
		public void SelectValorDestacado(params object[] args) { Select(TributacaoNFE.ValorDestacado_Name, args); }
	}
}
