using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Payment remittance file of a bordereau (frm:1966, FrmDocumentoBancos' "Gerar Arquivo de Remessa", which hands over the document
	/// as Bordero): the file sequence and, when typed, the folder; the server (ActGerarRemessaPagamentoSv) writes the bank's CNAB 240 file.
	/// </summary>
	public class ActGerarRemessaPagamento : ActBancos
	{
		private BrabevexUserObject componBordero;
		private BrabevexNum componSequencial;
		private BrabevexText componCaminho;

		public ActGerarRemessaPagamento(BrabevexThreadContext thread) : base(thread, "1966", "Gerar Arquivo de Remessa de Pagamento Eletrônico", "Gerar") { }

		protected override void Campos()
		{
			componBordero = TelaBancos.Documento(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Bordero", "Borderô", true);
			componSequencial = TelaBancos.Campo<BrabevexNum>(componBrabevexFrm, cpoBrabevexRoot, "Sequencial", "Sequencial do Arquivo", true, "BrabevexNatural", "v,6", 80);
			componSequencial.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(delegate { return 1; });
			componCaminho = TelaBancos.Campo<BrabevexText>(componBrabevexFrm, cpoBrabevexRoot, "Caminho", "Pasta do Arquivo (vazia: a do banco)", false, "BrabevexString", "v,250", 500);
		}
	}
}
