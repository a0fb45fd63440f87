using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Participação de um cliente numa proposta de venda (frm:4431; linha da grade Participações dos Clientes da proposta, da vinculação
	/// e das participações).</summary>
	public class FrmParticipacaoClienteProposta : FrmDetalhePropostaVenda
	{
		public FrmParticipacaoClienteProposta(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Participação do Cliente", "Proposta")
		{
			BrabevexUserObject participante = Objeto("Participante", "Participante", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			participante.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "4431", "ParticipacaoClienteProposta",
				"PelsaZa.SGE.Entidade.ParticipacaoClienteProposta", participante);
		}
	}
}
