using System;
using System.Windows.Forms;
using Brabevex.Reflection;

namespace Brabevex.Client.Component
{
	/// <summary>
	/// One option of the application menu: its id, its menu item, its click handler and the
	/// provider of the screen it opens.
	/// </summary>
	public class BrabevexMenu
	{
		private int brabevexMenuId;
		private Menu brabevexMenuCtrl;
		private EventHandler brabevexClickHandler;
		private BrabevexProviderInfo brabevexProvider;

		public BrabevexMenu(int menuId, Menu menuControl, EventHandler clickHandler, BrabevexProviderInfo provider)
		{
			brabevexMenuId = menuId;
			brabevexMenuCtrl = menuControl;
			brabevexClickHandler = clickHandler;
			brabevexProvider = provider;
		}

		public int MenuId
		{
			get { return brabevexMenuId; }
		}

		public Menu MenuControl
		{
			get { return brabevexMenuCtrl; }
		}

		public EventHandler ClickHandler
		{
			get { return brabevexClickHandler; }
		}

		public BrabevexProviderInfo Provider
		{
			get { return brabevexProvider; }
		}
	}
}
