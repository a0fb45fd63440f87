namespace Brabevex
{
	/// <summary>Message numbers of the client's messages (module "BrabevexCl") as another version names them.</summary>
	public enum BrabevexClErr
	{
		/// <summary>A screen's unexpected error (BrabevexCl 36, the generic technical message).</summary>
		FORM_EXCEPTION = 36
	}
}
