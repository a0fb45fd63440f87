using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Causa da Avaria (frm:5603; o campo de FrmOrdemServicoManutencao o abre).</summary>
	public class FrmCausaAvaria : FrmCadastroCodigo
	{
		public FrmCausaAvaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Causa da Avaria", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5603", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.CausaAvaria") { }
	}
}
