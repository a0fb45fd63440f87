using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Vendas.Fronteira
{
	/// <summary>
	/// Parameter screen of one sales situation (a row of the situation grid of 212 RptPlanejamentoProducaoPedidos).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParSituacaoVenda : ParObjetoGrade
	{
		public ParSituacaoVenda(BrabevexThreadContext thread) : base(thread, "0", "SituacaoVenda", "Situação de Venda", 60, Entidade("SituacaoVenda"),
			new BrabevexProviderInfo("", "FrmSituacaoVenda", "PelsaZa.SGE.Vendas.Fronteira", "SelSituacaoVenda", "", "Situação de Venda"), "BrabevexWord", "v,2")
		{
		}
	}
}
