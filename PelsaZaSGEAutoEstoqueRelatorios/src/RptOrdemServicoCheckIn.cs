using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.AutoEstoque.Relatorios
{
	/// <summary>Ordem de serviço do check-in (frm:4302, the "Imprimir Ordem de Serviço" action of FrmCheckInVeiculoConcessionaria, which hands over the check-in as CheckIn); computed by RptOrdemServicoCheckInSv.</summary>
	public class RptOrdemServicoCheckIn : RptBancos
	{
		public RptOrdemServicoCheckIn(BrabevexThreadContext thread) : base(thread, "4302", "Ordem de Serviço do Check-In") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "CheckIn", "Check-In", true, "PelsaZa.SGE.AutoEstoque.Entidade.CheckInVeiculoConcessionaria",
				new BrabevexProviderInfo("", "FrmCheckInVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Fronteira", "SelCheckInVeiculoConcessionaria", "", "Check-In"), "BrabevexInteger", "v,9");
		}
	}
}
