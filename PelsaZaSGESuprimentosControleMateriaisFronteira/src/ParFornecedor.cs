using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// Parameter screen of one supplier (a row of the supplier grid of 195 RptEntradaDiaria).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParFornecedor : ParObjetoGrade
	{
		public ParFornecedor(BrabevexThreadContext thread) : base(thread, "2573", "Fornecedor", "Fornecedor", 90, Entidade("Credor"),
			new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Fornecedor"), "BrabevexWord", "v,10", "BrabevexNatural", "v,6")
		{
		}
	}
}
