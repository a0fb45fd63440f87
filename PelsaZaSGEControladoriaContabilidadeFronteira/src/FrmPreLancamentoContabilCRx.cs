namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Os pré-lançamentos contábeis de uma proposta de venda contratada (frm:3094, ação "Visualizar Prelançamentos Contábeis" de FrmPropostaVendaUnidade, filtrada por PropostaVendaOrigem).</summary>
	public class FrmPreLancamentoContabilCRx : FrmPreLancamentoContabilBCx
	{
		public FrmPreLancamentoContabilCRx(Brabevex.Client.Context.BrabevexThreadContext thread)
			: base(thread, "PropostaVendaOrigem", "PropostaVendaOrigem", "PropostaVendaUnidade", "Pré-Lançamentos Contábeis da Proposta", "3094") { }
	}
}
