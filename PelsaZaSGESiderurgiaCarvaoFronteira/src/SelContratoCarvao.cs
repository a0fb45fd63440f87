/*
 * Sets up the search of charcoal contracts on the SelCadastroCarvao base: one filter and one
 * visible text column, both on Numero as a BrabevexWord, then Concluir with FrmContratoCarvao,
 * code 1768 and the ContratoCarvao entity.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca dos contratos de carvão (frm:1768): pelo número.</summary>
	public class SelContratoCarvao : SelCadastroCarvao
	{
		public SelContratoCarvao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Contratos de Carvão")
		{
			Filtro("Numero", "Número", 100, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Numero", "Número", 10, true, "BrabevexWord", "v,10");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmContratoCarvao", "1768", "ContratoCarvao", "PelsaZa.SGE.Siderurgia.Entidade.ContratoCarvao");
		}
	}
}
