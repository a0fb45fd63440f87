/*
 * Declares the remittance-batch form through the FrmCadastroCarvao helpers. It has a required
 * number and date, optional lookups of the carteira and the receiving agent, and an optional
 * daily-interest amount; it has no company field.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Cadastro dos borderôs de remessa (frm:1666; o campo Borderô de ParBorderoRemessa o abre); a empresa é a corrente (FrmBorderoRemessaSv).</summary>
	public class FrmBorderoRemessa : FrmCadastroCarvao
	{
		public FrmBorderoRemessa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Borderô de Remessa")
		{
			BrabevexText numero = Campo<BrabevexText>("NumeroBordero", "Número", true, "BrabevexWord", "v,10");
			BrabevexDate data = Campo<BrabevexDate>("DataBordero", "Data", true, "BrabevexDate", "");
			// Opens FrmCarteira with 1711, the number FrmCarteira passes to Concluir. The agent
			// lookup below does the same with FrmAgenteRecebedor and 485.
			Objeto("CarteiraBordero", "Carteira", false, "BrabevexWord", "v,18", "PelsaZa.SGE.Entidade", "Carteira",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCarteira", "FrmCarteira", "1711");
			Objeto("AgenteRecebedor", "Agente Recebedor", false, "BrabevexWord", "v,30", "PelsaZa.SGE.Entidade", "AgenteRecebedor",
				"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "FrmAgenteRecebedor", "485");
			Campo<BrabevexNum>("JurosDiarios", "Juros Diários", false, "BrabevexCurrency", "");
			// The number and date are the only components kept in locals, and they are the two
			// passed to Concluir.
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelBorderoRemessa", "1666", "BorderoRemessa", "PelsaZa.SGE.Entidade.BorderoRemessa", numero, data);
		}
	}
}
