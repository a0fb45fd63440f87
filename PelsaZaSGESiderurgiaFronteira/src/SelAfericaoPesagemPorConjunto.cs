/*
 * Sets up the search for per-set weighing checks, filtered by the checked ticket. The constructor
 * declares the filter, the columns and the entry form, in that order, on the base class.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Busca das aferições de pesagem por conjunto (frm:5544): pelo ticket (a ação das saídas a abre com o ticket filtrado).</summary>
	public class SelAfericaoPesagemPorConjunto : SelCadastroCarvao
	{
		public SelAfericaoPesagemPorConjunto(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Aferições de Pesagem por Conjunto")
		{
			// The ticket filter is picked through the TicketPA search (SelTicketPA, with
			// FrmTicketPA and 2118), so only product tickets can be entered here.
			FiltroObjeto("TicketAferido", "Ticket", "BrabevexWord", "v,10", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "FrmTicketPA", "2118");
			// The same TicketAferido property is also listed as a ticket column in the results.
			Objeto("TicketAferido", "Ticket", "PelsaZa.SGE.Siderurgia.Entidade", "TicketPA");
			Coluna(new BrabevexDateColumn(), "DataAfericao", "Data", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexNumColumn(), "PesoAferido", "Peso aferido", 9, true, "BrabevexInteger", "");
			Coluna(new BrabevexTextColumn(), "Observacao", "Observação", 60, true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Siderurgia.Fronteira", "FrmAfericaoPesagemPorConjunto", "5544", "AfericaoPesagemPorConjunto",
				"PelsaZa.SGE.Siderurgia.Entidade.AfericaoPesagemPorConjunto");
		}
	}
}
