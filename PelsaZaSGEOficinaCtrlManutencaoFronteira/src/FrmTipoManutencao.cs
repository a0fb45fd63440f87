using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Tipo de Manutenção (frm:5600; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmTipoManutencao : FrmCadastroCodigo
	{
		public FrmTipoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Manutenção", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5600", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.TipoManutencao") { }
	}
}
