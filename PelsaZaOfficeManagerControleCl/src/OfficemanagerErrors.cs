namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Message numbers of the framework's client package ("BrabevexCl") the OfficeManager screens raise.</summary>
	public enum OfficemanagerErrors
	{
		/// <summary>The generic error of a form's operation, its text the exception's (BrabevexCl 36).</summary>
		ErrorGenericSmall = 36
	}
}
