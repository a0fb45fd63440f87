using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Cadastro das tributações pelo ICMS (CST/CSOSN) (frm:1571; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmSituacaoTributariaB : FrmCadastroCarvao
	{
		public FrmSituacaoTributariaB(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situação Tributária B (ICMS)")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,3");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaB", "1571", "SituacaoTributariaB", "PelsaZa.SGE.Entidade.SituacaoTributariaB", codigo, descricao);
		}
	}
}
