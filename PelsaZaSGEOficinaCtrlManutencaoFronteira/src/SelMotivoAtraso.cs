/*
 * Search for delay reasons, set up entirely by SelCadastroCodigo with the number 10, id "5606" and
 * the entity type name.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Motivos de Atraso (frm:5606).</summary>
	public class SelMotivoAtraso : SelCadastroCodigo
	{
		public SelMotivoAtraso(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Motivos de Atraso", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5606", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.MotivoAtraso") { }
	}
}
