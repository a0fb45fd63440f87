using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Relatorio
{
	/// <summary>Emissão de Borderô (frm:2009, an action of FrmDocumentoBancos, which hands over the document as Bordero); computed by RptEmissaoBorderoSv.</summary>
	public class RptEmissaoBordero : RptBancos
	{
		private BrabevexUserObject componBordero;

		public RptEmissaoBordero(BrabevexThreadContext thread) : base(thread, "2009", "Emissão de Borderô") { }

		protected override void Campos()
		{
			componBordero = TelaBancos.Documento(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Bordero", "Documento", true);
		}
	}
}
