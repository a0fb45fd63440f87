/*
 * Sets up a search of charcoal classes with a 100-wide code filter and a 300-wide description
 * filter, two matching text columns, and FrmClasseCarvao as the entry screen.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca das classes de carvão (frm:1736): por código e descrição.</summary>
	public class SelClasseCarvao : SelCadastroCarvao
	{
		public SelClasseCarvao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Classes de Carvão")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			// Starts at x = 120, since the code filter moved x from 10 by 100 + 10.
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmClasseCarvao", "1736", "ClasseCarvao", "PelsaZa.SGE.Entidade.ClasseCarvao");
		}
	}
}
