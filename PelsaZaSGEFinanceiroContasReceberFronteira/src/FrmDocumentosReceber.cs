/*
 * Builds the edit screen of one receivable document. Each Campo or Objeto call adds a field from
 * its source name, label, a boolean flag, primitive and format. Objeto calls also name the entity,
 * the search screen, the register screen and its frm number used to look the value up. The number
 * and series controls are kept in locals only so that Concluir, called last, receives them
 * together with the search SelDocumentosReceber and frm 487.
 */
using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// Documento a receber (frm:487; the receivable fields of 001, 034, 110, 111 and 175 open it): number, type, client, nature, dates and value.
	/// Its company, amount to receive and status are kept by FrmDocumentosReceberSv; what was received comes from its receipts (FrmRecebimento).
	/// </summary>
	public class FrmDocumentosReceber : FrmCadastroCarvao
	{
		public FrmDocumentosReceber(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Documento a Receber")
		{
			BrabevexText numero = Campo<BrabevexText>("NumeroDocumento", "Número do Documento", true, "BrabevexWord", "v,30");
			BrabevexText serie = Campo<BrabevexText>("Serie", "Série", false, "BrabevexWord", "v,3");
			Objeto("TipoDocumentoDocumento", "Tipo de Documento", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "TipoDocumento",
				"PelsaZa.SGE.Fronteira", "SelTipoDocumento", "FrmTipoDocumento", "235");
			BrabevexUserObject cliente = Objeto("ClienteDocumento", "Cliente", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Cliente",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "FrmCliente", "479");
			// Replaces the provider at index 1 of the client lookup with an integer primitive of
			// format v,6, the same primitive and format SelCliente uses for the client code.
			cliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			Objeto("AgenteComercialDocumento", "Agente Comercial", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AgenteComercial",
				"PelsaZa.SGE.Fronteira", "SelAgenteComercial", "FrmAgenteComercial", "495");
			// InserirBordero in ActBorderoSv writes the batch's agent into this field of every
			// document it puts in a batch, so the stored value can differ from what was typed
			// here.
			Objeto("FiltroAgenteRecebedor", "Agente Recebedor", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AgenteRecebedor",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "FrmAgenteRecebedor", "485");
			Objeto("NaturezaDocumentosReceber", "Natureza", true, "BrabevexNatural", "v,6", "PelsaZa.SGE.Entidade", "Natureza",
				"PelsaZa.SGE.Fronteira", "SelNatureza", "FrmNatureza", "1062");
			Campo<BrabevexDate>("DataEmissao", "Data de Emissão", true, "BrabevexDate", "");
			Campo<BrabevexDate>("DataVencimentoDocumento", "Vencimento", true, "BrabevexDate", "");
			Campo<BrabevexNum>("ValorDocumentoReceber", "Valor do Documento", true, "BrabevexCurrency", "");
			Campo<BrabevexNum>("Desconto", "Desconto", false, "BrabevexCurrency", "");
			// Both totals are shown but disabled, so they cannot be typed on this screen.
			Campo<BrabevexNum>("TotalaReceber", "Total a Receber", false, "BrabevexCurrency", "").Enabled = false;
			Campo<BrabevexNum>("TotalPrincipalRecebido", "Principal Recebido", false, "BrabevexCurrency", "").Enabled = false;
			Campo<BrabevexText>("ObsComplementar", "Observação", false, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentosReceber", "487", "DocumentosReceber", "PelsaZa.SGE.Entidade.DocumentosReceber", numero, serie);
		}
	}
}
