using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Cadastro: Taxa (frm:5761; o campo Taxa de FrmTaxaContrato o abre).</summary>
	public class FrmTaxa : FrmCadastroCodigo
	{
		public FrmTaxa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Taxa", 6, "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "5761", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Taxa") { }
	}
}
