using Brabevex.Client.Context;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>FrmLoteProducao's "Autorizar" (frm:5915): the lot handed over is authorized on the server (ActAutorizacaoLoteSv).</summary>
	public class ActAutorizacaoLote : ActLote
	{
		public ActAutorizacaoLote(BrabevexThreadContext thread) : base(thread, "5915", "Autorizar Lote", "Autorizar") { }
	}
}
