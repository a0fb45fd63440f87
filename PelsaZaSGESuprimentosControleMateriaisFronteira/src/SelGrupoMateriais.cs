/*
 * Sets up the search over material groups: Estrutura and Descrição filters, grid columns for the
 * same two fields, and finally Concluir, which names the form FrmGrupoMateriais (1046) and the
 * entity GrupoMateriais.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca dos grupos de materiais (frm:1046): pela estrutura e descrição.</summary>
	public class SelGrupoMateriais : SelCadastroCarvao
	{
		public SelGrupoMateriais(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Grupos de Materiais")
		{
			Filtro("Estrutura", "Estrutura", 150, "BrabevexString", "v,40");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,120");
			Coluna(new BrabevexTextColumn(), "Estrutura", "Estrutura", 20, true, "BrabevexString", "v,40");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,120");
			// The filter and the column for each field carry the same type and spec string. Keep
			// them in step when a field's size changes.
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmGrupoMateriais", "1046", "GrupoMateriais", "PelsaZa.SGE.Entidade.GrupoMateriais");
		}
	}
}
