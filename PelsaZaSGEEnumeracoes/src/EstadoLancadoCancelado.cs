using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Situação de um documento bancário (DocumentoBancos.Situacao): lançado ("L"), emitido ("E", pela Emissão de Documento; 110 o trava)
	/// ou cancelado ("C", que os saldos desprezam).</summary>
	public class EstadoLancadoCancelado : BrabevexAppObjectSv
	{
		public EstadoLancadoCancelado() : base(
			"L", "Lançado",
			"E", "Emitido",
			"C", "Cancelado") { }
	}
}
