using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Requesting;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

// Windows Forms under Mono shares one X connection between threads: tests that show windows run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SGE.Tests
{
	/// <summary>
	/// The program's start as Program.Main joins it: the client thread context over the in-process boundary, the main
	/// window FrmPrincipal, login, SGE's menu from brabevex_level, the password change and a menu row opening its screen.
	/// Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class StartTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb;
		private readonly string usuario = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
		private readonly ClientThread thread;
		private readonly FrmPrincipal janela;

		public StartTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			pb.ExecuteNonQuery("insert into brabevex_user (userid, username, pwdhash) values (@p0, 'Teste', encode(sha256(convert_to(@p1, 'UTF8')), 'hex'))",
				usuario, "velha");

			thread = new ClientThread(new ClientSession(new ClientApp()));
			janela = new FrmPrincipal();
			janela.Text = "SGE";
			thread.Presentation.LoadStaticSkin(janela);
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
		}

		public void Dispose()
		{
			pb.ExecuteNonQuery("delete from brabevex_user where userid = @p0", usuario);
			pb.Dispose();
			janela.Dispose();
		}

		private static string Hash(BrabevexPersistenceBroker pb, string usuario)
		{
			return Convert.ToString(pb.ExecuteQuery("select pwdhash from brabevex_user where userid = @p0", usuario).Rows[0][0]);
		}

		/// <summary>Logs in as Program's login button does and loads SGE as the application.</summary>
		private IBrabevexMain Entrar(string user, string pwd)
		{
			thread.OpenSession(user, pwd, "");
			IBrabevexMain aplicacao = BrabevexRequestBroker.GetAppProvider(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Aplicacao", "SGE"), new object[] { thread }, thread);
			janela.Aplicacao = aplicacao;
			thread.Presentation.Prepare();
			return aplicacao;
		}

		[Fact]
		public void LoginRefusesAWrongPasswordWithTheFrameworksMessageAndLetsTheSeededUserIn()
		{
			List<string> mensagens = Responder(delegate { Assert.ThrowsAny<Exception>(delegate { thread.OpenSession("admin", "errada", ""); }); });
			Assert.Single(mensagens);
			Assert.Contains("Usuário ou senha inválidos", mensagens[0]);
			Assert.Equal("Usuário ou senha inválidos", thread.Exception.Description);

			thread.Exception.Clear();
			DataSet login = thread.OpenSession("admin", "admin", "");
			Assert.Equal("Administrador", Convert.ToString(login.Tables["BrabevexLogin"].Rows[0]["UserName"]));
			Assert.Contains("Administrador", janela.BrabevexFooterMsgCtrl.Text);
		}

		[Fact]
		public void MenuIsBuiltFromTheTableAndAModuleTileShowsItsMenus()
		{
			IBrabevexMain sge = Entrar("admin", "admin");
			DataTable level = pb.ExecuteQuery("select code, namespace, classname from brabevex_level where classname <> '' order by code");
			Assert.True(level.Rows.Count > 100);
			foreach (DataRow row in level.Rows)
			{
				BrabevexMenu menu = sge.Options["mn:" + row["code"]] as BrabevexMenu;
				if (menu == null)
					continue;
				Assert.Equal(Convert.ToString(row["namespace"]), menu.Provider.NameSpace);
				Assert.Equal(Convert.ToString(row["classname"]), menu.Provider.ClassName);
				Assert.Same(menu, sge.Options[menu.MenuControl]);
			}
			BrabevexMenu listagem = (BrabevexMenu)sge.Options["mn:625"];
			Assert.Equal("Listagem Materiais", ((MenuItem)listagem.MenuControl).Text);

			// Contas a Pagar is the 7th module (codes sorted): its tile at column 0, row 1 of the presentation frame.
			MethodInfo onMouseUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
			onMouseUp.Invoke(janela.BrabevexPresentationImg, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 60, 120, 0) });
			List<string> raizes = new List<string>();
			foreach (MenuItem item in janela.Menu.MenuItems)
				raizes.Add(item.Text);
			Assert.Equal(new[] { "Cadastros", "Consultas", "Processos", "Relatórios" }, raizes.GetRange(0, 4));
			Assert.Equal("Pagamento", janela.Menu.MenuItems[0].MenuItems[0].Text);
		}

		/// <summary>Escrita Fiscal's Cadastros offers 124's item register (499) and no row of 071's FrmItemNFSProdutoEF, a row form of the
		/// output invoice (its invoice field required and hidden: from its row no new item could be saved).</summary>
		[Fact]
		public void TheFiscalRegistersOfferNoRowForm()
		{
			IBrabevexMain sge = Entrar("admin", "admin");
			Assert.Equal("FrmItemNFEProdutoEF", ((BrabevexMenu)sge.Options["mn:499"]).Provider.ClassName);
			foreach (object opcao in sge.Options.Values)
				Assert.False(opcao is BrabevexMenu && ((BrabevexMenu)opcao).Provider.ClassName == "FrmItemNFSProdutoEF");
		}

		[Fact]
		public void AGridsRowFormOpensBesideTheLeftPanelOfTheMainWindow()
		{
			// the form a first-level screen's grid expands (BrabevexGrid: VerticalExpandLocation), main window at x 100
			janela.Location = new System.Drawing.Point(100, 20);
			Assert.Equal(100 + thread.Presentation.MainLeftPanelWidth + 4, thread.Presentation.VerticalExpandLocation(0, 0, janela.Location).X);
		}

		[Fact]
		public void PasswordChangeIsStoredAndTheNewPasswordLogsIn()
		{
			Entrar(usuario, "velha");
			string antes = Hash(pb, usuario);

			Assert.ThrowsAny<Exception>(delegate { thread.ChangeUserPwd("nova", "outra"); });
			Assert.Equal("A nova senha e a confirmação não conferem", thread.Exception.Description);
			Assert.Equal(antes, Hash(pb, usuario));

			thread.Exception.Clear();
			List<string> mensagens = Responder(delegate { thread.ChangeUserPwd("nova", "nova"); });
			Assert.Contains("Senha alterada com sucesso", mensagens[0]);
			Assert.NotEqual(antes, Hash(pb, usuario));

			thread.CloseSession();
			Responder(delegate { Assert.ThrowsAny<Exception>(delegate { thread.OpenSession(usuario, "velha", ""); }); });
			thread.Exception.Clear();
			Assert.NotNull(thread.OpenSession(usuario, "nova", ""));
		}

		[Fact]
		public void MenuRowOpensItsScreenOrReportsTheMissingClass()
		{
			IBrabevexMain sge = Entrar("admin", "admin");
			janela.Show();

			// 625 Listagem Materiais: RptListagemMateriais (part 203) is in the build.
			List<string> mensagens = Responder(delegate { ((MenuItem)((BrabevexMenu)sge.Options["mn:625"]).MenuControl).PerformClick(); });
			Assert.Empty(mensagens);
			Assert.Contains(janela.MdiChildren, f => f.GetType().FullName == "PelsaZa.SGE.Suprimentos.ControleMateriais.Relatorios.RptListagemMateriais");

			// A row naming a screen that is not in the program: the type loader finds no class and the framework says so.
			BrabevexMenu ausente = new BrabevexMenu(9999, new MenuItem(), null, new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Fronteira", "FrmAusente"));
			mensagens = Responder(delegate { using (BrabevexMenuThread t = new BrabevexMenuThread()) { t.Menu = ausente; t.Open(thread); } });
			Assert.Single(mensagens);
			Assert.Contains("Falha inesperada", mensagens[0]);
			Assert.Contains("PelsaZa.SGE.Fronteira.FrmAusente", thread.Exception.FullDescription);
		}

		/// <summary>
		/// A refusal that leaves a click handler is shown and the program goes on: in the window of Program.Main, logged in as admin, menu
		/// row 365 opens 200's Imprimir Duplicata and "Imprimir Matricial" is clicked (through Mono's message dispatch, as a user's click)
		/// with no document listed; its handler runs the operation outside its try, so the server's refusal leaves the click (under Mono
		/// that ended the program).
		/// </summary>
		[Fact]
		public void ARefusalThatLeavesAClickHandlerIsShownAndTheProgramGoesOn()
		{
			System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			List<string> mensagens = new List<string>();
			bool telaAberta = false;
			Exception falha = null;
			Timer passo = new Timer { Interval = 100 };
			passo.Tick += delegate
			{
				passo.Stop();
				FrmPrincipal principal = System.Linq.Enumerable.First(System.Linq.Enumerable.OfType<FrmPrincipal>(Application.OpenForms), f => f.Visible);
				try
				{
					principal.LoginUserCtrl.Text = "admin";
					principal.LoginPwdCtrl.Text = "admin";
					principal.LoginCtrl.PerformClick();
					((MenuItem)((BrabevexMenu)principal.Aplicacao.Options["mn:365"]).MenuControl).PerformClick();
					Form tela = System.Linq.Enumerable.Single(principal.MdiChildren, f => f.GetType().Name == "RptImprimirDuplicata");
					Control matricial = tela.Controls.Find("btnImprimeMatricial", true)[0];
					// the mouse's press and release on the link, as the window system hands them to it
					Assembly winForms = typeof(Control).Assembly;
					Type msg = winForms.GetType("System.Windows.Forms.Msg");
					MethodInfo enviar = winForms.GetType("System.Windows.Forms.XplatUI").GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
						new Type[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
					mensagens = Responder(delegate
					{
						enviar.Invoke(null, new object[] { matricial.Handle, Enum.ToObject(msg, 0x0201), (IntPtr)1, (IntPtr)((15 << 16) | 5) });
						enviar.Invoke(null, new object[] { matricial.Handle, Enum.ToObject(msg, 0x0202), IntPtr.Zero, (IntPtr)((15 << 16) | 5) });
					});
					telaAberta = !tela.IsDisposed && tela.Visible && principal.Visible;
				}
				catch (Exception e)
				{
					falha = e;
				}
				principal.Close();
			};
			passo.Start();
			try
			{
				Program.Main();
			}
			finally
			{
				passo.Dispose();
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
			Assert.Null(falha);
			Assert.Contains("Inclua na lista os documentos a receber das duplicatas", Assert.Single(mensagens));
			Assert.True(telaAberta, "the program ended");
		}
	}
}
