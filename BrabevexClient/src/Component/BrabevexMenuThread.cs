/*
 * Opens the form behind a menu entry. Open runs the showing hook and builds the form through
 * PrepareForm. It then makes the form an MDI child of the main form, places it at the configured
 * location and shows it. PrepareForm fills an activation info from the provider definition, a copy
 * of the session type set and the menu path and id, then fetches init info, gets the form from the
 * request broker and calls Prepare on it. Errors are recorded on the thread's exception holder;
 * PrepareForm shows and rethrows them, and Open records only those not yet recorded. The Menu
 * property must be set before Open is called.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Requesting;
using Brabevex.Reflection;

namespace Brabevex.Client.Component
{
	public class BrabevexMenuThread : IDisposable
	{
		BrabevexMenu	brabevexMenu = null;

		public BrabevexMenuThread()
		{
		}

		#region Destroying

		public void Dispose()
		{
		}

		#endregion

		#region Public Accessors

		public BrabevexMenu Menu
		{
			get {return brabevexMenu;}
			set {brabevexMenu = value;}
		}

		#endregion

		#region Main Methods

		public void Open(BrabevexThreadContext thread)
		{
			IFrmBrabevex	frm = null;

			// Clearing first makes Number <= 0 in the catch below mean that nothing was recorded
			// during this call.
			thread.Exception.Clear();
			try
			{
				if (thread.Presentation.OnFormShowingHandler != null)
				{
					thread.Presentation.OnFormShowingHandler();
				}

				// Instanciação da PvdDef.Provider
				// Estabelecimento da PageConfiguration para o Form
				PrepareForm(brabevexMenu.Provider, ref frm, GetActivationPath(brabevexMenu.MenuControl), brabevexMenu.MenuId, thread);

				// Informação de posicionamento
				frm.StartPosition = FormStartPosition.Manual;
				frm.MdiParent = thread.Presentation.GenMainForm;
				frm.Location = thread.Presentation.FormLocation;

				// Show
				frm.Show();
			}
			catch (Exception e)
			{
				// A positive Number means PrepareForm already raised and showed the error, so only
				// unrecorded failures are wrapped and shown here, and the same error is never
				// shown twice.
				if (thread.Exception.Number <= 0)
				{
					e = new BrabevexUnknownException(e.Message, e);
					thread.Exception.Raise(
						"BrabevexCl",
						3,
						"[" + brabevexMenu.Provider.FullName + "] " + e.Message,
						e);

					thread.Presentation.ShowSystemException();
				}

				// The closed handler is still called when the form could not be opened, after the
				// showing handler already ran.
				if (thread.Presentation.OnFormClosedHandler != null)
				{
					thread.Presentation.OnFormClosedHandler();
				}
			}
		}

		/// <summary>
		/// Recurses up through the parents and joins their texts with " -&gt; ". An item "Open"
		/// under "File" yields "File -&gt; Open". A menu that is not a MenuItem adds nothing, so
		/// the path has no leading separator.
		/// </summary>
		string GetActivationPath(Menu menu)
		{
			string	actPath = "";

			if (menu is MenuItem)
			{
				MenuItem	item = menu as MenuItem;
				if (item.Parent != null)
				{
					actPath = GetActivationPath(item.Parent);
				}
				if (actPath.Length > 0)
				{
					actPath += " -> ";
				}
				actPath += (menu as MenuItem).Text;
			}
			return actPath;
		}

		/// <summary>
		/// Requires a non-empty AssemblyName; otherwise it raises BrabevexGn 26. On any failure the
		/// error is shown and thrown, so the caller's frm is set only when GetFormProvider
		/// succeeded.
		/// </summary>
		public static void PrepareForm(BrabevexProviderInfo pvdDef, ref IFrmBrabevex frm, string activationPath, int activationMnId, BrabevexThreadContext thread)
		{
			bool	ok = true;

			if (pvdDef.AssemblyName != null && pvdDef.AssemblyName.Length > 0)
			{
				// A single-element argument array holding the thread, handed to the broker that
				// creates the form.
				object[]				mobileObj = new object[] {thread};
				DataSet					appTypeSet = null;
				Cursor.Current = Cursors.WaitCursor;
				BrabevexActivationInfo		actInfo;
				try
				{
					// ***************************************************************************************
					// Descarregamento de TypeSetMobile
					// ***************************************************************************************
					if (thread.Session.AppTypeSet != null)
					{
						// DataSet.Copy copies structure and data, so the form gets its own type
						// set and changes to it do not reach the session's set.
						appTypeSet = thread.Session.AppTypeSet.Copy();
					}

					// ***************************************************************************************
					// Definição do info de activação
					// ***************************************************************************************
					actInfo = new BrabevexActivationInfo(0, 0);
					actInfo.AssemblyName = pvdDef.AssemblyName;
					actInfo.NameSpace = pvdDef.NameSpace;
					actInfo.ClassName = pvdDef.ClassName;
					// ClassCompl carries the controller number as text, for example "12" becomes
					// 12. Text that is not a number throws inside the try and ends in the failure
					// path below.
					if (pvdDef.ClassCompl.Length > 0)
					{
						actInfo.Controler = Convert.ToInt32(pvdDef.ClassCompl);
					}
					actInfo.Path = activationPath;
					actInfo.MenuId = activationMnId;
					actInfo.TypeSet = appTypeSet;
					actInfo.LocSet = null;

					// ***************************************************************************************
					// Obtenção do init info
					// ***************************************************************************************
					BrabevexForm.GetInitInfo(actInfo, thread);

					// ***************************************************************************************
					// Instanciação
					// ***************************************************************************************
					frm = BrabevexRequestBroker.GetFormProvider(pvdDef, mobileObj, thread);

					// ***************************************************************************************
					// Prepare
					// ***************************************************************************************
					frm.Prepare(actInfo, null, null);
				}
				catch (Exception e)
				{
					if (thread.Exception.Number <= 0)
					{
						thread.Exception.Raise(
							"BrabevexCl",
							3,
							"[" + pvdDef.FullName + "] " + e.Message,
							new BrabevexUnknownException(e.Message, e));
					}
					ok = false;
				}
			}
			else
			{
				thread.Exception.Raise("BrabevexGn", 26, "Provider Property não informada");
				ok = false;
			}

			// The error is shown here before throwing, and the recorded Number stays positive.
			// Open's catch therefore skips its own raise and show.
			if (!ok)
			{
				thread.Presentation.ShowSystemException();
				if (thread.Exception.SException != null)
				{
					throw thread.Exception.SException;
				}
				else
				{
					throw new BrabevexUnknownException(thread);
				}
			}
		}


		#endregion
	}
}
