/*
 * Search over SituacaoTributariaA records on the SelCadastroCarvao base. Code and description
 * filters are declared first, then the two columns, then Concluir with FrmSituacaoTributariaA and
 * 1570.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>Busca das origens da mercadoria (primeiro dígito do CST do ICMS) (frm:1570): por código e descrição.</summary>
	public class SelSituacaoTributariaA : SelCadastroCarvao
	{
		public SelSituacaoTributariaA(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situações Tributárias A (Origem)")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,1");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			// The code column is 10 wide for display, although its format is v,1.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,1");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			Concluir("PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaA", "1570", "SituacaoTributariaA", "PelsaZa.SGE.Entidade.SituacaoTributariaA");
		}
	}
}
