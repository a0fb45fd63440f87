using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo de cartão de um documento bancário (DocumentoBancos.TipoCartao): crédito ou débito.</summary>
	public class TipoCreditoDebito : BrabevexAppObjectSv
	{
		public TipoCreditoDebito() : base(
			"C", "Crédito",
			"D", "Débito") { }
	}
}
