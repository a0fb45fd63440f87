using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Natureza da Avaria (frm:5602; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmNaturezaAvaria : FrmCadastroCodigo
	{
		public FrmNaturezaAvaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Natureza da Avaria", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5602", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.NaturezaAvaria") { }
	}
}
