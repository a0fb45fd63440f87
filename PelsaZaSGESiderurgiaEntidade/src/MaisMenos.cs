using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Sinal da diferença de altura da carga medida (Ticket.AlturaMaisMenos): + acima, - abaixo da altura medida.</summary>
	public class MaisMenos : BrabevexAppObjectSv
	{
		public MaisMenos() : base(
			"+", "Mais",
			"-", "Menos") { }
	}
}
