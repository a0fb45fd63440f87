using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das correções dos grupos de recebimento (frm:4446; o campo Correção dos grupos o abre): a frequência em meses.</summary>
	public class FrmCorrecaoGrupoRecebimento : FrmCadastroCarvao
	{
		public FrmCorrecaoGrupoRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Correção de Grupo de Recebimento")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,5");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexNum>("FrequenciaMeses", "Frequência (meses)", false, "BrabevexNaturalZero", "v,3");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelCorrecaoGrupoRecebimento", "4446", "CorrecaoGrupoRecebimento", "PelsaZa.SGE.Entidade.CorrecaoGrupoRecebimento", codigo, descricao);
		}
	}
}
