using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Cadastro: Tipo de Contrato (frm:5610; os campos de FrmContrato e SelContrato o abrem).</summary>
	public class FrmTipoContrato : FrmCadastroCodigo
	{
		public FrmTipoContrato(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Contrato", 10, "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "5610", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.TipoContrato") { }
	}
}
