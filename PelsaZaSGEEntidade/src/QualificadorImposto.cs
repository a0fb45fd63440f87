using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lista fixa do imposto (BrabevexAppObject com QualificadorImposto como ServerProvider): PIS, COFINS.</summary>
	public class QualificadorImposto : BrabevexAppObjectSv
	{
		public QualificadorImposto() : base(
			"PIS", "PIS",
			"COFINS", "COFINS") { }
	}
}
