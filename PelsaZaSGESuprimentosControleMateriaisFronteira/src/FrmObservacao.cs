using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Cadastro dos textos de observação padrão (frm:1231; os campos de observação das notas e dos documentos de compra o abrem).</summary>
	public class FrmObservacao : FrmCadastroCarvao
	{
		public FrmObservacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Observação")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText texto = Campo<BrabevexText>("Texto", "Texto", true, "BrabevexString", "v,2000");
			texto.EKControl.Width = 600;
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelObservacao", "1231", "Observacao", "PelsaZa.SGE.Entidade.Observacao", codigo, texto);
		}
	}
}
