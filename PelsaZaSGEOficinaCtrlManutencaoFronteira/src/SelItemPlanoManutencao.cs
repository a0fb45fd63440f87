using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca de itens de plano de manutenção (frm:3395; a grade de itens de 141 a abre): por código e descrição.</summary>
	public class SelItemPlanoManutencao : SelCadastroCodigo
	{
		public SelItemPlanoManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens de Plano de Manutenção", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "3395", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ItemPlanoManutencao") { }
	}
}
