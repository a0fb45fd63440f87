/*
 * Typed collection of DadoComercialProduto whose helpers hand their arguments to the inherited
 * FilterBy or Select under DadoComercialProduto's field-name constants. Filtering covers only
 * product and company, while the Select helpers cover product, sale unit, tax situation, tax
 * rates, weights and volumes.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DadoComercialProduto.</summary>
	public class DadosComerciaisProduto : BrabevexPersistentCollection<DadoComercialProduto>
	{
		public DadosComerciaisProduto(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByProdutoDado(params object[] args) { FilterBy(DadoComercialProduto.ProdutoDado_Name, args); }
		/// <summary>
		/// Filters on the FiltroEmpresa field, which the entity stores as company code text rather
		/// than as an object reference.
		/// </summary>
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(DadoComercialProduto.FiltroEmpresa_Name, args); }
		public void SelectICMS(params object[] args) { Select(DadoComercialProduto.ICMS_Name, args); }
		public void SelectNroVolumes(params object[] args) { Select(DadoComercialProduto.NroVolumes_Name, args); }
		public void SelectPercIPI(params object[] args) { Select(DadoComercialProduto.PercIPI_Name, args); }
		public void SelectPesoBruto(params object[] args) { Select(DadoComercialProduto.PesoBruto_Name, args); }
		public void SelectPesoLiquido(params object[] args) { Select(DadoComercialProduto.PesoLiquido_Name, args); }
		public void SelectProdutoDado(params object[] args) { Select(DadoComercialProduto.ProdutoDado_Name, args); }
		public void SelectSitTributariaA(params object[] args) { Select(DadoComercialProduto.SitTributariaA_Name, args); }
		public void SelectUnidadeVenda(params object[] args) { Select(DadoComercialProduto.UnidadeVenda_Name, args); }
	}
}
