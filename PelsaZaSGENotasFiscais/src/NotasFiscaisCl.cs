namespace PelsaZa.SGE.NotasFiscais
{
	/// <summary>
	/// Error numbers of the output invoice screens (package FrmNotaFiscalSaidaCl of brabevex_message).
	/// </summary>
	public static class NotasFiscaisCl
	{
		public enum ErrorCodes
		{
			/// <summary>The invoice has no operation type yet.</summary>
			ERROR_TELOSNOTASFISCAISCL_TIPO_OPERACAO_NOTA_NULO = 9
		}
	}
}
