using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// Documento de baixa (liquidação) de títulos a receber (frm:550; 110/111's "Documento de Liquidação" and 221 open it): number, receipt type,
	/// receiving agent and dates. Its receipts are entered in FrmRecebimento; its total is what they received (FrmDocumentoBaixaSv).
	/// </summary>
	public class FrmDocumentoBaixa : FrmCadastroCarvao
	{
		public FrmDocumentoBaixa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Documento de Liquidação")
		{
			BrabevexText numero = Campo<BrabevexText>("NumeroDocumento", "Número do Documento", true, "BrabevexWord", "v,20");
			Objeto("TipoRecebimentoBaixa", "Tipo de Recebimento", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "TipoRecebimento",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelTipoRecebimento", "FrmTipoRecebimento", "0");
			Objeto("AgenteRecebedorBaixa", "Agente Recebedor", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AgenteRecebedor",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "FrmAgenteRecebedor", "485");
			Campo<BrabevexDate>("DataDocumento", "Data do Documento", false, "BrabevexDate", "");
			BrabevexDate recebimento = Campo<BrabevexDate>("DataRecebimento", "Data do Recebimento", true, "BrabevexDate", "");
			Campo<BrabevexDate>("DataCredito", "Data do Crédito", true, "BrabevexDate", "");
			Campo<BrabevexNum>("ValorTotal", "Valor Total Recebido", false, "BrabevexCurrency", "").Enabled = false;
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexString", "v,120");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelDocumentoBaixa", "550", "DocumentoBaixa", "PelsaZa.SGE.Entidade.DocumentoBaixa", numero, recebimento);
		}
	}
}
