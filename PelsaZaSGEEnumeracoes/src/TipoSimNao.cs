using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Sim ou não (S/N), como a coluna Aprovado das verificações do check-in de veículo.</summary>
	public class TipoSimNao : BrabevexAppObjectSv
	{
		public TipoSimNao() : base(
			"S", "Sim",
			"N", "Não") { }
	}
}
