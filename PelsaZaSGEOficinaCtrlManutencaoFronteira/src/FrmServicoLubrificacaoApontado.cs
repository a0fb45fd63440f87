/*
 * Defines the lubrication row of an apontamento: a hidden reference to it, a required lubricant
 * looked up through SelLubrificante and FrmLubrificante, and a required quantity. It then calls
 * Concluir with the grid name "Lubrificações" and the lubricant field.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Detalhe de uma linha da grade "Lubrificações" de FrmApontamentoDeControle (ServicoLubrificacaoApontado); salvo com o apontamento.</summary>
	public class FrmServicoLubrificacaoApontado : FrmCadastroSuprimentos
	{
		public FrmServicoLubrificacaoApontado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Lubrificações")
		{
			Oculto("Apontamento", "PelsaZa.SGE.Entidade", "ApontamentoDeControle");
			// The id "3581" is the one SelLubrificante passes for FrmLubrificante.
			BrabevexUserObject lubrificante = Objeto("LubrificanteUtilizado", "Lubrificante", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Lubrificante",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelLubrificante", "FrmLubrificante", "3581");
			Campo<BrabevexNum>("Quantidade", "Quantidade", true, "BrabevexNumber", "v,15,3");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelApontamentoDeControle", "3580", "Lubrificações", "PelsaZa.SGE.Entidade.ServicoLubrificacaoApontado", lubrificante);
		}
	}
}
