/*
 * Declares an entry form with four date fields, then finishes it with Concluir, which names
 * SelCronogramaMedicao as its search and CronogramaMedicao as its entity type.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Cadastro do cronograma de medições (a Data de Medição de ActAlterarDataMedicao o abre; SelCronogramaMedicao o lista).</summary>
	public class FrmCronogramaMedicao : FrmCadastroCarvao
	{
		public FrmCronogramaMedicao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Cronograma de Medição")
		{
			// Only the start and end components are kept because Concluir takes them as its
			// trailing arguments; the third argument is true for these two Campo calls only.
			BrabevexDate inicio = Campo<BrabevexDate>("DataInicio", "Início", true, "BrabevexDate", "");
			BrabevexDate fim = Campo<BrabevexDate>("DataFim", "Fim", true, "BrabevexDate", "");
			Campo<BrabevexDate>("DataLimiteFechamento", "Limite de Fechamento", false, "BrabevexDate", "");
			Campo<BrabevexDate>("DataVencimentoCliente", "Vencimento do Cliente", false, "BrabevexDate", "");
			// SelCronogramaMedicao's Concluir names this form back, with the same "0" and entity
			// type.
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelCronogramaMedicao", "0", "CronogramaMedicao",
				"PelsaZa.SGE.Servicos.CtrlServicos.Entidade.CronogramaMedicao", inicio, fim);
		}
	}
}
