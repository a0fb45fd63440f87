/*
 * Builds the entry form for one collection document attached to an outgoing invoice. The
 * constructor lays out the form and then calls ConfigureComponentHandler. That method registers a
 * hidden auto-numbered key, a hidden required link to the invoice entity, and three fields placed
 * by PainelCampos at positions 0 to 2. All of them share the container componBrabevexFrm, which is
 * given the form, key, description field, search provider and form code 5586 before
 * SetFormHandlers runs last.
 */
using System;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Documento de arrecadação referenciado pela nota de saída (grade "DAEs Referenciados", frm:5586); salvo com a nota.</summary>
	public class FrmDocumentoArrecadacaoNFS : FrmBrabevexDetailEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private readonly PainelCampos painel;

		public FrmDocumentoArrecadacaoNFS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			SuspendLayout();
			// PainelCampos must exist before ConfigureComponentHandler, which creates every
			// visible field through it; since it is readonly, it can only be set here.
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = "FrmDocumentoArrecadacaoNFS";
			Text = "Documento de Arrecadação";
			ShowInTaskbar = false;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			// Hidden, required key with no control on screen; it becomes PKCompons[0] below, while
			// the document number becomes the description line.
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			BrabevexUserObject nota = new BrabevexUserObject { Name = "NotaFiscal", SourceName = "NotaFiscal", Container = componBrabevexFrm, Required = true, Visible = false };
			nota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			nota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			BrabevexText cNumeroDocumento = painel.Campo<BrabevexText>(0, "NumeroDocumento", "Número do Documento", 250, true);
			cNumeroDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			BrabevexNum cValor = painel.Numero(1, "Valor", "Valor");
			cValor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			BrabevexDate cDataVencimento = painel.Campo<BrabevexDate>(2, "DataVencimento", "Data de Vencimento", 80, false);
			cDataVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = cNumeroDocumento;
			componBrabevexFrm.PKCompons[0] = autoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			componBrabevexFrm.SetComplInfo("5586", FORM_VERSION, "Documento de Arrecadação", "PelsaZa.SGE.Entidade.DocumentoArrecadacaoNFS", false);
			// Called only after every component, key and provider has been assigned to
			// componBrabevexFrm.
			SetFormHandlers();
		}
	}
}
