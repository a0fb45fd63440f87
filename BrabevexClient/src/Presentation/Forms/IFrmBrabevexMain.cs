/*
 * Framework code drives the main window through this contract, whatever the concrete form is. It
 * exposes the task panel with its two task groups, the favourites list, the relogin, password, log
 * and exit links, the login button and the two framed pictures. It also adds RefineException to
 * the members of IFrmBrabevexNet.
 */
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms.NetControls;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// The application's main window: left task panel, favourites, login and presentation frames.
	/// </summary>
	public interface IFrmBrabevexMain : IFrmBrabevexNet
	{
		string Text { get; set; }
		Image BackgroundImage { get; set; }
		ResourceManager Resources { get; }

		Panel LeftPanel { get; }
		BrabevexTaskPanel BrabevexTaskPanel { get; }
		BrabevexTaskGroup BrabevexCTask { get; }
		BrabevexTaskGroup BrabevexFTask { get; }
		ListView FavoritesCtrl { get; }
		LinkLabel ReloginCtrl { get; }
		LinkLabel ChangePwdCtrl { get; }
		LinkLabel ProcessLogCtrl { get; }
		LinkLabel ExitCtrl { get; }
		Button LoginCtrl { get; }
		Panel BrabevexPresentationFrame { get; }
		PictureBox BrabevexPresentationImg { get; }
		Panel BrabevexLoginFrame { get; }
		PictureBox BrabevexLoginImg { get; }

		void RefineException(DataSet eSet);
	}
}
