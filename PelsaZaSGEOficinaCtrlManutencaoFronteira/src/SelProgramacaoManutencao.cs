/*
 * Search for maintenance schedules, set up by SelCadastroCodigo with the same number 10 and id
 * "5608" that FrmProgramacaoManutencao passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Programações de Manutenção (frm:5608).</summary>
	public class SelProgramacaoManutencao : SelCadastroCodigo
	{
		public SelProgramacaoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Programações de Manutenção", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5608", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ProgramacaoManutencao") { }
	}
}
