using Brabevex.Client.Context;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Search of a sale proposal's accounting pre-entries (frm:3094; FrmPreLancamentoContabilCRx's search, filtered by PropostaVendaOrigem): by history.</summary>
	public class SelPreLancamentoContabilCRx : SelPreLancamentoContabilBCx
	{
		public SelPreLancamentoContabilCRx(BrabevexThreadContext thread) : base(thread, "3094") { }
	}
}
