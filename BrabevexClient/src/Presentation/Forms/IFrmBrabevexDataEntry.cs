using System.Windows.Forms;

using Brabevex.Client.Component.Compounds.Forms;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// A data-entry screen: the edit, delete, save and search buttons of its toolbar.
	/// </summary>
	public interface IFrmBrabevexDataEntry : IFrmBrabevexData
	{
		Button BrabevexSearchCtrl { get; }
		Button BrabevexAdSearchCtrl { get; }
		Button BrabevexDeleteCtrl { get; }
		Button BrabevexSaveCtrl { get; }
		Button BrabevexEditCtrl { get; }

		BrabevexEntryForm FormCompon { get; }
	}
}
