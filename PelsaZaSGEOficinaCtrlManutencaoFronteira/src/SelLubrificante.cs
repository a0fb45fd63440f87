/*
 * Configures the lubricant search through the SelCadastroCarvao helpers: code and description
 * filters, matching columns, and Concluir naming FrmLubrificante with id "3581" and the entity
 * Lubrificante.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca de lubrificantes (frm:3581; a grade de lubrificações de 092 a abre): por código e descrição.</summary>
	public class SelLubrificante : SelCadastroCarvao
	{
		public SelLubrificante(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Lubrificantes")
		{
			Filtro("Codigo", "Código", 200, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The code column keeps its filter's BrabevexWord type and format, while the
			// description uses BrabevexString.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmLubrificante", "3581", "Lubrificante", "PelsaZa.SGE.Entidade.Lubrificante");
		}
	}
}
