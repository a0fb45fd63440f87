/*
 * Defines the TipoAjuste search through its base class alone, passing the same 6, "5762" and
 * entity type as FrmTipoAjuste.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Busca: Tipos de Ajuste (frm:5762).</summary>
	public class SelTipoAjuste : SelCadastroCodigo
	{
		public SelTipoAjuste(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Ajuste", 6, "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "5762", "PelsaZa.SGE.Entidade.TipoAjuste") { }
	}
}
