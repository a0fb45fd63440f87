using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Issue of a bank document (frm:1887): the server (ActEmissaoDocumentoBancosSv) marks the document typed as issued ("E").</summary>
	public class ActEmissaoDocumentoBancos : ActBancos
	{
		private BrabevexUserObject componDocumento;

		public ActEmissaoDocumentoBancos(BrabevexThreadContext thread) : base(thread, "1887", "Emissão de Documento", "Emitir") { }

		protected override void Campos()
		{
			componDocumento = TelaBancos.Documento(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Documento", "Documento", true);
		}
	}
}
