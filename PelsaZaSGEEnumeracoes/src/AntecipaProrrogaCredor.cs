using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Vencimento previsto que cai em dia não útil: antecipa ou prorroga (FrmCredor).</summary>
	public class AntecipaProrrogaCredor : BrabevexAppObjectSv
	{
		public AntecipaProrrogaCredor() : base(
			"A", "Antecipa",
			"P", "Prorroga") { }
	}
}
