using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Propriedade de Modelo (frm:5697; um campo de uma linha de FrmAplicacaoPatrimonial o abre).</summary>
	public class FrmPropriedadeModelo : FrmCadastroCodigo
	{
		public FrmPropriedadeModelo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Propriedade de Modelo", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5697", "PelsaZa.SGE.Entidade.PropriedadeModelo") { }
	}
}
