using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Relatorio
{
	/// <summary>Ticket do apontamento (frm:3979, the "EmiteApontamento" action of FrmApontamentoDeControle, which hands over the entry as Apontamento); computed by RptTicketCombustivelSv.</summary>
	public class RptTicketCombustivel : RptBancos
	{
		public RptTicketCombustivel(BrabevexThreadContext thread) : base(thread, "3979", "Ticket de Apontamento") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "Apontamento", "Apontamento", true, "PelsaZa.SGE.Entidade.ApontamentoDeControle",
				new BrabevexProviderInfo("", "FrmApontamentoDeControle", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelApontamentoDeControle", "", "Apontamento"), "BrabevexInteger", "v,9");
		}
	}
}
