/*
 * Collection of assets whose helpers pass their params arguments straight to the base FilterBy or
 * Select with the matching BemPatrimonial key. Filters cover company, supplier, incoming invoice
 * item and ICMS value. Select covers the additional code, asset code, purchase date, document and
 * ICMS value.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Coleção de BemPatrimonial.</summary>
	public class BensPatrimoniais : BrabevexPersistentCollection<BemPatrimonial>
	{
		public BensPatrimoniais(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Narrows the list to one company's assets.
		/// </summary>
		public void FilterByEmpresaBem(params object[] args) { FilterBy(BemPatrimonial.EmpresaBem_Name, args); }
		public void FilterByFornecedorBem(params object[] args) { FilterBy(BemPatrimonial.FornecedorBem_Name, args); }
		public void FilterByItemNFE(params object[] args) { FilterBy(BemPatrimonial.ItemNFE_Name, args); }
		public void FilterByValorICMS(params object[] args) { FilterBy(BemPatrimonial.ValorICMS_Name, args); }
		public void SelectAdicional(params object[] args) { Select(BemPatrimonial.Adicional_Name, args); }
		public void SelectCodigoBem(params object[] args) { Select(BemPatrimonial.CodigoBem_Name, args); }
		public void SelectDataCompra(params object[] args) { Select(BemPatrimonial.DataCompra_Name, args); }
		public void SelectDocumento(params object[] args) { Select(BemPatrimonial.Documento_Name, args); }
		public void SelectValorICMS(params object[] args) { Select(BemPatrimonial.ValorICMS_Name, args); }
	}
}
