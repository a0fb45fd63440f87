using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Cadastro: Tipo de Estabelecimento (frm:5611; os campos de FrmContrato e SelContrato o abrem).</summary>
	public class FrmTipoEstabelecimento : FrmCadastroCodigo
	{
		public FrmTipoEstabelecimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Estabelecimento", 10, "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "5611", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.TipoEstabelecimento") { }
	}
}
