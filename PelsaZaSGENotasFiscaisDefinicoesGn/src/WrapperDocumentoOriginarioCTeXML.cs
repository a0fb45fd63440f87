namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Documento originário (nota transportada) de um CT-e importado.</summary>
	public class WrapperDocumentoOriginarioCTeXML
	{
		public string TipoDocumentoTexto { get; set; } = "";
		public string Numero { get; set; } = "";
		public string ChaveAcesso { get; set; } = "";
	}
}
