using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Cadastro das situações de venda dos pedidos (o campo "Situação" do histórico do pedido 121 o abre): se é a situação padrão de um
	/// pedido novo e se libera o pedido para o faturamento (S/N, que a nota de saída 139 confere).</summary>
	public class FrmSituacaoVenda : FrmCadastroCarvao
	{
		public FrmSituacaoVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situação de Venda")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("LiberaFaturamento", "Libera o faturamento (S/N)", false, "BrabevexWord", "v,1");
			Campo<BrabevexBoolean>("SituacaoPadraoPedido", "Situação padrão do pedido", false, null, null);
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoVenda", "4338", "SituacaoVenda", "PelsaZa.SGE.Entidade.SituacaoVenda", codigo, descricao);
		}
	}
}
