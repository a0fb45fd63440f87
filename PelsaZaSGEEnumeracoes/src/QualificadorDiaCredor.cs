using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Como o dia de vencimento previsto de um credor é contado (FrmCredor: 1 número de dias, 2 dias úteis, 3 último dia útil).</summary>
	public class QualificadorDiaCredor : BrabevexAppObjectSv
	{
		public QualificadorDiaCredor() : base(
			"1", "Número de dias",
			"2", "Número de dias úteis",
			"3", "Último dia útil") { }
	}
}
