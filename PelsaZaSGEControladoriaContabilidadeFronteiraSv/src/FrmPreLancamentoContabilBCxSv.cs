using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv
{
	/// <summary>Server side of FrmPreLancamentoContabilBCx: the generic one; FrmDocumentoBancos' action filters it by DocumentoBancoOrigem, the column DocumentoBCOrigem.</summary>
	public class FrmPreLancamentoContabilBCxSv : BrabevexDataEntrySv
	{
		public FrmPreLancamentoContabilBCxSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PreLancamentoContabil") { }

		protected override string GetControlSourceName(string ctrlName)
		{
			return ctrlName == "DocumentoBancoOrigem" ? "DocumentoBCOrigem" : ctrlName;
		}
	}
}
