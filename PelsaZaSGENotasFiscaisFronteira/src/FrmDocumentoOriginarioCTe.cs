/*
 * Builds the entry form for one source document of a CT-e attached to an outgoing invoice. The
 * constructor lays out the form, and ConfigureComponentHandler registers a hidden auto-numbered
 * key, a hidden required link named CTe to the invoice entity, and eight fields placed through
 * PainelCampos at positions 0 to 7. All components share the container componBrabevexFrm. That
 * container then receives the form, key, description field, the invoice search provider and form
 * code 4060 before SetFormHandlers runs last.
 */
using System;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Documento originário da carga do CT-e (grade "Documentos Originários" da nota de saída, frm:4060); salvo com a nota.</summary>
	public class FrmDocumentoOriginarioCTe : FrmBrabevexDetailEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private readonly PainelCampos painel;

		public FrmDocumentoOriginarioCTe(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			SuspendLayout();
			// Created before ConfigureComponentHandler, which places every visible field through
			// this panel.
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = "FrmDocumentoOriginarioCTe";
			Text = "Documento Originário";
			ShowInTaskbar = false;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			// The name and SourceName are CTe, but the server type is NotaFiscalSaida; it is
			// hidden and required and has no position on the panel.
			BrabevexUserObject nota = new BrabevexUserObject { Name = "CTe", SourceName = "CTe", Container = componBrabevexFrm, Required = true, Visible = false };
			nota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			nota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			BrabevexText cNumero = painel.Campo<BrabevexText>(0, "Numero", "Número", 120, true);
			cNumero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			// A list rather than free text: its server provider is the TipoDocumentoOriginarioCTe
			// enumeration, so the document type is chosen from that type's values.
			BrabevexAppObject cTipoDocumentoOriginario = painel.Lista(1, "TipoDocumentoOriginario", "Tipo do Documento", true);
			cTipoDocumentoOriginario.Custom = false;
			cTipoDocumentoOriginario.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			cTipoDocumentoOriginario.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Enumeracoes", "TipoDocumentoOriginarioCTe", "", "");
			// Text fields pass a width and a flag: the flag is true for Numero and for the type
			// list, and false for the access key, Unidade and TipoMedida.
			BrabevexText cChaveAcessoNFe = painel.Campo<BrabevexText>(2, "ChaveAcessoNFe", "Chave de Acesso da NF-e", 330, false);
			cChaveAcessoNFe.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,44", "");
			// The three numeric fields at positions 3 to 5 take no width; the two values use the
			// currency primitive and the quantity uses BrabevexNumber with its own spec.
			BrabevexNum cValorTotalProdutos = painel.Numero(3, "ValorTotalProdutos", "Valor dos Produtos");
			cValorTotalProdutos.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			BrabevexNum cValorTotal = painel.Numero(4, "ValorTotal", "Valor Total");
			cValorTotal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			BrabevexNum cQuantidade = painel.Numero(5, "Quantidade", "Quantidade da Carga");
			cQuantidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");
			BrabevexText cUnidade = painel.Campo<BrabevexText>(6, "Unidade", "Unidade", 60, false);
			cUnidade.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			BrabevexText cTipoMedida = painel.Campo<BrabevexText>(7, "TipoMedida", "Tipo de Medida", 150, false);
			cTipoMedida.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,20", "");
			componBrabevexFrm.Form = this;
			// The number is the description line, while the hidden AutoId stays the key.
			componBrabevexFrm.DescLineCompons[0] = cNumero;
			componBrabevexFrm.PKCompons[0] = autoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			componBrabevexFrm.SetComplInfo("4060", FORM_VERSION, "Documento Originário", "PelsaZa.SGE.Entidade.DocumentoOriginarioCTe", false);
			SetFormHandlers();
		}
	}
}
