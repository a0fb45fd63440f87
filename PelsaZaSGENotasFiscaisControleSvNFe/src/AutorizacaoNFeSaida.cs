using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>An authorised output NF-e: the invoice and its authorised XML (nfeProc: NFe + protNFe).</summary>
	public class AutorizacaoNFeSaida
	{
		public NotaFiscalSaida NFe { get; set; }
		public string XmlAutorizacao { get; set; }
	}
}
