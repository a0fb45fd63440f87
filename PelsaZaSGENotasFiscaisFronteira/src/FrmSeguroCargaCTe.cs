using System;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Seguro da carga do CT-e (grade "Seguros da Carga" da nota de saída, frm:4064); salvo com a nota.</summary>
	public class FrmSeguroCargaCTe : FrmBrabevexDetailEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private readonly PainelCampos painel;

		public FrmSeguroCargaCTe(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			SuspendLayout();
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = "FrmSeguroCargaCTe";
			Text = "Seguro da Carga";
			ShowInTaskbar = false;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			// Hidden required key, registered below as PKCompons[0].
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			BrabevexUserObject nota = new BrabevexUserObject { Name = "CTe", SourceName = "CTe", Container = componBrabevexFrm, Required = true, Visible = false };
			nota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			nota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			BrabevexText cSeguradora = painel.Campo<BrabevexText>(0, "Seguradora", "Seguradora", 250, true);
			cSeguradora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");
			// Drop-down-only list 300 wide at y = 6 + 27 × 1 = 33, bound to the
			// ResponsavelSeguroCTe enumeration; Lista sets Custom to true and the next line clears
			// it.
			BrabevexAppObject cResponsavel = painel.Lista(1, "Responsavel", "Responsável pelo Seguro", true);
			cResponsavel.Custom = false;
			cResponsavel.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			cResponsavel.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "ResponsavelSeguroCTe", "", "");
			BrabevexText cApolice = painel.Campo<BrabevexText>(2, "Apolice", "Apólice", 150, false);
			cApolice.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = cSeguradora;
			componBrabevexFrm.PKCompons[0] = autoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			componBrabevexFrm.SetComplInfo("4064", FORM_VERSION, "Seguro da Carga", "PelsaZa.SGE.Entidade.SeguroCargaCTe", false);
			// Runs last, after all fields and container settings exist.
			SetFormHandlers();
		}
	}
}
