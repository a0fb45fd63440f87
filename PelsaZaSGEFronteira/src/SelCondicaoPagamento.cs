/*
 * Defines the lookup for payment conditions: the constructor sets the title, two filters and three
 * grid columns, then names the form and entity it opens.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca das condições de pagamento (frm:257): pelo código e pela descrição.</summary>
	public class SelCondicaoPagamento : SelCadastroCarvao
	{
		public SelCondicaoPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Condições de Pagamento")
		{
			// Code and description filters match their columns' type and mask, so change each pair
			// together.
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// "Fora" appears only as a column and cannot be filtered; it holds a single letter.
			Coluna(new BrabevexTextColumn(), "Fora", "Fora", 1, true, "BrabevexAlpha", "v,1");
			Concluir("PelsaZa.SGE.Fronteira", "FrmCondicaoPagamento", "257", "CondicaoPagamento", "PelsaZa.SGE.Entidade.CondicaoPagamento");
		}
	}
}
