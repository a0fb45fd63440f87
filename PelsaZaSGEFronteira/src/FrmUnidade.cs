using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro das unidades de medida (frm:415; os campos de unidade dos materiais, itens de notas e ordens de compra o abrem).</summary>
	public class FrmUnidade : FrmCadastroCarvao
	{
		public FrmUnidade(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Unidade de Medida")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "V,5");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "SelUnidade", "415", "Unidade", "PelsaZa.SGE.Entidade.Unidade", codigo, descricao);
		}
	}
}
