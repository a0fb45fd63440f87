using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro dos lubrificantes (frm:3581; o N/E de SelLubrificante, que a grade de lubrificações de 092 abre).</summary>
	public class FrmLubrificante : FrmCadastroSuprimentos
	{
		public FrmLubrificante(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Lubrificante")
		{
			Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelLubrificante", "3581", "Lubrificante", "PelsaZa.SGE.Entidade.Lubrificante", descricao);
		}
	}
}
