using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Cadastro das origens da mercadoria (primeiro dígito do CST do ICMS) (frm:1570; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmSituacaoTributariaA : FrmCadastroCarvao
	{
		public FrmSituacaoTributariaA(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situação Tributária A (Origem)")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,1");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoTributariaA", "1570", "SituacaoTributariaA", "PelsaZa.SGE.Entidade.SituacaoTributariaA", codigo, descricao);
		}
	}
}
