/*
 * Search for model properties, set up by SelCadastroCodigo with the same number 5 and id "5697"
 * that FrmPropriedadeModelo passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Propriedades de Modelo (frm:5697).</summary>
	public class SelPropriedadeModelo : SelCadastroCodigo
	{
		public SelPropriedadeModelo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Propriedades de Modelo", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5697", "PelsaZa.SGE.Entidade.PropriedadeModelo") { }
	}
}
