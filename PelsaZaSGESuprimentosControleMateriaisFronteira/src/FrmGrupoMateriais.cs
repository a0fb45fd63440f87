/*
 * Sets up the material group screen, with a required structure and description. An optional parent
 * group makes the groups a tree. SPED item type and approximate tax fields complete it, and
 * Concluir binds it to GrupoMateriais under form id 1046.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Cadastro dos grupos de materiais (frm:1046; o grupo do material e os filtros de grupo dos relatórios o buscam), em árvore pelo grupo pai.</summary>
	public class FrmGrupoMateriais : FrmCadastroCarvao
	{
		public FrmGrupoMateriais(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Grupo de Materiais")
		{
			BrabevexText estrutura = Campo<BrabevexText>("Estrutura", "Estrutura", true, "BrabevexString", "v,40");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,120");
			// The parent lookup reopens this same form and selection (id 1046), so a group picks
			// another record of its own entity as parent.
			Objeto("GrupoPai", "Grupo Pai", false, "BrabevexString", "v,40", "PelsaZa.SGE.Entidade", "GrupoMateriais",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "FrmGrupoMateriais", "1046");
			Campo<BrabevexText>("TipoItem", "Tipo do Item (SPED)", false, "BrabevexString", "v,2");
			Campo<BrabevexPercent>("PercentualAproximadoTributos", "% Aproximado de Tributos", false, "BrabevexPercent", "");
			Campo<BrabevexNum>("ValorAproximadoTributos", "Valor Aproximado de Tributos", false, "BrabevexNumber", "v,15,2");
			// Structure and description, both required, are the two components passed to Concluir.
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "1046", "GrupoMateriais", "PelsaZa.SGE.Entidade.GrupoMateriais", estrutura, descricao);
		}
	}
}
