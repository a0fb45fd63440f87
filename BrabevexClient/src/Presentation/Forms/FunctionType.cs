namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// The framework event a screen handler serves (see ESTFunctionAttribute).
	/// </summary>
	public enum FunctionType
	{
		Fill,
		MountColumns,
		MountRow
	}
}
