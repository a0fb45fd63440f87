/*
 * Sets up the search of environmental guides on the SelCadastroCarvao base: Numero is filtered and
 * shown in a numeric column as a BrabevexNatural, then Concluir passes FrmGuiaAmbiental, code 1744
 * and the GuiaAmbiental entity.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca das guias ambientais (frm:1744): pelo número.</summary>
	public class SelGuiaAmbiental : SelCadastroCarvao
	{
		public SelGuiaAmbiental(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Guias Ambientais")
		{
			Filtro("Numero", "Número", 100, "BrabevexNatural", "v,9");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexNatural", "v,9");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmGuiaAmbiental", "1744", "GuiaAmbiental", "PelsaZa.SGE.Siderurgia.Entidade.GuiaAmbiental");
		}
	}
}
