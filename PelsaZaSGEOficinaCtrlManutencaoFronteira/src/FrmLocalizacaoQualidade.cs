using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Localização (frm:5698; um campo de uma linha de FrmAplicacaoPatrimonial o abre).</summary>
	public class FrmLocalizacaoQualidade : FrmCadastroCodigo
	{
		public FrmLocalizacaoQualidade(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Localização", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5698", "PelsaZa.SGE.Entidade.LocalizacaoQualidade") { }
	}
}
