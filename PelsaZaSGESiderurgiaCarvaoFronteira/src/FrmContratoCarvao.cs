using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Cadastro dos contratos de carvão (frm:1768; os campos de contrato do ticket o abrem).</summary>
	public class FrmContratoCarvao : FrmCadastroCarvao
	{
		public FrmContratoCarvao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Contrato de Carvão")
		{
			BrabevexText numero = Campo<BrabevexText>("Numero", "Número", true, "BrabevexWord", "v,10");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelContratoCarvao", "1768", "ContratoCarvao", "PelsaZa.SGE.Siderurgia.Entidade.ContratoCarvao", numero);
		}
	}
}
