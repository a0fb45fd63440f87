/*
 * Builds the creditor category register on the FrmCadastroCarvao base. It has only a code and a
 * description, both flagged true, which go to Concluir as its two components under form number
 * 223.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro das categorias de credor (frm:223; o campo Categoria do credor o abre).</summary>
	public class FrmCategoriaCredor : FrmCadastroCarvao
	{
		public FrmCategoriaCredor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Categoria de Credor")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "SelCategoriaCredor", "223", "CategoriaCredor", "PelsaZa.SGE.Entidade.CategoriaCredor", codigo, descricao);
		}
	}
}
