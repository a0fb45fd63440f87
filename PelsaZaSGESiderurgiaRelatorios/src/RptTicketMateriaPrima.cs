using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.Siderurgia.Relatorios
{
	/// <summary>Ticket de matéria-prima (frm:2115, the "Emitir Ticket" action of the raw material ticket screens, which hand over the ticket as Numero); computed by RptTicketMateriaPrimaSv.</summary>
	public class RptTicketMateriaPrima : RptBancos
	{
		public RptTicketMateriaPrima(BrabevexThreadContext thread) : base(thread, "2115", "Ticket de Matéria-Prima") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Numero", "Ticket", true, "PelsaZa.SGE.Siderurgia.Entidade.TicketMP",
				new BrabevexProviderInfo("", "FrmTicketMP", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketMP", "", "Ticket"), "BrabevexInteger", "v,9");
		}
	}
}
