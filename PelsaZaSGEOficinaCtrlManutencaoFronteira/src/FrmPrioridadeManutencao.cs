using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Prioridade de Manutenção (frm:5601; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmPrioridadeManutencao : FrmCadastroCodigo
	{
		public FrmPrioridadeManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Prioridade de Manutenção", 8, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5601", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PrioridadeManutencao") { }
	}
}
