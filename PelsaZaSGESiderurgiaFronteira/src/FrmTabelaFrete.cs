using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Cadastro das tabelas de frete (frm:2137; o código do frete das saídas e tickets o abre): o produto, o cliente e o fornecedor que o código de frete liga.</summary>
	public class FrmTabelaFrete : FrmCadastroCarvao
	{
		public FrmTabelaFrete(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tabela de Frete")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,5");
			Objeto("Produto", "Produto", false, "BrabevexWord", "v,8", "PelsaZa.SGE.Entidade", "Material",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "FrmMaterial", "1236");
			Objeto("Cliente", "Cliente", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			Objeto("Fornecedor", "Fornecedor", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			Concluir("PelsaZa.SGE.Siderurgia.Fronteira", "SelTabelaFrete", "2137", "TabelaFrete", "PelsaZa.SGE.Siderurgia.Entidade.TabelaFrete", codigo);
		}
	}
}
