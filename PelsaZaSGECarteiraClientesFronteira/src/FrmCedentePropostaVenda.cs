using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cedente de uma proposta de venda (frm:5471; linha da grade Cedentes da proposta): o cliente que cedeu o direito e quando.</summary>
	public class FrmCedentePropostaVenda : FrmDetalhePropostaVenda
	{
		public FrmCedentePropostaVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Cedente da Proposta", "PropostaCedida")
		{
			BrabevexUserObject cedente = Objeto("ClienteCedente", "Cliente Cedente", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			cedente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			BrabevexDate data = Campo<BrabevexDate>("DataCessaoDireito", "Data da Cessão do Direito", true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "5471", "CedentePropostaVenda", "PelsaZa.SGE.Entidade.CedentePropostaVenda", cedente, data);
		}
	}
}
