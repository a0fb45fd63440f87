using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Relatorio
{
	/// <summary>Comprovante de Operação (frm:4030, an action of FrmDocumentoBancos, which hands over the document as Documento); computed by RptComprovanteOperacaoSv.</summary>
	public class RptComprovanteOperacao : RptBancos
	{
		private BrabevexUserObject componDocumento;

		public RptComprovanteOperacao(BrabevexThreadContext thread) : base(thread, "4030", "Comprovante de Operação") { }

		protected override void Campos()
		{
			componDocumento = TelaBancos.Documento(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Documento", "Documento", true);
		}
	}
}
