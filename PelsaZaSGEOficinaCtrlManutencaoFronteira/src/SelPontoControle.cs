/*
 * Search for control points, set up by SelCadastroCodigo with the same number 5 and id "5609" that
 * FrmPontoControle passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Pontos de Controle (frm:5609).</summary>
	public class SelPontoControle : SelCadastroCodigo
	{
		public SelPontoControle(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pontos de Controle", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5609", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PontoControle") { }
	}
}
