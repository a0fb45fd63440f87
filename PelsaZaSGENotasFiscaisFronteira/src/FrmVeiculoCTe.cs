using System;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Veículo que presta o transporte do CT-e (grade "Veículos" da nota de saída, frm:4062); salvo com a nota.</summary>
	public class FrmVeiculoCTe : FrmBrabevexDetailEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private readonly PainelCampos painel;

		public FrmVeiculoCTe(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			SuspendLayout();
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = "FrmVeiculoCTe";
			Text = "Veículo do Transporte";
			ShowInTaskbar = false;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			BrabevexUserObject nota = new BrabevexUserObject { Name = "CTe", SourceName = "CTe", Container = componBrabevexFrm, Required = true, Visible = false };
			nota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			nota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// Objeto builds a label, code box, search button and description. MaxLength 10 gives a
			// box width of Max(40, Min(80, 9 × 10)) = 80, and the button and description sit at x
			// 312 and 344 on y 6.
			BrabevexUserObject cVeiculoAssociado = painel.Objeto(0, "VeiculoAssociado", "Veículo", 10, true, true);
			cVeiculoAssociado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			cVeiculoAssociado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Veiculo", "", "");
			// Search uses SelVeiculo and expansion uses FrmVeiculo, both under frm:2109.
			cVeiculoAssociado.SearchProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "SelVeiculo", "", "frm:2109", "Veículo");
			cVeiculoAssociado.ExpandProvider = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "Veículo");
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = cVeiculoAssociado;
			componBrabevexFrm.PKCompons[0] = autoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			componBrabevexFrm.SetComplInfo("4062", FORM_VERSION, "Veículo do Transporte", "PelsaZa.SGE.Entidade.VeiculoCTe", false);
			// Runs last, once the field and the container are configured.
			SetFormHandlers();
		}
	}
}
