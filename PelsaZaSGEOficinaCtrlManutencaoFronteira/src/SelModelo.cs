/*
 * Search for models, set up entirely by SelCadastroCodigo with the number 5, id "1010" and the
 * entity type name.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Modelos (frm:1010).</summary>
	public class SelModelo : SelCadastroCodigo
	{
		public SelModelo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelos", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "1010", "PelsaZa.SGE.Entidade.Modelo") { }
	}
}
