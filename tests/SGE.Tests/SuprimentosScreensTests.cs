using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Aplicacao;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Issue 16's screens whose server side is in the build, opened as their menu rows open them and driven through the
	/// in-process boundary: FrmAlmoxarifado/SelAlmoxarifado (088). Rows of the tests are coded "SUP-..." and deleted after.
	/// Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class SuprimentosScreensTests : IDisposable
	{
		private const string FRONTEIRA = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";
		private readonly BrabevexPersistenceBroker pb;

		public SuprimentosScreensTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			Limpar();
		}

		private void Limpar()
		{
			pb.ExecuteNonQuery("delete from almoxarifados where codigo like 'SUP-%'; delete from empresas where codigo = 'SUPEMP'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>Logs in as the program does and opens the screen as its menu row does.</summary>
		private static T AbrirTela<T>(string ns, string classe, int menu, out ClientThread thread) where T : class
		{
			thread = new ClientThread(new ClientSession(new ClientApp()));
			FrmPrincipal janela = new FrmPrincipal();
			thread.Presentation.LoadStaticSkin(janela);
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex frm = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, thread);
			Assert.True(frm is T, "[" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			return (T)frm;
		}

		// ---- 088: stocks ----

		[Fact]
		public void FrmAlmoxarifadoListsTheStockKinds()
		{
			ClientThread thread;
			var tela = AbrirTela<PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira.FrmAlmoxarifado>(FRONTEIRA, "FrmAlmoxarifado", 617, out thread);
			BrabevexAppObject tipo = (BrabevexAppObject)tela.FormCompon.Compons["TipoEstoque"];
			Assert.NotNull(tipo.TypeTable);
			Assert.Equal(3, tipo.EKControl.Items.Count);
		}
	}
}
