/*
 * A typed collection for querying ItemNFSProdutoEF rows. Each FilterBy wrapper forwards its
 * arguments to the base FilterBy under ItemNFSProdutoEF's field-name constant, and each Select
 * wrapper does the same with Select. This ties the wrappers to the item's constants, so a changed
 * constant moves the item's properties and these queries together.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de ItemNFSProdutoEF.</summary>
	public class ItensNFSProdutoEF : BrabevexPersistentCollection<ItemNFSProdutoEF>
	{
		public ItensNFSProdutoEF(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// NfsEF.ItensProduto calls this with the invoice object as the only argument and then
		/// calls LoadSet, in that order. Only rows whose NFSItem matches that invoice come back.
		/// </summary>
		public void FilterByNFSItem(params object[] args) { FilterBy(ItemNFSProdutoEF.NFSItem_Name, args); }
		public void FilterByItemEF(params object[] args) { FilterBy(ItemNFSProdutoEF.ItemEF_Name, args); }
		public void FilterByCFOPItem(params object[] args) { FilterBy(ItemNFSProdutoEF.CFOPItem_Name, args); }
		public void FilterByUnidade(params object[] args) { FilterBy(ItemNFSProdutoEF.Unidade_Name, args); }
		public void FilterBySituacaoTributariaIPI(params object[] args) { FilterBy(ItemNFSProdutoEF.SituacaoTributariaIPI_Name, args); }
		public void FilterBySituacaoTributariaPIS(params object[] args) { FilterBy(ItemNFSProdutoEF.SituacaoTributariaPIS_Name, args); }
		public void FilterBySituacaoTributariaCOFINS(params object[] args) { FilterBy(ItemNFSProdutoEF.SituacaoTributariaCOFINS_Name, args); }
		public void FilterByClassificacaoFiscalItem(params object[] args) { FilterBy(ItemNFSProdutoEF.ClassificacaoFiscalItem_Name, args); }
		public void FilterByMaterialItem(params object[] args) { FilterBy(ItemNFSProdutoEF.MaterialItem_Name, args); }
		/// <summary>
		/// The Select wrappers cover only Codigo, Descricao, MaterialItem, Unidade and TipoItem.
		/// Other fields have no wrapper here.
		/// </summary>
		public void SelectCodigo(params object[] args) { Select(ItemNFSProdutoEF.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(ItemNFSProdutoEF.Descricao_Name, args); }
		public void SelectMaterialItem(params object[] args) { Select(ItemNFSProdutoEF.MaterialItem_Name, args); }
		public void SelectUnidade(params object[] args) { Select(ItemNFSProdutoEF.Unidade_Name, args); }
		public void SelectTipoItem(params object[] args) { Select(ItemNFSProdutoEF.TipoItem_Name, args); }
	}
}
