using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo do documento originário da carga de um CT-e (grupo infDoc do leiaute do CT-e).</summary>
	public class TipoDocumentoOriginarioCTe : BrabevexAppObjectSv
	{
		public TipoDocumentoOriginarioCTe() : base(
			"01", "Nota Fiscal modelo 1/1A", "04", "Nota Fiscal de Produtor", "55", "NF-e",
			"00", "Declaração", "10", "Dutoviário", "99", "Outros") { }
	}
}
