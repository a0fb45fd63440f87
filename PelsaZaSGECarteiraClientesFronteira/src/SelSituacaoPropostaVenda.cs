/*
 * Sets up the search of sale-proposal situations with one filter and one grid column each for
 * Codigo and Descricao; filter and column of a field share type and mask string (v,2 for the
 * code), and Concluir ties the search to FrmSituacaoPropostaVenda.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das situações das propostas de venda (frm:4419): por código e descrição.</summary>
	public class SelSituacaoPropostaVenda : SelCadastroCarvao
	{
		public SelSituacaoPropostaVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situações das Propostas de Venda")
		{
			Filtro("Codigo", "Código", 60, "BrabevexString", "v,2");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 2, true, "BrabevexString", "v,2");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "4419", "SituacaoPropostaVenda", "PelsaZa.SGE.Entidade.SituacaoPropostaVenda");
		}
	}
}
