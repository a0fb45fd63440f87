/*
 * Drives client-side controllers directly, with no screen open until the last test. The camera
 * controller reads snapshots from a local HTTP camera server that each camera test starts on a
 * port it chooses. The sales menu controller filters a menu table built in the test. Print
 * parameters are round-tripped through their serialized text, a printer subclass records the order
 * of its hooks, and the key and plate helpers are called with edge inputs. The last test writes a
 * company, its person, its invoice configuration and an operation type, opens the outgoing invoice
 * screen through the menu thread, and deletes the records in reverse order in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using CameraStandIn;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleCl;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Client controllers of the Common group (parts 057, 062): the camera controller against the camera stand-in,
	/// the module menu filter, the printer factory and its print parameters, and the key helpers of Utilidades.
	/// </summary>
	public class CommonClientTests
	{
		// ---- ControleCamera (057) against stubs/Camera ----

		[Fact]
		public void CameraCapturesTheSnapshotIntoThePictureBox()
		{
			// Port 0 lets the camera server pick its own port, which SnapshotUrl then carries.
			// Null user and password are used here for a capture that sends no login.
			using (CameraServer camera = new CameraServer(0, null, null))
			using (PictureBox imagem = new PictureBox())
			{
				// TimeoutRequest bounds each request, so a server that never answers fails the
				// test instead of hanging it.
				ControleCamera controle = new ControleCamera(imagem) { SourceURL = camera.SnapshotUrl, TimeoutRequest = 5000 };
				// CameraOnline is asked before capturing and must answer true while the snapshot
				// page responds.
				Assert.True(controle.CameraOnline());
				controle.CapturarImagem();
				Assert.False(controle.ErroLeituraImagem);
				// RecuperarImagem gives back the image held after CapturarImagem. The test expects
				// the served snapshot to be 320 pixels wide.
				Assert.Equal(320, controle.RecuperarImagem().Width);
				// Capturing also switches the PictureBox to stretch the image to its bounds.
				Assert.Equal(PictureBoxSizeMode.StretchImage, imagem.SizeMode);
			}
		}

		/// <summary>
		/// Only the user name is set at first, so no credentials go out and the server answers 401.
		/// Once the password is set as well, the same controller instance captures.
		/// </summary>
		[Fact]
		public void CameraSendsCredentialsOnlyWhenBothAreGivenAndReportsRefusal()
		{
			using (CameraServer camera = new CameraServer(0, "operador", "s3nha"))
			using (PictureBox imagem = new PictureBox())
			{
				ControleCamera controle = new ControleCamera(imagem) { SourceURL = camera.SnapshotUrl, TimeoutRequest = 5000, NomeUsuario = "operador" };
				controle.CapturarImagem();
				// The refusal is not thrown. It lands in ErroLeituraImagem and
				// MensagemErroLeitura, with the HTTP status in the text, and the PictureBox is
				// left without an image.
				Assert.True(controle.ErroLeituraImagem);
				Assert.Contains("401", controle.MensagemErroLeitura);
				Assert.Null(imagem.Image);

				// Setting the password on the same instance is enough, because the next capture
				// sends both values.
				controle.SenhaUsuario = "s3nha";
				controle.CapturarImagem();
				Assert.False(controle.ErroLeituraImagem);
				Assert.NotNull(imagem.Image);
			}
		}

		[Fact]
		public void CameraIsOfflineOnlyWhenThePageIsMissing()
		{
			using (CameraServer camera = new CameraServer(0, "u", "p"))
			{
				ControleCamera controle = new ControleCamera(new PictureBox());
				// The camera server does not serve this path, and the test expects CameraOnline to
				// report offline for it.
				controle.SourceURL = "http://127.0.0.1:" + camera.Port + "/naoexiste.jpg";
				Assert.False(controle.CameraOnline());
				// a refused login still means the camera answered
				controle.SourceURL = camera.SnapshotUrl;
				Assert.True(controle.CameraOnline());
			}
		}

		[Fact]
		public void CameraReadFailureGoesToTheErrorFields()
		{
			// The server is disposed before the capture, so its port no longer listens and the
			// request fails at connection level. porta keeps the number to build the URL.
			int porta;
			using (CameraServer camera = new CameraServer(0, null, null))
				porta = camera.Port;
			// The shorter timeout keeps this failing request quick.
			ControleCamera controle = new ControleCamera(new PictureBox()) { SourceURL = "http://127.0.0.1:" + porta + CameraServer.SnapshotPath, TimeoutRequest = 2000 };
			controle.CapturarImagem();
			// A connection failure, like the 401 above, goes into the error fields rather than
			// escaping as an exception.
			Assert.True(controle.ErroLeituraImagem);
			Assert.False(string.IsNullOrEmpty(controle.MensagemErroLeitura));
		}

		// ---- ControleMenu* (062): the rows of a module in the menu table ----

		[Fact]
		public void CrivoMenusModuloKeepsTheModuleTreeInStructureOrder()
		{
			// Menu holds the parent code, or DBNull for a top-level row, and Seq holds the order
			// among siblings. Estrutura is left empty, because rows are added with four values,
			// and CrivoMenusModulo fills it.
			DataTable level = new DataTable("Level");
			level.Columns.Add("Code", typeof(int));
			level.Columns.Add("Menu", typeof(int));
			level.Columns.Add("Label", typeof(string));
			level.Columns.Add("Seq", typeof(int));
			level.Columns.Add("Estrutura", typeof(string));
			// (codes ascend in insertion order: Select without a sort is not ordered the same way everywhere)
			level.Rows.Add(700, DBNull.Value, "Cadastros", 1);
			level.Rows.Add(759, DBNull.Value, "Pedidos", 2);
			level.Rows.Add(1450, DBNull.Value, "Cadastros da balança", 3);
			// Children: 1451 under 700, 1452 and 1453 under 759, and 1454 under 1450. 1455 sits
			// under 1452 as a third level.
			level.Rows.Add(1451, 700, "Clientes", 1);
			level.Rows.Add(1452, 759, "Pedido", 1);
			// A label of "-" marks a separator row, and the expected result leaves 1453 out.
			level.Rows.Add(1453, 759, "-", 2);
			level.Rows.Add(1454, 1450, "Balança", 1);
			level.Rows.Add(1455, 1452, "Itens do pedido", 1);

			DataRow[] linhas = new ControleMenuVendas().CrivoMenusModulo(level);

			List<int> codigos = new List<int>();
			foreach (DataRow linha in linhas)
				codigos.Add((int)linha["Code"]);
			// Rows come in tree order, each parent followed by its kept descendants before the
			// next top row. 1450 and its child 1454 are dropped with the separator.
			Assert.Equal(new[] { 700, 1451, 759, 1452, 1455 }, codigos.ToArray());
			// The fifth row, 1455, lies under 1452, which lies under the second top row 759. Its
			// structure is its position at each of the three levels, 2, 1 and 1, in two digits
			// each.
			Assert.Equal("02.01.01", linhas[4]["Estrutura"]);
		}

		[Fact]
		public void EveryModuleOfObterModulosHasItsMenuController()
		{
			// Collects the module code of every concrete subclass of ControleMenuSGE in that
			// assembly, creating each through Activator. A subclass with no parameterless
			// constructor would make this throw.
			HashSet<string> codigos = new HashSet<string>();
			foreach (Type t in typeof(ControleMenuSGE).Assembly.GetTypes())
				if (t.IsSubclassOf(typeof(ControleMenuSGE)) && !t.IsAbstract)
					codigos.Add(((ControleMenuSGE)Activator.CreateInstance(t)).CodigoModulo);
			// Every key from ObterModulos must be among the collected codes, so a module offered
			// without a menu controller fails here. Extra controllers are not checked.
			foreach (object codigo in ControleMenuSGE.ObterModulos().Keys)
				Assert.Contains((string)codigo, codigos);
		}

		// ---- printing (057 + ControleGn) ----

		[Fact]
		public void FactoryPrintsTextModeAsTextAndTheOthersAsTheHtmlDocument()
		{
			// Only the Matricial mode gives the text printer. Multiplataforma and Html both give
			// the HTML printer.
			Assert.IsType<ImpressoraModoMatricial>(FabricaImpressora.Fabricar(ParametrosImpressao.ModoImpressao.Matricial));
			Assert.IsType<ImpressoraModoHTML>(FabricaImpressora.Fabricar(ParametrosImpressao.ModoImpressao.Multiplataforma));
			Assert.IsType<ImpressoraModoHTML>(FabricaImpressora.Fabricar(ParametrosImpressao.ModoImpressao.Html));
		}

		[Fact]
		public void PrintParametersSurviveTheTripFromServerToClient()
		{
			ParametrosImpressao p = new ParametrosImpressao();
			// The mode is set as HTML and asserted back as Html, so the test expects both names to
			// stand for the same enum value.
			p.Modo = ParametrosImpressao.ModoImpressao.HTML;
			p.UrlHTML = "ticket_12.html";
			// The text has leading spaces, markup characters and a newline, all of which the
			// serialized form must keep unchanged.
			p.Texto = "  TICKET 12  <&>\n  PESO 1.234,50";
			p.TamanhoFonte = 9.5f;
			p.FonteCondensada = true;
			p.NumeroLinhas = 33;

			// Serializar and Desserializar must carry every field set above, not just the mode.
			ParametrosImpressao q = ParametrosImpressao.Desserializar(p.Serializar());

			Assert.Equal(ParametrosImpressao.ModoImpressao.Html, q.Modo);
			Assert.Equal("ticket_12.html", q.UrlHTML);
			Assert.Equal(p.Texto, q.Texto);
			// 9.5 is exactly representable as a float, so exact equality holds after the round
			// trip.
			Assert.Equal(9.5f, q.TamanhoFonte);
			Assert.True(q.FonteCondensada);
			Assert.Equal(33, q.NumeroLinhas);
		}

		[Fact]
		public void EmptyOrForeignPrintParametersAreRefused()
		{
			// Both an empty string and XML with a different root element raise ArgumentException
			// instead of returning default parameters.
			Assert.Throws<ArgumentException>(() => ParametrosImpressao.Desserializar(""));
			Assert.Throws<ArgumentException>(() => ParametrosImpressao.Desserializar("<Outro/>"));
		}

		/// <summary>
		/// Records each hook the base printer calls, with the URL of the parameters current at that
		/// moment. The test then sees both the call order and which parameters each step used.
		/// </summary>
		private class ImpressoraRegistro : ImpressoraTexto
		{
			public readonly List<string> Passos = new List<string>();
			protected override void IniciarPreparacaoEspecialista() { Passos.Add("iniciar " + ParametrosAtuais.UrlHTML); }
			protected override void AdicionarDadosEspecialista() { Passos.Add("dados " + ParametrosAtuais.UrlHTML); }
			protected override void EncerrarPreparacaoEspecialista() { Passos.Add("encerrar"); }
			protected override void ImprimirEspecialista() { Passos.Add("imprimir"); }
		}

		[Fact]
		public void PrinterRunsItsStepsOnTheCurrentParametersAndOnlyAfterStarting()
		{
			ImpressoraRegistro impressora = new ImpressoraRegistro();
			// Imprimir before IniciarPreparacao throws InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => impressora.Imprimir());

			impressora.IniciarPreparacao(new ParametrosImpressao { UrlHTML = "a" });
			// AdicionarDados gets new parameters. The recorded "dados b" shows its hook sees them
			// as ParametrosAtuais, in place of those given to IniciarPreparacao.
			impressora.AdicionarDados(new ParametrosImpressao { UrlHTML = "b" });
			impressora.EncerrarPreparacao();
			impressora.Imprimir();
			Assert.Equal(new[] { "iniciar a", "dados b", "encerrar", "imprimir" }, impressora.Passos.ToArray());
		}

		// ---- keys and plates (057 Utilidades, 062) ----

		[Fact]
		public void CompanyPrefixIsRemovedOnlyWhenItIsThere()
		{
			// The prefix and its dot come off only when the key starts with them: "01.123" gives
			// "123", another company's key stays as is, "01." with nothing after the dot stays
			// whole, and so does "".
			Assert.Equal("123", Utilidades.RemoverPrefixoChave("01", "01.123"));
			Assert.Equal("02.123", Utilidades.RemoverPrefixoChave("01", "02.123"));
			Assert.Equal("01.", Utilidades.RemoverPrefixoChave("01", "01."));
			Assert.Equal("", Utilidades.RemoverPrefixoChave("01", ""));
		}

		[Fact]
		public void KeyFieldValidationRefusesEmptyReservedAndPrefixedCodes()
		{
			ControleCampoChave controle = new ControleCampoChave();
			// ContinuaValidacaoCampo passes a plain code. It refuses an empty one, the single
			// characters ? and !, and a code that already carries a company prefix.
			Assert.True(controle.ContinuaValidacaoCampo("AG01"));
			Assert.False(controle.ContinuaValidacaoCampo(""));
			Assert.False(controle.ContinuaValidacaoCampo("?"));
			Assert.False(controle.ContinuaValidacaoCampo("!"));
			Assert.False(controle.ContinuaValidacaoCampo("01.AG01"));
			// The test expects " - ", a dash padded with spaces, to count as reserved, but not a
			// dash inside a code such as "A-1".
			Assert.True(Utilidades.CaractereReservado(" - "));
			Assert.False(Utilidades.CaractereReservado("A-1"));
		}

		[Fact]
		public void PlatesAreNormalisedOrRefused()
		{
			ControleVeiculo controle = new ControleVeiculo();
			// FormatarPlaca trims, upper-cases and puts a dash after the three letters, whether
			// four or three digits follow or the dash is already there.
			Assert.Equal("ABC-1234", controle.FormatarPlaca(" abc1234 "));
			Assert.Equal("ABC-123", controle.FormatarPlaca("abc-123"));
			// Two letters, or four letters with five digits, give null instead of a plate.
			Assert.Null(controle.FormatarPlaca("AB1234"));
			Assert.Null(controle.FormatarPlaca("ABCD12345"));
		}

		// ---- keys handed between screens: the operation type's options in FrmNotaFiscalSaidaPedido (136) ----

		[Fact]
		public void ASimpleRemessaReturnOperationTypeOpensTheParentInvoiceOfTheOrderInvoice()
		{
			// A random code keeps this company apart from others in the database. curto takes the
			// four characters after the R for the operation type's code.
			string codigo = "R" + Guid.NewGuid().ToString("N").Substring(0, 6), curto = codigo.Substring(1, 4);
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Records are created in the order person, company, configuration, operation type, and
			// the finally block deletes them in reverse.
			Pessoa pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Empresa " + codigo; p.Tipo = "J"; });
			Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; e.Pessoa = pessoa; });
			ConfiguracaoNotasFiscais config = Novo(new ConfiguracaoNotasFiscais(pb), c => { c.EmpresaConfiguracao = empresa; c.ConfiguracaoAbasNFS = "TUDO"; });
			TipoOperacaoNF tipo = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = curto; t.Descricao = "Retorno"; t.EntradaSaida = "S";
				// An outgoing operation, not a sale, marked as a simple remessa return. This is
				// the operation type the screen is given below.
				t.CaracterizaVenda = "N"; t.FinalidadeEmissao = 1; t.SimplesRemessaRetorno = "S"; });
			ClientThread thread = RegistroTeste.Logado();
			// Switches the session's current company to the one just created.
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			IFrmBrabevex aberta = null;
			// Menu row 561 opens FrmNotaFiscalSaidaPedido, which PrepareForm hands back through
			// aberta.
			RegistroTeste.ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaPedido"), ref aberta, "", 561, thread); });
			Form frm = (Form)aberta;
			try
			{
				frm.Show();
				RegistroTeste.ResponderFechandoBusca(delegate { ((FrmNotaFiscalSaidaPedido)frm).btnBrabevexNew_Click(null, EventArgs.Empty); });
				// Typing the short code into TipoOperacaoNota is the step whose effect the
				// assertion checks.
				RegistroTeste.Digitar(frm, "TipoOperacaoNota=" + curto);
				// the parent invoice box stays open for typing (a disabled lookup box turns read-only)
				Assert.False(((TextBox)frm.Controls.Find("cpoNotaMae", true)[0]).ReadOnly);
			}
			finally
			{
				// The close runs through the same helper with DialogResult.Yes as the answer
				// given.
				RegistroTeste.ResponderFechandoBusca(delegate { frm.Close(); }, DialogResult.Yes);
				foreach (BrabevexPersistentObject o in new BrabevexPersistentObject[] { tipo, config, empresa, pessoa })
					o.Delete();
				pb.CloseConnection();
			}
		}

		/// <summary>
		/// Creates a persistent object, lets the caller set its fields, saves it with Update(true)
		/// and returns it, so each record above is written in one expression.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			return obj;
		}
	}
}
