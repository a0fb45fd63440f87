using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Documento de exportação de um embarque (indicador do registro 1100 da EFD ICMS/IPI).</summary>
	public class TipoDocumentoExportacao : BrabevexAppObjectSv
	{
		public TipoDocumentoExportacao() : base(
			"0", "Declaração de Exportação",
			"1", "Declaração Simplificada de Exportação",
			"2", "Declaração Única de Exportação") { }
	}
}
