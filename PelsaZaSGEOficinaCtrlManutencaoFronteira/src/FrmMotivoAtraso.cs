using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Motivo de Atraso (frm:5606; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmMotivoAtraso : FrmCadastroCodigo
	{
		public FrmMotivoAtraso(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Motivo de Atraso", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5606", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.MotivoAtraso") { }
	}
}
