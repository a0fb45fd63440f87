using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Serviço contratado num contrato da carteira (frm:4631; linha da grade Serviços Contratados da proposta, que só a mostra).</summary>
	public class FrmContratacaoServicoCarteira : FrmDetalhePropostaVenda
	{
		public FrmContratacaoServicoCarteira(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Serviço Contratado", "Contrato")
		{
			BrabevexNum sequencial = Campo<BrabevexNum>("Sequencial", "Sequencial", false, "BrabevexNatural", "v,9");
			BrabevexDate data = Campo<BrabevexDate>("DataPedido", "Data do Pedido", true, "BrabevexDate", "");
			Campo<BrabevexNum>("Valor", "Valor", true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "4631", "ContratacaoServicoCarteira",
				"PelsaZa.SGE.Entidade.ContratacaoServicoCarteira", sequencial, data);
		}
	}
}
