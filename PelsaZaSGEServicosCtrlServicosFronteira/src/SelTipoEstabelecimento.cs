/*
 * Defines the TipoEstabelecimento search through its base class alone, passing the same 10, "5611"
 * and entity type that FrmTipoEstabelecimento passes.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Busca: Tipos de Estabelecimento (frm:5611).</summary>
	public class SelTipoEstabelecimento : SelCadastroCodigo
	{
		public SelTipoEstabelecimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Estabelecimento", 10, "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "5611", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.TipoEstabelecimento") { }
	}
}
