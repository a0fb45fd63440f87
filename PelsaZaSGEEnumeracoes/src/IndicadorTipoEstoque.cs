using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Posse e propriedade do estoque de um almoxarifado (indicador do tipo de estoque do SPED, registro K200).</summary>
	public class IndicadorTipoEstoque : BrabevexAppObjectSv
	{
		public const string ProprioEmSeuPoder = "0";
		public const string ProprioEmPosseTerceiros = "1";
		public const string TerceirosEmSeuPoder = "2";

		public IndicadorTipoEstoque() : base(
			ProprioEmSeuPoder, "Estoque próprio em seu poder",
			ProprioEmPosseTerceiros, "Estoque próprio em posse de terceiros",
			TerceirosEmSeuPoder, "Estoque de terceiros em seu poder") { }
	}
}
