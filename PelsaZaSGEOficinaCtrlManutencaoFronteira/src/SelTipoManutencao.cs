/*
 * Search for maintenance types, set up by SelCadastroCodigo with the same number 10 and id "5600"
 * that FrmTipoManutencao passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Tipos de Manutenção (frm:5600).</summary>
	public class SelTipoManutencao : SelCadastroCodigo
	{
		public SelTipoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Manutenção", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5600", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.TipoManutencao") { }
	}
}
