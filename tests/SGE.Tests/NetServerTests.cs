using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Brabevex.Client.localhost1;
using Brabevex.Compression;
using Brabevex.Flow;
using Xunit;

namespace SGE.Tests
{
	/// <summary>Skips, saying why, where Mono's xsp4 is not installed.</summary>
	public sealed class NetServerFactAttribute : FactAttribute
	{
		public NetServerFactAttribute()
		{
			if (!File.Exists("/usr/bin/xsp4"))
				Skip = "xsp4 is not installed (apt-get install -y mono-xsp4): part 232's web services can't be hosted";
		}
	}

	/// <summary>A login through the client's proxy to part 232's services, hosted by 232_BrabevexNetServer/run-xsp.sh (needs db/setup.sh's database).</summary>
	public class NetServerTests
	{
		private const int Port = 8097;

		[NetServerFact]
		public void LoginThroughTheWebServices()
		{
			ProcessStartInfo start = new ProcessStartInfo("setsid", "sh 232_BrabevexNetServer/run-xsp.sh " + Port);
			start.WorkingDirectory = RepoDir();
			start.UseShellExecute = false;
			start.EnvironmentVariables["SITE"] = Path.Combine(Path.GetTempPath(), "sge-netserver-test");
			using (Process host = Process.Start(start))
			{
				try
				{
					WaitForPort(host);
					DataSet session = BrabevexSessionInfo.Mount();
					DataRow row = session.Tables["SessionInfo"].NewRow();
					row["Id"] = "";
					row["UserId"] = "admin";
					row["UserPassword"] = "admin";
					row["UserCulture"] = "pt-BR";
					row["Sufix"] = "";
					session.Tables["SessionInfo"].Rows.Add(row);

					BrabevexCBroker broker = new BrabevexCBroker();
					broker.Url = "http://127.0.0.1:" + Port + "/BrabevexCBroker.asmx";
					DataSet login = BrabevexCompressionBroker.UnZipDataSet(broker.Login(BrabevexCompressionBroker.ZipDataSet(session)));
					broker.Dispose();

					Assert.False(login.Tables.Contains(Brabevex.BrabevexExceptionSet.TABLE_NAME), "login refused");
					Assert.Equal("Administrador", login.Tables["BrabevexLogin"].Rows[0]["UserName"]);
				}
				finally
				{
					Process.Start("kill", "-TERM -- -" + host.Id).WaitForExit();
				}
			}
		}

		private static string RepoDir([CallerFilePath] string file = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
		}

		/// <summary>run-xsp.sh builds part 232 first: waits up to 5 minutes for the port to answer.</summary>
		private static void WaitForPort(Process host)
		{
			DateTime limit = DateTime.Now.AddMinutes(5);
			while (DateTime.Now < limit)
			{
				Assert.False(host.HasExited, "run-xsp.sh ended with " + (host.HasExited ? host.ExitCode : 0));
				try
				{
					using (TcpClient client = new TcpClient("127.0.0.1", Port))
						return;
				}
				catch (SocketException)
				{
					System.Threading.Thread.Sleep(1000);
				}
			}
			throw new TimeoutException("the web services did not start on port " + Port);
		}
	}
}
