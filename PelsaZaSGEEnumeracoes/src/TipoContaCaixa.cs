using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo de conta caixa (ContaCaixa.Tipo; abas "Caixa" e "Conta" de FrmContaCaixa).</summary>
	public class TipoContaCaixa : BrabevexAppObjectSv
	{
		public TipoContaCaixa() : base(
			"CX", "Caixa",
			"CT", "Conta") { }
	}
}
