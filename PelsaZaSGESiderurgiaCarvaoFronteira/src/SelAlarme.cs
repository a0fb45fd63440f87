/*
 * Sets up a search of alarm records: a ticket filter that can be typed or picked through
 * SelTicket, a Motivo text filter, and grid columns for the ticket, reason, time, and measured and
 * expected values, with FrmAlarme as the entry screen.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca dos alarmes de pesagem dos tickets (frm:1762): pelo ticket e pelo motivo.</summary>
	public class SelAlarme : SelCadastroCarvao
	{
		public SelAlarme(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Alarmes")
		{
			FiltroObjeto("ValeAlarmado", "Ticket", "BrabevexWord", "v,10", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "FrmTicket", "1748");
			Filtro("Motivo", "Motivo", 60, "BrabevexString", "v,2");
			Objeto("ValeAlarmado", "Ticket", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket");
			Coluna(new BrabevexTextColumn(), "Motivo", "Motivo", 2, true, "BrabevexString", "v,2");
			Coluna(new BrabevexDateTimeColumn(), "DataHora", "Data e hora", 16, true, "BrabevexDateTime", "");
			Coluna(new BrabevexNumColumn(), "ValorMedido", "Medido", 12, true, "BrabevexNumber", "v,12,3");
			Coluna(new BrabevexNumColumn(), "ValorEsperado", "Esperado", 12, true, "BrabevexNumber", "v,12,3");
			// Must stay last, because it places the search and clear buttons after the two filters
			// and ties the grid to the entry screen.
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmAlarme", "1762", "Alarme", "PelsaZa.SGE.Siderurgia.Entidade.Alarme");
		}
	}
}
