/*
 * Collects document type, payment condition and receiving agent, suggests them from the calling
 * invoice and its client, and asks the server to create the receivables. The EVENTO entry in
 * Thread.CustomValue links the invoice's save to this action. Prepare uses it to decide whether
 * the invoice field is required. Processar uses it to finish the caller's save, then removes it
 * and refreshes the invoice field before generating and closing. Without the entry, only the
 * generation runs, for the typed invoice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Event;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// Receivables of an output invoice (frm:1770). Opened by the invoice's save (136) with the save's event in
	/// Thread.CustomValue["FrmNotaFiscalSaida*TELOSOBJECT_EVENT_TYPE"]: Processar saves the invoice, then creates its documents to receive
	/// (one per instalment of the payment condition); once saved the key is removed, so the caller goes on to print or emit it. Typed alone it
	/// recreates the receivables of a saved invoice.
	/// </summary>
	public class ActGerarCompromissosReceberNFS : ActNotaFiscalSaidaBase
	{
		private const string FORM_VERSION = "1";
		/// <summary>
		/// Public so that the opener writes the pending save event under exactly this key.
		/// </summary>
		public const string EVENTO = "FrmNotaFiscalSaida*TELOSOBJECT_EVENT_TYPE";
		private BrabevexUserObject componTipoDocumento;
		private BrabevexUserObject componCondicaoPagamento;
		private BrabevexUserObject componAgenteRecebedor;

		public ActGerarCompromissosReceberNFS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Gerar Documentos a Receber da Nota Fiscal de Saída")
		{
			componTipoDocumento = painel.Objeto(1, "TipoDocumento", "Tipo de Documento", 3, true, true);
			componTipoDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			componTipoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			componTipoDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo de Documento");
			componCondicaoPagamento = painel.Objeto(2, "CondicaoPagamento", "Condição de Pagamento", 10, true, true);
			componCondicaoPagamento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,60", "");
			componCondicaoPagamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CondicaoPagamento", "", "");
			componCondicaoPagamento.SearchProvider = new BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "", "frm:257", "Condição Pagamento");
			componAgenteRecebedor = painel.Objeto(3, "AgenteRecebedor", "Agente Recebedor", 10, false, true);
			componAgenteRecebedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componAgenteRecebedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componAgenteRecebedor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "");
			componAgenteRecebedor.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteRecebedor", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "Agente Recebedor");
			Concluir("1770", FORM_VERSION);
		}

		/// <summary>From the calling invoice: its payment condition and document type (meio de pagamento; else its client's) and the client's receiving agent.</summary>
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			// a new invoice has its key only once Processar saved it
			componNotaFiscalSaida.Required = !Thread.CustomValue.ContainsKey(EVENTO);
			// A caller without ClienteNota gets no suggestions at all.
			if (Chamador == null || !Chamador.Compons.ContainsKey("ClienteNota"))
				return;
			Sugerir(componCondicaoPagamento, Convert.ToString(((BrabevexEditableComponent)Chamador.Compons["CondicaoPagamentoNota"]).EKValue));
			if (Chamador.Compons.ContainsKey("MeioPagamentoNota"))
				Sugerir(componTipoDocumento, Convert.ToString(((BrabevexEditableComponent)Chamador.Compons["MeioPagamentoNota"]).EKValue));
			int cliente = Utilidades.ObterValorCampoInteiro(Chamador, "ClienteNota");
			// Zero or less means the invoice has no client yet, so no defaults are asked for.
			if (cliente <= 0)
				return;
			BrabevexHashTable pars = new BrabevexHashTable(1);
			pars["idCliente"] = cliente;
			// For example, "12;7" splits into ["12","7"]: type 12 is suggested only if no meio de
			// pagamento filled the field, while agent 7 is always suggested. "12" alone leaves the
			// agent untouched. An empty result gives [""], which Sugerir ignores.
			string[] padroes = Convert.ToString(Resultado(Operacao("ObterPadroesCliente", pars))).Split(';');
			if (Utilidades.CampoNulo(componTipoDocumento))
				Sugerir(componTipoDocumento, padroes[0]);
			if (padroes.Length > 1)
				Sugerir(componAgenteRecebedor, padroes[1]);
		}

		/// <summary>
		/// An empty key leaves the field as it is. A key the field rejects clears it instead of
		/// raising an error, so a stale default never blocks the form.
		/// </summary>
		private static void Sugerir(BrabevexUserObject campo, string chave)
		{
			try
			{
				if (!string.IsNullOrEmpty(chave))
					campo.Validate(chave);
			}
			catch
			{
				campo.Clear();
			}
		}

		protected override void Processar()
		{
			BrabevexEntryForm nota = Chamador as BrabevexEntryForm;
			// Only an entry-form caller with the key still pending is saved here.
			if (nota != null && Thread.CustomValue.ContainsKey(EVENTO))
			{
				// The server save comes first and the key is removed only afterwards. If the save
				// throws, the key stays and a retry saves again.
				nota.SaveObjectOnServer();
				nota.SaveObjectPos((TELOSOBJECT_EVENT_TYPE)Thread.CustomValue[EVENTO]);
				Thread.CustomValue.Remove(EVENTO);
				// Run after the save so that the new invoice's AutoId fills the field that
				// NotaFiscal reads next.
				MostrarNotaChamador();
			}
			BrabevexHashTable pars = new BrabevexHashTable(4);
			pars["idNota"] = NotaFiscal;
			pars["idTipoDocumento"] = Utilidades.ObterValorCampoInteiro(componTipoDocumento);
			pars["idCondicaoPagamento"] = Utilidades.ObterValorCampoInteiro(componCondicaoPagamento);
			pars["idAgenteRecebedor"] = Utilidades.ObterValorCampoInteiro(componAgenteRecebedor);
			string documentos = Convert.ToString(Resultado(Operacao("GerarCompromissos", pars)));
			MessageBox.Show(this, "Documentos a receber gerados:" + Environment.NewLine + documentos, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Closes only when opened from an invoice screen; opened alone, the form stays open
			// for another invoice.
			if (nota != null)
				componBrabevexFrm.CloseHandler(null, null);
		}
	}
}
