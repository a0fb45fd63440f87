using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lista fixa Sim/Não das telas (BrabevexAppObject com TipoSimNao como ServerProvider): S Sim, N Não.</summary>
	public class TipoSimNao : BrabevexAppObjectSv
	{
		public TipoSimNao() : base(
			"S", "Sim",
			"N", "Não") { }
	}
}
