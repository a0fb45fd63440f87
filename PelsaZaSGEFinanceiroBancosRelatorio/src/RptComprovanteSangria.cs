using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Relatorio
{
	/// <summary>Comprovante de Sangria (frm:5069, an action of FrmDocumentoBancos, which hands over the document as DocumentoSangria); computed by RptComprovanteSangriaSv.</summary>
	public class RptComprovanteSangria : RptBancos
	{
		private BrabevexUserObject componDocumentoSangria;

		public RptComprovanteSangria(BrabevexThreadContext thread) : base(thread, "5069", "Comprovante de Sangria") { }

		protected override void Campos()
		{
			componDocumentoSangria = TelaBancos.Documento(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "DocumentoSangria", "Documento de Sangria", true);
		}
	}
}
