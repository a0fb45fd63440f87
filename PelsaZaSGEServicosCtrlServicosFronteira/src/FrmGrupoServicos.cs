/*
 * Declares the GrupoServicos entry form: two text fields kept for Concluir, a third text field,
 * and a GrupoPai lookup that points back at this same form and search.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Cadastro dos grupos de serviços (frm:1617; o grupo do serviço padronizado o busca), em árvore pelo grupo pai.</summary>
	public class FrmGrupoServicos : FrmCadastroCarvao
	{
		public FrmGrupoServicos(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Grupo de Serviços")
		{
			BrabevexText estrutura = Campo<BrabevexText>("Estrutura", "Estrutura", true, "BrabevexString", "v,40");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("DetalheTotalizador", "Detalhe (D) ou Totalizador (T)", false, "BrabevexString", "v,1");
			// The lookup passes SelGrupoServicos, FrmGrupoServicos and "1617", the same values
			// this form's own Concluir uses, so the parent lookup reuses this form and its search;
			// its component is not kept.
			Objeto("GrupoPai", "Grupo Pai", false, "BrabevexString", "v,40", "PelsaZa.SGE.Entidade", "GrupoServicos",
				"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelGrupoServicos", "FrmGrupoServicos", "1617");
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelGrupoServicos", "1617", "GrupoServicos", "PelsaZa.SGE.Entidade.GrupoServicos", estrutura, descricao);
		}
	}
}
