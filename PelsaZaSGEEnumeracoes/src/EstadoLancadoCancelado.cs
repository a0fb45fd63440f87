using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Situação de um documento bancário (DocumentoBancos.Situacao): lançado ("L"; "E" é o emitido, que 110 trava) ou cancelado ("C", que os saldos desprezam).</summary>
	public class EstadoLancadoCancelado : BrabevexAppObjectSv
	{
		public EstadoLancadoCancelado() : base(
			"L", "Lançado",
			"C", "Cancelado") { }
	}
}
