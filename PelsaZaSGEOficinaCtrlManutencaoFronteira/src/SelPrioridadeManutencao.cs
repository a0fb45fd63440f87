/*
 * Search for maintenance priorities, set up by SelCadastroCodigo with the same number 8 and id
 * "5601" that FrmPrioridadeManutencao passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Prioridades de Manutenção (frm:5601).</summary>
	public class SelPrioridadeManutencao : SelCadastroCodigo
	{
		public SelPrioridadeManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Prioridades de Manutenção", 8, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5601", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PrioridadeManutencao") { }
	}
}
