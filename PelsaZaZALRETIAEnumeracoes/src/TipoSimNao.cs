using Brabevex.Server.Forms;

namespace PelsaZa.ZALRETIA.Enumeracoes
{
	/// <summary>Sim ou não (combos S/N, como os indicadores de ActGerarEscrituracaoContabilFiscal).</summary>
	public class TipoSimNao : BrabevexAppObjectSv
	{
		public TipoSimNao() : base(
			"S", "Sim",
			"N", "Não") { }
	}
}
