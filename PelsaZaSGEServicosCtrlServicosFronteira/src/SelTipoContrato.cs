/*
 * Defines the TipoContrato search through its base class alone, passing the same 10, "5610" and
 * entity type that FrmTipoContrato passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Busca: Tipos de Contrato (frm:5610).</summary>
	public class SelTipoContrato : SelCadastroCodigo
	{
		public SelTipoContrato(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Contrato", 10, "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "5610", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.TipoContrato") { }
	}
}
