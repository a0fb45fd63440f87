using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Cadastro das guias ambientais do transporte de carvão (frm:1744; os campos de guia do ticket o abrem).</summary>
	public class FrmGuiaAmbiental : FrmCadastroCarvao
	{
		public FrmGuiaAmbiental(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Guia Ambiental")
		{
			BrabevexNum numero = Campo<BrabevexNum>("Numero", "Número", true, "BrabevexNatural", "v,9");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelGuiaAmbiental", "1744", "GuiaAmbiental", "PelsaZa.SGE.Siderurgia.Entidade.GuiaAmbiental", numero);
		}
	}
}
