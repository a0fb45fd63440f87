using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.Siderurgia.Relatorios
{
	/// <summary>Ticket de produto acabado (frm:2124, the "Emitir Ticket" action of the finished product ticket screens, which hand over the ticket as Numero); computed by RptTicketProdutoAcabadoSv.</summary>
	public class RptTicketProdutoAcabado : RptBancos
	{
		public RptTicketProdutoAcabado(BrabevexThreadContext thread) : base(thread, "2124", "Ticket de Produto Acabado") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Numero", "Ticket", true, "PelsaZa.SGE.Siderurgia.Entidade.TicketPA",
				new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "Ticket"), "BrabevexInteger", "v,9");
		}
	}
}
