using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Tipo de Aplicação (frm:393; o campo de FrmAplicacaoPatrimonial e SelAplicacaoPatrimonial (tipo) o abre).</summary>
	public class FrmTipoAplicacao : FrmCadastroCodigo
	{
		public FrmTipoAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Aplicação", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "393", "PelsaZa.SGE.Entidade.TipoAplicacao") { }
	}
}
