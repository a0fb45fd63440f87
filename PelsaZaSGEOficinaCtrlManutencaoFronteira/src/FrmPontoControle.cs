using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Ponto de Controle (frm:5609; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmPontoControle : FrmCadastroCodigo
	{
		public FrmPontoControle(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Ponto de Controle", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5609", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.PontoControle") { }
	}
}
