using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Cadastro: Tipo de Ajuste (frm:5762; o campo Tipo de Ajuste de FrmAjusteContratual o abre).</summary>
	public class FrmTipoAjuste : FrmCadastroCodigo
	{
		public FrmTipoAjuste(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Ajuste", 6, "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "5762", "PelsaZa.SGE.Entidade.TipoAjuste") { }
	}
}
