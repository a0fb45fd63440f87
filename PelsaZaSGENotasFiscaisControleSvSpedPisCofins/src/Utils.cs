namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	/// <summary>
	/// Constants of the file layout: the field separator, the record codes the generators write and
	/// the lengths of a CNPJ and a CPF.
	/// </summary>
	public static class Utils
	{
		public const string PIPE = "|";
		public const int CNP_LEN = 14;
		public const int CPF_LEN = 11;

		public const string A001 = "A001";
		public const string A010 = "A010";
		public const string A100 = "A100";
		public const string A110 = "A110";
		public const string A120 = "A120";
		public const string A170 = "A170";
		public const string A990 = "A990";
		public const string P010 = "P010";
	}
}
