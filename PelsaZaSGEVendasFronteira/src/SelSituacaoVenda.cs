/*
 * Sales-situation search on the SelCadastroCarvao base. It filters by code and description, shows
 * them plus LiberaFaturamento, and Concluir binds it to FrmSituacaoVenda, 4338 and the
 * SituacaoVenda entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Busca das situações de venda: pelo código ou pela descrição.</summary>
	public class SelSituacaoVenda : SelCadastroCarvao
	{
		public SelSituacaoVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situações de Venda")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// LiberaFaturamento is shown as a result column only; there is no filter for it.
			Coluna(new BrabevexTextColumn(), "LiberaFaturamento", "Libera Faturamento", 5, true, "BrabevexWord", "v,1");
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoVenda", "4338", "SituacaoVenda", "PelsaZa.SGE.Entidade.SituacaoVenda");
		}
	}
}
