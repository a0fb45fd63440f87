/*
 * Declares the fiscal period screen: a code, start and end dates, an optional link to the previous
 * period, and two credit balances. It is closed by Concluir, which names SelPeriodoFiscal and the
 * number 0, and SelPeriodoFiscal uses the same number.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Cadastro dos períodos fiscais (os campos Período dos arquivos e apurações fiscais o abrem); a empresa é a corrente (FrmPeriodoFiscalSv).</summary>
	public class FrmPeriodoFiscal : FrmCadastroCarvao
	{
		public FrmPeriodoFiscal(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Período Fiscal")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			// ActProcessarPeriodoSv includes notes dated from DataInicio up to any time on the day
			// of DataFim.
			Campo<BrabevexDate>("DataInicio", "Início", true, "BrabevexDate", "");
			Campo<BrabevexDate>("DataFim", "Fim", true, "BrabevexDate", "");
			// ActProcessarPeriodoSv reads PeriodoAnterior and the two balances below. It pulls the
			// balances from a period's predecessor and writes new ones back when the period is
			// processed.
			Objeto("PeriodoAnterior", "Período Anterior", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "PeriodoFiscal",
				"PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelPeriodoFiscal", "FrmPeriodoFiscal", "0");
			Campo<BrabevexNum>("SaldoCredorICMS", "Saldo Credor ICMS", false, "BrabevexCurrency", "");
			Campo<BrabevexNum>("SaldoCredorIPI", "Saldo Credor IPI", false, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelPeriodoFiscal", "0", "PeriodoFiscal",
				"PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.PeriodoFiscal", codigo);
		}
	}
}
