using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// Recebimento (frm:538; 110/111's "Recebimento" field opens it): what a write-off received of a receivable. On save FrmRecebimentoSv
	/// refuses a value the receivable cannot take and updates the receivable, the write-off's total and its bank documents.
	/// </summary>
	public class FrmRecebimento : FrmCadastroCarvao
	{
		public FrmRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Recebimento")
		{
			BrabevexUserObject documento = Objeto("DocumentoReceberRecebimento", "Documento a Receber", true, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade",
				"DocumentosReceber", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentosReceber", "FrmDocumentosReceber", "487");
			documento.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			documento.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			documento.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			BrabevexUserObject baixa = Objeto("DocumentoBaixaRecebimento", "Documento de Liquidação", true, "BrabevexNatural", "v,9", "PelsaZa.SGE.Entidade",
				"DocumentoBaixa", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentoBaixa", "FrmDocumentoBaixa", "550");
			Campo<BrabevexNum>("ValorRecebidoRecebimento", "Valor Recebido", true, "BrabevexCurrency", "");
			Campo<BrabevexNum>("ValorPrincRecebidoRecebimento", "Valor Principal Recebido", false, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelRecebimento", "538", "Recebimento", "PelsaZa.SGE.Entidade.Recebimento", documento, baixa);
		}
	}
}
