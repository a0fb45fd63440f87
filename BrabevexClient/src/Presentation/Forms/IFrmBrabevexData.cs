using System.Windows.Forms;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// A screen showing records: new and undo buttons and the record navigator.
	/// </summary>
	public interface IFrmBrabevexData : IFrmBrabevex
	{
		Button BrabevexNewCtrl { get; }
		Button BrabevexUndoCtrl { get; }
		Button BrabevexFirstCtrl { get; }
		Button BrabevexPreviousCtrl { get; }
		Button BrabevexNextCtrl { get; }
		Button BrabevexLastCtrl { get; }
		Panel BrabevexNavCtrl { get; }
		Label BrabevexNavLabelCtrl { get; }
	}
}
