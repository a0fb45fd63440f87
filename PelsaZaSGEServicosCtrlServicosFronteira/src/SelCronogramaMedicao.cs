/*
 * Sets up a CronogramaMedicao search with two date filters and three date result columns, paired
 * through Concluir with FrmCronogramaMedicao.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Search of the measurement schedules (001 ActAlterarDataMedicao's Data de Medição opens it): by start and end date.</summary>
	public class SelCronogramaMedicao : SelCadastroCarvao
	{
		public SelCronogramaMedicao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Cronogramas de Medição")
		{
			// Each date filter gets its own new BrabevexDate, while SelGrupoServicos's text
			// filters pass no component.
			Filtro("DataInicio", "Início", 200, "BrabevexDate", "", new BrabevexDate());
			Filtro("DataFim", "Fim", 300, "BrabevexDate", "", new BrabevexDate());
			Coluna(new BrabevexDateColumn(), "DataInicio", "Início", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexDateColumn(), "DataFim", "Fim", 10, true, "BrabevexDate", "");
			// DataVencimentoCliente, which FrmCronogramaMedicao declares, is shown as a column but
			// offered as no filter.
			Coluna(new BrabevexDateColumn(), "DataVencimentoCliente", "Vencimento", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmCronogramaMedicao", "0", "CronogramaMedicao", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.CronogramaMedicao");
		}
	}
}
