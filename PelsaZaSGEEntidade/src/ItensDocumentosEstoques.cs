/*
 * Typed collection of stock-document items. Each helper adds only a field name from
 * ItemDocumentoEstoque and hands its arguments to FilterBy unchanged.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemDocumentoEstoque.</summary>
	public class ItensDocumentosEstoques : BrabevexPersistentCollection<ItemDocumentoEstoque>
	{
		public ItensDocumentosEstoques(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Filters by the owning document. MaterialDoc and ItemProduzido below work the same way on
		/// their own fields.
		/// </summary>
		public void FilterByDocumento(params object[] args) { FilterBy(ItemDocumentoEstoque.Documento_Name, args); }
		public void FilterByMaterialDoc(params object[] args) { FilterBy(ItemDocumentoEstoque.MaterialDoc_Name, args); }
		public void FilterByItemProduzido(params object[] args) { FilterBy(ItemDocumentoEstoque.ItemProduzido_Name, args); }
	}
}
