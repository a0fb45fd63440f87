using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Situação de um documento bancário (DocumentoBancos.Situacao): lançado ("E", emitido) ou cancelado ("C", que os saldos desprezam).</summary>
	public class EstadoLancadoCancelado : BrabevexAppObjectSv
	{
		public EstadoLancadoCancelado() : base(
			"E", "Lançado",
			"C", "Cancelado") { }
	}
}
