using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.Siderurgia.Producao.Relatorio
{
	/// <summary>Ticket de entrada da pesagem de corrida (frm:2446, the "Gerar Ticket de Entrada" action of FrmPesagemCorrida, which hands over the weighing as AutoId); computed by RptPesagemCorridaEntradaSv.</summary>
	public class RptPesagemCorridaEntrada : RptBancos
	{
		public RptPesagemCorridaEntrada(BrabevexThreadContext thread) : base(thread, "2446", "Ticket de Entrada da Pesagem") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "AutoId", "Pesagem", true, "PelsaZa.SGE.Entidade.PesagemCorrida",
				new BrabevexProviderInfo("", "FrmPesagemCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelPesagemCorrida", "", "Pesagem"), "BrabevexInteger", "v,9");
		}
	}
}
