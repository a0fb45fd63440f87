using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Brabevex.Client.Context;

namespace Brabevex.Client.IsolatedStore {
	/// <summary>
	/// The user's own settings on this machine: here, the credentials of the HTTP proxy that asked for authentication.
	/// </summary>
	public class BrabevexUserSetting : IDisposable {
		private BrabevexThreadContext brabevexThread;

		public BrabevexUserSetting(BrabevexThreadContext thread) {
			brabevexThread = thread;
		}

		/// <summary>Asks the user for the proxy's user and password and puts them on the session's proxy.</summary>
		public void VerifyHttpAuthentication() {
			using (Form frm = new Form())
			using (TextBox user = new TextBox())
			using (TextBox pwd = new TextBox())
			using (Button ok = new Button()) {
				frm.Text = "Proxy";
				frm.FormBorderStyle = FormBorderStyle.FixedDialog;
				frm.StartPosition = FormStartPosition.CenterScreen;
				frm.ClientSize = new Size(260, 110);
				user.SetBounds(10, 10, 240, 20);
				pwd.SetBounds(10, 40, 240, 20);
				pwd.UseSystemPasswordChar = true;
				ok.SetBounds(175, 75, 75, 25);
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				frm.AcceptButton = ok;
				frm.Controls.AddRange(new Control[] { user, pwd, ok });
				if (frm.ShowDialog() != DialogResult.OK)
					return;
				IWebProxy proxy = brabevexThread.Session.Proxy != null ? brabevexThread.Session.Proxy.WebProxy : null;
				if (proxy == null)
					proxy = WebRequest.DefaultWebProxy;
				proxy.Credentials = new NetworkCredential(user.Text, pwd.Text);
				if (brabevexThread.Session.Proxy == null)
					brabevexThread.Session.Proxy = new Brabevex.Context.BrabevexProxyContext(proxy);
				else
					brabevexThread.Session.Proxy.WebProxy = proxy;
			}
		}

		public void Dispose() {
			brabevexThread = null;
		}
	}
}
