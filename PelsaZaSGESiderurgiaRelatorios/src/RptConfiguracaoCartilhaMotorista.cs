using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using PelsaZa.SGE.Financeiro.Bancos.Relatorio;

namespace PelsaZa.SGE.Siderurgia.Relatorios
{
	/// <summary>Cartilha do motorista (frm:3243, the "Imprimir Cartilha" action of FrmMotorista, which hands over the driver as AutoId); computed by RptConfiguracaoCartilhaMotoristaSv.</summary>
	public class RptConfiguracaoCartilhaMotorista : RptBancos
	{
		public RptConfiguracaoCartilhaMotorista(BrabevexThreadContext thread) : base(thread, "3243", "Cartilha para Motorista") { }

		protected override void Campos()
		{
			TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "AutoId", "Motorista", true, "PelsaZa.SGE.Entidade.Motorista",
				new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "Motorista"), "BrabevexInteger", "v,9");
		}
	}
}
