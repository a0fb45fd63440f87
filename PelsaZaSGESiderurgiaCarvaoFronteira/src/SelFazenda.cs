/*
 * Sets up the farm search on the SelCadastroCarvao base: a 300-wide filter and a visible text
 * column on Nome as a BrabevexString, then Concluir with FrmFazenda, code 1787 and the Fazenda
 * entity.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca das fazendas (frm:1787): pelo nome.</summary>
	public class SelFazenda : SelCadastroCarvao
	{
		public SelFazenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Fazendas")
		{
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmFazenda", "1787", "Fazenda", "PelsaZa.SGE.Siderurgia.Entidade.Fazenda");
		}
	}
}
