/*
 * Runs the client's web-service proxies against a copy of the web tier hosted locally.
 * NetServerHost is shared by every test of NetServerTests as an xUnit class fixture. It starts
 * run-xsp.sh under setsid, blocks until the port accepts TCP connections, and kills the whole
 * process group when disposed. Each test builds a zipped admin session, then either calls a
 * service through a proxy or opens a client form aimed at the hosted URL. Two tests also write
 * rows straight to the database and delete them in finally blocks.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.localhost;
using Brabevex.Client.localhost1;
using Brabevex.Compression;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>Skips, saying why, where Mono's xsp4 is not installed.</summary>
	public sealed class NetServerFactAttribute : FactAttribute
	{
		public NetServerFactAttribute()
		{
			// NetServerHost makes the same path check, so a skipped test meets a fixture that
			// returned without starting anything.
			if (!File.Exists("/usr/bin/xsp4"))
				Skip = "xsp4 is not installed (apt-get install -y mono-xsp4): part 232's web services can't be hosted";
		}
	}

	/// <summary>The web tier's services hosted by BrabevexNetServer/run-xsp.sh on a port of their own, for the tests of one class.</summary>
	public sealed class NetServerHost : IDisposable
	{
		/// <summary>
		/// One fixed port is passed to run-xsp.sh and used by Url and WaitForPort, so all three
		/// agree.
		/// </summary>
		public const int Port = 8097;
		/// <summary>
		/// Stays null when xsp4 is absent, and Dispose then does nothing.
		/// </summary>
		private readonly Process host;

		public NetServerHost()
		{
			if (!File.Exists("/usr/bin/xsp4"))
				return;
			// setsid starts the script in a new session whose process group id is its pid. That
			// lets Dispose stop the script and everything it starts with a single negative-pid
			// kill.
			ProcessStartInfo start = new ProcessStartInfo("setsid", "sh BrabevexNetServer/run-xsp.sh " + Port);
			// run-xsp.sh is started from the repository root that RepoDir finds.
			start.WorkingDirectory = RepoDir();
			start.UseShellExecute = false;
			start.EnvironmentVariables["SITE"] = Path.Combine(Path.GetTempPath(), "sge-netserver-test");
			host = Process.Start(start);
			try
			{
				WaitForPort();
			}
			catch
			{
				// A constructor that throws leaves xUnit no fixture to dispose, so the started
				// process group is killed here before the exception goes on.
				Dispose();
				throw;
			}
		}

		public void Dispose()
		{
			if (host == null)
				return;
			// The leading minus sends SIGTERM to the whole process group, not only to setsid's
			// pid. WaitForExit waits for kill itself, not for the group to end.
			Process.Start("kill", "-TERM -- -" + host.Id).WaitForExit();
			host.Dispose();
		}

		public static string Url(string service)
		{
			return "http://127.0.0.1:" + Port + "/" + service;
		}

		private static string RepoDir([CallerFilePath] string file = "")
		{
			// CallerFilePath supplies this source file's compile-time path, and two levels up from
			// tests/SGE.Tests is the repository root.
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
		}

		/// <summary>run-xsp.sh builds part 232 first: waits up to 5 minutes for the port to answer.</summary>
		private void WaitForPort()
		{
			DateTime limit = DateTime.Now.AddMinutes(5);
			while (DateTime.Now < limit)
			{
				// Fails at once if the script has died. The message string is built before
				// Assert.False runs, and ExitCode throws on a running process, so ExitCode is read
				// only once HasExited is true.
				Assert.False(host.HasExited, "run-xsp.sh ended with " + (host.HasExited ? host.ExitCode : 0));
				try
				{
					// Any accepted connection counts as ready, and the client is closed right
					// away.
					using (TcpClient client = new TcpClient("127.0.0.1", Port))
						return;
				}
				catch (SocketException)
				{
					// On a refused connection it retries once a second until the five-minute
					// limit, about 300 tries.
					System.Threading.Thread.Sleep(1000);
				}
			}
			throw new TimeoutException("the web services did not start on port " + Port);
		}
	}

	/// <summary>Requests through the client's proxies to part 232's services (needs db/setup.sh's database, user admin/admin).</summary>
	public class NetServerTests : IClassFixture<NetServerHost>
	{
		/// <summary>
		/// Builds the zipped session DataSet that each proxy call takes as its last argument: one
		/// SessionInfo row for admin/admin with an empty Id.
		/// </summary>
		private static string Session()
		{
			DataSet session = BrabevexSessionInfo.Mount();
			DataRow row = session.Tables["SessionInfo"].NewRow();
			row["Id"] = "";
			row["UserId"] = "admin";
			row["UserPassword"] = "admin";
			row["UserCulture"] = "pt-BR";
			row["Sufix"] = "";
			session.Tables["SessionInfo"].Rows.Add(row);
			return BrabevexCompressionBroker.ZipDataSet(session);
		}

		[NetServerFact]
		public void LoginThroughTheWebServices()
		{
			BrabevexCBroker broker = new BrabevexCBroker();
			broker.Url = NetServerHost.Url("BrabevexCBroker.asmx");
			DataSet login = BrabevexCompressionBroker.UnZipDataSet(broker.Login(Session()));
			broker.Dispose();

			// The answer reports failures as an extra table. Checking for that table first makes a
			// refusal fail with "login refused" rather than with a missing-table error on the next
			// line.
			Assert.False(login.Tables.Contains(Brabevex.BrabevexExceptionSet.TABLE_NAME), "login refused");
			Assert.Equal("Administrador", login.Tables["BrabevexLogin"].Rows[0]["UserName"]);
		}

		/// <summary>SelMotorista's Recuperar on the remote tier: FillObjectTree through BrabevexSBroker.</summary>
		[NetServerFact]
		public void SelMotoristaListsDriversThroughTheWebServices()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The driver is inserted straight through the persistence broker, so the web tier
				// has to read it from the database. The finally block deletes both rows by the
				// returned autoid.
				int pessoa = Convert.ToInt32(pb.ExecuteQuery("insert into pessoas (nome, tipo) values ('Motorista da rede', 'F') returning autoid").Rows[0][0]);
				pb.ExecuteNonQuery("insert into motoristas (pessoamotorista, cnh, inativo) values (@p0, '98765432100', false)", pessoa);
				try
				{
					DataSet filters = BrabevexFilter.MountSet();
					BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "PessoaMotorista", pessoa, filters);
					BrabevexSBroker broker = new BrabevexSBroker();
					broker.Url = NetServerHost.Url("BrabevexSBroker.asmx");
					DataSet ret = BrabevexCompressionBroker.UnZipDataSet(broker.FillObjectTree(BrabevexCompressionBroker.ZipDataSet(filters), null,
						new string[] { "False", "100", "False", "0" }, new string[] { "Motorista", "0", "PelsaZa.SGE.Entidade.Motorista" },
						new string[] { "", "", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1739", "Motorista" }, "", "", Session()));
					broker.Dispose();

					// Only a non-empty exception table counts as a failure; an empty one is
					// accepted.
					Assert.False(ret.Tables.Contains(Brabevex.BrabevexExceptionSet.TABLE_NAME) && ret.Tables[Brabevex.BrabevexExceptionSet.TABLE_NAME].Rows.Count > 0, "listing refused");
					// Filtering on PessoaMotorista leaves the inserted driver as the only expected
					// row.
					DataRow found = Assert.Single(ret.Tables["Motorista"].Rows.Cast<DataRow>());
					Assert.Equal("98765432100", found["CNH"]);
					Assert.Equal(pessoa, Convert.ToInt32(found["PessoaMotorista"]));
				}
				finally
				{
					pb.ExecuteNonQuery("delete from motoristas where pessoamotorista = @p0; delete from pessoas where autoid = @p0", pessoa);
				}
			}
		}

		/// <summary>Bancos e Tesouraria > Cadastros > Banco (menu 1132) on the remote tier: the bank typed, saved with Gravar, is in table bancos.</summary>
		[NetServerFact]
		public void FrmBancoSavesTheBankTypedThroughTheWebServices()
		{
			ClientThread thread = Logado(NetServerHost.Url(""));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Removes any bank 808 left by an interrupted earlier run, so that Assert.Single
				// below sees only this run's row.
				pb.ExecuteNonQuery("delete from bancos where numero = @p0", "808");
				IFrmBrabevex aberta = null;
				// Opening the menu entry shows a search form first. The callback handed to
				// ResponderBusca clicks New on the SelBanco it receives, which leaves the FrmBanco
				// in aberta.
				ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmBanco"),
					ref aberta, "", 1132, thread); }, sel => ((SelBanco)sel).dgBrabevexObjs_New_Click(null, EventArgs.Empty));
				FrmBanco frm = Assert.IsType<FrmBanco>(aberta);
				try
				{
					frm.Show();
					Digitar(frm, "Numero=808");
					Digitar(frm, "Descricao=Banco Oito Teste");
					// Cleared so that the failure message after saving reports only exceptions
					// raised by Gravar.
					thread.Exception.Clear();
					// Responder returns the messages raised while saving, and any message at all
					// fails the test.
					var mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
					Assert.True(mensagens.Count == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
					Assert.Equal("Banco Oito Teste", ((DataRow)Assert.Single(pb.ExecuteQuery("select descricao from bancos where numero = @p0", "808").Rows))[0]);
				}
				finally
				{
					frm.Dispose();
					pb.ExecuteNonQuery("delete from bancos where numero = @p0", "808");
				}
			}
		}
	}
}
