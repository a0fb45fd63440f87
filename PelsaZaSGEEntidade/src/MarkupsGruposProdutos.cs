/*
 * Wraps queries over MarkupGrupoProduto records with one filter per link field (Produto, Grupo and
 * Regiao), each forwarding its arguments unchanged to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de MarkupGrupoProduto.</summary>
	public class MarkupsGruposProdutos : BrabevexPersistentCollection<MarkupGrupoProduto>
	{
		public MarkupsGruposProdutos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByProduto(params object[] args) { FilterBy(MarkupGrupoProduto.Produto_Name, args); }
		public void FilterByGrupo(params object[] args) { FilterBy(MarkupGrupoProduto.Grupo_Name, args); }
		public void FilterByRegiao(params object[] args) { FilterBy(MarkupGrupoProduto.Regiao_Name, args); }
	}
}
