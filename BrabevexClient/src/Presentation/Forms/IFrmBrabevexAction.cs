namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// An action screen.
	/// </summary>
	public interface IFrmBrabevexAction : IFrmBrabevex
	{
	}
}
