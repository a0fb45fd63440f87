namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira
{
	/// <summary>Um pré-lançamento contábil da nota fiscal de saída (grade "Pré-lançamentos contábeis", frm:3100); salvo com a nota.</summary>
	public class FrmPreLancamentoContabilNFSx : FrmPreLancamentoContabilBCx
	{
		public FrmPreLancamentoContabilNFSx(Brabevex.Client.Context.BrabevexThreadContext thread)
			: base(thread, "NFSOrigem", "NFSOrigem", "NotaFiscalSaida", "Pré-Lançamento Contábil da Nota Fiscal", "3100",
				new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "")) { }
	}
}
