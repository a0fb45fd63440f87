/*
 * A typed collection for querying ItemNFEProdutoEF rows, so callers never spell out field names.
 * Each FilterBy wrapper forwards its arguments to the base FilterBy under the item's field-name
 * constant, and each Select wrapper does the same with Select. NfeEF.ItensProduto calls
 * FilterByNFEItem with the invoice itself and then LoadSet, which is the way an entry invoice's
 * lines are fetched.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de ItemNFEProdutoEF.</summary>
	public class ItensNFEProdutoEF : BrabevexPersistentCollection<ItemNFEProdutoEF>
	{
		public ItensNFEProdutoEF(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The params array goes through unchanged, and the base FilterBy decides how the arguments
		/// are interpreted. NfeEF.ItensProduto passes a single argument, the NfeEF object.
		/// </summary>
		public void FilterByNFEItem(params object[] args) { FilterBy(ItemNFEProdutoEF.NFEItem_Name, args); }
		public void FilterByItemEF(params object[] args) { FilterBy(ItemNFEProdutoEF.ItemEF_Name, args); }
		public void FilterByCFOPItem(params object[] args) { FilterBy(ItemNFEProdutoEF.CFOPItem_Name, args); }
		public void FilterByUnidade(params object[] args) { FilterBy(ItemNFEProdutoEF.Unidade_Name, args); }
		public void FilterBySituacaoTributariaIPI(params object[] args) { FilterBy(ItemNFEProdutoEF.SituacaoTributariaIPI_Name, args); }
		public void FilterBySituacaoTributariaPIS(params object[] args) { FilterBy(ItemNFEProdutoEF.SituacaoTributariaPIS_Name, args); }
		public void FilterBySituacaoTributariaCOFINS(params object[] args) { FilterBy(ItemNFEProdutoEF.SituacaoTributariaCOFINS_Name, args); }
		public void FilterByClassificacaoFiscalItem(params object[] args) { FilterBy(ItemNFEProdutoEF.ClassificacaoFiscalItem_Name, args); }
		public void FilterByMaterialItem(params object[] args) { FilterBy(ItemNFEProdutoEF.MaterialItem_Name, args); }
		public void SelectCodigo(params object[] args) { Select(ItemNFEProdutoEF.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(ItemNFEProdutoEF.Descricao_Name, args); }
		public void SelectMaterialItem(params object[] args) { Select(ItemNFEProdutoEF.MaterialItem_Name, args); }
		public void SelectUnidade(params object[] args) { Select(ItemNFEProdutoEF.Unidade_Name, args); }
		public void SelectTipoItem(params object[] args) { Select(ItemNFEProdutoEF.TipoItem_Name, args); }
	}
}
