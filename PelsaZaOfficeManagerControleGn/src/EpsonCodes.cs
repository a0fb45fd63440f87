/*
 * Exposes fixed ESC/P control sequences as strings, to be concatenated into matrix-printer text
 * output.
 */
namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Comandos ESC/P das impressoras matriciais.</summary>
	public class EpsonCodes
	{
		public string Reset { get { return "\u001B@"; } }
		public string CondensedOn { get { return "\u000F"; } }
		public string CondensedOff { get { return "\u0012"; } }
	}
}
