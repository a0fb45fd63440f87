using System.Collections;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	/// <summary>Totais dos lançamentos complementares como texto.</summary>
	public partial class ControleRelatorio : BrabevexControlSv
	{
		/// <summary>The totals by complementary-entry type, each as its text with two decimals (e.g. "Juros" -> "12,50").</summary>
		private Hashtable GerarRetorno(Hashtable totaisCDC)
		{
			Hashtable retorno = new Hashtable();
			foreach (DictionaryEntry total in totaisCDC)
				retorno[total.Key] = System.Convert.ToDecimal(total.Value).ToString("N2");
			return retorno;
		}
	}
}
