using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo da data programada de entrega (tpPer do leiaute do CT-e).</summary>
	public class TipoDataProgramada : BrabevexAppObjectSv
	{
		public TipoDataProgramada() : base(
			"0", "Sem data definida",
			"1", "Na data",
			"2", "Até a data",
			"3", "A partir da data",
			"4", "No período") { }
	}
}
