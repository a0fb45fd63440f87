/*
 * Search form for furnace runs, numbered 1926. It shows the code, filters by furnace through
 * SelForno and FrmForno from form 1922, and lists the furnace and the date. A chosen row opens
 * FrmCorrida.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>Busca das corridas (frm:1926): pelo forno; lista o código, o forno e a data.</summary>
	public class SelCorrida : SelCadastroCarvao
	{
		public SelCorrida(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Corridas")
		{
			MostrarCodigo();
			// The Forno filter is an object filter, so the user picks the value through SelForno
			// rather than typing it.
			FiltroObjeto("Forno", "Forno", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Forno", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelForno", "FrmForno", "1922");
			Objeto("Forno", "Forno", "PelsaZa.SGE.Entidade", "Forno");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmCorrida", "1926", "Corrida", "PelsaZa.SGE.Entidade.Corrida");
		}
	}
}
