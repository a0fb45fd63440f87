using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro das situações tributárias do PIS (CST) (frm:1572; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmSituacaoTributariaPIS : FrmCadastroCarvao
	{
		public FrmSituacaoTributariaPIS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situação Tributária do PIS")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,2");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaPIS", "1572", "SituacaoTributariaPIS", "PelsaZa.SGE.Entidade.SituacaoTributariaPIS", codigo, descricao);
		}
	}
}
