using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Origem de um processo referenciado por uma nota fiscal (indProc da NF-e, IND_PROC do registro C111).</summary>
	public class OrigemProcessoReferenciado : BrabevexAppObjectSv
	{
		public OrigemProcessoReferenciado() : base(
			"0", "SEFAZ", "1", "Justiça Federal", "2", "Justiça Estadual", "3", "Secex/RFB", "9", "Outros") { }
	}
}
