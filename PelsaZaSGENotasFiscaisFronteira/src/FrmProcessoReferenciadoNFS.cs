/*
 * Builds the entry screen for one process referenced by an output invoice, form 5576. The
 * constructor creates the PainelCampos before ConfigureComponentHandler, which lays the visible
 * fields out through it. That method defines a hidden auto-numbered key and a hidden required
 * invoice link whose server type is NotaFiscalSaida. It adds a required process number and a
 * required origin list, then hands the key, the description field and the invoice search to
 * componBrabevexFrm.
 */
using System;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Processo referenciado pela nota de saída (registro C111; grade "Processos Referenciados", frm:5576); salvo com a nota.</summary>
	public class FrmProcessoReferenciadoNFS : FrmBrabevexDetailEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private readonly PainelCampos painel;

		public FrmProcessoReferenciadoNFS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Layout is held while the panel is added; ResumeLayout(false) does not force a layout
			// pass, and the size and skin from the presentation context are applied after it.
			SuspendLayout();
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = "FrmProcessoReferenciadoNFS";
			Text = "Processo Referenciado";
			ShowInTaskbar = false;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			BrabevexUserObject nota = new BrabevexUserObject { Name = "NotaFiscal", SourceName = "NotaFiscal", Container = componBrabevexFrm, Required = true, Visible = false };
			nota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			nota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			BrabevexText cNumero = painel.Campo<BrabevexText>(0, "Numero", "Número do Processo", 250, true);
			cNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			// Bound to the OrigemProcessoReferenciado enumeration on the server; Custom, which
			// Lista sets to true, is cleared on the next line.
			BrabevexAppObject cOrigem = painel.Lista(1, "Origem", "Origem do Processo", true);
			cOrigem.Custom = false;
			cOrigem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			cOrigem.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "OrigemProcessoReferenciado", "", "");
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = cNumero;
			componBrabevexFrm.PKCompons[0] = autoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			componBrabevexFrm.SetComplInfo("5576", FORM_VERSION, "Processo Referenciado", "PelsaZa.SGE.Entidade.ProcessoReferenciadoNFS", false);
			SetFormHandlers();
		}
	}
}
