using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Cadastro: Item de Plano de Manutenção (frm:3395; o Item Executado de FrmItemExecutadoPlano e a busca SelItemPlanoManutencao o abrem).</summary>
	public class FrmItemPlanoManutencao : FrmCadastroCodigo
	{
		public FrmItemPlanoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Item de Plano de Manutenção", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "3395", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ItemPlanoManutencao") { }
	}
}
