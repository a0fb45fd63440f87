using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios
{
	/// <summary>Impressão do ticket de carvão (frm:1884, the "Imprimir" action of the charcoal ticket screens, which hand over the ticket); computed by RptTicketSv.</summary>
	public class RptTicket : RptBancos
	{
		public RptTicket(BrabevexThreadContext thread) : base(thread, "1884", "Impressão do Ticket") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Ticket", "Ticket", true, "PelsaZa.SGE.Siderurgia.Entidade.Ticket",
				new BrabevexProviderInfo("", "FrmTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "Ticket"), "BrabevexInteger", "v,9");
		}
	}
}
