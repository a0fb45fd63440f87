using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Forma de pagamento de um documento fiscal (indPag).</summary>
	public class FormaPagamentoDocumentoFiscal : BrabevexAppObjectSv
	{
		public FormaPagamentoDocumentoFiscal() : base(
			"0", "À vista",
			"1", "A prazo",
			"2", "Outros") { }
	}
}
