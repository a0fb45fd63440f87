using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Motivo de Cancelamento (frm:5604; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmMotivoCancelamento : FrmCadastroCodigo
	{
		public FrmMotivoCancelamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Motivo de Cancelamento", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5604", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.MotivoCancelamento") { }
	}
}
