using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lista fixa Entrada/Saída das telas (BrabevexAppObject com TipoEntradaSaida como ServerProvider): E Entrada, S Saída.</summary>
	public class TipoEntradaSaida : BrabevexAppObjectSv
	{
		public TipoEntradaSaida() : base(
			"E", "Entrada",
			"S", "Saída") { }
	}
}
