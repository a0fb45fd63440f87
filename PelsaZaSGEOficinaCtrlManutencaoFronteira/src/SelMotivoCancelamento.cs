/*
 * Search for cancellation reasons, set up entirely by SelCadastroCodigo with the number 10, id
 * "5604" and the entity type name.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Motivos de Cancelamento (frm:5604).</summary>
	public class SelMotivoCancelamento : SelCadastroCodigo
	{
		public SelMotivoCancelamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Motivos de Cancelamento", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5604", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.MotivoCancelamento") { }
	}
}
