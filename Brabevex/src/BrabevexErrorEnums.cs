namespace Brabevex
{
	/// <summary>Numbers of the client module's ("BrabevexCl") session messages.</summary>
	public static class BrabevexErrorEnums
	{
		public const int FormLoadError = 3;
		public const int UnknownError = 36;
		public const int CorruptedData = 37;
		public const int corPwdChangedSuc = 43;
		public const int corPwdReqSuc = 44;
		public const int corPwdNotMatch = 45;
	}
}
