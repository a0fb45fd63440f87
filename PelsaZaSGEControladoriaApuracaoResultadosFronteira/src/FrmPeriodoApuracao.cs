/*
 * Builds the results-period entry form from a description and start and end dates, all passed
 * true, and links it to SelPeriodoApuracao and the PeriodoApuracao entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	/// <summary>Cadastro dos períodos de apuração de resultados (frm:2396; o campo Período de ActProcessarPreLancamentos os busca).</summary>
	public class FrmPeriodoApuracao : FrmCadastroCarvao
	{
		public FrmPeriodoApuracao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Período de Apuração")
		{
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexDate>("DataInicio", "Data Inicial", true, "BrabevexDate", "");
			// The form does not compare the two dates; FrmPeriodoApuracaoSv refuses an end date
			// earlier than the start.
			Campo<BrabevexDate>("DataFim", "Data Final", true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelPeriodoApuracao", "2396", "Período de Apuração",
				"PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade.PeriodoApuracao", descricao);
		}
	}
}
