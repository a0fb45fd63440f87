using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>An authorised own-issue entry NF-e: the invoice and its authorised XML (nfeProc: NFe + protNFe).</summary>
	public class AutorizacaoNFeEntrada
	{
		public NotaFiscalEntrada NFe { get; set; }
		public string XmlAutorizacao { get; set; }
	}
}
