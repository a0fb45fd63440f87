using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Categoria de Controle de Manutenção (frm:3340; o campo de FrmAplicacaoPatrimonial (categoria) o abre).</summary>
	public class FrmCategoriaCtrlManutencao : FrmCadastroCodigo
	{
		public FrmCategoriaCtrlManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Categoria de Controle de Manutenção", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "3340", "PelsaZa.SGE.Entidade.CategoriaCtrlManutencao") { }
	}
}
