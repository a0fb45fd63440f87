/*
 * Sets up the GrupoServicos search with filters on Estrutura and Descricao and three text columns,
 * paired through Concluir with FrmGrupoServicos and "1617".
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Busca dos grupos de serviços (frm:1617): pela estrutura e descrição.</summary>
	public class SelGrupoServicos : SelCadastroCarvao
	{
		public SelGrupoServicos(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Grupos de Serviços")
		{
			Filtro("Estrutura", "Estrutura", 150, "BrabevexString", "v,40");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Estrutura", "Estrutura", 20, true, "BrabevexString", "v,40");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// The D/T column reads DetalheTotalizador, the third text field FrmGrupoServicos
			// declares; it gets a column but no filter.
			Coluna(new BrabevexTextColumn(), "DetalheTotalizador", "D/T", 1, true, "BrabevexString", "v,1");
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmGrupoServicos", "1617", "GrupoServicos", "PelsaZa.SGE.Entidade.GrupoServicos");
		}
	}
}
