/*
 * Builds the search for results periods: one description filter, the code shown, and description,
 * start and end columns, then ties it to FrmPeriodoApuracao and the PeriodoApuracao entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira
{
	/// <summary>Busca dos períodos de apuração de resultados (frm:2396; o campo Período de ActProcessarPreLancamentos a abre): por descrição.</summary>
	public class SelPeriodoApuracao : SelCadastroCarvao
	{
		public SelPeriodoApuracao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Períodos de Apuração")
		{
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// The dates appear only as columns and not as filters, so periods can be narrowed by
			// description alone.
			Coluna(new BrabevexDateColumn(), "DataInicio", "Data Inicial", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexDateColumn(), "DataFim", "Data Final", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "FrmPeriodoApuracao", "2396", "PeriodoApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade.PeriodoApuracao");
		}
	}
}
