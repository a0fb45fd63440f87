namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// A report screen.
	/// </summary>
	public interface IFrmBrabevexReport : IFrmBrabevex
	{
	}
}
