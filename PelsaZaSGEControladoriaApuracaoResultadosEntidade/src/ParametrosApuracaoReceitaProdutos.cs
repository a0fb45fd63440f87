/*
 * Persistent collection of ParametroApuracaoReceitaProduto rows that can be filtered by
 * ProdutoParametrizado, by EmpresaParametrizada, or by both together.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ParametroApuracaoReceitaProduto.</summary>
	public class ParametrosApuracaoReceitaProdutos : BrabevexPersistentCollection<ParametroApuracaoReceitaProduto>
	{
		public ParametrosApuracaoReceitaProdutos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Each method forwards its args as given to FilterBy under the entity's property-name
		/// constant.
		/// </summary>
		public void FilterByProdutoParametrizado(params object[] args) { FilterBy(ParametroApuracaoReceitaProduto.ProdutoParametrizado_Name, args); }
		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(ParametroApuracaoReceitaProduto.EmpresaParametrizada_Name, args); }
	}
}
