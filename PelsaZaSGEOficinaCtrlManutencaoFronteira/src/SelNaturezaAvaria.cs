/*
 * Search for failure natures, set up entirely by SelCadastroCodigo with the number 10, id "5602"
 * and the entity type name.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Naturezas de Avaria (frm:5602).</summary>
	public class SelNaturezaAvaria : SelCadastroCodigo
	{
		public SelNaturezaAvaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Naturezas de Avaria", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5602", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.NaturezaAvaria") { }
	}
}
