/*
 * Declares the search list for analyses. It sets one filter by corrida, then the listed columns,
 * then Concluir, which pairs it with FrmAnaliseQuimica under the shared 2148 code.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira
{
	/// <summary>Busca das análises químicas (frm:2148): pela corrida.</summary>
	public class SelAnaliseQuimica : SelCadastroCarvao
	{
		public SelAnaliseQuimica(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Análises Químicas")
		{
			// The corrida filter names the Corrida entity plus its own search screen, form and
			// code, as the analysis form does.
			FiltroObjeto("CorridaAnalise", "Corrida", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Corrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelCorrida", "FrmCorrida", "1926");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexTextColumn(), "Hora", "Hora", 8, true, "BrabevexTime", "");
			// Corrida is listed as an object column resolved to the Corrida entity, unlike the
			// plain date and text columns.
			Objeto("CorridaAnalise", "Corrida", "PelsaZa.SGE.Entidade", "Corrida");
			Coluna(new BrabevexTextColumn(), "Observacao", "Observação", 60, true, "BrabevexText", "");
			Concluir("PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira", "FrmAnaliseQuimica", "2148", "AnaliseQuimica", "PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica");
		}
	}
}
