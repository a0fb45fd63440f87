using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv
{
	/// <summary>Server side of SelPreLancamentoContabilBCx: the generic search; FrmDocumentoBancos' action filters it by DocumentoBancoOrigem, the column DocumentoBCOrigem.</summary>
	public class SelPreLancamentoContabilBCxSv : BrabevexDataEntrySv
	{
		public SelPreLancamentoContabilBCxSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PreLancamentoContabil") { }

		protected override string GetControlSourceName(string ctrlName)
		{
			return ctrlName == "DocumentoBancoOrigem" ? "DocumentoBCOrigem" : ctrlName;
		}
	}
}
