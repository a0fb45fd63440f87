/*
 * Search for maintenance plans, set up by SelCadastroCodigo with the same number 10 and id "5607"
 * that FrmPlanoManutencao passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Planos de Manutenção (frm:5607).</summary>
	public class SelPlanoManutencao : SelCadastroCodigo
	{
		public SelPlanoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Planos de Manutenção", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5607", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PlanoManutencao") { }
	}
}
