using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Situação de um documento fiscal (COD_SIT da EFD ICMS/IPI).</summary>
	public class SituacaoDocumentoFiscal : BrabevexAppObjectSv
	{
		public SituacaoDocumentoFiscal() : base(
			"00", "Documento regular",
			"01", "Escrituração extemporânea de documento regular",
			"02", "Documento cancelado",
			"03", "Escrituração extemporânea de documento cancelado",
			"04", "NF-e ou CT-e denegado",
			"05", "NF-e ou CT-e com numeração inutilizada",
			"06", "Documento fiscal complementar",
			"07", "Escrituração extemporânea de documento complementar",
			"08", "Documento fiscal emitido com base em regime especial ou norma específica") { }

		public SituacaoDocumentoFiscal(BrabevexPersistenceBroker pb) : this() { }

		/// <summary>Description of the loaded code ("" when it is none of the list's).</summary>
		public string Nome { get; private set; }

		/// <summary>Takes the value of that code (Nome = its description).</summary>
		public void Load(object codigo)
		{
			Nome = Description(System.Convert.ToString(codigo));
		}
	}
}
