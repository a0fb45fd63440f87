using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Programação de Manutenção (frm:5608; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmProgramacaoManutencao : FrmCadastroCodigo
	{
		public FrmProgramacaoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Programação de Manutenção", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5608", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ProgramacaoManutencao") { }
	}
}
