using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Situação de conciliação de um documento bancário: em trânsito (sem data de conciliação) ou conciliado.</summary>
	public class SituacaoConciliacao : BrabevexAppObjectSv
	{
		public SituacaoConciliacao() : base(
			"T", "Em Trânsito",
			"C", "Conciliado") { }
	}
}
