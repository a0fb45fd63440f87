/*
 * Defines the edit form for one transport waypoint. The constructor lets a PainelCampos build the
 * visible fields inside a suspended layout, then sizes and skins the form, and only after that
 * calls ConfigureComponentHandler. That method adds a hidden key and a hidden link to the owning
 * outbound note, creates three text fields through the panel, and registers the key, description
 * line, search target and entity with componBrabevexFrm.
 */
using System;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Ponto de passagem do transporte do CT-e (grade "Pontos de Passagem" da nota de saída, frm:4056); salvo com a nota.</summary>
	public class FrmPontoPassagemTransporte : FrmBrabevexDetailEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private readonly PainelCampos painel;

		public FrmPontoPassagemTransporte(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			SuspendLayout();
			// The panel gets the form, its tip, componBrabevexFrm and the shared image list; the
			// fields are requested from it later through Campo.
			painel = new PainelCampos(this, brabevexTip, componBrabevexFrm, thread.Presentation.ImageList);
			Name = "FrmPontoPassagemTransporte";
			Text = "Ponto de Passagem";
			ShowInTaskbar = false;
			ResumeLayout(false);
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		private void ConfigureComponentHandler()
		{
			BrabevexAutoNum autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
			// Hidden and required: the CTe value points at the owning NotaFiscalSaida and is never
			// typed here.
			BrabevexUserObject nota = new BrabevexUserObject { Name = "CTe", SourceName = "CTe", Container = componBrabevexFrm, Required = true, Visible = false };
			nota.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			nota.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalSaida", "", "");
			// The first argument runs 0, 1, 2 in field order; only the passage code is required,
			// and each client provider is replaced right after Campo returns.
			BrabevexText cCodigoPassagem = painel.Campo<BrabevexText>(0, "CodigoPassagem", "Código da Passagem", 120, true);
			cCodigoPassagem.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			BrabevexText cCodigoDestino = painel.Campo<BrabevexText>(1, "CodigoDestino", "Código do Destino", 120, false);
			cCodigoDestino.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			BrabevexText cCodigoRotaEntrega = painel.Campo<BrabevexText>(2, "CodigoRotaEntrega", "Código da Rota de Entrega", 80, false);
			cCodigoRotaEntrega.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = cCodigoPassagem;
			componBrabevexFrm.PKCompons[0] = autoId;
			// Searching from this form opens the outbound-note selector frm:3810, not a selector
			// of its own.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalSaida", "", "frm:3810", "");
			componBrabevexFrm.SetComplInfo("4056", FORM_VERSION, "Ponto de Passagem", "PelsaZa.SGE.Entidade.PontoPassagemTransporte", false);
			SetFormHandlers();
		}
	}
}
