namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins.POCO
{
	public partial class DocumentoFiscal
	{
		/// <summary>
		/// Finalidade de emissão stored on the invoice (1 normal, 2 complementar, 3 ajuste, 4 substituição), as
		/// WrapFinalidadeEmissao2TipoCTe turns it into the CT-e type of D100.
		/// </summary>
		public enum FinalidadeEmissao
		{
			NOTA_FISCAL_COMPLEMENTAR = 1,
			ANULACAO_VALORES = 2,
			COMPLEMENTO = 3,
			SUBSTITUIcaO = 4
		}
	}
}
