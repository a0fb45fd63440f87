/*
 * Search for failure causes, configured wholly by SelCadastroCodigo from a title, the number 10,
 * id "5603" and the entity type name.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Causas de Avaria (frm:5603).</summary>
	public class SelCausaAvaria : SelCadastroCodigo
	{
		public SelCausaAvaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Causas de Avaria", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5603", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.CausaAvaria") { }
	}
}
