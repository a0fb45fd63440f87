using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Cadastro dos prazos de entrega dos pedidos (o filtro "Prazo de Entrega" do planejamento da produção dos pedidos, 212, o abre).</summary>
	public class FrmPrazoEntrega : FrmCadastroCarvao
	{
		public FrmPrazoEntrega(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Prazo de Entrega")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,5");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "SelPrazoEntrega", "4339", "PrazoEntrega", "PelsaZa.SGE.Entidade.PrazoEntrega", codigo, descricao);
		}
	}
}
