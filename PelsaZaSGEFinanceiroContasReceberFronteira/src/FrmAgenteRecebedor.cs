/*
 * Builds the receiving-agent form from the FrmCadastroCarvao helpers. Campo adds a plain field and
 * Objeto a field that looks up another entity through its own search form. Code, description and
 * the company lookup are required, while the cash-account lookup and the credit days are optional.
 * Concluir then receives this form's search name, number and entity, together with the code and
 * description components.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Cadastro dos agentes recebedores (frm:485; os campos Agente Recebedor dos documentos a receber e borderôs o abrem): empresa + código.</summary>
	public class FrmAgenteRecebedor : FrmCadastroCarvao
	{
		public FrmAgenteRecebedor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Agente Recebedor")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Objeto("EmpresaAgRecebedor", "Empresa", true, "BrabevexWord", "v,20", "PelsaZa.SGE.Entidade", "Empresa",
				"PelsaZa.SGE.Fronteira", "SelEmpresa", "FrmEmpresa", "128");
			Objeto("ContaAgente", "Conta/Caixa", false, "BrabevexWord", "v,30", "PelsaZa.SGE.Entidade", "ContaCaixa",
				"PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "FrmContaCaixa", "1161");
			Campo<BrabevexNum>("DiasCredito", "Dias para Crédito", false, "BrabevexInteger", "v,4");
			// 485 is the number that FrmBorderoRemessa's Agente Recebedor field uses to open this
			// form.
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "485", "AgenteRecebedor", "PelsaZa.SGE.Entidade.AgenteRecebedor", codigo, descricao);
		}
	}
}
