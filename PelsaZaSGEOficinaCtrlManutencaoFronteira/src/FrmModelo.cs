using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Modelo da Aplicação (frm:1010; o campo de FrmAplicacaoPatrimonial (modelo) o abre).</summary>
	public class FrmModelo : FrmCadastroCodigo
	{
		public FrmModelo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelo da Aplicação", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "1010", "PelsaZa.SGE.Entidade.Modelo") { }
	}
}
