namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// A filter screen.
	/// </summary>
	public interface IFrmBrabevexFilter : IFrmBrabevex
	{
	}
}
