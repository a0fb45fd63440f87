using System.Windows.Forms;

using Brabevex.Client.Component.Compounds.Forms;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// A search screen: its constraints and selection messages.
	/// </summary>
	public interface IFrmBrabevexSearch : IFrmBrabevex
	{
		Label BrabevexSelLblCtrl { get; }
		Label BrabevexConstrLblCtrl { get; }

		BrabevexSearchForm FormCompon { get; }
	}
}
