/*
 * Defines the lookup for financial natures: it filters by structure or description and shows the
 * reduced code, structure, description and credit/debit type.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca das naturezas financeiras (frm:1062): por estrutura e descrição.</summary>
	public class SelNatureza : SelCadastroCarvao
	{
		public SelNatureza(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Naturezas")
		{
			Filtro("Estrutura", "Estrutura", 200, "BrabevexString", "v,60");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,120");
			// The reduced code has the same type and mask ("BrabevexNatural", "V,6") as
			// ParNaturezas, where it is typed in, so keep the two in step.
			Coluna(new BrabevexNumColumn(), "CodigoReduzido", "Código Reduzido", 15, true, "BrabevexNatural", "V,6");
			Coluna(new BrabevexTextColumn(), "Estrutura", "Estrutura", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,120");
			// The type is a single-letter column with no filter.
			Coluna(new BrabevexTextColumn(), "Tipo", "Crédito ou Débito", 23, true, "BrabevexAlpha", "v,1");
			Concluir("PelsaZa.SGE.Fronteira", "FrmNatureza", "1062", "Natureza", "PelsaZa.SGE.Entidade.Natureza");
		}
	}
}
