/*
 * Runs the favourites panel of the main form. Prepare styles the task group and list view, adds
 * the context menu, fills the list and collapses the group when it is empty; the existing columns
 * make later calls skip all of this. AddFavorite, RemoveFavorite and UpdateFavorite send the
 * request either to the remote web service, with a compressed reply and the passivated session, or
 * to the local boundary broker. They activate the returned set and check it for errors. On success
 * they move its BrabevexFavorite table into the stored table and refill the list. Menu and
 * double-click handlers read the selected row, whose hidden first column holds the URL and whose
 * second holds the label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Requesting;
using Brabevex.Compression;
using Brabevex.Client.localhost1;
using Brabevex.Reflection;

namespace Brabevex.Client.Presentation
{
	public class BrabevexFavoriteBroker
	{
		BrabevexThreadContext brabevexThread;
		/// <summary>
		/// Rows with Url and Label columns. The table is replaced after each successful request;
		/// when null, FillFavorites leaves the list empty.
		/// </summary>
		DataTable			brabevexFavorites = null;

		# region Instantiating

		internal BrabevexFavoriteBroker(BrabevexThreadContext thread)
		{
			brabevexThread = thread;
		}

		# endregion

		# region Destroying

		internal void Dispose()
		{

		}

		# endregion

		# region Accessor Methods
		internal DataTable FavoritesTable
		{
			get
			{
				return brabevexFavorites;
			}
			set
			{
				brabevexFavorites = value;
			}
		}
		# endregion

		# region Main Methods
		internal void Prepare()
		{
			// Columns are added further down, so any column present means the setup has already
			// run.
			if (brabevexThread.Presentation.MainForm.FavoritesCtrl.Columns.Count <= 0)
			{
				ListView							lstVw;
				Brabevex.Client.Presentation.Forms.NetControls.BrabevexTaskGroup	taskGrp;
				ColumnHeader					lstVwHd;
				MenuItem						upMi;
				MenuItem						downMi;
				MenuItem						editMi;
				MenuItem						delMi;
				ContextMenu						ctxMn;

				lstVw = brabevexThread.Presentation.MainForm.FavoritesCtrl;
				taskGrp = brabevexThread.Presentation.MainForm.BrabevexFTask;
				upMi	= null;
				downMi	= null;
				editMi	= null;
				delMi	= null;
				ctxMn	= null;

				taskGrp.Settings.Header.NormalBorderColor = brabevexThread.Presentation.MainTaskGroupHeaderBackColor;
				taskGrp.Settings.TaskGroupInfo.NormalBorderColor = brabevexThread.Presentation.MainTaskGroupBorderColor;
				taskGrp.BackColor = brabevexThread.Presentation.MainTaskPanelBackColor;
				taskGrp.Size = new Size(brabevexThread.Presentation.MainForm.BrabevexFTask.Size.Width, brabevexThread.Presentation.MainFavoritesTaskGroupHeight);

				lstVw.BackColor = brabevexThread.Presentation.MainFavoritesBackColor;
				lstVw.BorderStyle = BorderStyle.None;
				lstVw.ForeColor = brabevexThread.Presentation.MainLabelForeColor;
				lstVw.Size = new Size(brabevexThread.Presentation.MainForm.BrabevexTaskPanel.Size.Width - 10, brabevexThread.Presentation.MainFavoritesTaskGroupHeight - 10);

				// Hooking the handler only when LoginCount is 1 keeps a later run of this setup
				// from adding a second subscription, which would run the double-click action
				// twice.
				if (brabevexThread.Presentation.LoginCount == 1)
				{
					lstVw.DoubleClick += new EventHandler(Favorites_DoubleClick);
				}

				// The first column has width 0, so the URL it holds stays hidden; the second, 30
				// pixels narrower than the list, shows the label.
				lstVwHd = new ColumnHeader();
				lstVwHd.TextAlign = HorizontalAlignment.Left; 
				lstVwHd.Text = ""; 
				lstVwHd.Width = 0;
				lstVw.Columns.Add(lstVwHd);

				lstVwHd = new ColumnHeader();
				lstVwHd.TextAlign = HorizontalAlignment.Left; 
				lstVwHd.Text = "";
				lstVwHd.Width = lstVw.Size.Width - 30;
				lstVw.Columns.Add(lstVwHd);

				lstVw.View = View.Details;
				lstVw.Sorting = SortOrder.None;
				lstVw.AllowColumnReorder = false;
				lstVw.FullRowSelect = true;
				lstVw.AutoArrange = false;
				lstVw.LabelWrap = false;
				lstVw.HeaderStyle = ColumnHeaderStyle.None;

				ctxMn = new ContextMenu();
				lstVw.ContextMenu = ctxMn;

				upMi = new MenuItem();
				// Removing "&" drops mnemonic markers from the localized text, so "&Up" shows as
				// "Up".
				upMi.Text = brabevexThread.Presentation.GetLocDescription("BrabevexUp.Text").Replace("&", "");
				upMi.Index = 0;
				upMi.Click += new EventHandler(UpFavoritesMenu_Click);
				ctxMn.MenuItems.Add(upMi);

				downMi = new MenuItem();
				downMi.Text = brabevexThread.Presentation.GetLocDescription("BrabevexDown.Text").Replace("&", "");
				downMi.Index = 1;
				downMi.Click += new EventHandler(DownFavoritesMenu_Click);
				ctxMn.MenuItems.Add(downMi);

				editMi = new MenuItem();
				editMi.Text = brabevexThread.Presentation.GetLocDescription("BrabevexEdit.Text").Replace("&", "") + "...";
				editMi.Index = 2;
				editMi.Click += new EventHandler(EditFavoritesMenu_Click);
				ctxMn.MenuItems.Add(editMi);

				delMi = new MenuItem();
				delMi.Text = brabevexThread.Presentation.GetLocDescription("BrabevexDelete.Text").Replace("&", "");
				delMi.Index = 3;
				delMi.Click += new EventHandler(RemoveFavoritesMenu_Click);
				ctxMn.MenuItems.Add(delMi);

				// The list is filled before the collapse decision, so the group opens only when at
				// least one favourite exists.
				FillFavorites();

				if (lstVw.Items.Count > 0)
				{
					taskGrp.Collapsed = false;
				}
				else
				{
					taskGrp.Collapsed = true;
				}
			}
		}

		/// <summary>
		/// Takes the "BrabevexFavorite" table out of the returned set, so that disposing the set
		/// afterwards leaves the stored table intact. A null set, or one without that table, clears
		/// the stored favourites.
		/// </summary>
		internal void UpdateFavoriteTable(DataSet objSet)
		{
			if (objSet != null && objSet.Tables.Contains("BrabevexFavorite"))
			{
				DataTable	broker = objSet.Tables["BrabevexFavorite"];
				objSet.Tables.Remove("BrabevexFavorite");
				brabevexThread.Presentation.FavoriteBroker.FavoritesTable = broker;
			}
			else
			{
				brabevexThread.Presentation.FavoriteBroker.FavoritesTable = null;
			}
		}

		/// <summary>
		/// Returns true on success. On failure the error stays recorded in the thread's exception
		/// holder, and the caller must show it.
		/// </summary>
		internal bool AddFavorite(string[] urlInfo)
		{
			bool	ok = true;
			DataSet broker = null;

			Cursor.Current = Cursors.WaitCursor;
			brabevexThread.Exception.Clear();

			try
			{
				// The remote path sends the passivated session and unzips the compressed reply.
				// The local path calls the boundary broker directly. Both end in a DataSet for
				// Activate.
				if (brabevexThread.Session.Application.UseRemoteServerTiers)
				{
					BrabevexCBroker cObj = BrabevexRequestBroker.GetWsCProvider(brabevexThread);
					broker = BrabevexCompressionBroker.UnZipDataSet(cObj.AddToFavorites(urlInfo, brabevexThread.Session.Passivate()));
					cObj.Dispose(); cObj = null;
				}
				else
				{
					IBrabevexBoundaryBroker brdObj = BrabevexRequestBroker.GetFormEventBroker(brabevexThread);
					broker = brdObj.AddToFavorites(urlInfo);
					brdObj.Dispose(); brdObj = null;
				}

				broker = brabevexThread.Session.Activate(broker);

				// When the returned set carries errors, the stored table and the list are left as
				// they were.
				ok = brabevexThread.NoExceptionsInReturnedInfo(broker, true, true);
				if (ok)
				{
					UpdateFavoriteTable(broker);
					FillFavorites();
				}
			}
			catch (Exception e)
			{
				// Number was cleared at the start, so a positive value means the error was already
				// recorded. Only other exceptions are wrapped and raised as ErrorCode.Unexpected.
				if (brabevexThread.Exception.Number <= 0)
				{
					e = new BrabevexUnknownException(e.Message, e);
					brabevexThread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				ok = false;
			}
			finally
			{
				// Disposing the set does not affect the favourites table, which
				// UpdateFavoriteTable has already taken out of it.
				if (broker != null)
				{
					broker.Dispose();
					broker = null;
				}
			}

			// Every exception is caught above, so the cursor is reset on success and on failure.
			Cursor.Current = Cursors.Default;
			return ok;
		}

		/// <summary>
		/// Rebuilds the whole list from the stored table in row order. BeginUpdate and EndUpdate
		/// keep the list from redrawing for each row.
		/// </summary>
		internal void FillFavorites()
		{
			ListView		lstVw = brabevexThread.Presentation.MainForm.FavoritesCtrl;
			ListViewItem	lstVwItm;
			string[]		lstVwSubItm;

			lstVw.BeginUpdate();

			lstVw.Items.Clear();

			if (brabevexFavorites != null && brabevexFavorites.Rows.Count > 0)
			{
				lstVwSubItm = new string[2];
				foreach (DataRow row in brabevexFavorites.Rows)
				{
					lstVwSubItm[0] = Convert.ToString(row["Url"]);
					lstVwSubItm[1] = Convert.ToString(row["Label"]);
					lstVwItm = new ListViewItem(lstVwSubItm);
					lstVw.Items.Add(lstVwItm);
				}
			}

			lstVw.EndUpdate();
		}

		/// <summary>
		/// Does nothing when no row is selected or when the URL is not a key of AppOptions.
		/// Otherwise it calls that menu's ClickHandler with null sender and arguments.
		/// </summary>
		internal void Favorites_DoubleClick(object sender, EventArgs e)
		{
			string			url = "";
			ListView		lstVw = brabevexThread.Presentation.MainForm.FavoritesCtrl;

			url = GetCurrentUrl();
			if (url.Length > 0)
			{
				if (brabevexThread.Presentation.AppOptions != null && brabevexThread.Presentation.AppOptions.Contains(url))
				{
					Component.BrabevexMenu mn = brabevexThread.Presentation.AppOptions[url] as Component.BrabevexMenu;
					mn.ClickHandler((object) null, null);
				}
			}
		}

		/// <summary>
		/// Remove sends a three-element array with the URL and two empty strings. A failed request
		/// shows the recorded error.
		/// </summary>
		void RemoveFavoritesMenu_Click(object sender, EventArgs e)
		{
			string[]	urlInfo = new string[3];
			string		url = GetCurrentUrl();

			if (url.Length > 0)
			{
				urlInfo[0] = url;
				urlInfo[1] = "";
				urlInfo[2] = "";

				if (!RemoveFavorite(urlInfo))
				{
					brabevexThread.Presentation.ShowException();
				}
			}
		}

		/// <summary>
		/// Sends the URL and the current label plus two empty strings to the favourites dialog. A
		/// form shown with ShowDialog is not disposed on close, so it is disposed here.
		/// </summary>
		void EditFavoritesMenu_Click(object sender, EventArgs e)
		{
			string[]	urlInfo = new string[4];
			string		url, label;

			url = GetCurrentUrl(out label);
			if (url.Length > 0)
			{
				urlInfo[0] = url;
				urlInfo[1] = label;
				urlInfo[2] = "";
				urlInfo[3] = "";

				FrmBrabevexFavorites	favFrm = new FrmBrabevexFavorites(urlInfo, brabevexThread);
				favFrm.StartPosition = FormStartPosition.CenterParent;
				favFrm.ShowDialog();
				favFrm.Dispose(); favFrm = null;
			}
		}

		void UpFavoritesMenu_Click(object sender, EventArgs e)
		{
			string[]	urlInfo = new string[4];
			string		url = GetCurrentUrl();

			if (url.Length > 0)
			{
				urlInfo[0] = url;
				urlInfo[1] = "";
				urlInfo[2] = "";
				// Up and Down differ only in this fourth element, "-1" here and "1" in
				// DownFavoritesMenu_Click.
				urlInfo[3] = "-1";

				if (!UpdateFavorite(urlInfo))
				{
					brabevexThread.Presentation.ShowException();
				}
			}
		}

		void DownFavoritesMenu_Click(object sender, EventArgs e)
		{
			string[]	urlInfo = new string[4];
			string		url = GetCurrentUrl();

			if (url.Length > 0)
			{
				urlInfo[0] = url;
				urlInfo[1] = "";
				urlInfo[2] = "";
				urlInfo[3] = "1";

				if (!UpdateFavorite(urlInfo))
				{
					brabevexThread.Presentation.ShowException();
				}
			}
		}

		/// <summary>
		/// Follows the same request, activate, check, store and refill sequence as AddFavorite,
		/// using RemoveFromFavorites.
		/// </summary>
		bool RemoveFavorite(string[] urlInfo)
		{
			bool	ok = true;
			DataSet broker = null;

			Cursor.Current = Cursors.WaitCursor;
			brabevexThread.Exception.Clear();

			try
			{
				if (brabevexThread.Session.Application.UseRemoteServerTiers)
				{
					BrabevexCBroker cObj = BrabevexRequestBroker.GetWsCProvider(brabevexThread);
					broker = BrabevexCompressionBroker.UnZipDataSet(cObj.RemoveFromFavorites(urlInfo, brabevexThread.Session.Passivate()));
					cObj.Dispose(); cObj = null;
				}
				else
				{
					IBrabevexBoundaryBroker brdObj = BrabevexRequestBroker.GetFormEventBroker(brabevexThread);
					broker = brdObj.RemoveFromFavorites(urlInfo);
					brdObj.Dispose(); brdObj = null;
				}

				broker = brabevexThread.Session.Activate(broker);

				ok = brabevexThread.NoExceptionsInReturnedInfo(broker, true, true);
				if (ok)
				{
					UpdateFavoriteTable(broker);
					FillFavorites();
				}
			}
			catch (Exception e)
			{
				if (brabevexThread.Exception.Number <= 0)
				{
					e = new BrabevexUnknownException(e.Message, e);
					brabevexThread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				ok = false;
			}
			finally
			{
				if (broker != null)
				{
					broker.Dispose();
					broker = null;
				}
			}

			Cursor.Current = Cursors.Default;
			return ok;
		}

		/// <summary>
		/// Same sequence as AddFavorite, using UpdateFavorite. The Up and Down menu handlers call
		/// it.
		/// </summary>
		internal bool UpdateFavorite(string[] urlInfo)
		{
			bool	ok = true;
			DataSet broker = null;

			Cursor.Current = Cursors.WaitCursor;
			brabevexThread.Exception.Clear();

			try
			{
				if (brabevexThread.Session.Application.UseRemoteServerTiers)
				{
					BrabevexCBroker cObj = BrabevexRequestBroker.GetWsCProvider(brabevexThread);
					broker = BrabevexCompressionBroker.UnZipDataSet(cObj.UpdateFavorite(urlInfo, brabevexThread.Session.Passivate()));
					cObj.Dispose(); cObj = null;
				}
				else
				{
					IBrabevexBoundaryBroker brdObj = BrabevexRequestBroker.GetFormEventBroker(brabevexThread);
					broker = brdObj.UpdateFavorite(urlInfo);
					brdObj.Dispose(); brdObj = null;
				}

				broker = brabevexThread.Session.Activate(broker);

				ok = brabevexThread.NoExceptionsInReturnedInfo(broker, true, true);
				if (ok)
				{
					UpdateFavoriteTable(broker);
					FillFavorites();
				}
			}
			catch (Exception e)
			{
				if (brabevexThread.Exception.Number <= 0)
				{
					e = new BrabevexUnknownException(e.Message, e);
					brabevexThread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}
				ok = false;
			}
			finally
			{
				if (broker != null)
				{
					broker.Dispose();
					broker = null;
				}
			}

			Cursor.Current = Cursors.Default;
			return ok;
		}

		string GetCurrentUrl()
		{
			string url;
			// Discards the label and returns only the URL.
			return GetCurrentUrl(out url);
		}

		/// <summary>
		/// Reads only the first selected row. An empty list or no selection returns "" for both the
		/// URL and the label.
		/// </summary>
		string GetCurrentUrl(out string label)
		{
			ListView		lstVw = brabevexThread.Presentation.MainForm.FavoritesCtrl;
			string			url = "";

			label = "";
			if (lstVw.Items.Count > 0)
			{
				if (lstVw.SelectedIndices.Count > 0)
				{
					url = Convert.ToString(lstVw.Items[lstVw.SelectedIndices[0]].SubItems[0].Text);
					label = Convert.ToString(lstVw.Items[lstVw.SelectedIndices[0]].SubItems[1].Text);
				}
			}
			return url;
		}

		#endregion
	}
}
