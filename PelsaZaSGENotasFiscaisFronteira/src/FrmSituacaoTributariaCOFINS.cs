using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro das situações tributárias da COFINS (CST) (frm:1573; os campos que o nomeiam o abrem): código e descrição.</summary>
	public class FrmSituacaoTributariaCOFINS : FrmCadastroCarvao
	{
		public FrmSituacaoTributariaCOFINS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situação Tributária da COFINS")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,2");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelSituacaoTributariaCOFINS", "1573", "SituacaoTributariaCOFINS", "PelsaZa.SGE.Entidade.SituacaoTributariaCOFINS", codigo, descricao);
		}
	}
}
