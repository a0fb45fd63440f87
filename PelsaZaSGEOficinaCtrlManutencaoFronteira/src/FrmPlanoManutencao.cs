using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Plano de Manutenção (frm:5607; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmPlanoManutencao : FrmCadastroCodigo
	{
		public FrmPlanoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Plano de Manutenção", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5607", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PlanoManutencao") { }
	}
}
