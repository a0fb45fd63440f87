using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Cadastro dos CFOPs (frm:1578; os campos de CFOP das notas e itens o abrem). Tipo: D dentro do estado, F fora, X exterior.</summary>
	public class FrmCFOp : FrmCadastroCarvao
	{
		public FrmCFOp(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "CFOP")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,5");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,255");
			Campo<BrabevexText>("Tipo", "Tipo (D/F/X)", false, "BrabevexWord", "V,1");
			Campo<BrabevexText>("TipoLinhaDAPI", "Linha da DAPI", false, "BrabevexWord", "v,10");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "SelCFOp", "1578", "CFOp", "PelsaZa.SGE.Entidade.CFOp", codigo, descricao);
		}
	}
}
