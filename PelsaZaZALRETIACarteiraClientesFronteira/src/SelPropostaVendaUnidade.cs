using Brabevex.Client.Context;

namespace PelsaZa.ZALRETIA.CarteiraClientes.Fronteira
{
	/// <summary>
	/// The sale proposals' search as the ZALRETIA screens name it (204's Proposta de Venda): the search of part 144 over the same proposals.
	/// </summary>
	public class SelPropostaVendaUnidade : PelsaZa.SGE.CarteiraClientes.Fronteira.SelPropostaVendaUnidade
	{
		public SelPropostaVendaUnidade(BrabevexThreadContext thread) : base(thread) { }
	}
}
