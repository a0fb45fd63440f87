/*
 * Defines the lookup for creditor categories: the constructor sets the title, two filters, two
 * grid columns and the form it opens.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Search of the creditor categories (frm:223; FrmCredor and 077 RptSaldoAdiantamentos open it): by code and description.</summary>
	public class SelCategoriaCredor : SelCadastroCarvao
	{
		public SelCategoriaCredor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Categorias de Credor")
		{
			// Each filter uses the same type and mask as its grid column, so a change to one must
			// be made to the other.
			Filtro("Codigo", "Código", 200, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// Registers the form, its number and the entity that the selected rows belong to.
			Concluir("PelsaZa.SGE.Fronteira", "FrmCategoriaCredor", "223", "CategoriaCredor", "PelsaZa.SGE.Entidade.CategoriaCredor");
		}
	}
}
