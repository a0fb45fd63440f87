using Brabevex.Client.Component.Compounds.Forms;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// A parameter screen.
	/// </summary>
	public interface IFrmBrabevexParameter : IFrmBrabevexData
	{
		BrabevexParameterForm FormCompon { get; }
	}
}
