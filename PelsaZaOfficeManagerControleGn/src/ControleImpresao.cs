using System.Drawing.Printing;

namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Impressoras da estação.</summary>
	public partial class ControleImpresao
	{
		/// <summary>Nomes das impressoras instaladas na estação.</summary>
		public static string[] recuperarImpressorasInstaladas()
		{
			string[] nomes = new string[PrinterSettings.InstalledPrinters.Count];
			PrinterSettings.InstalledPrinters.CopyTo(nomes, 0);
			return nomes;
		}
	}
}
