/*
 * Delivery-term search on the SelCadastroCarvao base. It has code and description filters with
 * matching columns, and Concluir, called after them, binds it to FrmPrazoEntrega, 4339 and the
 * PrazoEntrega entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Busca dos prazos de entrega: pelo código ou pela descrição.</summary>
	public class SelPrazoEntrega : SelCadastroCarvao
	{
		public SelPrazoEntrega(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Prazos de Entrega")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,5");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexWord", "v,5");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "FrmPrazoEntrega", "4339", "PrazoEntrega", "PelsaZa.SGE.Entidade.PrazoEntrega");
		}
	}
}
