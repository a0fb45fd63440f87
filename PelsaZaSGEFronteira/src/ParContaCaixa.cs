using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Parameter screen of one cash account (a row of the account grids of 198 RptGerarFluxoCaixa, 202 RptListagemDocumentos and 207 RptMovimentoFinanceiro), typed as &lt;company&gt;.&lt;code&gt;.
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParContaCaixa : ParObjetoGrade
	{
		public ParContaCaixa(BrabevexThreadContext thread) : base(thread, "3346", "ContaCaixa", "Conta/Caixa", 60, Entidade("ContaCaixa"),
			new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "frm:1161", "Conta/Caixa"), "BrabevexWord", "v,10", "BrabevexAlphaNum", "v,5")
		{
		}
	}
}
