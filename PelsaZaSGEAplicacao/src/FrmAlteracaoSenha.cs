using System;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Aplicacao
{
	/// <summary>
	/// The framework's password screen, labelled from the presentation texts; the change goes through the thread's
	/// ChangeUserPwd, which stores the new password on the server.
	/// </summary>
	public class FrmAlteracaoSenha : FrmBrabevexPwd
	{
		private BrabevexThreadContext brabevexThread;

		public FrmAlteracaoSenha(BrabevexThreadContext thread) : base(thread)
		{
			brabevexThread = thread;
			AutoScale = false;
			lblNewPwd.Text = thread.Presentation.PwdNewText;
			lblConfPwd.Text = thread.Presentation.PwdConfText;
			btnBrabevexChange.Text = thread.Presentation.PwdChangeText;
			brabevexTip.SetToolTip(btnBrabevexChange, thread.Presentation.PwdChangeToolTip);
			btnBrabevexClose.Text = thread.Presentation.CloseText;
			btnBrabevexHelp.Visible = false;
			btnBrabevexChange.Click += new EventHandler(Alterar_Click);
			btnBrabevexClose.Click += new EventHandler(Fechar_Click);
			AcceptButton = btnBrabevexChange;
			CancelButton = btnBrabevexClose;
			// FrmBrabevexPwd narrows the form to 752: the close button (x 736) comes back inside it.
			btnBrabevexClose.Left = ClientSize.Width - btnBrabevexClose.Width - 8;
		}

		private void Alterar_Click(object sender, EventArgs e)
		{
			try
			{
				brabevexThread.ChangeUserPwd(cpoNewPwd.Text, cpoConfPwd.Text);
				Close();
			}
			catch
			{
				brabevexThread.Presentation.ShowException();
			}
		}

		private void Fechar_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
