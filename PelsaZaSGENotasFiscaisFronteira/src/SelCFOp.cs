/*
 * Sets up the CFOP search on the SelCadastroCarvao base: filters on code and description, three
 * columns, then Concluir with FrmCFOp, code 1578 and the CFOp entity type.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca dos CFOPs (frm:1578): por código e descrição.</summary>
	public class SelCFOp : SelCadastroCarvao
	{
		public SelCFOp(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "CFOPs")
		{
			Filtro("Codigo", "Código", 80, "BrabevexWord", "v,5");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexWord", "v,5");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			// Tipo is shown as a column but has no filter.
			Coluna(new BrabevexTextColumn(), "Tipo", "Tipo", 3, true, "BrabevexWord", "V,1");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "1578", "CFOp", "PelsaZa.SGE.Entidade.CFOp");
		}
	}
}
