/*
 * Collection of TributacaoNFS whose helpers forward TributacaoNFS's field names to the base
 * FilterBy, SortBy and Select. The params arrays pass through untouched, so the base collection
 * interprets them.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de TributacaoNFS.</summary>
	public class TributacoesNFS : BrabevexPersistentCollection<TributacaoNFS>
	{
		public TributacoesNFS(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// There is one filter per reference field, and none on the decimal amounts.
		/// </summary>
		public void FilterByNFSTributada(params object[] args) { FilterBy(TributacaoNFS.NFSTributada_Name, args); }
		public void FilterByImpostoTributado(params object[] args) { FilterBy(TributacaoNFS.ImpostoTributado_Name, args); }
		public void FilterByTributacaoTributada(params object[] args) { FilterBy(TributacaoNFS.TributacaoTributada_Name, args); }
		public void FilterByCFOPTributado(params object[] args) { FilterBy(TributacaoNFS.CFOPTributado_Name, args); }
		/// <summary>
		/// Sort helpers exist only for Aliquota and CFOPTributado.
		/// </summary>
		public void SortByAliquota(params object[] args) { SortBy(TributacaoNFS.Aliquota_Name, args); }
		public void SortByCFOPTributado(params object[] args) { SortBy(TributacaoNFS.CFOPTributado_Name, args); }
		/// <summary>
		/// Select shortcuts cover the NFS reference, BaseCalculo, ValorImposto and ValorDestacado,
		/// but not Aliquota.
		/// </summary>
		public void SelectNFSTributada(params object[] args) { Select(TributacaoNFS.NFSTributada_Name, args); }
		public void SelectBaseCalculo(params object[] args) { Select(TributacaoNFS.BaseCalculo_Name, args); }
		public void SelectValorImposto(params object[] args) { Select(TributacaoNFS.ValorImposto_Name, args); }
		public void SelectValorDestacado(params object[] args) { Select(TributacaoNFS.ValorDestacado_Name, args); }
	}
}
