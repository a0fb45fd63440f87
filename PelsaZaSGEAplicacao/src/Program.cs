using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Requesting;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Aplicacao
{
	/// <summary>
	/// Start of SGE: the client's contexts from SGE.config.xml, the main window at its login panel, and the links of
	/// its task panel (log in again, change password, process log, exit).
	/// </summary>
	public class Program
	{
		private static BrabevexThreadContext thread;
		private static FrmPrincipal janela;
		private static IBrabevexMain aplicacao = null;

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			// Dates and numbers are typed, shown and parsed in the application's culture; the session takes it as UserCulture.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Configuracao.Obter("AppCulture", "pt-BR"));

			BrabevexApplicationContext app = new BrabevexApplicationContext();
			app.UseRemoteServerTiers = Configuracao.Obter("UseRemoteServerTiers", "false").ToLower() == "true";
			app.FullEventProcessingPath = Configuracao.Obter("EventProcessingPath", "");
			// Reports are written (by the in-process server) into setting ReportPath, default "rpt" beside the program, and opened from there.
			string relatorios = Configuracao.Obter("ReportPath", "");
			app.FullOnlineRptExpPath = (relatorios.Length > 0 ? relatorios : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rpt"))
				.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
			thread = new BrabevexThreadContext(new BrabevexSessionContext(app));

			janela = new FrmPrincipal();
			janela.Text = Configuracao.Obter("AppName", "SGE");
			thread.Presentation.LoadStaticSkin(janela);
			DataSet info = thread.Presentation.GetInfo(Convert.ToInt32(Configuracao.Obter("AppId", "1")), Configuracao.Obter("AppName", "SGE"),
				Configuracao.Obter("AppSpc", "PelsaZa.SGE.Aplicacao"), Configuracao.Obter("AppCulture", "pt-BR"), typeof(Program).Assembly.GetName().Version.ToString());
			if (info == null)
			{
				return;
			}
			info.Dispose();

			MostrarLogin();
			janela.LoginCtrl.Click += new EventHandler(Entrar_Click);
			janela.ReloginCtrl.LinkClicked += new LinkLabelLinkClickedEventHandler(Relogin_LinkClicked);
			janela.ChangePwdCtrl.LinkClicked += new LinkLabelLinkClickedEventHandler(AlterarSenha_LinkClicked);
			janela.ProcessLogCtrl.LinkClicked += new LinkLabelLinkClickedEventHandler(LogProcessos_LinkClicked);
			janela.ExitCtrl.LinkClicked += new LinkLabelLinkClickedEventHandler(Sair_LinkClicked);
			janela.FormClosing += new FormClosingEventHandler(Janela_FormClosing);
			// Screens open in the MDI area that the presentation group covers: it steps aside while one is open.
			thread.Presentation.OnFormShowingHandler = new BrabevexOnFormShowingHandler(thread.Presentation.HidePresentationGroup);
			thread.Presentation.OnFormClosedHandler = new BrabevexOnFormClosedHandler(MostrarApresentacao);
			foreach (Control area in janela.Controls)
			{
				if (area is MdiClient)
				{
					area.ControlRemoved += new ControlEventHandler(Janela_TelaFechada);
				}
			}

			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Aplicacao_ThreadException);
			Application.Run(janela);
			Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(Aplicacao_ThreadException);
		}

		/// <summary>
		/// An exception that leaves a screen's event handler (a server refusal that the form component raised and threw, or an error)
		/// is shown, once, and the program goes on: under Mono one that nothing takes ends the program.
		/// </summary>
		private static void Aplicacao_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			if (thread.Exception.Number <= 0 || thread.Exception.WasShowed && e.Exception != thread.Exception.SException)
			{
				thread.Exception.Raise(e.Exception);
			}
			thread.Presentation.ShowException();
		}

		private static void Entrar_Click(object sender, EventArgs e)
		{
			try
			{
				thread.Exception.Clear();
				DataSet retSet = thread.OpenSession(janela.LoginUserCtrl.Text, janela.LoginPwdCtrl.Text, Configuracao.Obter("ConfigSufix", ""));
				if (retSet != null)
				{
					retSet.Dispose();
				}
			}
			catch
			{
				// OpenSession has shown the refusal already.
				janela.LoginPwdCtrl.Text = "";
				return;
			}

			try
			{
				thread.Presentation.LoginCount++;
				MostrarAplicacao();
				if (aplicacao == null)
				{
					aplicacao = BrabevexRequestBroker.GetAppProvider(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Aplicacao", "SGE"), new object[] { thread }, thread);
					janela.Aplicacao = aplicacao;
					thread.Presentation.AppOptions = aplicacao.Options;
				}
				thread.Presentation.Prepare();
			}
			catch (Exception exc)
			{
				if (thread.Exception.Number <= 0)
				{
					thread.Exception.Raise("BrabevexCl", 48, exc.Message, exc);
				}
				thread.Presentation.ShowException();
			}
		}

		private static void Relogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (Encerrar())
			{
				MostrarLogin();
			}
		}

		private static void AlterarSenha_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (FrmAlteracaoSenha frm = new FrmAlteracaoSenha(thread))
			{
				frm.StartPosition = FormStartPosition.CenterParent;
				frm.ShowDialog(janela);
			}
		}

		private static void LogProcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			FrmBrabevexExcViewer frm = new FrmBrabevexExcViewer(thread);
			frm.FillExcs(thread.ExceptionSet.DataSet);
			frm.StartPosition = FormStartPosition.Manual;
			frm.MdiParent = janela;
			frm.Location = thread.Presentation.FormLocation;
			thread.Presentation.OnFormShowingHandler();
			frm.Show();
		}

		private static void Janela_TelaFechada(object sender, ControlEventArgs e)
		{
			janela.BeginInvoke(new MethodInvoker(MostrarApresentacao));
		}

		/// <summary>
		/// The presentation group comes back when no screen is left open (and a user is in).
		/// </summary>
		private static void MostrarApresentacao()
		{
			if (janela.ActiveMdiChild == null && thread.Session.UserId.Length > 0)
			{
				thread.Presentation.ShowPresentationGroup();
			}
		}

		private static void Sair_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			janela.Close();
		}

		private static void Janela_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = !Encerrar();
		}

		/// <summary>
		/// Logs off (closing the open screens); false when the server refused, which has been shown.
		/// </summary>
		private static bool Encerrar()
		{
			try
			{
				thread.CloseSession();
				return true;
			}
			catch
			{
				return false;
			}
		}

		private static void MostrarLogin()
		{
			thread.Presentation.HidePresentationGroup();
			janela.BrabevexLoginFrame.Visible = true;
			janela.BrabevexCTask.Visible = false;
			janela.BrabevexFTask.Visible = false;
			janela.LoginPwdCtrl.Text = "";
			janela.LoginUserCtrl.Focus();
		}

		private static void MostrarAplicacao()
		{
			janela.BrabevexLoginFrame.Visible = false;
			thread.Presentation.ShowPresentationGroup();
			janela.BrabevexCTask.Visible = true;
			janela.BrabevexFTask.Visible = true;
			janela.ReloginCtrl.Visible = true;
			janela.ReloginCtrl.Enabled = true;
			janela.ChangePwdCtrl.Visible = true;
			janela.ProcessLogCtrl.Visible = true;
			janela.ExitCtrl.Visible = true;
		}
	}
}
