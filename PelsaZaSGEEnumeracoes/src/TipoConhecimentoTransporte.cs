/*
 * Code list of transport-document types, passed to the base as code/description pairs.
 */
using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo do conhecimento de embarque (registro 1100 da EFD ICMS/IPI).</summary>
	public class TipoConhecimentoTransporte : BrabevexAppObjectSv
	{
		/// <summary>
		/// The codes are two-digit text with gaps: 05, 15, 21 through 90 and 94 through 98 are
		/// absent.
		/// </summary>
		public TipoConhecimentoTransporte() : base(
			"01", "AWB", "02", "MAWB", "03", "HAWB", "04", "COMAT", "06", "R. Expressas", "07", "Etiq. R. Expressas",
			"08", "HR. Expressas", "09", "AV7", "10", "BL", "11", "MBL", "12", "HBL", "13", "CRT", "14", "DSIC",
			"16", "COMAT BL", "17", "RWB", "18", "HRWB", "19", "TIF/DTA", "20", "CP2",
			"91", "Não IATA", "92", "MNão IATA", "93", "HNão IATA", "99", "Outros") { }
	}
}
