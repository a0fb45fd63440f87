/*
 * Typed collection of technical lists; each filter method passes its arguments unchanged to
 * FilterBy under the matching property name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Suprimentos.Entidades
{
	/// <summary>Coleção de ListaTecnicaProduto.</summary>
	public class ListasTecnicasProdutos : BrabevexPersistentCollection<ListaTecnicaProduto>
	{
		public ListasTecnicasProdutos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDataVigenciaInicial(params object[] args) { FilterBy(ListaTecnicaProduto.DataVigenciaInicial_Name, args); }
		public void FilterByProduto(params object[] args) { FilterBy(ListaTecnicaProduto.Produto_Name, args); }
	}
}
