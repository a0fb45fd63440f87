using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro das situações tributárias do IPI (CST) (frm:1574; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmSituacaoTributariaIPI : FrmCadastroCarvao
	{
		public FrmSituacaoTributariaIPI(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situação Tributária do IPI")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,2");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaIPI", "1574", "SituacaoTributariaIPI", "PelsaZa.SGE.Entidade.SituacaoTributariaIPI", codigo, descricao);
		}
	}
}
