using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo da hora programada de entrega (tpHor do leiaute do CT-e).</summary>
	public class TipoHoraProgramada : BrabevexAppObjectSv
	{
		public TipoHoraProgramada() : base(
			"0", "Sem hora definida",
			"1", "No horário",
			"2", "Até o horário",
			"3", "A partir do horário",
			"4", "No intervalo de tempo") { }
	}
}
