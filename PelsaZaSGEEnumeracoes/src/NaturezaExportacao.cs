using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Natureza da exportação de um embarque (registro 1100 da EFD ICMS/IPI).</summary>
	public class NaturezaExportacao : BrabevexAppObjectSv
	{
		public NaturezaExportacao() : base(
			"0", "Exportação Direta",
			"1", "Exportação Indireta") { }
	}
}
