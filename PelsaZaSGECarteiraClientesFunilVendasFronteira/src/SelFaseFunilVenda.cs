/*
 * Sets up a search over sales-funnel phases with the same inherited builder calls as
 * SelAvaliacaoChecklistVenda: a description filter, code, description and sequence columns, then
 * Concluir with the form FrmFaseFunilVenda, the number 5141 and the entity type name.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Busca das fases do funil de vendas (frm:5141; os campos de fase de 019 e 102 a abrem): por descrição.</summary>
	public class SelFaseFunilVenda : SelCadastroCarvao
	{
		public SelFaseFunilVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Fases do Funil de Vendas")
		{
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The code is an ordinary visible column here, not shown through MostrarCodigo.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexString", "v,3");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexNumColumn(), "Sequencial", "Sequência", 5, true, "BrabevexInteger", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmFaseFunilVenda", "5141", "FaseFunilVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FaseFunilVenda");
		}
	}
}
