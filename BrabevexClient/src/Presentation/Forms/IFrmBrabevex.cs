using System;
using System.Resources;
using System.Windows.Forms;

using Brabevex.Client.Component.Compounds.Forms;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// A Brabevex screen: its title, description line and state controls, and the calls that
	/// bind it to its form component.
	/// </summary>
	public interface IFrmBrabevex : IFrmBrabevexNet, IDisposable
	{
		string BrabevexFormName { get; }
		Label BrabevexFormLabelCtrl { get; }
		Panel BrabevexActionsCtrl { get; }
		Label BrabevexDescLineCtrl { get; }
		Button BrabevexStateCtrl { get; }
		IButtonControl BrabevexAcceptCtrl { get; set; }
		IButtonControl BrabevexCancelCtrl { get; set; }

		string Text { get; set; }
		ContextMenu ContextMenu { get; set; }
		ResourceManager Resources { get; }

		void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo);
		void RefreshObjects();
	}
}
