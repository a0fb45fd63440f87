/*
 * Typed collection of TabelaFrete with filters on product, client and supplier and selects for
 * AutoId and Codigo; AutoId_Name is inherited by TabelaFrete from its base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de TabelaFrete.</summary>
	public class TabelasFretes : BrabevexPersistentCollection<TabelaFrete>
	{
		public TabelasFretes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByProduto(params object[] args) { FilterBy(TabelaFrete.Produto_Name, args); }
		public void FilterByCliente(params object[] args) { FilterBy(TabelaFrete.Cliente_Name, args); }
		public void FilterByFornecedor(params object[] args) { FilterBy(TabelaFrete.Fornecedor_Name, args); }
		public void SelectAutoId(params object[] args) { Select(TabelaFrete.AutoId_Name, args); }
		public void SelectCodigo(params object[] args) { Select(TabelaFrete.Codigo_Name, args); }
	}
}
