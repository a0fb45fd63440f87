/*
 * Search for application types, set up by SelCadastroCodigo with the same number 5 and id "393"
 * that FrmTipoAplicacao passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Tipos de Aplicação (frm:393).</summary>
	public class SelTipoAplicacao : SelCadastroCodigo
	{
		public SelTipoAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Aplicação", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "393", "PelsaZa.SGE.Entidade.TipoAplicacao") { }
	}
}
