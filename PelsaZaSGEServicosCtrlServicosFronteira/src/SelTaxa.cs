/*
 * Defines the Taxa search through its base class alone, passing the same 6, "5761" and entity type
 * as FrmTaxa.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Busca: Taxas (frm:5761).</summary>
	public class SelTaxa : SelCadastroCodigo
	{
		public SelTaxa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Taxas", 6, "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "5761", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Taxa") { }
	}
}
